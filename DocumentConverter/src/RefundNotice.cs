/*
 * Lets a user view and edit the refund notice layout settings, which give a row number, a starting
 * character and a character count for each of ticket number, airline code and passenger name. On
 * load the form reads the current values through Setting and splits each stored comma string into
 * its three boxes. The fields and OK stay disabled until the password check passes. OK checks that
 * all nine boxes are filled and numeric, writes them back into Setting as comma strings, asks
 * Setting to persist them, reloads them and closes. Per-key handlers keep every box to digits and
 * backspace.
 */
#region Using Directive
using System;
using System.Windows.Forms;
using DocumentGenerator;
#endregion

namespace DocumentConverter
{
    //Refund Notice Files Setting
    public partial class RefundNotice : Form
    {      
        /// <summary>
        /// Builds the controls from the designer part, where the group box and the OK button start
        /// disabled.
        /// </summary>
        public RefundNotice()
        {
            InitializeComponent();
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so only a full match unlocks editing.
            if (this.txtPassword.Text.Equals("PASSWORD_PLACEHOLDER"))
            {
                this.gbRefundNotice.Enabled = true;
                this.btnOK.Enabled = true;
            }
            else
            {
                // A wrong entry re-locks the fields even if an earlier attempt had unlocked them,
                // and clears the box so the next try starts empty.
                this.gbRefundNotice.Enabled = false;
                this.txtPassword.Text = string.Empty;
                this.txtPassword.Focus();
                this.btnOK.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool saveStatus = true;
            try
            {
                // Emptiness is tested on the raw text, so a box holding only spaces passes here
                // but fails the numeric check below once it is trimmed to "".
                if ((this.txtTNRow.Text == "") || (this.txtTNStartChar.Text == "") || (this.txtTNCharNum.Text == "")
                    || (this.txtACRowNo.Text == "") || (this.txtACStartChar.Text == "") || (this.txtACCharNum.Text == "")
                    || (this.txtPNRowNo.Text == "") || (this.txtPNStartChar.Text == "") || (this.txtPNCharNum.Text == ""))
                {
                    MessageBox.Show("Please provide values for all fields", "Document Converter");
                }
                else
                {
                    // Each trimmed value must be one to three digits; for example "007" passes and
                    // "12a" fails.
                    if ((!this.TextBoxValidation(this.txtTNRow.Text.Trim())) || (!this.TextBoxValidation(this.txtTNStartChar.Text.Trim())) || (!this.TextBoxValidation(this.txtTNCharNum.Text.Trim()))
                        || (!this.TextBoxValidation(this.txtACRowNo.Text.Trim())) || (!this.TextBoxValidation(this.txtACStartChar.Text.Trim())) || (!this.TextBoxValidation(this.txtACCharNum.Text.Trim()))
                        || (!this.TextBoxValidation(this.txtPNRowNo.Text.Trim())) || (!this.TextBoxValidation(this.txtPNStartChar.Text.Trim())) || (!this.TextBoxValidation(this.txtPNCharNum.Text.Trim())))
                    {
                        MessageBox.Show("Please provide numeric values for all fields", "Document Converter");
                    }
                    else
                    {
                        if (saveStatus)
                        {
                            // The form closes only when saving reports success; a false result
                            // leaves it open with no message.
                            saveStatus = RefundNoticeSaveSettings();
                            if (saveStatus)
                            {
                                // Reads the settings back so Setting's fields hold what was just
                                // stored before the form closes.
                                saveStatus = Setting.RefundNoticeGetSetting();
                                this.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, saving or reloading is shown by its message and
                // the form stays open.
                MessageBox.Show(ex.Message, "Document Converter");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only while the password box has focus.
            if(e.KeyCode==Keys.Escape)
            {
                this.Close();
            }
        }

        private void Refund_Notice_Load(object sender, EventArgs e)
        {
            // Sets the shared flag before the boxes are filled from the stored settings.
            Setting.SettingWindowStatus = true;
            LoadRefundNoticeSettings();
        }

        private void txtTNRow_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            // The typed character is checked as a one-character string, so any single digit
            // passes.
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                // Backspace fails the digit pattern but is let through so the user can delete.
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    // Keys.Cancel is a nonzero enum value, so this converts to true and the key is
                    // discarded; minus signs, dots and letters never reach the box.
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        /// <summary>
        /// Same digit-only filter as txtTNRow_KeyPress, applied to the ticket number starting
        /// character.
        /// </summary>
        private void txtTNStartChar_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, applied to the ticket number character count.
        /// </summary>
        private void txtTNCharNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, applied to the airline code row number.
        /// </summary>
        private void txtACRowNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, applied to the airline code starting character.
        /// </summary>
        private void txtACStartChar_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, applied to the airline code character count.
        /// </summary>
        private void txtACCharNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, applied to the passenger name row number.
        /// </summary>
        private void txtPNRowNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, applied to the passenger name starting character.
        /// </summary>
        private void txtPNStartChar_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, applied to the passenger name character count.
        /// </summary>
        private void txtPNCharNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool validInput;
            string keyPressValue = e.KeyChar.ToString();
            validInput = this.TextBoxValidation(keyPressValue);
            if (validInput == false)
            {
                if (keyPressValue == "\b")
                {
                    return;
                }
                else
                {
                    e.Handled = Convert.ToBoolean(Keys.Cancel);
                }
            }
        }

        #region Methods
        private void LoadRefundNoticeSettings()
        {            
            bool success = true;
            // The boxes are filled only if reading succeeds; otherwise they stay blank and OK will
            // ask for values.
            success = Setting.RefundNoticeGetSetting();
            if(success)
            {
                // Each stored value is "start,count,row", so "5,10,2" puts 2 in Row No., 5 in
                // Starting Character and 10 in No. of Characters. A value with fewer than three
                // comma parts throws IndexOutOfRangeException here.
                this.txtTNRow.Text = Setting.TicketNumber.Split(',')[2].Trim();
                this.txtTNStartChar.Text = Setting.TicketNumber.Split(',')[0].Trim();
                this.txtTNCharNum.Text = Setting.TicketNumber.Split(',')[1].Trim();
                this.txtACRowNo.Text = Setting.AirlineCode.Split(',')[2].Trim();
                this.txtACStartChar.Text = Setting.AirlineCode.Split(',')[0].Trim();
                this.txtACCharNum.Text = Setting.AirlineCode.Split(',')[1].Trim();
                this.txtPNRowNo.Text = Setting.PassengerName.Split(',')[2].Trim();
                this.txtPNStartChar.Text = Setting.PassengerName.Split(',')[0].Trim();
                this.txtPNCharNum.Text = Setting.PassengerName.Split(',')[1].Trim();
            }
        }

        private bool RefundNoticeSaveSettings()
        {
            bool success = true;
            // The order start,count,row must match the indexes read in LoadRefundNoticeSettings;
            // start 5, count 10 and row 2 give "5,10,2".
            Setting.TicketNumber = this.txtTNStartChar.Text.Trim() + "," + this.txtTNCharNum.Text.Trim() + "," + this.txtTNRow.Text.Trim();
            Setting.AirlineCode = this.txtACStartChar.Text.Trim() + "," + this.txtACCharNum.Text.Trim() + "," + this.txtACRowNo.Text.Trim();
            Setting.PassengerName = this.txtPNStartChar.Text.Trim() + "," + this.txtPNCharNum.Text.Trim() + "," + this.txtPNRowNo.Text.Trim();
            // Returns whatever the store call reports, which btnOK_Click uses to decide whether to
            // close.
            success = Setting.RefundNoticeSetSetting();
            return success;
        }

        private bool TextBoxValidation(string textValue)
        {
            bool success = true;
            // The anchored pattern accepts one to three digits and nothing else, matching each
            // box's MaxLength of 3, so "" and "1234" fail. In .NET, \d also matches non-ASCII
            // decimal digits.
            if (System.Text.RegularExpressions.Regex.IsMatch(textValue, "^\\d{1,3}$"))
            {
                success = true;
            }
            else
            {
                success = false;
            }
            return success;
        }
        #endregion
    }
}
