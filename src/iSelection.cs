/*
 * Lists the terminals reported by the service and lets the user activate one. On load, the names
 * come from getTerminalList through a 1024-character buffer. The text is split on newlines with
 * empty entries dropped, and the first name is preselected. Apply activates the selected name and,
 * only if that succeeds, asks the owning DemoCaja to reconnect and then closes. A failed
 * activation leaves the dialog open so another name can be tried.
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
    /// Dialog that lists the terminals the service knows and activates the chosen one. The owner
    /// then reconnects, so its status timer reads the new terminal's numbers.
    /// </summary>
    public class iSelection : Form
    {
        /// <summary>
        /// Set from the constructor argument. It must be the DemoCaja window, because Apply calls
        /// its reconnect.
        /// </summary>
        private DemoCaja parentForm;
        private Label lblTerminals;
        private ListBox lstTerminals;
        private Button btnApply;
        private Button btnCancel;
        private IContainer components = null;
        public iSelection(DemoCaja Parent)
        {
            InitializeComponent();
            this.parentForm = Parent;
        }

        private void iSelection_Load(object sender, EventArgs e)
        {
            StringBuilder sBuilderList = new StringBuilder(1024);
            if (PCLdll.getTerminalList(sBuilderList, 1024))
            {
                // RemoveEmptyEntries drops the empty piece after a trailing newline or a blank
                // line, so "T1\nT2\n" yields two items, not three.
                this.lstTerminals.Items.AddRange(sBuilderList.ToString().Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
                if (this.lstTerminals.Items.Count > 0)
                    this.lstTerminals.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("No se encontraron terminales", "Seleccionar Terminal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // With an empty list SelectedItem is null. Apply, also reachable through Enter as the
            // AcceptButton, then does nothing.
            if (this.lstTerminals.SelectedItem == null)
                return;
            if (PCLdll.activateTerminal(this.lstTerminals.SelectedItem.ToString()))
            {
                // Runs only after activation succeeds, so a failed activation leaves the owner's
                // connection as it was.
                this.parentForm.reconnect();
                this.Close();
            }
            else
            {
                MessageBox.Show("No se pudo activar la terminal", "Seleccionar Terminal", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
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
            this.lblTerminals = new Label();
            this.lstTerminals = new ListBox();
            this.btnApply = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblTerminals
            // 
            this.lblTerminals.AutoSize = true;
            this.lblTerminals.Location = new Point(12, 9);
            this.lblTerminals.Name = "lblTerminals";
            this.lblTerminals.Size = new Size(58, 13);
            this.lblTerminals.TabIndex = 0;
            this.lblTerminals.Text = "Terminales:";
            // 
            // lstTerminals
            // 
            this.lstTerminals.Location = new Point(12, 27);
            this.lstTerminals.Name = "lstTerminals";
            this.lstTerminals.Size = new Size(206, 95);
            this.lstTerminals.TabIndex = 1;
            // 
            // btnApply
            // 
            this.btnApply.Image = Resources.Apply;
            this.btnApply.Location = new Point(118, 132);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(100, 29);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Aplicar";
            this.btnApply.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Resources.Close;
            this.btnCancel.Location = new Point(12, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 29);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // iSelection
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(230, 173);
            this.Controls.Add(this.lblTerminals);
            this.Controls.Add(this.lstTerminals);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "iSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Seleccionar Terminal";
            this.Load += new EventHandler(this.iSelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
