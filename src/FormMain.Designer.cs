namespace PelvaLin
{
    partial class FormMain
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelCorner = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmbSerialPorts = new System.Windows.Forms.ComboBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnGraphique2 = new System.Windows.Forms.Button();
            this.btnGraphique1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btnReglages = new System.Windows.Forms.Button();
            this.btnSupervision = new System.Windows.Forms.Button();
            this.btnConnexion = new System.Windows.Forms.Button();
            this.panelHome = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelSupervision = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMaxAmpsMain = new System.Windows.Forms.Label();
            this.labelAmpsMain = new System.Windows.Forms.Label();
            this.labelTensionMain = new System.Windows.Forms.Label();
            this.lblSwitchName4 = new System.Windows.Forms.Label();
            this.labelConsoMain = new System.Windows.Forms.Label();
            this.buttonResetMain = new System.Windows.Forms.Button();
            this.labelMaxConsoMain = new System.Windows.Forms.Label();
            this.lblSwitchName3 = new System.Windows.Forms.Label();
            this.labelVoltageMain = new System.Windows.Forms.Label();
            this.lblSwitchName2 = new System.Windows.Forms.Label();
            this.labelItemPowerBox = new System.Windows.Forms.Label();
            this.lblSwitchName1 = new System.Windows.Forms.Label();
            this.buttonOnDevice4 = new System.Windows.Forms.Button();
            this.labelMaxAmps1 = new System.Windows.Forms.Label();
            this.buttonResetDevice4 = new System.Windows.Forms.Button();
            this.labelAmps1 = new System.Windows.Forms.Label();
            this.labelAmps4 = new System.Windows.Forms.Label();
            this.buttonResetDevice1 = new System.Windows.Forms.Button();
            this.labelMaxAmps4 = new System.Windows.Forms.Label();
            this.buttonOnDevice1 = new System.Windows.Forms.Button();
            this.buttonOnDevice3 = new System.Windows.Forms.Button();
            this.labelMaxAmps2 = new System.Windows.Forms.Label();
            this.buttonResetDevice3 = new System.Windows.Forms.Button();
            this.labelAmps2 = new System.Windows.Forms.Label();
            this.labelAmps3 = new System.Windows.Forms.Label();
            this.buttonResetDevice2 = new System.Windows.Forms.Button();
            this.labelMaxAmps3 = new System.Windows.Forms.Label();
            this.buttonOnDevice2 = new System.Windows.Forms.Button();
            this.GrpBoxConditions = new System.Windows.Forms.GroupBox();
            this.lblAbsenceCapteur = new System.Windows.Forms.Label();
            this.lblAlertHr = new System.Windows.Forms.Label();
            this.measureAltitude = new System.Windows.Forms.Label();
            this.measurePressure = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblConditionsPressure = new System.Windows.Forms.Label();
            this.measureDew = new System.Windows.Forms.Label();
            this.lblConditionDew = new System.Windows.Forms.Label();
            this.measureHR = new System.Windows.Forms.Label();
            this.lblConditionsHR = new System.Windows.Forms.Label();
            this.measureTempAmb = new System.Windows.Forms.Label();
            this.lblConditionsTempAmbiance = new System.Windows.Forms.Label();
            this.measureTempPCB = new System.Windows.Forms.Label();
            this.lblConditionsTempPCB = new System.Windows.Forms.Label();
            this.panelReglages = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnLogFile = new System.Windows.Forms.Button();
            this.trackBarPWMLed = new System.Windows.Forms.TrackBar();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnSendSetup = new System.Windows.Forms.Button();
            this.btnDebug = new System.Windows.Forms.Button();
            this.numericDewThreshold = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.chckAutoDew4 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chckOn4 = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblReglagesItem1 = new System.Windows.Forms.Label();
            this.lblPWMLeds = new System.Windows.Forms.Label();
            this.lblReglagesItem2 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblReglagesItem3 = new System.Windows.Forms.Label();
            this.lblReglagesItem4 = new System.Windows.Forms.Label();
            this.chckOn3 = new System.Windows.Forms.CheckBox();
            this.chckOn1 = new System.Windows.Forms.CheckBox();
            this.chckOn2 = new System.Windows.Forms.CheckBox();
            this.timerSupervision = new System.Windows.Forms.Timer(this.components);
            this.toolTipReglages = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panelCorner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelHome.SuspendLayout();
            this.panelSupervision.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GrpBoxConditions.SuspendLayout();
            this.panelReglages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWMLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDewThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Controls.Add(this.panelCorner);
            this.panel1.Controls.Add(this.cmbSerialPorts);
            this.panel1.Controls.Add(this.btnHelp);
            this.panel1.Controls.Add(this.btnGraphique2);
            this.panel1.Controls.Add(this.btnGraphique1);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.btnReglages);
            this.panel1.Controls.Add(this.btnSupervision);
            this.panel1.Controls.Add(this.btnConnexion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.MaximumSize = new System.Drawing.Size(150, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(150, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 511);
            this.panel1.TabIndex = 1;
            // 
            // panelCorner
            // 
            this.panelCorner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelCorner.Controls.Add(this.pictureBox1);
            this.panelCorner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCorner.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelCorner.Location = new System.Drawing.Point(0, 0);
            this.panelCorner.Name = "panelCorner";
            this.panelCorner.Size = new System.Drawing.Size(150, 122);
            this.panelCorner.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(32, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // cmbSerialPorts
            // 
            this.cmbSerialPorts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbSerialPorts.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::PelvaLin.Properties.Settings.Default, "COMPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSerialPorts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmbSerialPorts.ForeColor = System.Drawing.Color.White;
            this.cmbSerialPorts.FormattingEnabled = true;
            this.cmbSerialPorts.Location = new System.Drawing.Point(0, 440);
            this.cmbSerialPorts.Margin = new System.Windows.Forms.Padding(2);
            this.cmbSerialPorts.Name = "cmbSerialPorts";
            this.cmbSerialPorts.Size = new System.Drawing.Size(150, 21);
            this.cmbSerialPorts.TabIndex = 5;
            this.cmbSerialPorts.Text = global::PelvaLin.Properties.Settings.Default.COMPort;
            this.cmbSerialPorts.Click += new System.EventHandler(this.CmbSerialPorts_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.ForeColor = System.Drawing.Color.White;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.Location = new System.Drawing.Point(0, 350);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(0);
            this.btnHelp.MinimumSize = new System.Drawing.Size(150, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnHelp.Size = new System.Drawing.Size(150, 50);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "         Aide";
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.UseMnemonic = false;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // btnGraphique2
            // 
            this.btnGraphique2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGraphique2.FlatAppearance.BorderSize = 0;
            this.btnGraphique2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnGraphique2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGraphique2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGraphique2.ForeColor = System.Drawing.Color.White;
            this.btnGraphique2.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphique2.Image")));
            this.btnGraphique2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraphique2.Location = new System.Drawing.Point(0, 300);
            this.btnGraphique2.Margin = new System.Windows.Forms.Padding(0);
            this.btnGraphique2.MinimumSize = new System.Drawing.Size(150, 0);
            this.btnGraphique2.Name = "btnGraphique2";
            this.btnGraphique2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnGraphique2.Size = new System.Drawing.Size(150, 50);
            this.btnGraphique2.TabIndex = 4;
            this.btnGraphique2.Text = "         Conditions";
            this.btnGraphique2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraphique2.UseMnemonic = false;
            this.btnGraphique2.UseVisualStyleBackColor = false;
            this.btnGraphique2.Click += new System.EventHandler(this.btnGraph2_Click);
            // 
            // btnGraphique1
            // 
            this.btnGraphique1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGraphique1.FlatAppearance.BorderSize = 0;
            this.btnGraphique1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnGraphique1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGraphique1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGraphique1.ForeColor = System.Drawing.Color.White;
            this.btnGraphique1.Image = ((System.Drawing.Image)(resources.GetObject("btnGraphique1.Image")));
            this.btnGraphique1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraphique1.Location = new System.Drawing.Point(0, 250);
            this.btnGraphique1.Margin = new System.Windows.Forms.Padding(0);
            this.btnGraphique1.MinimumSize = new System.Drawing.Size(150, 0);
            this.btnGraphique1.Name = "btnGraphique1";
            this.btnGraphique1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnGraphique1.Size = new System.Drawing.Size(150, 50);
            this.btnGraphique1.TabIndex = 4;
            this.btnGraphique1.Text = "         Consom.";
            this.btnGraphique1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraphique1.UseVisualStyleBackColor = false;
            this.btnGraphique1.Click += new System.EventHandler(this.BtnGraph1_Click);
            // 
            // button4
            // 
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(38, 32767);
            this.button4.Margin = new System.Windows.Forms.Padding(2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(118, 43);
            this.button4.TabIndex = 3;
            this.button4.Text = "infos";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // btnReglages
            // 
            this.btnReglages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReglages.FlatAppearance.BorderSize = 0;
            this.btnReglages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Crimson;
            this.btnReglages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReglages.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReglages.ForeColor = System.Drawing.Color.White;
            this.btnReglages.Image = ((System.Drawing.Image)(resources.GetObject("btnReglages.Image")));
            this.btnReglages.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReglages.Location = new System.Drawing.Point(0, 200);
            this.btnReglages.Margin = new System.Windows.Forms.Padding(0);
            this.btnReglages.MinimumSize = new System.Drawing.Size(150, 0);
            this.btnReglages.Name = "btnReglages";
            this.btnReglages.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnReglages.Size = new System.Drawing.Size(150, 50);
            this.btnReglages.TabIndex = 2;
            this.btnReglages.Text = "         Réglages";
            this.btnReglages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReglages.UseVisualStyleBackColor = false;
            this.btnReglages.Click += new System.EventHandler(this.ButtonReglages_Click);
            // 
            // btnSupervision
            // 
            this.btnSupervision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSupervision.FlatAppearance.BorderSize = 0;
            this.btnSupervision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OliveDrab;
            this.btnSupervision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSupervision.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSupervision.ForeColor = System.Drawing.Color.White;
            this.btnSupervision.Image = ((System.Drawing.Image)(resources.GetObject("btnSupervision.Image")));
            this.btnSupervision.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSupervision.Location = new System.Drawing.Point(0, 150);
            this.btnSupervision.Margin = new System.Windows.Forms.Padding(0);
            this.btnSupervision.MinimumSize = new System.Drawing.Size(150, 0);
            this.btnSupervision.Name = "btnSupervision";
            this.btnSupervision.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnSupervision.Size = new System.Drawing.Size(150, 50);
            this.btnSupervision.TabIndex = 1;
            this.btnSupervision.Text = "         Supervision";
            this.btnSupervision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSupervision.UseVisualStyleBackColor = false;
            this.btnSupervision.Click += new System.EventHandler(this.BtnSupervision_Click);
            // 
            // btnConnexion
            // 
            this.btnConnexion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnConnexion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnConnexion.FlatAppearance.BorderSize = 0;
            this.btnConnexion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.btnConnexion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnexion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnexion.ForeColor = System.Drawing.Color.White;
            this.btnConnexion.Location = new System.Drawing.Point(0, 461);
            this.btnConnexion.Margin = new System.Windows.Forms.Padding(0);
            this.btnConnexion.MinimumSize = new System.Drawing.Size(150, 0);
            this.btnConnexion.Name = "btnConnexion";
            this.btnConnexion.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnConnexion.Size = new System.Drawing.Size(150, 50);
            this.btnConnexion.TabIndex = 0;
            this.btnConnexion.Text = "Connexion";
            this.btnConnexion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConnexion.UseVisualStyleBackColor = false;
            this.btnConnexion.Click += new System.EventHandler(this.BtnConnexion_Click);
            // 
            // panelHome
            // 
            this.panelHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelHome.Controls.Add(this.labelTitle);
            this.panelHome.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHome.Location = new System.Drawing.Point(150, 0);
            this.panelHome.Name = "panelHome";
            this.panelHome.Size = new System.Drawing.Size(684, 50);
            this.panelHome.TabIndex = 14;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(220, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(140, 29);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Supervision";
            // 
            // panelSupervision
            // 
            this.panelSupervision.BackColor = System.Drawing.Color.DimGray;
            this.panelSupervision.Controls.Add(this.groupBox1);
            this.panelSupervision.Controls.Add(this.GrpBoxConditions);
            this.panelSupervision.Location = new System.Drawing.Point(193, 79);
            this.panelSupervision.Name = "panelSupervision";
            this.panelSupervision.Size = new System.Drawing.Size(700, 500);
            this.panelSupervision.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelMaxAmpsMain);
            this.groupBox1.Controls.Add(this.labelAmpsMain);
            this.groupBox1.Controls.Add(this.labelTensionMain);
            this.groupBox1.Controls.Add(this.lblSwitchName4);
            this.groupBox1.Controls.Add(this.labelConsoMain);
            this.groupBox1.Controls.Add(this.buttonResetMain);
            this.groupBox1.Controls.Add(this.labelMaxConsoMain);
            this.groupBox1.Controls.Add(this.lblSwitchName3);
            this.groupBox1.Controls.Add(this.labelVoltageMain);
            this.groupBox1.Controls.Add(this.lblSwitchName2);
            this.groupBox1.Controls.Add(this.labelItemPowerBox);
            this.groupBox1.Controls.Add(this.lblSwitchName1);
            this.groupBox1.Controls.Add(this.buttonOnDevice4);
            this.groupBox1.Controls.Add(this.labelMaxAmps1);
            this.groupBox1.Controls.Add(this.buttonResetDevice4);
            this.groupBox1.Controls.Add(this.labelAmps1);
            this.groupBox1.Controls.Add(this.labelAmps4);
            this.groupBox1.Controls.Add(this.buttonResetDevice1);
            this.groupBox1.Controls.Add(this.labelMaxAmps4);
            this.groupBox1.Controls.Add(this.buttonOnDevice1);
            this.groupBox1.Controls.Add(this.buttonOnDevice3);
            this.groupBox1.Controls.Add(this.labelMaxAmps2);
            this.groupBox1.Controls.Add(this.buttonResetDevice3);
            this.groupBox1.Controls.Add(this.labelAmps2);
            this.groupBox1.Controls.Add(this.labelAmps3);
            this.groupBox1.Controls.Add(this.buttonResetDevice2);
            this.groupBox1.Controls.Add(this.labelMaxAmps3);
            this.groupBox1.Controls.Add(this.buttonOnDevice2);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(16, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(645, 256);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Powerbox et interrupteurs";
            // 
            // labelMaxAmpsMain
            // 
            this.labelMaxAmpsMain.BackColor = System.Drawing.Color.Black;
            this.labelMaxAmpsMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxAmpsMain.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelMaxAmpsMain.Location = new System.Drawing.Point(475, 215);
            this.labelMaxAmpsMain.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelMaxAmpsMain.Name = "labelMaxAmpsMain";
            this.labelMaxAmpsMain.Size = new System.Drawing.Size(100, 20);
            this.labelMaxAmpsMain.TabIndex = 26;
            this.labelMaxAmpsMain.Text = "_";
            this.labelMaxAmpsMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAmpsMain
            // 
            this.labelAmpsMain.BackColor = System.Drawing.Color.Black;
            this.labelAmpsMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmpsMain.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelAmpsMain.Location = new System.Drawing.Point(341, 215);
            this.labelAmpsMain.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelAmpsMain.Name = "labelAmpsMain";
            this.labelAmpsMain.Size = new System.Drawing.Size(100, 20);
            this.labelAmpsMain.TabIndex = 27;
            this.labelAmpsMain.Text = "_";
            this.labelAmpsMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTensionMain
            // 
            this.labelTensionMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTensionMain.Location = new System.Drawing.Point(184, 16);
            this.labelTensionMain.Name = "labelTensionMain";
            this.labelTensionMain.Size = new System.Drawing.Size(100, 20);
            this.labelTensionMain.TabIndex = 32;
            this.labelTensionMain.Text = "Tension";
            this.labelTensionMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSwitchName4
            // 
            this.lblSwitchName4.AutoSize = true;
            this.lblSwitchName4.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwitchName4.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblSwitchName4.Location = new System.Drawing.Point(13, 171);
            this.lblSwitchName4.Name = "lblSwitchName4";
            this.lblSwitchName4.Size = new System.Drawing.Size(64, 25);
            this.lblSwitchName4.TabIndex = 49;
            this.lblSwitchName4.Text = "Item 4";
            this.lblSwitchName4.Click += new System.EventHandler(this.labelDevice4_Click);
            // 
            // labelConsoMain
            // 
            this.labelConsoMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConsoMain.Location = new System.Drawing.Point(341, 16);
            this.labelConsoMain.Name = "labelConsoMain";
            this.labelConsoMain.Size = new System.Drawing.Size(100, 20);
            this.labelConsoMain.TabIndex = 29;
            this.labelConsoMain.Text = "Conso. (A)";
            this.labelConsoMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonResetMain
            // 
            this.buttonResetMain.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonResetMain.FlatAppearance.BorderSize = 0;
            this.buttonResetMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetMain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonResetMain.Location = new System.Drawing.Point(581, 215);
            this.buttonResetMain.Name = "buttonResetMain";
            this.buttonResetMain.Size = new System.Drawing.Size(50, 20);
            this.buttonResetMain.TabIndex = 30;
            this.buttonResetMain.Text = "Reset";
            this.buttonResetMain.UseVisualStyleBackColor = false;
            this.buttonResetMain.Click += new System.EventHandler(this.buttonResetMain_Click);
            // 
            // labelMaxConsoMain
            // 
            this.labelMaxConsoMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxConsoMain.Location = new System.Drawing.Point(465, 16);
            this.labelMaxConsoMain.Name = "labelMaxConsoMain";
            this.labelMaxConsoMain.Size = new System.Drawing.Size(123, 20);
            this.labelMaxConsoMain.TabIndex = 28;
            this.labelMaxConsoMain.Text = "Max conso. (A)";
            this.labelMaxConsoMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSwitchName3
            // 
            this.lblSwitchName3.AutoSize = true;
            this.lblSwitchName3.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwitchName3.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblSwitchName3.Location = new System.Drawing.Point(13, 131);
            this.lblSwitchName3.Name = "lblSwitchName3";
            this.lblSwitchName3.Size = new System.Drawing.Size(64, 25);
            this.lblSwitchName3.TabIndex = 49;
            this.lblSwitchName3.Text = "Item 3";
            this.lblSwitchName3.Click += new System.EventHandler(this.labelDevice3_Click);
            // 
            // labelVoltageMain
            // 
            this.labelVoltageMain.BackColor = System.Drawing.Color.Black;
            this.labelVoltageMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVoltageMain.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelVoltageMain.Location = new System.Drawing.Point(184, 215);
            this.labelVoltageMain.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelVoltageMain.Name = "labelVoltageMain";
            this.labelVoltageMain.Size = new System.Drawing.Size(100, 20);
            this.labelVoltageMain.TabIndex = 31;
            this.labelVoltageMain.Text = "_";
            this.labelVoltageMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSwitchName2
            // 
            this.lblSwitchName2.AutoSize = true;
            this.lblSwitchName2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwitchName2.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblSwitchName2.Location = new System.Drawing.Point(13, 87);
            this.lblSwitchName2.Name = "lblSwitchName2";
            this.lblSwitchName2.Size = new System.Drawing.Size(64, 25);
            this.lblSwitchName2.TabIndex = 49;
            this.lblSwitchName2.Text = "Item 2";
            this.lblSwitchName2.Click += new System.EventHandler(this.labelDevice2_Click);
            // 
            // labelItemPowerBox
            // 
            this.labelItemPowerBox.AutoSize = true;
            this.labelItemPowerBox.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItemPowerBox.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelItemPowerBox.Location = new System.Drawing.Point(13, 211);
            this.labelItemPowerBox.Name = "labelItemPowerBox";
            this.labelItemPowerBox.Size = new System.Drawing.Size(100, 25);
            this.labelItemPowerBox.TabIndex = 49;
            this.labelItemPowerBox.Text = "Power Box";
            // 
            // lblSwitchName1
            // 
            this.lblSwitchName1.AutoSize = true;
            this.lblSwitchName1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwitchName1.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblSwitchName1.Location = new System.Drawing.Point(13, 45);
            this.lblSwitchName1.Name = "lblSwitchName1";
            this.lblSwitchName1.Size = new System.Drawing.Size(64, 25);
            this.lblSwitchName1.TabIndex = 49;
            this.lblSwitchName1.Text = "Item 1";
            this.lblSwitchName1.Click += new System.EventHandler(this.labelDevice1_Click);
            // 
            // buttonOnDevice4
            // 
            this.buttonOnDevice4.BackColor = System.Drawing.Color.Gray;
            this.buttonOnDevice4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonOnDevice4.FlatAppearance.BorderSize = 4;
            this.buttonOnDevice4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOnDevice4.Location = new System.Drawing.Point(184, 168);
            this.buttonOnDevice4.Name = "buttonOnDevice4";
            this.buttonOnDevice4.Size = new System.Drawing.Size(100, 33);
            this.buttonOnDevice4.TabIndex = 48;
            this.buttonOnDevice4.Text = "ON / OFF";
            this.buttonOnDevice4.UseVisualStyleBackColor = false;
            this.buttonOnDevice4.Click += new System.EventHandler(this.buttonOnDevice4_Click);
            // 
            // labelMaxAmps1
            // 
            this.labelMaxAmps1.BackColor = System.Drawing.Color.Black;
            this.labelMaxAmps1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxAmps1.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelMaxAmps1.Location = new System.Drawing.Point(475, 50);
            this.labelMaxAmps1.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelMaxAmps1.Name = "labelMaxAmps1";
            this.labelMaxAmps1.Size = new System.Drawing.Size(100, 20);
            this.labelMaxAmps1.TabIndex = 5;
            this.labelMaxAmps1.Text = "_";
            this.labelMaxAmps1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonResetDevice4
            // 
            this.buttonResetDevice4.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonResetDevice4.FlatAppearance.BorderSize = 0;
            this.buttonResetDevice4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetDevice4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonResetDevice4.Location = new System.Drawing.Point(581, 173);
            this.buttonResetDevice4.Name = "buttonResetDevice4";
            this.buttonResetDevice4.Size = new System.Drawing.Size(50, 20);
            this.buttonResetDevice4.TabIndex = 46;
            this.buttonResetDevice4.Text = "Reset";
            this.buttonResetDevice4.UseVisualStyleBackColor = false;
            this.buttonResetDevice4.Click += new System.EventHandler(this.buttonResetDevice4_Click);
            // 
            // labelAmps1
            // 
            this.labelAmps1.BackColor = System.Drawing.Color.Black;
            this.labelAmps1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmps1.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelAmps1.Location = new System.Drawing.Point(341, 51);
            this.labelAmps1.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelAmps1.Name = "labelAmps1";
            this.labelAmps1.Size = new System.Drawing.Size(100, 20);
            this.labelAmps1.TabIndex = 6;
            this.labelAmps1.Text = "_";
            this.labelAmps1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAmps4
            // 
            this.labelAmps4.BackColor = System.Drawing.Color.Black;
            this.labelAmps4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmps4.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelAmps4.Location = new System.Drawing.Point(341, 174);
            this.labelAmps4.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelAmps4.Name = "labelAmps4";
            this.labelAmps4.Size = new System.Drawing.Size(100, 20);
            this.labelAmps4.TabIndex = 43;
            this.labelAmps4.Text = "_";
            this.labelAmps4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonResetDevice1
            // 
            this.buttonResetDevice1.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonResetDevice1.FlatAppearance.BorderSize = 0;
            this.buttonResetDevice1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetDevice1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonResetDevice1.Location = new System.Drawing.Point(581, 50);
            this.buttonResetDevice1.Name = "buttonResetDevice1";
            this.buttonResetDevice1.Size = new System.Drawing.Size(50, 20);
            this.buttonResetDevice1.TabIndex = 9;
            this.buttonResetDevice1.Text = "Reset";
            this.buttonResetDevice1.UseVisualStyleBackColor = false;
            this.buttonResetDevice1.Click += new System.EventHandler(this.buttonResetDevice1_Click);
            // 
            // labelMaxAmps4
            // 
            this.labelMaxAmps4.BackColor = System.Drawing.Color.Black;
            this.labelMaxAmps4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxAmps4.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelMaxAmps4.Location = new System.Drawing.Point(475, 173);
            this.labelMaxAmps4.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelMaxAmps4.Name = "labelMaxAmps4";
            this.labelMaxAmps4.Size = new System.Drawing.Size(100, 20);
            this.labelMaxAmps4.TabIndex = 42;
            this.labelMaxAmps4.Text = "_";
            this.labelMaxAmps4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOnDevice1
            // 
            this.buttonOnDevice1.BackColor = System.Drawing.Color.Gray;
            this.buttonOnDevice1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonOnDevice1.FlatAppearance.BorderSize = 4;
            this.buttonOnDevice1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOnDevice1.Location = new System.Drawing.Point(184, 45);
            this.buttonOnDevice1.Name = "buttonOnDevice1";
            this.buttonOnDevice1.Size = new System.Drawing.Size(100, 33);
            this.buttonOnDevice1.TabIndex = 12;
            this.buttonOnDevice1.Text = "ON / OFF";
            this.buttonOnDevice1.UseVisualStyleBackColor = false;
            this.buttonOnDevice1.Click += new System.EventHandler(this.buttonOnDevice1_Click);
            // 
            // buttonOnDevice3
            // 
            this.buttonOnDevice3.BackColor = System.Drawing.Color.Gray;
            this.buttonOnDevice3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonOnDevice3.FlatAppearance.BorderSize = 4;
            this.buttonOnDevice3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOnDevice3.Location = new System.Drawing.Point(184, 127);
            this.buttonOnDevice3.Name = "buttonOnDevice3";
            this.buttonOnDevice3.Size = new System.Drawing.Size(100, 33);
            this.buttonOnDevice3.TabIndex = 39;
            this.buttonOnDevice3.Text = "ON / OFF";
            this.buttonOnDevice3.UseVisualStyleBackColor = false;
            this.buttonOnDevice3.Click += new System.EventHandler(this.buttonOnDevice3_Click);
            // 
            // labelMaxAmps2
            // 
            this.labelMaxAmps2.BackColor = System.Drawing.Color.Black;
            this.labelMaxAmps2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxAmps2.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelMaxAmps2.Location = new System.Drawing.Point(475, 91);
            this.labelMaxAmps2.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelMaxAmps2.Name = "labelMaxAmps2";
            this.labelMaxAmps2.Size = new System.Drawing.Size(100, 20);
            this.labelMaxAmps2.TabIndex = 14;
            this.labelMaxAmps2.Text = "_";
            this.labelMaxAmps2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonResetDevice3
            // 
            this.buttonResetDevice3.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonResetDevice3.FlatAppearance.BorderSize = 0;
            this.buttonResetDevice3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetDevice3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonResetDevice3.Location = new System.Drawing.Point(581, 132);
            this.buttonResetDevice3.Name = "buttonResetDevice3";
            this.buttonResetDevice3.Size = new System.Drawing.Size(50, 20);
            this.buttonResetDevice3.TabIndex = 37;
            this.buttonResetDevice3.Text = "Reset";
            this.buttonResetDevice3.UseVisualStyleBackColor = false;
            this.buttonResetDevice3.Click += new System.EventHandler(this.buttonResetDevice3_Click);
            // 
            // labelAmps2
            // 
            this.labelAmps2.BackColor = System.Drawing.Color.Black;
            this.labelAmps2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmps2.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelAmps2.Location = new System.Drawing.Point(341, 92);
            this.labelAmps2.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelAmps2.Name = "labelAmps2";
            this.labelAmps2.Size = new System.Drawing.Size(100, 20);
            this.labelAmps2.TabIndex = 15;
            this.labelAmps2.Text = "_";
            this.labelAmps2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAmps3
            // 
            this.labelAmps3.BackColor = System.Drawing.Color.Black;
            this.labelAmps3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmps3.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelAmps3.Location = new System.Drawing.Point(341, 133);
            this.labelAmps3.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelAmps3.Name = "labelAmps3";
            this.labelAmps3.Size = new System.Drawing.Size(100, 20);
            this.labelAmps3.TabIndex = 34;
            this.labelAmps3.Text = "_";
            this.labelAmps3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonResetDevice2
            // 
            this.buttonResetDevice2.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonResetDevice2.FlatAppearance.BorderSize = 0;
            this.buttonResetDevice2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetDevice2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonResetDevice2.Location = new System.Drawing.Point(581, 91);
            this.buttonResetDevice2.Name = "buttonResetDevice2";
            this.buttonResetDevice2.Size = new System.Drawing.Size(50, 20);
            this.buttonResetDevice2.TabIndex = 18;
            this.buttonResetDevice2.Text = "Reset";
            this.buttonResetDevice2.UseVisualStyleBackColor = false;
            this.buttonResetDevice2.Click += new System.EventHandler(this.buttonResetDevice2_Click);
            // 
            // labelMaxAmps3
            // 
            this.labelMaxAmps3.BackColor = System.Drawing.Color.Black;
            this.labelMaxAmps3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaxAmps3.ForeColor = System.Drawing.Color.GreenYellow;
            this.labelMaxAmps3.Location = new System.Drawing.Point(475, 132);
            this.labelMaxAmps3.MinimumSize = new System.Drawing.Size(75, 0);
            this.labelMaxAmps3.Name = "labelMaxAmps3";
            this.labelMaxAmps3.Size = new System.Drawing.Size(100, 20);
            this.labelMaxAmps3.TabIndex = 33;
            this.labelMaxAmps3.Text = "_";
            this.labelMaxAmps3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOnDevice2
            // 
            this.buttonOnDevice2.BackColor = System.Drawing.Color.Gray;
            this.buttonOnDevice2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonOnDevice2.FlatAppearance.BorderSize = 4;
            this.buttonOnDevice2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOnDevice2.Location = new System.Drawing.Point(184, 86);
            this.buttonOnDevice2.Name = "buttonOnDevice2";
            this.buttonOnDevice2.Size = new System.Drawing.Size(100, 33);
            this.buttonOnDevice2.TabIndex = 20;
            this.buttonOnDevice2.Text = "ON / OFF";
            this.buttonOnDevice2.UseVisualStyleBackColor = false;
            this.buttonOnDevice2.Click += new System.EventHandler(this.buttonOnDevice2_Click);
            // 
            // GrpBoxConditions
            // 
            this.GrpBoxConditions.Controls.Add(this.lblAbsenceCapteur);
            this.GrpBoxConditions.Controls.Add(this.lblAlertHr);
            this.GrpBoxConditions.Controls.Add(this.measureAltitude);
            this.GrpBoxConditions.Controls.Add(this.measurePressure);
            this.GrpBoxConditions.Controls.Add(this.label1);
            this.GrpBoxConditions.Controls.Add(this.lblConditionsPressure);
            this.GrpBoxConditions.Controls.Add(this.measureDew);
            this.GrpBoxConditions.Controls.Add(this.lblConditionDew);
            this.GrpBoxConditions.Controls.Add(this.measureHR);
            this.GrpBoxConditions.Controls.Add(this.lblConditionsHR);
            this.GrpBoxConditions.Controls.Add(this.measureTempAmb);
            this.GrpBoxConditions.Controls.Add(this.lblConditionsTempAmbiance);
            this.GrpBoxConditions.Controls.Add(this.measureTempPCB);
            this.GrpBoxConditions.Controls.Add(this.lblConditionsTempPCB);
            this.GrpBoxConditions.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpBoxConditions.ForeColor = System.Drawing.Color.White;
            this.GrpBoxConditions.Location = new System.Drawing.Point(16, 307);
            this.GrpBoxConditions.Name = "GrpBoxConditions";
            this.GrpBoxConditions.Size = new System.Drawing.Size(645, 119);
            this.GrpBoxConditions.TabIndex = 50;
            this.GrpBoxConditions.TabStop = false;
            this.GrpBoxConditions.Text = "Conditions";
            // 
            // lblAbsenceCapteur
            // 
            this.lblAbsenceCapteur.AutoSize = true;
            this.lblAbsenceCapteur.BackColor = System.Drawing.Color.SlateGray;
            this.lblAbsenceCapteur.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsenceCapteur.ForeColor = System.Drawing.Color.White;
            this.lblAbsenceCapteur.Location = new System.Drawing.Point(441, 0);
            this.lblAbsenceCapteur.Name = "lblAbsenceCapteur";
            this.lblAbsenceCapteur.Size = new System.Drawing.Size(198, 17);
            this.lblAbsenceCapteur.TabIndex = 1;
            this.lblAbsenceCapteur.Text = "Pas de capteur externe connecté";
            this.lblAbsenceCapteur.Visible = false;
            // 
            // lblAlertHr
            // 
            this.lblAlertHr.AutoSize = true;
            this.lblAlertHr.BackColor = System.Drawing.Color.OrangeRed;
            this.lblAlertHr.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlertHr.ForeColor = System.Drawing.Color.White;
            this.lblAlertHr.Location = new System.Drawing.Point(261, 0);
            this.lblAlertHr.Name = "lblAlertHr";
            this.lblAlertHr.Size = new System.Drawing.Size(139, 17);
            this.lblAlertHr.TabIndex = 1;
            this.lblAlertHr.Text = "Risque Condensation !";
            this.lblAlertHr.Visible = false;
            // 
            // measureAltitude
            // 
            this.measureAltitude.AutoSize = true;
            this.measureAltitude.BackColor = System.Drawing.Color.Black;
            this.measureAltitude.ForeColor = System.Drawing.Color.White;
            this.measureAltitude.Location = new System.Drawing.Point(487, 83);
            this.measureAltitude.Name = "measureAltitude";
            this.measureAltitude.Size = new System.Drawing.Size(75, 17);
            this.measureAltitude.TabIndex = 0;
            this.measureAltitude.Text = "Altitude (m)";
            // 
            // measurePressure
            // 
            this.measurePressure.AutoSize = true;
            this.measurePressure.BackColor = System.Drawing.Color.Black;
            this.measurePressure.ForeColor = System.Drawing.Color.White;
            this.measurePressure.Location = new System.Drawing.Point(487, 55);
            this.measurePressure.Name = "measurePressure";
            this.measurePressure.Size = new System.Drawing.Size(92, 17);
            this.measurePressure.TabIndex = 0;
            this.measurePressure.Text = "Pression (HPa)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(329, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Altitude (indic.) : ";
            // 
            // lblConditionsPressure
            // 
            this.lblConditionsPressure.AutoSize = true;
            this.lblConditionsPressure.Location = new System.Drawing.Point(329, 55);
            this.lblConditionsPressure.Name = "lblConditionsPressure";
            this.lblConditionsPressure.Size = new System.Drawing.Size(160, 17);
            this.lblConditionsPressure.TabIndex = 0;
            this.lblConditionsPressure.Text = "Pression atmosphérique : ";
            // 
            // measureDew
            // 
            this.measureDew.AutoSize = true;
            this.measureDew.BackColor = System.Drawing.Color.Black;
            this.measureDew.ForeColor = System.Drawing.Color.White;
            this.measureDew.Location = new System.Drawing.Point(152, 84);
            this.measureDew.Name = "measureDew";
            this.measureDew.Size = new System.Drawing.Size(118, 17);
            this.measureDew.TabIndex = 0;
            this.measureDew.Text = "Point de rosée (°C)";
            // 
            // lblConditionDew
            // 
            this.lblConditionDew.AutoSize = true;
            this.lblConditionDew.Location = new System.Drawing.Point(38, 84);
            this.lblConditionDew.Name = "lblConditionDew";
            this.lblConditionDew.Size = new System.Drawing.Size(104, 17);
            this.lblConditionDew.TabIndex = 0;
            this.lblConditionDew.Text = "Point de rosée : ";
            // 
            // measureHR
            // 
            this.measureHR.AutoSize = true;
            this.measureHR.BackColor = System.Drawing.Color.Black;
            this.measureHR.ForeColor = System.Drawing.Color.White;
            this.measureHR.Location = new System.Drawing.Point(486, 27);
            this.measureHR.Name = "measureHR";
            this.measureHR.Size = new System.Drawing.Size(40, 17);
            this.measureHR.TabIndex = 0;
            this.measureHR.Text = "HR %";
            // 
            // lblConditionsHR
            // 
            this.lblConditionsHR.AutoSize = true;
            this.lblConditionsHR.Location = new System.Drawing.Point(329, 27);
            this.lblConditionsHR.Name = "lblConditionsHR";
            this.lblConditionsHR.Size = new System.Drawing.Size(71, 17);
            this.lblConditionsHR.TabIndex = 0;
            this.lblConditionsHR.Text = "Humidité : ";
            // 
            // measureTempAmb
            // 
            this.measureTempAmb.AutoSize = true;
            this.measureTempAmb.BackColor = System.Drawing.Color.Black;
            this.measureTempAmb.ForeColor = System.Drawing.Color.White;
            this.measureTempAmb.Location = new System.Drawing.Point(152, 55);
            this.measureTempAmb.Name = "measureTempAmb";
            this.measureTempAmb.Size = new System.Drawing.Size(89, 17);
            this.measureTempAmb.TabIndex = 0;
            this.measureTempAmb.Text = "Temp Ext. (°C)";
            // 
            // lblConditionsTempAmbiance
            // 
            this.lblConditionsTempAmbiance.AutoSize = true;
            this.lblConditionsTempAmbiance.Location = new System.Drawing.Point(38, 55);
            this.lblConditionsTempAmbiance.Name = "lblConditionsTempAmbiance";
            this.lblConditionsTempAmbiance.Size = new System.Drawing.Size(115, 17);
            this.lblConditionsTempAmbiance.TabIndex = 0;
            this.lblConditionsTempAmbiance.Text = "Temp. Ambiance : ";
            // 
            // measureTempPCB
            // 
            this.measureTempPCB.AutoSize = true;
            this.measureTempPCB.BackColor = System.Drawing.Color.Black;
            this.measureTempPCB.ForeColor = System.Drawing.Color.White;
            this.measureTempPCB.Location = new System.Drawing.Point(152, 27);
            this.measureTempPCB.Name = "measureTempPCB";
            this.measureTempPCB.Size = new System.Drawing.Size(91, 17);
            this.measureTempPCB.TabIndex = 0;
            this.measureTempPCB.Text = "Temp PCB (°C)";
            // 
            // lblConditionsTempPCB
            // 
            this.lblConditionsTempPCB.AutoSize = true;
            this.lblConditionsTempPCB.Location = new System.Drawing.Point(38, 27);
            this.lblConditionsTempPCB.Name = "lblConditionsTempPCB";
            this.lblConditionsTempPCB.Size = new System.Drawing.Size(119, 17);
            this.lblConditionsTempPCB.TabIndex = 0;
            this.lblConditionsTempPCB.Text = "Temp. Power Box : ";
            // 
            // panelReglages
            // 
            this.panelReglages.BackColor = System.Drawing.Color.DimGray;
            this.panelReglages.Controls.Add(this.panel3);
            this.panelReglages.Controls.Add(this.panel2);
            this.panelReglages.Controls.Add(this.btnLogFile);
            this.panelReglages.Controls.Add(this.trackBarPWMLed);
            this.panelReglages.Controls.Add(this.btnInfo);
            this.panelReglages.Controls.Add(this.btnSendSetup);
            this.panelReglages.Controls.Add(this.btnDebug);
            this.panelReglages.Controls.Add(this.numericDewThreshold);
            this.panelReglages.Controls.Add(this.button1);
            this.panelReglages.Controls.Add(this.chckAutoDew4);
            this.panelReglages.Controls.Add(this.label21);
            this.panelReglages.Controls.Add(this.chckOn4);
            this.panelReglages.Controls.Add(this.label23);
            this.panelReglages.Controls.Add(this.label2);
            this.panelReglages.Controls.Add(this.lblReglagesItem1);
            this.panelReglages.Controls.Add(this.lblPWMLeds);
            this.panelReglages.Controls.Add(this.lblReglagesItem2);
            this.panelReglages.Controls.Add(this.label24);
            this.panelReglages.Controls.Add(this.lblReglagesItem3);
            this.panelReglages.Controls.Add(this.lblReglagesItem4);
            this.panelReglages.Controls.Add(this.chckOn3);
            this.panelReglages.Controls.Add(this.chckOn1);
            this.panelReglages.Controls.Add(this.chckOn2);
            this.panelReglages.Location = new System.Drawing.Point(722, 461);
            this.panelReglages.Name = "panelReglages";
            this.panelReglages.Size = new System.Drawing.Size(700, 500);
            this.panelReglages.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(390, 189);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(110, 1);
            this.panel3.TabIndex = 54;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(254, 189);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(110, 1);
            this.panel2.TabIndex = 54;
            // 
            // btnLogFile
            // 
            this.btnLogFile.BackColor = System.Drawing.Color.SteelBlue;
            this.btnLogFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogFile.Location = new System.Drawing.Point(31, 413);
            this.btnLogFile.Name = "btnLogFile";
            this.btnLogFile.Size = new System.Drawing.Size(93, 30);
            this.btnLogFile.TabIndex = 52;
            this.btnLogFile.Text = "Fichier Log";
            this.btnLogFile.UseMnemonic = false;
            this.btnLogFile.UseVisualStyleBackColor = false;
            this.btnLogFile.Click += new System.EventHandler(this.BtnLogFile_Click);
            // 
            // trackBarPWMLed
            // 
            this.trackBarPWMLed.LargeChange = 25;
            this.trackBarPWMLed.Location = new System.Drawing.Point(165, 294);
            this.trackBarPWMLed.Maximum = 255;
            this.trackBarPWMLed.Minimum = 1;
            this.trackBarPWMLed.Name = "trackBarPWMLed";
            this.trackBarPWMLed.Size = new System.Drawing.Size(458, 45);
            this.trackBarPWMLed.TabIndex = 53;
            this.trackBarPWMLed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPWMLed.Value = 125;
            // 
            // btnInfo
            // 
            this.btnInfo.BackColor = System.Drawing.Color.SteelBlue;
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfo.Location = new System.Drawing.Point(255, 413);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(93, 30);
            this.btnInfo.TabIndex = 52;
            this.btnInfo.Text = "Infos version";
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.BtnInfo_Click);
            // 
            // btnSendSetup
            // 
            this.btnSendSetup.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnSendSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendSetup.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendSetup.Location = new System.Drawing.Point(367, 413);
            this.btnSendSetup.Name = "btnSendSetup";
            this.btnSendSetup.Size = new System.Drawing.Size(157, 30);
            this.btnSendSetup.TabIndex = 52;
            this.btnSendSetup.Text = "Mettre à jour la Powerbox";
            this.btnSendSetup.UseVisualStyleBackColor = false;
            this.btnSendSetup.Click += new System.EventHandler(this.BtnSendSetup_Click);
            // 
            // btnDebug
            // 
            this.btnDebug.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDebug.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDebug.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDebug.Location = new System.Drawing.Point(143, 413);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(93, 30);
            this.btnDebug.TabIndex = 52;
            this.btnDebug.Text = "Debug";
            this.btnDebug.UseVisualStyleBackColor = false;
            this.btnDebug.Click += new System.EventHandler(this.BtnDebug_Click);
            // 
            // numericDewThreshold
            // 
            this.numericDewThreshold.DecimalPlaces = 1;
            this.numericDewThreshold.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericDewThreshold.Location = new System.Drawing.Point(506, 178);
            this.numericDewThreshold.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericDewThreshold.Name = "numericDewThreshold";
            this.numericDewThreshold.ReadOnly = true;
            this.numericDewThreshold.Size = new System.Drawing.Size(76, 20);
            this.numericDewThreshold.TabIndex = 51;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(543, 413);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 30);
            this.button1.TabIndex = 52;
            this.button1.Text = "Reboot";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.ButtonRestart_Click);
            // 
            // chckAutoDew4
            // 
            this.chckAutoDew4.AutoSize = true;
            this.chckAutoDew4.Location = new System.Drawing.Point(372, 182);
            this.chckAutoDew4.Name = "chckAutoDew4";
            this.chckAutoDew4.Size = new System.Drawing.Size(15, 14);
            this.chckAutoDew4.TabIndex = 50;
            this.chckAutoDew4.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(177, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(135, 20);
            this.label21.TabIndex = 32;
            this.label21.Text = "ON au démarrage";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chckOn4
            // 
            this.chckOn4.AutoSize = true;
            this.chckOn4.Location = new System.Drawing.Point(231, 182);
            this.chckOn4.Name = "chckOn4";
            this.chckOn4.Size = new System.Drawing.Size(15, 14);
            this.chckOn4.TabIndex = 50;
            this.chckOn4.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(355, 156);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 20);
            this.label23.TabIndex = 29;
            this.label23.Text = "Auto";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(447, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 20);
            this.label2.TabIndex = 28;
            this.label2.Text = " (°C)  au dessus du point de rosée";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReglagesItem1
            // 
            this.lblReglagesItem1.AutoSize = true;
            this.lblReglagesItem1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReglagesItem1.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblReglagesItem1.Location = new System.Drawing.Point(26, 54);
            this.lblReglagesItem1.Name = "lblReglagesItem1";
            this.lblReglagesItem1.Size = new System.Drawing.Size(64, 25);
            this.lblReglagesItem1.TabIndex = 49;
            this.lblReglagesItem1.Text = "Item 1";
            this.lblReglagesItem1.Click += new System.EventHandler(this.labelDevice1_Click);
            // 
            // lblPWMLeds
            // 
            this.lblPWMLeds.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPWMLeds.ForeColor = System.Drawing.Color.White;
            this.lblPWMLeds.Location = new System.Drawing.Point(27, 294);
            this.lblPWMLeds.Name = "lblPWMLeds";
            this.lblPWMLeds.Size = new System.Drawing.Size(132, 20);
            this.lblPWMLeds.TabIndex = 28;
            this.lblPWMLeds.Text = "Luminosité Leds";
            this.lblPWMLeds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReglagesItem2
            // 
            this.lblReglagesItem2.AutoSize = true;
            this.lblReglagesItem2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReglagesItem2.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblReglagesItem2.Location = new System.Drawing.Point(26, 93);
            this.lblReglagesItem2.Name = "lblReglagesItem2";
            this.lblReglagesItem2.Size = new System.Drawing.Size(64, 25);
            this.lblReglagesItem2.TabIndex = 49;
            this.lblReglagesItem2.Text = "Item 2";
            this.lblReglagesItem2.Click += new System.EventHandler(this.labelDevice2_Click);
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(518, 156);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 20);
            this.label24.TabIndex = 28;
            this.label24.Text = "Seuil";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReglagesItem3
            // 
            this.lblReglagesItem3.AutoSize = true;
            this.lblReglagesItem3.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReglagesItem3.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblReglagesItem3.Location = new System.Drawing.Point(26, 132);
            this.lblReglagesItem3.Name = "lblReglagesItem3";
            this.lblReglagesItem3.Size = new System.Drawing.Size(64, 25);
            this.lblReglagesItem3.TabIndex = 49;
            this.lblReglagesItem3.Text = "Item 3";
            this.lblReglagesItem3.Click += new System.EventHandler(this.labelDevice3_Click);
            // 
            // lblReglagesItem4
            // 
            this.lblReglagesItem4.AutoSize = true;
            this.lblReglagesItem4.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReglagesItem4.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblReglagesItem4.Location = new System.Drawing.Point(26, 176);
            this.lblReglagesItem4.Name = "lblReglagesItem4";
            this.lblReglagesItem4.Size = new System.Drawing.Size(64, 25);
            this.lblReglagesItem4.TabIndex = 49;
            this.lblReglagesItem4.Text = "Item 4";
            this.lblReglagesItem4.Click += new System.EventHandler(this.labelDevice4_Click);
            // 
            // chckOn3
            // 
            this.chckOn3.AutoSize = true;
            this.chckOn3.Location = new System.Drawing.Point(231, 138);
            this.chckOn3.Name = "chckOn3";
            this.chckOn3.Size = new System.Drawing.Size(15, 14);
            this.chckOn3.TabIndex = 50;
            this.chckOn3.UseVisualStyleBackColor = true;
            // 
            // chckOn1
            // 
            this.chckOn1.AutoSize = true;
            this.chckOn1.Location = new System.Drawing.Point(231, 60);
            this.chckOn1.Name = "chckOn1";
            this.chckOn1.Size = new System.Drawing.Size(15, 14);
            this.chckOn1.TabIndex = 50;
            this.chckOn1.UseVisualStyleBackColor = true;
            // 
            // chckOn2
            // 
            this.chckOn2.AutoSize = true;
            this.chckOn2.Location = new System.Drawing.Point(231, 99);
            this.chckOn2.Name = "chckOn2";
            this.chckOn2.Size = new System.Drawing.Size(15, 14);
            this.chckOn2.TabIndex = 50;
            this.chckOn2.UseVisualStyleBackColor = true;
            // 
            // timerSupervision
            // 
            this.timerSupervision.Interval = 5000;
            this.timerSupervision.Tick += new System.EventHandler(this.TimerSupervision_Tick);
            // 
            // toolTipReglages
            // 
            this.toolTipReglages.BackColor = System.Drawing.Color.DimGray;
            this.toolTipReglages.Tag = "";
            this.toolTipReglages.ToolTipTitle = "Auto On Off";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 511);
            this.Controls.Add(this.panelReglages);
            this.Controls.Add(this.panelSupervision);
            this.Controls.Add(this.panelHome);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(850, 550);
            this.MinimumSize = new System.Drawing.Size(850, 550);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PelvaLin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panelCorner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelHome.ResumeLayout(false);
            this.panelHome.PerformLayout();
            this.panelSupervision.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GrpBoxConditions.ResumeLayout(false);
            this.GrpBoxConditions.PerformLayout();
            this.panelReglages.ResumeLayout(false);
            this.panelReglages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPWMLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDewThreshold)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelCorner;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cmbSerialPorts;
        private System.Windows.Forms.Button btnGraphique1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnReglages;
        private System.Windows.Forms.Button btnSupervision;
        private System.Windows.Forms.Button btnConnexion;
        private System.Windows.Forms.Panel panelHome;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panelSupervision;
        private System.Windows.Forms.Button buttonOnDevice1;
        private System.Windows.Forms.Button buttonResetDevice1;
        private System.Windows.Forms.Label labelAmps1;
        private System.Windows.Forms.Label labelMaxAmps1;
        private System.Windows.Forms.Button buttonOnDevice2;
        private System.Windows.Forms.Button buttonResetDevice2;
        private System.Windows.Forms.Label labelAmps2;
        private System.Windows.Forms.Label labelMaxAmps2;
        private System.Windows.Forms.Label labelTensionMain;
        private System.Windows.Forms.Label labelVoltageMain;
        private System.Windows.Forms.Button buttonResetMain;
        private System.Windows.Forms.Label labelConsoMain;
        private System.Windows.Forms.Label labelMaxConsoMain;
        private System.Windows.Forms.Label labelAmpsMain;
        private System.Windows.Forms.Label labelMaxAmpsMain;
        private System.Windows.Forms.Button buttonOnDevice4;
        private System.Windows.Forms.Button buttonResetDevice4;
        private System.Windows.Forms.Label labelAmps4;
        private System.Windows.Forms.Label labelMaxAmps4;
        private System.Windows.Forms.Button buttonOnDevice3;
        private System.Windows.Forms.Button buttonResetDevice3;
        private System.Windows.Forms.Label labelAmps3;
        private System.Windows.Forms.Label labelMaxAmps3;
        private System.Windows.Forms.GroupBox GrpBoxConditions;
        private System.Windows.Forms.Label lblSwitchName4;
        private System.Windows.Forms.Label lblSwitchName3;
        private System.Windows.Forms.Label lblSwitchName2;
        private System.Windows.Forms.Label labelItemPowerBox;
        private System.Windows.Forms.Label lblSwitchName1;
        private System.Windows.Forms.Label measurePressure;
        private System.Windows.Forms.Label lblConditionsPressure;
        private System.Windows.Forms.Label measureDew;
        private System.Windows.Forms.Label lblConditionDew;
        private System.Windows.Forms.Label measureHR;
        private System.Windows.Forms.Label lblConditionsHR;
        private System.Windows.Forms.Label measureTempAmb;
        private System.Windows.Forms.Label lblConditionsTempAmbiance;
        private System.Windows.Forms.Label measureTempPCB;
        private System.Windows.Forms.Label lblConditionsTempPCB;
        private System.Windows.Forms.Panel panelReglages;
        private System.Windows.Forms.CheckBox chckOn4;
        private System.Windows.Forms.CheckBox chckOn3;
        private System.Windows.Forms.CheckBox chckOn2;
        private System.Windows.Forms.CheckBox chckOn1;
        private System.Windows.Forms.Label lblReglagesItem4;
        private System.Windows.Forms.Label lblReglagesItem3;
        private System.Windows.Forms.Label lblReglagesItem2;
        private System.Windows.Forms.Label lblReglagesItem1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnDebug;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.NumericUpDown numericDewThreshold;
        private System.Windows.Forms.CheckBox chckAutoDew4;
        private System.Windows.Forms.Timer timerSupervision;
        private System.Windows.Forms.Label measureAltitude;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLogFile;
        private System.Windows.Forms.Button btnGraphique2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSendSetup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTipReglages;
        private System.Windows.Forms.Label lblAlertHr;
        private System.Windows.Forms.Label lblAbsenceCapteur;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.TrackBar trackBarPWMLed;
        private System.Windows.Forms.Label lblPWMLeds;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
