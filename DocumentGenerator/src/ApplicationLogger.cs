using System;
using System.IO;


namespace DocumentGenerator
{
    /// <summary>
    /// Used to Log the mesaages for the Events which will occur durig the execution of the File.
    /// </summary>
    public class ApplicationLogger
    {
        /// <summary>
        /// To log the mesage when the Application initially gets the control.
        /// The Log statements are inserted into the Debug.Log file. 
        /// </summary>
        /// <returns></returns>
        public bool LogStartApplication()
        {
            try
            {
                // The existence check only decides whether a line break goes before the entry, so
                // the first entry in a new file starts at the top.
                FileInfo file = new FileInfo(Setting.LogDirectory + "//Debug.log");
                string Text;
                if (file.Exists)
                {
                    Text = "\r\n" + System.DateTime.Now.ToString() + ">  ####### Start of log ######";

                }
                else
                {
                    Text = System.DateTime.Now.ToString() + ">  ####### Start of log ######";
                }
                StreamWriter SW = new StreamWriter(Setting.LogDirectory + "//Debug.log", true);

                try
                {
                    SW.Write(Text);
                }
                finally
                {
                    SW.Close();
                }

            }
            catch 
            { }
            return true;
        }

        /// <summary>
        /// This method is used to log the end of the application into the Debug.Log file.
        /// </summary>
        /// <returns></returns>
        public bool LogEndApplication()
        {
            try
            {
                StreamWriter SWWriter = new StreamWriter(Setting.LogDirectory + "//Debug.log", true);
                string Text = "\r\n" + System.DateTime.Now.ToString() + ">  ####### End of log   ######";
                try
                {
                    SWWriter.Write(Text);
                }
                finally
                {
                    SWWriter.Close();
                }
            }
            catch 
            { }
            return true;
        }
    }
}
