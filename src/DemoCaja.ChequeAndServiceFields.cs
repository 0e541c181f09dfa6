/*
 * Keeps an XML-backed TLV tree, xParentData, in step with the form's entry controls, and adds
 * three small button actions. Each change handler looks up its tag with tlvData.GetTLVElement. It
 * deletes the element when the control's text is empty, adds it when it is absent and overwrites
 * it when it is present, then calls CreateTLV so the rebuilt output reflects the edit. Some tags
 * sit directly under xParentData; others share one container tag, 0xDFFF34, which a handler
 * creates on demand and deletes once removing its child leaves it with no children. Integer fields
 * parse the control text, so text that is not a whole number throws before the tree changes.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;


namespace TestPCL
{

    public partial class DemoCaja : Form
    {
        /// <summary>
        /// Mirrors this text box into top-level tag 0xDFFE60 as a 64-bit integer. Convert.ToInt64
        /// throws FormatException for text such as "12a" and OverflowException above
        /// 9223372036854775807. Either exception happens before any add or set, so the tree keeps
        /// its previous value and CreateTLV is not reached.
        /// </summary>
        private void ctrlData_NumCheque_TextChanged(object sender, EventArgs e)
        {
            // The lookup comes first because this one element reference decides between delete,
            // add and set below. A null result means the tag is not in the tree yet.
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE60L);
            Control ctrlSource = (Control)sender;
            // Clearing the box removes the field from the TLV data instead of writing zero or an
            // empty value.
            if (ctrlSource.Text == string.Empty)
            {
                // Clearing a box whose tag was never added finds a null element and leaves the
                // tree unchanged.
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                // This handler adds only when the lookup found nothing, so typing more digits
                // updates the one existing element instead of appending a new one on every
                // keystroke.
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE60L, Convert.ToInt64(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt64(ctrlSource.Text));
            }
           // Runs on every path, including the one that changed nothing, so the output is rebuilt
           // from the current tree after each text change.
           CreateTLV();
        }

        /// <summary>
        /// Empty body; clicking this label changes neither the tree nor the output.
        /// </summary>
        private void lblData_TipoDocumento_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty body, like the other label handler.
        /// </summary>
        private void lblData_NumCuenta_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Same delete/add/set pattern for tag 0xDFFE61, but it parses with long.Parse and passes
        /// the format string D12. In .NET, D12 formats an integer as a decimal of at least twelve
        /// digits with leading zeros, so 1500 gives 000000001500; how the value is finally encoded
        /// depends on tlvData. long.Parse rejects an empty string, but the empty-text branch never
        /// reaches the parse.
        /// </summary>
        private void ctrlData_VrCheque1_TextChanged(object sender, EventArgs e)
        {
            // The six amount handlers use tags 0xDFFE61, 0xDFFE63, 0xDFFE66, 0xDFFE68, 0xDFFE70
            // and 0xDFFE73. Each box must keep its own tag, or two boxes would overwrite the same
            // element.
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE61L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                // long.Parse with default styles accepts surrounding spaces and a leading sign, so
                // " 1500 " parses to 1500. "1,500" or "15.00" throws FormatException.
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE61L, long.Parse(ctrlSource.Text), "D12");
                else
                    tlvData.SetTLVInteger(ref xNode, long.Parse (ctrlSource.Text), "D12");
            }
            // Rebuilds the output after the amount element is added, updated or removed.
            CreateTLV();
        }

        /// <summary>
        /// Second amount field: tag 0xDFFE63, parsed with long.Parse and passed with D12, exactly
        /// as the first.
        /// </summary>
        private void ctrlData_VrCheque2_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE63L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                // An absent element is created under xParentData itself, not under any container.
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE63L, long.Parse(ctrlSource.Text), "D12");
                else
                    tlvData.SetTLVInteger(ref xNode, long.Parse(ctrlSource.Text), "D12");
            }
            CreateTLV();
        }

        /// <summary>
        /// Third amount field, tag 0xDFFE66, with the same parsing and D12 format.
        /// </summary>
        private void ctrlData_VrCheque3_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE66L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                // The add and set calls receive the same parsed value and format, so a first entry
                // and a later edit are written the same way.
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE66L, long.Parse(ctrlSource.Text), "D12");
                else
                    tlvData.SetTLVInteger(ref xNode, long.Parse(ctrlSource.Text), "D12");
            }
            CreateTLV();
        }

        /// <summary>
        /// Fourth amount field, tag 0xDFFE68, with the same parsing and D12 format.
        /// </summary>
        private void ctrlData_VrCheque4_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE68L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE68L, long.Parse(ctrlSource.Text), "D12");
                else
                    tlvData.SetTLVInteger(ref xNode, long.Parse(ctrlSource.Text), "D12");
            }
            CreateTLV();

        }

        /// <summary>
        /// Fifth amount field, tag 0xDFFE70, with the same parsing and D12 format.
        /// </summary>
        private void ctrlData_VrCheque5_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE70L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE70L, long.Parse(ctrlSource.Text), "D12");
                else
                    tlvData.SetTLVInteger(ref xNode, long.Parse(ctrlSource.Text), "D12");
            }
            CreateTLV();

        }

        /// <summary>
        /// Sixth amount field, tag 0xDFFE73, with the same parsing and D12 format.
        /// </summary>
        private void ctrlData_VrCheque6_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE73L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE73L, long.Parse(ctrlSource.Text), "D12");
                else
                    tlvData.SetTLVInteger(ref xNode, long.Parse(ctrlSource.Text), "D12");
            }
            CreateTLV();


        }

        /// <summary>
        /// Stores the text as a 32-bit integer under 0xDFFE62 with no format string.
        /// Convert.ToInt32 accepts 12345678 but throws OverflowException for 3000000000, which
        /// exceeds 2147483647. In either failing case the old element stays as it was.
        /// </summary>
        private void ctrlData_VtoCheque1_TextChanged(object sender, EventArgs e)
        {
            // The six handlers of this kind use tags 0xDFFE62, 0xDFFE64, 0xDFFE67, 0xDFFE69,
            // 0xDFFE71 and 0xDFFE74, interleaved with the amount tags.
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE62L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                // The int result goes to the same AddTLVInteger helper as the long values, only
                // without a format argument.
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE62L, Convert.ToInt32(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt32(ctrlSource.Text));
            }
            CreateTLV();

        }

        /// <summary>
        /// Same 32-bit parse for tag 0xDFFE64.
        /// </summary>
        private void ctrlData_VtoCheque2_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE64L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE64L, Convert.ToInt32(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt32(ctrlSource.Text));
            }
            CreateTLV();

        }

        /// <summary>
        /// Same 32-bit parse for tag 0xDFFE67.
        /// </summary>
        private void ctrlData_VtoCheque3_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE67L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE67L, Convert.ToInt32(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt32(ctrlSource.Text));
            }
            CreateTLV();

        }

        /// <summary>
        /// Same 32-bit parse for tag 0xDFFE69.
        /// </summary>
        private void ctrlData_VtoCheque4_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE69L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE69L, Convert.ToInt32(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt32(ctrlSource.Text));
            }
            CreateTLV();

        }

        /// <summary>
        /// Same 32-bit parse for tag 0xDFFE71.
        /// </summary>
        private void ctrlData_VtoCheque5_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE71L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE71L, Convert.ToInt32(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt32(ctrlSource.Text));
            }
            CreateTLV();

        }

        /// <summary>
        /// Same 32-bit parse for tag 0xDFFE74.
        /// </summary>
        private void ctrlData_VtoCheque6_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE74L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFE74L, Convert.ToInt32(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt32(ctrlSource.Text));
            }
            CreateTLV();

        }

        /// <summary>
        /// Writes a two-letter string code under top-level tag 0xDFFE50, not the item text or the
        /// index. The control's displayed text decides delete versus write, and SelectedIndex
        /// decides which code is written.
        /// </summary>
        private void ctrlData_TipoCuenta_SelectedIndexChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE50L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                // Every switch branch assigns strValue, so the empty initial value is never what
                // gets stored.
                string strValue = "";
                // Index 0 maps to EF, 1 to AH, 2 to CR and 3 to CH. Choosing the third item writes
                // "CR".
                switch (ctrlData_TipoCuenta.SelectedIndex)
                {
                    case 0:
                        strValue = "EF";
                        break;
                    case 1:
                        strValue = "AH";
                        break;
                    case 2:
                        strValue = "CR";
                        break;
                    case 3:
                        strValue = "CH";
                        break;
                    // Any other index also yields AH. That includes -1, when the text is not empty
                    // but no item is selected, and any item added past the fourth. Reordering the
                    // combo's items changes which code each entry sends.
                    default:
                        strValue = "AH";
                        break;
                }
                // The code string is stored through the string helpers, unlike the numeric fields
                // above.
                if (xNode == null)
                    tlvData.AddTLVString(ref xParentData, 0xDFFE50L, strValue);
                else
                    tlvData.SetTLVString(ref xNode, strValue);
            }
            CreateTLV();
        }

      

        /// <summary>
        /// Stores the text verbatim as a string under 0xDFFE0B. Leading zeros and any characters
        /// the box accepts are kept, and no parse can throw here.
        /// </summary>
        private void ctrlData_NumCelular_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFE0BL);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xParentData, 0xDFFE0BL, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();
        }

        /// <summary>
        /// Every click creates a new DecoPCL window and shows it with Show, which is modeless.
        /// Several can therefore be open at once while this form stays usable.
        /// </summary>
        private void btnDeco_Click(object sender, EventArgs e)
        {
            DecoPCL ventanaPcl_Deco = new DecoPCL();
            ventanaPcl_Deco.Show();

        }

        /// <summary>
        /// Clears only the rich text box. The TLV tree and the output built by CreateTLV are not
        /// touched.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            rtbPrinter.Clear();
        }

        /// <summary>
        /// Empty body; text changes in the printer box trigger nothing.
        /// </summary>
        private void rtbPrinter_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// First of the handlers that write into the shared container 0xDFFF34 rather than directly
        /// under xParentData. It stores ctrlData_CarpturaTarj.SelectedIndex through AddTLVByte
        /// under child tag 0xDF28, so selecting the third item stores 2.
        /// </summary>
        private void ctrlData_CarpturaTarj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The container is looked up on every call because another handler may have created or
            // deleted it since.
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;

            // When the container is missing, it is added with an empty value and fetched again,
            // because the child lookup and AddTLVByte below need the element itself. This runs
            // before the text check, so the container is created on the clearing path too.
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            // The child is searched only inside the container, so a 0xDF28 placed anywhere else in
            // the tree is not found here.
            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF28L);

            if (ctrlSource.Text == string.Empty)
            {
                // Once the child is removed, the container is removed as well if it has no other
                // children. Clearing the last remaining service field therefore leaves no empty
                // 0xDFFF34 behind.
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                // The index is passed straight to the byte helpers; the item text is used only for
                // the empty check above.
                if (xNode == null)
                    tlvData.AddTLVByte(ref xNodeParent, 0xDF28L, ctrlData_CarpturaTarj.SelectedIndex);
                else
                    tlvData.SetTLVByte(ref xNode, ctrlData_CarpturaTarj.SelectedIndex);
            }
            CreateTLV();
        }

        /// <summary>
        /// Same container pattern, storing ctrlData_TipoPS.SelectedIndex as a byte under child
        /// 0xDF27. The first item stores 0.
        /// </summary>
        private void ctrlData_TipoPS_SelectedIndexChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            // The child lookup depends on xNodeParent being non-null, which the creation step
            // above guarantees.
            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF27L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    // The child count is read after the delete, so it counts only the container's
                    // remaining children.
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVByte(ref xNodeParent, 0xDF27L, ctrlData_TipoPS.SelectedIndex);
                else
                    tlvData.SetTLVByte(ref xNode, ctrlData_TipoPS.SelectedIndex);
            }
            CreateTLV();
        }

        /// <summary>
        /// Writes child 0xDF29 from the selected item itself, converted with
        /// Convert.ToInt64(object), rather than from its index. An item "6" stores 6, a non-numeric
        /// item throws FormatException, and a null SelectedItem with non-empty text stores 0.
        /// </summary>
        private void ctrlData_DiferidoVN_SelectedIndexChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF29L);

            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {

                // The SelectedItem is read from the named combo, not from sender, so both must
                // refer to the same control for the empty check to match the stored value.
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xNodeParent, 0xDF29L, Convert.ToInt64(ctrlData_DiferidoVN.SelectedItem));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt64(ctrlData_DiferidoVN.SelectedItem));
            }
            // Rebuilds the output after the container child changes.
            CreateTLV();
        }

        /// <summary>
        /// Writes tag 0xDFFF26 directly under xParentData, not inside the 0xDFFF34 container, so
        /// clearing it never affects the container. Text such as "3" stores 3.
        /// </summary>
        private void ctrlData_NumCuotas_TextChanged(object sender, EventArgs e)
        {
            XElement xNode = tlvData.GetTLVElement(xParentData, 0xDFFF26L);
            Control ctrlSource = (Control)sender;
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                    tlvData.DeleteTLVTag(ref xNode);
            }
            else
            {
                // Convert.ToInt64 on the text throws for non-digits, leaving the old element as it
                // was.
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xParentData, 0xDFFF26L, Convert.ToInt64(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt64(ctrlSource.Text));
            }
            CreateTLV();

        }

        /// <summary>
        /// Container child 0xDF25, written as a 64-bit integer parsed from the text.
        /// </summary>
        private void ctrlData_Empresa_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            // Looked up inside the container that the preceding step ensured exists.
            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF25L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xNodeParent, 0xDF25L, Convert.ToInt64(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt64(ctrlSource.Text));
            }
            CreateTLV();
        }

        /// <summary>
        /// Container child 0xDF26, written as a 64-bit integer parsed from the text.
        /// </summary>
        private void ctrlData_Funcion_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF26L);

            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                // A parse failure here happens after the container may already have been created,
                // and before the child is added.
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xNodeParent, 0xDF26L, Convert.ToInt64(ctrlSource.Text));
                else
                    tlvData.SetTLVInteger(ref xNode, Convert.ToInt64(ctrlSource.Text));
            }
            CreateTLV();

        }

        /// <summary>
        /// Fields 1 to 15 store their text as strings under consecutive container children: Field1
        /// uses 0xDF2A and each following field adds one, so Field15 uses 0xDF38 (0x2A + 14).
        /// </summary>
        private void ctrlData_Field1_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF2AL);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                // The string is stored as typed, with no trimming, so text made only of spaces is
                // kept rather than treated as empty.
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF2AL, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();
        }

        /// <summary>
        /// String child 0xDF2B.
        /// </summary>
        private void ctrlData_Field2_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF2BL);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF2BL, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();
        }

        /// <summary>
        /// String child 0xDF2C.
        /// </summary>
        private void ctrlData_Field3_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF2CL);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF2CL, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF2D.
        /// </summary>
        private void ctrlData_Field4_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF2DL);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF2DL, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF2E.
        /// </summary>
        private void ctrlData_Field5_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF2EL);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF2EL, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF2F.
        /// </summary>
        private void ctrlData_Field6_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF2FL);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF2FL, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF30.
        /// </summary>
        private void ctrlData_Field7_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF30L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF30L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF31.
        /// </summary>
        private void ctrlData_Field8_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF31L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF31L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF32.
        /// </summary>
        private void ctrlData_Field9_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF32L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF32L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF33.
        /// </summary>
        private void ctrlData_Field10_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF33L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF33L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF34. This is a child tag inside the 0xDFFF34 container; it is a
        /// different and shorter tag.
        /// </summary>
        private void ctrlData_Field11_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF34L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF34L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF35.
        /// </summary>
        private void ctrlData_Field12_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF35L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF35L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF36.
        /// </summary>
        private void ctrlData_Field13_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF36L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF36L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF37.
        /// </summary>
        private void ctrlData_Field14_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF37L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF37L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF38, the last of the numbered fields.
        /// </summary>
        private void ctrlData_Field15_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF38L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF38L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// String child 0xDF39, which directly follows the numbered fields' range, written with the
        /// same string helpers.
        /// </summary>
        private void ctrlData_CrtMask_TextChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF39L);
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVString(ref xNodeParent, 0xDF39L, ctrlSource.Text);
                else
                    tlvData.SetTLVString(ref xNode, ctrlSource.Text);
            }
            CreateTLV();

        }

        /// <summary>
        /// Stores ctrlData_ReportType.SelectedIndex under container child 0xDF40 through the
        /// integer helpers, not the byte helpers used by CarpturaTarj and TipoPS. Selecting the
        /// second item stores 1.
        /// </summary>
        private void ctrlData_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            XElement xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            XElement xNode;
            Control ctrlSource = (Control)sender;
            if (xNodeParent == null)
            {
                tlvData.AddTLVValue(ref xParentData, 0xDFFF34L, "");
                xNodeParent = tlvData.GetTLVElement(xParentData, 0xDFFF34L);
            }

            xNode = tlvData.GetTLVElement(xNodeParent, 0xDF40L);

            // The displayed text, not the index, decides whether the child is removed.
            if (ctrlSource.Text == string.Empty)
            {
                if (xNode != null)
                {
                    tlvData.DeleteTLVTag(ref xNode);
                    if (tlvData.GetNumOfChild(xNodeParent) == 0)
                        tlvData.DeleteTLVTag(ref xNodeParent);
                }
            }
            else
            {
                if (xNode == null)
                    tlvData.AddTLVInteger(ref xNodeParent, 0xDF40L, ctrlData_ReportType.SelectedIndex);
                else
                    tlvData.SetTLVInteger(ref xNode, ctrlData_ReportType.SelectedIndex);
            }
            // Rebuilds the output after the report-type child changes.
            CreateTLV();
        }
    }

}
