namespace Nim
{
    partial class Form1
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.startTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.azioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuovoGiocoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aiutoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skipIntroCB = new System.Windows.Forms.CheckBox();
            this.silentCB = new System.Windows.Forms.CheckBox();
            this.rowLbl7 = new System.Windows.Forms.Label();
            this.rowLbl6 = new System.Windows.Forms.Label();
            this.ballPb79 = new System.Windows.Forms.PictureBox();
            this.ballPb78 = new System.Windows.Forms.PictureBox();
            this.ballPb77 = new System.Windows.Forms.PictureBox();
            this.ballPb76 = new System.Windows.Forms.PictureBox();
            this.ballPb71 = new System.Windows.Forms.PictureBox();
            this.ballPb75 = new System.Windows.Forms.PictureBox();
            this.ballPb74 = new System.Windows.Forms.PictureBox();
            this.ballPb73 = new System.Windows.Forms.PictureBox();
            this.ballPb72 = new System.Windows.Forms.PictureBox();
            this.ballPb68 = new System.Windows.Forms.PictureBox();
            this.ballPb67 = new System.Windows.Forms.PictureBox();
            this.ballPb66 = new System.Windows.Forms.PictureBox();
            this.ballPb61 = new System.Windows.Forms.PictureBox();
            this.ballPb65 = new System.Windows.Forms.PictureBox();
            this.ballPb64 = new System.Windows.Forms.PictureBox();
            this.ballPb63 = new System.Windows.Forms.PictureBox();
            this.ballPb62 = new System.Windows.Forms.PictureBox();
            this.rowLbl5 = new System.Windows.Forms.Label();
            this.rowLbl4 = new System.Windows.Forms.Label();
            this.rowLbl3 = new System.Windows.Forms.Label();
            this.rowLbl2 = new System.Windows.Forms.Label();
            this.rowLbl1 = new System.Windows.Forms.Label();
            this.ballPb59 = new System.Windows.Forms.PictureBox();
            this.ballPb58 = new System.Windows.Forms.PictureBox();
            this.ballPb57 = new System.Windows.Forms.PictureBox();
            this.ballPb52 = new System.Windows.Forms.PictureBox();
            this.ballPb56 = new System.Windows.Forms.PictureBox();
            this.ballPb55 = new System.Windows.Forms.PictureBox();
            this.ballPb54 = new System.Windows.Forms.PictureBox();
            this.ballPb53 = new System.Windows.Forms.PictureBox();
            this.ballPb51 = new System.Windows.Forms.PictureBox();
            this.ballPb48 = new System.Windows.Forms.PictureBox();
            this.ballPb47 = new System.Windows.Forms.PictureBox();
            this.ballPb42 = new System.Windows.Forms.PictureBox();
            this.ballPb46 = new System.Windows.Forms.PictureBox();
            this.ballPb45 = new System.Windows.Forms.PictureBox();
            this.ballPb44 = new System.Windows.Forms.PictureBox();
            this.ballPb43 = new System.Windows.Forms.PictureBox();
            this.ballPb41 = new System.Windows.Forms.PictureBox();
            this.ballPb37 = new System.Windows.Forms.PictureBox();
            this.ballPb32 = new System.Windows.Forms.PictureBox();
            this.ballPb36 = new System.Windows.Forms.PictureBox();
            this.ballPb35 = new System.Windows.Forms.PictureBox();
            this.ballPb34 = new System.Windows.Forms.PictureBox();
            this.ballPb33 = new System.Windows.Forms.PictureBox();
            this.ballPb31 = new System.Windows.Forms.PictureBox();
            this.ballPb26 = new System.Windows.Forms.PictureBox();
            this.ballPb21 = new System.Windows.Forms.PictureBox();
            this.ballPb25 = new System.Windows.Forms.PictureBox();
            this.ballPb24 = new System.Windows.Forms.PictureBox();
            this.ballPb23 = new System.Windows.Forms.PictureBox();
            this.ballPb22 = new System.Windows.Forms.PictureBox();
            this.ballPb11 = new System.Windows.Forms.PictureBox();
            this.ballPb15 = new System.Windows.Forms.PictureBox();
            this.ballPb14 = new System.Windows.Forms.PictureBox();
            this.ballPb13 = new System.Windows.Forms.PictureBox();
            this.ballPb12 = new System.Windows.Forms.PictureBox();
            this.rigaPanel1 = new System.Windows.Forms.Panel();
            this.rigaPanel2 = new System.Windows.Forms.Panel();
            this.rigaPanel3 = new System.Windows.Forms.Panel();
            this.rigaPanel4 = new System.Windows.Forms.Panel();
            this.rigaPanel5 = new System.Windows.Forms.Panel();
            this.rigaPanel6 = new System.Windows.Forms.Panel();
            this.rigaPanel7 = new System.Windows.Forms.Panel();
            this.semaforoPb = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.levelLbl = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb12)).BeginInit();
            this.rigaPanel1.SuspendLayout();
            this.rigaPanel2.SuspendLayout();
            this.rigaPanel3.SuspendLayout();
            this.rigaPanel4.SuspendLayout();
            this.rigaPanel5.SuspendLayout();
            this.rigaPanel6.SuspendLayout();
            this.rigaPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semaforoPb)).BeginInit();
            this.SuspendLayout();
            // 
            // startTimer
            // 
            this.startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.azioniToolStripMenuItem,
            this.informazioniToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(473, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // azioniToolStripMenuItem
            // 
            this.azioniToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoGiocoToolStripMenuItem,
            this.esciToolStripMenuItem});
            this.azioniToolStripMenuItem.Name = "azioniToolStripMenuItem";
            this.azioniToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.azioniToolStripMenuItem.Text = "Azioni";
            // 
            // nuovoGiocoToolStripMenuItem
            // 
            this.nuovoGiocoToolStripMenuItem.Name = "nuovoGiocoToolStripMenuItem";
            this.nuovoGiocoToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.nuovoGiocoToolStripMenuItem.Text = "Nuovo gioco";
            this.nuovoGiocoToolStripMenuItem.Click += new System.EventHandler(this.nuovoGiocoToolStripMenuItem_Click);
            // 
            // esciToolStripMenuItem
            // 
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.esciToolStripMenuItem.Text = "Esci";
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
            // 
            // informazioniToolStripMenuItem
            // 
            this.informazioniToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aiutoToolStripMenuItem,
            this.versioneToolStripMenuItem});
            this.informazioniToolStripMenuItem.Name = "informazioniToolStripMenuItem";
            this.informazioniToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.informazioniToolStripMenuItem.Text = "Informazioni";
            // 
            // aiutoToolStripMenuItem
            // 
            this.aiutoToolStripMenuItem.Name = "aiutoToolStripMenuItem";
            this.aiutoToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.aiutoToolStripMenuItem.Text = "Aiuto";
            this.aiutoToolStripMenuItem.Click += new System.EventHandler(this.aiutoToolStripMenuItem_Click);
            // 
            // versioneToolStripMenuItem
            // 
            this.versioneToolStripMenuItem.Name = "versioneToolStripMenuItem";
            this.versioneToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.versioneToolStripMenuItem.Text = "Versione";
            this.versioneToolStripMenuItem.Click += new System.EventHandler(this.versioneToolStripMenuItem_Click);
            // 
            // skipIntroCB
            // 
            this.skipIntroCB.AutoSize = true;
            this.skipIntroCB.Location = new System.Drawing.Point(48, 47);
            this.skipIntroCB.Name = "skipIntroCB";
            this.skipIntroCB.Size = new System.Drawing.Size(71, 17);
            this.skipIntroCB.TabIndex = 1;
            this.skipIntroCB.Text = "Skip Intro";
            this.skipIntroCB.UseVisualStyleBackColor = true;
            // 
            // silentCB
            // 
            this.silentCB.AutoSize = true;
            this.silentCB.Location = new System.Drawing.Point(188, 47);
            this.silentCB.Name = "silentCB";
            this.silentCB.Size = new System.Drawing.Size(73, 17);
            this.silentCB.TabIndex = 2;
            this.silentCB.Text = "Silenzioso";
            this.silentCB.UseVisualStyleBackColor = true;
            // 
            // rowLbl7
            // 
            this.rowLbl7.AutoSize = true;
            this.rowLbl7.Location = new System.Drawing.Point(24, 353);
            this.rowLbl7.Name = "rowLbl7";
            this.rowLbl7.Size = new System.Drawing.Size(33, 13);
            this.rowLbl7.TabIndex = 125;
            this.rowLbl7.Text = "Pila 7";
            // 
            // rowLbl6
            // 
            this.rowLbl6.AutoSize = true;
            this.rowLbl6.Location = new System.Drawing.Point(24, 309);
            this.rowLbl6.Name = "rowLbl6";
            this.rowLbl6.Size = new System.Drawing.Size(33, 13);
            this.rowLbl6.TabIndex = 124;
            this.rowLbl6.Text = "Pila 6";
            // 
            // ballPb79
            // 
            this.ballPb79.Location = new System.Drawing.Point(339, 3);
            this.ballPb79.Name = "ballPb79";
            this.ballPb79.Size = new System.Drawing.Size(36, 36);
            this.ballPb79.TabIndex = 123;
            this.ballPb79.TabStop = false;
            this.ballPb79.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb78
            // 
            this.ballPb78.Location = new System.Drawing.Point(297, 3);
            this.ballPb78.Name = "ballPb78";
            this.ballPb78.Size = new System.Drawing.Size(36, 36);
            this.ballPb78.TabIndex = 122;
            this.ballPb78.TabStop = false;
            this.ballPb78.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb77
            // 
            this.ballPb77.Location = new System.Drawing.Point(255, 3);
            this.ballPb77.Name = "ballPb77";
            this.ballPb77.Size = new System.Drawing.Size(36, 36);
            this.ballPb77.TabIndex = 121;
            this.ballPb77.TabStop = false;
            this.ballPb77.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb76
            // 
            this.ballPb76.Location = new System.Drawing.Point(213, 3);
            this.ballPb76.Name = "ballPb76";
            this.ballPb76.Size = new System.Drawing.Size(36, 36);
            this.ballPb76.TabIndex = 120;
            this.ballPb76.TabStop = false;
            this.ballPb76.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb71
            // 
            this.ballPb71.Location = new System.Drawing.Point(3, 3);
            this.ballPb71.Name = "ballPb71";
            this.ballPb71.Size = new System.Drawing.Size(36, 36);
            this.ballPb71.TabIndex = 119;
            this.ballPb71.TabStop = false;
            this.ballPb71.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb75
            // 
            this.ballPb75.Location = new System.Drawing.Point(171, 3);
            this.ballPb75.Name = "ballPb75";
            this.ballPb75.Size = new System.Drawing.Size(36, 36);
            this.ballPb75.TabIndex = 118;
            this.ballPb75.TabStop = false;
            this.ballPb75.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb74
            // 
            this.ballPb74.Location = new System.Drawing.Point(129, 3);
            this.ballPb74.Name = "ballPb74";
            this.ballPb74.Size = new System.Drawing.Size(36, 36);
            this.ballPb74.TabIndex = 117;
            this.ballPb74.TabStop = false;
            this.ballPb74.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb73
            // 
            this.ballPb73.Location = new System.Drawing.Point(87, 3);
            this.ballPb73.Name = "ballPb73";
            this.ballPb73.Size = new System.Drawing.Size(36, 36);
            this.ballPb73.TabIndex = 116;
            this.ballPb73.TabStop = false;
            this.ballPb73.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb72
            // 
            this.ballPb72.Location = new System.Drawing.Point(45, 3);
            this.ballPb72.Name = "ballPb72";
            this.ballPb72.Size = new System.Drawing.Size(36, 36);
            this.ballPb72.TabIndex = 115;
            this.ballPb72.TabStop = false;
            this.ballPb72.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb68
            // 
            this.ballPb68.Location = new System.Drawing.Point(297, 3);
            this.ballPb68.Name = "ballPb68";
            this.ballPb68.Size = new System.Drawing.Size(36, 36);
            this.ballPb68.TabIndex = 114;
            this.ballPb68.TabStop = false;
            this.ballPb68.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb67
            // 
            this.ballPb67.Location = new System.Drawing.Point(255, 3);
            this.ballPb67.Name = "ballPb67";
            this.ballPb67.Size = new System.Drawing.Size(36, 36);
            this.ballPb67.TabIndex = 113;
            this.ballPb67.TabStop = false;
            this.ballPb67.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb66
            // 
            this.ballPb66.Location = new System.Drawing.Point(213, 3);
            this.ballPb66.Name = "ballPb66";
            this.ballPb66.Size = new System.Drawing.Size(36, 36);
            this.ballPb66.TabIndex = 112;
            this.ballPb66.TabStop = false;
            this.ballPb66.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb61
            // 
            this.ballPb61.Location = new System.Drawing.Point(3, 3);
            this.ballPb61.Name = "ballPb61";
            this.ballPb61.Size = new System.Drawing.Size(36, 36);
            this.ballPb61.TabIndex = 111;
            this.ballPb61.TabStop = false;
            this.ballPb61.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb65
            // 
            this.ballPb65.Location = new System.Drawing.Point(171, 3);
            this.ballPb65.Name = "ballPb65";
            this.ballPb65.Size = new System.Drawing.Size(36, 36);
            this.ballPb65.TabIndex = 110;
            this.ballPb65.TabStop = false;
            this.ballPb65.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb64
            // 
            this.ballPb64.Location = new System.Drawing.Point(129, 3);
            this.ballPb64.Name = "ballPb64";
            this.ballPb64.Size = new System.Drawing.Size(36, 36);
            this.ballPb64.TabIndex = 109;
            this.ballPb64.TabStop = false;
            this.ballPb64.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb63
            // 
            this.ballPb63.Location = new System.Drawing.Point(87, 3);
            this.ballPb63.Name = "ballPb63";
            this.ballPb63.Size = new System.Drawing.Size(36, 36);
            this.ballPb63.TabIndex = 108;
            this.ballPb63.TabStop = false;
            this.ballPb63.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb62
            // 
            this.ballPb62.Location = new System.Drawing.Point(45, 3);
            this.ballPb62.Name = "ballPb62";
            this.ballPb62.Size = new System.Drawing.Size(36, 36);
            this.ballPb62.TabIndex = 107;
            this.ballPb62.TabStop = false;
            this.ballPb62.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // rowLbl5
            // 
            this.rowLbl5.AutoSize = true;
            this.rowLbl5.Location = new System.Drawing.Point(24, 266);
            this.rowLbl5.Name = "rowLbl5";
            this.rowLbl5.Size = new System.Drawing.Size(33, 13);
            this.rowLbl5.TabIndex = 106;
            this.rowLbl5.Text = "Pila 5";
            // 
            // rowLbl4
            // 
            this.rowLbl4.AutoSize = true;
            this.rowLbl4.Location = new System.Drawing.Point(24, 222);
            this.rowLbl4.Name = "rowLbl4";
            this.rowLbl4.Size = new System.Drawing.Size(33, 13);
            this.rowLbl4.TabIndex = 105;
            this.rowLbl4.Text = "Pila 4";
            // 
            // rowLbl3
            // 
            this.rowLbl3.AutoSize = true;
            this.rowLbl3.Location = new System.Drawing.Point(24, 178);
            this.rowLbl3.Name = "rowLbl3";
            this.rowLbl3.Size = new System.Drawing.Size(33, 13);
            this.rowLbl3.TabIndex = 104;
            this.rowLbl3.Text = "Pila 3";
            // 
            // rowLbl2
            // 
            this.rowLbl2.AutoSize = true;
            this.rowLbl2.Location = new System.Drawing.Point(24, 131);
            this.rowLbl2.Name = "rowLbl2";
            this.rowLbl2.Size = new System.Drawing.Size(33, 13);
            this.rowLbl2.TabIndex = 103;
            this.rowLbl2.Text = "Pila 2";
            // 
            // rowLbl1
            // 
            this.rowLbl1.AutoSize = true;
            this.rowLbl1.Location = new System.Drawing.Point(24, 89);
            this.rowLbl1.Name = "rowLbl1";
            this.rowLbl1.Size = new System.Drawing.Size(33, 13);
            this.rowLbl1.TabIndex = 102;
            this.rowLbl1.Text = "Pila 1";
            // 
            // ballPb59
            // 
            this.ballPb59.Location = new System.Drawing.Point(338, 3);
            this.ballPb59.Name = "ballPb59";
            this.ballPb59.Size = new System.Drawing.Size(36, 36);
            this.ballPb59.TabIndex = 101;
            this.ballPb59.TabStop = false;
            this.ballPb59.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb58
            // 
            this.ballPb58.Location = new System.Drawing.Point(296, 3);
            this.ballPb58.Name = "ballPb58";
            this.ballPb58.Size = new System.Drawing.Size(36, 36);
            this.ballPb58.TabIndex = 100;
            this.ballPb58.TabStop = false;
            this.ballPb58.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb57
            // 
            this.ballPb57.Location = new System.Drawing.Point(254, 3);
            this.ballPb57.Name = "ballPb57";
            this.ballPb57.Size = new System.Drawing.Size(36, 36);
            this.ballPb57.TabIndex = 99;
            this.ballPb57.TabStop = false;
            this.ballPb57.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb52
            // 
            this.ballPb52.Location = new System.Drawing.Point(44, 3);
            this.ballPb52.Name = "ballPb52";
            this.ballPb52.Size = new System.Drawing.Size(36, 36);
            this.ballPb52.TabIndex = 98;
            this.ballPb52.TabStop = false;
            this.ballPb52.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb56
            // 
            this.ballPb56.Location = new System.Drawing.Point(212, 3);
            this.ballPb56.Name = "ballPb56";
            this.ballPb56.Size = new System.Drawing.Size(36, 36);
            this.ballPb56.TabIndex = 97;
            this.ballPb56.TabStop = false;
            this.ballPb56.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb55
            // 
            this.ballPb55.Location = new System.Drawing.Point(170, 3);
            this.ballPb55.Name = "ballPb55";
            this.ballPb55.Size = new System.Drawing.Size(36, 36);
            this.ballPb55.TabIndex = 96;
            this.ballPb55.TabStop = false;
            this.ballPb55.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb54
            // 
            this.ballPb54.Location = new System.Drawing.Point(128, 3);
            this.ballPb54.Name = "ballPb54";
            this.ballPb54.Size = new System.Drawing.Size(36, 36);
            this.ballPb54.TabIndex = 95;
            this.ballPb54.TabStop = false;
            this.ballPb54.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb53
            // 
            this.ballPb53.Location = new System.Drawing.Point(86, 3);
            this.ballPb53.Name = "ballPb53";
            this.ballPb53.Size = new System.Drawing.Size(36, 36);
            this.ballPb53.TabIndex = 94;
            this.ballPb53.TabStop = false;
            this.ballPb53.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb51
            // 
            this.ballPb51.Location = new System.Drawing.Point(3, 3);
            this.ballPb51.Name = "ballPb51";
            this.ballPb51.Size = new System.Drawing.Size(36, 36);
            this.ballPb51.TabIndex = 93;
            this.ballPb51.TabStop = false;
            this.ballPb51.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb48
            // 
            this.ballPb48.Location = new System.Drawing.Point(297, 3);
            this.ballPb48.Name = "ballPb48";
            this.ballPb48.Size = new System.Drawing.Size(36, 36);
            this.ballPb48.TabIndex = 92;
            this.ballPb48.TabStop = false;
            this.ballPb48.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb47
            // 
            this.ballPb47.Location = new System.Drawing.Point(255, 3);
            this.ballPb47.Name = "ballPb47";
            this.ballPb47.Size = new System.Drawing.Size(36, 36);
            this.ballPb47.TabIndex = 91;
            this.ballPb47.TabStop = false;
            this.ballPb47.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb42
            // 
            this.ballPb42.Location = new System.Drawing.Point(45, 3);
            this.ballPb42.Name = "ballPb42";
            this.ballPb42.Size = new System.Drawing.Size(36, 36);
            this.ballPb42.TabIndex = 90;
            this.ballPb42.TabStop = false;
            this.ballPb42.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb46
            // 
            this.ballPb46.Location = new System.Drawing.Point(213, 3);
            this.ballPb46.Name = "ballPb46";
            this.ballPb46.Size = new System.Drawing.Size(36, 36);
            this.ballPb46.TabIndex = 89;
            this.ballPb46.TabStop = false;
            this.ballPb46.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb45
            // 
            this.ballPb45.Location = new System.Drawing.Point(171, 3);
            this.ballPb45.Name = "ballPb45";
            this.ballPb45.Size = new System.Drawing.Size(36, 36);
            this.ballPb45.TabIndex = 88;
            this.ballPb45.TabStop = false;
            this.ballPb45.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb44
            // 
            this.ballPb44.Location = new System.Drawing.Point(129, 3);
            this.ballPb44.Name = "ballPb44";
            this.ballPb44.Size = new System.Drawing.Size(36, 36);
            this.ballPb44.TabIndex = 87;
            this.ballPb44.TabStop = false;
            this.ballPb44.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb43
            // 
            this.ballPb43.Location = new System.Drawing.Point(87, 3);
            this.ballPb43.Name = "ballPb43";
            this.ballPb43.Size = new System.Drawing.Size(36, 36);
            this.ballPb43.TabIndex = 86;
            this.ballPb43.TabStop = false;
            this.ballPb43.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb41
            // 
            this.ballPb41.Location = new System.Drawing.Point(3, 3);
            this.ballPb41.Name = "ballPb41";
            this.ballPb41.Size = new System.Drawing.Size(36, 36);
            this.ballPb41.TabIndex = 85;
            this.ballPb41.TabStop = false;
            this.ballPb41.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb37
            // 
            this.ballPb37.Location = new System.Drawing.Point(255, 3);
            this.ballPb37.Name = "ballPb37";
            this.ballPb37.Size = new System.Drawing.Size(36, 36);
            this.ballPb37.TabIndex = 84;
            this.ballPb37.TabStop = false;
            this.ballPb37.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb32
            // 
            this.ballPb32.Location = new System.Drawing.Point(45, 3);
            this.ballPb32.Name = "ballPb32";
            this.ballPb32.Size = new System.Drawing.Size(36, 36);
            this.ballPb32.TabIndex = 83;
            this.ballPb32.TabStop = false;
            this.ballPb32.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb36
            // 
            this.ballPb36.Location = new System.Drawing.Point(213, 3);
            this.ballPb36.Name = "ballPb36";
            this.ballPb36.Size = new System.Drawing.Size(36, 36);
            this.ballPb36.TabIndex = 82;
            this.ballPb36.TabStop = false;
            this.ballPb36.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb35
            // 
            this.ballPb35.Location = new System.Drawing.Point(171, 3);
            this.ballPb35.Name = "ballPb35";
            this.ballPb35.Size = new System.Drawing.Size(36, 36);
            this.ballPb35.TabIndex = 81;
            this.ballPb35.TabStop = false;
            this.ballPb35.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb34
            // 
            this.ballPb34.Location = new System.Drawing.Point(129, 3);
            this.ballPb34.Name = "ballPb34";
            this.ballPb34.Size = new System.Drawing.Size(36, 36);
            this.ballPb34.TabIndex = 80;
            this.ballPb34.TabStop = false;
            this.ballPb34.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb33
            // 
            this.ballPb33.Location = new System.Drawing.Point(87, 3);
            this.ballPb33.Name = "ballPb33";
            this.ballPb33.Size = new System.Drawing.Size(36, 36);
            this.ballPb33.TabIndex = 79;
            this.ballPb33.TabStop = false;
            this.ballPb33.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb31
            // 
            this.ballPb31.Location = new System.Drawing.Point(3, 3);
            this.ballPb31.Name = "ballPb31";
            this.ballPb31.Size = new System.Drawing.Size(36, 36);
            this.ballPb31.TabIndex = 78;
            this.ballPb31.TabStop = false;
            this.ballPb31.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb26
            // 
            this.ballPb26.Location = new System.Drawing.Point(212, 3);
            this.ballPb26.Name = "ballPb26";
            this.ballPb26.Size = new System.Drawing.Size(36, 36);
            this.ballPb26.TabIndex = 77;
            this.ballPb26.TabStop = false;
            this.ballPb26.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb21
            // 
            this.ballPb21.Location = new System.Drawing.Point(3, 3);
            this.ballPb21.Name = "ballPb21";
            this.ballPb21.Size = new System.Drawing.Size(36, 36);
            this.ballPb21.TabIndex = 76;
            this.ballPb21.TabStop = false;
            this.ballPb21.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb25
            // 
            this.ballPb25.Location = new System.Drawing.Point(170, 3);
            this.ballPb25.Name = "ballPb25";
            this.ballPb25.Size = new System.Drawing.Size(36, 36);
            this.ballPb25.TabIndex = 75;
            this.ballPb25.TabStop = false;
            this.ballPb25.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb24
            // 
            this.ballPb24.Location = new System.Drawing.Point(128, 3);
            this.ballPb24.Name = "ballPb24";
            this.ballPb24.Size = new System.Drawing.Size(36, 36);
            this.ballPb24.TabIndex = 74;
            this.ballPb24.TabStop = false;
            this.ballPb24.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb23
            // 
            this.ballPb23.Location = new System.Drawing.Point(86, 3);
            this.ballPb23.Name = "ballPb23";
            this.ballPb23.Size = new System.Drawing.Size(36, 36);
            this.ballPb23.TabIndex = 73;
            this.ballPb23.TabStop = false;
            this.ballPb23.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb22
            // 
            this.ballPb22.Location = new System.Drawing.Point(44, 3);
            this.ballPb22.Name = "ballPb22";
            this.ballPb22.Size = new System.Drawing.Size(36, 36);
            this.ballPb22.TabIndex = 72;
            this.ballPb22.TabStop = false;
            this.ballPb22.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb11
            // 
            this.ballPb11.Location = new System.Drawing.Point(3, 3);
            this.ballPb11.Name = "ballPb11";
            this.ballPb11.Size = new System.Drawing.Size(36, 36);
            this.ballPb11.TabIndex = 71;
            this.ballPb11.TabStop = false;
            this.ballPb11.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb15
            // 
            this.ballPb15.Location = new System.Drawing.Point(171, 3);
            this.ballPb15.Name = "ballPb15";
            this.ballPb15.Size = new System.Drawing.Size(36, 36);
            this.ballPb15.TabIndex = 70;
            this.ballPb15.TabStop = false;
            this.ballPb15.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb14
            // 
            this.ballPb14.Location = new System.Drawing.Point(129, 3);
            this.ballPb14.Name = "ballPb14";
            this.ballPb14.Size = new System.Drawing.Size(36, 36);
            this.ballPb14.TabIndex = 69;
            this.ballPb14.TabStop = false;
            this.ballPb14.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb13
            // 
            this.ballPb13.Location = new System.Drawing.Point(87, 3);
            this.ballPb13.Name = "ballPb13";
            this.ballPb13.Size = new System.Drawing.Size(36, 36);
            this.ballPb13.TabIndex = 68;
            this.ballPb13.TabStop = false;
            this.ballPb13.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // ballPb12
            // 
            this.ballPb12.Location = new System.Drawing.Point(45, 3);
            this.ballPb12.Name = "ballPb12";
            this.ballPb12.Size = new System.Drawing.Size(36, 36);
            this.ballPb12.TabIndex = 67;
            this.ballPb12.TabStop = false;
            this.ballPb12.Click += new System.EventHandler(this.ballPb_Click);
            // 
            // rigaPanel1
            // 
            this.rigaPanel1.Controls.Add(this.ballPb11);
            this.rigaPanel1.Controls.Add(this.ballPb15);
            this.rigaPanel1.Controls.Add(this.ballPb14);
            this.rigaPanel1.Controls.Add(this.ballPb13);
            this.rigaPanel1.Controls.Add(this.ballPb12);
            this.rigaPanel1.Location = new System.Drawing.Point(155, 74);
            this.rigaPanel1.Name = "rigaPanel1";
            this.rigaPanel1.Size = new System.Drawing.Size(210, 42);
            this.rigaPanel1.TabIndex = 126;
            // 
            // rigaPanel2
            // 
            this.rigaPanel2.Controls.Add(this.ballPb26);
            this.rigaPanel2.Controls.Add(this.ballPb21);
            this.rigaPanel2.Controls.Add(this.ballPb25);
            this.rigaPanel2.Controls.Add(this.ballPb24);
            this.rigaPanel2.Controls.Add(this.ballPb23);
            this.rigaPanel2.Controls.Add(this.ballPb22);
            this.rigaPanel2.Location = new System.Drawing.Point(134, 118);
            this.rigaPanel2.Name = "rigaPanel2";
            this.rigaPanel2.Size = new System.Drawing.Size(251, 42);
            this.rigaPanel2.TabIndex = 127;
            // 
            // rigaPanel3
            // 
            this.rigaPanel3.Controls.Add(this.ballPb37);
            this.rigaPanel3.Controls.Add(this.ballPb32);
            this.rigaPanel3.Controls.Add(this.ballPb36);
            this.rigaPanel3.Controls.Add(this.ballPb35);
            this.rigaPanel3.Controls.Add(this.ballPb34);
            this.rigaPanel3.Controls.Add(this.ballPb33);
            this.rigaPanel3.Controls.Add(this.ballPb31);
            this.rigaPanel3.Location = new System.Drawing.Point(112, 162);
            this.rigaPanel3.Name = "rigaPanel3";
            this.rigaPanel3.Size = new System.Drawing.Size(295, 42);
            this.rigaPanel3.TabIndex = 128;
            // 
            // rigaPanel4
            // 
            this.rigaPanel4.Controls.Add(this.ballPb48);
            this.rigaPanel4.Controls.Add(this.ballPb47);
            this.rigaPanel4.Controls.Add(this.ballPb42);
            this.rigaPanel4.Controls.Add(this.ballPb46);
            this.rigaPanel4.Controls.Add(this.ballPb45);
            this.rigaPanel4.Controls.Add(this.ballPb44);
            this.rigaPanel4.Controls.Add(this.ballPb43);
            this.rigaPanel4.Controls.Add(this.ballPb41);
            this.rigaPanel4.Location = new System.Drawing.Point(88, 206);
            this.rigaPanel4.Name = "rigaPanel4";
            this.rigaPanel4.Size = new System.Drawing.Size(336, 42);
            this.rigaPanel4.TabIndex = 129;
            // 
            // rigaPanel5
            // 
            this.rigaPanel5.Controls.Add(this.ballPb59);
            this.rigaPanel5.Controls.Add(this.ballPb58);
            this.rigaPanel5.Controls.Add(this.ballPb57);
            this.rigaPanel5.Controls.Add(this.ballPb52);
            this.rigaPanel5.Controls.Add(this.ballPb56);
            this.rigaPanel5.Controls.Add(this.ballPb55);
            this.rigaPanel5.Controls.Add(this.ballPb54);
            this.rigaPanel5.Controls.Add(this.ballPb53);
            this.rigaPanel5.Controls.Add(this.ballPb51);
            this.rigaPanel5.Location = new System.Drawing.Point(66, 250);
            this.rigaPanel5.Name = "rigaPanel5";
            this.rigaPanel5.Size = new System.Drawing.Size(378, 42);
            this.rigaPanel5.TabIndex = 130;
            // 
            // rigaPanel6
            // 
            this.rigaPanel6.Controls.Add(this.ballPb68);
            this.rigaPanel6.Controls.Add(this.ballPb67);
            this.rigaPanel6.Controls.Add(this.ballPb66);
            this.rigaPanel6.Controls.Add(this.ballPb61);
            this.rigaPanel6.Controls.Add(this.ballPb65);
            this.rigaPanel6.Controls.Add(this.ballPb64);
            this.rigaPanel6.Controls.Add(this.ballPb63);
            this.rigaPanel6.Controls.Add(this.ballPb62);
            this.rigaPanel6.Location = new System.Drawing.Point(88, 294);
            this.rigaPanel6.Name = "rigaPanel6";
            this.rigaPanel6.Size = new System.Drawing.Size(336, 42);
            this.rigaPanel6.TabIndex = 131;
            // 
            // rigaPanel7
            // 
            this.rigaPanel7.Controls.Add(this.ballPb79);
            this.rigaPanel7.Controls.Add(this.ballPb78);
            this.rigaPanel7.Controls.Add(this.ballPb77);
            this.rigaPanel7.Controls.Add(this.ballPb76);
            this.rigaPanel7.Controls.Add(this.ballPb71);
            this.rigaPanel7.Controls.Add(this.ballPb75);
            this.rigaPanel7.Controls.Add(this.ballPb74);
            this.rigaPanel7.Controls.Add(this.ballPb73);
            this.rigaPanel7.Controls.Add(this.ballPb72);
            this.rigaPanel7.Location = new System.Drawing.Point(66, 338);
            this.rigaPanel7.Name = "rigaPanel7";
            this.rigaPanel7.Size = new System.Drawing.Size(378, 42);
            this.rigaPanel7.TabIndex = 132;
            // 
            // semaforoPb
            // 
            this.semaforoPb.Image = global::Nim.Properties.Resources.semaforo;
            this.semaforoPb.Location = new System.Drawing.Point(412, 69);
            this.semaforoPb.Name = "semaforoPb";
            this.semaforoPb.Padding = new System.Windows.Forms.Padding(3);
            this.semaforoPb.Size = new System.Drawing.Size(49, 75);
            this.semaforoPb.TabIndex = 133;
            this.semaforoPb.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(303, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 135;
            this.label1.Text = "Livello";
            // 
            // levelLbl
            // 
            this.levelLbl.AutoSize = true;
            this.levelLbl.Location = new System.Drawing.Point(340, 48);
            this.levelLbl.Name = "levelLbl";
            this.levelLbl.Size = new System.Drawing.Size(13, 13);
            this.levelLbl.TabIndex = 136;
            this.levelLbl.Text = "1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 488);
            this.Controls.Add(this.levelLbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.semaforoPb);
            this.Controls.Add(this.rigaPanel7);
            this.Controls.Add(this.rigaPanel6);
            this.Controls.Add(this.rigaPanel5);
            this.Controls.Add(this.rigaPanel4);
            this.Controls.Add(this.rigaPanel3);
            this.Controls.Add(this.rigaPanel2);
            this.Controls.Add(this.rowLbl7);
            this.Controls.Add(this.rowLbl6);
            this.Controls.Add(this.rowLbl5);
            this.Controls.Add(this.rowLbl4);
            this.Controls.Add(this.rowLbl3);
            this.Controls.Add(this.rowLbl2);
            this.Controls.Add(this.rowLbl1);
            this.Controls.Add(this.rigaPanel1);
            this.Controls.Add(this.silentCB);
            this.Controls.Add(this.skipIntroCB);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Nim";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ballPb12)).EndInit();
            this.rigaPanel1.ResumeLayout(false);
            this.rigaPanel2.ResumeLayout(false);
            this.rigaPanel3.ResumeLayout(false);
            this.rigaPanel4.ResumeLayout(false);
            this.rigaPanel5.ResumeLayout(false);
            this.rigaPanel6.ResumeLayout(false);
            this.rigaPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.semaforoPb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer startTimer;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem azioniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuovoGiocoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informazioniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aiutoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versioneToolStripMenuItem;
        private System.Windows.Forms.CheckBox skipIntroCB;
        private System.Windows.Forms.CheckBox silentCB;
        private System.Windows.Forms.Label rowLbl7;
        private System.Windows.Forms.Label rowLbl6;
        private System.Windows.Forms.PictureBox ballPb79;
        private System.Windows.Forms.PictureBox ballPb78;
        private System.Windows.Forms.PictureBox ballPb77;
        private System.Windows.Forms.PictureBox ballPb76;
        private System.Windows.Forms.PictureBox ballPb71;
        private System.Windows.Forms.PictureBox ballPb75;
        private System.Windows.Forms.PictureBox ballPb74;
        private System.Windows.Forms.PictureBox ballPb73;
        private System.Windows.Forms.PictureBox ballPb72;
        private System.Windows.Forms.PictureBox ballPb68;
        private System.Windows.Forms.PictureBox ballPb67;
        private System.Windows.Forms.PictureBox ballPb66;
        private System.Windows.Forms.PictureBox ballPb61;
        private System.Windows.Forms.PictureBox ballPb65;
        private System.Windows.Forms.PictureBox ballPb64;
        private System.Windows.Forms.PictureBox ballPb63;
        private System.Windows.Forms.PictureBox ballPb62;
        private System.Windows.Forms.Label rowLbl5;
        private System.Windows.Forms.Label rowLbl4;
        private System.Windows.Forms.Label rowLbl3;
        private System.Windows.Forms.Label rowLbl2;
        private System.Windows.Forms.Label rowLbl1;
        private System.Windows.Forms.PictureBox ballPb59;
        private System.Windows.Forms.PictureBox ballPb58;
        private System.Windows.Forms.PictureBox ballPb57;
        private System.Windows.Forms.PictureBox ballPb52;
        private System.Windows.Forms.PictureBox ballPb56;
        private System.Windows.Forms.PictureBox ballPb55;
        private System.Windows.Forms.PictureBox ballPb54;
        private System.Windows.Forms.PictureBox ballPb53;
        private System.Windows.Forms.PictureBox ballPb51;
        private System.Windows.Forms.PictureBox ballPb48;
        private System.Windows.Forms.PictureBox ballPb47;
        private System.Windows.Forms.PictureBox ballPb42;
        private System.Windows.Forms.PictureBox ballPb46;
        private System.Windows.Forms.PictureBox ballPb45;
        private System.Windows.Forms.PictureBox ballPb44;
        private System.Windows.Forms.PictureBox ballPb43;
        private System.Windows.Forms.PictureBox ballPb41;
        private System.Windows.Forms.PictureBox ballPb37;
        private System.Windows.Forms.PictureBox ballPb32;
        private System.Windows.Forms.PictureBox ballPb36;
        private System.Windows.Forms.PictureBox ballPb35;
        private System.Windows.Forms.PictureBox ballPb34;
        private System.Windows.Forms.PictureBox ballPb33;
        private System.Windows.Forms.PictureBox ballPb31;
        private System.Windows.Forms.PictureBox ballPb26;
        private System.Windows.Forms.PictureBox ballPb21;
        private System.Windows.Forms.PictureBox ballPb25;
        private System.Windows.Forms.PictureBox ballPb24;
        private System.Windows.Forms.PictureBox ballPb23;
        private System.Windows.Forms.PictureBox ballPb22;
        private System.Windows.Forms.PictureBox ballPb11;
        private System.Windows.Forms.PictureBox ballPb15;
        private System.Windows.Forms.PictureBox ballPb14;
        private System.Windows.Forms.PictureBox ballPb13;
        private System.Windows.Forms.PictureBox ballPb12;
        private System.Windows.Forms.Panel rigaPanel1;
        private System.Windows.Forms.Panel rigaPanel2;
        private System.Windows.Forms.Panel rigaPanel3;
        private System.Windows.Forms.Panel rigaPanel4;
        private System.Windows.Forms.Panel rigaPanel5;
        private System.Windows.Forms.Panel rigaPanel6;
        private System.Windows.Forms.Panel rigaPanel7;
        private System.Windows.Forms.PictureBox semaforoPb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label levelLbl;
    }
}
