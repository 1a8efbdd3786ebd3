using System;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 翻译窗口：按词库逐词英译汉、汉译英，词库没有的词原样显示
    /// </summary>
    public partial class TranslationForm : Form
    {
        public TranslationForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 翻译
        /// </summary>
        private void Translatebutton_Click(object sender, EventArgs e)
        {
            string source = SourcetextBox.Text.Trim();
            if (source == "")
            {
                MessageBox.Show("请输入要翻译的内容");
                return;
            }
            ResulttextBox.Text = "";
            labelTip.Text = "";
            // The direction follows a '☆' after the text. A null reply is reported as a network
            // failure, and an empty array gives no text plus the not-found tip.
            string[] words = GetAllServicecs.TranslationAll(source + (EnCnradioButton.Checked ? "☆EnToCn" : "☆CnToEn"));
            if (words == null)
            {
                labelTip.Text = "翻译失败,请检查网络连接";
                return;
            }
            string result = "";
            bool found = false;
            foreach (string w in words)
            {
                // Each reply item is the source word, '☆', then its translation. An empty
                // translation marks a word missing from the dictionary.
                string[] pair = w.Split('☆');
                // 词库没有的词原样显示
                string part = pair[1] != "" ? pair[1] : pair[0];
                found = found || pair[1] != "";
                // 两个英文词之间留一个空格
                if (result != "" && part != "" && IsLetter(result[result.Length - 1]) && IsLetter(part[0]))
                    result += " ";
                result += part;
            }
            ResulttextBox.Text = result;
            if (!found)
                labelTip.Text = "词库中没有找到这些词,按原文显示";
        }

        /// <summary>
        /// 是否英文字母或数字
        /// </summary>
        private static bool IsLetter(char c)
        {
            // The check below 128 keeps Chinese characters out. So "hello" and "world" join as
            // "hello world", but "你" and "好" join as "你好".
            return c < 128 && char.IsLetterOrDigit(c);
        }
    }
}
