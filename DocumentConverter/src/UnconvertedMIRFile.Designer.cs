namespace DocumentConverter
{
    partial class UnconvertedMIRFile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rchUnconvertedTxtBox = new System.Windows.Forms.RichTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.btnIgnore = new System.Windows.Forms.Button();
            this.chkReqLogo = new System.Windows.Forms.CheckBox();
            this.chkViewLink = new System.Windows.Forms.CheckBox();
            this.chkIataUrl = new System.Windows.Forms.CheckBox();
            this.lblPNR = new System.Windows.Forms.Label();
            this.txtPNR = new System.Windows.Forms.TextBox();
            this.lblDocFormat = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.cmbDocFormat = new System.Windows.Forms.ComboBox();
            this.cmbEmail = new System.Windows.Forms.ComboBox();
            this.saveUnconvertedFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.txtUnconvertedlbl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rchUnconvertedTxtBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(615, 377);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Edit MIR File";
            // 
            // rchUnconvertedTxtBox
            // 
            this.rchUnconvertedTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rchUnconvertedTxtBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rchUnconvertedTxtBox.Location = new System.Drawing.Point(6, 19);
            this.rchUnconvertedTxtBox.Name = "rchUnconvertedTxtBox";
            this.rchUnconvertedTxtBox.Size = new System.Drawing.Size(598, 352);
            this.rchUnconvertedTxtBox.TabIndex = 0;
            this.rchUnconvertedTxtBox.Text = "";
            this.rchUnconvertedTxtBox.WordWrap = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(338, 506);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(411, 506);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(58, 23);
            this.btnPrint.TabIndex = 15;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(484, 506);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(58, 23);
            this.btnEmail.TabIndex = 16;
            this.btnEmail.Text = "&Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnIgnore
            // 
            this.btnIgnore.Location = new System.Drawing.Point(559, 506);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(58, 23);
            this.btnIgnore.TabIndex = 18;
            this.btnIgnore.Text = "&Ignore";
            this.btnIgnore.UseVisualStyleBackColor = true;
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            // 
            // chkReqLogo
            // 
            this.chkReqLogo.AutoSize = true;
            this.chkReqLogo.Location = new System.Drawing.Point(13, 433);
            this.chkReqLogo.Name = "chkReqLogo";
            this.chkReqLogo.Size = new System.Drawing.Size(96, 17);
            this.chkReqLogo.TabIndex = 5;
            this.chkReqLogo.Text = "Required Logo";
            this.chkReqLogo.UseVisualStyleBackColor = true;
            // 
            // chkViewLink
            // 
            this.chkViewLink.AutoSize = true;
            this.chkViewLink.Location = new System.Drawing.Point(13, 456);
            this.chkViewLink.Name = "chkViewLink";
            this.chkViewLink.Size = new System.Drawing.Size(128, 17);
            this.chkViewLink.TabIndex = 6;
            this.chkViewLink.Text = "Include ViewTrip Link";
            this.chkViewLink.UseVisualStyleBackColor = true;
            this.chkViewLink.Click += new System.EventHandler(this.chkViewLink_Click);
            // 
            // chkIataUrl
            // 
            this.chkIataUrl.AutoSize = true;
            this.chkIataUrl.Location = new System.Drawing.Point(13, 479);
            this.chkIataUrl.Name = "chkIataUrl";
            this.chkIataUrl.Size = new System.Drawing.Size(186, 17);
            this.chkIataUrl.TabIndex = 7;
            this.chkIataUrl.Text = "Include IATA E-ticket Notice URL";
            this.chkIataUrl.UseVisualStyleBackColor = true;
            // 
            // lblPNR
            // 
            this.lblPNR.AutoSize = true;
            this.lblPNR.Location = new System.Drawing.Point(138, 459);
            this.lblPNR.Name = "lblPNR";
            this.lblPNR.Size = new System.Drawing.Size(69, 13);
            this.lblPNR.TabIndex = 8;
            this.lblPNR.Text = "PNR Locator";
            // 
            // txtPNR
            // 
            this.txtPNR.Location = new System.Drawing.Point(213, 457);
            this.txtPNR.MaxLength = 6;
            this.txtPNR.Name = "txtPNR";
            this.txtPNR.Size = new System.Drawing.Size(74, 20);
            this.txtPNR.TabIndex = 9;
            // 
            // lblDocFormat
            // 
            this.lblDocFormat.AutoSize = true;
            this.lblDocFormat.Location = new System.Drawing.Point(432, 437);
            this.lblDocFormat.Name = "lblDocFormat";
            this.lblDocFormat.Size = new System.Drawing.Size(94, 13);
            this.lblDocFormat.TabIndex = 10;
            this.lblDocFormat.Text = "Document Format:";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(432, 464);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(49, 13);
            this.lblEmail.TabIndex = 11;
            this.lblEmail.Text = "Email as:";
            // 
            // cmbDocFormat
            // 
            this.cmbDocFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocFormat.FormattingEnabled = true;
            this.cmbDocFormat.Items.AddRange(new object[] {
            "TXT",
            "PDF",
            "DOC",
            "RTF"});
            this.cmbDocFormat.Location = new System.Drawing.Point(531, 431);
            this.cmbDocFormat.Name = "cmbDocFormat";
            this.cmbDocFormat.Size = new System.Drawing.Size(56, 21);
            this.cmbDocFormat.TabIndex = 12;
            this.cmbDocFormat.SelectedValueChanged += new System.EventHandler(this.cmbDocFormat_SelectedValueChanged);
            // 
            // cmbEmail
            // 
            this.cmbEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmail.FormattingEnabled = true;
            this.cmbEmail.Items.AddRange(new object[] {
            "Attachment",
            "Inline"});
            this.cmbEmail.Location = new System.Drawing.Point(531, 457);
            this.cmbEmail.Name = "cmbEmail";
            this.cmbEmail.Size = new System.Drawing.Size(85, 21);
            this.cmbEmail.TabIndex = 13;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // txtUnconvertedlbl
            // 
            this.txtUnconvertedlbl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUnconvertedlbl.Location = new System.Drawing.Point(18, 12);
            this.txtUnconvertedlbl.Multiline = true;
            this.txtUnconvertedlbl.Name = "txtUnconvertedlbl";
            this.txtUnconvertedlbl.ReadOnly = true;
            this.txtUnconvertedlbl.Size = new System.Drawing.Size(574, 30);
            this.txtUnconvertedlbl.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(293, 460);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Last Name";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(350, 459);
            this.txtLastName.MaxLength = 48;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(74, 20);
            this.txtLastName.TabIndex = 10;
            // 
            // UnconvertedMIRFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(638, 534);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUnconvertedlbl);
            this.Controls.Add(this.cmbEmail);
            this.Controls.Add(this.cmbDocFormat);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblDocFormat);
            this.Controls.Add(this.txtPNR);
            this.Controls.Add(this.lblPNR);
            this.Controls.Add(this.chkIataUrl);
            this.Controls.Add(this.chkViewLink);
            this.Controls.Add(this.chkReqLogo);
            this.Controls.Add(this.btnIgnore);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnconvertedMIRFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unconverted MIR File";
            this.Load += new System.EventHandler(this.UnconvertedMIRFile_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UnconvertedMIRFile_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox rchUnconvertedTxtBox;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnIgnore;
        private System.Windows.Forms.CheckBox chkReqLogo;
        private System.Windows.Forms.CheckBox chkViewLink;
        private System.Windows.Forms.CheckBox chkIataUrl;
        private System.Windows.Forms.Label lblPNR;
        private System.Windows.Forms.TextBox txtPNR;
        private System.Windows.Forms.Label lblDocFormat;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.ComboBox cmbDocFormat;
        private System.Windows.Forms.ComboBox cmbEmail;
        private System.Windows.Forms.SaveFileDialog saveUnconvertedFileDialog;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.TextBox txtUnconvertedlbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLastName;
    }
}
