/*
 * Sends the contents of the multi-line text box to the terminal through printText when Print is
 * clicked. The text goes as one string with its line breaks, and an error box appears only when
 * the call returns false. Close and Escape both just close the form, since no device is opened or
 * held here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TestPCL.Properties;

namespace TestPCL
{
    /// <summary>
    /// Printer test: prints the typed text on the terminal printer.
    /// </summary>
    public class Printer : Form
    {
        private Label lblText;
        private TextBox txtText;
        private Button btnPrint;
        private Button btnClose;
        private IContainer components = null;
        public Printer()
        {
            InitializeComponent();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An empty text box still results in a printText call; nothing here checks the text
            // first.
            if (!PCLdll.printText(this.txtText.Text))
                MessageBox.Show("Error al imprimir", "Impresora", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.lblText = new Label();
            this.txtText = new TextBox();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new Point(12, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(87, 13);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Texto a imprimir:";
            // 
            // txtText
            // 
            this.txtText.Location = new Point(12, 27);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ScrollBars = ScrollBars.Vertical;
            this.txtText.Size = new Size(260, 120);
            this.txtText.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Resources.printer_blue;
            this.btnPrint.Location = new Point(172, 155);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(100, 29);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = Resources.Close;
            this.btnClose.Location = new Point(66, 155);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 29);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Cerrar";
            this.btnClose.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // Printer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(284, 196);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Printer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Impresora";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
