using System;
using System.IO;
using System.Text;

namespace DocumentGenerator
{
    public class GenerateDocuments
    {
        /// <summary>
        /// This method is overloaded method used to genrate the document for the supplied "MIR" file.
        /// </summary>
        /// <param name="InputFileName"></param>
        /// <param name="Format"></param>
        /// <returns></returns>
        public bool Generate(string InputFileName, bool Format)
        {
            // An empty Text means the input is read from the file itself.
            return Generate(InputFileName, "", "", Format);
        }
        /// <summary>
        /// This method is overloaded method used to genrate the document for the supplied "MIR" file.
        /// </summary>
        /// <param name="InputFileName"></param>
        /// <param name="Text"></param>
        /// <param name="Format"></param>
        /// <returns></returns>
        public bool Generate (string InputFileName,string Text, bool Format)
        {
            return Generate(InputFileName, Text, "", Format);
        }

        /// <summary>
        /// This is overloaded  method which genrates the document for the specified
        /// "MIR" file
        /// </summary>
        /// <param name="InputFileName"></param>
        /// <param name="Text"></param>
        /// <param name="FileName"></param>
        /// <param name="Format"></param>
        /// <returns></returns>
        public bool Generate(string InputFileName, string Text, string FileName, bool Format)
        {
            bool Retval = true;
            try
            {
                // An empty input name switches to batch mode, which converts every file in the
                // configured input directory.
                if (InputFileName.Length > 0)
                {
                    // Single files must end in .MIR, compared without regard to case; other names
                    // return false without converting anything.
                    Retval = CheckMIRExtension(InputFileName);
                    if (Retval)
                    {
                        Setting.InputFileName = InputFileName;
                        Setting.LogError = false;
                        // When Format is true nothing is generated, and the MIR extension result
                        // is returned.
                        if (Format == false)
                        {
                            if (Text.Length > 0)
                            {
                                // Supplied text is encoded as UTF-8, as the converters decode it.
                                Retval = GenerateDocument(FileName, (new UTF8Encoding()).GetBytes(Text), "");
                            }
                            else
                            {
                                Retval = GenerateDocument(FileName, GetFileData(InputFileName), InputFileName);
                            }
                        }
                    }
                }
                else
                {
                    Retval = Setting.GetSetting();
                    if (Retval)
                    {
                        DirectoryInfo dir = new DirectoryInfo(Setting.InputDCDirectory);
                        foreach (FileInfo file in dir.GetFiles())
                        {
                            Retval = GenerateDocument("", GetFileData(file.FullName), file.FullName);
                            // Batch processing stops at the first file that fails to convert.
                            if (Retval == false) break;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Retval = false;
                // LogError is reset to false before each single-file run; when it is still false,
                // the error is written to both the exception log and the job log.
                if (Setting.LogError == false)
                {
                    ExceptionLogger.LogException(Ex.Message);
                    JobLogger log = new JobLogger();
                    // Messages over 200 characters are replaced, because the job log reserves a
                    // 200-character column for the error text.
                    if (Ex.Message.Length > 200)
                    {
                        log.LogJobs(InputFileName, string.Empty, "Input string was not in a correct format");
                    }
                    else
                    {
                        log.LogJobs(InputFileName, string.Empty, Ex.Message);
                    }
                }
            }
            return  Retval;
        }

        /// <summary>
        /// This method checks whether the MIR argument is prseent in the command line argument. 
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private bool CheckMIRExtension(string FileName)
        {
            string[] strArr = FileName.Split('.');
            // The extension is the text after the last '.'; a name with no '.' is compared as a
            // whole.
            if (strArr[strArr.Length - 1].ToUpper().Equals("MIR"))
            {
                Setting.MirFileExtension = true;
                return true;
            }
            else
            {
                Setting.MirFileExtension = false;
                return false;
            }
        }

        /// <summary>
        /// This method reads the compressed unconveted file which was supplied in the 
        /// command line argument.
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private byte[] GetFileData(string FileName)
        {
            byte[] data = null;
            BinaryReader binary = new BinaryReader(File.Open(FileName, FileMode.Open, FileAccess.Read));
            try
            {
                binary.BaseStream.Position = 0;
                // Convert.ToInt32 throws for files of 2 GB or more.
                data = binary.ReadBytes(Convert.ToInt32(binary.BaseStream.Length));
            }
            finally
            {
                binary.Close();
            }
            return data;
        }

        /// <summary>
        /// This method is used to execute the main process is all about
        /// reading the file coverting the file generating the format format .
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="InputFileText"></param>
        /// <param name="InputFileName"></param>
        /// <returns></returns>
        private bool GenerateDocument(string FileName, byte[] InputFileText, string InputFileName)
        {
            bool Retval = true;
            Controller ctrl = new Controller();
            Retval = ctrl.ExecuteWithFormatting(FileName, InputFileText);
            // Job log entries are written only when an input file name is known; converting
            // supplied text logs nothing here.
            if (Retval && InputFileName.Length > 0)
            {
                JobLogger log = new JobLogger();
                log.LogJobs(InputFileName, Setting.OutputFileName, string.Empty);
            }
            else if (InputFileName.Length > 0)
            {
                JobLogger log = new JobLogger();
                log.LogJobs(InputFileName, string.Empty, "Not a valid File");
            }
            return Retval;
        }   
    }
}
