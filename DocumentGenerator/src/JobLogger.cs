using System;
using System.IO;
using System.Threading;


namespace DocumentGenerator
{
   public class JobLogger
    {
        public bool LogJobs(string InputFile, string OutputFile, string Exception)
        { 
            //Wait for 1000 miliseconds fro 2 files to come different times
            Thread.Sleep(1000);
            FileInfo file = new FileInfo(Setting.LogDirectory + "//Job.log");
            int JobNumber = 1;
            string ReadRecord = "";

            if (file.Exists)
            {
                StreamReader sr = new StreamReader(Setting.LogDirectory + "//Job.log");
                ReadRecord = sr.ReadToEnd();
                sr.Close();
            }
            if (ReadRecord.Length > 0)
            {
                // New records are prepended, so the text before the first space holds the highest
                // job number, whatever its number of digits.
                JobNumber = Convert.ToInt32(ReadRecord.Split(' ')[0]) + 1;
            }
            // Opening without append truncates the file; the old contents are written back after
            // the new record.
            StreamWriter SWFile = new StreamWriter(Setting.LogDirectory + "//Job.log"); 
            try
            {
                string NewRecord = GetLogData(JobNumber, InputFile,Exception,OutputFile);
                SWFile.Write(NewRecord + ReadRecord);
            }
            catch { }
            finally
            {
                SWFile.Close();
            }
            return true;
        }

       //Supplmentary
       public bool LogJobs(string InputFile, string ActionPerformed)
       {
           //Wait for 1000 miliseconds fro 2 files to come different times
           Thread.Sleep(1000);
           FileInfo file = new FileInfo(Setting.LogDirectory + "//Unconvertedjob.log");
           int JobNumber = 1;
           string ReadRecord = "";

           if (file.Exists)
           {
               StreamReader sr = new StreamReader(Setting.LogDirectory + "//Unconvertedjob.log");
               ReadRecord = sr.ReadToEnd();
               sr.Close();
           }
           if (ReadRecord.Length > 0)
           {
               JobNumber = Convert.ToInt32(ReadRecord.Split(' ')[0]) + 1;
           }
           StreamWriter SWFile = new StreamWriter(Setting.LogDirectory + "//Unconvertedjob.log");
           try
           {
               string NewRecord = GetUnconvertedLogData(JobNumber, InputFile , ActionPerformed );
               SWFile.Write(NewRecord + ReadRecord);
           }
           catch { }
           finally
           {
               SWFile.Close();
           }
           return true;
       }
       private String GetUnconvertedLogData(int JobNumber, String InputFile, string ActionPerformed)
        {
            try
            {
                string LogData = JobNumber.ToString();
                // The job number is padded to four characters; for example, 7 becomes "7" followed
                // by three spaces.
                for (int k = 0; k < 4 - JobNumber.ToString().Length; k++)
                {
                    LogData += " ";
                }
                LogData += " ";
                if (InputFile.Length > 30)
                {
                    InputFile = InputFile.Substring(0, 30);
                }
                LogData += InputFile;
                // The name is padded to 30 characters, so the columns in this log line up.
                for (int i = 0; i < 30 - InputFile.Length; i++)
                {
                    LogData += " ";
                }
                LogData += " ";
                LogData += " ";
                LogData += ActionPerformed;
                LogData += " ";
                LogData += " ";
                LogData += " ";
                LogData += " ";
                LogData += GetDateTime();
                LogData += " ";
                LogData += "\r\n";
                return LogData;
            }
            catch (Exception ex)
            {
                // On failure the record holds the job number and the exception message in place
                // of formatted data, so the next record can still read its number.
                return JobNumber.ToString().PadRight(4) + " " + ex.Message + "\r\n";
            }
        }
        private String GetLogData(int JobNumber, String InputFile,string Exception,string OutputFile)
        {
            try
            {
                string LogData = JobNumber.ToString();
                for (int k = 0; k < 4 - JobNumber.ToString().Length; k++)
                {
                    LogData += " ";
                }
                LogData += " ";
                LogData += GetDateTime();
                LogData += " ";
                string[] parts;
                parts = InputFile.Split('\\', '/');
                // Only the file name after the last '\\' or '/' is logged, cut to 30 characters and
                // padded to 31.
                string FileName = parts[parts.Length - 1];
                if (FileName.Length > 30)
                {
                    FileName = FileName.Substring(0, 30);
                }
                LogData += FileName;
                for (int i = 0; i <= 29 - FileName.Length; i++)
                {
                    LogData += " ";
                }
                LogData += " ";
                // An error text of one character or less counts as success.
                if (Exception.Length > 1)
                {
                    LogData += "Exception ";
                }
                else
                {
                    LogData += "File Saved";
                }
                LogData += "      ";
                LogData += Exception;
                // The error column is padded to 200 characters; longer text pushes later columns
                // to the right.
                for (int i = 0; i < 200 - Exception.Length; i++)
                {
                    LogData += " ";
                }
                LogData += " ";
                LogData += OutputFile;
                // The output path is padded to 195 characters.
                for (int i = 0; i <= 194 - OutputFile.Length; i++)
                {
                    LogData += " ";
                }
                LogData += "\r\n";
                return LogData;
            }
            catch (Exception ex)
            {
                return JobNumber.ToString().PadRight(4) + " " + ex.Message + "\r\n";
            }
        }
        private string GetDateTime()
        {
            string DateTimeStr = string.Empty;
            // This builds a yyyyMMddHHmmss stamp, for example 20240305091502. The clock is read
            // once, so all parts come from the same moment.
            System.DateTime Now = System.DateTime.Now;
            DateTimeStr = Convert.ToString(Now.Year);
            //Log allways uses 2DIGITS for the month. hence to bring 2 digit
            //for the month if the month does not return 2 digit numbers.
            if (Convert.ToString(Now.Month).Length < 2)
            {
                DateTimeStr = DateTimeStr + "0" + Convert.ToString(Now.Month);
            }
            else
            {
                DateTimeStr = DateTimeStr + Convert.ToString(Now.Month);
            }
            //Log allways uses 2DIGITS for the day. hence to bring 2 digit
            //for the day if the day does not return 2 digit numbers.
            if (Convert.ToString(Now.Day).Length < 2)
            {
                DateTimeStr = DateTimeStr + "0" + Convert.ToString(Now.Day);
            }
            else
            {
                DateTimeStr = DateTimeStr + Convert.ToString(Now.Day);
            }
            //Log allways uses 2DIGITS for the Hour. hence to bring 2 digit
            //for the Hour if the Hour does not return 2 digit numbers.
            if (Convert.ToString(Now.Hour).Length < 2)
            {
                DateTimeStr = DateTimeStr + "0" + Convert.ToString(Now.Hour);
            }
            else
            {
                DateTimeStr = DateTimeStr + Convert.ToString(Now.Hour);
            }
            //Log allways uses 2DIGITS for the minute. hence to bring 2 digit
            //for the minute if the day does not return 2 digit numbers.
            if (Convert.ToString(Now.Minute).Length < 2)
            {
                DateTimeStr = DateTimeStr + "0" + Convert.ToString(Now.Minute);
            }
            else
            {
                DateTimeStr = DateTimeStr + Convert.ToString(Now.Minute);
            }
            //Log allways uses 2DIGITS for the seconds. hence to bring 2 digit
            //for the seconds if the day does not return 2 digit numbers.
            if (Convert.ToString(Now.Second).Length < 2)
            {
                DateTimeStr = DateTimeStr + "0" + Convert.ToString(Now.Second);
            }
            else
            {
                DateTimeStr = DateTimeStr + Convert.ToString(Now.Second);
            }
            return DateTimeStr;
        }
    }
}
