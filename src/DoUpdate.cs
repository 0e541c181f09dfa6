/*
 * Edits the address, port and identifier read through PCLdll.tmsReadParam, writes them back with
 * tmsWriteParam, and runs PCLdll.doUpdate. Load fills the text boxes and copies the values it read
 * into gAddr, gPort and gIdentifier. Save refreshes those copies, and Update compares them with
 * the boxes to warn about unsaved edits. Update hides the edit panel, shows the waiting panel and
 * enables tmrUpdate; the tick disables the timer, calls UpdateFun once, reports the result and
 * closes the form. Closing the form by any path re-enables the parent DemoCaja form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TestPCL.Properties;

namespace TestPCL
{
    public class DoUpdate : Form
    {
        /// <summary>
        /// The parent passed to the constructor; FormClosed re-enables it, so it must not be null.
        /// </summary>
        private DemoCaja parentForm;
        private Button btnCancel;
        private Label lblAdress;
        private Label lblIdentifier;
        private Label lblPort;
        private TextBox txtAdress;
        private TextBox txtPort;
        private TextBox txtIdentifier;
        private Button btnSave;
        private Button btnUpdate;
        private Panel pnPpal;
        private Panel pnMessage;
        private Label lblWait;
        private Label lblUpdating;
        private Timer tmrUpdate;
        /// <summary>
        /// True while any box differs from the last values read or saved; a successful save clears
        /// it.
        /// </summary>
        private bool txtChanged = false;
        /// <summary>
        /// Baseline values from the last successful read or save. They stay null if the load read
        /// fails, and since TextBox.Text is never null, every comparison then counts as a change.
        /// </summary>
        private string gAddr;
        private string gPort;
        private string gIdentifier;
        /// <summary>
        /// UpdateFun writes these and tmrUpdate_Tick reads them right after; btnUpdate_Click resets
        /// both before it starts the timer.
        /// </summary>
        private bool endUpdate;
        private bool UpdateOk;
        private IContainer components = null;
        public DoUpdate(DemoCaja Parent)
        {
            InitializeComponent();
            this.parentForm = Parent;
        }
        private void DoUpdate_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.parentForm.Enabled = true;
        }
        
        private void DoUpdate_Load(object sender, EventArgs e)
        {
           
            // Each capacity matches the size passed alongside it, so the native call knows how
            // much it may write: 300 for the address, 6 for the port and 16 for the identifier.
            StringBuilder sBuilderAddr = new StringBuilder(300);
            uint addrSize = 300;
            StringBuilder sBuilderPort = new StringBuilder(6);
            uint portSize = 6;
            StringBuilder sBuilderIdentifier = new StringBuilder(16);
            uint identifierSize = 16;

            PCLdll.tms_ssl_parameter_t sslParameter = new PCLdll.tms_ssl_parameter_t();
            StringBuilder sBuilderSettleFlag = new System.Text.StringBuilder(2);

            bool retval = PCLdll.tmsReadParam(sBuilderAddr, addrSize, sBuilderPort, portSize, sBuilderIdentifier, identifierSize, sslParameter, sBuilderSettleFlag); 
            
            // On a false return the text boxes keep their designer defaults and the g fields stay
            // null.
            if (retval == true)
            {
                this.gAddr = sBuilderAddr.ToString();
                this.gPort = sBuilderPort.ToString();
                this.gIdentifier = sBuilderIdentifier.ToString();
                this.txtAdress.Text = gAddr;
                this.txtPort.Text = gPort;
                this.txtIdentifier.Text = gIdentifier;
            }
            else
            {
                MessageBox.Show("Error getting info " , "Estate Manager Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            String AppFormID = " ";
            
                bool retval = PCLdll.tmsWriteParam( this.txtAdress.Text, this.txtPort.Text,
                this.txtIdentifier.Text, "", AppFormID);
                // On success the saved text becomes the new baseline, so a later Update no longer
                // asks about unsaved changes.
                if (retval == true)
                {
                    this.txtChanged = false;
                    this.gAddr = this.txtAdress.Text;
                    this.gPort = this.txtPort.Text;
                    this.gIdentifier = this.txtIdentifier.Text;
                }
                else
                {
                    MessageBox.Show("Saving error", 
                                    "Estate Manager Error", MessageBoxButtons.OK,MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                }
         }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // All three boxes are compared with the baseline rather than flagging any edit, so
            // typing a value back to its saved form clears the flag again.
            if(this.gAddr != this.txtAdress.Text || this.gPort != this.txtPort.Text
                || this.gIdentifier != this.txtIdentifier.Text)
            {
                this.txtChanged = true;
            }
            else
            {
                this.txtChanged = false;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {

            // Defaults to Yes so the update starts without a prompt when nothing differs from the
            // baseline; answering No leaves the form as it was.
            DialogResult Respuesta = DialogResult.Yes;
            if (this.gAddr != this.txtAdress.Text || this.gPort != this.txtPort.Text
                || this.gIdentifier != this.txtIdentifier.Text)
            {
                Respuesta = MessageBox.Show("You have not saved your changes, would you continue?", 
                    "Estate Manager",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            }
            if (Respuesta == DialogResult.Yes)
            {
                this.pnMessage.Visible = true;
                this.pnPpal.Visible = false;
                this.endUpdate = false;
                this.UpdateOk = false;
                // The update call itself runs in the tick, after this handler returns, so the
                // panel swap is handled before the blocking call begins.
                this.tmrUpdate.Enabled = true;
            } 
        }
        void UpdateFun()
        {
            UInt32 updateProgress=0;

            // Success needs both a true return and progress left at 0; for example, true with
            // progress 3 counts as a failure.
            if ((PCLdll.doUpdate(ref updateProgress)) && (updateProgress == 0)) 
                this.UpdateOk = true; 
            else 
                this.UpdateOk = false;
            this.endUpdate = true;
        }

        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            // Disabled first so the update runs once per click rather than on every tick.
            this.tmrUpdate.Enabled = false;
            
            UpdateFun();
            // UpdateFun always sets endUpdate, so every tick reaches a message box and closes the
            // form.
            if (this.endUpdate)
            {
                if (this.UpdateOk)
                    MessageBox.Show("Update ended ok",
                                    "Estate Manager OK", MessageBoxButtons.OK,MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show("Update Error, please try again", 
                                    "Estate Manager Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                this.Close();
            }

        }

        private void Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace pass. Pasted text does not go through this check.
            e.Handled = !Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back;
        }
        private void IP_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.';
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

        /// <summary>
        /// pnMessage starts hidden over pnPpal, and CancelButton maps Esc to btnCancel. With
        /// ControlBox off, Cancel, Esc and a finished update are the ways this form closes.
        /// tmrUpdate has no Interval set, so it uses the Timer default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblAdress = new Label();
            this.lblIdentifier = new Label();
            this.lblPort = new Label();
            this.txtAdress = new TextBox();
            this.txtPort = new TextBox();
            this.txtIdentifier = new TextBox();
            this.btnUpdate = new Button();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.pnPpal = new Panel();
            this.pnMessage = new Panel();
            this.lblWait = new Label();
            this.lblUpdating = new Label();
            this.tmrUpdate = new Timer(this.components);
            this.pnPpal.SuspendLayout();
            this.pnMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAdress
            // 
            this.lblAdress.AutoSize = true;
            this.lblAdress.Location = new Point(38, 60);
            this.lblAdress.Margin = new Padding(2, 0, 2, 0);
            this.lblAdress.Name = "lblAdress";
            this.lblAdress.Size = new Size(42, 13);
            this.lblAdress.TabIndex = 1;
            this.lblAdress.Text = "Adress:";
            // 
            // lblIdentifier
            // 
            this.lblIdentifier.AutoSize = true;
            this.lblIdentifier.Location = new Point(38, 106);
            this.lblIdentifier.Margin = new Padding(2, 0, 2, 0);
            this.lblIdentifier.Name = "lblIdentifier";
            this.lblIdentifier.Size = new Size(50, 13);
            this.lblIdentifier.TabIndex = 2;
            this.lblIdentifier.Text = "Identifier:";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new Point(38, 83);
            this.lblPort.Margin = new Padding(2, 0, 2, 0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new Size(29, 13);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "Port:";
            // 
            // txtAdress
            // 
            this.txtAdress.Location = new Point(103, 58);
            this.txtAdress.Margin = new Padding(2);
            this.txtAdress.MaxLength = 15;
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new Size(121, 20);
            this.txtAdress.TabIndex = 4;
            this.txtAdress.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txtAdress.KeyPress += new KeyPressEventHandler(this.IP_KeyPress);
            // 
            // txtPort
            // 
            this.txtPort.Location = new Point(103, 80);
            this.txtPort.Margin = new Padding(2);
            this.txtPort.MaxLength = 6;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(121, 20);
            this.txtPort.TabIndex = 5;
            this.txtPort.TextChanged += new EventHandler(this.txt_TextChanged);
            this.txtPort.KeyPress += new KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // txtIdentifier
            // 
            this.txtIdentifier.Location = new Point(103, 103);
            this.txtIdentifier.Margin = new Padding(2);
            this.txtIdentifier.MaxLength = 15;
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new Size(121, 20);
            this.txtIdentifier.TabIndex = 6;
            this.txtIdentifier.TextChanged += new EventHandler(this.txt_TextChanged);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.SpringGreen;
            this.btnUpdate.DialogResult = DialogResult.Cancel;
            this.btnUpdate.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnUpdate.ForeColor = Color.Maroon;
            this.btnUpdate.Image = Resources.Load;
            this.btnUpdate.Location = new Point(91, 8);
            this.btnUpdate.Margin = new Padding(2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(91, 31);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = DialogResult.Cancel;
            this.btnSave.Image = Resources.Save;
            this.btnSave.Location = new Point(141, 136);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(82, 29);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = Resources.Close;
            this.btnCancel.Location = new Point(55, 136);
            this.btnCancel.Margin = new Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(82, 29);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // pnPpal
            // 
            this.pnPpal.Controls.Add(this.btnUpdate);
            this.pnPpal.Controls.Add(this.btnCancel);
            this.pnPpal.Controls.Add(this.btnSave);
            this.pnPpal.Controls.Add(this.lblAdress);
            this.pnPpal.Controls.Add(this.txtIdentifier);
            this.pnPpal.Controls.Add(this.lblIdentifier);
            this.pnPpal.Controls.Add(this.txtPort);
            this.pnPpal.Controls.Add(this.lblPort);
            this.pnPpal.Controls.Add(this.txtAdress);
            this.pnPpal.Location = new Point(2, 1);
            this.pnPpal.Margin = new Padding(2);
            this.pnPpal.Name = "pnPpal";
            this.pnPpal.Size = new Size(272, 176);
            this.pnPpal.TabIndex = 9;
            // 
            // pnMessage
            // 
            this.pnMessage.Controls.Add(this.lblWait);
            this.pnMessage.Controls.Add(this.lblUpdating);
            this.pnMessage.Location = new Point(13, 29);
            this.pnMessage.Margin = new Padding(2);
            this.pnMessage.Name = "pnMessage";
            this.pnMessage.Size = new Size(256, 109);
            this.pnMessage.TabIndex = 9;
            this.pnMessage.Visible = false;
            // 
            // lblWait
            // 
            this.lblWait.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWait.ForeColor = Color.Red;
            this.lblWait.Location = new Point(2, 56);
            this.lblWait.Margin = new Padding(2, 0, 2, 0);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new Size(251, 32);
            this.lblWait.TabIndex = 1;
            this.lblWait.Text = "Wait a moment";
            this.lblWait.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUpdating
            // 
            this.lblUpdating.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblUpdating.ForeColor = Color.Red;
            this.lblUpdating.Location = new Point(2, 20);
            this.lblUpdating.Margin = new Padding(2, 0, 2, 0);
            this.lblUpdating.Name = "lblUpdating";
            this.lblUpdating.Size = new Size(251, 32);
            this.lblUpdating.TabIndex = 0;
            this.lblUpdating.Text = "Updating...";
            this.lblUpdating.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Tick += new EventHandler(this.tmrUpdate_Tick);
            // 
            // DoUpdate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(274, 176);
            this.ControlBox = false;
            this.Controls.Add(this.pnPpal);
            this.Controls.Add(this.pnMessage);
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DoUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DoUpdate";
            this.TopMost = true;
            this.FormClosed += new FormClosedEventHandler(this.DoUpdate_FormClosed);
            this.Load += new EventHandler(this.DoUpdate_Load);
            this.pnPpal.ResumeLayout(false);
            this.pnPpal.PerformLayout();
            this.pnMessage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

   
}
