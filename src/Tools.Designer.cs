namespace TestPCL
{
    partial class Tools
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrinter = new System.Windows.Forms.Button();
            this.btnBarcode = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPrinter
            // 
            this.btnPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrinter.Image = global::TestPCL.Properties.Resources.printer_blue;
            this.btnPrinter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrinter.Location = new System.Drawing.Point(12, 53);
            this.btnPrinter.Name = "btnPrinter";
            this.btnPrinter.Size = new System.Drawing.Size(207, 34);
            this.btnPrinter.TabIndex = 1;
            this.btnPrinter.Text = "Impresora";
            this.btnPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrinter.UseVisualStyleBackColor = true;
            this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBarcode.Image = global::TestPCL.Properties.Resources.images;
            this.btnBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBarcode.Location = new System.Drawing.Point(12, 12);
            this.btnBarcode.MinimumSize = new System.Drawing.Size(160, 35);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(207, 35);
            this.btnBarcode.TabIndex = 0;
            this.btnBarcode.Text = "Codigo de barras";
            this.btnBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBarcode.UseVisualStyleBackColor = true;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // Tools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 104);
            this.Controls.Add(this.btnPrinter);
            this.Controls.Add(this.btnBarcode);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(245, 143);
            this.MinimumSize = new System.Drawing.Size(245, 143);
            this.Name = "Tools";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tools";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Tools_FormClosed);
            this.Load += new System.EventHandler(this.Tools_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnBarcode;
        private System.Windows.Forms.Button btnPrinter;
    }
}
