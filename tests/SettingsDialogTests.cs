/*
 * Drives the SystemSetting and RefundNotice dialogs through their own controls, which are found by
 * name. A wrong password keeps the editing controls disabled; the right one enables them. OK
 * writes the values to the settings files and closes the dialog, so each test checks the saved
 * values by reading them back through Setting.
 */
using System.Reflection;
using System.Windows.Forms;
using DocumentGenerator;
using Xunit;

namespace DocumentConverter.Tests
{
    /// <summary>The two settings dialogs, shown non-modally and driven through their own controls.</summary>
    public class SettingsDialogTests
    {
        /// <summary>
        /// The fields are ordered start column, character count and row, for the ticket number, the
        /// airline code and then the passenger name. Filled with 1 to 9, they save as "1,2,3",
        /// "4,5,6" and "7,8,9".
        /// </summary>
        private static readonly string[] RefundNoticeFields = { "txtTNStartChar", "txtTNCharNum", "txtTNRow", "txtACStartChar", "txtACCharNum", "txtACRowNo", "txtPNStartChar", "txtPNCharNum", "txtPNRowNo" };

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a name with no match throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void EnterPassword(Form form, string password)
        {
            Find<TextBox>(form, "txtPassword").Text = password;
            Find<Button>(form, "btnSetPassword").PerformClick();
        }

        [Fact]
        public void SystemSettingOpensWithItsPasswordAndSavesOnOk()
        {
            TestFolder.Create();
            SystemSetting form = new SystemSetting();
            form.Show();
            // These values come from the DocSetting.xml copied by TestFolder.Create.
            Assert.Equal("Output", Find<TextBox>(form, "txtOutputDirectory").Text);
            Assert.Equal("PDF", Find<ComboBox>(form, "cmbAgentCoupon").Text);
            Assert.Equal("10", Find<TextBox>(form, "txtScanFrequency").Text);

            EnterPassword(form, "wrong");
            Assert.False(Find<GroupBox>(form, "gbFilePath").Enabled || Find<GroupBox>(form, "gbOthers").Enabled || Find<Button>(form, "btnOK").Enabled);
            // A wrong password also clears the password box.
            Assert.Equal("", Find<TextBox>(form, "txtPassword").Text);

            EnterPassword(form, "SETTINGS_PASSWORD_PLACEHOLDER");
            Assert.True(Find<GroupBox>(form, "gbFilePath").Enabled && Find<GroupBox>(form, "gbOthers").Enabled);
            Find<TextBox>(form, "txtOutputDirectory").Text = "Documents";
            Find<ComboBox>(form, "cmbAgentCoupon").Text = "RTF";
            Find<TextBox>(form, "txtScanFrequency").Text = "25";
            // OK saves the settings and closes the form; closing a form shown non-modally disposes
            // it.
            Find<Button>(form, "btnOK").PerformClick();

            Assert.True(form.IsDisposed);
            // Blanks the values, so the asserts can only pass on what GetSetting reads from the
            // saved file.
            Setting.OutputDirectory = Setting.DCDirectoryScanFrequency = "";
            Setting.GetSetting();
            Assert.Equal("Documents", Setting.OutputDirectory);
            Assert.Equal(EnumDocumentConverter.FileFormat.RTF, Setting.AgentCoupon);
            Assert.Equal("25", Setting.DCDirectoryScanFrequency);
        }

        [Fact]
        public void RefundNoticeOpensWithItsPasswordAndSavesThePositions()
        {
            TestFolder.Create();
            RefundNotice form = new RefundNotice();
            form.Show();
            EnterPassword(form, "wrong");
            Assert.False(Find<GroupBox>(form, "gbRefundNotice").Enabled || Find<Button>(form, "btnOK").Enabled);

            EnterPassword(form, "PASSWORD_PLACEHOLDER");
            Assert.True(Find<GroupBox>(form, "gbRefundNotice").Enabled && Find<Button>(form, "btnOK").Enabled);
            for (int field = 0; field < RefundNoticeFields.Length; field++)
            {
                Find<TextBox>(form, RefundNoticeFields[field]).Text = (field + 1).ToString();
            }
            Find<Button>(form, "btnOK").PerformClick();

            Assert.True(form.IsDisposed);
            Setting.TicketNumber = Setting.AirlineCode = Setting.PassengerName = "";
            Setting.RefundNoticeGetSetting();
            Assert.Equal(new[] { "1,2,3", "4,5,6", "7,8,9" }, new[] { Setting.TicketNumber, Setting.AirlineCode, Setting.PassengerName });

            // A new dialog fills its fields from the saved positions, so each box shows its number
            // again.
            RefundNotice reopened = new RefundNotice();
            reopened.Show();
            for (int field = 0; field < RefundNoticeFields.Length; field++)
            {
                Assert.Equal((field + 1).ToString(), Find<TextBox>(reopened, RefundNoticeFields[field]).Text);
            }
            reopened.Close();
        }

        [Fact]
        public void RefundNoticeFieldsDropKeysThatAreNotDigits()
        {
            TestFolder.Create();
            RefundNotice form = new RefundNotice();
            form.Show();
            // OnKeyPress is protected, so it is called through reflection; it raises KeyPress, and
            // that runs the dialog's handler on the text box.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string name in RefundNoticeFields)
            {
                foreach (char key in new[] { 'a', '7', '\b' })
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    onKeyPress.Invoke(Find<TextBox>(form, name), new object[] { press });
                    // Only the letter is marked Handled and dropped; the digit and Backspace pass
                    // through.
                    Assert.Equal(key == 'a', press.Handled);
                }
            }
            form.Close();
        }
    }
}
