/*
 * Checks for a newer upgrade code and, when it differs from the installed one, downloads the
 * upgrade file into the executable's folder and stores the new code in updateinfo.xml.
 * CheckUpgrade compares the codes from Connectioncs and passes the URL, target path and new code
 * to DownLoadOneFile, which streams the response to disk and then updates the XML attribute. Both
 * methods swallow every exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Net;
using System.Windows.Forms;

namespace GaldaTec
{
    class UpdateUpgrade
    {
        /// <summary>
        /// 版本升级
        /// </summary>
        public void CheckUpgrade()
        {
            try
            {
                string[] newCode = Connectioncs.GetNewUpgradeCode();
                if (newCode == null) return;
                string currCode = Connectioncs.GetCurrentUpgradeCode();
                // An empty current code skips the upgrade; newCode[0] holds the version code and
                // newCode[1] the download URL.
                if (currCode != "" && newCode[0].Trim() != currCode)
                {
                    string fPath = System.IO.Directory.GetParent(Application.ExecutablePath).ToString();
                    DownLoadOneFile(newCode[1].Trim(), fPath + newCode[1].Trim().Substring(newCode[1].Trim().LastIndexOf('/')), newCode[0].Trim());
                }
            }
            catch
            {

            }
        }
        private void DownLoadOneFile(string url, string filePath, string verCode)
        {
            FileStream fs = null;
            WebRequest request = null;

            try
            {
                request = WebRequest.Create(url);
                WebResponse response = request.GetResponse();
                Stream stream = response.GetResponseStream();
                fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                byte[] buffer = new byte[1024];
                int i = 0;
                long downloadLen = 0;
                bool stopped = false;
                while (!stopped)
                {
                    // Read returns 0 only at end of stream, which ends the loop.
                    i = stream.Read(buffer, 0, buffer.Length);
                    if (i > 0)
                    {
                        fs.Write(buffer, 0, i);
                        downloadLen += i;
                    }
                    else
                    {
                        stopped = true;
                    }
                }

                fs.Flush();
                response.Close();
                // The code is written only after the whole body is saved, so a failure before here
                // leaves the stored code unchanged.
                string infoPath = Directory.GetParent(Application.ExecutablePath).ToString() + "\\updateinfo.xml";
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(infoPath);
                xmlDoc.DocumentElement.SetAttribute("upgradecode", verCode);
                xmlDoc.Save(infoPath);
            }
            catch
            {
            }
            finally
            {
                if (fs != null)
                    fs.Close();
                request = null;
            }
        }


    }
}
