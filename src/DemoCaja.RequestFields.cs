/*
 * Keeps a tree of TLV tags in step with the form's input controls and sends the resulting request
 * over a local TCP socket. Each field handler looks up its tag in xParentData through tlvData,
 * deletes the tag when the control is empty, otherwise adds or overwrites it, and then calls
 * CreateTLV. Choosing an operation type first hides every optional field, then shows and orders
 * the fields for that index and writes the operation code. The send button starts a dynamic bridge
 * through PCLdll, connects to the loopback address, sends the request and hands the reply to a
 * background task that sets resultTrans and endTask.
 */
namespace TestPCL
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Xml.Linq;

    public partial class DemoCaja : Form
    {
        #region private methods
        /// <summary>
        /// Rebuilds the request form for the chosen operation and writes its operation code under
        /// tag 220. Every optional field is first passed to SetVisibleAndPosition with false and
        /// -1. The switch below then calls it again with true and a slot number for only the fields
        /// that operation uses. A field not named in the chosen case therefore stays in its reset
        /// state, whatever the previous operation was.
        /// </summary>
        private void ctrlData_OperationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous response is cleared so it can't be taken as a reply to the newly chosen
            // operation.
            this.rtbResponse.Text = "";
            // Fields with no second value share lv_temp as a throwaway ref argument. Only the
            // amount and cheque-value fields pass true together with their own Temp2_ variable.
            String lv_temp = "";

            // The reset pass covers every optional field, so the order of these calls doesn't
            // matter. The switch must run after all of them, or a later reset would undo its
            // settings.
            this.SetVisibleAndPosition("InvoiceNumber", false, -1, ref Temp_InvoiceNumber, false, ref lv_temp);

            // The five amount fields pass true and their own Temp2_ variable, unlike the plain
            // fields around them.
            this.SetVisibleAndPosition("AdditionalAmount", false, -1, ref Temp_AdditionalAmount, true, ref Temp2_AdditionalAmount);
            this.SetVisibleAndPosition("Tax1Amount"      , false, -1, ref Temp_Tax1Amount, true, ref Temp2_Tax1Amount);
            this.SetVisibleAndPosition("Tax2Amount"      , false, -1, ref Temp_Tax2Amount, true, ref Temp2_Tax2Amount);
            this.SetVisibleAndPosition("TipAmount"       , false, -1, ref Temp_TipAmount, true, ref Temp2_TipAmount);
            this.SetVisibleAndPosition("TotalAmount"     , false, -1, ref Temp_TotalAmount, true, ref Temp2_TotalAmount);
            
            this.SetVisibleAndPosition("Franquicia"    , false, -1, ref Temp_Franquicia, false, ref lv_temp);
            this.SetVisibleAndPosition("NumCheques"    , false, -1, ref Temp_NumCheques, false, ref lv_temp);
            
            this.SetVisibleAndPosition("TipoDocumento" , false, -1, ref Temp_TipoDocumento, false, ref lv_temp);
            this.SetVisibleAndPosition("NumDocumento"  , false, -1, ref Temp_NumDocumento, false, ref lv_temp);           
            this.SetVisibleAndPosition("NumTelefono"   , false, -1, ref Temp_NumTelefono, false, ref lv_temp);
            
            this.SetVisibleAndPosition("CodBanco", false, -1, ref Temp_CodBanco, false, ref lv_temp);
            this.SetVisibleAndPosition("NumCuenta", false, -1, ref Temp_NumCuenta, false, ref lv_temp);
            
            this.SetVisibleAndPosition("NumCheque", false, -1, ref Temp_NumCheque, false, ref lv_temp);            
            // The six cheque values follow the amount fields' pattern with their own Temp2_
            // variables, while the six VtoCheque fields below use lv_temp.
            this.SetVisibleAndPosition("VrCheque1", false, -1, ref Temp_VrCheque1, true, ref Temp2_VrCheque1);
            this.SetVisibleAndPosition("VrCheque2", false, -1, ref Temp_VrCheque2, true, ref Temp2_VrCheque2);
            this.SetVisibleAndPosition("VrCheque3", false, -1, ref Temp_VrCheque3, true, ref Temp2_VrCheque3);
            this.SetVisibleAndPosition("VrCheque4", false, -1, ref Temp_VrCheque4, true, ref Temp2_VrCheque4);
            this.SetVisibleAndPosition("VrCheque5", false, -1, ref Temp_VrCheque5, true, ref Temp2_VrCheque5);
            this.SetVisibleAndPosition("VrCheque6", false, -1, ref Temp_VrCheque6, true, ref Temp2_VrCheque6);
            this.SetVisibleAndPosition("VtoCheque1", false, -1, ref Temp_VtoCheque1, false, ref lv_temp);
            this.SetVisibleAndPosition("VtoCheque2", false, -1, ref Temp_VtoCheque2, false, ref lv_temp);
            this.SetVisibleAndPosition("VtoCheque3", false, -1, ref Temp_VtoCheque3, false, ref lv_temp);
            this.SetVisibleAndPosition("VtoCheque4", false, -1, ref Temp_VtoCheque4, false, ref lv_temp);
            this.SetVisibleAndPosition("VtoCheque5", false, -1, ref Temp_VtoCheque5, false, ref lv_temp);
            this.SetVisibleAndPosition("VtoCheque6", false, -1, ref Temp_VtoCheque6, false, ref lv_temp);

            this.SetVisibleAndPosition("TipoCuenta", false, -1, ref Temp_TipoCuenta, false, ref lv_temp);
            this.SetVisibleAndPosition("NumCelular", false, -1, ref Temp_NumCelular, false, ref lv_temp);

            this.SetVisibleAndPosition("TipoPS", false, -1, ref Temp_TipoPS, false, ref lv_temp);
            this.SetVisibleAndPosition("CarpturaTarj", false, -1, ref Temp_CarpturaTarj, false, ref lv_temp);
            this.SetVisibleAndPosition("DiferidoVN", false, -1, ref Temp_DiferidoVN, false, ref lv_temp);
            this.SetVisibleAndPosition("NumCuotas", false, -1, ref Temp_NumCuotas, false, ref lv_temp);

            this.SetVisibleAndPosition("Empresa", false, -1, ref Temp_Empresa, false, ref lv_temp);
            this.SetVisibleAndPosition("Funcion", false, -1, ref Temp_Funcion, false, ref lv_temp);

            this.SetVisibleAndPosition("Field1", false, -1, ref Temp_Field1, false, ref lv_temp);
            this.SetVisibleAndPosition("Field2", false, -1, ref Temp_Field2, false, ref lv_temp);
            this.SetVisibleAndPosition("Field3", false, -1, ref Temp_Field3, false, ref lv_temp);
            this.SetVisibleAndPosition("Field4", false, -1, ref Temp_Field4, false, ref lv_temp);
            this.SetVisibleAndPosition("Field5", false, -1, ref Temp_Field5, false, ref lv_temp);
            this.SetVisibleAndPosition("Field6", false, -1, ref Temp_Field6, false, ref lv_temp);
            this.SetVisibleAndPosition("Field7", false, -1, ref Temp_Field7, false, ref lv_temp);
            this.SetVisibleAndPosition("Field8", false, -1, ref Temp_Field8, false, ref lv_temp);
            this.SetVisibleAndPosition("Field9", false, -1, ref Temp_Field9, false, ref lv_temp);
            this.SetVisibleAndPosition("Field10", false, -1, ref Temp_Field10, false, ref lv_temp);
            this.SetVisibleAndPosition("Field11", false, -1, ref Temp_Field11, false, ref lv_temp);
            this.SetVisibleAndPosition("Field12", false, -1, ref Temp_Field12, false, ref lv_temp);
            this.SetVisibleAndPosition("Field13", false, -1, ref Temp_Field13, false, ref lv_temp);
            this.SetVisibleAndPosition("Field14", false, -1, ref Temp_Field14, false, ref lv_temp);
            this.SetVisibleAndPosition("Field15", false, -1, ref Temp_Field15, false, ref lv_temp);

            this.SetVisibleAndPosition("CrtMask", false, -1, ref Temp_CrtMask, false, ref lv_temp);

            this.SetVisibleAndPosition("ReportType", false, -1, ref Temp_ReportType, false, ref lv_temp);

            this.SetVisibleAndPosition("IntegrateServiceType", false, -1, ref Temp_IntegrateServiceType, false, ref lv_temp);

            this.SetVisibleAndPosition("Wallet", false, -1, ref Temp_wallet, false, ref lv_temp);

            this.SetVisibleAndPosition("AdditionalData", false, -1, ref Temp_AdditionalData, false, ref lv_temp);
            this.SetVisibleAndPosition("Articles", false, -1, ref Temp_Articles, false, ref lv_temp);
            this.SetVisibleAndPosition("Private", false, -1, ref Temp_Private, false, ref lv_temp);
            this.SetVisibleAndPosition("EWK", false, -1, ref Temp_EWK, false, ref lv_temp);

            // Indexes 2, 3 and 5 have no case here, so they keep the reset state from above. Slot
            // numbers within a case count up from 0. For example, index 0 puts TotalAmount in slot
            // 0, TipAmount in 1, AdditionalAmount in 2 and NumCuotas in 3.
            switch (ctrlData_OperationType.SelectedIndex)
            {
            case 0: //"Debit Registered"
                this.SetVisibleAndPosition("AdditionalAmount",	true, 2, ref Temp_AdditionalAmount, true, ref Temp2_AdditionalAmount);
                this.SetVisibleAndPosition("TipAmount",			true, 1, ref Temp_TipAmount, true, ref Temp2_TipAmount);
                this.SetVisibleAndPosition("TotalAmount",		true, 0, ref Temp_TotalAmount, true, ref Temp2_TotalAmount);
                this.SetVisibleAndPosition("NumCuotas",			true, 3, ref Temp_NumCuotas, false, ref lv_temp);	                
                break;
            case 1: //"Debito Ventanetas"
                this.SetVisibleAndPosition("InvoiceNumber", true, 0, ref Temp_InvoiceNumber, false, ref lv_temp);
                break;
            case 4: //"Reverse Recibos Tipo de Cargo"
                this.SetVisibleAndPosition("InvoiceNumber", true, 0, ref Temp_InvoiceNumber, false, ref lv_temp);
                break;
            case 6: //"Enviar Reporte"
                this.SetVisibleAndPosition("ReportType", true, 0, ref Temp_ReportType, false, ref lv_temp);
                break;
            case 7: //"Integracion Servicios"
                this.SetVisibleAndPosition("IntegrateServiceType", true, 0, ref Temp_IntegrateServiceType, false, ref lv_temp);
                break;
            case 8: //"Wallet - Pre-load"
                this.SetVisibleAndPosition("Wallet", true, 0, ref Temp_wallet, false, ref lv_temp);
                break;
            // Cerrar Turno shows no optional fields. It has its own case only to leave the reset
            // state in place.
            case 9: //"Cerrar Turno"
                break;
            // Indexes 10, 12 and 14 make the same calls: the three amounts and NumCuotas in slots
            // 0 to 3, then AdditionalData, Articles and Private in slots 4 to 6.
            case 10: //"Consultar estado de un pago"
                this.SetVisibleAndPosition("AdditionalAmount",	true, 2, ref Temp_AdditionalAmount, true, ref Temp2_AdditionalAmount);
                this.SetVisibleAndPosition("TipAmount",			true, 1, ref Temp_TipAmount, true, ref Temp2_TipAmount);
                this.SetVisibleAndPosition("TotalAmount",		true, 0, ref Temp_TotalAmount, true, ref Temp2_TotalAmount);
                this.SetVisibleAndPosition("NumCuotas",			true, 3, ref Temp_NumCuotas, false, ref lv_temp);
                this.SetVisibleAndPosition("AdditionalData", true, 4, ref Temp_AdditionalData, false, ref lv_temp);
                this.SetVisibleAndPosition("Articles", true, 5, ref Temp_Articles, false, ref lv_temp);
                this.SetVisibleAndPosition("Private", true, 6, ref Temp_Private, false, ref lv_temp);
                break;
            // Indexes 11, 13 and 15 make the same calls: InvoiceNumber in slot 0, then
            // AdditionalData, Articles and Private in slots 1 to 3.
            case 11: //"EWallet - Cuenta Info"
                this.SetVisibleAndPosition("InvoiceNumber", true, 0, ref Temp_InvoiceNumber, false, ref lv_temp);
                this.SetVisibleAndPosition("AdditionalData", true, 1, ref Temp_AdditionalData, false, ref lv_temp);
                this.SetVisibleAndPosition("Articles", true, 2, ref Temp_Articles, false, ref lv_temp);
                this.SetVisibleAndPosition("Private", true, 3, ref Temp_Private, false, ref lv_temp);
                break;
            case 12: //"EWallet - Reverse"
                this.SetVisibleAndPosition("AdditionalAmount", true, 2, ref Temp_AdditionalAmount, true, ref Temp2_AdditionalAmount);
                this.SetVisibleAndPosition("TipAmount", true, 1, ref Temp_TipAmount, true, ref Temp2_TipAmount);
                this.SetVisibleAndPosition("TotalAmount", true, 0, ref Temp_TotalAmount, true, ref Temp2_TotalAmount);
                this.SetVisibleAndPosition("NumCuotas", true, 3, ref Temp_NumCuotas, false, ref lv_temp);
                this.SetVisibleAndPosition("AdditionalData", true, 4, ref Temp_AdditionalData, false, ref lv_temp);
                this.SetVisibleAndPosition("Articles", true, 5, ref Temp_Articles, false, ref lv_temp);
                this.SetVisibleAndPosition("Private", true, 6, ref Temp_Private, false, ref lv_temp);
                break;
            case 13: //"EWallet - Reverse Info"
                this.SetVisibleAndPosition("InvoiceNumber", true, 0, ref Temp_InvoiceNumber, false, ref lv_temp);
                this.SetVisibleAndPosition("AdditionalData", true, 1, ref Temp_AdditionalData, false, ref lv_temp);
                this.SetVisibleAndPosition("Articles", true, 2, ref Temp_Articles, false, ref lv_temp);
                this.SetVisibleAndPosition("Private", true, 3, ref Temp_Private, false, ref lv_temp);
                break;
            case 14: //"EWallet - Cash Out"
                this.SetVisibleAndPosition("AdditionalAmount", true, 2, ref Temp_AdditionalAmount, true, ref Temp2_AdditionalAmount);
                this.SetVisibleAndPosition("TipAmount", true, 1, ref Temp_TipAmount, true, ref Temp2_TipAmount);
                this.SetVisibleAndPosition("TotalAmount", true, 0, ref Temp_TotalAmount, true, ref Temp2_TotalAmount);
                this.SetVisibleAndPosition("NumCuotas", true, 3, ref Temp_NumCuotas, false, ref lv_temp);
                this.SetVisibleAndPosition("AdditionalData", true, 4, ref Temp_AdditionalData, false, ref lv_temp);
                this.SetVisibleAndPosition("Articles", true, 5, ref Temp_Articles, false, ref lv_temp);
                this.SetVisibleAndPosition("Private", true, 6, ref Temp_Private, false, ref lv_temp);
                break;
            case 15: //"PS - Consulta Saldos"
                this.SetVisibleAndPosition("InvoiceNumber", true, 0, ref Temp_InvoiceNumber, false, ref lv_temp);
                this.SetVisibleAndPosition("AdditionalData", true, 1, ref Temp_AdditionalData, false, ref lv_temp);
                this.SetVisibleAndPosition("Articles", true, 2, ref Temp_Articles, false, ref lv_temp);
                this.SetVisibleAndPosition("Private", true, 3, ref Temp_Private, false, ref lv_temp);
                break;
            }

            // The existing tag 220 element is fetched first so it can be deleted, overwritten or,
            // when missing, added, and the tree never holds two operation-type tags.
            XElement xElementOperationType = tlvData.GetTLVElement(xParentData, 220L);
            Control ctrl = (Control)sender;

            // An empty selection text removes the operation code entirely rather than writing a
            // default.
            if (ctrl.Text == String.Empty)
            {
                if(xElementOperationType!=null) tlvData.DeleteTLVTag(ref xElementOperationType);
            }
            else
            {
                // Maps the list position to the operation code stored as a byte, for example index
                // 6 to 41 and index 15 to 50. Any index outside 0 to 15 falls back to 10, the same
                // code as index 0.
                Int64 opCode = 10;
                switch (ctrlData_OperationType.SelectedIndex)
                {
                case 0:  opCode =10; break;//"Debit Registered",
                case 1:  opCode = 2; break;//"Debito Ventanetas",
                case 2:  opCode =38; break;//"Consulta Extracto",
                case 3:  opCode =20; break;//"Recaudo Cuenta Predial",
                case 4:  opCode =42; break;//"Reverse Recibos Tipo de Cargo",
                case 5:  opCode =15; break;//"Reverse Venta Comercio",
                case 6:  opCode =41; break;//"Enviar Reporte",
                case 7:  opCode =40; break;//"Integracion Servicios",
                case 8:  opCode =43; break;//"Wallet - Pre-load",
                case 9:  opCode =44; break;//"Cerrar Turno",
                case 10: opCode =45; break;//"Consultar estado de un pago",
                case 11: opCode =46; break;//"EWallet - Cuenta Info",
                case 12: opCode =47; break;//"EWallet - Reverse",
                case 13: opCode =48; break;//"EWallet - Reverse Info",
                case 14: opCode =49; break;//"EWallet - Cash Out",
                case 15: opCode =50; break;//"PS - Consulta Saldos"                         
                default:  opCode =10; break;
                }


                // Adds the tag when it is missing and otherwise overwrites it in place, so
                // repeated selections keep exactly one tag 220.
                if (xElementOperationType==null)
                    tlvData.AddTLVByte(ref xParentData, 220L, opCode);
                else
                    tlvData.SetTLVByte(ref xElementOperationType, opCode);
            }

            // Called after the tree changes so whatever CreateTLV builds reflects the new
            // operation code.
            CreateTLV();
        }

        /// <summary>
        /// Left-pads a non-empty invoice number with zeros to six characters, so "42" becomes
        /// "000042". Text of six or more characters is left as it is. Setting Text raises
        /// TextChanged, which lets the padded value reach its tag.
        /// </summary>
        private void ctrlData_InvoiceNumber_Leave(object sender, EventArgs e)
        {
            if (ctrlData_InvoiceNumber.Text != "")
                ctrlData_InvoiceNumber.Text = ctrlData_InvoiceNumber.Text.PadLeft(6, '0');
        }

        /// <summary>
        /// Empties whichever control is entered. The empty text then makes that control's
        /// TextChanged handler drop its tag.
        /// </summary>
        private void ctrlData_Clear_Enter(object sender, EventArgs e)
        {
            ((Control)sender).Text = "";
        }

        /// <summary>
        /// Restores the cashier number to "1" when the field is left empty, so the cashier tag is
        /// rewritten with that value rather than staying deleted.
        /// </summary>
        private void ctrlData_CashierNumber_Leave(object sender, EventArgs e)
        {
            if (this.ctrlData_CashierNumber.Text == "")
                this.ctrlData_CashierNumber.Text = "1";
        }

        /// <summary>
        /// Clears only the response box and leaves the TLV tree untouched.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.rtbResponse.Text = "";
        }

        /// <summary>
        /// Mirrors the external device ID into tag 14679845 as a string, deleting the tag when the
        /// text is empty.
        /// </summary>
        private void ctrlData_IdExternalDevice_TextChanged(object sender, EventArgs e)
        {
            XElement xElementIdExternalDevice = tlvData.GetTLVElement(xParentData, 14679845L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementIdExternalDevice != null) tlvData.DeleteTLVTag(ref xElementIdExternalDevice);
            }
            else
            {
                if (xElementIdExternalDevice == null) tlvData.AddTLVString(ref xParentData, 14679845L, ctrl.Text);
                else tlvData.SetTLVString(ref xElementIdExternalDevice, ctrl.Text);
            }
            CreateTLV();
        }

        /// <summary>
        /// Same string pattern for the transaction ID under tag 14679635.
        /// </summary>
        private void ctrlData_TransactionID_TextChanged(object sender, EventArgs e)
        {
            XElement xElementTransactionId = tlvData.GetTLVElement(xParentData, 14679635L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementTransactionId != null) tlvData.DeleteTLVTag(ref xElementTransactionId);
            }
            else
            {
                if (xElementTransactionId == null) tlvData.AddTLVString(ref xParentData, 14679635L, ctrl.Text);
                else tlvData.SetTLVString(ref xElementTransactionId, ctrl.Text);
            }
            CreateTLV();
        }

        /// <summary>
        /// Writes the date as an integer under tag 154. An empty field removes the tag.
        /// </summary>
        private void ctrlData_Date_TextChanged(object sender, EventArgs e)
        {
            XElement xElementDate = tlvData.GetTLVElement(xParentData, 154L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementDate != null) tlvData.DeleteTLVTag(ref xElementDate);
            }
            else
            {
                // The slashes and the first two characters are dropped before parsing, so
                // "2026/12/14" is sent as 261214. The text must be digits after that, or long.Parse throws.
                if (xElementDate == null) tlvData.AddTLVInteger(ref xParentData, 154L, long.Parse(ctrl.Text.Replace("/", "").Substring(2)));
                else tlvData.SetTLVInteger(ref xElementDate, long.Parse(ctrl.Text.Replace("/", "").Substring(2)));
            }
            CreateTLV();
        }

        /// <summary>
        /// Writes the time as an integer under tag 40737. For example, "10:30:05" becomes 103005.
        /// </summary>
        private void ctrlData_Time_TextChanged(object sender, EventArgs e)
        {
            XElement xElementTime = tlvData.GetTLVElement(xParentData, 40737L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementTime != null) tlvData.DeleteTLVTag(ref xElementTime);
            }
            else
            {
                // The colons are dropped, and the rest must be digits, or long.Parse throws.
                if (xElementTime == null) tlvData.AddTLVInteger(ref xParentData, 40737L, long.Parse(ctrl.Text.Replace(":", "")));
                else tlvData.SetTLVInteger(ref xElementTime, long.Parse(ctrl.Text.Replace(":", "")));
            }
            CreateTLV();
        }

        /// <summary>
        /// Mirrors the cashier number into tag 14679851 as a string.
        /// </summary>
        private void ctrlData_CashierNumber_TextChanged(object sender, EventArgs e)
        {
            XElement xElementCashierId = tlvData.GetTLVElement(xParentData, 14679851L);
            Control ctrl = (Control)sender;

            // A hidden control is treated like an empty one, so its tag is removed and the request
            // carries only visible cashier data.
            if (ctrl.Text == String.Empty || ctrl.Visible == false)
            {
                if (xElementCashierId != null) tlvData.DeleteTLVTag(ref xElementCashierId);
            }
            else
            {
                if (xElementCashierId == null) tlvData.AddTLVString(ref xParentData, 14679851L, ctrl.Text);
                else tlvData.SetTLVString(ref xElementCashierId, ctrl.Text);
            }
            CreateTLV();
        }

        /// <summary>
        /// Mirrors the invoice number into tag 14679849 as a string. After the Leave handler pads
        /// it, the padded text is what gets stored.
        /// </summary>
        private void ctrlData_InvoiceNumber_TextChanged(object sender, EventArgs e)
        {
            XElement xElementInvoiceNumber = tlvData.GetTLVElement(xParentData, 14679849L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementInvoiceNumber != null) tlvData.DeleteTLVTag(ref xElementInvoiceNumber);
            }
            else
            {
                if (xElementInvoiceNumber == null) tlvData.AddTLVString(ref xParentData, 14679849L, ctrl.Text);
                else tlvData.SetTLVString(ref xElementInvoiceNumber, ctrl.Text);
            }
            CreateTLV();
        }

        /// <summary>
        /// Stores the first tax amount under tag 14679842. The text must parse as a long, or
        /// long.Parse throws.
        /// </summary>
        private void ctrlData_Tax1Amount_TextChanged(object sender, EventArgs e)
        {
            XElement xElementTax1Amount = tlvData.GetTLVElement(xParentData, 14679842L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementTax1Amount != null) tlvData.DeleteTLVTag(ref xElementTax1Amount);
            }
            else
            {
                // "D12" is the .NET numeric format for at least 12 digits padded with leading
                // zeros, for example 1500 shown as 000000001500. The tip, additional and total
                // amounts pass the same argument.
                if (xElementTax1Amount == null) tlvData.AddTLVInteger(ref xParentData, 14679842L, long.Parse(ctrl.Text),"D12");
                else tlvData.SetTLVInteger(ref xElementTax1Amount, long.Parse(ctrl.Text),"D12");
            }
            CreateTLV();
        }

        /// <summary>
        /// Same integer-amount pattern as the first tax, under tag 14679843.
        /// </summary>
        private void ctrlData_Tax2Amount_TextChanged(object sender, EventArgs e)
        {
            XElement xElementTax2Amount = tlvData.GetTLVElement(xParentData, 14679843L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementTax2Amount != null) tlvData.DeleteTLVTag(ref xElementTax2Amount);
            }
            else
            {
                if (xElementTax2Amount == null) tlvData.AddTLVInteger(ref xParentData, 14679843L, long.Parse(ctrl.Text), "D12");
                else tlvData.SetTLVInteger(ref xElementTax2Amount, long.Parse(ctrl.Text), "D12");
            }
            CreateTLV();
        }

        /// <summary>
        /// Same integer-amount pattern, for the tip under tag 14679841.
        /// </summary>
        private void ctrlData_TipAmount_TextChanged(object sender, EventArgs e)
        {
            XElement xElementTipAmount = tlvData.GetTLVElement(xParentData, 14679841L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementTipAmount != null) tlvData.DeleteTLVTag(ref xElementTipAmount);
            }
            else
            {
                if (xElementTipAmount == null) tlvData.AddTLVInteger(ref xParentData, 14679841L, long.Parse(ctrl.Text), "D12");
                else tlvData.SetTLVInteger(ref xElementTipAmount, long.Parse(ctrl.Text), "D12");
            }
            CreateTLV();
        }

        /// <summary>
        /// Same integer-amount pattern, for the additional amount under tag 14679844.
        /// </summary>
        private void ctrlData_AdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            XElement xElementAdditionalAmount = tlvData.GetTLVElement(xParentData, 14679844L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementAdditionalAmount != null) tlvData.DeleteTLVTag(ref xElementAdditionalAmount);
            }
            else
            {
                if (xElementAdditionalAmount == null) tlvData.AddTLVInteger(ref xParentData, 14679844L, long.Parse(ctrl.Text), "D12");
                else tlvData.SetTLVInteger(ref xElementAdditionalAmount, long.Parse(ctrl.Text), "D12");
            }
            CreateTLV();
        }

        /// <summary>
        /// Stores the total under tag 14679616. Unlike the other amounts, the tag is also removed
        /// when a matching mask control exists and is hidden.
        /// </summary>
        private void ctrlData_TotalAmount_TextChanged(object sender, EventArgs e)
        {
            XElement xElementTotalAmount = tlvData.GetTLVElement(xParentData, 14679616L);
            Control ctrl = (Control)sender;
            // Finds the mask control by name, searching all child controls. For a sender named
            // ctrlData_TotalAmount, Substring(8) keeps "_TotalAmount", so the search is for
            // "mask_TotalAmount". A sender name shorter than eight characters would make Substring
            // throw.
            Control[] maskControls = this.Controls.Find("mask" + ctrl.Name.Substring(8), true);

            // When no mask control is found, only the empty-text test applies.
            if (ctrl.Text == String.Empty || (maskControls.Length>0 && maskControls[0].Visible==false))
            {
                if (xElementTotalAmount != null) tlvData.DeleteTLVTag(ref xElementTotalAmount);
            }
            else
            {
                if (xElementTotalAmount == null) tlvData.AddTLVInteger(ref xParentData, 14679616L, long.Parse(ctrl.Text), "D12");
                else tlvData.SetTLVInteger(ref xElementTotalAmount, long.Parse(ctrl.Text), "D12");
            }
            CreateTLV();
        }

        /// <summary>
        /// Only calls CreateTLV again, so toggling the option rebuilds whatever it produces without
        /// touching any tag.
        /// </summary>
        private void rbXML_CheckedChanged(object sender, EventArgs e)
        {
            CreateTLV();
        }


        /// <summary>
        /// Validates the port, starts a dynamic bridge on it and sends the request over TCP to
        /// 127.0.0.1. Each failure shows a message box and stops there. The reply is read on a
        /// separate task.
        /// </summary>
        private void btnSendToSocket_Click(object sender, EventArgs e)
        {
            if (txtPort.Text != string.Empty)
            {
                int port = 0;
                if (int.TryParse(txtPort.Text, out port))
                {
                    // The port must parse as an int and be above 1000, so 1000 is rejected and
                    // 1001 accepted.
                    if (port > 1000)
                    {
                        // A result of ALREADY_RUN is treated like OK, so pressing send again for a
                        // port that already has a bridge still connects.
                        int resultLaunch = PCLdll.addDynamicBridge(port, 0);

                        if (resultLaunch == (int)PCL_MESSAGE.OK || resultLaunch == (int)PCL_MESSAGE.ALREADY_RUN)
                        {
                            // Create connection to PCL for request transaction on socket
                            IPAddress IP = IPAddress.Parse("127.0.0.1");
                            // The connection always goes to the IPv4 loopback address, on the same
                            // port handed to addDynamicBridge.
                            IPEndPoint remoteEP = new IPEndPoint(IP, port);
                            try
                            {
                                PCLSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                PCLSocket.Connect(remoteEP);

                                // Reset result trans and end task to false
                                this.resultTrans = false;
                                // Both flags are reset before anything is sent, so they can't show
                                // the outcome of an earlier send. DoTransactionSocket sets them
                                // again when the receive ends.
                                this.endTask = false;

                                // Fill inBuffer and inBufferSize
                                if (this.chkAutoUpdateBuff.Checked)
                                {
                                    // With auto-update checked, the request is serialized fresh
                                    // from the TLV tree. Otherwise the text in rtbXML is sent
                                    // exactly as typed.
                                    this.inBuffer = this.tlvData.SerializeTLVAscii();
                                    this.inBufferSize = this.inBuffer.Length;
                                }
                                else
                                {
                                    this.inBufferSize = this.rtbXML.Text.Length;
                                    this.inBuffer = this.rtbXML.Text;
                                }

                                //Enable clock to wait for the response

                                this.tmrDoTrans.Enabled = true;
                                // The timer is enabled and the response box cleared before the
                                // send, so no reply is written out before they are ready.
                                this.rtbResponse.Text = "";

                                //convertir xmlstring a ascii
                                bool impar = true;
                                // Keeps the first byte of each UTF-16 little-endian pair, which is
                                // the low byte of each character. For example, "A" encodes as 0x41
                                // 0x00 and only 0x41 is kept. The buffer is sized to inBufferSize,
                                // which equals the character count, so each character gives one
                                // byte.
                                int index = 0;
                                byte[] buff = new byte[this.inBufferSize];
                                foreach (byte b in System.Text.Encoding.Unicode.GetBytes(inBuffer))
                                {
                                    if (impar) {
                                        buff[index++] = b;
                                    };
                                    impar = !impar;
                                }


                                // Waits while the socket reports not connected, up to 100 checks
                                // 100 ms apart, which is about ten seconds.
                                int counter = 0;
                                while (PCLSocket.Connected == false && counter < 100) {
                                  System.Threading.Thread.Sleep(100);
                                  counter++;
                                }

                                // The task that waits for the reply starts only after a successful
                                // Send. The task then owns the socket and closes it.
                                if (PCLSocket.Connected == true)
                                {
                                    PCLSocket.Send(buff);

                                    // Create a thread to wait for response
                                    Task t = new Task(DoTransactionSocket);
                                    t.Start();
                                }
                                else
                                {
                                    MessageBox.Show("Error connecting socket", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                            }
                            catch (ArgumentNullException ane)
                            {
                                MessageBox.Show("ArgumentNullException :" + ane.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (SocketException se)
                            {
                                MessageBox.Show("SocketException :" + se.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (Exception e2)
                            {
                                MessageBox.Show("Unexpected exception :" + e2.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                        else
                        {
                            // Turns the bridge's error codes into messages. Any code not listed
                            // here shows "General Error".
                            switch (resultLaunch)
                            {
                                case (int)PCL_MESSAGE.ERROR_NO_BRIDGE:
                                    MessageBox.Show("No more dynamic bridges available", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case (int)PCL_MESSAGE.ERROR_THREAD_CREATE:
                                    MessageBox.Show("Issue during thread creation", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case (int)PCL_MESSAGE.ERROR_BRIDGE_INIT:
                                    MessageBox.Show("Bridge initialization failed", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                case (int)PCL_MESSAGE.SERVICE_NOT_STARTED:
                                    MessageBox.Show("PCL service is not started", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show("General Error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }                        
                    }
                    else
                        MessageBox.Show("The port must be greater than 1000", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    MessageBox.Show("Invalid port", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("Must enter a port number", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Runs on the task started after the send. It blocks on a single Receive of the reply into
        /// outBuffer, records the outcome in resultTrans and endTask, and then closes the socket.
        /// </summary>
        private void DoTransactionSocket()
        {
            
            try
            {
                // A ReceiveTimeout of 0 means no timeout, so Receive waits until data arrives, the
                // peer closes or an error occurs.
                this.PCLSocket.ReceiveTimeout = 0;
                // Only one Receive is made, so outBufferSize is the byte count of that single
                // read.
                this.outBufferSize = this.PCLSocket.Receive(this.outBuffer);


                // If buffer greater than 0 end task.
                if (this.outBufferSize > 0)
                {

                    // Bytes were received, so the transaction is marked successful and finished.
                    this.resultTrans = true;
                    this.endTask = true;

                }
                else
                {
                    // Receive returned 0, which happens when the peer closed the connection. The
                    // task is marked finished but failed.
                    this.resultTrans = false;
                    this.endTask = true;
                }
            }
            catch (SocketException se)
            {
                // On a socket error the flags are still set, so the task is always marked
                // finished.
                this.resultTrans = false;
                this.endTask = true;
                MessageBox.Show("Error receiving message : " + se.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.resultTrans = false;
                this.endTask = true;
                MessageBox.Show("Unexpected exception :" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // The socket is shut down and closed after every receive attempt, successful or
                // not, and errors here only show a message.
                this.PCLSocket.Shutdown(SocketShutdown.Both);
                this.PCLSocket.Disconnect(false);
                this.PCLSocket.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unexpected exception :" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clears only the terminal message box.
        /// </summary>
        private void btnClearMessage_Click(object sender, EventArgs e)
        {
            rtbTerminalMessage.Clear(); 
        }

        /// <summary>
        /// Passes the text and its character count to PCLdll.sendMessage. The sendResult value it
        /// fills is not checked afterwards.
        /// </summary>
        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            uint sendResult = 0;
            PCLdll.sendMessage(this.txtSendMessage.Text, Convert.ToUInt32(this.txtSendMessage.Text.Length), ref sendResult);
        }

        /// <summary>
        /// Calls CreateTLV again when the choice between the serialized tree and the typed text
        /// changes.
        /// </summary>
        private void chkAutoUpdateBuff_CheckedChanged(object sender, EventArgs e)
        {
            CreateTLV();
        }
        #endregion

        #region XML/TLV handling

        /// <summary>
        /// Stores the franchise as a string under tag 14679625, chosen by list index rather than by
        /// the displayed text.
        /// </summary>
        private void ctrlData_Franquicia_SelectedIndexChanged(object sender, EventArgs e)
        {
            XElement xElementFranquicia = tlvData.GetTLVElement(xParentData, 14679625L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementFranquicia != null) tlvData.DeleteTLVTag(ref xElementFranquicia);
            }
            else
            {
                string valueTag = "";
                // Index 0 gives "3333" and index 1 gives "4444". Any other index, including -1
                // with no selection, falls back to "3333".
                switch (ctrlData_Franquicia.SelectedIndex)
                {
                    case 0: valueTag = "3333"; break;
                    case 1: valueTag = "4444"; break;
                    default: valueTag = "3333"; break;
                }

                if (xElementFranquicia == null) tlvData.AddTLVString(ref xParentData, 14679625L, valueTag);
                else tlvData.SetTLVString(ref xElementFranquicia, valueTag);
            }
            CreateTLV();
        }

        /// <summary>
        /// Stores the selected position itself as a byte under tag 14679605, so the first entry
        /// stores 0.
        /// </summary>
        private void ctrlData_NumCheques_SelectedIndexChanged(object sender, EventArgs e)
        {
            XElement xElementNumCheques = tlvData.GetTLVElement(xParentData, 14679605L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementNumCheques != null) tlvData.DeleteTLVTag(ref xElementNumCheques);
            }
            else
            {
                if (xElementNumCheques == null) tlvData.AddTLVByte(ref xParentData, 14679605L, ctrlData_NumCheques.SelectedIndex);
                else tlvData.SetTLVByte(ref xElementNumCheques, ctrlData_NumCheques.SelectedIndex);
            }
            CreateTLV();
        }

        /// <summary>
        /// Stores the selected index as text under tag 14679637. For example, the third entry is
        /// stored as "2".
        /// </summary>
        private void ctrlData_TipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            XElement xElementTipoDocumento = tlvData.GetTLVElement(xParentData, 14679637L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementTipoDocumento != null) tlvData.DeleteTLVTag(ref xElementTipoDocumento);
            }
            else
            {
                if (xElementTipoDocumento == null) tlvData.AddTLVString(ref xParentData, 14679637L, ctrlData_TipoDocumento.SelectedIndex.ToString());
                else tlvData.SetTLVString(ref xElementTipoDocumento, ctrlData_TipoDocumento.SelectedIndex.ToString());
            }
            CreateTLV();
        }

        /// <summary>
        /// Mirrors the document number into tag 14679638 as a string.
        /// </summary>
        private void ctrlData_NumDocumento_TextChanged(object sender, EventArgs e)
        {
            XElement xElementNumDocumento = tlvData.GetTLVElement(xParentData, 14679638L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementNumDocumento != null) tlvData.DeleteTLVTag(ref xElementNumDocumento);
            }
            else
            {
                if (xElementNumDocumento == null) tlvData.AddTLVString(ref xParentData, 14679638L, ctrl.Text);
                else tlvData.SetTLVString(ref xElementNumDocumento, ctrl.Text);
            }
            CreateTLV();
        }

        /// <summary>
        /// Stores the phone number as an integer under tag 14679639.
        /// </summary>
        private void ctrlData_NumTelefono_TextChanged(object sender, EventArgs e)
        {
            XElement xElementNumTelefono = tlvData.GetTLVElement(xParentData, 14679639L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xElementNumTelefono != null) tlvData.DeleteTLVTag(ref xElementNumTelefono);
            }
            else
            {
                // Convert.ToInt32 needs the text to fit in an int, at most 2147483647, or it
                // throws. Longer phone numbers don't fit.
                if (xElementNumTelefono == null) tlvData.AddTLVInteger(ref xParentData, 14679639L, Convert.ToInt32(ctrl.Text));
                else tlvData.SetTLVInteger(ref xElementNumTelefono, Convert.ToInt32(ctrl.Text));
            }
            CreateTLV();
        }

        /// <summary>
        /// Stores the bank code as an int under tag 14679640, with the same Int32 range rule as the
        /// phone number.
        /// </summary>
        private void ctrlData_CodBanco_TextChanged(object sender, EventArgs e)
        {
            XElement xCodBanco = tlvData.GetTLVElement(xParentData, 14679640L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xCodBanco != null) tlvData.DeleteTLVTag(ref xCodBanco);
            }
            else
            {
                if (xCodBanco == null) tlvData.AddTLVInteger(ref xParentData, 14679640L, Convert.ToInt32(ctrl.Text));
                else tlvData.SetTLVInteger(ref xCodBanco, Convert.ToInt32(ctrl.Text));
            }
            CreateTLV();
        }

        /// <summary>
        /// Stores the account number under tag 14679641. It uses Convert.ToInt64, so values up to
        /// 9223372036854775807 fit, unlike the Int32 fields above.
        /// </summary>
        private void ctrlData_NumCuenta_TextChanged(object sender, EventArgs e)
        {
            XElement xNumCuenta = tlvData.GetTLVElement(xParentData, 14679641L);
            Control ctrl = (Control)sender;

            if (ctrl.Text == String.Empty)
            {
                if (xNumCuenta != null) tlvData.DeleteTLVTag(ref xNumCuenta);
            }
            else
            {
                if (xNumCuenta == null) tlvData.AddTLVInteger(ref xParentData, 14679641L, Convert.ToInt64(ctrl.Text));
                else tlvData.SetTLVInteger(ref xNumCuenta, Convert.ToInt64(ctrl.Text));
            }
            CreateTLV();
        }
        #endregion
    }
}
