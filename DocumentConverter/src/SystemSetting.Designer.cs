namespace DocumentConverter {
    partial class SystemSetting {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.btnSetPassword = new System.Windows.Forms.Button();
            this.gbFilePath = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkItineraryLogo = new System.Windows.Forms.CheckBox();
            this.chkPaxLogo = new System.Windows.Forms.CheckBox();
            this.btnUnconvertedMIRDir = new System.Windows.Forms.Button();
            this.txtItineraryDirectory = new System.Windows.Forms.TextBox();
            this.txtViewTrip = new System.Windows.Forms.TextBox();
            this.lblViewTrip = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmdItinerary = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbExchangeAuthorization = new System.Windows.Forms.ComboBox();
            this.LblAudit = new System.Windows.Forms.Label();
            this.cmdAudit = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbRefund = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbCCCF = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbPaxReceipt = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAgentCoupon = new System.Windows.Forms.ComboBox();
            this.btnLogDirectiry = new System.Windows.Forms.Button();
            this.btnMIRArchiveDirectory = new System.Windows.Forms.Button();
            this.btnOutputDirectory = new System.Windows.Forms.Button();
            this.btnInputMIRDirectory = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtInputDirectory = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPsgerRecieptLogo = new System.Windows.Forms.TextBox();
            this.lblLogo = new System.Windows.Forms.Label();
            this.btnLogo = new System.Windows.Forms.Button();
            this.txtOutputDirectory = new System.Windows.Forms.TextBox();
            this.txtInputDcDirectory = new System.Windows.Forms.TextBox();
            this.lblItinerary = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbOthers = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtScanFrequency = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.fbInputMIRDirectory = new System.Windows.Forms.FolderBrowserDialog();
            this.fbOutputDirectory = new System.Windows.Forms.FolderBrowserDialog();
            this.fbMIRArchiveDirectory = new System.Windows.Forms.FolderBrowserDialog();
            this.fbLogDirectory = new System.Windows.Forms.FolderBrowserDialog();
            this.fbUnconvertedFile = new System.Windows.Forms.FolderBrowserDialog();
            this.gbFilePath.SuspendLayout();
            this.gbOthers.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(81, 14);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(100, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(19, 14);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 0;
            this.lblPassword.Text = "Password:";
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Location = new System.Drawing.Point(196, 12);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(44, 23);
            this.btnSetPassword.TabIndex = 2;
            this.btnSetPassword.Text = "&Set";
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // gbFilePath
            // 
            this.gbFilePath.Controls.Add(this.label8);
            this.gbFilePath.Controls.Add(this.label3);
            this.gbFilePath.Controls.Add(this.chkItineraryLogo);
            this.gbFilePath.Controls.Add(this.chkPaxLogo);
            this.gbFilePath.Controls.Add(this.btnUnconvertedMIRDir);
            this.gbFilePath.Controls.Add(this.txtItineraryDirectory);
            this.gbFilePath.Controls.Add(this.txtViewTrip);
            this.gbFilePath.Controls.Add(this.lblViewTrip);
            this.gbFilePath.Controls.Add(this.txtURL);
            this.gbFilePath.Controls.Add(this.label15);
            this.gbFilePath.Controls.Add(this.label16);
            this.gbFilePath.Controls.Add(this.label14);
            this.gbFilePath.Controls.Add(this.cmdItinerary);
            this.gbFilePath.Controls.Add(this.label13);
            this.gbFilePath.Controls.Add(this.cmbExchangeAuthorization);
            this.gbFilePath.Controls.Add(this.LblAudit);
            this.gbFilePath.Controls.Add(this.cmdAudit);
            this.gbFilePath.Controls.Add(this.label12);
            this.gbFilePath.Controls.Add(this.cmbRefund);
            this.gbFilePath.Controls.Add(this.label11);
            this.gbFilePath.Controls.Add(this.cmbCCCF);
            this.gbFilePath.Controls.Add(this.label7);
            this.gbFilePath.Controls.Add(this.cmbPaxReceipt);
            this.gbFilePath.Controls.Add(this.label6);
            this.gbFilePath.Controls.Add(this.cmbAgentCoupon);
            this.gbFilePath.Controls.Add(this.btnLogDirectiry);
            this.gbFilePath.Controls.Add(this.btnMIRArchiveDirectory);
            this.gbFilePath.Controls.Add(this.btnOutputDirectory);
            this.gbFilePath.Controls.Add(this.btnInputMIRDirectory);
            this.gbFilePath.Controls.Add(this.txtLog);
            this.gbFilePath.Controls.Add(this.label10);
            this.gbFilePath.Controls.Add(this.txtInputDirectory);
            this.gbFilePath.Controls.Add(this.label9);
            this.gbFilePath.Controls.Add(this.txtPsgerRecieptLogo);
            this.gbFilePath.Controls.Add(this.lblLogo);
            this.gbFilePath.Controls.Add(this.btnLogo);
            this.gbFilePath.Controls.Add(this.txtOutputDirectory);
            this.gbFilePath.Controls.Add(this.txtInputDcDirectory);
            this.gbFilePath.Controls.Add(this.lblItinerary);
            this.gbFilePath.Controls.Add(this.label2);
            this.gbFilePath.Controls.Add(this.label1);
            this.gbFilePath.Enabled = false;
            this.gbFilePath.ForeColor = System.Drawing.SystemColors.InfoText;
            this.gbFilePath.Location = new System.Drawing.Point(12, 41);
            this.gbFilePath.Name = "gbFilePath";
            this.gbFilePath.Size = new System.Drawing.Size(488, 382);
            this.gbFilePath.TabIndex = 3;
            this.gbFilePath.TabStop = false;
            this.gbFilePath.Text = "File Path";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(322, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "Required Logo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(320, 385);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Required Logo";
            // 
            // chkItineraryLogo
            // 
            this.chkItineraryLogo.AutoSize = true;
            this.chkItineraryLogo.Location = new System.Drawing.Point(299, 387);
            this.chkItineraryLogo.Name = "chkItineraryLogo";
            this.chkItineraryLogo.Size = new System.Drawing.Size(15, 14);
            this.chkItineraryLogo.TabIndex = 39;
            this.chkItineraryLogo.UseVisualStyleBackColor = true;
            // 
            // chkPaxLogo
            // 
            this.chkPaxLogo.AutoSize = true;
            this.chkPaxLogo.Location = new System.Drawing.Point(301, 232);
            this.chkPaxLogo.Name = "chkPaxLogo";
            this.chkPaxLogo.Size = new System.Drawing.Size(15, 14);
            this.chkPaxLogo.TabIndex = 38;
            this.chkPaxLogo.UseVisualStyleBackColor = true;
            // 
            // btnUnconvertedMIRDir
            // 
            this.btnUnconvertedMIRDir.Location = new System.Drawing.Point(440, 119);
            this.btnUnconvertedMIRDir.Name = "btnUnconvertedMIRDir";
            this.btnUnconvertedMIRDir.Size = new System.Drawing.Size(23, 23);
            this.btnUnconvertedMIRDir.TabIndex = 14;
            this.btnUnconvertedMIRDir.Text = "...";
            this.btnUnconvertedMIRDir.UseVisualStyleBackColor = true;
            this.btnUnconvertedMIRDir.Click += new System.EventHandler(this.btnUnconvertedMIRDir_Click);
            // 
            // txtItineraryDirectory
            // 
            this.txtItineraryDirectory.Location = new System.Drawing.Point(168, 122);
            this.txtItineraryDirectory.MaxLength = 300;
            this.txtItineraryDirectory.Name = "txtItineraryDirectory";
            this.txtItineraryDirectory.ReadOnly = true;
            this.txtItineraryDirectory.Size = new System.Drawing.Size(246, 20);
            this.txtItineraryDirectory.TabIndex = 13;
            // 
            // txtViewTrip
            // 
            this.txtViewTrip.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtViewTrip.Location = new System.Drawing.Point(168, 176);
            this.txtViewTrip.Name = "txtViewTrip";
            this.txtViewTrip.Size = new System.Drawing.Size(246, 20);
            this.txtViewTrip.TabIndex = 19;
            // 
            // lblViewTrip
            // 
            this.lblViewTrip.AutoSize = true;
            this.lblViewTrip.Location = new System.Drawing.Point(5, 179);
            this.lblViewTrip.Name = "lblViewTrip";
            this.lblViewTrip.Size = new System.Drawing.Size(71, 13);
            this.lblViewTrip.TabIndex = 18;
            this.lblViewTrip.Text = "ViewTrip Link";
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(168, 202);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(246, 20);
            this.txtURL.TabIndex = 21;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 205);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(129, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "IATA E-ticket Notice URL";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 148);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 13);
            this.label16.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 384);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = " Itinerary";
            // 
            // cmdItinerary
            // 
            this.cmdItinerary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdItinerary.FormattingEnabled = true;
            this.cmdItinerary.ItemHeight = 13;
            this.cmdItinerary.Items.AddRange(new object[] {
            "TXT",
            "DOC",
            "PDF",
            "RTF"});
            this.cmdItinerary.Location = new System.Drawing.Point(166, 384);
            this.cmdItinerary.Name = "cmdItinerary";
            this.cmdItinerary.Size = new System.Drawing.Size(127, 21);
            this.cmdItinerary.TabIndex = 35;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 332);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(145, 13);
            this.label13.TabIndex = 32;
            this.label13.Text = "Exchange Authorization Form";
            // 
            // cmbExchangeAuthorization
            // 
            this.cmbExchangeAuthorization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchangeAuthorization.FormattingEnabled = true;
            this.cmbExchangeAuthorization.ItemHeight = 13;
            this.cmbExchangeAuthorization.Items.AddRange(new object[] {
            "TXT",
            "DOC",
            "PDF",
            "RTF"});
            this.cmbExchangeAuthorization.Location = new System.Drawing.Point(168, 329);
            this.cmbExchangeAuthorization.Name = "cmbExchangeAuthorization";
            this.cmbExchangeAuthorization.Size = new System.Drawing.Size(127, 21);
            this.cmbExchangeAuthorization.TabIndex = 33;
            // 
            // LblAudit
            // 
            this.LblAudit.AutoSize = true;
            this.LblAudit.Location = new System.Drawing.Point(7, 307);
            this.LblAudit.Name = "LblAudit";
            this.LblAudit.Size = new System.Drawing.Size(71, 13);
            this.LblAudit.TabIndex = 30;
            this.LblAudit.Text = "Audit Coupon";
            // 
            // cmdAudit
            // 
            this.cmdAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdAudit.FormattingEnabled = true;
            this.cmdAudit.ItemHeight = 13;
            this.cmdAudit.Items.AddRange(new object[] {
            "TXT",
            "DOC",
            "PDF",
            "RTF"});
            this.cmdAudit.Location = new System.Drawing.Point(168, 304);
            this.cmdAudit.Name = "cmdAudit";
            this.cmdAudit.Size = new System.Drawing.Size(127, 21);
            this.cmdAudit.TabIndex = 31;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 281);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Refund Notice";
            // 
            // cmbRefund
            // 
            this.cmbRefund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefund.FormattingEnabled = true;
            this.cmbRefund.ItemHeight = 13;
            this.cmbRefund.Items.AddRange(new object[] {
            "TXT",
            "DOC",
            "PDF",
            "RTF"});
            this.cmbRefund.Location = new System.Drawing.Point(168, 278);
            this.cmbRefund.Name = "cmbRefund";
            this.cmbRefund.Size = new System.Drawing.Size(127, 21);
            this.cmbRefund.TabIndex = 29;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 256);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "CCCF";
            // 
            // cmbCCCF
            // 
            this.cmbCCCF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCCCF.FormattingEnabled = true;
            this.cmbCCCF.ItemHeight = 13;
            this.cmbCCCF.Items.AddRange(new object[] {
            "TXT",
            "DOC",
            "PDF",
            "RTF"});
            this.cmbCCCF.Location = new System.Drawing.Point(168, 253);
            this.cmbCCCF.Name = "cmbCCCF";
            this.cmbCCCF.Size = new System.Drawing.Size(127, 21);
            this.cmbCCCF.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Pax Receipt";
            // 
            // cmbPaxReceipt
            // 
            this.cmbPaxReceipt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaxReceipt.FormattingEnabled = true;
            this.cmbPaxReceipt.Items.AddRange(new object[] {
            "TXT",
            "DOC",
            "PDF",
            "RTF"});
            this.cmbPaxReceipt.Location = new System.Drawing.Point(168, 228);
            this.cmbPaxReceipt.Name = "cmbPaxReceipt";
            this.cmbPaxReceipt.Size = new System.Drawing.Size(127, 21);
            this.cmbPaxReceipt.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 360);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Agent Coupon";
            // 
            // cmbAgentCoupon
            // 
            this.cmbAgentCoupon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgentCoupon.FormattingEnabled = true;
            this.cmbAgentCoupon.ItemHeight = 13;
            this.cmbAgentCoupon.Items.AddRange(new object[] {
            "TXT",
            "DOC",
            "PDF",
            "RTF"});
            this.cmbAgentCoupon.Location = new System.Drawing.Point(168, 357);
            this.cmbAgentCoupon.Name = "cmbAgentCoupon";
            this.cmbAgentCoupon.Size = new System.Drawing.Size(127, 21);
            this.cmbAgentCoupon.TabIndex = 23;
            // 
            // btnLogDirectiry
            // 
            this.btnLogDirectiry.Location = new System.Drawing.Point(440, 92);
            this.btnLogDirectiry.Name = "btnLogDirectiry";
            this.btnLogDirectiry.Size = new System.Drawing.Size(22, 23);
            this.btnLogDirectiry.TabIndex = 11;
            this.btnLogDirectiry.Text = "..";
            this.btnLogDirectiry.UseVisualStyleBackColor = true;
            this.btnLogDirectiry.Click += new System.EventHandler(this.btnLogDirectiry_Click);
            // 
            // btnMIRArchiveDirectory
            // 
            this.btnMIRArchiveDirectory.Location = new System.Drawing.Point(440, 67);
            this.btnMIRArchiveDirectory.Name = "btnMIRArchiveDirectory";
            this.btnMIRArchiveDirectory.Size = new System.Drawing.Size(22, 23);
            this.btnMIRArchiveDirectory.TabIndex = 8;
            this.btnMIRArchiveDirectory.Text = "..";
            this.btnMIRArchiveDirectory.UseVisualStyleBackColor = true;
            this.btnMIRArchiveDirectory.Click += new System.EventHandler(this.btnMIRArchiveDirectory_Click);
            // 
            // btnOutputDirectory
            // 
            this.btnOutputDirectory.Location = new System.Drawing.Point(440, 42);
            this.btnOutputDirectory.Name = "btnOutputDirectory";
            this.btnOutputDirectory.Size = new System.Drawing.Size(22, 23);
            this.btnOutputDirectory.TabIndex = 5;
            this.btnOutputDirectory.Text = "..";
            this.btnOutputDirectory.UseVisualStyleBackColor = true;
            this.btnOutputDirectory.Click += new System.EventHandler(this.btnOutputDirectory_Click);
            // 
            // btnInputMIRDirectory
            // 
            this.btnInputMIRDirectory.Location = new System.Drawing.Point(440, 17);
            this.btnInputMIRDirectory.Name = "btnInputMIRDirectory";
            this.btnInputMIRDirectory.Size = new System.Drawing.Size(22, 23);
            this.btnInputMIRDirectory.TabIndex = 2;
            this.btnInputMIRDirectory.Text = "..";
            this.btnInputMIRDirectory.UseVisualStyleBackColor = true;
            this.btnInputMIRDirectory.Click += new System.EventHandler(this.btnInputMIRDirectory_Click);
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(168, 95);
            this.txtLog.MaxLength = 300;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new System.Drawing.Size(246, 20);
            this.txtLog.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Log directory";
            // 
            // txtInputDirectory
            // 
            this.txtInputDirectory.Location = new System.Drawing.Point(168, 69);
            this.txtInputDirectory.MaxLength = 300;
            this.txtInputDirectory.Name = "txtInputDirectory";
            this.txtInputDirectory.ReadOnly = true;
            this.txtInputDirectory.Size = new System.Drawing.Size(246, 20);
            this.txtInputDirectory.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "MIR Archive directory";
            // 
            // txtPsgerRecieptLogo
            // 
            this.txtPsgerRecieptLogo.Location = new System.Drawing.Point(168, 150);
            this.txtPsgerRecieptLogo.Name = "txtPsgerRecieptLogo";
            this.txtPsgerRecieptLogo.ReadOnly = true;
            this.txtPsgerRecieptLogo.Size = new System.Drawing.Size(246, 20);
            this.txtPsgerRecieptLogo.TabIndex = 16;
            // 
            // lblLogo
            // 
            this.lblLogo.AutoSize = true;
            this.lblLogo.BackColor = System.Drawing.SystemColors.Control;
            this.lblLogo.Location = new System.Drawing.Point(7, 152);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(31, 13);
            this.lblLogo.TabIndex = 11;
            this.lblLogo.Text = "Logo";
            // 
            // btnLogo
            // 
            this.btnLogo.Location = new System.Drawing.Point(440, 147);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(23, 23);
            this.btnLogo.TabIndex = 17;
            this.btnLogo.Text = "...";
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            // 
            // txtOutputDirectory
            // 
            this.txtOutputDirectory.Location = new System.Drawing.Point(168, 43);
            this.txtOutputDirectory.MaxLength = 300;
            this.txtOutputDirectory.Name = "txtOutputDirectory";
            this.txtOutputDirectory.ReadOnly = true;
            this.txtOutputDirectory.Size = new System.Drawing.Size(246, 20);
            this.txtOutputDirectory.TabIndex = 4;
            // 
            // txtInputDcDirectory
            // 
            this.txtInputDcDirectory.Location = new System.Drawing.Point(168, 17);
            this.txtInputDcDirectory.MaxLength = 300;
            this.txtInputDcDirectory.Name = "txtInputDcDirectory";
            this.txtInputDcDirectory.ReadOnly = true;
            this.txtInputDcDirectory.Size = new System.Drawing.Size(246, 20);
            this.txtInputDcDirectory.TabIndex = 1;
            // 
            // lblItinerary
            // 
            this.lblItinerary.AutoSize = true;
            this.lblItinerary.Location = new System.Drawing.Point(7, 122);
            this.lblItinerary.Name = "lblItinerary";
            this.lblItinerary.Size = new System.Drawing.Size(113, 13);
            this.lblItinerary.TabIndex = 12;
            this.lblItinerary.Text = "Unconverted MIR files";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Output directory";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Input MIR directory";
            // 
            // gbOthers
            // 
            this.gbOthers.Controls.Add(this.label5);
            this.gbOthers.Controls.Add(this.txtScanFrequency);
            this.gbOthers.Controls.Add(this.label4);
            this.gbOthers.Enabled = false;
            this.gbOthers.ForeColor = System.Drawing.SystemColors.InfoText;
            this.gbOthers.Location = new System.Drawing.Point(12, 425);
            this.gbOthers.Name = "gbOthers";
            this.gbOthers.Size = new System.Drawing.Size(488, 45);
            this.gbOthers.TabIndex = 4;
            this.gbOthers.TabStop = false;
            this.gbOthers.Text = "Others";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "seconds";
            // 
            // txtScanFrequency
            // 
            this.txtScanFrequency.Location = new System.Drawing.Point(168, 16);
            this.txtScanFrequency.MaxLength = 2;
            this.txtScanFrequency.Name = "txtScanFrequency";
            this.txtScanFrequency.Size = new System.Drawing.Size(35, 20);
            this.txtScanFrequency.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "MIR Directory Scan Frequency";
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(398, 476);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(452, 476);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // SystemSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(513, 503);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbOthers);
            this.Controls.Add(this.gbFilePath);
            this.Controls.Add(this.btnSetPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Basic System Setup";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SystemSetting_FormClosed);
            this.gbFilePath.ResumeLayout(false);
            this.gbFilePath.PerformLayout();
            this.gbOthers.ResumeLayout(false);
            this.gbOthers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.GroupBox gbFilePath;
        private System.Windows.Forms.Label lblItinerary;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtInputDcDirectory;
        private System.Windows.Forms.TextBox txtOutputDirectory;
        private System.Windows.Forms.GroupBox gbOthers;
        private System.Windows.Forms.TextBox txtScanFrequency;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnLogo;
        private System.Windows.Forms.TextBox txtInputDirectory;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPsgerRecieptLogo;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnInputMIRDirectory;
        private System.Windows.Forms.FolderBrowserDialog fbInputMIRDirectory;
        private System.Windows.Forms.Button btnLogDirectiry;
        private System.Windows.Forms.Button btnMIRArchiveDirectory;
        private System.Windows.Forms.Button btnOutputDirectory;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbRefund;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbCCCF;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbPaxReceipt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbAgentCoupon;
        private System.Windows.Forms.FolderBrowserDialog fbOutputDirectory;
        private System.Windows.Forms.FolderBrowserDialog fbMIRArchiveDirectory;
        private System.Windows.Forms.FolderBrowserDialog fbLogDirectory;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbExchangeAuthorization;
        private System.Windows.Forms.Label LblAudit;
        private System.Windows.Forms.ComboBox cmdAudit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmdItinerary;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtViewTrip;
        private System.Windows.Forms.Label lblViewTrip;
        private System.Windows.Forms.Button btnUnconvertedMIRDir;
        private System.Windows.Forms.TextBox txtItineraryDirectory;
        private System.Windows.Forms.FolderBrowserDialog fbUnconvertedFile;
        private System.Windows.Forms.CheckBox chkItineraryLogo;
        private System.Windows.Forms.CheckBox chkPaxLogo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
    }
}
