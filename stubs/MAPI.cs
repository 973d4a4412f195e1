// Stand-in for the desktop mail client that Simple MAPI opens (MAPISendMail with its dialog). No mail
// client exists here: SendMailPopup writes the message the client would have opened, its subject,
// body and each attached file, as one .eml file into the Outbox folder under the current directory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WindowsApplication1
{
    public class MAPI
    {
        private List<string> attachments = new List<string>();

        public void AddAttachment(string strAttachFileName)
        {
            attachments.Add(strAttachFileName);
        }

        public void SendMailPopup(string strSubject, string strBody)
        {
            string boundary = Guid.NewGuid().ToString("N");
            StringBuilder message = new StringBuilder();
            message.Append("Subject: " + strSubject + "\r\nMIME-Version: 1.0\r\n");
            message.Append("Content-Type: multipart/mixed; boundary=\"" + boundary + "\"\r\n\r\n");
            message.Append("--" + boundary + "\r\nContent-Type: text/plain; charset=utf-8\r\n\r\n" + strBody + "\r\n");
            foreach (string attachment in attachments)
            {
                string name = Path.GetFileName(attachment.Replace('\\', Path.DirectorySeparatorChar));
                message.Append("--" + boundary + "\r\nContent-Type: application/octet-stream; name=\"" + name + "\"\r\n");
                message.Append("Content-Transfer-Encoding: base64\r\nContent-Disposition: attachment; filename=\"" + name + "\"\r\n\r\n");
                message.Append(Convert.ToBase64String(File.ReadAllBytes(attachment), Base64FormattingOptions.InsertLineBreaks) + "\r\n");
            }
            message.Append("--" + boundary + "--\r\n");
            Directory.CreateDirectory("Outbox");
            File.WriteAllText(Path.Combine("Outbox", boundary + ".eml"), message.ToString());
            attachments.Clear();
        }
    }
}
