/*
 * Drives the dialogs that DemoCaja opens, with each test running inside Ui.Run on the shared UI
 * thread, which closes every form afterwards. A dialog that holds the UI thread is handled by
 * registering Ui.OnForm before the click that shows it. Message boxes are answered and recorded by
 * a MessageBoxes scope that is opened before the click raising them. The barcode and printer tests
 * name temporary files through PCL_BARCODES and PCL_PRINTER before Ui.Run, then read or delete
 * those files afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestPCL.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Clicking btnUpdate disables DemoCaja while the update dialog is open. Single fails the
        /// test unless exactly one DoUpdate is open, so any earlier one must already have closed.
        /// </summary>
        static DoUpdate OpenUpdate(DemoCaja caja)
        {
            Ui.Click(caja, "btnUpdate");
            Assert.False(caja.Enabled);
            return Application.OpenForms.OfType<DoUpdate>().Single();
        }

        static void Save(DoUpdate update, string address, string port, string identifier)
        {
            Ui.Find<TextBox>(update, "txtAdress").Text = address;
            Ui.Find<TextBox>(update, "txtPort").Text = port;
            Ui.Find<TextBox>(update, "txtIdentifier").Text = identifier;
            Ui.Click(update, "btnSave");
        }

        [Fact]
        public void UpdateTerminalSavesTheSettingsAndRunsTheUpdate()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                DoUpdate update = OpenUpdate(caja);
                // Saving, cancelling and then reopening checks that the settings outlive the
                // dialog that saved them.
                Save(update, "127.0.0.1", "8080", "CAJAPRINCIPAL01");
                Ui.Click(update, "btnCancel");
                Assert.True(caja.Enabled);

                update = OpenUpdate(caja);
                Assert.Equal("127.0.0.1", Ui.Find<TextBox>(update, "txtAdress").Text);
                Assert.Equal("8080", Ui.Find<TextBox>(update, "txtPort").Text);
                Assert.Equal("CAJAPRINCIPAL01", Ui.Find<TextBox>(update, "txtIdentifier").Text);
                // Changing the port without saving makes the update ask about unsaved changes, and
                // the scope below answers Yes. The update ends by disposing the dialog, and
                // WaitFor pumps messages until that happens.
                Ui.Find<TextBox>(update, "txtPort").Text = "9090";
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
                {
                    Ui.Click(update, "btnUpdate");
                    Ui.WaitFor(() => update.IsDisposed, "the update");
                    Assert.Equal(new[] { "Estate Manager|You have not saved your changes, would you continue?", "Estate Manager OK|Update ended ok" }, boxes.Seen);
                }
                Assert.True(caja.Enabled);
            });
        }

        [Fact]
        public void UpdateWithoutAddressReportsAnError()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                DoUpdate update = OpenUpdate(caja);
                // An empty address is saved, so the update reports an error box instead of
                // success.
                Save(update, "", "8080", "CAJA01");
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                {
                    Ui.Click(update, "btnUpdate");
                    Ui.WaitFor(() => update.IsDisposed, "the update");
                    Assert.Equal(new[] { "Estate Manager Error|Update Error, please try again" }, boxes.Seen);
                }
            });
        }

        [Fact]
        public void SelectingTheSecondTerminalShowsItsNumbers()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                try
                {
                    // This is registered before btnSelect so that it runs while the selection
                    // dialog is shown. Index 1 picks the second of the two listed terminals.
                    Ui.OnForm<iSelection>(selection =>
                    {
                        ListBox terminals = Ui.Find<ListBox>(selection, "lstTerminals");
                        Assert.Equal(new object[] { "iWL250", "iCT250" }, terminals.Items.Cast<object>());
                        terminals.SelectedIndex = 1;
                        Ui.Click(selection, "btnApply");
                    });
                    Ui.Click(caja, "btnSelect");
                    // The caja's fields change after the selection, so the test waits for the
                    // second terminal's serial number before it checks the product number.
                    Ui.WaitFor(() => Ui.Find<TextBox>(caja, "txtSerialNumber").Text == "7D00BEEF", "the second terminal");
                    Assert.Equal("2C3D", Ui.Find<TextBox>(caja, "txtProductNumber").Text);
                }
                finally
                {
                    // Reactivates the first terminal even when an assertion fails, so the
                    // selection does not carry into later tests that use the same library.
                    PCLdll.activateTerminal("iWL250");
                }
            });
        }

        [Fact]
        public void DecoderShowsTheTreeOrAnError()
        {
            Ui.Run(() =>
            {
                // This caja is never connected. Each click on btnDeco opens a separate decoder,
                // and the count of two confirms it.
                DemoCaja caja = new DemoCaja();
                caja.Show();
                Ui.Click(caja, "btnDeco");
                Ui.Click(caja, "btnDeco");
                DecoPCL[] decoders = Application.OpenForms.OfType<DecoPCL>().ToArray();
                Assert.Equal(2, decoders.Length);

                // The valid message spans a line break and nests DF25 inside DFFF34 inside FC.
                // Carriage returns are stripped before the XML text is compared.
                Ui.Find<TextBox>(decoders[0], "txtHex").Text = "FC 08\r\nDF FF 34 04 DF 25 01 05";
                Ui.Click(decoders[0], "btnDecode");
                Assert.Equal("<xFC>\n  <xDFFF34>\n    <xDF25>05</xDF25>\n  </xDFFF34>\n</xFC>",
                    Ui.Find<RichTextBox>(decoders[0], "rtbXML").Text.Replace("\r", ""));

                // FC declares 8 bytes of value, but only one byte follows, so decoding fails with
                // a message box.
                Ui.Find<TextBox>(decoders[1], "txtHex").Text = "FC 08 DF";
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                {
                    Ui.Click(decoders[1], "btnDecode");
                    Assert.Equal(new[] { "Decodificar|El texto no es un mensaje TLV valido" }, boxes.Seen);
                }
            });
        }

        [Fact]
        public void BarcodeTestListsEachCodeRead()
        {
            string codes = Path.GetTempFileName();
            File.WriteAllLines(codes, new[] { "7701234567890", "7709876543210" });
            Environment.SetEnvironmentVariable("PCL_BARCODES", codes);
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                object[] read = null;
                // The nested OnForm calls follow the dialogs in order. Tools opens BarCode, which
                // is read and closed, and then Tools is closed so that the btnTools click can
                // return.
                Ui.OnForm<Tools>(tools =>
                {
                    Ui.OnForm<BarCode>(barcode =>
                    {
                        ListBox list = Ui.Find<ListBox>(barcode, "lstCodes");
                        // The list is polled until both lines of the file have appeared.
                        Ui.WaitFor(() => list.Items.Count == 2, "two codes");
                        read = list.Items.Cast<object>().ToArray();
                        Ui.Click(barcode, "btnClose");
                    });
                    Ui.Click(tools, "btnBarcode");
                    tools.Close();
                });
                Ui.Click(caja, "btnTools");
                Assert.Equal(new object[] { "7701234567890", "7709876543210" }, read);
                uint size = 0;
                // Both codes in the file have already been read, so a further read returns false.
                Assert.False(PCLdll.readBarcode(new byte[100], 100, ref size));
                Assert.True(caja.Enabled);
            });
            File.Delete(codes);
        }

        [Fact]
        public void PrinterTestPrintsTheText()
        {
            string paper = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("PCL_PRINTER", paper);
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                Ui.OnForm<Tools>(tools =>
                {
                    Ui.OnForm<Printer>(printer =>
                    {
                        Ui.Find<TextBox>(printer, "txtText").Text = "Linea uno\r\nLinea dos";
                        Ui.Click(printer, "btnPrint");
                        Ui.Click(printer, "btnClose");
                    });
                    Ui.Click(tools, "btnPrinter");
                    tools.Close();
                });
                Ui.Click(caja, "btnTools");
            });
            // The file is read after Ui.Run has closed every form. Each text box line ends with a
            // single line feed in the file.
            Assert.Equal("Linea uno\nLinea dos\n", File.ReadAllText(paper));
            File.Delete(paper);
        }

        [Fact]
        public void PrinterReportsAFailure()
        {
            Ui.Run(() =>
            {
                // Stopping the service first makes the print fail and show its error box.
                PCLdll.stopPclService();
                Printer printer = new Printer();
                printer.Show();
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                {
                    Ui.Click(printer, "btnPrint");
                    Assert.Equal(new[] { "Impresora|Error al imprimir" }, boxes.Seen);
                }
            });
        }
    }
}
