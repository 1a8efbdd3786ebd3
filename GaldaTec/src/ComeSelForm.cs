using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 通讯查询窗口：手机号码归属地和电话区号
    /// </summary>
    public partial class ComeSelForm : Form
    {
        public ComeSelForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 按号码的前七位查归属地
        /// </summary>
        private void SelMobilebutton_Click(object sender, EventArgs e)
        {
            string mobile = MobiletextBox.Text.Trim();
            // Accepts a leading 1 and then 6 to 10 more digits, so 7 to 11 digits in all. Only the
            // first seven digits are looked up, so "13912345678" queries the prefix "1391234".
            if (!Regex.IsMatch(mobile, "^1[0-9]{6,10}$"))
            {
                MessageBox.Show("请输入手机号码的前7位或完整的11位号码");
                return;
            }
            string prefix = mobile.Substring(0, 7);
            PublicClass.ShowList(listViewData, labelTip, GetAllServicecs.PhoneAreaAll(prefix + "☆SelMobile"),
                "手机号码 " + mobile + " 的归属地", "没有找到号段" + prefix + "的归属地", new string[] { "省份", "城市", "运营商", "区号" });
        }

        /// <summary>
        /// 输入城市查区号，输入区号查城市
        /// </summary>
        private void SelAreabutton_Click(object sender, EventArgs e)
        {
            string area = AreatextBox.Text.Trim();
            // Any input that contains a non-digit is treated as a city name. Input made only of
            // digits must be 0 followed by 2 or 3 digits, such as "012" or "0123".
            bool isCode = Regex.IsMatch(area, "^[0-9]+$");
            if (area == "" || (isCode && !Regex.IsMatch(area, "^0[0-9]{2,3}$")))
            {
                MessageBox.Show("请输入城市名称或0开头的3到4位区号");
                return;
            }
            PublicClass.ShowList(listViewData, labelTip, GetAllServicecs.PhoneAreaAll(area + (isCode ? "☆SelCodeCity" : "☆SelCityCode")),
                area + " 的查询结果", "没有找到" + area + (isCode ? "对应的城市" : "的区号"), new string[] { "省份", "城市", "区号" });
        }

        /// <summary>
        /// 按回车键代替查询
        /// </summary>
        private void MobiletextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same handler as the button, so the same validation applies.
            if (e.KeyCode == Keys.Enter) SelMobilebutton_Click(sender, e);
        }

        private void AreatextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelAreabutton_Click(sender, e);
        }
    }
}
