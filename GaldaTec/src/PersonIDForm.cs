using System;
using System.Globalization;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class PersonIDForm : Form
    {
        //身份证前两位的省级行政区代码
        private const string Provinces = "11北京,12天津,13河北,14山西,15内蒙古,21辽宁,22吉林,23黑龙江,31上海,32江苏,33浙江,34安徽,35福建,36江西,37山东,41河南,42湖北,43湖南,44广东,45广西,46海南,50重庆,51四川,52贵州,53云南,54西藏,61陕西,62甘肃,63青海,64宁夏,65新疆,71台湾,81香港,82澳门,91国外";

        public PersonIDForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 18位号码的校验码：前17位按权数加权求和，除以11的余数对应“10X98765432”
        /// </summary>
        private static char CheckCode(string id)
        {
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++)
                sum += (id[i] - '0') * weights[i];
            return "10X98765432"[sum % 11];
        }

        /// <summary>
        /// 由号码得出地区、出生日期、性别，18位号码再核对校验码
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            string id = textBoxID.Text.Trim().ToUpper();
            DateTime birth;
            if (!PublicClass.IsID(id))
            {
                MessageBox.Show("请输入正确的15位或18位身份证号码!");
                textBoxID.Focus();
                return;
            }
            // 15位号码的出生年份只有两位，都是19xx年
            bool old = id.Length == 15;
            if (!DateTime.TryParseExact(old ? "19" + id.Substring(6, 6) : id.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birth))
            {
                MessageBox.Show("身份证号码中的出生日期不正确!");
                textBoxID.Focus();
                return;
            }
            labelResult.Text = "所在地区：" + Provinces.Substring(Provinces.IndexOf(id.Substring(0, 2)) + 2).Split(',')[0]
                + "\n出生日期：" + birth.ToString("yyyy年M月d日")
                // 顺序码最后一位(15位的第15位、18位的第17位)奇数为男，偶数为女
                + "\n性别：" + ((id[old ? 14 : 16] - '0') % 2 == 1 ? "男" : "女")
                + "\n校验码：" + (old ? "15位号码没有校验码" : CheckCode(id) == id[17] ? "正确" : "错误，应为" + CheckCode(id));
        }
    }
}
