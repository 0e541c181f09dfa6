/*
 * Edits one container element, tag 0xE00034 inside xParentData, as the user changes input
 * controls, and also handles several buttons and a debug checkbox. Each data handler follows the
 * same path: find or create the container through tlvData, find its child tag, remove that child
 * when the control is empty (and the container once it has no children left), otherwise add or
 * overwrite the child, then call CreateTLV to rebuild the record. Hex fields are filtered per
 * keystroke by Hex_KeyPress and checked again in full on each text change through isHexChar. The
 * service-type handler also shows a different set of fields for each selected index.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;


namespace TestPCL
{
    public partial class DemoCaja : Form
    {
        /// <summary>
        /// Stores the selected index as a byte under tag 0xDF41, or removes that tag when the box
        /// text is empty, and then lays out the fields that belong to the new index.
        /// </summary>
        void ctrlData_IntegrateServiceType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string lv_temp = "";
            Control ctrlSource;
            // The container is looked up first so an existing one is reused; a new one is created
            // only when this lookup finds nothing.
            XElement ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            

            ctrlSource = (Control)sender;
            if (ctlv_parent == null)
            {
                // The container is created with an empty value and then looked up again, so the
                // calls below work on the element that now sits in xParentData.
                tlvData.AddTLVValue(ref xParentData, 0xE00034L, "");
                ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            }
            // The child tag is searched for inside the container only, not across the whole of
            // xParentData.
            XElement ctlv_IntegrateServiceType = tlvData.GetTLVElement(ctlv_parent, 0xDF41L);
            // Emptiness is judged from the sender's Text, while the stored value below is read
            // from ctrlData_IntegrateServiceType.SelectedIndex rather than from sender.
            if (ctrlSource.Text == string.Empty)
            {
                if (ctlv_IntegrateServiceType != null)
                {
                    // Removing the last child also removes the container, so a record with no
                    // fields set carries no empty 0xE00034 element.
                    tlvData.DeleteTLVTag(ref ctlv_IntegrateServiceType);
                    if (tlvData.GetNumOfChild(ctlv_parent) == 0) tlvData.DeleteTLVTag(ref ctlv_parent);// Delete parent acti
                }
            }
            else
            {
                // Adding only when the tag is missing and setting it otherwise means repeated
                // selections update one 0xDF41 child instead of adding more.
                if (ctlv_IntegrateServiceType == null) tlvData.AddTLVByte(ref ctlv_parent, 0xDF41L, ctrlData_IntegrateServiceType.SelectedIndex);
                else tlvData.SetTLVByte(ref ctlv_IntegrateServiceType, ctrlData_IntegrateServiceType.SelectedIndex);
            }
            // The record is rebuilt after the tag change and before the layout change, so the
            // rebuilt data matches the new selection even if a layout call throws.
            CreateTLV();
            // Every optional field is hidden first and then re-shown below for the chosen service
            // type. Without this step, fields from the previous selection would stay on screen.
            // The lv_temp values from these calls are never checked.
            SetVisibleAndPosition("TipoPS", false, -1, ref Temp_TipoPS, false, ref lv_temp);
            SetVisibleAndPosition("CarpturaTarj", false, -1, ref Temp_CarpturaTarj, false, ref lv_temp);
            SetVisibleAndPosition("DiferidoVN", false, -1, ref Temp_DiferidoVN, false, ref lv_temp);
            SetVisibleAndPosition("NumCuotas", false, -1, ref Temp_NumCuotas, false, ref lv_temp);
            SetVisibleAndPosition("Empresa", false, -1, ref Temp_Empresa, false, ref lv_temp);
            SetVisibleAndPosition("Funcion", false, -1, ref Temp_Funcion, false, ref lv_temp);
            SetVisibleAndPosition("Field1", false, -1, ref Temp_Field1, false, ref lv_temp);
            SetVisibleAndPosition("Field2", false, -1, ref Temp_Field2, false, ref lv_temp);
            SetVisibleAndPosition("Field3", false, -1, ref Temp_Field3, false, ref lv_temp);
            SetVisibleAndPosition("Field4", false, -1, ref Temp_Field4, false, ref lv_temp);
            SetVisibleAndPosition("Field5", false, -1, ref Temp_Field5, false, ref lv_temp);
            SetVisibleAndPosition("Field6", false, -1, ref Temp_Field6, false, ref lv_temp);
            SetVisibleAndPosition("Field7", false, -1, ref Temp_Field7, false, ref lv_temp);
            SetVisibleAndPosition("Field8", false, -1, ref Temp_Field8, false, ref lv_temp);
            SetVisibleAndPosition("Field9", false, -1, ref Temp_Field9, false, ref lv_temp);
            SetVisibleAndPosition("Field10", false, -1, ref Temp_Field10, false, ref lv_temp);
            SetVisibleAndPosition("Field11", false, -1, ref Temp_Field11, false, ref lv_temp);
            SetVisibleAndPosition("Field12", false, -1, ref Temp_Field12, false, ref lv_temp);
            SetVisibleAndPosition("Field13", false, -1, ref Temp_Field13, false, ref lv_temp);
            SetVisibleAndPosition("Field14", false, -1, ref Temp_Field14, false, ref lv_temp);
            SetVisibleAndPosition("Field15", false, -1, ref Temp_Field15, false, ref lv_temp);
            SetVisibleAndPosition("CrtMask", false, -1, ref Temp_CrtMask, false, ref lv_temp);
            SetVisibleAndPosition("ReportType", false, -1, ref Temp_ReportType, false, ref lv_temp);
            
            // Positions passed below count up from 1 in call order, so the same field gets a
            // different slot per index: Empresa is 5 for index 0, 2 for index 1 and 1 for index 2.
            // Any other index, including -1, leaves every field hidden, and ReportType stays
            // hidden in all three cases.
            switch (ctrlData_IntegrateServiceType.SelectedIndex)
            {
                // Index 0 shows 21 fields: TipoPS through Funcion at positions 1 to 6, then Field1
                // to Field15 at 7 to 21; CrtMask is not among them.
                case 0:
                    SetVisibleAndPosition("TipoPS", true, 1, ref Temp_TipoPS, false, ref lv_temp);
                    SetVisibleAndPosition("CarpturaTarj", true, 2, ref Temp_CarpturaTarj, false, ref lv_temp);
                    SetVisibleAndPosition("DiferidoVN", true, 3, ref Temp_DiferidoVN, false, ref lv_temp);
                    SetVisibleAndPosition("NumCuotas", true, 4, ref Temp_NumCuotas, false, ref lv_temp);
                    SetVisibleAndPosition("Empresa", true, 5, ref Temp_Empresa, false, ref lv_temp);
                    SetVisibleAndPosition("Funcion", true, 6, ref Temp_Funcion, false, ref lv_temp);
                    SetVisibleAndPosition("Field1", true, 7, ref Temp_Field1, false, ref lv_temp);
                    SetVisibleAndPosition("Field2", true, 8, ref Temp_Field2, false, ref lv_temp);
                    SetVisibleAndPosition("Field3", true, 9, ref Temp_Field3, false, ref lv_temp);
                    SetVisibleAndPosition("Field4", true, 10, ref Temp_Field4, false, ref lv_temp);
                    SetVisibleAndPosition("Field5", true, 11, ref Temp_Field5, false, ref lv_temp);
                    SetVisibleAndPosition("Field6", true, 12, ref Temp_Field6, false, ref lv_temp);
                    SetVisibleAndPosition("Field7", true, 13, ref Temp_Field7, false, ref lv_temp);
                    SetVisibleAndPosition("Field8", true, 14, ref Temp_Field8, false, ref lv_temp);
                    SetVisibleAndPosition("Field9", true, 15, ref Temp_Field9, false, ref lv_temp);
                    SetVisibleAndPosition("Field10", true, 16, ref Temp_Field10, false, ref lv_temp);
                    SetVisibleAndPosition("Field11", true, 17, ref Temp_Field11, false, ref lv_temp);
                    SetVisibleAndPosition("Field12", true, 18, ref Temp_Field12, false, ref lv_temp);
                    SetVisibleAndPosition("Field13", true, 19, ref Temp_Field13, false, ref lv_temp);
                    SetVisibleAndPosition("Field14", true, 20, ref Temp_Field14, false, ref lv_temp);
                    SetVisibleAndPosition("Field15", true, 21, ref Temp_Field15, false, ref lv_temp);
                    break;
                // Index 1 shows only three fields, with CrtMask first.
                case 1:
                    SetVisibleAndPosition("CrtMask", true, 1, ref Temp_CrtMask, false, ref lv_temp);
                    SetVisibleAndPosition("Empresa", true, 2, ref Temp_Empresa, false, ref lv_temp);
                    SetVisibleAndPosition("Funcion", true, 3, ref Temp_Funcion, false, ref lv_temp);
                    break;
                // Index 2 is index 0 without TipoPS, CarpturaTarj, DiferidoVN and NumCuotas, so
                // each remaining field moves up four places, for example Field15 from 21 to 17.
                case 2:
                    SetVisibleAndPosition("Empresa", true, 1, ref Temp_Empresa, false, ref lv_temp);
                    SetVisibleAndPosition("Funcion", true, 2, ref Temp_Funcion, false, ref lv_temp);
                    SetVisibleAndPosition("Field1", true, 3, ref Temp_Field1, false, ref lv_temp);
                    SetVisibleAndPosition("Field2", true, 4, ref Temp_Field2, false, ref lv_temp);
                    SetVisibleAndPosition("Field3", true, 5, ref Temp_Field3, false, ref lv_temp);
                    SetVisibleAndPosition("Field4", true, 6, ref Temp_Field4, false, ref lv_temp);
                    SetVisibleAndPosition("Field5", true, 7, ref Temp_Field5, false, ref lv_temp);
                    SetVisibleAndPosition("Field6", true, 8, ref Temp_Field6, false, ref lv_temp);
                    SetVisibleAndPosition("Field7", true, 9, ref Temp_Field7, false, ref lv_temp);
                    SetVisibleAndPosition("Field8", true, 10, ref Temp_Field8, false, ref lv_temp);
                    SetVisibleAndPosition("Field9", true, 11, ref Temp_Field9, false, ref lv_temp);
                    SetVisibleAndPosition("Field10", true, 12, ref Temp_Field10, false, ref lv_temp);
                    SetVisibleAndPosition("Field11", true, 13, ref Temp_Field11, false, ref lv_temp);
                    SetVisibleAndPosition("Field12", true, 14, ref Temp_Field12, false, ref lv_temp);
                    SetVisibleAndPosition("Field13", true, 15, ref Temp_Field13, false, ref lv_temp);
                    SetVisibleAndPosition("Field14", true, 16, ref Temp_Field14, false, ref lv_temp);
                    SetVisibleAndPosition("Field15", true, 17, ref Temp_Field15, false, ref lv_temp);
                    break;
                    
            }
        }

        /// <summary>
        /// Opens the iSelection dialog modally with this form as its argument; the handler returns
        /// only after the dialog closes and ignores its result.
        /// </summary>
        private void btnSelect_Click(System.Object sender, System.EventArgs e)
        {
            iSelection NewSelectionView = new iSelection(this);
            NewSelectionView.ShowDialog();
        }

        /// <summary>
        /// Restarts the PCL service: the stop call comes first so that start begins from a stopped
        /// service. It is public so other code holding this form can call it.
        /// </summary>
        public void reconnect()
        { 
            // Server-clien disconection
            PCLdll.stopPclService();
            // Server-clien connection
            PCLdll.startPclService();
        }
        private void btnTools_Click(System.Object sender, System.EventArgs e)
        { 
            // The Tools dialog is modal and also receives this form, for example so it can call
            // reconnect.
            Tools NewToolsView = new Tools(this);
            NewToolsView.ShowDialog();
        }

        /// <summary>
        /// Passes the checkbox state straight to PCLdll.enableDebugLog, so logging follows each
        /// check and uncheck.
        /// </summary>
        private void chkDebugEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDebugEnable.Checked)
                PCLdll.enableDebugLog(true);
            else
                PCLdll.enableDebugLog(false);

        }
        
        /// <summary>
        /// Same find-or-create pattern as the service-type handler, but for free text stored as a
        /// string under tag 0xDF42, with no character check and no change to the field layout.
        /// </summary>
        private void ctrlData_Wallet_TextChanged(object sender, EventArgs e)
        {
            XElement ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            Control ctrlSource;

            ctrlSource = (Control)sender;
            if (ctlv_parent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xE00034L, "");
                ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            }
            XElement ctlv_Wallet = tlvData.GetTLVElement(ctlv_parent, 0xDF42L);
            // Empty text deletes the 0xDF42 child and, if it was the last, the container;
            // otherwise the text is written as typed, with no trimming or case change.
            if (ctrlSource.Text == string.Empty)
            {
                if (ctlv_Wallet != null)
                {
                    tlvData.DeleteTLVTag(ref ctlv_Wallet);
                    if (tlvData.GetNumOfChild(ctlv_parent) == 0) tlvData.DeleteTLVTag(ref ctlv_parent);// Delete parent acti
                }
            }
            else
            {
                if (ctlv_Wallet == null) tlvData.AddTLVString(ref ctlv_parent, 0xDF42L, ctrlSource.Text);
                else tlvData.SetTLVString(ref ctlv_Wallet, ctrlSource.Text);
            }
            // CreateTLV runs even when nothing changed, for example when an already empty box is
            // cleared, so the record is rebuilt on every text change.
            CreateTLV();
        }

        /// <summary>
        /// Stores the text, uppercased, as hex under tag 0xDF51; for example typing "0a1b" stores
        /// "0A1B", while an empty box removes the tag.
        /// </summary>
        private void ctrlData_Articles_TextChanged(object sender, EventArgs e)
        {
            XElement ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            Control ctrlSource;

            ctrlSource = (Control)sender;
            // HEX String must check here!!!
            string hexText = ctrlSource.Text;
            // The whole text is scanned because pasted text does not pass through Hex_KeyPress.
            // The check runs before the container is created, so invalid input does not add an
            // empty 0xE00034 element.
            for (int i = 0; i < hexText.Length; i++)
            {
                char changechar = hexText[i];
                if (!isHexChar(changechar))
                {
                    // Setting Text raises TextChanged synchronously, so if this handler is wired
                    // to that event it runs again with empty text and removes any stored 0xDF51
                    // tag before the message shows; this call then returns without editing the
                    // record itself.
                    ctrlSource.Text = "";
                    MessageBox.Show("Valor Hexa invalido");
                    return;
                }
            }

            if (ctlv_parent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xE00034L, "");
                ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            }
            XElement ctlv_Articles = tlvData.GetTLVElement(ctlv_parent, 0xDF51L);
            if (ctrlSource.Text == string.Empty)
            {
                if (ctlv_Articles != null)
                {
                    tlvData.DeleteTLVTag(ref ctlv_Articles);
                    if (tlvData.GetNumOfChild(ctlv_parent) == 0) tlvData.DeleteTLVTag(ref ctlv_parent);// Delete parent acti
                }
            }
            else
            {
                // Uppercasing before storing means "ab" and "AB" produce the same stored value.
                if (ctlv_Articles == null) tlvData.AddTLVHex(ref ctlv_parent, 0xDF51L, ctrlSource.Text.ToUpper());
                else tlvData.SetTLVHex(ref ctlv_Articles, ctrlSource.Text.ToUpper());
            }
            CreateTLV();
        }

        /// <summary>
        /// Works the same way as the Articles handler, with the value stored under tag 0xDF50.
        /// </summary>
        private void ctrlData_AdditionalData_TextChanged(object sender, EventArgs e)
        {
            XElement ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            Control ctrlSource;
             ctrlSource = (Control)sender;
            // HEX String must check here!!!
            string hexText = ctrlSource.Text;
            for (int i = 0; i < hexText.Length; i++)
            {
                char changechar = hexText[i];
                if (!isHexChar(changechar))
                {
                    ctrlSource.Text = "";
                    MessageBox.Show("Valor Hexa invalido");
                    return;
                }
            }

            if (ctlv_parent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xE00034L, "");
                ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            }
            XElement ctlv_AdditionalData = tlvData.GetTLVElement(ctlv_parent, 0xDF50L);
            if (ctrlSource.Text == string.Empty)
            {
                if (ctlv_AdditionalData != null)
                {
                    tlvData.DeleteTLVTag(ref ctlv_AdditionalData);
                    if (tlvData.GetNumOfChild(ctlv_parent) == 0) tlvData.DeleteTLVTag(ref ctlv_parent);// Delete parent acti
                }
            }
            else
            {
                if (ctlv_AdditionalData == null) tlvData.AddTLVHex(ref ctlv_parent, 0xDF50L, ctrlSource.Text.ToUpper());
                else tlvData.SetTLVHex(ref ctlv_AdditionalData, ctrlSource.Text.ToUpper());
            }
            CreateTLV();
        }

        /// <summary>
        /// Works the same way as the Articles handler, with the value stored under tag 0xDF52.
        /// </summary>
        private void ctrlData_Private_TextChanged(object sender, EventArgs e)
        {
            XElement ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            Control ctrlSource;
             
            ctrlSource = (Control)sender;
            // HEX String must check here!!!
            string hexText = ctrlSource.Text;
            for (int i = 0; i < hexText.Length; i++)
            {
                char changechar = hexText[i];
                if (!isHexChar(changechar))
                {
                    ctrlSource.Text = "";
                    MessageBox.Show("Valor Hexa invalido");
                    return;
                }
            }

            if (ctlv_parent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xE00034L, "");
                ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            }
            XElement ctlv_Private = tlvData.GetTLVElement(ctlv_parent, 0xDF52L);
            if (ctrlSource.Text == string.Empty)
            {
                if (ctlv_Private != null)
                {
                    tlvData.DeleteTLVTag(ref ctlv_Private);
                    if (tlvData.GetNumOfChild(ctlv_parent) == 0) tlvData.DeleteTLVTag(ref ctlv_parent);// Delete parent acti
                }
            }
            else
            {
                if (ctlv_Private == null) tlvData.AddTLVHex(ref ctlv_parent, 0xDF52L, ctrlSource.Text.ToUpper());
                else tlvData.SetTLVHex(ref ctlv_Private, ctrlSource.Text.ToUpper());
            }
            CreateTLV();
        }

        /// <summary>
        /// Accepts 0-9, A-F and a-f, plus backspace, any whitespace and three further control
        /// characters given by code; everything else is rejected. Because whitespace passes, a
        /// value such as "AB CD" gets through both the key filter and the text scan.
        /// </summary>
        bool isHexChar(char eChar)
        {
            if (Char.IsDigit(eChar)) return true;
            else if (eChar >= 'A' && eChar <= 'F') return true;
            else if (eChar >= 'a' && eChar <= 'f') return true;
            else if (eChar == (char)Keys.Back || Char.IsWhiteSpace(eChar) || eChar == (char)0x16 || eChar == (char)0x18 || eChar == (char)0x03) return true;
            else return false;
        }
        /// <summary>
        /// Setting Handled to true drops the keystroke, so only characters isHexChar accepts reach
        /// the box; typing 'G', for example, is discarded.
        /// </summary>
        private void Hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = isHexChar(e.KeyChar) == false;
        }

        /// <summary>
        /// Works the same way as the Articles handler, with the value stored under tag 0xDF55.
        /// </summary>
        private void ctrlData_EWK_TextChanged(object sender, EventArgs e)
        {
            XElement ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            Control ctrlSource;

            ctrlSource = (Control)sender;
            // HEX String must check here!!!
            string hexText = ctrlSource.Text;
            for (int i = 0; i < hexText.Length; i++)
            {
                char changechar = hexText[i];
                if (!isHexChar(changechar))
                {
                    ctrlSource.Text = "";
                    MessageBox.Show("Valor Hexa invalido");
                    return;
                }
            }

            if (ctlv_parent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xE00034L, "");
                ctlv_parent = tlvData.GetTLVElement(xParentData, 0xE00034L);
            }
            XElement ctlv_EWK = tlvData.GetTLVElement(ctlv_parent, 0xDF55L);
            if (ctrlSource.Text == string.Empty)
            {
                if (ctlv_EWK != null)
                {
                    tlvData.DeleteTLVTag(ref ctlv_EWK);
                    if (tlvData.GetNumOfChild(ctlv_parent) == 0) tlvData.DeleteTLVTag(ref ctlv_parent);// Delete parent acti
                }
            }
            else
            {
                if (ctlv_EWK == null) tlvData.AddTLVHex(ref ctlv_parent, 0xDF55L, ctrlSource.Text.ToUpper());
                else tlvData.SetTLVHex(ref ctlv_EWK, ctrlSource.Text.ToUpper());
            }
            CreateTLV();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, where
            // disposing is true, and only if the form created one; base.Dispose runs in every case
            // to release the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
