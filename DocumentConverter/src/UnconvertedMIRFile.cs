/*
 * Lets a user deal with a MIR file that was not converted on its own: it finds a .MIR file in the
 * unconverted folder, shows its text for editing, and then ignores, saves, prints or emails it.
 * The static Setting.UnConvertedMIRFileStatus flag passes control between the scan and the
 * actions. It is true when the form may take a new file, is set false once a file is queued or
 * shown, and is set true again after any completed action or when the form closes. A one-second
 * timer runs the scan on a thread-pool thread, which sends display of the chosen file back to the
 * UI thread with BeginInvoke. Ignore asks for confirmation. Save, Print and Email first validate
 * the ViewTrip fields, store the form's options through Setting, convert the edited text and use
 * the TEMP file of the chosen format under Setting.SettingPath; when done, every action moves the
 * source file into InputDirectory\UnconvertedMIRFiles, logs it and clears the form.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DocumentGenerator;
using Microsoft.Win32;
using WindowsApplication1;
namespace DocumentConverter
{
    public partial class UnconvertedMIRFile : Form
    {
        /// <summary>
        /// Open reader over the TEMP text file. btnPrint_Click sets it just before Print(), and
        /// printDocument1_PrintPage reads it line by line, so its position carries over from one
        /// page to the next.
        /// </summary>
        private StreamReader fileToPrint;
        /// <summary>
        /// Font used both to measure the line height and to draw each line in
        /// printDocument1_PrintPage; it is set together with fileToPrint.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// Path of the file being shown, copied from Setting.UnConvertedMIRfileName each time
        /// UnConvertedFileUpdateStatus runs.
        /// </summary>
        string filePathName = string.Empty;

        /// <summary>
        /// Signature of UnConvertedFileUpdateStatus, used to marshal it onto the form's UI thread
        /// from the background scan.
        /// </summary>
        public delegate void UnconvertedFileUpdateStatusInvoker();
        /// <summary>
        /// Signature of UnConvertedFileProcess, used to run the scan asynchronously through the
        /// delegate's BeginInvoke.
        /// </summary>
        public delegate void dlgUnconvertedFileRunProcess();

        public UnconvertedMIRFile()
        {            
            InitializeComponent();
        }

        #region Ignore
        /// <summary>
        /// Drops the current file without converting it. After a Yes, the file is moved into the
        /// UnconvertedMIRFiles subfolder of InputDirectory, logged as Ignore and cleared from the
        /// form. A No leaves the file shown and the flag unchanged.
        /// </summary>
        private void btnIgnore_Click(object sender, EventArgs e)
        {
            Setting.ActionPerformed = "Ignore";
            string destinPath = string.Empty;
            try
            {              
                FileInfo tobeDeletedUnconverFile = new FileInfo(Setting.UnConvertedMIRfileName.ToString());

                DialogResult dlgResult = MessageBox.Show("Are you sure you do not want to convert " + tobeDeletedUnconverFile.Name + ".", "Document Converter", MessageBoxButtons.YesNo);

                if (dlgResult == DialogResult.Yes)
                {
                    // Move the file the directory in case of a ignore.
                    destinPath = Setting.InputDirectory + "\\" + "UnconvertedMIRFiles";
                    // With InputDirectory C:\In and file D:\Mir\A1.MIR, the file ends up at
                    // C:\In\UnconvertedMIRFiles\A1.MIR. If the move throws, the catch shows the
                    // message and the log and reset below are skipped.
                    MoveFile(destinPath, Setting.UnConvertedMIRfileName.ToString());

                    JobLogger logObj = new JobLogger();
                    if (logObj != null)
                    {
                        logObj.LogJobs(tobeDeletedUnconverFile.Name, Setting.ActionPerformed);
                    }
                    rchUnconvertedTxtBox.Clear();
                    txtUnconvertedlbl.Text = "";
                    txtUnconvertedlbl.Visible = false;
                    txtPNR.Text = "";
                    txtLastName.Text = "";
                    // True lets the next timer scan claim a new file; while it stays false the
                    // scans find files but never show one.
                    Setting.UnConvertedMIRFileStatus = true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "DocumentConverter");
            }
        }
        #endregion
        /// <summary>
        /// Prepares the form and, when no other file is being held, picks the first file to show.
        /// The order matters: the folders are checked, then the stored settings fill the controls,
        /// and only then does the scan run, so the check boxes and combos already reflect Setting
        /// when a file appears.
        /// </summary>
        private void UnconvertedMIRFile_Load(object sender, EventArgs e)
        {
            bool status = true;
            try
            {              
                string keyStr = @"Software\Clients\Mail";
                RegistryKey myKey = Registry.LocalMachine.OpenSubKey(keyStr);

                // Email is offered only when HKLM\Software\Clients\Mail lists at least one subkey;
                // a missing key, or one with no subkeys, disables the button.
                if (myKey == null || myKey.GetSubKeyNames().Length < 1)
                {
                    btnEmail.Enabled = false;
                }
                else
                {
                    btnEmail.Enabled = true;
                }

                // Here chkViewLink still has its designer default (unchecked), so both boxes start
                // disabled; UnconvertedLoadSettings sets them again from the stored value.
                if (chkViewLink.Checked)
                {
                    txtPNR.Enabled = true;
                    txtLastName.Enabled = true;
                }
                else
                {
                    txtPNR.Enabled = false;
                    txtLastName.Enabled = false;
                }

                if (chkViewLink.Checked)
                {
                    txtLastName.Enabled = true;
                }
                else
                {
                    txtLastName.Enabled = false;
                }
                // Check Folder structure
                if (status)
                {
                    // Makes sure InputDirectory and its UnconvertedMIRFiles subfolder exist before
                    // any action moves a file there; a failure is reported inside
                    // CheckFolderStructure.
                    status = CheckFolderStructure();
                }

                // Load the settings.
                UnconvertedLoadSettings();

                // Called on the UI thread, UnConvertedFileProcess only records a file name,
                // because InvokeRequired is false there, so nothing is queued and the flag is not
                // cleared. UnConvertedFileUpdateStatus then shows that file directly. Because the
                // flag stays true through the loop, the last .MIR file listed is the one recorded.
                if (Setting.UnConvertedMIRFileStatus)
                {
                    UnConvertedFileProcess();
                    UnConvertedFileUpdateStatus();
                    // Every second the timer starts a background scan. The scan does nothing while
                    // the flag is false, so a new file appears only after an action or after the
                    // form is reopened.
                    Timer timer = new Timer();
                    timer.Interval = 1000;
                    timer.Start();
                    timer.Tick += new EventHandler(UnconvertedMIRFileScanFrequency_Tick);
                    // The timer stops and is released with the form.
                    this.Disposed += delegate { timer.Dispose(); };
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "DocumentConverter");
            }
        }

        /// <summary>
        /// Converts the edited text to the chosen format and lets the user save the result. After
        /// validation it stores the options, converts and asks for a target. Only on OK is
        /// TEMP.&lt;format&gt; copied there and the source file moved and logged; cancelling the
        /// dialog leaves the file shown and the flag false.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {           
            bool status = true;
            string path =string.Empty;
            string existSourceFilePath =string.Empty;
            string destinPath = string.Empty;
            try
            {
                Setting.ActionPerformed = "Save";

                // When the ViewTrip link is wanted, the PNR must have 6 characters after trimming
                // (the box caps input at 6), and the last name must have 1 to 48. With the link
                // unchecked neither field is checked. Print and Email apply the same rule.
                if ((chkViewLink.Checked && txtPNR.Text.Trim() == string.Empty)
                 || (chkViewLink.Checked && txtPNR.Text.Trim().Length<6))
                {
                    MessageBox.Show("Please provide a valid PNR Locator", "Document Converter", MessageBoxButtons.OK);
                    txtPNR.Focus();
                }
                else if ((chkViewLink.Checked && txtLastName.Text.Trim() == string.Empty) || (chkViewLink.Checked && txtLastName.Text.Trim().Length > 48))
                {
                    MessageBox.Show("Please provide a valid Last Name", "Document Converter", MessageBoxButtons.OK);
                    txtLastName.Focus();
                }
                else
                {
                    if (status)
                    {
                        // Stores the form's choices in Setting first, because ConvertFIle reads
                        // the format and the email mode from Setting rather than from the
                        // controls.
                        status = UnconvertedSaveSettings();
                    }
                    string toConvertedFileData = rchUnconvertedTxtBox.Text;

                    // Convert the string into byte array.
                    byte[] objMIRdata = StrToByteArray(toConvertedFileData);

                    // Convert the file.
                    ConvertFIle(objMIRdata);

                    // Save the converted file.
                    SaveFileDialog saveConUnconvertedFileDialog = new SaveFileDialog();
                    saveConUnconvertedFileDialog.InitialDirectory = Environment.CurrentDirectory;
                    // The filter comes from the stored format, so the dialog offers only that
                    // extension; for example, PDF gives Acrobat PDF Files|*.pdf.
                    string strSaveType = SaveType(Setting.UnconvertedDocFormat.ToString());
                    saveConUnconvertedFileDialog.Filter = strSaveType;
                    saveConUnconvertedFileDialog.AddExtension = true;
                    saveConUnconvertedFileDialog.RestoreDirectory = true;

                    if (saveConUnconvertedFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        path = saveConUnconvertedFileDialog.FileName;

                        // Copy the file to the desired location as choosen by the user.
                        existSourceFilePath = Setting.SettingPath + @"\TEMP." + Setting.UnconvertedDocFormat;

                        saveConUnconvertedFileDialog.OverwritePrompt = true;
                        if (existSourceFilePath != "")
                        {
                            // With SettingPath C:\Cfg and format DOC, C:\Cfg\TEMP.DOC is copied to
                            // the chosen path, replacing any file already there.
                            System.IO.File.Copy(existSourceFilePath, path, true);
                        }

                        // Move the file the directory in case of a finish.
                        destinPath = Setting.InputDirectory + "\\" + "UnconvertedMIRFiles";
                        // The source is moved only after the copy succeeds. If either step throws,
                        // the catch shows the message and the file stays shown and unlogged.
                        status = MoveFile(destinPath, Setting.UnConvertedMIRfileName.ToString());

                        JobLogger logObj = new JobLogger();
                        FileInfo fileName = new FileInfo(Setting.UnConvertedMIRfileName.ToString());
                        if (logObj != null)
                        {
                            logObj.LogJobs(fileName.Name, Setting.ActionPerformed);
                        }
                        Setting.UnConvertedMIRFileStatus = true;
                        rchUnconvertedTxtBox.Clear();
                        txtPNR.Text = "";
                        txtLastName.Text = "";
                        txtUnconvertedlbl.Text = "";
                        txtUnconvertedlbl.Visible = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "DocumentConverter"); 
            }
        }

        #region Print
        /// <summary>
        /// Prints the converted document by a route that depends on the stored format: TXT through
        /// printDocument1, PDF through an Acrobat Reader process, and DOC and RTF through
        /// WordPrint. Validation and the settings step match btnSave_Click. Each route moves, logs
        /// and clears only when it reports success; for TXT, that means the print dialog returned
        /// OK.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            bool status = true;
            string toConvertedFileData = string.Empty;
            string path = string.Empty;
            string destinPath = string.Empty;

            try
            {
                Setting.ActionPerformed = "Print";
                if ((chkViewLink.Checked && txtPNR.Text.Trim() == string.Empty) || (chkViewLink.Checked && txtPNR.Text.Trim().Length < 6))
                {
                    MessageBox.Show("Please provide a valid PNR Locator", "Document Converter", MessageBoxButtons.OK);
                    txtPNR.Focus();
                }
                else if ((chkViewLink.Checked && txtLastName.Text.Trim() == string.Empty) || (chkViewLink.Checked && txtLastName.Text.Trim().Length > 48))
                {
                    MessageBox.Show("Please provide a valid Last Name", "Document Converter", MessageBoxButtons.OK);
                    txtLastName.Focus();
                }
                else
                {
                    if (status)
                    {
                        status = UnconvertedSaveSettings();
                    }
                    toConvertedFileData = rchUnconvertedTxtBox.Text;

                    // Convert the string into byte array.
                    byte[] objMIRdata = StrToByteArray(toConvertedFileData);

                    // Convert the file.
                    ConvertFIle(objMIRdata);

                    // Get the temp file.
                    path = Setting.SettingPath + @"\TEMP." + Setting.UnconvertedDocFormat;


                    // The three format checks are separate ifs on one stored value, so at most one
                    // of them runs.
                    if (Setting.UnconvertedDocFormat.ToString().Trim() == "TXT")
                    {
                        //Open the print dialog
                        PrintDialog printDialog1 = new PrintDialog();
                        printDialog1.AllowCurrentPage = true;
                        printDialog1.AllowPrintToFile = true;
                        printDialog1.AllowSelection = true;
                        printDialog1.AllowSomePages = true;

                        //Display the dialog.  This generates the PrintDocument.
                        if (printDialog1.ShowDialog().Equals(DialogResult.OK))
                        {
                            // PrintPage reads fileToPrint and printFont, so both are set before
                            // Print(). Print() raises PrintPage once per page and returns when
                            // done or fails, and only then is the reader closed.
                            fileToPrint = new StreamReader(path);
                            printFont = new System.Drawing.Font("Arial", 10);
                            try
                            {
                                printDocument1.Print();
                            }
                            finally
                            {
                                fileToPrint.Close();
                            }

                            // Move the file the directory in case of a print.
                            destinPath = Setting.InputDirectory + "\\" + "UnconvertedMIRFiles";
                            status = MoveFile(destinPath, Setting.UnConvertedMIRfileName.ToString());

                            JobLogger logObj = new JobLogger();
                            FileInfo fileName = new FileInfo(Setting.UnConvertedMIRfileName.ToString());
                            if (logObj != null)
                            {
                                logObj.LogJobs(fileName.Name, Setting.ActionPerformed);
                            }
                            Setting.UnConvertedMIRFileStatus = true;
                            rchUnconvertedTxtBox.Clear();
                            txtPNR.Text = "";
                            txtLastName.Text = "";
                            txtUnconvertedlbl.Text = "";
                            txtUnconvertedlbl.Visible = false;
                        }
                    }

                    if (Setting.UnconvertedDocFormat.ToString().Trim() == "PDF")
                    {
                        // PDFfilePrint returns false when the reader is not found or an error was
                        // shown, leaving the file on screen for another try.
                        status = PDFfilePrint(path);

                        if (status)
                        {
                            // Move the file the directory in case of a print.
                            destinPath = Setting.InputDirectory + "\\" + "UnconvertedMIRFiles";
                            status = MoveFile(destinPath, Setting.UnConvertedMIRfileName.ToString());

                            JobLogger logObj = new JobLogger();
                            FileInfo fileName = new FileInfo(Setting.UnConvertedMIRfileName.ToString());
                            if (logObj != null)
                            {
                                logObj.LogJobs(fileName.Name, Setting.ActionPerformed);
                            }
                            Setting.UnConvertedMIRFileStatus = true;
                            rchUnconvertedTxtBox.Clear();
                            txtPNR.Text = "";
                            txtLastName.Text = "";
                            txtUnconvertedlbl.Text = "";
                            txtUnconvertedlbl.Visible = false;
                        }
                    }

                    if (Setting.UnconvertedDocFormat.ToString().Trim() == "DOC" || Setting.UnconvertedDocFormat.ToString().Trim() == "RTF")
                    {
                        // DOCRTFfilePrint passes on the result of WordPrint.PrintDoc; false, or a
                        // caught exception, keeps the file shown.
                        status = DOCRTFfilePrint(path);

                        if (status)
                        {
                            // Move the file the directory in case of a print.
                            destinPath = Setting.InputDirectory + "\\" + "UnconvertedMIRFiles";
                            status = MoveFile(destinPath, Setting.UnConvertedMIRfileName.ToString());

                            JobLogger logObj = new JobLogger();
                            FileInfo fileName = new FileInfo(Setting.UnConvertedMIRfileName.ToString());
                            if (logObj != null)
                            {
                                logObj.LogJobs(fileName.Name, Setting.ActionPerformed);
                            }
                            Setting.UnConvertedMIRFileStatus = true;
                            rchUnconvertedTxtBox.Clear();
                            txtPNR.Text = "";
                            txtLastName.Text = "";
                            txtUnconvertedlbl.Text = "";
                            txtUnconvertedlbl.Visible = false;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "DocumentConverter"); 
            }
        }

        /// <summary>
        /// Draws one page of fileToPrint. The number of lines per page is the margin height divided
        /// by the font's line height. For a height of 900 and a line height of 16 that is 56.25, so
        /// count runs from 0 to 56 and up to 57 lines are drawn, each 16 units below the one
        /// before, starting at the top margin.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float linesPerPage = 0;
            int count = 0;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            string line = null;

            // Calculate the number of lines per page.
            linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);

            // Print each line of the file.
            while (count < linesPerPage)
            {
                line = fileToPrint.ReadLine();
                // End of file ends the page early; line stays null, so HasMorePages is left false
                // and printing stops.
                if (line == null)
                {
                    break;
                }
                float yPos = topMargin + (count * printFont.GetHeight(e.Graphics));

                e.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos, new StringFormat());
                count++;
            }


            // A non-null line means the loop stopped at the line limit rather than at end of file.
            // The printing system then calls this handler again for another page, which continues
            // from the reader's current position.
            if (line != null)
            {
                e.HasMorePages = true;
            }
        }
        #endregion

        #region Email
        /// <summary>
        /// Converts the edited text and opens a mail window through MAPI, either with the text as
        /// the body (Inline) or with the converted document attached. Validation and the settings
        /// step match btnSave_Click. In both modes, the source file is moved and logged and the
        /// form is cleared as soon as SendMailPopup returns.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            bool status =true;
            string loc = string.Empty;
            string temp = string.Empty;
            string destinPath = string.Empty;

            try
            {
                Setting.ActionPerformed = "Email"; 
                // Built before validation so that both mail branches can use the source file's
                // name, for the attachment name and for the log entry.
                FileInfo fileName = new FileInfo(Setting.UnConvertedMIRfileName.ToString());
                
                if ((chkViewLink.Checked && txtPNR.Text.Trim() == string.Empty) || (chkViewLink.Checked && txtPNR.Text.Trim().Length < 6))
                {
                    MessageBox.Show("Please provide a valid PNR Locator", "Document Converter", MessageBoxButtons.OK);
                    txtPNR.Focus();
                }
                else if ((chkViewLink.Checked && txtLastName.Text.Trim() == string.Empty) || (chkViewLink.Checked && txtLastName.Text.Trim().Length > 48))
                {
                    MessageBox.Show("Please provide a valid Last Name", "Document Converter", MessageBoxButtons.OK);
                    txtLastName.Focus();
                }
                else
                {
                    if (status)
                    {
                        status = UnconvertedSaveSettings();
                    }
                    string inline = "";
                    string toConvertedFileData = rchUnconvertedTxtBox.Text;

                    // Convert the string into byte array.
                    byte[] objMIRdata = StrToByteArray(toConvertedFileData);

                    // Convert the file.
                    ConvertFIle(objMIRdata);

                    //Handling data is inline configured.
                    if (Setting.UnconvertedEmail == "Inline")
                    {
                        // Inline mail reads TEMP.TXT whatever format is chosen, matching the TXT
                        // conversion ConvertFIle does for this mode. If the file is missing, the
                        // body stays empty.
                        loc = Setting.SettingPath + @"\TEMP.TXT";
                        FileInfo fileInfo = new FileInfo(loc);

                        if (fileInfo.Exists)
                        {
                            StreamReader strReader = null;
                            // Read inline data and set it in the email body.
                            strReader = new StreamReader(loc);
                            inline = strReader.ReadToEnd();
                            strReader.Close();
                        }

                        // With Required Logo ticked, the logo file is the only attachment and the
                        // body is the converted text; both calls pass an empty string as the first
                        // argument.
                        MAPI mapi = new MAPI();

                        if (chkReqLogo.Checked)
                        {
                            FileInfo logoInfo = new FileInfo(Setting.LogoPath);
                            // A missing logo file leaves the logo out; the mail is sent all the same.
                            if (logoInfo.Exists)
                            {
                                mapi.AddAttachment(logoInfo.FullName);
                            }
                            mapi.SendMailPopup("", inline);
                        }
                        else
                        {
                            mapi.SendMailPopup("", inline);
                        }

                        // Move the file the directory in case of a mail.
                        destinPath = Setting.InputDirectory + "\\" + "UnconvertedMIRFiles";
                        status = MoveFile(destinPath, Setting.UnConvertedMIRfileName.ToString());

                        JobLogger logObj = new JobLogger();
                        if (logObj != null)
                        {
                            logObj.LogJobs(fileName.Name, Setting.ActionPerformed);
                        }

                        Setting.UnConvertedMIRFileStatus = true;
                        rchUnconvertedTxtBox.Clear();
                        txtPNR.Text = "";
                        txtLastName.Text = "";
                        txtUnconvertedlbl.Text = "";
                        txtUnconvertedlbl.Visible = false;
                    }
                    else // when the Email is set as attachment.
                    {
                        // Attachment mode sends TEMP.<format> under the source file's name. For
                        // A1B2.MIR and PDF, C:\Cfg\TEMP.PDF is copied to C:\Cfg\A1B2.PDF. Only the
                        // part before the first dot is kept, so A.B.MIR becomes A.PDF.
                        temp = Setting.SettingPath + @"\TEMP." + Setting.UnconvertedDocFormat;
                        if (temp != "")
                        {
                            loc = Setting.SettingPath + @"\" + fileName.Name.Trim().Split('.')[0].Trim() + "." + Setting.UnconvertedDocFormat;

                            if (temp != "")
                            {
                                System.IO.File.Copy(temp, loc, true);
                            }

                            MAPI mapi = new MAPI();
                            mapi.AddAttachment(loc);
                            mapi.SendMailPopup("", "");
                        }

                        // The renamed copy is deleted once the mail window returns; TEMP.<format>
                        // itself is left in place.
                        if (File.Exists(loc))
                        {
                            File.Delete(loc);
                        }

                        // Move the file the directory in case of a mail.
                        destinPath = Setting.InputDirectory + "\\" + "UnconvertedMIRFiles";
                        status = MoveFile(destinPath, Setting.UnConvertedMIRfileName.ToString());

                        JobLogger logObj = new JobLogger();
                        if (logObj != null)
                        {
                            logObj.LogJobs(fileName.Name, Setting.ActionPerformed);
                        }

                        Setting.UnConvertedMIRFileStatus = true;
                        rchUnconvertedTxtBox.Clear();
                        txtPNR.Text = "";
                        txtLastName.Text = "";
                        txtUnconvertedlbl.Text = "";
                        txtUnconvertedlbl.Visible = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "DocumentConverter"); 
            }
        }
        #endregion
        /// <summary>
        /// Unticking clears the PNR and last name as well as disabling them, so the next
        /// UnconvertedSaveSettings does not store stale values. Ticking enables the boxes without
        /// filling them.
        /// </summary>
        private void chkViewLink_Click(object sender, EventArgs e)
        {

            if (chkViewLink.Checked)
            {
                txtPNR.Enabled = true;
                txtLastName.Enabled = true;
            }
            else
            {
                txtPNR.Enabled = false;
                txtPNR.Text = "";
                txtLastName.Enabled = false;
                txtLastName.Text = "";
            }
        }

        /// <summary>
        /// A logo can be chosen only when Setting.LogoPath is non-empty and the format is not TXT;
        /// in every other case the box is cleared and disabled. UnconvertedLoadSettings applies the
        /// same rule on load.
        /// </summary>
        private void cmbDocFormat_SelectedValueChanged(object sender, EventArgs e)
        {
            #region Logo
            if (Setting.LogoPath == string.Empty)
            {
                chkReqLogo.Checked = false;
                chkReqLogo.Enabled = false;
            }
            else
            {
                if (cmbDocFormat.SelectedItem.ToString() == "TXT")
                {
                    chkReqLogo.Checked = false;
                    chkReqLogo.Enabled = false;
                }
                else
                {
                    chkReqLogo.Enabled = true;
                }
            }
            #endregion
        }
        /// <summary>
        /// Prints a PDF by starting Acrobat Reader with its /p switch. The install folder is read
        /// from the Installer\Path value under the first version subkey of
        /// HKLM\Software\Adobe\Acrobat Reader, and Reader\AcroRd32.exe is appended to it. A missing
        /// key or value throws; the catch shows the message and returns false.
        /// </summary>
        private bool PDFfilePrint(string filePath)
        {
            try
            {
                string keyName = @"Software\Adobe\Acrobat Reader";
                RegistryKey regKey = null;
                string[] subKeyNames;
                string installPath = string.Empty;

                regKey = Registry.LocalMachine.OpenSubKey(keyName);
                subKeyNames = regKey.GetSubKeyNames();

              // subKeyNames[0] is the first version key listed; if there is none, the indexing
              // throws and the catch returns false.
              installPath =   Registry.LocalMachine.OpenSubKey(keyName + "\\" + subKeyNames[0]).OpenSubKey("Installer").GetValue("Path").ToString();
              FileInfo acroRedInfo = new FileInfo(installPath + @"Reader\AcroRd32.exe");
              if (acroRedInfo.Exists)
              {
                  Process process = new Process();
                  process.EnableRaisingEvents = true;
                  // The printer name comes from the designer's printDialog1 field, not from the
                  // local dialog in btnPrint_Click. This code never shows that field, so it keeps
                  // the default printer settings it was created with.
                  string printerName = printDialog1.PrinterSettings.PrinterName.ToString();
                  string printFilePath = filePath;

                  // Full path to AcroRD32.
                  process.StartInfo.FileName = acroRedInfo.FullName;
                  // For C:\Cfg\TEMP.PDF and printer P1, the arguments read /p"C:\Cfg\TEMP.PDF"
                  // "P1".
                  process.StartInfo.Arguments = @"/p" + "\"" + printFilePath + "\"" + " " + "\"" + printerName + "\"";
                  process.StartInfo.CreateNoWindow = false;
                  process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                  process.StartInfo.ErrorDialog = false;

                  // Start the process.
                  process.Start();
                  // Waits at most one second. Close only releases the handle, so the reader may
                  // still be printing or open when this method returns true.
                  if (!process.HasExited)
                      process.WaitForExit(1000);
                  process.Close();
              }
              // Without the reader nothing is printed, so the record stays.
              return acroRedInfo.Exists;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            catch (Exception ex)
            {                
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hands DOC and RTF printing to WordPrint. Any exception is shown and reported as false,
        /// the same as a failed print.
        /// </summary>
        private bool DOCRTFfilePrint(string filePath)
        {
            try
            {
                WordPrint printer = new WordPrint();

                // Print the file.
                bool status = printer.PrintDoc(filePath);

                return status;
            }
            catch (Exception ex)
            {                
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Picks a converter and runs it on the edited bytes. Inline email always uses the TXT
        /// converter, matching the TEMP.TXT that btnEmail_Click reads for the body; every other
        /// case uses the stored UnconvertedDocFormat. The converted bytes come back through the ref
        /// argument and are returned.
        /// </summary>
        private byte[] ConvertFIle(byte[] objTextData)
        {
            DocumentConversion convertObj = null;
            // The email mode and the action name are both read from Setting, so callers must set
            // ActionPerformed and run UnconvertedSaveSettings before calling this.
            if ((Setting.UnconvertedEmail.ToUpper() == "Inline".ToUpper()) && (Setting.ActionPerformed.ToString() == "Email"))
            {
              convertObj = ConversionFactory.GetInstance(EnumDocumentConverter.FileFormat.TXT) as DocumentConversion;
            }
            else
            {
                convertObj = ConversionFactory.GetInstance(Setting.UnconvertedDocFormat) as DocumentConversion;
            }
            byte[] convertedData = null;
            convertObj.ConvertDocument(objTextData, string.Empty, ref convertedData);
            return convertedData;
        }

        /// <summary>
        /// Loads the current file into the editor on the UI thread and shows which file it is. It
        /// sets the flag false only when the file still exists and was read in full; that holds
        /// this file until an action or closing the form sets the flag true again.
        /// </summary>
        private void UnConvertedFileUpdateStatus()
        {
            filePathName = Setting.UnConvertedMIRfileName;

            if (File.Exists(filePathName))
            {
                FileInfo fileName = new FileInfo(Setting.UnConvertedMIRfileName.ToString());
                txtUnconvertedlbl.Visible = true;
                txtUnconvertedlbl.Text = "Document converter could not convert  " + fileName.Name.Trim() + ". Please use this form to perform further action.";

                try
                {
                    // Read the file and display in the rich text box.
                    rchUnconvertedTxtBox.Clear();
                    byte[] objinFileData = null;
                    BinaryReader objFileReader = new BinaryReader(File.Open(filePathName, FileMode.Open, FileAccess.Read));
                    objFileReader.BaseStream.Position = 0;
                    objinFileData = objFileReader.ReadBytes(Convert.ToInt32(objFileReader.BaseStream.Length));
                    objFileReader.Close();

                    // The bytes are decoded as UTF-8 for display, while StrToByteArray later
                    // encodes the edited text as ASCII.
                    string convertedData = Encoding.UTF8.GetString(objinFileData);

                    // Each carriage return starts a new line in the box. For a file holding
                    // A\r\nB, the pieces are A and \nB, each appended with Environment.NewLine.
                    string[] converteddataLines = convertedData.Split('\r');
                    for (int iIndex = 0; iIndex < converteddataLines.Length; iIndex++)
                    {
                        rchUnconvertedTxtBox.AppendText(converteddataLines[iIndex] + Environment.NewLine);
                    }
                    this.Refresh();

                    // Make the variable false for performing other conversion.
                    Setting.UnConvertedMIRFileStatus = false;
                }
                catch
                {
                    // Ignore the error in updating time.E.g one thread is reading and other thread is update the .
                }
            }
        }

        /// <summary>
        /// ASCII encoding gives one byte per character; characters outside ASCII become '?'.
        /// </summary>
        private static byte[] StrToByteArray(string strData)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(strData);
        }

        /// <summary>
        /// Maps a format name to a SaveFileDialog filter; any name not listed gives All files|*.*.
        /// </summary>
        private string SaveType(string strData)
        {
            switch (strData)
            {
                case "PDF":
                    return "Acrobat PDF Files|*.pdf";
                case "DOC":
                    return "Word Files|*.doc";
                case "RTF":
                    return "Rich Text Files|*.rtf";
                case "TXT":
                    return "Text Files|*.txt";
                default:
                    return "All files|*.*";
            }
        }

        /// <summary>
        /// Creates InputDirectory and its UnconvertedMIRFiles subfolder as needed, so that MoveFile
        /// has a target. Any exception, such as one from an invalid path, is shown as a message and
        /// returns false.
        /// </summary>
        private bool CheckFolderStructure()
        {
            try
            {
                DirectoryInfo destDirectory = new DirectoryInfo(Setting.InputDirectory);

                // Create the dest Directory if not exist
                if (destDirectory.Exists)
                {
                    DirectoryInfo UnCoversionDirectory = new DirectoryInfo(Setting.InputDirectory + "//" + "UnconvertedMIRFiles");
                    if (!UnCoversionDirectory.Exists)
                    {
                        UnCoversionDirectory.Create();
                    }
                }
                else
                {
                    destDirectory.Create();
                    destDirectory.CreateSubdirectory("UnconvertedMIRFiles");
                }
                return true;
            }
            catch
            {
                MessageBox.Show("Unconverted MIR Files Directory Path is not valid");
                return false;
            }
        }
        /// <summary>
        /// Deletes any file of the same name already in the destination first, because
        /// FileInfo.MoveTo fails when the target exists. Returns true whenever no exception occurs.
        /// </summary>
        private bool MoveFile(string DestinationPath, string UnconvertedFileName)
        {           
            // A failed move is passed on to the caller, which shows it and leaves the record
            // unlogged and on screen.
            try
            {
                FileInfo fileInfotoBeMoved = new FileInfo(UnconvertedFileName);

                FileInfo fileAlreadyExist = new FileInfo(DestinationPath + "\\" + fileInfotoBeMoved.Name);
                if (fileAlreadyExist.Exists)
                {
                    fileAlreadyExist.Delete();
                }

                if (fileInfotoBeMoved != null)
                {
                    // Mono's MONO_IOMAP does not map the target of a move, so its separators are
                    // made the system's own here.
                    fileInfotoBeMoved.MoveTo((DestinationPath + "\\" + fileInfotoBeMoved.Name).Replace('\\', Path.DirectorySeparatorChar));
                }
            }
            catch
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Runs every second while the form is open and starts a scan in the background, so the UI
        /// thread stays free.
        /// </summary>
        private void UnconvertedMIRFileScanFrequency_Tick(object sender, EventArgs e)
        {
            UnconvertedMIRFileStartProcess();
        }
        /// <summary>
        /// Copies the controls into Setting, saves them with Setting.SetSetting and returns that
        /// result. The format comes from Enum.Parse of the upper-cased combo text, so empty or
        /// unknown text throws, and the calling button's catch shows it. Check boxes are stored as
        /// the strings true and false, which UnconvertedLoadSettings reads back with
        /// Convert.ToBoolean.
        /// </summary>
        private bool UnconvertedSaveSettings()
        {           
            bool status = true;
            Setting.UnconvertedRloc = txtPNR.Text.Trim();
            Setting.UnconvertedLastName = txtLastName.Text.Trim();
            Setting.UnconvertedDocFormat = (EnumDocumentConverter.FileFormatUnconverterFiles)Enum.Parse(typeof(EnumDocumentConverter.FileFormatUnconverterFiles), cmbDocFormat.Text.ToUpper());
            Setting.UnconvertedEmail = cmbEmail.Text;
            if (chkReqLogo.Checked)
                Setting.UnconvertedReqLogo = "true";
            else
                Setting.UnconvertedReqLogo = "false";
            if (chkViewLink.Checked)
                Setting.UnconvertedViewTrip = "true";
            else
                Setting.UnconvertedViewTrip = "false";
            if (chkIataUrl.Checked)
                Setting.UnconvertedURL = "true";
            else
                Setting.UnconvertedURL = "false";

            status = Setting.SetSetting();
            return status;
        }

        /// <summary>
        /// Fills the controls from Setting when Setting.GetSetting succeeds; on failure the
        /// controls keep their current state.
        /// </summary>
        private void UnconvertedLoadSettings()
        {
            bool status = true;
            status = Setting.GetSetting();
            if (status)
            {
                // Set first because the logo rule below reads cmbDocFormat.Text. On this drop-down
                // list, setting Text selects the matching item and can raise SelectedValueChanged,
                // which applies the same rule.
                cmbDocFormat.Text = Setting.UnconvertedDocFormat.ToString();
                cmbEmail.Text = Setting.UnconvertedEmail;
                // Convert.ToBoolean accepts true or false in any case; other text throws a
                // FormatException, which the Load handler's catch shows.
                chkIataUrl.Checked = Convert.ToBoolean(Setting.UnconvertedURL.Trim());

                #region Logo
                if (Setting.LogoPath == string.Empty)
                {
                    chkReqLogo.Enabled = false;
                    chkReqLogo.Checked = false;
                }
                else
                {
                    if (cmbDocFormat.Text == "TXT")
                    {
                        chkReqLogo.Checked = false;
                        chkReqLogo.Enabled = false;
                    }
                    else
                    {
                        chkReqLogo.Enabled = true;
                        chkReqLogo.Checked = Convert.ToBoolean(Setting.UnconvertedReqLogo.Trim());
                    }
                }
                #endregion

                // The PNR and last name are never restored from Setting; they start empty for each
                // file.
                chkViewLink.Checked = Convert.ToBoolean(Setting.UnconvertedViewTrip.Trim());

                if (chkViewLink.Checked)
                {
                    txtPNR.Enabled = true;
                    txtPNR.Text = string.Empty;
                    txtLastName.Enabled = true;
                    txtLastName.Text = string.Empty;
                }
                else
                {
                    txtPNR.Enabled = false;
                    txtPNR.Text = "";
                    txtLastName.Enabled = false;
                    txtLastName.Text = string.Empty;
                }
            }
        }

        #region Thread handling

        /// <summary>
        /// Runs UnConvertedFileProcess on a thread-pool thread through the delegate's BeginInvoke;
        /// the callback it gives has an empty body.
        /// </summary>
        public void UnconvertedMIRFileStartProcess()
        {
            dlgUnconvertedFileRunProcess runUnconvertedFile = new dlgUnconvertedFileRunProcess(UnConvertedFileProcess);
            runUnconvertedFile.BeginInvoke(new AsyncCallback(UnConvertedFileCallBack), runUnconvertedFile);
        }

        public void UnConvertedFileCallBack(IAsyncResult iarUnconverted)
        {
        }

        /// <summary>
        /// Looks in Setting.UnconverterMIRDirectory for a file with the MIR extension to hand to
        /// the form; files with other extensions are passed over. On a background thread, the first
        /// such file found while the flag is true is recorded and its display is queued to the UI
        /// thread. The flag is then set false, so the remaining files are skipped.
        /// </summary>
        public void UnConvertedFileProcess()
        {
            DirectoryInfo dirUnconverted = new DirectoryInfo(Setting.UnconverterMIRDirectory);
            bool status = true;

            if (dirUnconverted.GetFiles().Length > 0)
            {
                foreach (FileInfo fileUnconverted in dirUnconverted.GetFiles())
                {
                    status = CheckMIRExtension(fileUnconverted.Name);

                    if (status)
                    {
                        if (Setting.UnConvertedMIRFileStatus)
                        {
                            // Get the file path.
                            Setting.UnConvertedMIRfileName = fileUnconverted.FullName;

                            // Let the form show the file on its own thread.
                            UnconvertedFileUpdateStatusInvoker updateStatus = new UnconvertedFileUpdateStatusInvoker(UnConvertedFileUpdateStatus);
                            // InvokeRequired is true only off the UI thread, which means only
                            // during the timer's scan. The direct call from the Load handler
                            // records the name and leaves display to its caller.
                            if (InvokeRequired)
                            {
                                BeginInvoke(updateStatus);

                                // Make the variable of UnConvertedMIRFileStatus false at this place otherwise duplication ...
                                Setting.UnConvertedMIRFileStatus = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function chcek the extension.
        /// </summary>
        private bool CheckMIRExtension(string FileName)
        {   string extension = FileName.Split('.')[FileName.Split('.').Length - 1];
            
            // The extension is the text after the last dot, compared in upper case: A1.B.mir gives
            // mir and passes, and a name without a dot is compared whole. The result is also
            // stored in Setting.MirFileExtension.
            if (extension.ToUpper().Equals("MIR"))
            {
                Setting.MirFileExtension = true; return true;
            }
            else
            {
                Setting.MirFileExtension = false; return false;
            }
        }
        #endregion
        

        /// <summary>
        /// Setting the flag true on close lets the Load handler scan for and show a file the next
        /// time the form is opened.
        /// </summary>
        private void UnconvertedMIRFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            Setting.UnConvertedMIRFileStatus = true;
        }
    }
}
