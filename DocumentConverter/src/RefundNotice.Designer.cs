namespace DocumentConverter
{
    partial class RefundNotice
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
            this.btnSetPassword = new System.Windows.Forms.Button();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.gbRefundNotice = new System.Windows.Forms.GroupBox();
            this.txtPNCharNum = new System.Windows.Forms.TextBox();
            this.txtPNStartChar = new System.Windows.Forms.TextBox();
            this.txtPNRowNo = new System.Windows.Forms.TextBox();
            this.txtACCharNum = new System.Windows.Forms.TextBox();
            this.txtACStartChar = new System.Windows.Forms.TextBox();
            this.txtACRowNo = new System.Windows.Forms.TextBox();
            this.txtTNCharNum = new System.Windows.Forms.TextBox();
            this.txtTNStartChar = new System.Windows.Forms.TextBox();
            this.txtTNRow = new System.Windows.Forms.TextBox();
            this.lblNumChar = new System.Windows.Forms.Label();
            this.lblStartChar = new System.Windows.Forms.Label();
            this.lblRowNo = new System.Windows.Forms.Label();
            this.lblPaxName = new System.Windows.Forms.Label();
            this.lblAircode = new System.Windows.Forms.Label();
            this.lblTicketNum = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbRefundNotice.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Location = new System.Drawing.Point(184, 10);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(44, 23);
            this.btnSetPassword.TabIndex = 5;
            this.btnSetPassword.Text = "&Set";
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(7, 12);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(69, 12);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(100, 20);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // gbRefundNotice
            // 
            this.gbRefundNotice.Controls.Add(this.txtPNCharNum);
            this.gbRefundNotice.Controls.Add(this.txtPNStartChar);
            this.gbRefundNotice.Controls.Add(this.txtPNRowNo);
            this.gbRefundNotice.Controls.Add(this.txtACCharNum);
            this.gbRefundNotice.Controls.Add(this.txtACStartChar);
            this.gbRefundNotice.Controls.Add(this.txtACRowNo);
            this.gbRefundNotice.Controls.Add(this.txtTNCharNum);
            this.gbRefundNotice.Controls.Add(this.txtTNStartChar);
            this.gbRefundNotice.Controls.Add(this.txtTNRow);
            this.gbRefundNotice.Controls.Add(this.lblNumChar);
            this.gbRefundNotice.Controls.Add(this.lblStartChar);
            this.gbRefundNotice.Controls.Add(this.lblRowNo);
            this.gbRefundNotice.Controls.Add(this.lblPaxName);
            this.gbRefundNotice.Controls.Add(this.lblAircode);
            this.gbRefundNotice.Controls.Add(this.lblTicketNum);
            this.gbRefundNotice.Enabled = false;
            this.gbRefundNotice.Location = new System.Drawing.Point(10, 48);
            this.gbRefundNotice.Name = "gbRefundNotice";
            this.gbRefundNotice.Size = new System.Drawing.Size(371, 181);
            this.gbRefundNotice.TabIndex = 6;
            this.gbRefundNotice.TabStop = false;
            this.gbRefundNotice.Text = "Refund Notice";
            // 
            // txtPNCharNum
            // 
            this.txtPNCharNum.Location = new System.Drawing.Point(285, 125);
            this.txtPNCharNum.MaxLength = 3;
            this.txtPNCharNum.Name = "txtPNCharNum";
            this.txtPNCharNum.Size = new System.Drawing.Size(32, 20);
            this.txtPNCharNum.TabIndex = 14;
            this.txtPNCharNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPNCharNum_KeyPress);
            // 
            // txtPNStartChar
            // 
            this.txtPNStartChar.Location = new System.Drawing.Point(204, 124);
            this.txtPNStartChar.MaxLength = 3;
            this.txtPNStartChar.Name = "txtPNStartChar";
            this.txtPNStartChar.Size = new System.Drawing.Size(32, 20);
            this.txtPNStartChar.TabIndex = 13;
            this.txtPNStartChar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPNStartChar_KeyPress);
            // 
            // txtPNRowNo
            // 
            this.txtPNRowNo.Location = new System.Drawing.Point(127, 125);
            this.txtPNRowNo.MaxLength = 3;
            this.txtPNRowNo.Name = "txtPNRowNo";
            this.txtPNRowNo.Size = new System.Drawing.Size(32, 20);
            this.txtPNRowNo.TabIndex = 12;
            this.txtPNRowNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPNRowNo_KeyPress);
            // 
            // txtACCharNum
            // 
            this.txtACCharNum.Location = new System.Drawing.Point(285, 92);
            this.txtACCharNum.MaxLength = 3;
            this.txtACCharNum.Name = "txtACCharNum";
            this.txtACCharNum.Size = new System.Drawing.Size(32, 20);
            this.txtACCharNum.TabIndex = 11;
            this.txtACCharNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtACCharNum_KeyPress);
            // 
            // txtACStartChar
            // 
            this.txtACStartChar.Location = new System.Drawing.Point(204, 91);
            this.txtACStartChar.MaxLength = 3;
            this.txtACStartChar.Name = "txtACStartChar";
            this.txtACStartChar.Size = new System.Drawing.Size(32, 20);
            this.txtACStartChar.TabIndex = 10;
            this.txtACStartChar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtACStartChar_KeyPress);
            // 
            // txtACRowNo
            // 
            this.txtACRowNo.Location = new System.Drawing.Point(127, 89);
            this.txtACRowNo.MaxLength = 3;
            this.txtACRowNo.Name = "txtACRowNo";
            this.txtACRowNo.Size = new System.Drawing.Size(32, 20);
            this.txtACRowNo.TabIndex = 9;
            this.txtACRowNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtACRowNo_KeyPress);
            // 
            // txtTNCharNum
            // 
            this.txtTNCharNum.Location = new System.Drawing.Point(285, 61);
            this.txtTNCharNum.MaxLength = 3;
            this.txtTNCharNum.Name = "txtTNCharNum";
            this.txtTNCharNum.Size = new System.Drawing.Size(32, 20);
            this.txtTNCharNum.TabIndex = 8;
            this.txtTNCharNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTNCharNum_KeyPress);
            // 
            // txtTNStartChar
            // 
            this.txtTNStartChar.Location = new System.Drawing.Point(204, 60);
            this.txtTNStartChar.MaxLength = 3;
            this.txtTNStartChar.Name = "txtTNStartChar";
            this.txtTNStartChar.Size = new System.Drawing.Size(32, 20);
            this.txtTNStartChar.TabIndex = 7;
            this.txtTNStartChar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTNStartChar_KeyPress);
            // 
            // txtTNRow
            // 
            this.txtTNRow.Location = new System.Drawing.Point(127, 60);
            this.txtTNRow.MaxLength = 3;
            this.txtTNRow.Name = "txtTNRow";
            this.txtTNRow.Size = new System.Drawing.Size(32, 20);
            this.txtTNRow.TabIndex = 6;
            this.txtTNRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTNRow_KeyPress);
            // 
            // lblNumChar
            // 
            this.lblNumChar.AutoSize = true;
            this.lblNumChar.Location = new System.Drawing.Point(272, 32);
            this.lblNumChar.Name = "lblNumChar";
            this.lblNumChar.Size = new System.Drawing.Size(90, 13);
            this.lblNumChar.TabIndex = 5;
            this.lblNumChar.Text = "No. of Characters";
            // 
            // lblStartChar
            // 
            this.lblStartChar.AutoSize = true;
            this.lblStartChar.Location = new System.Drawing.Point(174, 32);
            this.lblStartChar.Name = "lblStartChar";
            this.lblStartChar.Size = new System.Drawing.Size(92, 13);
            this.lblStartChar.TabIndex = 4;
            this.lblStartChar.Text = "Starting Character";
            // 
            // lblRowNo
            // 
            this.lblRowNo.AutoSize = true;
            this.lblRowNo.Location = new System.Drawing.Point(119, 32);
            this.lblRowNo.Name = "lblRowNo";
            this.lblRowNo.Size = new System.Drawing.Size(49, 13);
            this.lblRowNo.TabIndex = 3;
            this.lblRowNo.Text = "Row No.";
            // 
            // lblPaxName
            // 
            this.lblPaxName.AutoSize = true;
            this.lblPaxName.Location = new System.Drawing.Point(6, 126);
            this.lblPaxName.Name = "lblPaxName";
            this.lblPaxName.Size = new System.Drawing.Size(88, 13);
            this.lblPaxName.TabIndex = 2;
            this.lblPaxName.Text = "Passenger Name";
            // 
            // lblAircode
            // 
            this.lblAircode.AutoSize = true;
            this.lblAircode.Location = new System.Drawing.Point(6, 92);
            this.lblAircode.Name = "lblAircode";
            this.lblAircode.Size = new System.Drawing.Size(63, 13);
            this.lblAircode.TabIndex = 1;
            this.lblAircode.Text = "Airline Code";
            // 
            // lblTicketNum
            // 
            this.lblTicketNum.AutoSize = true;
            this.lblTicketNum.Location = new System.Drawing.Point(6, 63);
            this.lblTicketNum.Name = "lblTicketNum";
            this.lblTicketNum.Size = new System.Drawing.Size(77, 13);
            this.lblTicketNum.TabIndex = 0;
            this.lblTicketNum.Text = "Ticket Number";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(333, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(279, 235);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // RefundNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(391, 265);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbRefundNotice);
            this.Controls.Add(this.btnSetPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RefundNotice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Refund Notice";
            this.Load += new System.EventHandler(this.Refund_Notice_Load);
            this.gbRefundNotice.ResumeLayout(false);
            this.gbRefundNotice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.GroupBox gbRefundNotice;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblNumChar;
        private System.Windows.Forms.Label lblStartChar;
        private System.Windows.Forms.Label lblRowNo;
        private System.Windows.Forms.Label lblPaxName;
        private System.Windows.Forms.Label lblAircode;
        private System.Windows.Forms.Label lblTicketNum;
        private System.Windows.Forms.TextBox txtPNCharNum;
        private System.Windows.Forms.TextBox txtPNStartChar;
        private System.Windows.Forms.TextBox txtPNRowNo;
        private System.Windows.Forms.TextBox txtACCharNum;
        private System.Windows.Forms.TextBox txtACStartChar;
        private System.Windows.Forms.TextBox txtACRowNo;
        private System.Windows.Forms.TextBox txtTNCharNum;
        private System.Windows.Forms.TextBox txtTNStartChar;
        private System.Windows.Forms.TextBox txtTNRow;
    }
}
