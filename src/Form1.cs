/*
 * Drives PCLdll calls from buttons: starting and stopping the service, reading the full serial
 * number, running an update and reading terminal parameters. A one-second timer polls serverStatus
 * into the status label. Each handler makes its native call directly on the UI thread and maps the
 * boolean result to label or text box text. Another button builds a fixed TransactionInfo XML
 * document and shows its text in two boxes. The handlers share no state beyond the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace TestPCL
{
    public class Form1 : Form
    {
        private Button btnConnect;
        private Label lblEstado;
        private Button btmDisConnect;
        private Button btnFullSerialNumber;
        private TextBox txtFullSerialNumber;
        private Button btmStatus;
        private Timer trmStatus;
        private Button btnUpdate;
        private Button btnCaja;
        private Button button1;
        private TextBox textBox1;
        private RichTextBox richTextBox1;
        private Button button2;

        private IContainer components = null;



        public Form1()
        {
            InitializeComponent();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
             PCLdll.startPclService();
             this.trmStatus.Enabled = true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void btnFullSerialNumber_Click(object sender, EventArgs e)
        {
            // Capacity 26 matches the size passed, which bounds what the call may write; on a
            // false return the box shows Error instead.
            System.Text.StringBuilder strSerialNumber = new System.Text.StringBuilder(26);
            uint nlSerialNumber = 26;
            bool ret = PCLdll.getFullSerialNumber(strSerialNumber, nlSerialNumber);
            if (ret == true)
            {
                this.txtFullSerialNumber.Text = strSerialNumber.ToString();
            }
            else
            {
                this.txtFullSerialNumber.Text = "Error";
            }

                

        }

        private void btmDisConnect_Click(object sender, EventArgs e)
        {
            // trmStatus keeps polling after this call, so the label follows whatever serverStatus
            // reports next.
            PCLdll.stopPclService();
        }

        private void btmStatus_Click(object sender, EventArgs e)
        {

            
            // Only the boolean decides the label; the status text written to the builder is not
            // displayed, and no size is passed with it.
            System.Text.StringBuilder strPclStatus= new System.Text.StringBuilder();
            strPclStatus.Append(" ");

               bool ret = PCLdll.serverStatus(strPclStatus);
            if (ret)
                this.lblEstado.Text = "Conectado";
            else
                this.lblEstado.Text = "Desconectado";
            
        }

        private void trmStatus_Tick(object sender, EventArgs e)
        {

            System.Text.StringBuilder strPclStatus = new System.Text.StringBuilder();

            // Runs every 1000 ms from form start, so the label can change without any button
            // press.
            bool ret = PCLdll.serverStatus(strPclStatus);
            if (ret)
                this.lblEstado.Text = "Conectado";
            else
                this.lblEstado.Text = "Desconectado";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            uint pupdateProgress = 0;
            // Blocks the UI thread until doUpdate returns. Only its boolean drives the label, and
            // the progress value is not checked, unlike DoUpdate.UpdateFun, which also requires it
            // to be 0.
            bool ret = PCLdll.doUpdate(ref pupdateProgress);
            if (ret)
                this.lblEstado.Text = "Conectado";
            else
                this.lblEstado.Text = "Desconectado";

        }

        private void btnCaja_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder sBuilderAddr  = new System.Text.StringBuilder(300);
            uint addrSize = 300;
            System.Text.StringBuilder sBuilderPort = new System.Text.StringBuilder(6);
            uint portSize = 6;
            // Same call as in DoUpdate's load handler, but with an 11-character identifier buffer
            // and size instead of 16; neither the return value nor the buffers are shown anywhere.
            System.Text.StringBuilder sBuilderIdentifier = new System.Text.StringBuilder(11);
            uint identifierSize = 11;

            PCLdll.tms_ssl_parameter_t sslParameter = new PCLdll.tms_ssl_parameter_t();
            StringBuilder sBuilderSettleFlag = new System.Text.StringBuilder(2);
            PCLdll.tmsReadParam(sBuilderAddr, addrSize, sBuilderPort, portSize, sBuilderIdentifier, identifierSize, sslParameter, sBuilderSettleFlag); 

        }

        private void button1_Click(object sender, EventArgs e)
        {
            XDocument xDoc = new XDocument();

            // Add the declaration
            xDoc.Declaration = new XDeclaration("1.0", "utf-8", "yes");

            xDoc.Add(new XComment("Lista de Alumnos"));

            // An XDocument accepts one root element; each following Element call finds this root
            // and appends a child, in order.
            xDoc.Add(new XElement("TransactionInfo"));

            xDoc.Element("TransactionInfo").Add(new XElement("OperationType", "Sale"));

            xDoc.Element("TransactionInfo").Add(new XElement("Date", "20120420"));

            xDoc.Element("TransactionInfo").Add(new XElement("Time", "182155"));

            xDoc.Element("TransactionInfo").Add(new XElement("TransactionID", "12345"));

            xDoc.Element("TransactionInfo").Add(new XElement("TotalAmount", "10.00"));

            xDoc.Element("TransactionInfo").Add(new XElement("BaseAmount", "9.00"));

            xDoc.Element("TransactionInfo").Add(new XElement("TipAmount", "1.00"));

            xDoc.Element("TransactionInfo").Add(new XElement("InvoiceNumber", "AEW-00001"));

            xDoc.Element("TransactionInfo").Add(new XElement("IdExternalDevice", "3C07541F3DB9"));

            StringBuilder sBuilderXML = new StringBuilder();
            // XDocument.ToString omits the declaration, so it is written as its own first line
            // before the indented document.
            sBuilderXML.AppendLine(xDoc.Declaration.ToString());
            sBuilderXML.AppendLine(xDoc.ToString(SaveOptions.None));

            // Both boxes get the same text, with lines separated by AppendLine's newline.
            this.textBox1.Text = sBuilderXML.ToString();
            this.richTextBox1.Text = sBuilderXML.ToString();

        }

        private void button2_Click(object sender, EventArgs e)
        {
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
        /// trmStatus is enabled here with a 1000 ms interval, so status polling starts with the
        /// form, before Connect is pressed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnConnect = new Button();
            this.lblEstado = new Label();
            this.btmDisConnect = new Button();
            this.btnFullSerialNumber = new Button();
            this.txtFullSerialNumber = new TextBox();
            this.btmStatus = new Button();
            this.trmStatus = new Timer(this.components);
            this.btnUpdate = new Button();
            this.btnCaja = new Button();
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.richTextBox1 = new RichTextBox();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new Point(28, 67);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new Size(108, 23);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connectar";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new Point(25, 24);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new Size(99, 17);
            this.lblEstado.TabIndex = 1;
            this.lblEstado.Text = "Desconectado";
            // 
            // btmDisConnect
            // 
            this.btmDisConnect.Location = new Point(154, 67);
            this.btmDisConnect.Name = "btmDisConnect";
            this.btmDisConnect.Size = new Size(121, 23);
            this.btmDisConnect.TabIndex = 2;
            this.btmDisConnect.Text = "Desconectar";
            this.btmDisConnect.UseVisualStyleBackColor = true;
            this.btmDisConnect.Click += new EventHandler(this.btmDisConnect_Click);
            // 
            // btnFullSerialNumber
            // 
            this.btnFullSerialNumber.Location = new Point(28, 122);
            this.btnFullSerialNumber.Name = "btnFullSerialNumber";
            this.btnFullSerialNumber.Size = new Size(163, 26);
            this.btnFullSerialNumber.TabIndex = 3;
            this.btnFullSerialNumber.Text = "Numero Serial";
            this.btnFullSerialNumber.UseVisualStyleBackColor = true;
            this.btnFullSerialNumber.Click += new EventHandler(this.btnFullSerialNumber_Click);
            // 
            // txtFullSerialNumber
            // 
            this.txtFullSerialNumber.Location = new Point(24, 164);
            this.txtFullSerialNumber.Name = "txtFullSerialNumber";
            this.txtFullSerialNumber.Size = new Size(337, 22);
            this.txtFullSerialNumber.TabIndex = 4;
            // 
            // btmStatus
            // 
            this.btmStatus.Location = new Point(290, 67);
            this.btmStatus.Name = "btmStatus";
            this.btmStatus.Size = new Size(163, 23);
            this.btmStatus.TabIndex = 5;
            this.btmStatus.Text = "Estado";
            this.btmStatus.UseVisualStyleBackColor = true;
            this.btmStatus.Click += new EventHandler(this.btmStatus_Click);
            // 
            // trmStatus
            // 
            this.trmStatus.Enabled = true;
            this.trmStatus.Interval = 1000;
            this.trmStatus.Tick += new EventHandler(this.trmStatus_Tick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new Point(24, 206);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(75, 23);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnCaja
            // 
            this.btnCaja.Location = new Point(464, 206);
            this.btnCaja.Name = "btnCaja";
            this.btnCaja.Size = new Size(75, 23);
            this.btnCaja.TabIndex = 7;
            this.btnCaja.Text = "Abrir Caja";
            this.btnCaja.UseVisualStyleBackColor = true;
            this.btnCaja.Click += new EventHandler(this.btnCaja_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(12, 302);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(115, 274);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(407, 118);
            this.textBox1.TabIndex = 9;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new Point(386, 104);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(180, 96);
            this.richTextBox1.TabIndex = 10;
            this.richTextBox1.Text = "";
            // 
            // button2
            // 
            this.button2.Location = new Point(189, 206);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(578, 413);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCaja);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btmStatus);
            this.Controls.Add(this.txtFullSerialNumber);
            this.Controls.Add(this.btnFullSerialNumber);
            this.Controls.Add(this.btmDisConnect);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.btnConnect);
            this.Name = "Form1";
            this.Text = "4";
            this.Load += new EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
