using System;
using System.IO;

namespace DocumentGenerator
{
    public class SaveFile
    {
        /// <summary>
        /// This method returns the OutputPath for the doc
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public string GetOutputFilePath(string FileName)
        {
            string Directory = string.Empty;
            string sPath = string.Empty;
            DirectoryInfo dir;

            // Uses the static OutputFileType, so the path depends on what the caller has set
            // before this call.
            Directory = Setting.OutputDirectory + "//" + Setting.OutputFileType.ToString().ToUpper() + "//" + GetMonthWithYear().ToUpper();
            sPath = Directory + "//" + FileName + "." + Setting.OutputFileFormat;

            // See the BUG 512:Passenger receipt is not getting generated if Output Folder Path is not present
            // Below code is added to resolve the issued
            dir = new DirectoryInfo(Directory);
            if (!dir.Exists)
                dir.Create();
            return sPath;
        }

        /// <summary>
        /// This method returns the Month with the two digit Year
        /// </summary>
        /// <returns></returns>
        private string GetMonthWithYear()
        {
            string sMonth = string.Empty;
            DateTime dt = DateTime.Now;
            switch (dt.Month.ToString())
            {
                case ("1"):
                    sMonth = "Jan";
                    break;
                case ("2"):
                    sMonth = "Feb";
                    break;
                case ("3"):
                    sMonth = "March";
                    break;
                case ("4"):
                    sMonth = "April";
                    break;
                case ("5"):
                    sMonth = "May";
                    break;
                case ("6"):
                    sMonth = "June";
                    break;
                case ("7"):
                    sMonth = "July";
                    break;
                case ("8"):
                    sMonth = "Aug";
                    break;
                case ("9"):
                    sMonth = "Sept";
                    break;
                case ("10"):
                    sMonth = "Oct";
                    break;
                case ("11"):
                    sMonth = "Nov";
                    break;
                case ("12"):
                    sMonth = "Dec";
                    break;
                default:
                    sMonth = "";
                    break;
            }
            // Takes the last two digits of a four-digit year; 2024 gives "24".
            return sMonth + DateTime.Now.Year.ToString().Substring(2, 2);

        }





    }
}
