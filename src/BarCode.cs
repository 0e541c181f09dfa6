/*
 * Opens the terminal's barcode reader when the form loads and, only if that succeeds, starts a 200
 * ms timer. Each tick polls the reader and appends any decoded code to the list as ASCII text. The
 * Close button and Escape, which is wired through CancelButton, both end in FormClosed. FormClosed
 * stops the timer before releasing the reader.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TestPCL.Properties;

namespace TestPCL
{
    /// <summary>
    /// Barcode reader test. The reader is opened on load, polled on a timer while the dialog is
    /// open, and closed on every close path.
    /// </summary>
    public class BarCode : Form
    {
        private PictureBox picWaiting;
        private Label lblCodes;
        private ListBox lstCodes;
        private Button btnClose;
        /// <summary>
        /// Enabled only after openBarcode returns true, so a reader that fails to open is never
        /// polled.
        /// </summary>
        private Timer tmrRead;
        private IContainer components = null;
        public BarCode()
        {
            InitializeComponent();
        }

        private void BarCode_Load(object sender, EventArgs e)
        {
            if (PCLdll.openBarcode())
                this.tmrRead.Enabled = true;
            else
                MessageBox.Show("No se pudo abrir el lector", "Codigo de barras", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Reads up to 100 bytes per tick. A size of 0 means no code was read.
        /// </summary>
        private void tmrRead_Tick(object sender, EventArgs e)
        {
            // The buffer length and the size passed to readBarcode are both 100. codeSize is taken
            // as the count of valid bytes, so a value of 12 turns buffer[0..11] into a
            // 12-character string.
            byte[] buffer = new byte[100];
            uint codeSize = 0;
            if (PCLdll.readBarcode(buffer, 100, ref codeSize) && codeSize != 0)
                this.lstCodes.Items.Add(Encoding.ASCII.GetString(buffer, 0, (int)codeSize));
        }

        private void BarCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped first so that no tick can call readBarcode after closeBarcode
            // has run.
            this.tmrRead.Enabled = false;
            PCLdll.closeBarcode();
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
            this.components = new Container();
            this.picWaiting = new PictureBox();
            this.lblCodes = new Label();
            this.lstCodes = new ListBox();
            this.btnClose = new Button();
            this.tmrRead = new Timer(this.components);
            ((ISupportInitialize)(this.picWaiting)).BeginInit();
            this.SuspendLayout();
            // 
            // picWaiting
            // 
            this.picWaiting.Image = Resources.giphy;
            this.picWaiting.Location = new Point(186, 9);
            this.picWaiting.Name = "picWaiting";
            this.picWaiting.Size = new Size(32, 32);
            this.picWaiting.SizeMode = PictureBoxSizeMode.Zoom;
            this.picWaiting.TabIndex = 0;
            this.picWaiting.TabStop = false;
            // 
            // lblCodes
            // 
            this.lblCodes.AutoSize = true;
            this.lblCodes.Location = new Point(12, 20);
            this.lblCodes.Name = "lblCodes";
            this.lblCodes.Size = new Size(84, 13);
            this.lblCodes.TabIndex = 1;
            this.lblCodes.Text = "Codigos leidos:";
            // 
            // lstCodes
            // 
            this.lstCodes.Location = new Point(12, 47);
            this.lstCodes.Name = "lstCodes";
            this.lstCodes.Size = new Size(206, 121);
            this.lstCodes.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Image = Resources.Close;
            this.btnClose.Location = new Point(118, 176);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 29);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Cerrar";
            this.btnClose.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // tmrRead
            // 
            this.tmrRead.Interval = 200;
            this.tmrRead.Tick += new EventHandler(this.tmrRead_Tick);
            // 
            // BarCode
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(230, 217);
            this.Controls.Add(this.picWaiting);
            this.Controls.Add(this.lblCodes);
            this.Controls.Add(this.lstCodes);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarCode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Codigo de barras";
            this.FormClosed += new FormClosedEventHandler(this.BarCode_FormClosed);
            this.Load += new EventHandler(this.BarCode_Load);
            ((ISupportInitialize)(this.picWaiting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
