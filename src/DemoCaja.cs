/*
 * A Windows Forms cashier screen drives a payment terminal through the native PCLdll calls. A
 * status timer polls the service, enables the controls and reads the battery, terminal info, debug
 * flag and terminal messages while idle. A reconnect is requested when the status check fails.
 * Send captures the request text and runs DoTransaction on a background task, which writes its
 * results only into fields. tmrDoTrans polls the endTask flag and renders the response and any
 * receipts. SetVisibleAndPosition lays out optional request fields row by row and parks hidden
 * values in the Temp fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Linq;
using System.Xml.XPath;

namespace TestPCL
{
    public partial class DemoCaja : Form
    {
        /// <summary>
        /// Response buffer, reallocated by DoTransaction before each call; outBufferSize goes in as
        /// the capacity and comes back by ref as the response length.
        /// </summary>
        byte[] outBuffer = new byte[16000];
        int outBufferSize = 16000;
        /// <summary>
        /// Written by the background task and read by tmrDoTrans only once endTask is true.
        /// </summary>
        bool resultTrans = false;
        string cResultTrans = "";
        /// <summary>
        /// Handshake flag shared by the task and both timers. It is false while a transaction runs,
        /// which pauses the connected-state refresh in tmrStatus and keeps tmrDoTrans waiting.
        /// </summary>
        bool endTask = false;
        /// <summary>
        /// Request text and its character count, both captured on the UI thread in btnSend_Click
        /// before the task starts.
        /// </summary>
        string inBuffer;
        int inBufferSize;
        /// <summary>
        /// Request TLV tree that CreateTLV and btnSend_Click serialize.
        /// </summary>
        TLVClass tlvData = new TLVClass(tagParent);
        /// <summary>
        /// Cleared the first time the terminal reports battery level 0, so later ticks stop asking.
        /// A disconnect sets it back to true.
        /// </summary>
        bool isBatteryTerm = true;
        /// <summary>
        /// Starts at 1 in DemoCaja_Load and is incremented after every finished transaction.
        /// </summary>
        int tranId;
        XElement xParentData;
        Socket PCLSocket = null;

        #region Datos temporales

        /// <summary>
        /// Each value here is saved while its field is hidden and restored when shown, via
        /// SetVisibleAndPosition's ref parameter. A value restored into a ComboBox is parsed as its
        /// SelectedIndex, so it must be an integer string such as "0".
        /// </summary>
        string Temp_InvoiceNumber = "";
        string Temp_AdditionalAmount = "";
        string Temp_Tax1Amount = "";
        string Temp_Tax2Amount = "";
        string Temp_TipAmount = "";
        string Temp_TotalAmount = "";
        string Temp_Franquicia = "0";
        string Temp_NumDocumento = "";
        string Temp_NumTelefono = "";
        string Temp_CodBanco = "";
        string Temp_NumCuenta = "";
        string Temp_NumCheques = "0";
        string Temp_NumCheque = "";
        string Temp_VrCheque1 = "";
        string Temp_VrCheque2 = "";
        string Temp_VrCheque3 = "";
        string Temp_VrCheque4 = "";
        string Temp_VrCheque5 = "";
        string Temp_VrCheque6 = "";
        string Temp_VtoCheque1 = "";
        string Temp_VtoCheque2 = "";
        string Temp_VtoCheque3 = "";
        string Temp_VtoCheque4 = "";
        string Temp_VtoCheque5 = "";
        string Temp_VtoCheque6 = "";
        string Temp_NumCelular = "";
        string Temp_TipoPS = "";
        string Temp_CarpturaTarj = "";
        string Temp_DiferidoVN = "";
        string Temp_TipoDocumento = "0";
        string Temp_TipoCuenta = "0";
        string Temp_NumCuotas = "0";
        string Temp_Empresa = "0";
        string Temp_Funcion = "0";
        string Temp_Field1 = "";
        string Temp_Field2 = "";
        string Temp_Field3 = "";
        string Temp_Field4 = "";
        string Temp_Field5 = "";
        string Temp_Field6 = "";
        string Temp_Field7 = "";
        string Temp_Field8 = "";
        string Temp_Field9 = "";
        string Temp_Field10 = "";
        string Temp_Field11 = "";
        string Temp_Field12 = "";
        string Temp_Field13 = "";
        string Temp_Field14 = "";
        string Temp_Field15 = "";
        string Temp_CrtMask = "";
        string Temp_ReportType = "";
        string Temp_IntegrateServiceType = "";
        string Temp_wallet = "";
        string Temp_AdditionalData = "";
        string Temp_Articles = "";
        string Temp_Private = "";
        string Temp_EWK = "";
        #endregion

        /// <summary>
        /// Raw unformatted values for masked amount fields, taken from their hidden ctrlData_ twins
        /// while the field is hidden.
        /// </summary>
        string Temp2_VrCheque1 = "";
        string Temp2_VrCheque2 = "";
        string Temp2_VrCheque3 = "";
        string Temp2_VrCheque4 = "";
        string Temp2_VrCheque5 = "";
        string Temp2_VrCheque6 = "";
        string Temp2_AdditionalAmount = "";
        string Temp2_Tax1Amount = "";
        string Temp2_Tax2Amount = "";
        string Temp2_TipAmount = "";
        string Temp2_TotalAmount = "";

        public DemoCaja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes the editable request box with the XML view and serialized TLV only in
        /// auto-update mode. In manual mode the user's edited text is left as it is.
        /// </summary>
        private void CreateTLV()
        {
            if(chkAutoUpdateBuff.Checked)
            {
                rtbXML.Text = tlvData.GetXMLTLVString();
                rtbXML.Text += "\n\r----------------------------------------------------------------------------------------------------------------------------\n\r";
                rtbXML.Text += tlvData.SerializeTLV();
            }
        }

        private void DemoCaja_Load(object sender, EventArgs e)
        {
            // endTask starts true so the first status ticks treat the form as idle and run the
            // connected-state refresh.
            xParentData = tlvData.GetParentElement();
            endTask = true;
            // The device id is the first network interface's hardware address as hex, cut to its
            // first 10 characters, so a 12-digit address keeps 10.
            ctrlData_IdExternalDevice.Text = NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress().ToString();
            if (ctrlData_IdExternalDevice.Text.Length > 10)
                ctrlData_IdExternalDevice.Text = ctrlData_IdExternalDevice.Text.Substring(0, 10);
            GetTime();
            ctrlData_Franquicia.SelectedIndex = 0;
            ctrlData_OperationType.SelectedIndex = 0;
            tranId = 1;
            ctrlData_TransactionID.Text = tranId.ToString();
            ctrlData_CashierNumber.Text = tranId.ToString();
        }

        /// <summary>
        /// Typed digits are read as cents: "12345" becomes 123.45, shown with two decimals in the
        /// current culture's "N2" format. Text that does not parse is left unchanged.
        /// </summary>
        private void mask_Leave(object sender, EventArgs e)
        {
            ///
            /// ///////// Conversion de los valores sin el formato para ajustar los decimales para el POS  //////////////
            ///

            double convValue;
            if (double.TryParse(((TextBox)sender).Text, out convValue))
                ((TextBox)sender).Text = string.Format("{0:N2}", (convValue / 100));
        }

        /// <summary>
        /// Clearing the box on focus makes the user retype the whole cents amount. The resulting
        /// empty text also clears the twin through mask_TextChanged.
        /// </summary>
        private void mask_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "";
        }

        /// <summary>
        /// Mirrors the digits typed in a mask_ box into the ctrlData_ control of the same suffix.
        /// After mask_Leave formats "12345" as "123.45", long.TryParse fails and the text is not
        /// empty, so the twin keeps the raw "12345".
        /// </summary>
        private void mask_TextChanged(object sender, EventArgs e)
        {
            ///
            /// ///////// Lanza el evento de asignar el valor sin el formato de moneda en su respectivo campo (el txt correspondiente) //////////////
            ///

            long value;
            TextBox txtBox = ((TextBox)sender);
            string controlName = txtBox.Name.Replace("mask", "ctrlData");
            Control[] textControl = this.Controls.Find(controlName, true);

            if (long.TryParse(txtBox.Text, out value))
            {
                textControl[0].Text = value.ToString();
            }
            else if (txtBox.Text == string.Empty)
            {
                textControl[0].Text = "";
            }
        }
        
        private void Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the box; every other key is swallowed.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back);
        }

        /// <summary>
        /// A first status character equal to 1 means the service is connected. The builder is
        /// seeded with one character before the call.
        /// </summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            StringBuilder statusInfo = new StringBuilder();
            statusInfo.Append(" ");
            bool result = PCLdll.serverStatus(statusInfo);
            if (result && statusInfo.Length > 0 && statusInfo[0] == 1)
            {
                // Button and terminal refresh runs only between transactions; message polling
                // below runs in both cases.
                if (endTask)
                {
                    PCLdll.spmInfo_t spminfo = new PCLdll.spmInfo_t();
                    UInt32 battery_level = 0;
                    chkAutoUpdateBuff.Enabled = true;
                    lblDisconnected.Text = "CONNECTED";
                    btnSend.Enabled = true;
                    btnUpdate.Enabled = true;
                    btnTools.Enabled = true;
                    btnSendToSocket.Enabled = true;
                    chkDebugEnable.Enabled = true;

                    if (isBatteryTerm)
                    {
                        result = PCLdll.getBatteryLevel(ref battery_level);
                        // A reading of 0 marks a terminal without a battery, so it is not queried
                        // again until a reconnect.
                        if (battery_level == 0)
                            isBatteryTerm = false;
                        if (result && battery_level != 0)
                        {
                            lblBattery.Text = "Battery Level " + battery_level.ToString() + " %";
                            // Colour bands: 70 and above is green, 30 and below is red, and 31 to
                            // 69 is orange.
                            if (battery_level >= 70)
                                lblBattery.ForeColor = Color.Green;
                            else if (battery_level <= 30)
                                lblBattery.ForeColor = Color.Red;
                            else
                                lblBattery.ForeColor = Color.Orange;
                        }
                    }

                    // Terminal info is fetched only while the serial box is empty. The disconnect
                    // branch clears it, so this happens once per connection.
                    if (txtSerialNumber.Text == "")
                    {
                        result = PCLdll.getTerminalInfo(spminfo);

                        if (result)
                        {
                            // Product and serial numbers are shown in hexadecimal.
                            txtProductNumber.Text = spminfo.dwProductNumber.ToString("X");
                            txtSerialNumber.Text = spminfo.dwSerialNumber.ToString("X");
                        }
                    }

                    result = PCLdll.isDebugLogEnabled();
                    if (result)
                        chkDebugEnable.Checked = true;
                    else
                        chkDebugEnable.Checked = false;
                }

                // Polls for a terminal message of up to 100 bytes. Any text received is appended
                // to the log as ASCII.
                byte[] buffer = new byte[100];
                uint bufferSize = 100;
                uint messageSize = 0;
                try
                {
                    result = PCLdll.receiveMessage(buffer, bufferSize, ref messageSize);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    result = false;
                    messageSize = 0;
                }
                if (result && messageSize != 0)
                {
                    rtbTerminalMessage.AppendText(" - " + Encoding.ASCII.GetString(buffer, 0, (int)messageSize) + "\n");
                }
            }
            else
            {
                // Not connected: asks the service to start, clears terminal details and disables
                // sending. isBatteryTerm is reset so the battery is probed again after
                // reconnecting.
                PCLdll.startPclService();
                chkAutoUpdateBuff.Enabled = true;
                lblDisconnected.Text = "CONNECTING...";
                txtProductNumber.Text = "";
                txtSerialNumber.Text = "";
                lblBattery.Text = "";
                btnSend.Enabled = false;
                btnUpdate.Enabled = false;
                btnTools.Enabled = false;
                btnSendToSocket.Enabled = false;
                chkDebugEnable.Enabled = false;
                isBatteryTerm = true;
            }
        }

        private void DemoCaja_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the PCL service when the form closes.
            PCLdll.stopPclService();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Results are reset and endTask cleared before the task starts. This keeps tmrDoTrans
            // from acting on the previous transaction's values.
            resultTrans = false;
            lblResultDoTran.Text = "";
            cResultTrans = "";
            endTask = false;
            if (chkAutoUpdateBuff.Checked)
            {
                inBuffer = tlvData.SerializeTLVAscii();
                inBufferSize = inBuffer.Length;
            }
            else
            {
                inBufferSize = rtbXML.Text.Length;
                inBuffer = rtbXML.Text;
            }
            tmrDoTrans.Enabled = true;
            rtbResponse.Text = "";
            // DoTransaction runs off the UI thread, so it touches only fields; tmrDoTrans does the
            // UI work.
            Task sendTask = new Task(DoTransaction);
            sendTask.Start();
        }

        private void DoTransaction()
        {
            try
            {
                IntPtr hInputTransaction = PCLdll.create_itransactionin();
                IntPtr hOutputTransaction = PCLdll.create_itransactionout();
                Int32 lReserved1 = 0;

                if (hOutputTransaction != IntPtr.Zero && hInputTransaction != IntPtr.Zero)
                {
                    // Restores the full capacity, because the previous call overwrote
                    // outBufferSize with a response length.
                    outBufferSize = 16000;
                    outBuffer = new byte[16000];

                    // Encoding.Unicode gives two little-endian bytes per character, and keeping
                    // only the even-position bytes keeps each low byte. For example, "A" becomes
                    // 41 00 and then 41. The array holds one byte per character, which is exactly
                    // inBufferSize.
                    bool esPar = true;
                    int cntPar = 0;
                    byte[] unicode2ascii = new byte[inBufferSize];
                    foreach (byte x in System.Text.Encoding.Unicode.GetBytes(inBuffer))
                    {
                        if (esPar)
                        {
                            unicode2ascii[cntPar++] = x;
                        }
                        esPar = !esPar;
                    }

                    // On return, outBufferSize holds the number of response bytes written into
                    // outBuffer.
                    resultTrans = PCLdll.doTransactionEx(hInputTransaction, hOutputTransaction, lReserved1, unicode2ascii, inBufferSize, outBuffer, ref outBufferSize);
                    
                    if (resultTrans)
                        cResultTrans = "TRUE";
                    else
                        cResultTrans = "FALSE";
                    // Set after the results so the polling timer never sees a finished flag with
                    // stale results.
                    endTask = true;
                }


            }
            catch (Exception ex)
            {
                // An exception also ends the wait, with the transaction marked as failed.
                MessageBox.Show(ex.ToString(), "PCL Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                endTask = true;
                resultTrans = false;
            }
        }

        /// <summary>
        /// While the task runs, each tick keeps controls disabled. Once endTask is true, the timer
        /// stops itself, advances the transaction id and shows the result.
        /// </summary>
        private void tmrDoTrans_Tick(object sender, EventArgs e)
        {
            if (endTask)
            {
                tranId++;
                ctrlData_TransactionID.Text = tranId.ToString();
                tmrDoTrans.Enabled = false;
                lblResultDoTran.Text = cResultTrans;
                // A response counts only when its length is between 1 and 15999 bytes; anything
                // else shows "Error".
                if (resultTrans && outBufferSize < 16000 && outBufferSize > 0)
                {
                    StringBuilder strTemp = new StringBuilder();
                    if (chkAutoUpdateBuff.Checked)
                    {
                        // Widens each byte back to a UTF-16 character by adding a zero high byte.
                        // Byte C1 becomes U+00C1, so the TLV parser gets one character per
                        // response byte.
                        byte[] asciiResult = new byte[outBufferSize * 2];
                        int cntUni = 0;
                        for (int i = 0; i < outBufferSize; i++)
                        {
                            asciiResult[cntUni++] = outBuffer[i];
                            asciiResult[cntUni++] = 0;
                        }
                        strTemp.Append(System.Text.Encoding.Unicode.GetString(asciiResult, 0, outBufferSize * 2));
                        // Shows the raw response as hex first, then the parsed TLV tree below a
                        // separator.
                        rtbResponse.Text = TLVClass.ToHex(strTemp.ToString());
                        TLVClass tlvAnswer = new TLVClass(strTemp.ToString());
                        rtbResponse.Text += "\n\r----------------------------------------------------------------------------------------------------------------------------\n\r";
                        rtbResponse.Text += tlvAnswer.GetXMLTLVString();
                        XElement xParentAnswer = tlvAnswer.GetParentElement();

                        // Tags DFFF03 and DFFF04 carry the merchant and customer receipt texts.
                        // Either may be absent, and receipts accumulate in the printer box across
                        // transactions.
                        XElement xMerchant = tlvAnswer.GetTLVElement(xParentAnswer, 0xDFFF03L);
                        XElement xCustomer = tlvAnswer.GetTLVElement(xParentAnswer, 0xDFFF04L);
                        if (xMerchant != null)
                        {
                            rtbPrinter.AppendText("\n\r-----Merchant's receipt-----\n\r");
                            rtbPrinter.AppendText(tlvAnswer.GetTLVValueAscii(xMerchant));
                            rtbPrinter.AppendText("\n\r---End Merchant's receipt---\n\r");
                        }
                        if (xCustomer != null)
                        {
                            rtbPrinter.AppendText("\n\r-----Customer's receipt-----\n\r");
                            rtbPrinter.AppendText(tlvAnswer.GetTLVValueAscii(xCustomer));
                            rtbPrinter.AppendText("\n\r---End Customer's receipt---\n\r");
                        }
                    }
                    else
                    {
                        // Manual mode shows the response bytes decoded as ASCII, without TLV
                        // parsing.
                        strTemp.Append(System.Text.Encoding.ASCII.GetString(outBuffer, 0, outBufferSize));
                        rtbResponse.Text = strTemp.ToString();
                    }

                    chkAutoUpdateBuff.Enabled = true;
                    lblDisconnected.Text = "CONNECTED";
                    btnSend.Enabled = true;
                    btnUpdate.Enabled = true;
                    btnTools.Enabled = true;
                    btnSendToSocket.Enabled = true;
                    chkDebugEnable.Enabled = true;
                }
                else
                {
                    rtbResponse.Text = "Error";
                }
            }
            else
            {
                chkAutoUpdateBuff.Enabled = false;
                lblDisconnected.Text = "WAITING TRANSACTION...";
                btnSend.Enabled = false;
                btnUpdate.Enabled = false;
                btnTools.Enabled = false;
                btnSendToSocket.Enabled = false;
                chkDebugEnable.Enabled = false;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The main form is disabled while the update window is open.
            DoUpdate fmUpdate = new DoUpdate(this);
            fmUpdate.Show();
            this.Enabled = false;
        }

        private void tmrTime_Tick(object sender, EventArgs e)
        {
            GetTime();
        }

        /// <summary>
        /// Date is the full year followed by two-digit month and day; time is HHmm with seconds
        /// fixed at "00", so 9:05 gives "090500". Each box is written only when its value changed,
        /// which avoids rewriting the text every tick.
        /// </summary>
        private void GetTime()
        {
            DateTime dtNow = DateTime.Now;
            if (ctrlData_Date.Text != dtNow.Year.ToString("00") + dtNow.Month.ToString("00") + dtNow.Day.ToString("00"))
                ctrlData_Date.Text = dtNow.Year.ToString("00") + dtNow.Month.ToString("00") + dtNow.Day.ToString("00");
            if (ctrlData_Time.Text != dtNow.Hour.ToString("00") + dtNow.Minute.ToString("00") + "00")
                ctrlData_Time.Text = dtNow.Hour.ToString("00") + dtNow.Minute.ToString("00") + "00";
        }

        /// <summary>
        /// Places the named field at row Position below the cashier-number row, using the vertical
        /// gap between the external-device and transaction-ID rows as the row spacing. Hiding a
        /// field saves its value in Temp (and its twin's raw value in Temp2) and clears it, and
        /// showing it restores those values. The value is saved only if the field was visible, so
        /// hiding it twice does not overwrite the saved value with an empty one.
        /// </summary>
        private void SetVisibleAndPosition(string controlName, bool visible, int Position, ref string Temp, bool hadMask, ref string Temp2)
        {
            Point controlPos = ctrlData_CashierNumber.Location;
            Point labelPos = lblData_CashierNumber.Location;
            int controlHeight = ctrlData_CashierNumber.Size.Height;
            int labelHeight = lblData_CashierNumber.Size.Height;

            // Row spacing is the gap between the bottom of the external-device row and the top of
            // the transaction-ID row.
            int controlSpace = ctrlData_TransactionID.Location.Y - ctrlData_IdExternalDevice.Location.Y - ctrlData_IdExternalDevice.Size.Height;
            int labelSpace = lblData_TransactionID.Location.Y - lblData_IdExternalDevice.Location.Y - lblData_IdExternalDevice.Size.Height;

            // Row 0 sits one row below the cashier number. Position 2 lands at cashier Y + 3 ×
            // (height + gap).
            controlPos.Y += controlHeight + controlSpace;
            labelPos.Y += labelHeight + labelSpace;

            Control textControl, twinControl;
            // For masked fields the visible, positioned control is the mask_ box and the hidden
            // ctrlData_ box, its twin, holds the raw value. twinControl is that ctrlData_ box and
            // is the one Temp2 is read from and written to.
            if (hadMask)
            {
                twinControl = Controls.Find("ctrlData_" + controlName, true)[0];
                textControl = Controls.Find("mask_" + controlName, true)[0];
            }
            else
            {
                textControl = Controls.Find("ctrlData_" + controlName, true)[0];
                // A throwaway control stands in when there is no mask. Temp2 is then neither read
                // nor written.
                twinControl = new Control();
            }
            Label labelControl = (Label)Controls.Find("lblData_" + controlName, true)[0];
            
            if (visible)
            {
                controlPos.Y += (controlHeight + controlSpace) * Position;
                // Labels are shifted 3 pixels lower than their controls.
                labelPos.Y += (labelHeight + labelSpace) * Position + 3;
                textControl.Location = controlPos;
                textControl.Visible = visible;
                // Tab order follows row order, starting after the first two fields.
                textControl.TabIndex = Position + 2;
                // For a ComboBox the saved value is its selected index, so Temp must parse as an
                // integer.
                if (textControl.GetType().Equals(typeof(ComboBox)))
                    ((ComboBox)textControl).SelectedIndex = Convert.ToInt32(Temp);
                else
                    textControl.Text = Temp;
                if(hadMask)
                    twinControl.Text = Temp2;
                labelControl.Location = labelPos;
                labelControl.Visible = visible;
            }
            else
            {
                // Saves only a currently visible field, so a second hide does not overwrite the
                // saved value with an empty one.
                if (textControl.Visible)
                {
                    textControl.Visible = visible;
                    if (hadMask)
                        Temp2 = twinControl.Text;
                    if (textControl.GetType().Equals(typeof(ComboBox)))
                    {
                        // The saved index replaces the selection, which is then cleared to -1 so
                        // the hidden combo carries no value.
                        Temp = ((ComboBox)textControl).SelectedIndex.ToString();
                        ((ComboBox)textControl).SelectedIndex = -1;
                    }
                    else
                    {
                        Temp = textControl.Text;
                        textControl.Text = "";
                    }
                    labelControl.Visible = visible;
                }
            }
        }
    }
}
