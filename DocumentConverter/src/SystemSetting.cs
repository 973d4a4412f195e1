/*
 * Runs the settings dialog, which keeps its fields locked until the entered password matches a
 * fixed string and then lets the user choose folders, a logo file, link texts, output formats and
 * a scan interval. On load, the form reads the stored values through
 * DocumentGenerator.Setting.GetSetting and copies them into the controls. OK checks the scan
 * interval, copies the controls back into the same static Setting members, saves them with
 * SetSetting and reloads them before closing. Load and FormClosed set and clear
 * Setting.SettingWindowStatus, so the flag is raised while the form is open and lowered when it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace DocumentConverter {
    public partial class SystemSetting : Form {

        public SystemSetting() {
            InitializeComponent();
        }

        /// <summary>
        /// Editing is unlocked only on an exact, case-sensitive match. Any other text, including
        /// empty text, locks both group boxes and OK again and clears the box for another try. The
        /// groups and OK start disabled in the designer, so nothing can be changed or saved before
        /// a match.
        /// </summary>
        private void btnSetPassword_Click(object sender, EventArgs e){
            if (txtPassword.Text.Equals("SETTINGS_PASSWORD_PLACEHOLDER")) {
                gbFilePath.Enabled = true;
                gbOthers.Enabled = true;
                btnOK.Enabled = true;
            } else {
                gbFilePath.Enabled = false;
                gbOthers.Enabled = false;
                txtPassword.Text = string.Empty;
                txtPassword.Focus();
                btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Runs three steps in order, each only if the one before returned true: check the
        /// interval, save, then reload and close. A false from either of the first two steps leaves
        /// the form open for correction. An exception, such as Enum.Parse failing on a format box
        /// with no selection, shows its message and also leaves the form open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            bool status = true;
            try {
                status = CheckScanFrequencyValue();
                if(status == true ){
                    status = SaveSettings();
                    if (status == true) {
                        status = DocumentGenerator.Setting.GetSetting();
                        this.Close();
                    }
                }
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Document Converter");
            }
         }
        /// <summary>
        /// Returns true only for a positive whole number. Empty text, and text that Convert.ToInt32
        /// cannot parse or fit, show a message and put focus back on the box. Zero or a negative
        /// value returns false with no message. With the two-character limit, "5" passes, "0" and
        /// "-5" fail silently, and "ab" fails with the integer message.
        /// </summary>
        private bool CheckScanFrequencyValue ()
        {
            try
            {
                //check empty value
                if (txtScanFrequency.Text.Length != 0)
                {
                    if (Convert.ToInt32(txtScanFrequency.Text) > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    MessageBox.Show("Please enter Scan Frequency", "Basic System Settings");
                    txtScanFrequency.Focus();
                    return false;
                }
            }
            catch 
            {
                    MessageBox.Show("Please enter an interger", "Basic System Settings");
                    txtScanFrequency.Focus();
                    return false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Raises the open-window flag before loading the values; SystemSetting_FormClosed lowers
        /// it again.
        /// </summary>
        private void SystemSetting_Load(object sender, EventArgs e) {
            DocumentGenerator.Setting.SettingWindowStatus = true;
            LoadSettings();
        }

        private void UnloadForm(object sender, FormClosedEventArgs e) {
            DocumentGenerator.Setting.SettingWindowStatus = false;
            this.Close();
        }
        private void btnLogo_Click(object sender, EventArgs e) {

            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so the dialog opens in the same folder each time.
            openFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;

            // Call the ShowDialog method to show the dialog box.
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                txtPsgerRecieptLogo.Text = openFileDialog1.FileName;
                // A chosen file enables the logo checkbox, which LoadSettings disables when no
                // logo path is stored.
                chkPaxLogo.Enabled = true;
            }

        }
        private void btnLogDirectiry_Click(object sender, EventArgs e) {
            if (fbLogDirectory.ShowDialog() == DialogResult.OK) {
                txtLog.Text = fbLogDirectory.SelectedPath;
            }
        }
        private void btnMIRArchiveDirectory_Click(object sender, EventArgs e) {
            if (fbMIRArchiveDirectory.ShowDialog() == DialogResult.OK) {
                // The archive folder goes into txtInputDirectory, which SaveSettings writes to
                // Setting.InputDirectory; the input MIR folder uses txtInputDcDirectory instead.
                txtInputDirectory.Text = fbMIRArchiveDirectory.SelectedPath;
            }

        }

        private void btnOutputDirectory_Click(object sender, EventArgs e) {
            if (fbOutputDirectory.ShowDialog() == DialogResult.OK) {
                txtOutputDirectory.Text = fbOutputDirectory.SelectedPath;
            }
        }

        private void btnInputMIRDirectory_Click(object sender, EventArgs e) {
            if (fbInputMIRDirectory.ShowDialog() == DialogResult.OK) {
                txtInputDcDirectory.Text = fbInputMIRDirectory.SelectedPath;
            }
        }
        private void SystemSetting_FormClosed(object sender, FormClosedEventArgs e) {
            DocumentGenerator.Setting.SettingWindowStatus=false;
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e) {
            // Escape in the password box closes the form without saving anything.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
                this.Close();
            }
        }

        private void btnUnconvertedMIRDir_Click(object sender, EventArgs e) {
            if (fbUnconvertedFile.ShowDialog() == DialogResult.OK) {
                txtItineraryDirectory.Text = fbUnconvertedFile.SelectedPath;
            }
        }
 
        #region Load and Save Settings
        /// <summary>
        /// Copies each text field into the static Setting members, then parses each format box's
        /// text as a FileFormat name. The box items TXT, DOC, PDF and RTF must match the enum
        /// member names exactly, or Enum.Parse throws. The scan interval is stored as text. The
        /// method returns SetSetting's result, so a failed save reaches btnOK_Click as false.
        /// </summary>
        private bool SaveSettings() {
            bool status = true;
            DocumentGenerator.Setting.InputDCDirectory = txtInputDcDirectory.Text;
            DocumentGenerator.Setting.OutputDirectory = txtOutputDirectory.Text;
            DocumentGenerator.Setting.InputDirectory = txtInputDirectory.Text;
            DocumentGenerator.Setting.LogDirectory = txtLog.Text;
            DocumentGenerator.Setting.UnconverterMIRDirectory = txtItineraryDirectory.Text;
            DocumentGenerator.Setting.LogoPath = txtPsgerRecieptLogo.Text;
            DocumentGenerator.Setting.ViewTrip = txtViewTrip.Text;
            DocumentGenerator.Setting.URL = txtURL.Text;
            
            //Convert string into enum
            DocumentGenerator.Setting.AgentCoupon = (DocumentGenerator.EnumDocumentConverter.FileFormat)System.Enum.Parse(typeof(DocumentGenerator.EnumDocumentConverter.FileFormat), cmbAgentCoupon.Text);
            DocumentGenerator.Setting.PaxReceipt = (DocumentGenerator.EnumDocumentConverter.FileFormat)System.Enum.Parse(typeof(DocumentGenerator.EnumDocumentConverter.FileFormat), cmbPaxReceipt.Text);
            DocumentGenerator.Setting.CCCF = (DocumentGenerator.EnumDocumentConverter.FileFormat)System.Enum.Parse(typeof(DocumentGenerator.EnumDocumentConverter.FileFormat), cmbCCCF.Text);
            DocumentGenerator.Setting.Refund = (DocumentGenerator.EnumDocumentConverter.FileFormat)System.Enum.Parse(typeof(DocumentGenerator.EnumDocumentConverter.FileFormat), cmbRefund.Text);
            DocumentGenerator.Setting.AuditCoupon = (DocumentGenerator.EnumDocumentConverter.FileFormat)System.Enum.Parse(typeof(DocumentGenerator.EnumDocumentConverter.FileFormat), cmdAudit.Text);
            DocumentGenerator.Setting.ExchangeAuthorization = (DocumentGenerator.EnumDocumentConverter.FileFormat)System.Enum.Parse(typeof(DocumentGenerator.EnumDocumentConverter.FileFormat), cmbExchangeAuthorization.Text);
            DocumentGenerator.Setting.DCDirectoryScanFrequency = txtScanFrequency.Text;

            // The logo flag is stored as the text "true" or "false", which LoadSettings reads back
            // with Convert.ToBoolean.
            if (chkPaxLogo.Checked == true)
                DocumentGenerator.Setting._paxLogo = "true";
            else
                DocumentGenerator.Setting._paxLogo = "false";

            status = DocumentGenerator.Setting.SetSetting();
            return status;
        }

        /// <summary>
        /// If GetSetting returns false, every control keeps its designer default, meaning empty
        /// text and no format selected, so OK fails in Enum.Parse until each format is chosen.
        /// </summary>
        private void LoadSettings() {
            bool status = true;
            status = DocumentGenerator.Setting.GetSetting();


            if (status == true) 
            {
                txtInputDcDirectory.Text = DocumentGenerator.Setting.InputDCDirectory;
                txtOutputDirectory.Text = DocumentGenerator.Setting.OutputDirectory;
                txtInputDirectory.Text = DocumentGenerator.Setting.InputDirectory;
                txtLog.Text = DocumentGenerator.Setting.LogDirectory;
                txtPsgerRecieptLogo.Text = DocumentGenerator.Setting.LogoPath;
                // An empty stored logo path unchecks and disables the checkbox, so the stored flag
                // read at the end cannot check it.
                if (txtPsgerRecieptLogo.Text == string.Empty)
                {
                    if (chkPaxLogo.Checked == true)
                        chkPaxLogo.Checked = false;

                    chkPaxLogo.Enabled = false;
                }
                else
                {
                    chkPaxLogo.Enabled = true;
                }
                txtURL.Text = DocumentGenerator.Setting.URL;
                //Convert enum into string
                cmbAgentCoupon.Text = DocumentGenerator.Setting.AgentCoupon.ToString();
                cmbPaxReceipt.Text = DocumentGenerator.Setting.PaxReceipt.ToString();
                cmbCCCF.Text = DocumentGenerator.Setting.CCCF.ToString();
                cmdAudit.Text = DocumentGenerator.Setting.AuditCoupon.ToString();
                cmbExchangeAuthorization.Text = DocumentGenerator.Setting.ExchangeAuthorization.ToString();
                cmbRefund.Text = DocumentGenerator.Setting.Refund.ToString();
                txtViewTrip.Text = DocumentGenerator.Setting.ViewTrip;
                txtItineraryDirectory.Text = DocumentGenerator.Setting.UnconverterMIRDirectory;
                txtScanFrequency.Text = DocumentGenerator.Setting.DCDirectoryScanFrequency;
                // The stored flag sets the check only when the box is enabled, that is when a logo
                // path is stored.
                chkPaxLogo.Checked = chkPaxLogo.Enabled && Convert.ToBoolean(DocumentGenerator.Setting._paxLogo.Trim());

            }
        }
        #endregion
    }
}
