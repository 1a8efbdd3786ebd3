using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 外汇牌价窗口：人民币牌价表和币种换算
    /// </summary>
    public partial class ForeignExchangeRateForm : Form
    {
        public ForeignExchangeRateForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 加载牌价表和可换算的币种
        /// </summary>
        private void ForeignExchangeRateForm_Load(object sender, EventArgs e)
        {
            // 人民币 goes in first so it sits at index 0 in both combo boxes. Each currency from the
            // table follows in reply order.
            FromcomboBox.Items.Add("人民币");
            TocomboBox.Items.Add("人民币");
            // Null means the call threw, and an empty array means the service sent no rows. Both
            // show the same red message and leave the table without columns.
            string[] rates = GetAllServicecs.ExchangeRateAll("☆☆☆SelAll");
            if (rates == null || rates.Length == 0)
            {
                labelTip.ForeColor = Color.Red;
                labelTip.Text = "读取外汇牌价失败,请检查网络连接";
                return;
            }
            labelTip.Text = "人民币外汇牌价(人民币/100外币)";
            // The six columns follow the SelAll record order of 币种☆代码☆现汇买入价☆现钞买入价☆现汇卖出价☆中间价, so
            // the fields fill them left to right.
            foreach (string c in new string[] { "币种", "代码", "现汇买入价", "现钞买入价", "现汇卖出价", "中间价" })
                listViewData.Columns.Add(c, 100);
            foreach (string r in rates)
            {
                // Split always yields at least one element, so f[0] is the currency name even for
                // a record without ☆.
                string[] f = r.Split('☆');
                listViewData.Items.Add(new ListViewItem(f));
                FromcomboBox.Items.Add(f[0]);
                TocomboBox.Items.Add(f[0]);
            }
            // This line is reached only with at least one rate row, so index 1 exists. The default
            // converts from the first listed currency into 人民币.
            FromcomboBox.SelectedIndex = 1;
            TocomboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 把金额从一种货币换算成另一种
        /// </summary>
        private void Convertbutton_Click(object sender, EventArgs e)
        {
            decimal amount;
            string from = FromcomboBox.Text.Trim();
            string to = TocomboBox.Text.Trim();
            // Invariant parsing reads "1,000.5" the same on any locale. NumberStyles.Number allows
            // thousands separators, a sign and surrounding spaces, and zero or negative amounts
            // are turned away.
            if (!decimal.TryParse(AmounttextBox.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0 || from == "" || to == "")
            {
                MessageBox.Show("请输入大于0的金额并选择币种");
                return;
            }
            // The amount goes out in invariant form, so the decimal separator in the key is always
            // '.'.
            string[] result = GetAllServicecs.ExchangeRateAll(from + "☆" + to + "☆" + amount.ToString(CultureInfo.InvariantCulture) + "☆SelConvert");
            if (result == null)
                ResultLabel.Text = "换算失败,请检查网络连接";
            else if (result.Length == 0)
                ResultLabel.Text = "没有找到" + from + "或" + to + "的牌价";
            else
            {
                string[] f = result[0].Split('☆');
                // A reply record is 金额☆币种☆币种☆结果 and needs at least four fields. For example
                // "100☆美元☆人民币☆X" shows as "100美元 = X人民币".
                ResultLabel.Text = f[0] + f[1] + " = " + f[3] + f[2];
            }
        }
    }
}
