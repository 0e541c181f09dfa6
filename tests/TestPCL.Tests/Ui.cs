/*
 * Gives tests one STA background thread that runs queued actions, so every test's forms live on it
 * and Application.OpenForms holds only the current test's forms. Parallel runs are disabled
 * because all tests share this thread. Run posts a test, blocks until it finishes, closes every
 * open form and rethrows any failure on the calling thread. The other helpers run on the UI
 * thread: WaitFor pumps messages while it polls, and the timers in OnForm and MessageBoxes fire
 * inside modal loops to act on dialogs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestPCL.Tests
{
    /// <summary>
    /// Runs every test's forms on one UI thread and drives them as a user would.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // Exceptions from event handlers then propagate out of the click or pump that
                // raised them, instead of showing an error dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { test(); }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        // Forms are closed even after a failure, so the next test starts with none
                        // open. ToArray copies the collection because closing a form changes it.
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                            form.Close();
                        done.Set();
                    }
                });
                // Waiting on the event also ensures that the write to error is seen by the read
                // below.
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            // Gives up after ten seconds. DoEvents keeps handlers and timers running while the
            // loop polls.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches child controls at any depth. Single fails unless exactly one control has
            // the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Runs the action once on the first form of type T to show, from a timer, so that it also
        /// runs while a modal dialog holds the UI thread.
        /// </summary>
        public static void OnForm<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                // The timer is disposed before the action runs, so a slow or modal action cannot
                // tick again and run it twice.
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Shows DemoCaja as the program starts it and waits until it is connected.
        /// </summary>
        public static DemoCaja ConnectedCaja()
        {
            DemoCaja caja = new DemoCaja();
            caja.Show();
            WaitFor(() => Find<Label>(caja, "lblDisconnected").Text == "CONNECTED" && Find<TextBox>(caja, "txtSerialNumber").Text != "", "CONNECTED");
            return caja;
        }
    }

    /// <summary>
    /// Answers every message box that shows while it lives and keeps "caption|text" of each.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes(DialogResult answer)
        {
            timer.Tick += (s, e) =>
            {
                // Each open message box is recorded by its caption and by a non-public text field
                // read through reflection. Setting DialogResult then closes the modal box.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Seen.Add(box.Text + "|" + text.GetValue(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
