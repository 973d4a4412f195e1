using System;
using System.IO;

namespace DocumentGenerator
{
    /// <summary>
    /// This class is used to log the exception into the log file which are happened during the execution of 
    /// the Document Converter.
    /// The name of the Debug file won't be known since most of the time MIR file which was suppllied will be corrupted.
    /// Hence Debug will contain information aboout the exception.
    /// </summary>
    public static class ExceptionLogger
    {
        /// <summary>
        /// Logs the Exception to the log file
        /// </summary>
        /// <returns></returns>
        public static bool LogException(string Exception)
        {
            // The log goes under the current working directory, not the configured log directory.
            string strCurrDir = System.Environment.CurrentDirectory;
            try
            {
                FileInfo file = new FileInfo(strCurrDir + "//ExceptionLog//Exception.log");
                string WriteData = string.Empty;

                // The existence check is made before the folder is created, and it decides only
                // whether a line break goes before the entry.
                if (file.Exists)
                {
                    WriteData = "\r\n" + System.DateTime.Now.ToString() + ">" + Exception;
                }
                else
                {
                    WriteData = System.DateTime.Now.ToString() + ">" + Exception;
                }

                DirectoryInfo LogFolder = new DirectoryInfo(strCurrDir + "//ExceptionLog");
                if (!LogFolder.Exists)
                {
                    LogFolder.Create();
                }
                StreamWriter SWWriter = new StreamWriter(strCurrDir + "//ExceptionLog//Exception.log", true);
                SWWriter.Write(WriteData);
                SWWriter.Close();
            }
            catch 
            { }
            return true;
        }
    }
}
