/*
 * Provides static helpers that encrypt and decrypt strings with DES, store that ciphertext in .db
 * files next to the executable, read and update name/value settings in the plain XML file
 * Setting.db, and build a machine identifier from WMI data. Encrypt and Decrypt first call types,
 * which overwrites the shared static key and IV, so a value must be decrypted with the same type
 * string it was encrypted with. WriteFile and ReadFile wrap Encrypt and Decrypt around file access
 * and report failure through their return values instead of throwing.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Management;

namespace GaldaTec
{
    public class CommonClass
    {
        /// <summary>
        /// Shared by every Encrypt and Decrypt call; types overwrites both fields, and they keep
        /// the last pair chosen until another recognized type is passed. DES requires each to
        /// encode to exactly 8 bytes under Encoding.Default, or creating the encryptor or decryptor
        /// throws.
        /// </summary>
        static string iv = "PLACEHD0";
        static string key = "PLACEHD9";
        /// <summary>
        /// ÉèÖÃ¼ÓÃÜºÍ½âÃÜËùÓÃ×ÖÌå
        /// </summary>
        /// <param name="type"></param>
        public static void types(string type)
        {
            // Any type other than "1" to "6", null included, leaves iv and key as they were, so
            // the result then depends on earlier calls. Types 5 and 6 pair IV and key strings
            // taken from other types.
            if (type == "1")
            {
                iv = "PLACEHD1";
                key = "PLACEHD1";
            }
            else if (type == "2")
            {
                iv = "PLACEHD2";
                key = "PLACEHD2";
            }
            else if (type == "3")
            {
                iv = "PLACEHD3";
                key = "PLACEHD3";
            }
            else if (type == "4")
            {
                iv = "PLACEHD4";
                key = "PLACEHD4";
            }
            else if (type == "5")
            {
                iv = "PLACEHD4";
                key = "PLACEHD3";
            }
            else if (type == "6")
            {
                iv = "PLACEHD2";
                key = "PLACEHD3";
            }
        }
        /// <summary>
        /// ¼ÓÃÜ
        /// </summary>
        /// <param name="sourceString"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string Encrypt(string sourceString, string type)
        {
            types(type);
            // Encoding.Default depends on the runtime and system settings, so key, IV and
            // plaintext bytes match across machines only where Default yields the same encoding.
            byte[] btKey = System.Text.Encoding.Default.GetBytes(key);
            byte[] btIV = System.Text.Encoding.Default.GetBytes(iv);
            // Default DES settings apply, CBC mode with PKCS7 padding, so the ciphertext is always
            // a whole number of 8-byte blocks.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] inData = System.Text.Encoding.Default.GetBytes(sourceString);
                try
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(btKey, btIV), CryptoStreamMode.Write))
                    {
                        cs.Write(inData, 0, inData.Length);
                        // FlushFinalBlock writes the padded last block: 5 input bytes become one
                        // 8-byte block (12 Base64 characters), and 8 input bytes become two
                        // blocks, 16 bytes (24 characters).
                        cs.FlushFinalBlock();
                    }

                    // Disposing the CryptoStream also closes ms, but MemoryStream.ToArray still
                    // returns the written bytes after the stream is closed.
                    return Convert.ToBase64String(ms.ToArray());
                }
                catch
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// ½âÃÜ
        /// </summary>
        /// <param name="encryptedString"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string Decrypt(string encryptedString, string type)
        {
            // The type must match the one used by Encrypt; a different key or IV usually fails the
            // padding check with a CryptographicException, which reaches the caller.
            types(type);
            byte[] btKey = System.Text.Encoding.Default.GetBytes(key);
            byte[] btIV = System.Text.Encoding.Default.GetBytes(iv);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            using (MemoryStream ms = new MemoryStream())
            {
                // Text that is not valid Base64 throws FormatException here, before the try block.
                byte[] inData = Convert.FromBase64String(encryptedString);
                try
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(btKey, btIV), CryptoStreamMode.Write))
                    {
                        cs.Write(inData, 0, inData.Length);
                        cs.FlushFinalBlock();
                    }

                    return System.Text.Encoding.Default.GetString(ms.ToArray());
                }
                catch
                {
                    throw;
                }
            }
        }
        /// <summary>
        ///ÎÄ¼þÐ´Èë¼ÓÃÜ
        /// </summary>
        /// <param name="FileContent"></param>
        /// <returns></returns>
        public static bool WriteFile(string FileContent, string FileName,string type,string writeType)
        {
            bool written = false;
            FileStream f=null;
            StreamWriter sw=null;
            try
            {
                // Files sit in the executable's directory as FileName plus ".db"; a new file gets
                // only the ciphertext, whatever writeType is.
                if (!File.Exists(Directory.GetParent(Application.ExecutablePath).ToString() + "\\" + FileName + ".db"))//Èç¹û±¾µØÎÄ¼þ²»´æÔÚ
                {
                    f = new FileStream(Directory.GetParent(Application.ExecutablePath).ToString() + "\\" + FileName + ".db", FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(f);
                    sw.Write(CommonClass.Encrypt(FileContent, type));
                    sw.Close();
                    f.Close();
                    written = true;
                }
                else
                {
                    //Ð´Èë
                    f = new FileStream(Directory.GetParent(Application.ExecutablePath).ToString() + "\\" + FileName + ".db", FileMode.Open, FileAccess.ReadWrite);
                    sw = new StreamWriter(f);
                    // SetLength(0) drops the old bytes first, so a shorter new ciphertext leaves
                    // no tail of the previous content.
                    if (writeType == "1")//¸²¸ÇÐ´Èë
                    {
                        f.SetLength(0);
                        sw.Write(CommonClass.Encrypt(FileContent, type));
                    }
                    else if (writeType == "2")//×·¼ÓÐ´Èë
                    {
                        // Reading to the end and then resetting Position to 0 lets the writer
                        // write the old text again, followed by the new ciphertext and a line
                        // break, from the start of the file.
                        StreamReader sr = new StreamReader(f);
                        string old = sr.ReadToEnd();
                        f.Position = 0;
                        sw.WriteLine(old + CommonClass.Encrypt(FileContent, type));
                    }
                    // A writeType other than "1" or "2" writes nothing but still returns true when
                    // the file already exists.
                    sw.Close();
                    f.Close();
                    written = true;
                }
            }
            catch
            {
                // Any failure leaves written false; the inner try absorbs the exception raised
                // when f or sw was never created.
                try
                {
                    sw.Close();
                    f.Close();
                }
                catch
                {
                }
            }
            return written;
        }
        /// <summary>
        ///ÎÄ¼þ¶ÁÈ¡½âÃÜ
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static string ReadFile(string FileName, string type)
        {
            //¶ÁÈ¡
            string Content = "";
            FileStream f=null;
            StreamReader sr=null;
            try
            {
                f = new FileStream(Directory.GetParent(Application.ExecutablePath).ToString() + "\\" + FileName + ".db", FileMode.Open, FileAccess.ReadWrite);
                sr = new StreamReader(f);
                // The whole file content is decrypted as one Base64 string with the given type.
                Content = CommonClass.Decrypt(sr.ReadToEnd(), type);
                sr.Close();
                f.Close();

            }
            catch
            {
                // A missing file, bad Base64 or a wrong type all end here, and the caller gets an
                // empty string with no way to tell them apart.
                try
                {
                    sr.Close();
                    f.Close();
                }
                catch
                {
                }
            }
            return Content;
        }
        /// <summary>
        /// ¶ÁÈ¡XML·þÎñÆ÷ÉèÖÃ
        /// </summary>
        /// <param name="configName"></param>
        /// <returns></returns>
        public static string ReadConfig(string configName)
        {
            //¶ÁÈ¡
            try
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                xml.XmlResolver = null;
                xml.Load(Directory.GetParent(Application.ExecutablePath).ToString() + "\\Setting.db");
                // Expects a root element Settingxml whose children carry sname and svalue
                // attributes; the first child whose sname matches wins.
                XmlNodeList xmlNodeList = xml.SelectSingleNode("Settingxml").ChildNodes;
                foreach (XmlNode xn in xmlNodeList)
                {
                    XmlElement xe = (XmlElement)xn;
                    if (xe.GetAttribute("sname") == configName)
                    {
                        return xe.GetAttribute("svalue");
                    }
                }
                return "";
            }
            catch
            {
                // A missing or malformed Setting.db, or a missing root, returns the same empty
                // string as a name that is not present.
                return "";
            }
        }
        /// <summary>
        /// ¸üÐÂXML·þÎñÆ÷ÉèÖÃ
        /// </summary>
        /// <param name="configvalue"></param>
        /// <param name="configName"></param>
        public static void UpdateConfig(string configvalue, string configName)
        {
            // Errors during load or save are discarded, so callers get no sign that the setting
            // was not stored.
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(Directory.GetParent(Application.ExecutablePath).ToString() + "\\Setting.db");
                XmlNodeList xmlNodeList = xml.SelectSingleNode("Settingxml").ChildNodes;
                foreach (XmlNode xn in xmlNodeList)
                {
                    XmlElement xe = (XmlElement)xn;
                    // Only the first matching element changes; if none matches, the file is saved
                    // without changes and no new entry is added.
                    if (xe.GetAttribute("sname") == configName)
                    {
                        xe.SetAttribute("svalue", configvalue);
                        break;
                    }
                }
                xml.Save(Directory.GetParent(Application.ExecutablePath).ToString() + "\\Setting.db");
            }
            catch
            {
            }
        }
        /// <summary>
        /// »ñÈ¡»úÆ÷µÄÎ¨Ò»ID
        /// </summary>
        /// <returns></returns>
        public static string GetComputerID()
        {
            string str = "";
            try
            {
                // Appends processor IDs, then MAC addresses of IP-enabled adapters, then disk
                // model names, with no separators and in WMI enumeration order; one CPU, one
                // active adapter and two disks give four strings joined end to end.
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection mn = mc.GetInstances();
                foreach (ManagementObject mo in mn)
                {
                    str += mo.Properties["ProcessorId"].Value.ToString();
                }
                ManagementClass mymc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection Nic = mymc.GetInstances();
                foreach (ManagementObject objMO in Nic)
                {
                    if ((bool)objMO["IPEnabled"])
                    {
                        str += objMO["MacAddress"].ToString();
                    }
                }
                ManagementClass mm = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection ss = mm.GetInstances();
                foreach (ManagementObject mo in ss)
                {
                    str += (String)mo.Properties["Model"].Value;
                }
            }
            catch
            {
            }
            // An exception partway through keeps the parts gathered so far, so the ID is shorter
            // on a machine where a query fails; str.ToString() returns str itself.
            return str.ToString();
        }
    }
}
