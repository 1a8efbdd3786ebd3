/*
 * Static helpers for WinForms screens: they set a panel's skin background, wait while still
 * pumping window messages, check input strings against regular expressions, rejoin text into
 * lines, empty a panel of its controls, and fill a ListView from delimited rows. Each method
 * stands alone and keeps no state. The one exception is ClearControls, which calls RemoveTips
 * recursively to clear tooltips on every removed control before disposing it.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IWshRuntimeLibrary;
using ICSharpCode.SharpZipLib.Zip;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Drawing;
using System.Management;
namespace GaldaTec
{
    public static class PublicClass
    {
        /// <summary>
        /// An unknown bgID leaves the current background unchanged. The same panel instance is
        /// returned after being modified in place.
        /// </summary>
        public static Panel ShowSkin(string bgID, Panel lefgbg)//字符串，程序皮肤
        {
            try
            {
                switch (bgID)
                {
                    case "bg":
                        lefgbg.BackgroundImage = GaldaTec.Properties.Resources.menuleftbg;
                        break;
                    case "bg2":
                        lefgbg.BackgroundImage = GaldaTec.Properties.Resources.menuleftbg2;
                        break;
                    case "bg3":
                        lefgbg.BackgroundImage = GaldaTec.Properties.Resources.menuleftbg3;
                        break;
                    case "bg4":
                        lefgbg.BackgroundImage = GaldaTec.Properties.Resources.menuleftbg4;
                        break;
                    case "bg5":
                        lefgbg.BackgroundImage = GaldaTec.Properties.Resources.menuleftbg5;
                        break;
                }
            }
            catch
            {
            }
            // This runs whether or not a skin matched, and also after a swallowed exception.
            lefgbg.ForeColor = System.Drawing.Color.WhiteSmoke;//菜单连接按钮字体颜色
            return lefgbg;
        }   
        //延时it：延迟时间(单位:毫秒)
        public static void TimeDelay(int it)
        {
            // This is a busy wait that polls the clock until the elapsed time exceeds it. For it
            // <= 0, the loop ends as soon as any time has passed.
            bool b = true;
            DateTime now;
            DateTime start = System.DateTime.Now;
            while (b)
            {
                now = System.DateTime.Now;
                TimeSpan ts = now - start;
                // Above 1000 ms the wait is counted in seconds, so 2500 ends the loop after 2.5 s.
                if (it > 1000)
                {
                    double tmpTime = it / 1000.0;
                    if (ts.TotalSeconds > tmpTime)
                        b = false;
                }
                else if (ts.TotalMilliseconds > it)
                    b = false;
                // Pumping messages keeps the window responsive, but other event handlers may run
                // before TimeDelay returns.
                Application.DoEvents();
            }
        }

        public static bool IsNum(string value)
        {//是否为数字
            // An empty string fails because at least one digit is required.
            return Regex.IsMatch(value, "^\\d+$");
        }
        public static bool IsDecimal(string value)
        {//是否为小数
            // Brackets are removed before matching, so "(3.5)" and "[-2]" pass, while ".5" and
            // "3." fail.
            value = value.Replace("(", "");
            value = value.Replace("[", "");
            value = value.Replace("{", "");
            value = value.Replace(")", "");
            value = value.Replace("]", "");
            value = value.Replace("}", "");
            return Regex.IsMatch(value, "^[+\\-]?\\d+(\\.\\d+)?$");
        }
        public static bool IsID(string value)
        {//身份证大全
            // The first two digits must be one of the listed region codes; the total length is 15
            // (6 + 6 + 3 digits) or 18 (6 + 8 + 3 digits plus a digit, x or X).
            return Regex.IsMatch(value, "^((11|12|13|14|15|21|22|23|31|32|33|34|35|36|37|41|42|43|44|45|46|50|51|52|53|54|61|62|63|64|65|71|81|82|91)\\d{4})(\\d{6}\\d{3}|\\d{8}\\d{3}(\\d|x|X))$");
        }
        public static bool IsIP(string ip)
        {//IP地址
            return Regex.IsMatch(ip, @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$");
        }
        public static bool IsCN(string CString)
        {//判断是否为中文
            bool flag = false;
            for (int i = 0; i < CString.Length; i++)
            {
                // Any character below 128 returns false at once, so "中a" is false. An empty string
                // never enters the loop and also returns false.
                if (Convert.ToInt32(Convert.ToChar(CString.Substring(i, 1))) < Convert.ToInt32(Convert.ToChar(128)))
                {
                    return flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            return flag;
        }
        public static bool IsEN(string CString)
        {//判断是否为英语
            // Only ASCII letters pass, and the empty string fails.
            return Regex.IsMatch(CString, "^[A-Za-z]+$");
        }
        public static bool IsPY(string CString)
        {
            // [a-z-[aoeiuv]] is .NET character-class subtraction, meaning lowercase consonants.
            // For "zhong1", "zh" is the consonants, "o" is the vowel, "ng" is trailing consonants,
            // and "1" is the tone digit, so it matches.
            return Regex.IsMatch(CString,
                      //以可选的一个或两个辅音字母开始   
                      "^[a-z-[aoeiuv]]{0,2}" +
                      //紧跟着必须有一个元音字母   
                      "([aoeiuv]){1}" +
                      //单理不能为重复的2个元音字母   
                      "(?!\\1)" +
                      //可选的紧跟一个辅音字母   
                      "[a-z-[aoeiuv]]*" +
                      //可选的紧跟一个甚至两个必然是重复的元音字母   
                      "([aoeiuv])?(?!\\2)" +
                      //可选的紧跟一个辅音字母   
                      "[a-z-[aoeiuv]]*" +
                      //可选的再跟一个更多的出现必然是重复的元音字母
                      "([aoeiuv])?(?!\\3)" +
                      //同样可选的跟一个辅音字母   
                      "[a-z-[aoeiuv]]*" +
                      //最后如果是四声，则可能有一个阴平标记0；
                      //但如果是轻声，则不可能有阴平标记0；必须测试轻声时不会有阴平标记   
                      //一旦有阴平标记，则只能有这一个标记；不能同时两个标记，所以不可再是元音字母
                      "[0-4]?$");
        }
    
        //传入的参数为多行文本框TextBox的对象
        public static string InsertLine(TextBox tb)
        {
            // Every line, including the last, gets "\r\n" appended. An empty TextBox yields "".
            string strLine = "";
            //循环拼接TextBox的每一行
            for (int i = 0; i < tb.Lines.Length; i++)
            {
                strLine = strLine + tb.Lines[i] + "\r\n";
            }
            return strLine;//返回拼接的行
        }

        public static string GetLine(string content)
        {
            string value = "";
            // The '\r' of a "\r\n" pair is dropped, so each line gets one line end.
            string[] allLines = content.Split(new char[] { '\n' });
            for (int i = 0; i < allLines.Length; i++)
            {
                // "a\r\nb" becomes "a" + NewLine + "b" + NewLine. Input ending in '\n' produces a
                // final empty line that still gets a NewLine.
                value = value + allLines[i].TrimEnd('\r') + Environment.NewLine;
            }
            return value;
        }

        /// <summary>
        /// 清空面板：移除并释放其中的控件及其提示。鼠标下或有焦点的控件可能正在处理点击它的事件，
        /// 它等面板释放时再释放
        /// </summary>
        public static void ClearControls(Control panel, ToolTip tip)
        {
            // The controls are copied first because Controls.Clear empties the collection being
            // iterated.
            Control[] old = new Control[panel.Controls.Count];
            panel.Controls.CopyTo(old, 0);
            // This returns the direct child under the cursor, or null when the cursor is over
            // none.
            Control pointed = panel.GetChildAtPoint(panel.PointToClient(Control.MousePosition));
            Control focused = Array.Find(old, c => c.ContainsFocus);
            // Clear only detaches the controls; the loop below disposes them.
            panel.Controls.Clear();
            foreach (Control c in old)
            {
                if (tip != null)
                    RemoveTips(c, tip);
                // These controls stay undisposed until the panel's own Disposed event fires.
                if (c == pointed || c == focused)
                    panel.Disposed += delegate { c.Dispose(); };
                else
                    c.Dispose();
            }
        }

        /// <summary>
        /// Children are cleared first, so nested controls lose their tooltips as well.
        /// </summary>
        static void RemoveTips(Control c, ToolTip tip)
        {
            foreach (Control child in c.Controls)
                RemoveTips(child, tip);
            // Passing null text removes the control's tooltip entry.
            tip.SetToolTip(c, null);
        }

        /// <summary>
        /// 把查询结果列在表格里，没有结果时给出提示
        /// </summary>
        public static void ShowList(ListView list, Label tip, string[] rows, string title, string none, string[] columns)
        {
            // Columns are cleared too, so each call rebuilds the table with the columns passed in.
            list.Items.Clear();
            list.Columns.Clear();
            tip.ForeColor = Color.Red;
            // A null rows array means the query failed, while an empty array means no results.
            // Both leave the tip text red.
            if (rows == null)
                tip.Text = "查询失败,请检查网络连接";
            else if (rows.Length == 0)
                tip.Text = none;
            else
            {
                tip.ForeColor = Color.Black;
                tip.Text = title;
                foreach (string c in columns)
                    list.Columns.Add(c, 100);
                foreach (string r in rows)
                    list.Items.Add(new ListViewItem(r.Split('☆')));
            }
        }

    }
}
