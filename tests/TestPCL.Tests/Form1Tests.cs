/*
 * Walks the test window's buttons in one sequence against the library: connecting, reading the
 * full serial number, an update after blank settings are stored, and building an invoice XML. It
 * then disconnects and reconnects, and the status button reports each state on lblEstado.
 */
using System.Windows.Forms;
using Xunit;

namespace TestPCL.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void TestWindowConnectsAndCallsTheLibrary()
        {
            Ui.Run(() =>
            {
                Form1 form = new Form1();
                form.Show();
                Label state = Ui.Find<Label>(form, "lblEstado");
                Ui.Click(form, "btnConnect");
                Ui.WaitFor(() => state.Text == "Conectado", "Conectado");
                Ui.Click(form, "btnFullSerialNumber");
                Assert.Equal("15220PP81234567890123", Ui.Find<TextBox>(form, "txtFullSerialNumber").Text);
                Ui.Click(form, "btnCaja");
                // The blank settings stored just before btnUpdate leave the window disconnected
                // afterwards.
                PCLdll.tmsWriteParam("", "", "", "", " ");
                Ui.Click(form, "btnUpdate");
                Assert.Equal("Desconectado", state.Text);
                Ui.Click(form, "button1");
                Assert.Contains("<InvoiceNumber>AEW-00001</InvoiceNumber>", Ui.Find<TextBox>(form, "textBox1").Text);
                Assert.Contains("<TotalAmount>10.00</TotalAmount>", Ui.Find<RichTextBox>(form, "richTextBox1").Text);

                Ui.Click(form, "btmDisConnect");
                Ui.Click(form, "btmStatus");
                Assert.Equal("Desconectado", state.Text);
                Ui.Click(form, "btnConnect");
                Ui.Click(form, "btmStatus");
                Assert.Equal("Conectado", state.Text);
                Ui.Click(form, "btmDisConnect");
                // The disconnect is waited for rather than asserted, because the label may change
                // after the click returns.
                Ui.WaitFor(() => state.Text == "Desconectado", "Desconectado");
            });
        }
    }
}
