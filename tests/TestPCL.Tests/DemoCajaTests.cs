/*
 * Drives the DemoCaja window through its named controls and checks several things: the TLV request
 * it composes into rtbXML, which fields each operation type shows, how amounts and hex input are
 * formatted, and what sending returns. Requests are checked as hex byte runs (tag, length, value)
 * or as XML tags such as xDFFF21. Several tests start from a connected window whose expected
 * product number, serial number and battery level are asserted in ConnectActiveTerminal. Message
 * boxes raised inside a MessageBoxes scope are recorded instead of blocking.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace TestPCL.Tests
{
    public class DemoCajaTests
    {
        /// <summary>
        /// Reads the request text shown in rtbXML, which every request assertion here inspects.
        /// </summary>
        static string Request(DemoCaja caja)
        {
            return Ui.Find<RichTextBox>(caja, "rtbXML").Text;
        }

        [Fact]
        public void LoadShowsTheComposedRequest()
        {
            Ui.Run(() =>
            {
                // Taken before the window is created so the date expected after 9A 03 is formatted
                // from the same moment, as "yy MM dd" in three two-digit groups.
                DateTime now = DateTime.Now;
                DemoCaja caja = new DemoCaja();
                caja.Show();
                // Lets the Load handler and queued messages run before the request is read.
                Application.DoEvents();
                string request = Request(caja);
                Assert.Contains("9A 03 " + now.ToString("yy MM dd"), request);
                // Only the tag and the length byte 03 are asserted; the three value bytes are not
                // checked.
                Assert.Contains("9F 21 03 ", request);
                Assert.Contains("DC 01 0A", request);
                Assert.Contains("DF FE 53 01 31", request);
            });
        }

        [Fact]
        public void ConnectShowsTheActiveTerminal()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                Assert.Equal("1A2B", Ui.Find<TextBox>(caja, "txtProductNumber").Text);
                Assert.Equal("5C0FFEE1", Ui.Find<TextBox>(caja, "txtSerialNumber").Text);
                Label battery = Ui.Find<Label>(caja, "lblBattery");
                Assert.Equal("Battery Level 80 %", battery.Text);
                Assert.Equal(System.Drawing.Color.Green, battery.ForeColor);
                Assert.True(Ui.Find<Button>(caja, "btnSend").Enabled);
            });
        }

        [Fact]
        public void OperationTypeShowsItsFieldsAndAmountsAreCents()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = new DemoCaja();
                caja.Show();
                // Index 10 is a position in the combo's item list; the test expects that entry to
                // show the tip and article fields and to hide the invoice number.
                Ui.Find<ComboBox>(caja, "ctrlData_OperationType").SelectedIndex = 10;
                Assert.True(Ui.Find<TextBox>(caja, "mask_TipAmount").Visible);
                Assert.True(Ui.Find<TextBox>(caja, "ctrlData_Articles").Visible);
                Assert.False(Ui.Find<TextBox>(caja, "ctrlData_InvoiceNumber").Visible);
                Assert.Contains("<xDC>2D</xDC>", Request(caja));

                // Amounts are typed in cents without a point: "250" becomes six bytes 00 00 00 00
                // 02 50, two decimal digits per byte, right-aligned.
                Ui.Find<TextBox>(caja, "mask_TipAmount").Text = "250";
                Assert.Contains("<xDFFF21>00 00 00 00 02 50</xDFFF21>", Request(caja));
                // An empty amount removes tag DFFF21 from the request entirely rather than sending
                // zero.
                Ui.Find<TextBox>(caja, "mask_TipAmount").Text = "";
                Assert.DoesNotContain("xDFFF21", Request(caja));
            });
        }

        [Fact]
        public void LeavingAFieldFormatsAmountsAndPadsTheInvoice()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = new DemoCaja();
                caja.Show();
                // Activating the window lets the later Focus calls move focus, so leaving the
                // total field runs its formatting.
                caja.Activate();
                TextBox total = Ui.Find<TextBox>(caja, "mask_TotalAmount");
                total.Focus();
                total.Text = "1234";
                Ui.Find<TextBox>(caja, "ctrlData_CashierNumber").Focus();
                Application.DoEvents();
                // The visible field shows 12.34, while the hidden field keeps the raw cents 1234
                // used for the request.
                Assert.Equal("12.34", total.Text);
                Assert.Equal("1234", Ui.Find<TextBox>(caja, "ctrlData_TotalAmount").Text);

                Ui.Find<ComboBox>(caja, "ctrlData_OperationType").SelectedIndex = 1;
                TextBox invoice = Ui.Find<TextBox>(caja, "ctrlData_InvoiceNumber");
                invoice.Focus();
                invoice.Text = "42";
                Ui.Find<TextBox>(caja, "ctrlData_CashierNumber").Focus();
                Application.DoEvents();
                // The invoice is left-padded with zeros to six digits and sent as ASCII, so
                // "000042" becomes 30 30 30 30 34 32.
                Assert.Equal("000042", invoice.Text);
                Assert.Contains("<xDFFF29>30 30 30 30 34 32</xDFFF29>", Request(caja));
            });
        }

        [Fact]
        public void HexFieldsRefuseOtherTextAndEmptyContainersGo()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = new DemoCaja();
                caja.Show();
                Ui.Find<ComboBox>(caja, "ctrlData_OperationType").SelectedIndex = 10;
                TextBox articles = Ui.Find<TextBox>(caja, "ctrlData_Articles");
                articles.Text = "ab12";
                // Hex input is shown uppercase. Container E0 00 34 has length 05: two tag bytes DF
                // 51, one length byte 02, and two value bytes AB 12.
                Assert.Contains("<xDF51>AB 12</xDF51>", Request(caja));
                Assert.Contains("E0 00 34 05 DF 51 02 AB 12", Request(caja));
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                {
                    // Invalid hex must raise exactly one recorded box. The field then ends empty
                    // and container E0 00 34 disappears from the request.
                    articles.Text = "zz";
                    Assert.Equal(new[] { "|Valor Hexa invalido" }, boxes.Seen);
                }
                Assert.Equal("", articles.Text);
                Assert.DoesNotContain("xE00034", Request(caja));
            });
        }

        [Fact]
        public void IntegratedServicesNestTheirFields()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = new DemoCaja();
                caja.Show();
                Ui.Find<ComboBox>(caja, "ctrlData_OperationType").SelectedIndex = 7;
                Ui.Find<ComboBox>(caja, "ctrlData_IntegrateServiceType").SelectedIndex = 1;
                // Integrated service index 1 yields DF 41 01 01 inside E0 00 34, whose length 04
                // counts those four bytes.
                Assert.Contains("E0 00 34 04 DF 41 01 01", Request(caja));
                Assert.True(Ui.Find<TextBox>(caja, "ctrlData_CrtMask").Visible);
                Assert.False(Ui.Find<TextBox>(caja, "ctrlData_Field1").Visible);

                Ui.Find<TextBox>(caja, "ctrlData_Empresa").Text = "5";
                Ui.Find<TextBox>(caja, "ctrlData_CrtMask").Text = "A";
                // DF FF 34 holds two 4-byte entries, hence length 08. Empresa "5" goes as the
                // single byte 05, and CrtMask "A" goes as its ASCII byte 41.
                Assert.Contains("DF FF 34 08 DF 25 01 05 DF 39 01 41", Request(caja));
                Ui.Find<TextBox>(caja, "ctrlData_Empresa").Text = "";
                Ui.Find<TextBox>(caja, "ctrlData_CrtMask").Text = "";
                // With both fields empty, the whole DF FF 34 container is left out.
                Assert.DoesNotContain("xDFFF34", Request(caja));
            });
        }

        [Fact]
        public void SendShowsTheAnswerAndTheReceipts()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                Ui.Find<TextBox>(caja, "mask_TotalAmount").Text = "1234";
                Ui.Click(caja, "btnSend");
                Ui.WaitFor(() => Ui.Find<Label>(caja, "lblResultDoTran").Text != "", "the result");
                Assert.Equal("TRUE", Ui.Find<Label>(caja, "lblResultDoTran").Text);
                Assert.Contains("<xDFFF03>", Ui.Find<RichTextBox>(caja, "rtbResponse").Text);
                string printer = Ui.Find<RichTextBox>(caja, "rtbPrinter").Text;
                Assert.Contains("-----Merchant's receipt-----", printer);
                Assert.Contains("-----Customer's receipt-----", printer);
                Assert.Contains("TOTAL: 12.34", printer);
                // The receipt carries transaction ID 1, and the field shows 2 after the send, so
                // each send advances the ID by one.
                Assert.Contains("TRANSACCION: 1", printer);
                Assert.Equal("2", Ui.Find<TextBox>(caja, "ctrlData_TransactionID").Text);

                Ui.Click(caja, "btnClear");
                Ui.Click(caja, "button1");
                Assert.Equal("", Ui.Find<RichTextBox>(caja, "rtbResponse").Text);
                Assert.Equal("", Ui.Find<RichTextBox>(caja, "rtbPrinter").Text);
                caja.Close();
                // After the window closes, the test expects serverStatus to return false.
                Assert.False(PCLdll.serverStatus(new System.Text.StringBuilder(" ")));
            });
        }

        [Fact]
        public void WithoutAutoUpdateTheTypedTextIsSent()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                // With auto update off, the text typed into rtbXML is sent as it stands instead of
                // being rebuilt from the fields.
                Ui.Find<CheckBox>(caja, "chkAutoUpdateBuff").Checked = false;
                RichTextBox request = Ui.Find<RichTextBox>(caja, "rtbXML");
                Label result = Ui.Find<Label>(caja, "lblResultDoTran");

                // Root 'x' holding 34 bytes: tag 'a', length ' ' (32) and 32 characters.
                request.Text = "x\"a PAGO-DE-PRUEBA-DESDE-LA-CAJA-001";
                Ui.Click(caja, "btnSend");
                Ui.WaitFor(() => result.Text != "", "the result");
                Assert.Equal("TRUE", result.Text);
                Assert.Contains("PAGO-DE-PRUEBA-DESDE-LA-CAJA-001", Ui.Find<RichTextBox>(caja, "rtbResponse").Text);
                Assert.Contains("COMPROBANTE COMERCIO", Ui.Find<RichTextBox>(caja, "rtbResponse").Text);

                Ui.WaitFor(() => Ui.Find<Button>(caja, "btnSend").Enabled, "Send enabled");
                // Text that is not a valid request makes the send return FALSE with "Error" as the
                // response, yet the ID still advances to 3.
                request.Text = "hola";
                Ui.Click(caja, "btnSend");
                Ui.WaitFor(() => result.Text != "", "the result");
                Assert.Equal("FALSE", result.Text);
                Assert.Equal("Error", Ui.Find<RichTextBox>(caja, "rtbResponse").Text);
                Assert.Equal("3", Ui.Find<TextBox>(caja, "ctrlData_TransactionID").Text);
            });
        }

        [Fact]
        public void SendToSocketGetsTheAnswerThroughTheBridgeAndClosesQuietly()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                // The designer hides the socket controls; no user reaches them.
                Ui.Find<TextBox>(caja, "txtPort").Text = "5731";
                Button send = Ui.Find<Button>(caja, "btnSendToSocket");
                // PerformClick raises Click only on a control that can be selected, which a hidden
                // button cannot be.
                send.Visible = true;
                using (MessageBoxes boxes = new MessageBoxes(DialogResult.OK))
                {
                    send.PerformClick();
                    Ui.WaitFor(() => Ui.Find<TextBox>(caja, "ctrlData_TransactionID").Text == "2", "the answer");
                    Assert.Contains("<xDFFF03>", Ui.Find<RichTextBox>(caja, "rtbResponse").Text);
                    // Waits one more second after the answer so the socket closes inside the
                    // MessageBoxes scope. The empty Seen list then shows that closing raised no
                    // box.
                    DateTime end = DateTime.Now.AddSeconds(1);
                    Ui.WaitFor(() => DateTime.Now > end, "the socket to close");
                    Assert.Empty(boxes.Seen);
                }
            });
        }

        [Fact]
        public void DebugCheckboxSwitchesTheServiceLog()
        {
            Ui.Run(() =>
            {
                DemoCaja caja = Ui.ConnectedCaja();
                CheckBox debug = Ui.Find<CheckBox>(caja, "chkDebugEnable");
                // Each change of the check box is expected to switch the native debug log, as read
                // back through isDebugLogEnabled.
                debug.Checked = true;
                Assert.True(PCLdll.isDebugLogEnabled());
                debug.Checked = false;
                Assert.False(PCLdll.isDebugLogEnabled());
            });
        }
    }
}
