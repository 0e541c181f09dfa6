/*
 * Converts hex TLV text typed by the user into an XML view. The Decode button parses the text box
 * through TLVClass and shows the result of GetXMLTLVString in the read-only rich text box. Any
 * exception from parsing or rendering is caught in one place: it clears the output and shows a
 * single error box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TestPCL.Properties;

namespace TestPCL
{
    /// <summary>
    /// Decoder window: hex TLV text in, its XML tree out. Spaces and line breaks in the text are
    /// ignored.
    /// </summary>
    public class DecoPCL : Form
    {
        private Label lblHex;
        private TextBox txtHex;
        private Button btnDecode;
        private RichTextBox rtbXML;
        private IContainer components = null;
        public DecoPCL()
        {
            InitializeComponent();
        }

        private void btnDecode_Click(object sender, EventArgs e)
        {
            try
            {
                TLVClass tlvDeco = new TLVClass(this.txtHex.Text, true);
                this.rtbXML.Text = tlvDeco.GetXMLTLVString();
            }
            catch (Exception)
            {
                // The output is cleared before the box appears, so the tree from an earlier
                // successful decode never sits beside the error.
                this.rtbXML.Text = "";
                MessageBox.Show("El texto no es un mensaje TLV valido", "Decodificar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHex = new Label();
            this.txtHex = new TextBox();
            this.btnDecode = new Button();
            this.rtbXML = new RichTextBox();
            this.SuspendLayout();
            // 
            // lblHex
            // 
            this.lblHex.AutoSize = true;
            this.lblHex.Location = new Point(12, 9);
            this.lblHex.Name = "lblHex";
            this.lblHex.Size = new Size(79, 13);
            this.lblHex.TabIndex = 0;
            this.lblHex.Text = "Mensaje (hexa):";
            // 
            // txtHex
            // 
            this.txtHex.Location = new Point(12, 27);
            this.txtHex.Multiline = true;
            this.txtHex.Name = "txtHex";
            this.txtHex.ScrollBars = ScrollBars.Vertical;
            this.txtHex.Size = new Size(460, 90);
            this.txtHex.TabIndex = 1;
            // 
            // btnDecode
            // 
            this.btnDecode.Image = Resources.Notes;
            this.btnDecode.Location = new Point(362, 123);
            this.btnDecode.Name = "btnDecode";
            this.btnDecode.Size = new Size(110, 29);
            this.btnDecode.TabIndex = 2;
            this.btnDecode.Text = "Decodificar";
            this.btnDecode.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnDecode.UseVisualStyleBackColor = true;
            this.btnDecode.Click += new EventHandler(this.btnDecode_Click);
            // 
            // rtbXML
            // 
            this.rtbXML.Location = new Point(12, 158);
            this.rtbXML.Name = "rtbXML";
            this.rtbXML.ReadOnly = true;
            this.rtbXML.Size = new Size(460, 260);
            this.rtbXML.TabIndex = 3;
            this.rtbXML.Text = "";
            // 
            // DecoPCL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 430);
            this.Controls.Add(this.lblHex);
            this.Controls.Add(this.txtHex);
            this.Controls.Add(this.btnDecode);
            this.Controls.Add(this.rtbXML);
            this.MaximizeBox = false;
            this.Name = "DecoPCL";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Decodificar";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
