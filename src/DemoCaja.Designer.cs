namespace TestPCL
{
    partial class DemoCaja
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblData_OperationType;
        private System.Windows.Forms.Label lblData_Date;
        private System.Windows.Forms.ComboBox ctrlData_OperationType;
        private System.Windows.Forms.RichTextBox rtbXML;
        private System.Windows.Forms.Label lblData_Time;
        private System.Windows.Forms.Label lblData_TransactionID;
        private System.Windows.Forms.TextBox ctrlData_TransactionID;
        private System.Windows.Forms.Label lblData_TotalAmount;
        private System.Windows.Forms.TextBox ctrlData_TotalAmount;
        private System.Windows.Forms.TextBox ctrlData_IdExternalDevice;
        private System.Windows.Forms.Label lblData_IdExternalDevice;
        private System.Windows.Forms.Label lblData_TipAmount;
        private System.Windows.Forms.TextBox ctrlData_TipAmount;
        private System.Windows.Forms.Label lblData_Tax1Amount;
        private System.Windows.Forms.TextBox ctrlData_Tax1Amount;
        private System.Windows.Forms.Label lblData_Tax2Amount;
        private System.Windows.Forms.TextBox ctrlData_Tax2Amount;
        private System.Windows.Forms.Label lblData_AdditionalAmount;
        private System.Windows.Forms.TextBox ctrlData_AdditionalAmount;
        private System.Windows.Forms.Label lblData_InvoiceNumber;
        private System.Windows.Forms.TextBox ctrlData_InvoiceNumber;
        private System.Windows.Forms.Label lblData_CashierNumber;
        private System.Windows.Forms.TextBox ctrlData_CashierNumber;
        private System.Windows.Forms.MaskedTextBox ctrlData_Date;
        private System.Windows.Forms.MaskedTextBox ctrlData_Time;
        private System.Windows.Forms.TextBox mask_TotalAmount;
        private System.Windows.Forms.TextBox mask_TipAmount;
        private System.Windows.Forms.TextBox mask_Tax1Amount;
        private System.Windows.Forms.TextBox mask_Tax2Amount;
        private System.Windows.Forms.TextBox mask_AdditionalAmount;
        private System.Windows.Forms.Timer tmrStatus;
        private System.Windows.Forms.Label lblDisconnected;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.RichTextBox rtbResponse;
        private System.Windows.Forms.Timer tmrDoTrans;
        private System.Windows.Forms.TextBox txtProductNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblProductNumber;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Timer tmrTime;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblBattery;
        private System.Windows.Forms.Button btnSendToSocket;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.RichTextBox rtbTerminalMessage;
        private System.Windows.Forms.Label lblTerminalMessage;
        private System.Windows.Forms.Button btnClearMessage;
        private System.Windows.Forms.Button btnSendMessage;
        private System.Windows.Forms.TextBox txtSendMessage;
        private System.Windows.Forms.CheckBox chkAutoUpdateBuff;
        private System.Windows.Forms.ComboBox ctrlData_Franquicia;
        private System.Windows.Forms.ComboBox ctrlData_NumCheques;
        private System.Windows.Forms.ComboBox ctrlData_TipoDocumento;
        private System.Windows.Forms.Label lblData_Franquicia;
        private System.Windows.Forms.Label lblData_NumCheques;
        private System.Windows.Forms.Label lblData_TipoDocumento;
        private System.Windows.Forms.Label lblData_NumDocumento;
        private System.Windows.Forms.TextBox ctrlData_NumDocumento;
        private System.Windows.Forms.Label lblData_NumTelefono;
        private System.Windows.Forms.TextBox ctrlData_NumTelefono;
        private System.Windows.Forms.Label lblData_CodBanco;
        private System.Windows.Forms.TextBox ctrlData_CodBanco;
        private System.Windows.Forms.Label lblData_NumCuenta;
        private System.Windows.Forms.TextBox ctrlData_NumCuenta;
        private System.Windows.Forms.Label lblData_NumCheque;
        private System.Windows.Forms.TextBox ctrlData_NumCheque;
        private System.Windows.Forms.Label lblData_VrCheque1;
        private System.Windows.Forms.Label lblData_VrCheque2;
        private System.Windows.Forms.Label lblData_VrCheque3;
        private System.Windows.Forms.Label lblData_VrCheque4;
        private System.Windows.Forms.Label lblData_VrCheque5;
        private System.Windows.Forms.TextBox mask_VrCheque1;
        private System.Windows.Forms.TextBox ctrlData_VrCheque1;
        private System.Windows.Forms.TextBox mask_VrCheque2;
        private System.Windows.Forms.TextBox ctrlData_VrCheque2;
        private System.Windows.Forms.TextBox mask_VrCheque3;
        private System.Windows.Forms.TextBox ctrlData_VrCheque3;
        private System.Windows.Forms.TextBox mask_VrCheque4;
        private System.Windows.Forms.TextBox ctrlData_VrCheque4;
        private System.Windows.Forms.TextBox mask_VrCheque5;
        private System.Windows.Forms.TextBox ctrlData_VrCheque5;
        private System.Windows.Forms.TextBox mask_VrCheque6;
        private System.Windows.Forms.TextBox ctrlData_VrCheque6;
        private System.Windows.Forms.Label lblData_VrCheque6;
        private System.Windows.Forms.Label lblData_VtoCheque1;
        private System.Windows.Forms.TextBox ctrlData_VtoCheque1;
        private System.Windows.Forms.Label lblData_VtoCheque2;
        private System.Windows.Forms.TextBox ctrlData_VtoCheque2;
        private System.Windows.Forms.Label lblData_VtoCheque3;
        private System.Windows.Forms.TextBox ctrlData_VtoCheque3;
        private System.Windows.Forms.Label lblData_VtoCheque4;
        private System.Windows.Forms.TextBox ctrlData_VtoCheque4;
        private System.Windows.Forms.Label lblData_VtoCheque5;
        private System.Windows.Forms.TextBox ctrlData_VtoCheque5;
        private System.Windows.Forms.Label lblData_VtoCheque6;
        private System.Windows.Forms.TextBox ctrlData_VtoCheque6;
        private System.Windows.Forms.ComboBox ctrlData_TipoCuenta;
        private System.Windows.Forms.Label lblData_TipoCuenta;
        private System.Windows.Forms.Label lblData_NumCelular;
        private System.Windows.Forms.TextBox ctrlData_NumCelular;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnDeco;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox rtbPrinter;
        private System.Windows.Forms.Label lblPrint;
        private System.Windows.Forms.ComboBox ctrlData_TipoPS;
        private System.Windows.Forms.Label lblData_TipoPS;
        private System.Windows.Forms.ComboBox ctrlData_CarpturaTarj;
        private System.Windows.Forms.Label lblData_CarpturaTarj;
        private System.Windows.Forms.ComboBox ctrlData_DiferidoVN;
        private System.Windows.Forms.Label lblData_DiferidoVN;
        private System.Windows.Forms.Label lblData_NumCuotas;
        private System.Windows.Forms.TextBox ctrlData_NumCuotas;
        private System.Windows.Forms.Label lblData_Empresa;
        private System.Windows.Forms.TextBox ctrlData_Empresa;
        private System.Windows.Forms.Label lblData_Funcion;
        private System.Windows.Forms.TextBox ctrlData_Funcion;
        private System.Windows.Forms.Label lblData_Field1;
        private System.Windows.Forms.TextBox ctrlData_Field1;
        private System.Windows.Forms.Label lblData_Field2;
        private System.Windows.Forms.TextBox ctrlData_Field2;
        private System.Windows.Forms.Label lblData_Field3;
        private System.Windows.Forms.TextBox ctrlData_Field3;
        private System.Windows.Forms.Label lblData_Field4;
        private System.Windows.Forms.TextBox ctrlData_Field4;
        private System.Windows.Forms.Label lblData_Field5;
        private System.Windows.Forms.TextBox ctrlData_Field5;
        private System.Windows.Forms.Label lblData_Field6;
        private System.Windows.Forms.TextBox ctrlData_Field6;
        private System.Windows.Forms.Label lblData_Field7;
        private System.Windows.Forms.TextBox ctrlData_Field7;
        private System.Windows.Forms.Label lblData_Field8;
        private System.Windows.Forms.TextBox ctrlData_Field8;
        private System.Windows.Forms.Label lblData_Field9;
        private System.Windows.Forms.TextBox ctrlData_Field9;
        private System.Windows.Forms.Label lblData_Field10;
        private System.Windows.Forms.TextBox ctrlData_Field10;
        private System.Windows.Forms.Label lblData_Field11;
        private System.Windows.Forms.TextBox ctrlData_Field11;
        private System.Windows.Forms.Label lblData_Field12;
        private System.Windows.Forms.TextBox ctrlData_Field12;
        private System.Windows.Forms.Label lblData_Field13;
        private System.Windows.Forms.TextBox ctrlData_Field13;
        private System.Windows.Forms.Label lblData_Field14;
        private System.Windows.Forms.TextBox ctrlData_Field14;
        private System.Windows.Forms.Label lblData_Field15;
        private System.Windows.Forms.TextBox ctrlData_Field15;
        private System.Windows.Forms.Label lblData_CrtMask;
        private System.Windows.Forms.TextBox ctrlData_CrtMask;
        private System.Windows.Forms.ComboBox ctrlData_ReportType;
        private System.Windows.Forms.Label lblData_ReportType;
        private System.Windows.Forms.ComboBox ctrlData_IntegrateServiceType;
        private System.Windows.Forms.Label lblData_IntegrateServiceType;
        private System.Windows.Forms.Button btnTools;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.CheckBox chkDebugEnable;
        private System.Windows.Forms.Label lblResultDoTran;
        private System.Windows.Forms.Label lblData_Wallet;
        private System.Windows.Forms.TextBox ctrlData_Wallet;
        private System.Windows.Forms.TextBox ctrlData_AdditionalData;
        private System.Windows.Forms.TextBox ctrlData_Private;
        private System.Windows.Forms.TextBox ctrlData_Articles;
        private System.Windows.Forms.Label lblData_AdditionalData;
        private System.Windows.Forms.Label lblData_Private;
        private System.Windows.Forms.Label lblData_Articles;
        private System.Windows.Forms.Label lblData_EWK;
        private System.Windows.Forms.TextBox ctrlData_EWK;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemoCaja));
            this.lblData_OperationType = new System.Windows.Forms.Label();
            this.lblData_Date = new System.Windows.Forms.Label();
            this.ctrlData_OperationType = new System.Windows.Forms.ComboBox();
            this.rtbXML = new System.Windows.Forms.RichTextBox();
            this.lblData_Time = new System.Windows.Forms.Label();
            this.lblData_TransactionID = new System.Windows.Forms.Label();
            this.ctrlData_TransactionID = new System.Windows.Forms.TextBox();
            this.lblData_TotalAmount = new System.Windows.Forms.Label();
            this.ctrlData_TotalAmount = new System.Windows.Forms.TextBox();
            this.ctrlData_IdExternalDevice = new System.Windows.Forms.TextBox();
            this.lblData_IdExternalDevice = new System.Windows.Forms.Label();
            this.lblData_TipAmount = new System.Windows.Forms.Label();
            this.ctrlData_TipAmount = new System.Windows.Forms.TextBox();
            this.lblData_Tax1Amount = new System.Windows.Forms.Label();
            this.ctrlData_Tax1Amount = new System.Windows.Forms.TextBox();
            this.lblData_Tax2Amount = new System.Windows.Forms.Label();
            this.ctrlData_Tax2Amount = new System.Windows.Forms.TextBox();
            this.lblData_AdditionalAmount = new System.Windows.Forms.Label();
            this.ctrlData_AdditionalAmount = new System.Windows.Forms.TextBox();
            this.lblData_InvoiceNumber = new System.Windows.Forms.Label();
            this.ctrlData_InvoiceNumber = new System.Windows.Forms.TextBox();
            this.lblData_CashierNumber = new System.Windows.Forms.Label();
            this.ctrlData_CashierNumber = new System.Windows.Forms.TextBox();
            this.ctrlData_Date = new System.Windows.Forms.MaskedTextBox();
            this.ctrlData_Time = new System.Windows.Forms.MaskedTextBox();
            this.mask_TotalAmount = new System.Windows.Forms.TextBox();
            this.mask_TipAmount = new System.Windows.Forms.TextBox();
            this.mask_Tax1Amount = new System.Windows.Forms.TextBox();
            this.mask_Tax2Amount = new System.Windows.Forms.TextBox();
            this.mask_AdditionalAmount = new System.Windows.Forms.TextBox();
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.lblDisconnected = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.rtbResponse = new System.Windows.Forms.RichTextBox();
            this.tmrDoTrans = new System.Windows.Forms.Timer(this.components);
            this.txtProductNumber = new System.Windows.Forms.TextBox();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblProductNumber = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.tmrTime = new System.Windows.Forms.Timer(this.components);
            this.btnClear = new System.Windows.Forms.Button();
            this.lblBattery = new System.Windows.Forms.Label();
            this.btnSendToSocket = new System.Windows.Forms.Button();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.rtbTerminalMessage = new System.Windows.Forms.RichTextBox();
            this.lblTerminalMessage = new System.Windows.Forms.Label();
            this.btnClearMessage = new System.Windows.Forms.Button();
            this.btnSendMessage = new System.Windows.Forms.Button();
            this.txtSendMessage = new System.Windows.Forms.TextBox();
            this.chkAutoUpdateBuff = new System.Windows.Forms.CheckBox();
            this.ctrlData_Franquicia = new System.Windows.Forms.ComboBox();
            this.lblData_Franquicia = new System.Windows.Forms.Label();
            this.ctrlData_NumCheques = new System.Windows.Forms.ComboBox();
            this.lblData_NumCheques = new System.Windows.Forms.Label();
            this.ctrlData_TipoDocumento = new System.Windows.Forms.ComboBox();
            this.lblData_TipoDocumento = new System.Windows.Forms.Label();
            this.lblData_NumDocumento = new System.Windows.Forms.Label();
            this.ctrlData_NumDocumento = new System.Windows.Forms.TextBox();
            this.lblData_NumTelefono = new System.Windows.Forms.Label();
            this.ctrlData_NumTelefono = new System.Windows.Forms.TextBox();
            this.lblData_CodBanco = new System.Windows.Forms.Label();
            this.ctrlData_CodBanco = new System.Windows.Forms.TextBox();
            this.lblData_NumCuenta = new System.Windows.Forms.Label();
            this.ctrlData_NumCuenta = new System.Windows.Forms.TextBox();
            this.lblData_NumCheque = new System.Windows.Forms.Label();
            this.ctrlData_NumCheque = new System.Windows.Forms.TextBox();
            this.lblData_VrCheque1 = new System.Windows.Forms.Label();
            this.lblData_VrCheque2 = new System.Windows.Forms.Label();
            this.lblData_VrCheque3 = new System.Windows.Forms.Label();
            this.lblData_VrCheque4 = new System.Windows.Forms.Label();
            this.lblData_VrCheque5 = new System.Windows.Forms.Label();
            this.mask_VrCheque1 = new System.Windows.Forms.TextBox();
            this.ctrlData_VrCheque1 = new System.Windows.Forms.TextBox();
            this.mask_VrCheque2 = new System.Windows.Forms.TextBox();
            this.ctrlData_VrCheque2 = new System.Windows.Forms.TextBox();
            this.mask_VrCheque3 = new System.Windows.Forms.TextBox();
            this.ctrlData_VrCheque3 = new System.Windows.Forms.TextBox();
            this.mask_VrCheque4 = new System.Windows.Forms.TextBox();
            this.ctrlData_VrCheque4 = new System.Windows.Forms.TextBox();
            this.mask_VrCheque5 = new System.Windows.Forms.TextBox();
            this.ctrlData_VrCheque5 = new System.Windows.Forms.TextBox();
            this.mask_VrCheque6 = new System.Windows.Forms.TextBox();
            this.ctrlData_VrCheque6 = new System.Windows.Forms.TextBox();
            this.lblData_VrCheque6 = new System.Windows.Forms.Label();
            this.lblData_VtoCheque1 = new System.Windows.Forms.Label();
            this.ctrlData_VtoCheque1 = new System.Windows.Forms.TextBox();
            this.lblData_VtoCheque2 = new System.Windows.Forms.Label();
            this.ctrlData_VtoCheque2 = new System.Windows.Forms.TextBox();
            this.lblData_VtoCheque3 = new System.Windows.Forms.Label();
            this.ctrlData_VtoCheque3 = new System.Windows.Forms.TextBox();
            this.lblData_VtoCheque4 = new System.Windows.Forms.Label();
            this.ctrlData_VtoCheque4 = new System.Windows.Forms.TextBox();
            this.lblData_VtoCheque5 = new System.Windows.Forms.Label();
            this.ctrlData_VtoCheque5 = new System.Windows.Forms.TextBox();
            this.lblData_VtoCheque6 = new System.Windows.Forms.Label();
            this.ctrlData_VtoCheque6 = new System.Windows.Forms.TextBox();
            this.ctrlData_TipoCuenta = new System.Windows.Forms.ComboBox();
            this.lblData_TipoCuenta = new System.Windows.Forms.Label();
            this.lblData_NumCelular = new System.Windows.Forms.Label();
            this.ctrlData_NumCelular = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.rtbPrinter = new System.Windows.Forms.RichTextBox();
            this.lblPrint = new System.Windows.Forms.Label();
            this.ctrlData_TipoPS = new System.Windows.Forms.ComboBox();
            this.lblData_TipoPS = new System.Windows.Forms.Label();
            this.ctrlData_CarpturaTarj = new System.Windows.Forms.ComboBox();
            this.lblData_CarpturaTarj = new System.Windows.Forms.Label();
            this.ctrlData_DiferidoVN = new System.Windows.Forms.ComboBox();
            this.lblData_DiferidoVN = new System.Windows.Forms.Label();
            this.lblData_NumCuotas = new System.Windows.Forms.Label();
            this.ctrlData_NumCuotas = new System.Windows.Forms.TextBox();
            this.lblData_Empresa = new System.Windows.Forms.Label();
            this.ctrlData_Empresa = new System.Windows.Forms.TextBox();
            this.lblData_Funcion = new System.Windows.Forms.Label();
            this.ctrlData_Funcion = new System.Windows.Forms.TextBox();
            this.lblData_Field1 = new System.Windows.Forms.Label();
            this.ctrlData_Field1 = new System.Windows.Forms.TextBox();
            this.lblData_Field2 = new System.Windows.Forms.Label();
            this.ctrlData_Field2 = new System.Windows.Forms.TextBox();
            this.lblData_Field3 = new System.Windows.Forms.Label();
            this.ctrlData_Field3 = new System.Windows.Forms.TextBox();
            this.lblData_Field4 = new System.Windows.Forms.Label();
            this.ctrlData_Field4 = new System.Windows.Forms.TextBox();
            this.lblData_Field5 = new System.Windows.Forms.Label();
            this.ctrlData_Field5 = new System.Windows.Forms.TextBox();
            this.lblData_Field6 = new System.Windows.Forms.Label();
            this.ctrlData_Field6 = new System.Windows.Forms.TextBox();
            this.lblData_Field7 = new System.Windows.Forms.Label();
            this.ctrlData_Field7 = new System.Windows.Forms.TextBox();
            this.lblData_Field8 = new System.Windows.Forms.Label();
            this.ctrlData_Field8 = new System.Windows.Forms.TextBox();
            this.lblData_Field9 = new System.Windows.Forms.Label();
            this.ctrlData_Field9 = new System.Windows.Forms.TextBox();
            this.lblData_Field10 = new System.Windows.Forms.Label();
            this.ctrlData_Field10 = new System.Windows.Forms.TextBox();
            this.lblData_Field11 = new System.Windows.Forms.Label();
            this.ctrlData_Field11 = new System.Windows.Forms.TextBox();
            this.lblData_Field12 = new System.Windows.Forms.Label();
            this.ctrlData_Field12 = new System.Windows.Forms.TextBox();
            this.lblData_Field13 = new System.Windows.Forms.Label();
            this.ctrlData_Field13 = new System.Windows.Forms.TextBox();
            this.lblData_Field14 = new System.Windows.Forms.Label();
            this.ctrlData_Field14 = new System.Windows.Forms.TextBox();
            this.lblData_Field15 = new System.Windows.Forms.Label();
            this.ctrlData_Field15 = new System.Windows.Forms.TextBox();
            this.lblData_CrtMask = new System.Windows.Forms.Label();
            this.ctrlData_CrtMask = new System.Windows.Forms.TextBox();
            this.ctrlData_ReportType = new System.Windows.Forms.ComboBox();
            this.lblData_ReportType = new System.Windows.Forms.Label();
            this.ctrlData_IntegrateServiceType = new System.Windows.Forms.ComboBox();
            this.lblData_IntegrateServiceType = new System.Windows.Forms.Label();
            this.btnTools = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnDeco = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.chkDebugEnable = new System.Windows.Forms.CheckBox();
            this.lblResultDoTran = new System.Windows.Forms.Label();
            this.lblData_Wallet = new System.Windows.Forms.Label();
            this.ctrlData_Wallet = new System.Windows.Forms.TextBox();
            this.ctrlData_AdditionalData = new System.Windows.Forms.TextBox();
            this.ctrlData_Private = new System.Windows.Forms.TextBox();
            this.ctrlData_Articles = new System.Windows.Forms.TextBox();
            this.lblData_AdditionalData = new System.Windows.Forms.Label();
            this.lblData_Private = new System.Windows.Forms.Label();
            this.lblData_Articles = new System.Windows.Forms.Label();
            this.lblData_EWK = new System.Windows.Forms.Label();
            this.ctrlData_EWK = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblData_OperationType
            // 
            this.lblData_OperationType.AutoSize = true;
            this.lblData_OperationType.Location = new System.Drawing.Point(8, 168);
            this.lblData_OperationType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_OperationType.Name = "lblData_OperationType";
            this.lblData_OperationType.Size = new System.Drawing.Size(108, 13);
            this.lblData_OperationType.TabIndex = 100;
            this.lblData_OperationType.Text = "Tipo de Transacción:";
            // 
            // lblData_Date
            // 
            this.lblData_Date.AutoSize = true;
            this.lblData_Date.Location = new System.Drawing.Point(8, 127);
            this.lblData_Date.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Date.Name = "lblData_Date";
            this.lblData_Date.Size = new System.Drawing.Size(40, 13);
            this.lblData_Date.TabIndex = 101;
            this.lblData_Date.Text = "Fecha:";
            // 
            // ctrlData_OperationType
            // 
            this.ctrlData_OperationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_OperationType.FormattingEnabled = true;
            this.ctrlData_OperationType.Items.AddRange(new object[] {
            "Compra",
            "Anulación",
            "Inicialización",
            "EchoTest",
            "Duplicado",
            "Cierre",
            "Reportes",
            "POS Servicios Integrados",
            "Wallet QR",
            "Obtener PAN",
            "On US Venta",
            "On Us Nota Credito",
            "On Us Abono",
            "On Us Anulación Abono",
            "On Us EFEX",
            "On Us Anulación EFEX"});
            this.ctrlData_OperationType.Location = new System.Drawing.Point(141, 168);
            this.ctrlData_OperationType.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_OperationType.Name = "ctrlData_OperationType";
            this.ctrlData_OperationType.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_OperationType.TabIndex = 0;
            this.ctrlData_OperationType.SelectedIndexChanged += new System.EventHandler(this.ctrlData_OperationType_SelectedIndexChanged);
            // 
            // rtbXML
            // 
            this.rtbXML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rtbXML.Location = new System.Drawing.Point(286, 87);
            this.rtbXML.Margin = new System.Windows.Forms.Padding(2);
            this.rtbXML.Name = "rtbXML";
            this.rtbXML.Size = new System.Drawing.Size(396, 301);
            this.rtbXML.TabIndex = 30;
            this.rtbXML.Text = "";
            // 
            // lblData_Time
            // 
            this.lblData_Time.AutoSize = true;
            this.lblData_Time.Location = new System.Drawing.Point(8, 147);
            this.lblData_Time.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Time.Name = "lblData_Time";
            this.lblData_Time.Size = new System.Drawing.Size(33, 13);
            this.lblData_Time.TabIndex = 103;
            this.lblData_Time.Text = "Hora:";
            // 
            // lblData_TransactionID
            // 
            this.lblData_TransactionID.AutoSize = true;
            this.lblData_TransactionID.Location = new System.Drawing.Point(8, 106);
            this.lblData_TransactionID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_TransactionID.Name = "lblData_TransactionID";
            this.lblData_TransactionID.Size = new System.Drawing.Size(83, 13);
            this.lblData_TransactionID.TabIndex = 105;
            this.lblData_TransactionID.Text = "Transacción ID:";
            // 
            // ctrlData_TransactionID
            // 
            this.ctrlData_TransactionID.Location = new System.Drawing.Point(141, 106);
            this.ctrlData_TransactionID.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_TransactionID.Name = "ctrlData_TransactionID";
            this.ctrlData_TransactionID.ReadOnly = true;
            this.ctrlData_TransactionID.Size = new System.Drawing.Size(64, 20);
            this.ctrlData_TransactionID.TabIndex = 3;
            this.ctrlData_TransactionID.TabStop = false;
            this.ctrlData_TransactionID.TextChanged += new System.EventHandler(this.ctrlData_TransactionID_TextChanged);
            // 
            // lblData_TotalAmount
            // 
            this.lblData_TotalAmount.AutoSize = true;
            this.lblData_TotalAmount.Location = new System.Drawing.Point(8, 227);
            this.lblData_TotalAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_TotalAmount.Name = "lblData_TotalAmount";
            this.lblData_TotalAmount.Size = new System.Drawing.Size(40, 13);
            this.lblData_TotalAmount.TabIndex = 107;
            this.lblData_TotalAmount.Text = "Monto:";
            // 
            // ctrlData_TotalAmount
            // 
            this.ctrlData_TotalAmount.Location = new System.Drawing.Point(141, 224);
            this.ctrlData_TotalAmount.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_TotalAmount.Name = "ctrlData_TotalAmount";
            this.ctrlData_TotalAmount.ReadOnly = true;
            this.ctrlData_TotalAmount.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_TotalAmount.TabIndex = 4;
            this.ctrlData_TotalAmount.TabStop = false;
            this.ctrlData_TotalAmount.Visible = false;
            this.ctrlData_TotalAmount.TextChanged += new System.EventHandler(this.ctrlData_TotalAmount_TextChanged);
            // 
            // ctrlData_IdExternalDevice
            // 
            this.ctrlData_IdExternalDevice.Location = new System.Drawing.Point(141, 86);
            this.ctrlData_IdExternalDevice.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_IdExternalDevice.Name = "ctrlData_IdExternalDevice";
            this.ctrlData_IdExternalDevice.ReadOnly = true;
            this.ctrlData_IdExternalDevice.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_IdExternalDevice.TabIndex = 110;
            this.ctrlData_IdExternalDevice.TabStop = false;
            this.ctrlData_IdExternalDevice.TextChanged += new System.EventHandler(this.ctrlData_IdExternalDevice_TextChanged);
            // 
            // lblData_IdExternalDevice
            // 
            this.lblData_IdExternalDevice.AutoSize = true;
            this.lblData_IdExternalDevice.Location = new System.Drawing.Point(8, 86);
            this.lblData_IdExternalDevice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_IdExternalDevice.Name = "lblData_IdExternalDevice";
            this.lblData_IdExternalDevice.Size = new System.Drawing.Size(86, 13);
            this.lblData_IdExternalDevice.TabIndex = 111;
            this.lblData_IdExternalDevice.Text = "Numero de Caja:";
            // 
            // lblData_TipAmount
            // 
            this.lblData_TipAmount.AutoSize = true;
            this.lblData_TipAmount.Location = new System.Drawing.Point(8, 294);
            this.lblData_TipAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_TipAmount.Name = "lblData_TipAmount";
            this.lblData_TipAmount.Size = new System.Drawing.Size(46, 13);
            this.lblData_TipAmount.TabIndex = 113;
            this.lblData_TipAmount.Text = "Propina:";
            // 
            // ctrlData_TipAmount
            // 
            this.ctrlData_TipAmount.Location = new System.Drawing.Point(141, 292);
            this.ctrlData_TipAmount.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_TipAmount.Name = "ctrlData_TipAmount";
            this.ctrlData_TipAmount.ReadOnly = true;
            this.ctrlData_TipAmount.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_TipAmount.TabIndex = 6;
            this.ctrlData_TipAmount.TabStop = false;
            this.ctrlData_TipAmount.Visible = false;
            this.ctrlData_TipAmount.TextChanged += new System.EventHandler(this.ctrlData_TipAmount_TextChanged);
            // 
            // lblData_Tax1Amount
            // 
            this.lblData_Tax1Amount.AutoSize = true;
            this.lblData_Tax1Amount.Location = new System.Drawing.Point(8, 249);
            this.lblData_Tax1Amount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Tax1Amount.Name = "lblData_Tax1Amount";
            this.lblData_Tax1Amount.Size = new System.Drawing.Size(27, 13);
            this.lblData_Tax1Amount.TabIndex = 115;
            this.lblData_Tax1Amount.Text = "IVA:";
            // 
            // ctrlData_Tax1Amount
            // 
            this.ctrlData_Tax1Amount.Location = new System.Drawing.Point(141, 247);
            this.ctrlData_Tax1Amount.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Tax1Amount.Name = "ctrlData_Tax1Amount";
            this.ctrlData_Tax1Amount.ReadOnly = true;
            this.ctrlData_Tax1Amount.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Tax1Amount.TabIndex = 7;
            this.ctrlData_Tax1Amount.TabStop = false;
            this.ctrlData_Tax1Amount.Visible = false;
            this.ctrlData_Tax1Amount.TextChanged += new System.EventHandler(this.ctrlData_Tax1Amount_TextChanged);
            // 
            // lblData_Tax2Amount
            // 
            this.lblData_Tax2Amount.AutoSize = true;
            this.lblData_Tax2Amount.Location = new System.Drawing.Point(8, 272);
            this.lblData_Tax2Amount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Tax2Amount.Name = "lblData_Tax2Amount";
            this.lblData_Tax2Amount.Size = new System.Drawing.Size(27, 13);
            this.lblData_Tax2Amount.TabIndex = 117;
            this.lblData_Tax2Amount.Text = "IAC:";
            // 
            // ctrlData_Tax2Amount
            // 
            this.ctrlData_Tax2Amount.Location = new System.Drawing.Point(141, 270);
            this.ctrlData_Tax2Amount.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Tax2Amount.Name = "ctrlData_Tax2Amount";
            this.ctrlData_Tax2Amount.ReadOnly = true;
            this.ctrlData_Tax2Amount.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Tax2Amount.TabIndex = 8;
            this.ctrlData_Tax2Amount.TabStop = false;
            this.ctrlData_Tax2Amount.Visible = false;
            this.ctrlData_Tax2Amount.TextChanged += new System.EventHandler(this.ctrlData_Tax2Amount_TextChanged);
            // 
            // lblData_AdditionalAmount
            // 
            this.lblData_AdditionalAmount.AutoSize = true;
            this.lblData_AdditionalAmount.Location = new System.Drawing.Point(8, 318);
            this.lblData_AdditionalAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_AdditionalAmount.Name = "lblData_AdditionalAmount";
            this.lblData_AdditionalAmount.Size = new System.Drawing.Size(86, 13);
            this.lblData_AdditionalAmount.TabIndex = 119;
            this.lblData_AdditionalAmount.Text = "Monto Adicional:";
            // 
            // ctrlData_AdditionalAmount
            // 
            this.ctrlData_AdditionalAmount.Location = new System.Drawing.Point(141, 314);
            this.ctrlData_AdditionalAmount.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_AdditionalAmount.Name = "ctrlData_AdditionalAmount";
            this.ctrlData_AdditionalAmount.ReadOnly = true;
            this.ctrlData_AdditionalAmount.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_AdditionalAmount.TabIndex = 9;
            this.ctrlData_AdditionalAmount.TabStop = false;
            this.ctrlData_AdditionalAmount.Visible = false;
            this.ctrlData_AdditionalAmount.TextChanged += new System.EventHandler(this.ctrlData_AdditionalAmount_TextChanged);
            // 
            // lblData_InvoiceNumber
            // 
            this.lblData_InvoiceNumber.AutoSize = true;
            this.lblData_InvoiceNumber.Location = new System.Drawing.Point(8, 332);
            this.lblData_InvoiceNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_InvoiceNumber.Name = "lblData_InvoiceNumber";
            this.lblData_InvoiceNumber.Size = new System.Drawing.Size(94, 13);
            this.lblData_InvoiceNumber.TabIndex = 127;
            this.lblData_InvoiceNumber.Text = "Número de recibo:";
            this.lblData_InvoiceNumber.Visible = false;
            // 
            // ctrlData_InvoiceNumber
            // 
            this.ctrlData_InvoiceNumber.Location = new System.Drawing.Point(141, 329);
            this.ctrlData_InvoiceNumber.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_InvoiceNumber.Name = "ctrlData_InvoiceNumber";
            this.ctrlData_InvoiceNumber.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_InvoiceNumber.TabIndex = 13;
            this.ctrlData_InvoiceNumber.Visible = false;
            this.ctrlData_InvoiceNumber.TextChanged += new System.EventHandler(this.ctrlData_InvoiceNumber_TextChanged);
            this.ctrlData_InvoiceNumber.Enter += new System.EventHandler(this.ctrlData_Clear_Enter);
            this.ctrlData_InvoiceNumber.Leave += new System.EventHandler(this.ctrlData_InvoiceNumber_Leave);
            // 
            // lblData_CashierNumber
            // 
            this.lblData_CashierNumber.AutoSize = true;
            this.lblData_CashierNumber.Location = new System.Drawing.Point(8, 191);
            this.lblData_CashierNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_CashierNumber.Name = "lblData_CashierNumber";
            this.lblData_CashierNumber.Size = new System.Drawing.Size(92, 13);
            this.lblData_CashierNumber.TabIndex = 131;
            this.lblData_CashierNumber.Text = "Número de Cajero";
            // 
            // ctrlData_CashierNumber
            // 
            this.ctrlData_CashierNumber.Location = new System.Drawing.Point(141, 191);
            this.ctrlData_CashierNumber.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_CashierNumber.Name = "ctrlData_CashierNumber";
            this.ctrlData_CashierNumber.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_CashierNumber.TabIndex = 1;
            this.ctrlData_CashierNumber.TextChanged += new System.EventHandler(this.ctrlData_CashierNumber_TextChanged);
            this.ctrlData_CashierNumber.Enter += new System.EventHandler(this.ctrlData_Clear_Enter);
            this.ctrlData_CashierNumber.Leave += new System.EventHandler(this.ctrlData_CashierNumber_Leave);
            // 
            // ctrlData_Date
            // 
            this.ctrlData_Date.Location = new System.Drawing.Point(141, 127);
            this.ctrlData_Date.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Date.Mask = "0000/00/00";
            this.ctrlData_Date.Name = "ctrlData_Date";
            this.ctrlData_Date.ReadOnly = true;
            this.ctrlData_Date.Size = new System.Drawing.Size(64, 20);
            this.ctrlData_Date.TabIndex = 1;
            this.ctrlData_Date.TabStop = false;
            this.ctrlData_Date.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.ctrlData_Date.TextChanged += new System.EventHandler(this.ctrlData_Date_TextChanged);
            // 
            // ctrlData_Time
            // 
            this.ctrlData_Time.Location = new System.Drawing.Point(141, 147);
            this.ctrlData_Time.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Time.Mask = "00:00:00";
            this.ctrlData_Time.Name = "ctrlData_Time";
            this.ctrlData_Time.ReadOnly = true;
            this.ctrlData_Time.Size = new System.Drawing.Size(64, 20);
            this.ctrlData_Time.TabIndex = 2;
            this.ctrlData_Time.TabStop = false;
            this.ctrlData_Time.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.ctrlData_Time.TextChanged += new System.EventHandler(this.ctrlData_Time_TextChanged);
            // 
            // mask_TotalAmount
            // 
            this.mask_TotalAmount.Location = new System.Drawing.Point(141, 224);
            this.mask_TotalAmount.Margin = new System.Windows.Forms.Padding(2);
            this.mask_TotalAmount.Name = "mask_TotalAmount";
            this.mask_TotalAmount.Size = new System.Drawing.Size(76, 20);
            this.mask_TotalAmount.TabIndex = 2;
            this.mask_TotalAmount.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_TotalAmount.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_TotalAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_TotalAmount.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // mask_TipAmount
            // 
            this.mask_TipAmount.Location = new System.Drawing.Point(141, 292);
            this.mask_TipAmount.Margin = new System.Windows.Forms.Padding(2);
            this.mask_TipAmount.MaxLength = 12;
            this.mask_TipAmount.Name = "mask_TipAmount";
            this.mask_TipAmount.Size = new System.Drawing.Size(76, 20);
            this.mask_TipAmount.TabIndex = 6;
            this.mask_TipAmount.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_TipAmount.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_TipAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_TipAmount.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // mask_Tax1Amount
            // 
            this.mask_Tax1Amount.Location = new System.Drawing.Point(141, 247);
            this.mask_Tax1Amount.Margin = new System.Windows.Forms.Padding(2);
            this.mask_Tax1Amount.MaxLength = 12;
            this.mask_Tax1Amount.Name = "mask_Tax1Amount";
            this.mask_Tax1Amount.Size = new System.Drawing.Size(76, 20);
            this.mask_Tax1Amount.TabIndex = 4;
            this.mask_Tax1Amount.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_Tax1Amount.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_Tax1Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_Tax1Amount.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // mask_Tax2Amount
            // 
            this.mask_Tax2Amount.Location = new System.Drawing.Point(141, 270);
            this.mask_Tax2Amount.Margin = new System.Windows.Forms.Padding(2);
            this.mask_Tax2Amount.MaxLength = 12;
            this.mask_Tax2Amount.Name = "mask_Tax2Amount";
            this.mask_Tax2Amount.Size = new System.Drawing.Size(76, 20);
            this.mask_Tax2Amount.TabIndex = 5;
            this.mask_Tax2Amount.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_Tax2Amount.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_Tax2Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_Tax2Amount.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // mask_AdditionalAmount
            // 
            this.mask_AdditionalAmount.Location = new System.Drawing.Point(141, 314);
            this.mask_AdditionalAmount.Margin = new System.Windows.Forms.Padding(2);
            this.mask_AdditionalAmount.MaxLength = 12;
            this.mask_AdditionalAmount.Name = "mask_AdditionalAmount";
            this.mask_AdditionalAmount.Size = new System.Drawing.Size(76, 20);
            this.mask_AdditionalAmount.TabIndex = 7;
            this.mask_AdditionalAmount.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_AdditionalAmount.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_AdditionalAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_AdditionalAmount.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // tmrStatus
            // 
            this.tmrStatus.Enabled = true;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // lblDisconnected
            // 
            this.lblDisconnected.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisconnected.ForeColor = System.Drawing.Color.Red;
            this.lblDisconnected.Location = new System.Drawing.Point(165, 4);
            this.lblDisconnected.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDisconnected.Name = "lblDisconnected";
            this.lblDisconnected.Size = new System.Drawing.Size(331, 59);
            this.lblDisconnected.TabIndex = 132;
            this.lblDisconnected.Text = "CONNECTING...";
            this.lblDisconnected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSend.Enabled = false;
            this.btnSend.Location = new System.Drawing.Point(620, 670);
            this.btnSend.Margin = new System.Windows.Forms.Padding(2);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(56, 25);
            this.btnSend.TabIndex = 31;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // rtbResponse
            // 
            this.rtbResponse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rtbResponse.Location = new System.Drawing.Point(286, 392);
            this.rtbResponse.Margin = new System.Windows.Forms.Padding(2);
            this.rtbResponse.Name = "rtbResponse";
            this.rtbResponse.ReadOnly = true;
            this.rtbResponse.Size = new System.Drawing.Size(396, 266);
            this.rtbResponse.TabIndex = 134;
            this.rtbResponse.TabStop = false;
            this.rtbResponse.Text = "";
            // 
            // tmrDoTrans
            // 
            this.tmrDoTrans.Tick += new System.EventHandler(this.tmrDoTrans_Tick);
            // 
            // txtProductNumber
            // 
            this.txtProductNumber.Location = new System.Drawing.Point(598, 2);
            this.txtProductNumber.Margin = new System.Windows.Forms.Padding(2);
            this.txtProductNumber.Name = "txtProductNumber";
            this.txtProductNumber.ReadOnly = true;
            this.txtProductNumber.Size = new System.Drawing.Size(76, 20);
            this.txtProductNumber.TabIndex = 135;
            this.txtProductNumber.TabStop = false;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(598, 24);
            this.txtSerialNumber.Margin = new System.Windows.Forms.Padding(2);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(76, 20);
            this.txtSerialNumber.TabIndex = 136;
            this.txtSerialNumber.TabStop = false;
            // 
            // lblProductNumber
            // 
            this.lblProductNumber.AutoSize = true;
            this.lblProductNumber.Location = new System.Drawing.Point(500, 4);
            this.lblProductNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblProductNumber.Name = "lblProductNumber";
            this.lblProductNumber.Size = new System.Drawing.Size(87, 13);
            this.lblProductNumber.TabIndex = 137;
            this.lblProductNumber.Text = "Product Number:";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(500, 24);
            this.lblSerialNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(76, 13);
            this.lblSerialNumber.TabIndex = 138;
            this.lblSerialNumber.Text = "Serial Number:";
            // 
            // tmrTime
            // 
            this.tmrTime.Enabled = true;
            this.tmrTime.Interval = 1000;
            this.tmrTime.Tick += new System.EventHandler(this.tmrTime_Tick);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Location = new System.Drawing.Point(513, 670);
            this.btnClear.Margin = new System.Windows.Forms.Padding(2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(102, 25);
            this.btnClear.TabIndex = 34;
            this.btnClear.Text = "Clear Response";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblBattery
            // 
            this.lblBattery.Location = new System.Drawing.Point(519, 45);
            this.lblBattery.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Size = new System.Drawing.Size(158, 18);
            this.lblBattery.TabIndex = 140;
            this.lblBattery.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSendToSocket
            // 
            this.btnSendToSocket.Enabled = false;
            this.btnSendToSocket.Location = new System.Drawing.Point(283, 671);
            this.btnSendToSocket.Margin = new System.Windows.Forms.Padding(2);
            this.btnSendToSocket.Name = "btnSendToSocket";
            this.btnSendToSocket.Size = new System.Drawing.Size(107, 25);
            this.btnSendToSocket.TabIndex = 33;
            this.btnSendToSocket.Text = "Send To Socket";
            this.btnSendToSocket.UseVisualStyleBackColor = true;
            this.btnSendToSocket.Visible = false;
            this.btnSendToSocket.Click += new System.EventHandler(this.btnSendToSocket_Click);
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(284, 677);
            this.txtPort.Margin = new System.Windows.Forms.Padding(2);
            this.txtPort.MaxLength = 6;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(63, 20);
            this.txtPort.TabIndex = 32;
            this.txtPort.Visible = false;
            this.txtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(330, 682);
            this.lblPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(29, 13);
            this.lblPort.TabIndex = 146;
            this.lblPort.Text = "Port:";
            this.lblPort.Visible = false;
            // 
            // rtbTerminalMessage
            // 
            this.rtbTerminalMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbTerminalMessage.Location = new System.Drawing.Point(351, 673);
            this.rtbTerminalMessage.Margin = new System.Windows.Forms.Padding(2);
            this.rtbTerminalMessage.Name = "rtbTerminalMessage";
            this.rtbTerminalMessage.ReadOnly = true;
            this.rtbTerminalMessage.Size = new System.Drawing.Size(40, 36);
            this.rtbTerminalMessage.TabIndex = 147;
            this.rtbTerminalMessage.TabStop = false;
            this.rtbTerminalMessage.Text = "";
            this.rtbTerminalMessage.Visible = false;
            // 
            // lblTerminalMessage
            // 
            this.lblTerminalMessage.AutoSize = true;
            this.lblTerminalMessage.Location = new System.Drawing.Point(297, 675);
            this.lblTerminalMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTerminalMessage.Name = "lblTerminalMessage";
            this.lblTerminalMessage.Size = new System.Drawing.Size(93, 13);
            this.lblTerminalMessage.TabIndex = 148;
            this.lblTerminalMessage.Text = "Terminal Message";
            this.lblTerminalMessage.Visible = false;
            // 
            // btnClearMessage
            // 
            this.btnClearMessage.Location = new System.Drawing.Point(363, 670);
            this.btnClearMessage.Margin = new System.Windows.Forms.Padding(2);
            this.btnClearMessage.Name = "btnClearMessage";
            this.btnClearMessage.Size = new System.Drawing.Size(27, 25);
            this.btnClearMessage.TabIndex = 149;
            this.btnClearMessage.Text = "Clear Messages";
            this.btnClearMessage.UseVisualStyleBackColor = true;
            this.btnClearMessage.Visible = false;
            this.btnClearMessage.Click += new System.EventHandler(this.btnClearMessage_Click);
            // 
            // btnSendMessage
            // 
            this.btnSendMessage.Location = new System.Drawing.Point(367, 670);
            this.btnSendMessage.Margin = new System.Windows.Forms.Padding(2);
            this.btnSendMessage.Name = "btnSendMessage";
            this.btnSendMessage.Size = new System.Drawing.Size(19, 25);
            this.btnSendMessage.TabIndex = 151;
            this.btnSendMessage.Text = "Send Message";
            this.btnSendMessage.UseVisualStyleBackColor = true;
            this.btnSendMessage.Visible = false;
            this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            // 
            // txtSendMessage
            // 
            this.txtSendMessage.Location = new System.Drawing.Point(363, 674);
            this.txtSendMessage.Margin = new System.Windows.Forms.Padding(2);
            this.txtSendMessage.Name = "txtSendMessage";
            this.txtSendMessage.Size = new System.Drawing.Size(21, 20);
            this.txtSendMessage.TabIndex = 152;
            this.txtSendMessage.Visible = false;
            // 
            // chkAutoUpdateBuff
            // 
            this.chkAutoUpdateBuff.AutoSize = true;
            this.chkAutoUpdateBuff.Checked = true;
            this.chkAutoUpdateBuff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoUpdateBuff.Location = new System.Drawing.Point(286, 65);
            this.chkAutoUpdateBuff.Margin = new System.Windows.Forms.Padding(2);
            this.chkAutoUpdateBuff.Name = "chkAutoUpdateBuff";
            this.chkAutoUpdateBuff.Size = new System.Drawing.Size(333, 17);
            this.chkAutoUpdateBuff.TabIndex = 153;
            this.chkAutoUpdateBuff.Text = "Actualizar campo de texto al modificar los ítems de la transacción";
            this.chkAutoUpdateBuff.UseVisualStyleBackColor = true;
            this.chkAutoUpdateBuff.CheckedChanged += new System.EventHandler(this.chkAutoUpdateBuff_CheckedChanged);
            // 
            // ctrlData_Franquicia
            // 
            this.ctrlData_Franquicia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_Franquicia.FormattingEnabled = true;
            this.ctrlData_Franquicia.Items.AddRange(new object[] {
            "Covicheque",
            "Fenalcheque"});
            this.ctrlData_Franquicia.Location = new System.Drawing.Point(141, 343);
            this.ctrlData_Franquicia.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Franquicia.Name = "ctrlData_Franquicia";
            this.ctrlData_Franquicia.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_Franquicia.TabIndex = 154;
            this.ctrlData_Franquicia.SelectedIndexChanged += new System.EventHandler(this.ctrlData_Franquicia_SelectedIndexChanged);
            // 
            // lblData_Franquicia
            // 
            this.lblData_Franquicia.AutoSize = true;
            this.lblData_Franquicia.Location = new System.Drawing.Point(8, 345);
            this.lblData_Franquicia.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Franquicia.Name = "lblData_Franquicia";
            this.lblData_Franquicia.Size = new System.Drawing.Size(59, 13);
            this.lblData_Franquicia.TabIndex = 155;
            this.lblData_Franquicia.Text = "Franquicia:";
            // 
            // ctrlData_NumCheques
            // 
            this.ctrlData_NumCheques.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_NumCheques.FormattingEnabled = true;
            this.ctrlData_NumCheques.Items.AddRange(new object[] {
            "Al Dia",
            "1 Cheque",
            "2 Cheques",
            "3 Cheques",
            "4 Cheques",
            "5 Cheques",
            "6 Cheques"});
            this.ctrlData_NumCheques.Location = new System.Drawing.Point(141, 357);
            this.ctrlData_NumCheques.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_NumCheques.Name = "ctrlData_NumCheques";
            this.ctrlData_NumCheques.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_NumCheques.TabIndex = 156;
            this.ctrlData_NumCheques.SelectedIndexChanged += new System.EventHandler(this.ctrlData_NumCheques_SelectedIndexChanged);
            // 
            // lblData_NumCheques
            // 
            this.lblData_NumCheques.AutoSize = true;
            this.lblData_NumCheques.Location = new System.Drawing.Point(8, 359);
            this.lblData_NumCheques.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_NumCheques.Name = "lblData_NumCheques";
            this.lblData_NumCheques.Size = new System.Drawing.Size(77, 13);
            this.lblData_NumCheques.TabIndex = 157;
            this.lblData_NumCheques.Text = "Num Cheques:";
            // 
            // ctrlData_TipoDocumento
            // 
            this.ctrlData_TipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_TipoDocumento.FormattingEnabled = true;
            this.ctrlData_TipoDocumento.Items.AddRange(new object[] {
            "C.C.",
            "NIT.",
            "C.E."});
            this.ctrlData_TipoDocumento.Location = new System.Drawing.Point(141, 367);
            this.ctrlData_TipoDocumento.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_TipoDocumento.Name = "ctrlData_TipoDocumento";
            this.ctrlData_TipoDocumento.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_TipoDocumento.TabIndex = 158;
            this.ctrlData_TipoDocumento.SelectedIndexChanged += new System.EventHandler(this.ctrlData_TipoDocumento_SelectedIndexChanged);
            // 
            // lblData_TipoDocumento
            // 
            this.lblData_TipoDocumento.AutoSize = true;
            this.lblData_TipoDocumento.Location = new System.Drawing.Point(8, 370);
            this.lblData_TipoDocumento.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_TipoDocumento.Name = "lblData_TipoDocumento";
            this.lblData_TipoDocumento.Size = new System.Drawing.Size(89, 13);
            this.lblData_TipoDocumento.TabIndex = 159;
            this.lblData_TipoDocumento.Text = "Tipo Documento:";
            this.lblData_TipoDocumento.Click += new System.EventHandler(this.lblData_TipoDocumento_Click);
            // 
            // lblData_NumDocumento
            // 
            this.lblData_NumDocumento.AutoSize = true;
            this.lblData_NumDocumento.Location = new System.Drawing.Point(8, 384);
            this.lblData_NumDocumento.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_NumDocumento.Name = "lblData_NumDocumento";
            this.lblData_NumDocumento.Size = new System.Drawing.Size(93, 13);
            this.lblData_NumDocumento.TabIndex = 161;
            this.lblData_NumDocumento.Text = "Num. Documento:";
            // 
            // ctrlData_NumDocumento
            // 
            this.ctrlData_NumDocumento.Location = new System.Drawing.Point(141, 381);
            this.ctrlData_NumDocumento.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_NumDocumento.MaxLength = 11;
            this.ctrlData_NumDocumento.Name = "ctrlData_NumDocumento";
            this.ctrlData_NumDocumento.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_NumDocumento.TabIndex = 160;
            this.ctrlData_NumDocumento.TextChanged += new System.EventHandler(this.ctrlData_NumDocumento_TextChanged);
            // 
            // lblData_NumTelefono
            // 
            this.lblData_NumTelefono.AutoSize = true;
            this.lblData_NumTelefono.Location = new System.Drawing.Point(8, 394);
            this.lblData_NumTelefono.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_NumTelefono.Name = "lblData_NumTelefono";
            this.lblData_NumTelefono.Size = new System.Drawing.Size(92, 13);
            this.lblData_NumTelefono.TabIndex = 163;
            this.lblData_NumTelefono.Text = "Num de Teléfono:";
            // 
            // ctrlData_NumTelefono
            // 
            this.ctrlData_NumTelefono.Location = new System.Drawing.Point(141, 392);
            this.ctrlData_NumTelefono.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_NumTelefono.MaxLength = 7;
            this.ctrlData_NumTelefono.Name = "ctrlData_NumTelefono";
            this.ctrlData_NumTelefono.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_NumTelefono.TabIndex = 162;
            this.ctrlData_NumTelefono.TextChanged += new System.EventHandler(this.ctrlData_NumTelefono_TextChanged);
            this.ctrlData_NumTelefono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_CodBanco
            // 
            this.lblData_CodBanco.AutoSize = true;
            this.lblData_CodBanco.Location = new System.Drawing.Point(8, 406);
            this.lblData_CodBanco.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_CodBanco.Name = "lblData_CodBanco";
            this.lblData_CodBanco.Size = new System.Drawing.Size(94, 13);
            this.lblData_CodBanco.TabIndex = 165;
            this.lblData_CodBanco.Text = "Código del Banco:";
            // 
            // ctrlData_CodBanco
            // 
            this.ctrlData_CodBanco.Location = new System.Drawing.Point(141, 404);
            this.ctrlData_CodBanco.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_CodBanco.MaxLength = 2;
            this.ctrlData_CodBanco.Name = "ctrlData_CodBanco";
            this.ctrlData_CodBanco.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_CodBanco.TabIndex = 164;
            this.ctrlData_CodBanco.TextChanged += new System.EventHandler(this.ctrlData_CodBanco_TextChanged);
            this.ctrlData_CodBanco.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_NumCuenta
            // 
            this.lblData_NumCuenta.AutoSize = true;
            this.lblData_NumCuenta.Location = new System.Drawing.Point(8, 417);
            this.lblData_NumCuenta.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_NumCuenta.Name = "lblData_NumCuenta";
            this.lblData_NumCuenta.Size = new System.Drawing.Size(99, 13);
            this.lblData_NumCuenta.TabIndex = 167;
            this.lblData_NumCuenta.Text = "Número de Cuenta:";
            this.lblData_NumCuenta.Click += new System.EventHandler(this.lblData_NumCuenta_Click);
            // 
            // ctrlData_NumCuenta
            // 
            this.ctrlData_NumCuenta.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_NumCuenta.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_NumCuenta.MaxLength = 13;
            this.ctrlData_NumCuenta.Name = "ctrlData_NumCuenta";
            this.ctrlData_NumCuenta.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_NumCuenta.TabIndex = 166;
            this.ctrlData_NumCuenta.TextChanged += new System.EventHandler(this.ctrlData_NumCuenta_TextChanged);
            this.ctrlData_NumCuenta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_NumCheque
            // 
            this.lblData_NumCheque.AutoSize = true;
            this.lblData_NumCheque.Location = new System.Drawing.Point(8, 429);
            this.lblData_NumCheque.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_NumCheque.Name = "lblData_NumCheque";
            this.lblData_NumCheque.Size = new System.Drawing.Size(102, 13);
            this.lblData_NumCheque.TabIndex = 169;
            this.lblData_NumCheque.Text = "Número de Cheque:";
            // 
            // ctrlData_NumCheque
            // 
            this.ctrlData_NumCheque.Location = new System.Drawing.Point(141, 427);
            this.ctrlData_NumCheque.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_NumCheque.MaxLength = 10;
            this.ctrlData_NumCheque.Name = "ctrlData_NumCheque";
            this.ctrlData_NumCheque.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_NumCheque.TabIndex = 168;
            this.ctrlData_NumCheque.TextChanged += new System.EventHandler(this.ctrlData_NumCheque_TextChanged);
            this.ctrlData_NumCheque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_VrCheque1
            // 
            this.lblData_VrCheque1.AutoSize = true;
            this.lblData_VrCheque1.Location = new System.Drawing.Point(8, 522);
            this.lblData_VrCheque1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VrCheque1.Name = "lblData_VrCheque1";
            this.lblData_VrCheque1.Size = new System.Drawing.Size(83, 13);
            this.lblData_VrCheque1.TabIndex = 171;
            this.lblData_VrCheque1.Text = "Valor Cheque 1:";
            // 
            // lblData_VrCheque2
            // 
            this.lblData_VrCheque2.AutoSize = true;
            this.lblData_VrCheque2.Location = new System.Drawing.Point(8, 533);
            this.lblData_VrCheque2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VrCheque2.Name = "lblData_VrCheque2";
            this.lblData_VrCheque2.Size = new System.Drawing.Size(83, 13);
            this.lblData_VrCheque2.TabIndex = 173;
            this.lblData_VrCheque2.Text = "Valor Cheque 2:";
            // 
            // lblData_VrCheque3
            // 
            this.lblData_VrCheque3.AutoSize = true;
            this.lblData_VrCheque3.Location = new System.Drawing.Point(8, 544);
            this.lblData_VrCheque3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VrCheque3.Name = "lblData_VrCheque3";
            this.lblData_VrCheque3.Size = new System.Drawing.Size(83, 13);
            this.lblData_VrCheque3.TabIndex = 175;
            this.lblData_VrCheque3.Text = "Valor Cheque 3:";
            // 
            // lblData_VrCheque4
            // 
            this.lblData_VrCheque4.AutoSize = true;
            this.lblData_VrCheque4.Location = new System.Drawing.Point(8, 558);
            this.lblData_VrCheque4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VrCheque4.Name = "lblData_VrCheque4";
            this.lblData_VrCheque4.Size = new System.Drawing.Size(83, 13);
            this.lblData_VrCheque4.TabIndex = 177;
            this.lblData_VrCheque4.Text = "Valor Cheque 4:";
            // 
            // lblData_VrCheque5
            // 
            this.lblData_VrCheque5.AutoSize = true;
            this.lblData_VrCheque5.Location = new System.Drawing.Point(8, 572);
            this.lblData_VrCheque5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VrCheque5.Name = "lblData_VrCheque5";
            this.lblData_VrCheque5.Size = new System.Drawing.Size(83, 13);
            this.lblData_VrCheque5.TabIndex = 179;
            this.lblData_VrCheque5.Text = "Valor Cheque 5:";
            // 
            // mask_VrCheque1
            // 
            this.mask_VrCheque1.Location = new System.Drawing.Point(141, 522);
            this.mask_VrCheque1.Margin = new System.Windows.Forms.Padding(2);
            this.mask_VrCheque1.MaxLength = 12;
            this.mask_VrCheque1.Name = "mask_VrCheque1";
            this.mask_VrCheque1.Size = new System.Drawing.Size(76, 20);
            this.mask_VrCheque1.TabIndex = 180;
            this.mask_VrCheque1.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_VrCheque1.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_VrCheque1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_VrCheque1.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // ctrlData_VrCheque1
            // 
            this.ctrlData_VrCheque1.Location = new System.Drawing.Point(141, 522);
            this.ctrlData_VrCheque1.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VrCheque1.Name = "ctrlData_VrCheque1";
            this.ctrlData_VrCheque1.ReadOnly = true;
            this.ctrlData_VrCheque1.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VrCheque1.TabIndex = 181;
            this.ctrlData_VrCheque1.TabStop = false;
            this.ctrlData_VrCheque1.Visible = false;
            this.ctrlData_VrCheque1.TextChanged += new System.EventHandler(this.ctrlData_VrCheque1_TextChanged);
            // 
            // mask_VrCheque2
            // 
            this.mask_VrCheque2.Location = new System.Drawing.Point(141, 534);
            this.mask_VrCheque2.Margin = new System.Windows.Forms.Padding(2);
            this.mask_VrCheque2.MaxLength = 12;
            this.mask_VrCheque2.Name = "mask_VrCheque2";
            this.mask_VrCheque2.Size = new System.Drawing.Size(76, 20);
            this.mask_VrCheque2.TabIndex = 182;
            this.mask_VrCheque2.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_VrCheque2.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_VrCheque2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_VrCheque2.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // ctrlData_VrCheque2
            // 
            this.ctrlData_VrCheque2.Location = new System.Drawing.Point(141, 534);
            this.ctrlData_VrCheque2.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VrCheque2.Name = "ctrlData_VrCheque2";
            this.ctrlData_VrCheque2.ReadOnly = true;
            this.ctrlData_VrCheque2.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VrCheque2.TabIndex = 183;
            this.ctrlData_VrCheque2.TabStop = false;
            this.ctrlData_VrCheque2.Visible = false;
            this.ctrlData_VrCheque2.TextChanged += new System.EventHandler(this.ctrlData_VrCheque2_TextChanged);
            // 
            // mask_VrCheque3
            // 
            this.mask_VrCheque3.Location = new System.Drawing.Point(141, 546);
            this.mask_VrCheque3.Margin = new System.Windows.Forms.Padding(2);
            this.mask_VrCheque3.MaxLength = 12;
            this.mask_VrCheque3.Name = "mask_VrCheque3";
            this.mask_VrCheque3.Size = new System.Drawing.Size(76, 20);
            this.mask_VrCheque3.TabIndex = 184;
            this.mask_VrCheque3.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_VrCheque3.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_VrCheque3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_VrCheque3.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // ctrlData_VrCheque3
            // 
            this.ctrlData_VrCheque3.Location = new System.Drawing.Point(141, 546);
            this.ctrlData_VrCheque3.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VrCheque3.Name = "ctrlData_VrCheque3";
            this.ctrlData_VrCheque3.ReadOnly = true;
            this.ctrlData_VrCheque3.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VrCheque3.TabIndex = 185;
            this.ctrlData_VrCheque3.TabStop = false;
            this.ctrlData_VrCheque3.Visible = false;
            this.ctrlData_VrCheque3.TextChanged += new System.EventHandler(this.ctrlData_VrCheque3_TextChanged);
            // 
            // mask_VrCheque4
            // 
            this.mask_VrCheque4.Location = new System.Drawing.Point(141, 561);
            this.mask_VrCheque4.Margin = new System.Windows.Forms.Padding(2);
            this.mask_VrCheque4.MaxLength = 12;
            this.mask_VrCheque4.Name = "mask_VrCheque4";
            this.mask_VrCheque4.Size = new System.Drawing.Size(76, 20);
            this.mask_VrCheque4.TabIndex = 186;
            this.mask_VrCheque4.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_VrCheque4.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_VrCheque4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_VrCheque4.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // ctrlData_VrCheque4
            // 
            this.ctrlData_VrCheque4.Location = new System.Drawing.Point(141, 561);
            this.ctrlData_VrCheque4.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VrCheque4.Name = "ctrlData_VrCheque4";
            this.ctrlData_VrCheque4.ReadOnly = true;
            this.ctrlData_VrCheque4.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VrCheque4.TabIndex = 187;
            this.ctrlData_VrCheque4.TabStop = false;
            this.ctrlData_VrCheque4.Visible = false;
            this.ctrlData_VrCheque4.TextChanged += new System.EventHandler(this.ctrlData_VrCheque4_TextChanged);
            // 
            // mask_VrCheque5
            // 
            this.mask_VrCheque5.Location = new System.Drawing.Point(141, 576);
            this.mask_VrCheque5.Margin = new System.Windows.Forms.Padding(2);
            this.mask_VrCheque5.MaxLength = 12;
            this.mask_VrCheque5.Name = "mask_VrCheque5";
            this.mask_VrCheque5.Size = new System.Drawing.Size(76, 20);
            this.mask_VrCheque5.TabIndex = 188;
            this.mask_VrCheque5.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_VrCheque5.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_VrCheque5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_VrCheque5.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // ctrlData_VrCheque5
            // 
            this.ctrlData_VrCheque5.Location = new System.Drawing.Point(141, 576);
            this.ctrlData_VrCheque5.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VrCheque5.Name = "ctrlData_VrCheque5";
            this.ctrlData_VrCheque5.ReadOnly = true;
            this.ctrlData_VrCheque5.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VrCheque5.TabIndex = 189;
            this.ctrlData_VrCheque5.TabStop = false;
            this.ctrlData_VrCheque5.Visible = false;
            this.ctrlData_VrCheque5.TextChanged += new System.EventHandler(this.ctrlData_VrCheque5_TextChanged);
            // 
            // mask_VrCheque6
            // 
            this.mask_VrCheque6.Location = new System.Drawing.Point(141, 591);
            this.mask_VrCheque6.Margin = new System.Windows.Forms.Padding(2);
            this.mask_VrCheque6.MaxLength = 12;
            this.mask_VrCheque6.Name = "mask_VrCheque6";
            this.mask_VrCheque6.Size = new System.Drawing.Size(76, 20);
            this.mask_VrCheque6.TabIndex = 191;
            this.mask_VrCheque6.TextChanged += new System.EventHandler(this.mask_TextChanged);
            this.mask_VrCheque6.Enter += new System.EventHandler(this.mask_Enter);
            this.mask_VrCheque6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            this.mask_VrCheque6.Leave += new System.EventHandler(this.mask_Leave);
            // 
            // ctrlData_VrCheque6
            // 
            this.ctrlData_VrCheque6.Location = new System.Drawing.Point(141, 591);
            this.ctrlData_VrCheque6.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VrCheque6.Name = "ctrlData_VrCheque6";
            this.ctrlData_VrCheque6.ReadOnly = true;
            this.ctrlData_VrCheque6.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VrCheque6.TabIndex = 192;
            this.ctrlData_VrCheque6.TabStop = false;
            this.ctrlData_VrCheque6.Visible = false;
            this.ctrlData_VrCheque6.TextChanged += new System.EventHandler(this.ctrlData_VrCheque6_TextChanged);
            // 
            // lblData_VrCheque6
            // 
            this.lblData_VrCheque6.AutoSize = true;
            this.lblData_VrCheque6.Location = new System.Drawing.Point(8, 587);
            this.lblData_VrCheque6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VrCheque6.Name = "lblData_VrCheque6";
            this.lblData_VrCheque6.Size = new System.Drawing.Size(83, 13);
            this.lblData_VrCheque6.TabIndex = 190;
            this.lblData_VrCheque6.Text = "Valor Cheque 6:";
            // 
            // lblData_VtoCheque1
            // 
            this.lblData_VtoCheque1.AutoSize = true;
            this.lblData_VtoCheque1.Location = new System.Drawing.Point(8, 442);
            this.lblData_VtoCheque1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VtoCheque1.Name = "lblData_VtoCheque1";
            this.lblData_VtoCheque1.Size = new System.Drawing.Size(107, 13);
            this.lblData_VtoCheque1.TabIndex = 194;
            this.lblData_VtoCheque1.Text = "Vto. Cheq 1 (MMYY):";
            // 
            // ctrlData_VtoCheque1
            // 
            this.ctrlData_VtoCheque1.Location = new System.Drawing.Point(141, 440);
            this.ctrlData_VtoCheque1.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VtoCheque1.MaxLength = 4;
            this.ctrlData_VtoCheque1.Name = "ctrlData_VtoCheque1";
            this.ctrlData_VtoCheque1.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VtoCheque1.TabIndex = 193;
            this.ctrlData_VtoCheque1.TextChanged += new System.EventHandler(this.ctrlData_VtoCheque1_TextChanged);
            this.ctrlData_VtoCheque1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_VtoCheque2
            // 
            this.lblData_VtoCheque2.AutoSize = true;
            this.lblData_VtoCheque2.Location = new System.Drawing.Point(8, 456);
            this.lblData_VtoCheque2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VtoCheque2.Name = "lblData_VtoCheque2";
            this.lblData_VtoCheque2.Size = new System.Drawing.Size(107, 13);
            this.lblData_VtoCheque2.TabIndex = 196;
            this.lblData_VtoCheque2.Text = "Vto. Cheq 2 (MMYY):";
            // 
            // ctrlData_VtoCheque2
            // 
            this.ctrlData_VtoCheque2.Location = new System.Drawing.Point(141, 453);
            this.ctrlData_VtoCheque2.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VtoCheque2.MaxLength = 4;
            this.ctrlData_VtoCheque2.Name = "ctrlData_VtoCheque2";
            this.ctrlData_VtoCheque2.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VtoCheque2.TabIndex = 195;
            this.ctrlData_VtoCheque2.TextChanged += new System.EventHandler(this.ctrlData_VtoCheque2_TextChanged);
            this.ctrlData_VtoCheque2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_VtoCheque3
            // 
            this.lblData_VtoCheque3.AutoSize = true;
            this.lblData_VtoCheque3.Location = new System.Drawing.Point(8, 470);
            this.lblData_VtoCheque3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VtoCheque3.Name = "lblData_VtoCheque3";
            this.lblData_VtoCheque3.Size = new System.Drawing.Size(107, 13);
            this.lblData_VtoCheque3.TabIndex = 198;
            this.lblData_VtoCheque3.Text = "Vto. Cheq 3 (MMYY):";
            // 
            // ctrlData_VtoCheque3
            // 
            this.ctrlData_VtoCheque3.Location = new System.Drawing.Point(141, 467);
            this.ctrlData_VtoCheque3.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VtoCheque3.MaxLength = 4;
            this.ctrlData_VtoCheque3.Name = "ctrlData_VtoCheque3";
            this.ctrlData_VtoCheque3.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VtoCheque3.TabIndex = 197;
            this.ctrlData_VtoCheque3.TextChanged += new System.EventHandler(this.ctrlData_VtoCheque3_TextChanged);
            this.ctrlData_VtoCheque3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_VtoCheque4
            // 
            this.lblData_VtoCheque4.AutoSize = true;
            this.lblData_VtoCheque4.Location = new System.Drawing.Point(8, 483);
            this.lblData_VtoCheque4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VtoCheque4.Name = "lblData_VtoCheque4";
            this.lblData_VtoCheque4.Size = new System.Drawing.Size(107, 13);
            this.lblData_VtoCheque4.TabIndex = 200;
            this.lblData_VtoCheque4.Text = "Vto. Cheq 4 (MMYY):";
            // 
            // ctrlData_VtoCheque4
            // 
            this.ctrlData_VtoCheque4.Location = new System.Drawing.Point(140, 481);
            this.ctrlData_VtoCheque4.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VtoCheque4.MaxLength = 4;
            this.ctrlData_VtoCheque4.Name = "ctrlData_VtoCheque4";
            this.ctrlData_VtoCheque4.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VtoCheque4.TabIndex = 199;
            this.ctrlData_VtoCheque4.TextChanged += new System.EventHandler(this.ctrlData_VtoCheque4_TextChanged);
            this.ctrlData_VtoCheque4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_VtoCheque5
            // 
            this.lblData_VtoCheque5.AutoSize = true;
            this.lblData_VtoCheque5.Location = new System.Drawing.Point(8, 497);
            this.lblData_VtoCheque5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VtoCheque5.Name = "lblData_VtoCheque5";
            this.lblData_VtoCheque5.Size = new System.Drawing.Size(107, 13);
            this.lblData_VtoCheque5.TabIndex = 202;
            this.lblData_VtoCheque5.Text = "Vto. Cheq 5 (MMYY):";
            // 
            // ctrlData_VtoCheque5
            // 
            this.ctrlData_VtoCheque5.Location = new System.Drawing.Point(141, 495);
            this.ctrlData_VtoCheque5.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VtoCheque5.MaxLength = 4;
            this.ctrlData_VtoCheque5.Name = "ctrlData_VtoCheque5";
            this.ctrlData_VtoCheque5.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VtoCheque5.TabIndex = 201;
            this.ctrlData_VtoCheque5.TextChanged += new System.EventHandler(this.ctrlData_VtoCheque5_TextChanged);
            this.ctrlData_VtoCheque5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_VtoCheque6
            // 
            this.lblData_VtoCheque6.AutoSize = true;
            this.lblData_VtoCheque6.Location = new System.Drawing.Point(8, 511);
            this.lblData_VtoCheque6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_VtoCheque6.Name = "lblData_VtoCheque6";
            this.lblData_VtoCheque6.Size = new System.Drawing.Size(107, 13);
            this.lblData_VtoCheque6.TabIndex = 204;
            this.lblData_VtoCheque6.Text = "Vto. Cheq 6 (MMYY):";
            // 
            // ctrlData_VtoCheque6
            // 
            this.ctrlData_VtoCheque6.Location = new System.Drawing.Point(141, 509);
            this.ctrlData_VtoCheque6.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_VtoCheque6.MaxLength = 4;
            this.ctrlData_VtoCheque6.Name = "ctrlData_VtoCheque6";
            this.ctrlData_VtoCheque6.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_VtoCheque6.TabIndex = 203;
            this.ctrlData_VtoCheque6.TextChanged += new System.EventHandler(this.ctrlData_VtoCheque6_TextChanged);
            this.ctrlData_VtoCheque6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // ctrlData_TipoCuenta
            // 
            this.ctrlData_TipoCuenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_TipoCuenta.FormattingEnabled = true;
            this.ctrlData_TipoCuenta.Items.AddRange(new object[] {
            "EFECTIVO",
            "AHORRO",
            "CREDITO",
            "CHEQUE"});
            this.ctrlData_TipoCuenta.Location = new System.Drawing.Point(141, 616);
            this.ctrlData_TipoCuenta.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_TipoCuenta.Name = "ctrlData_TipoCuenta";
            this.ctrlData_TipoCuenta.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_TipoCuenta.TabIndex = 205;
            this.ctrlData_TipoCuenta.SelectedIndexChanged += new System.EventHandler(this.ctrlData_TipoCuenta_SelectedIndexChanged);
            // 
            // lblData_TipoCuenta
            // 
            this.lblData_TipoCuenta.AutoSize = true;
            this.lblData_TipoCuenta.Location = new System.Drawing.Point(8, 618);
            this.lblData_TipoCuenta.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_TipoCuenta.Name = "lblData_TipoCuenta";
            this.lblData_TipoCuenta.Size = new System.Drawing.Size(82, 13);
            this.lblData_TipoCuenta.TabIndex = 206;
            this.lblData_TipoCuenta.Text = "Tipo de cuenta:";
            // 
            // lblData_NumCelular
            // 
            this.lblData_NumCelular.AutoSize = true;
            this.lblData_NumCelular.Location = new System.Drawing.Point(8, 634);
            this.lblData_NumCelular.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_NumCelular.Name = "lblData_NumCelular";
            this.lblData_NumCelular.Size = new System.Drawing.Size(81, 13);
            this.lblData_NumCelular.TabIndex = 208;
            this.lblData_NumCelular.Text = "Numero celular:";
            // 
            // ctrlData_NumCelular
            // 
            this.ctrlData_NumCelular.Location = new System.Drawing.Point(141, 631);
            this.ctrlData_NumCelular.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_NumCelular.MaxLength = 15;
            this.ctrlData_NumCelular.Name = "ctrlData_NumCelular";
            this.ctrlData_NumCelular.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_NumCelular.TabIndex = 207;
            this.ctrlData_NumCelular.TextChanged += new System.EventHandler(this.ctrlData_NumCelular_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.rtbPrinter);
            this.panel2.Controls.Add(this.lblPrint);
            this.panel2.Location = new System.Drawing.Point(685, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(274, 691);
            this.panel2.TabIndex = 150;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Location = new System.Drawing.Point(2, 660);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(267, 26);
            this.panel3.TabIndex = 152;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(164, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(102, 25);
            this.button1.TabIndex = 152;
            this.button1.Text = "Clear Printer";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rtbPrinter
            // 
            this.rtbPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbPrinter.BackColor = System.Drawing.Color.White;
            this.rtbPrinter.Font = new System.Drawing.Font("Courier New", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbPrinter.Location = new System.Drawing.Point(1, 20);
            this.rtbPrinter.Margin = new System.Windows.Forms.Padding(2);
            this.rtbPrinter.Name = "rtbPrinter";
            this.rtbPrinter.ReadOnly = true;
            this.rtbPrinter.Size = new System.Drawing.Size(268, 638);
            this.rtbPrinter.TabIndex = 148;
            this.rtbPrinter.TabStop = false;
            this.rtbPrinter.Text = "";
            this.rtbPrinter.TextChanged += new System.EventHandler(this.rtbPrinter_TextChanged);
            // 
            // lblPrint
            // 
            this.lblPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrint.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrint.Location = new System.Drawing.Point(1, 1);
            this.lblPrint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(268, 18);
            this.lblPrint.TabIndex = 151;
            this.lblPrint.Text = "Text Print";
            this.lblPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctrlData_TipoPS
            // 
            this.ctrlData_TipoPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_TipoPS.FormattingEnabled = true;
            this.ctrlData_TipoPS.Items.AddRange(new object[] {
            "Sin Tarjeta",
            "Con Tarjeta"});
            this.ctrlData_TipoPS.Location = new System.Drawing.Point(141, 343);
            this.ctrlData_TipoPS.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_TipoPS.Name = "ctrlData_TipoPS";
            this.ctrlData_TipoPS.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_TipoPS.TabIndex = 154;
            this.ctrlData_TipoPS.SelectedIndexChanged += new System.EventHandler(this.ctrlData_TipoPS_SelectedIndexChanged);
            // 
            // lblData_TipoPS
            // 
            this.lblData_TipoPS.AutoSize = true;
            this.lblData_TipoPS.Location = new System.Drawing.Point(8, 345);
            this.lblData_TipoPS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_TipoPS.Name = "lblData_TipoPS";
            this.lblData_TipoPS.Size = new System.Drawing.Size(48, 13);
            this.lblData_TipoPS.TabIndex = 155;
            this.lblData_TipoPS.Text = "Tipo PS:";
            // 
            // ctrlData_CarpturaTarj
            // 
            this.ctrlData_CarpturaTarj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_CarpturaTarj.FormattingEnabled = true;
            this.ctrlData_CarpturaTarj.Items.AddRange(new object[] {
            "NO",
            "SI"});
            this.ctrlData_CarpturaTarj.Location = new System.Drawing.Point(141, 343);
            this.ctrlData_CarpturaTarj.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_CarpturaTarj.Name = "ctrlData_CarpturaTarj";
            this.ctrlData_CarpturaTarj.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_CarpturaTarj.TabIndex = 154;
            this.ctrlData_CarpturaTarj.SelectedIndexChanged += new System.EventHandler(this.ctrlData_CarpturaTarj_SelectedIndexChanged);
            // 
            // lblData_CarpturaTarj
            // 
            this.lblData_CarpturaTarj.AutoSize = true;
            this.lblData_CarpturaTarj.Location = new System.Drawing.Point(8, 345);
            this.lblData_CarpturaTarj.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_CarpturaTarj.Name = "lblData_CarpturaTarj";
            this.lblData_CarpturaTarj.Size = new System.Drawing.Size(83, 13);
            this.lblData_CarpturaTarj.TabIndex = 155;
            this.lblData_CarpturaTarj.Text = "Captura Tarjeta:";
            // 
            // ctrlData_DiferidoVN
            // 
            this.ctrlData_DiferidoVN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_DiferidoVN.FormattingEnabled = true;
            this.ctrlData_DiferidoVN.Items.AddRange(new object[] {
            "30",
            "60",
            "90"});
            this.ctrlData_DiferidoVN.Location = new System.Drawing.Point(141, 343);
            this.ctrlData_DiferidoVN.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_DiferidoVN.Name = "ctrlData_DiferidoVN";
            this.ctrlData_DiferidoVN.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_DiferidoVN.TabIndex = 154;
            this.ctrlData_DiferidoVN.SelectedIndexChanged += new System.EventHandler(this.ctrlData_DiferidoVN_SelectedIndexChanged);
            // 
            // lblData_DiferidoVN
            // 
            this.lblData_DiferidoVN.AutoSize = true;
            this.lblData_DiferidoVN.Location = new System.Drawing.Point(8, 345);
            this.lblData_DiferidoVN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_DiferidoVN.Name = "lblData_DiferidoVN";
            this.lblData_DiferidoVN.Size = new System.Drawing.Size(46, 13);
            this.lblData_DiferidoVN.TabIndex = 155;
            this.lblData_DiferidoVN.Text = "Diferido:";
            // 
            // lblData_NumCuotas
            // 
            this.lblData_NumCuotas.AutoSize = true;
            this.lblData_NumCuotas.Location = new System.Drawing.Point(8, 417);
            this.lblData_NumCuotas.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_NumCuotas.Name = "lblData_NumCuotas";
            this.lblData_NumCuotas.Size = new System.Drawing.Size(43, 13);
            this.lblData_NumCuotas.TabIndex = 167;
            this.lblData_NumCuotas.Text = "Cuotas:";
            // 
            // ctrlData_NumCuotas
            // 
            this.ctrlData_NumCuotas.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_NumCuotas.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_NumCuotas.MaxLength = 2;
            this.ctrlData_NumCuotas.Name = "ctrlData_NumCuotas";
            this.ctrlData_NumCuotas.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_NumCuotas.TabIndex = 166;
            this.ctrlData_NumCuotas.TextChanged += new System.EventHandler(this.ctrlData_NumCuotas_TextChanged);
            this.ctrlData_NumCuotas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_Empresa
            // 
            this.lblData_Empresa.AutoSize = true;
            this.lblData_Empresa.Location = new System.Drawing.Point(8, 417);
            this.lblData_Empresa.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Empresa.Name = "lblData_Empresa";
            this.lblData_Empresa.Size = new System.Drawing.Size(51, 13);
            this.lblData_Empresa.TabIndex = 167;
            this.lblData_Empresa.Text = "Empresa:";
            // 
            // ctrlData_Empresa
            // 
            this.ctrlData_Empresa.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Empresa.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Empresa.MaxLength = 4;
            this.ctrlData_Empresa.Name = "ctrlData_Empresa";
            this.ctrlData_Empresa.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Empresa.TabIndex = 166;
            this.ctrlData_Empresa.TextChanged += new System.EventHandler(this.ctrlData_Empresa_TextChanged);
            this.ctrlData_Empresa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_Funcion
            // 
            this.lblData_Funcion.AutoSize = true;
            this.lblData_Funcion.Location = new System.Drawing.Point(8, 417);
            this.lblData_Funcion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Funcion.Name = "lblData_Funcion";
            this.lblData_Funcion.Size = new System.Drawing.Size(48, 13);
            this.lblData_Funcion.TabIndex = 167;
            this.lblData_Funcion.Text = "Función:";
            // 
            // ctrlData_Funcion
            // 
            this.ctrlData_Funcion.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Funcion.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Funcion.MaxLength = 4;
            this.ctrlData_Funcion.Name = "ctrlData_Funcion";
            this.ctrlData_Funcion.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Funcion.TabIndex = 166;
            this.ctrlData_Funcion.TextChanged += new System.EventHandler(this.ctrlData_Funcion_TextChanged);
            this.ctrlData_Funcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_KeyPress);
            // 
            // lblData_Field1
            // 
            this.lblData_Field1.AutoSize = true;
            this.lblData_Field1.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field1.Name = "lblData_Field1";
            this.lblData_Field1.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field1.TabIndex = 167;
            this.lblData_Field1.Text = "Campo 1:";
            // 
            // ctrlData_Field1
            // 
            this.ctrlData_Field1.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field1.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field1.MaxLength = 15;
            this.ctrlData_Field1.Name = "ctrlData_Field1";
            this.ctrlData_Field1.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field1.TabIndex = 166;
            this.ctrlData_Field1.TextChanged += new System.EventHandler(this.ctrlData_Field1_TextChanged);
            // 
            // lblData_Field2
            // 
            this.lblData_Field2.AutoSize = true;
            this.lblData_Field2.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field2.Name = "lblData_Field2";
            this.lblData_Field2.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field2.TabIndex = 167;
            this.lblData_Field2.Text = "Campo 2:";
            // 
            // ctrlData_Field2
            // 
            this.ctrlData_Field2.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field2.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field2.MaxLength = 15;
            this.ctrlData_Field2.Name = "ctrlData_Field2";
            this.ctrlData_Field2.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field2.TabIndex = 166;
            this.ctrlData_Field2.TextChanged += new System.EventHandler(this.ctrlData_Field2_TextChanged);
            // 
            // lblData_Field3
            // 
            this.lblData_Field3.AutoSize = true;
            this.lblData_Field3.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field3.Name = "lblData_Field3";
            this.lblData_Field3.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field3.TabIndex = 167;
            this.lblData_Field3.Text = "Campo 3:";
            // 
            // ctrlData_Field3
            // 
            this.ctrlData_Field3.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field3.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field3.MaxLength = 15;
            this.ctrlData_Field3.Name = "ctrlData_Field3";
            this.ctrlData_Field3.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field3.TabIndex = 166;
            this.ctrlData_Field3.TextChanged += new System.EventHandler(this.ctrlData_Field3_TextChanged);
            // 
            // lblData_Field4
            // 
            this.lblData_Field4.AutoSize = true;
            this.lblData_Field4.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field4.Name = "lblData_Field4";
            this.lblData_Field4.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field4.TabIndex = 167;
            this.lblData_Field4.Text = "Campo 4:";
            // 
            // ctrlData_Field4
            // 
            this.ctrlData_Field4.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field4.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field4.MaxLength = 15;
            this.ctrlData_Field4.Name = "ctrlData_Field4";
            this.ctrlData_Field4.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field4.TabIndex = 166;
            this.ctrlData_Field4.TextChanged += new System.EventHandler(this.ctrlData_Field4_TextChanged);
            // 
            // lblData_Field5
            // 
            this.lblData_Field5.AutoSize = true;
            this.lblData_Field5.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field5.Name = "lblData_Field5";
            this.lblData_Field5.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field5.TabIndex = 167;
            this.lblData_Field5.Text = "Campo 5:";
            // 
            // ctrlData_Field5
            // 
            this.ctrlData_Field5.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field5.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field5.MaxLength = 15;
            this.ctrlData_Field5.Name = "ctrlData_Field5";
            this.ctrlData_Field5.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field5.TabIndex = 166;
            this.ctrlData_Field5.TextChanged += new System.EventHandler(this.ctrlData_Field5_TextChanged);
            // 
            // lblData_Field6
            // 
            this.lblData_Field6.AutoSize = true;
            this.lblData_Field6.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field6.Name = "lblData_Field6";
            this.lblData_Field6.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field6.TabIndex = 167;
            this.lblData_Field6.Text = "Campo 6:";
            // 
            // ctrlData_Field6
            // 
            this.ctrlData_Field6.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field6.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field6.MaxLength = 15;
            this.ctrlData_Field6.Name = "ctrlData_Field6";
            this.ctrlData_Field6.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field6.TabIndex = 166;
            this.ctrlData_Field6.TextChanged += new System.EventHandler(this.ctrlData_Field6_TextChanged);
            // 
            // lblData_Field7
            // 
            this.lblData_Field7.AutoSize = true;
            this.lblData_Field7.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field7.Name = "lblData_Field7";
            this.lblData_Field7.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field7.TabIndex = 167;
            this.lblData_Field7.Text = "Campo 7:";
            // 
            // ctrlData_Field7
            // 
            this.ctrlData_Field7.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field7.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field7.MaxLength = 15;
            this.ctrlData_Field7.Name = "ctrlData_Field7";
            this.ctrlData_Field7.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field7.TabIndex = 166;
            this.ctrlData_Field7.TextChanged += new System.EventHandler(this.ctrlData_Field7_TextChanged);
            // 
            // lblData_Field8
            // 
            this.lblData_Field8.AutoSize = true;
            this.lblData_Field8.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field8.Name = "lblData_Field8";
            this.lblData_Field8.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field8.TabIndex = 167;
            this.lblData_Field8.Text = "Campo 8:";
            // 
            // ctrlData_Field8
            // 
            this.ctrlData_Field8.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field8.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field8.MaxLength = 15;
            this.ctrlData_Field8.Name = "ctrlData_Field8";
            this.ctrlData_Field8.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field8.TabIndex = 166;
            this.ctrlData_Field8.TextChanged += new System.EventHandler(this.ctrlData_Field8_TextChanged);
            // 
            // lblData_Field9
            // 
            this.lblData_Field9.AutoSize = true;
            this.lblData_Field9.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field9.Name = "lblData_Field9";
            this.lblData_Field9.Size = new System.Drawing.Size(52, 13);
            this.lblData_Field9.TabIndex = 167;
            this.lblData_Field9.Text = "Campo 9:";
            // 
            // ctrlData_Field9
            // 
            this.ctrlData_Field9.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field9.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field9.MaxLength = 15;
            this.ctrlData_Field9.Name = "ctrlData_Field9";
            this.ctrlData_Field9.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field9.TabIndex = 166;
            this.ctrlData_Field9.TextChanged += new System.EventHandler(this.ctrlData_Field9_TextChanged);
            // 
            // lblData_Field10
            // 
            this.lblData_Field10.AutoSize = true;
            this.lblData_Field10.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field10.Name = "lblData_Field10";
            this.lblData_Field10.Size = new System.Drawing.Size(58, 13);
            this.lblData_Field10.TabIndex = 167;
            this.lblData_Field10.Text = "Campo 10:";
            // 
            // ctrlData_Field10
            // 
            this.ctrlData_Field10.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field10.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field10.MaxLength = 15;
            this.ctrlData_Field10.Name = "ctrlData_Field10";
            this.ctrlData_Field10.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field10.TabIndex = 166;
            this.ctrlData_Field10.TextChanged += new System.EventHandler(this.ctrlData_Field10_TextChanged);
            // 
            // lblData_Field11
            // 
            this.lblData_Field11.AutoSize = true;
            this.lblData_Field11.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field11.Name = "lblData_Field11";
            this.lblData_Field11.Size = new System.Drawing.Size(58, 13);
            this.lblData_Field11.TabIndex = 167;
            this.lblData_Field11.Text = "Campo 11:";
            // 
            // ctrlData_Field11
            // 
            this.ctrlData_Field11.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field11.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field11.MaxLength = 15;
            this.ctrlData_Field11.Name = "ctrlData_Field11";
            this.ctrlData_Field11.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field11.TabIndex = 166;
            this.ctrlData_Field11.TextChanged += new System.EventHandler(this.ctrlData_Field11_TextChanged);
            // 
            // lblData_Field12
            // 
            this.lblData_Field12.AutoSize = true;
            this.lblData_Field12.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field12.Name = "lblData_Field12";
            this.lblData_Field12.Size = new System.Drawing.Size(58, 13);
            this.lblData_Field12.TabIndex = 167;
            this.lblData_Field12.Text = "Campo 12:";
            // 
            // ctrlData_Field12
            // 
            this.ctrlData_Field12.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field12.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field12.MaxLength = 15;
            this.ctrlData_Field12.Name = "ctrlData_Field12";
            this.ctrlData_Field12.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field12.TabIndex = 166;
            this.ctrlData_Field12.TextChanged += new System.EventHandler(this.ctrlData_Field12_TextChanged);
            // 
            // lblData_Field13
            // 
            this.lblData_Field13.AutoSize = true;
            this.lblData_Field13.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field13.Name = "lblData_Field13";
            this.lblData_Field13.Size = new System.Drawing.Size(58, 13);
            this.lblData_Field13.TabIndex = 167;
            this.lblData_Field13.Text = "Campo 13:";
            // 
            // ctrlData_Field13
            // 
            this.ctrlData_Field13.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field13.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field13.MaxLength = 15;
            this.ctrlData_Field13.Name = "ctrlData_Field13";
            this.ctrlData_Field13.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field13.TabIndex = 166;
            this.ctrlData_Field13.TextChanged += new System.EventHandler(this.ctrlData_Field13_TextChanged);
            // 
            // lblData_Field14
            // 
            this.lblData_Field14.AutoSize = true;
            this.lblData_Field14.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field14.Name = "lblData_Field14";
            this.lblData_Field14.Size = new System.Drawing.Size(58, 13);
            this.lblData_Field14.TabIndex = 167;
            this.lblData_Field14.Text = "Campo 14:";
            // 
            // ctrlData_Field14
            // 
            this.ctrlData_Field14.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field14.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field14.MaxLength = 15;
            this.ctrlData_Field14.Name = "ctrlData_Field14";
            this.ctrlData_Field14.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field14.TabIndex = 166;
            this.ctrlData_Field14.TextChanged += new System.EventHandler(this.ctrlData_Field14_TextChanged);
            // 
            // lblData_Field15
            // 
            this.lblData_Field15.AutoSize = true;
            this.lblData_Field15.Location = new System.Drawing.Point(8, 417);
            this.lblData_Field15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Field15.Name = "lblData_Field15";
            this.lblData_Field15.Size = new System.Drawing.Size(58, 13);
            this.lblData_Field15.TabIndex = 167;
            this.lblData_Field15.Text = "Campo 15:";
            // 
            // ctrlData_Field15
            // 
            this.ctrlData_Field15.Location = new System.Drawing.Point(141, 414);
            this.ctrlData_Field15.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Field15.MaxLength = 15;
            this.ctrlData_Field15.Name = "ctrlData_Field15";
            this.ctrlData_Field15.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Field15.TabIndex = 166;
            this.ctrlData_Field15.TextChanged += new System.EventHandler(this.ctrlData_Field15_TextChanged);
            // 
            // lblData_CrtMask
            // 
            this.lblData_CrtMask.AutoSize = true;
            this.lblData_CrtMask.Location = new System.Drawing.Point(10, 604);
            this.lblData_CrtMask.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_CrtMask.Name = "lblData_CrtMask";
            this.lblData_CrtMask.Size = new System.Drawing.Size(132, 13);
            this.lblData_CrtMask.TabIndex = 211;
            this.lblData_CrtMask.Text = "Carácter de enmascarado:";
            // 
            // ctrlData_CrtMask
            // 
            this.ctrlData_CrtMask.Location = new System.Drawing.Point(142, 601);
            this.ctrlData_CrtMask.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_CrtMask.MaxLength = 1;
            this.ctrlData_CrtMask.Name = "ctrlData_CrtMask";
            this.ctrlData_CrtMask.Size = new System.Drawing.Size(24, 20);
            this.ctrlData_CrtMask.TabIndex = 210;
            this.ctrlData_CrtMask.TextChanged += new System.EventHandler(this.ctrlData_CrtMask_TextChanged);
            // 
            // ctrlData_ReportType
            // 
            this.ctrlData_ReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_ReportType.FormattingEnabled = true;
            this.ctrlData_ReportType.Items.AddRange(new object[] {
            "Reporte Detallado",
            "Reporte Totales",
            "Transacciones POS Servicios",
            "Parámetros Generales",
            "Parámetros EMV",
            "Tabla de BINES",
            "Tabla de Servicios"});
            this.ctrlData_ReportType.Location = new System.Drawing.Point(140, 652);
            this.ctrlData_ReportType.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_ReportType.Name = "ctrlData_ReportType";
            this.ctrlData_ReportType.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_ReportType.TabIndex = 212;
            this.ctrlData_ReportType.SelectedIndexChanged += new System.EventHandler(this.ctrlData_ReportType_SelectedIndexChanged);
            // 
            // lblData_ReportType
            // 
            this.lblData_ReportType.AutoSize = true;
            this.lblData_ReportType.Location = new System.Drawing.Point(8, 655);
            this.lblData_ReportType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_ReportType.Name = "lblData_ReportType";
            this.lblData_ReportType.Size = new System.Drawing.Size(84, 13);
            this.lblData_ReportType.TabIndex = 213;
            this.lblData_ReportType.Text = "Tipo de Reporte";
            // 
            // ctrlData_IntegrateServiceType
            // 
            this.ctrlData_IntegrateServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrlData_IntegrateServiceType.FormattingEnabled = true;
            this.ctrlData_IntegrateServiceType.Items.AddRange(new object[] {
            "POS Servicios Integrados",
            "Captura BIN",
            "POS Servicios Data Integrado"});
            this.ctrlData_IntegrateServiceType.Location = new System.Drawing.Point(140, 644);
            this.ctrlData_IntegrateServiceType.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_IntegrateServiceType.Name = "ctrlData_IntegrateServiceType";
            this.ctrlData_IntegrateServiceType.Size = new System.Drawing.Size(134, 21);
            this.ctrlData_IntegrateServiceType.TabIndex = 214;
            this.ctrlData_IntegrateServiceType.SelectedIndexChanged += new System.EventHandler(this.ctrlData_IntegrateServiceType_SelectedIndexChanged);
            // 
            // lblData_IntegrateServiceType
            // 
            this.lblData_IntegrateServiceType.AutoSize = true;
            this.lblData_IntegrateServiceType.Location = new System.Drawing.Point(8, 647);
            this.lblData_IntegrateServiceType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_IntegrateServiceType.Name = "lblData_IntegrateServiceType";
            this.lblData_IntegrateServiceType.Size = new System.Drawing.Size(109, 13);
            this.lblData_IntegrateServiceType.TabIndex = 215;
            this.lblData_IntegrateServiceType.Text = "Tipo Serv. Integrados";
            // 
            // btnTools
            // 
            this.btnTools.Image = global::TestPCL.Properties.Resources.Repair;
            this.btnTools.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTools.Location = new System.Drawing.Point(8, 43);
            this.btnTools.Name = "btnTools";
            this.btnTools.Size = new System.Drawing.Size(152, 36);
            this.btnTools.TabIndex = 217;
            this.btnTools.Text = "Herramientas";
            this.btnTools.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTools.UseVisualStyleBackColor = true;
            this.btnTools.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::TestPCL.Properties.Resources.OK;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.Location = new System.Drawing.Point(8, 5);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(152, 36);
            this.btnSelect.TabIndex = 216;
            this.btnSelect.Text = "Seleccionar Terminal";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDeco
            // 
            this.btnDeco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeco.Image = global::TestPCL.Properties.Resources.Notes;
            this.btnDeco.Location = new System.Drawing.Point(8, 670);
            this.btnDeco.Margin = new System.Windows.Forms.Padding(2);
            this.btnDeco.Name = "btnDeco";
            this.btnDeco.Size = new System.Drawing.Size(94, 33);
            this.btnDeco.TabIndex = 209;
            this.btnDeco.Text = "Decodificar";
            this.btnDeco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeco.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeco.UseVisualStyleBackColor = true;
            this.btnDeco.Click += new System.EventHandler(this.btnDeco_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Image = global::TestPCL.Properties.Resources.Load;
            this.btnUpdate.Location = new System.Drawing.Point(108, 670);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(143, 33);
            this.btnUpdate.TabIndex = 35;
            this.btnUpdate.Text = "Update Terminal";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // chkDebugEnable
            // 
            this.chkDebugEnable.AutoSize = true;
            this.chkDebugEnable.Location = new System.Drawing.Point(170, 4);
            this.chkDebugEnable.Name = "chkDebugEnable";
            this.chkDebugEnable.Size = new System.Drawing.Size(99, 17);
            this.chkDebugEnable.TabIndex = 218;
            this.chkDebugEnable.Text = "Habilitar Degug";
            this.chkDebugEnable.UseVisualStyleBackColor = true;
            this.chkDebugEnable.CheckedChanged += new System.EventHandler(this.chkDebugEnable_CheckedChanged);
            // 
            // lblResultDoTran
            // 
            this.lblResultDoTran.AutoSize = true;
            this.lblResultDoTran.Location = new System.Drawing.Point(433, 676);
            this.lblResultDoTran.Name = "lblResultDoTran";
            this.lblResultDoTran.Size = new System.Drawing.Size(0, 13);
            this.lblResultDoTran.TabIndex = 219;
            // 
            // lblData_Wallet
            // 
            this.lblData_Wallet.AutoSize = true;
            this.lblData_Wallet.Location = new System.Drawing.Point(9, 631);
            this.lblData_Wallet.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Wallet.Name = "lblData_Wallet";
            this.lblData_Wallet.Size = new System.Drawing.Size(49, 13);
            this.lblData_Wallet.TabIndex = 221;
            this.lblData_Wallet.Text = "Dato QR";
            // 
            // ctrlData_Wallet
            // 
            this.ctrlData_Wallet.Location = new System.Drawing.Point(142, 629);
            this.ctrlData_Wallet.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Wallet.MaxLength = 8;
            this.ctrlData_Wallet.Name = "ctrlData_Wallet";
            this.ctrlData_Wallet.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Wallet.TabIndex = 220;
            this.ctrlData_Wallet.TextChanged += new System.EventHandler(this.ctrlData_Wallet_TextChanged);
            // 
            // ctrlData_AdditionalData
            // 
            this.ctrlData_AdditionalData.Location = new System.Drawing.Point(395, 664);
            this.ctrlData_AdditionalData.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_AdditionalData.Name = "ctrlData_AdditionalData";
            this.ctrlData_AdditionalData.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_AdditionalData.TabIndex = 222;
            this.ctrlData_AdditionalData.TextChanged += new System.EventHandler(this.ctrlData_AdditionalData_TextChanged);
            this.ctrlData_AdditionalData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // ctrlData_Private
            // 
            this.ctrlData_Private.Location = new System.Drawing.Point(388, 675);
            this.ctrlData_Private.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Private.Name = "ctrlData_Private";
            this.ctrlData_Private.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Private.TabIndex = 223;
            this.ctrlData_Private.TextChanged += new System.EventHandler(this.ctrlData_Private_TextChanged);
            this.ctrlData_Private.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // ctrlData_Articles
            // 
            this.ctrlData_Articles.Location = new System.Drawing.Point(362, 662);
            this.ctrlData_Articles.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_Articles.Name = "ctrlData_Articles";
            this.ctrlData_Articles.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_Articles.TabIndex = 224;
            this.ctrlData_Articles.TextChanged += new System.EventHandler(this.ctrlData_Articles_TextChanged);
            this.ctrlData_Articles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // lblData_AdditionalData
            // 
            this.lblData_AdditionalData.AutoSize = true;
            this.lblData_AdditionalData.Location = new System.Drawing.Point(414, 689);
            this.lblData_AdditionalData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_AdditionalData.Name = "lblData_AdditionalData";
            this.lblData_AdditionalData.Size = new System.Drawing.Size(95, 13);
            this.lblData_AdditionalData.TabIndex = 225;
            this.lblData_AdditionalData.Text = "Datos Adicionales:";
            // 
            // lblData_Private
            // 
            this.lblData_Private.AutoSize = true;
            this.lblData_Private.Location = new System.Drawing.Point(411, 667);
            this.lblData_Private.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Private.Name = "lblData_Private";
            this.lblData_Private.Size = new System.Drawing.Size(46, 13);
            this.lblData_Private.TabIndex = 226;
            this.lblData_Private.Text = "Privado:";
            // 
            // lblData_Articles
            // 
            this.lblData_Articles.AutoSize = true;
            this.lblData_Articles.Location = new System.Drawing.Point(433, 676);
            this.lblData_Articles.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_Articles.Name = "lblData_Articles";
            this.lblData_Articles.Size = new System.Drawing.Size(50, 13);
            this.lblData_Articles.TabIndex = 227;
            this.lblData_Articles.Text = "Articulos:";
            // 
            // lblData_EWK
            // 
            this.lblData_EWK.AutoSize = true;
            this.lblData_EWK.Location = new System.Drawing.Point(466, 667);
            this.lblData_EWK.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblData_EWK.Name = "lblData_EWK";
            this.lblData_EWK.Size = new System.Drawing.Size(35, 13);
            this.lblData_EWK.TabIndex = 229;
            this.lblData_EWK.Text = "EWK:";
            // 
            // ctrlData_EWK
            // 
            this.ctrlData_EWK.Location = new System.Drawing.Point(417, 662);
            this.ctrlData_EWK.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlData_EWK.MaxLength = 32;
            this.ctrlData_EWK.Name = "ctrlData_EWK";
            this.ctrlData_EWK.Size = new System.Drawing.Size(134, 20);
            this.ctrlData_EWK.TabIndex = 228;
            this.ctrlData_EWK.TextChanged += new System.EventHandler(this.ctrlData_EWK_TextChanged);
            this.ctrlData_EWK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // DemoCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(966, 706);
            this.Controls.Add(this.lblData_EWK);
            this.Controls.Add(this.ctrlData_EWK);
            this.Controls.Add(this.lblData_Articles);
            this.Controls.Add(this.lblData_Private);
            this.Controls.Add(this.lblData_AdditionalData);
            this.Controls.Add(this.ctrlData_Articles);
            this.Controls.Add(this.ctrlData_Private);
            this.Controls.Add(this.ctrlData_AdditionalData);
            this.Controls.Add(this.lblData_Wallet);
            this.Controls.Add(this.ctrlData_Wallet);
            this.Controls.Add(this.lblResultDoTran);
            this.Controls.Add(this.chkDebugEnable);
            this.Controls.Add(this.btnTools);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.ctrlData_IntegrateServiceType);
            this.Controls.Add(this.lblData_IntegrateServiceType);
            this.Controls.Add(this.ctrlData_ReportType);
            this.Controls.Add(this.lblData_ReportType);
            this.Controls.Add(this.lblData_CrtMask);
            this.Controls.Add(this.ctrlData_CrtMask);
            this.Controls.Add(this.btnDeco);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblData_NumCelular);
            this.Controls.Add(this.ctrlData_NumCelular);
            this.Controls.Add(this.ctrlData_TipoCuenta);
            this.Controls.Add(this.lblData_TipoCuenta);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lblData_VtoCheque6);
            this.Controls.Add(this.ctrlData_VtoCheque6);
            this.Controls.Add(this.lblData_VtoCheque5);
            this.Controls.Add(this.ctrlData_VtoCheque5);
            this.Controls.Add(this.lblData_VtoCheque4);
            this.Controls.Add(this.ctrlData_VtoCheque4);
            this.Controls.Add(this.lblData_VtoCheque3);
            this.Controls.Add(this.ctrlData_VtoCheque3);
            this.Controls.Add(this.lblData_VtoCheque2);
            this.Controls.Add(this.ctrlData_VtoCheque2);
            this.Controls.Add(this.lblData_VtoCheque1);
            this.Controls.Add(this.ctrlData_VtoCheque1);
            this.Controls.Add(this.mask_VrCheque6);
            this.Controls.Add(this.ctrlData_VrCheque6);
            this.Controls.Add(this.lblData_VrCheque6);
            this.Controls.Add(this.mask_VrCheque5);
            this.Controls.Add(this.ctrlData_VrCheque5);
            this.Controls.Add(this.mask_VrCheque4);
            this.Controls.Add(this.ctrlData_VrCheque4);
            this.Controls.Add(this.mask_VrCheque3);
            this.Controls.Add(this.ctrlData_VrCheque3);
            this.Controls.Add(this.mask_VrCheque2);
            this.Controls.Add(this.ctrlData_VrCheque2);
            this.Controls.Add(this.mask_VrCheque1);
            this.Controls.Add(this.ctrlData_VrCheque1);
            this.Controls.Add(this.lblData_VrCheque5);
            this.Controls.Add(this.lblData_VrCheque4);
            this.Controls.Add(this.lblData_VrCheque3);
            this.Controls.Add(this.lblData_VrCheque2);
            this.Controls.Add(this.lblData_VrCheque1);
            this.Controls.Add(this.lblData_NumCheque);
            this.Controls.Add(this.ctrlData_NumCheque);
            this.Controls.Add(this.lblData_NumCuenta);
            this.Controls.Add(this.ctrlData_NumCuenta);
            this.Controls.Add(this.lblData_CodBanco);
            this.Controls.Add(this.ctrlData_CodBanco);
            this.Controls.Add(this.lblData_NumTelefono);
            this.Controls.Add(this.ctrlData_NumTelefono);
            this.Controls.Add(this.lblData_NumDocumento);
            this.Controls.Add(this.ctrlData_NumDocumento);
            this.Controls.Add(this.ctrlData_TipoDocumento);
            this.Controls.Add(this.lblData_TipoDocumento);
            this.Controls.Add(this.ctrlData_NumCheques);
            this.Controls.Add(this.lblData_NumCheques);
            this.Controls.Add(this.ctrlData_Franquicia);
            this.Controls.Add(this.lblData_Franquicia);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.chkAutoUpdateBuff);
            this.Controls.Add(this.txtSendMessage);
            this.Controls.Add(this.btnSendMessage);
            this.Controls.Add(this.btnClearMessage);
            this.Controls.Add(this.lblTerminalMessage);
            this.Controls.Add(this.rtbTerminalMessage);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.btnSendToSocket);
            this.Controls.Add(this.lblBattery);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.lblProductNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtProductNumber);
            this.Controls.Add(this.rtbResponse);
            this.Controls.Add(this.lblDisconnected);
            this.Controls.Add(this.mask_AdditionalAmount);
            this.Controls.Add(this.mask_Tax2Amount);
            this.Controls.Add(this.mask_Tax1Amount);
            this.Controls.Add(this.mask_TipAmount);
            this.Controls.Add(this.mask_TotalAmount);
            this.Controls.Add(this.ctrlData_Time);
            this.Controls.Add(this.ctrlData_Date);
            this.Controls.Add(this.lblData_CashierNumber);
            this.Controls.Add(this.ctrlData_CashierNumber);
            this.Controls.Add(this.lblData_AdditionalAmount);
            this.Controls.Add(this.ctrlData_AdditionalAmount);
            this.Controls.Add(this.lblData_Tax2Amount);
            this.Controls.Add(this.ctrlData_Tax2Amount);
            this.Controls.Add(this.lblData_Tax1Amount);
            this.Controls.Add(this.ctrlData_Tax1Amount);
            this.Controls.Add(this.lblData_TipAmount);
            this.Controls.Add(this.ctrlData_TipAmount);
            this.Controls.Add(this.lblData_IdExternalDevice);
            this.Controls.Add(this.ctrlData_IdExternalDevice);
            this.Controls.Add(this.lblData_TotalAmount);
            this.Controls.Add(this.lblData_TransactionID);
            this.Controls.Add(this.ctrlData_TransactionID);
            this.Controls.Add(this.lblData_Time);
            this.Controls.Add(this.rtbXML);
            this.Controls.Add(this.ctrlData_OperationType);
            this.Controls.Add(this.lblData_Date);
            this.Controls.Add(this.lblData_OperationType);
            this.Controls.Add(this.lblData_InvoiceNumber);
            this.Controls.Add(this.ctrlData_InvoiceNumber);
            this.Controls.Add(this.ctrlData_TotalAmount);
            this.Controls.Add(this.ctrlData_TipoPS);
            this.Controls.Add(this.lblData_TipoPS);
            this.Controls.Add(this.ctrlData_CarpturaTarj);
            this.Controls.Add(this.lblData_CarpturaTarj);
            this.Controls.Add(this.ctrlData_DiferidoVN);
            this.Controls.Add(this.lblData_DiferidoVN);
            this.Controls.Add(this.ctrlData_NumCuotas);
            this.Controls.Add(this.lblData_NumCuotas);
            this.Controls.Add(this.ctrlData_Empresa);
            this.Controls.Add(this.lblData_Empresa);
            this.Controls.Add(this.ctrlData_Funcion);
            this.Controls.Add(this.lblData_Funcion);
            this.Controls.Add(this.ctrlData_Field1);
            this.Controls.Add(this.lblData_Field1);
            this.Controls.Add(this.ctrlData_Field2);
            this.Controls.Add(this.lblData_Field2);
            this.Controls.Add(this.ctrlData_Field3);
            this.Controls.Add(this.lblData_Field3);
            this.Controls.Add(this.ctrlData_Field4);
            this.Controls.Add(this.lblData_Field4);
            this.Controls.Add(this.ctrlData_Field5);
            this.Controls.Add(this.lblData_Field5);
            this.Controls.Add(this.ctrlData_Field6);
            this.Controls.Add(this.lblData_Field6);
            this.Controls.Add(this.ctrlData_Field7);
            this.Controls.Add(this.lblData_Field7);
            this.Controls.Add(this.ctrlData_Field8);
            this.Controls.Add(this.lblData_Field8);
            this.Controls.Add(this.ctrlData_Field9);
            this.Controls.Add(this.lblData_Field9);
            this.Controls.Add(this.ctrlData_Field10);
            this.Controls.Add(this.lblData_Field10);
            this.Controls.Add(this.ctrlData_Field11);
            this.Controls.Add(this.lblData_Field11);
            this.Controls.Add(this.ctrlData_Field12);
            this.Controls.Add(this.lblData_Field12);
            this.Controls.Add(this.ctrlData_Field13);
            this.Controls.Add(this.lblData_Field13);
            this.Controls.Add(this.ctrlData_Field14);
            this.Controls.Add(this.lblData_Field14);
            this.Controls.Add(this.ctrlData_Field15);
            this.Controls.Add(this.lblData_Field15);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(702, 710);
            this.Name = "DemoCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DemoCaja PrideVel Ver.2.15";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DemoCaja_FormClosed);
            this.Load += new System.EventHandler(this.DemoCaja_Load);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
