using System;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class WeightSelfForm : Form
    {
        public WeightSelfForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 按窗体上写明的公式算标准体重，并判断偏瘦、正常或偏胖
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            int height;
            double weight;
            // Heights from 100 upward keep both formulas positive, at least 14 for men and 18 for
            // women. The division by standard below therefore never divides by zero.
            if (!int.TryParse(textBoxHeight.Text.Trim(), out height) || height < 100 || height > 250)
            {
                MessageBox.Show("请输入正确的身高(100-250厘米)!");
                textBoxHeight.Focus();
                return;
            }
            // The range test is negated so that a parsed NaN, which fails every comparison, is
            // rejected as well.
            if (!double.TryParse(textBoxWeight.Text.Trim(), out weight) || !(weight >= 10 && weight <= 300))
            {
                MessageBox.Show("请输入正确的体重(10-300公斤)!");
                textBoxWeight.Focus();
                return;
            }
            // For 170 cm this gives (170 − 80) × 0.7 = 63.0 kg for men and (170 − 70) × 0.6 = 60.0
            // kg for women.
            double standard = radioButtonMale.Checked ? (height - 80) * 0.7 : (height - 70) * 0.6;
            // 按显示的百分比(一位小数)判断，正好±10%算正常
            double percent = Math.Round((weight - standard) / standard * 100, 1);
            labelResult.Text = "标准体重：" + standard.ToString("0.0") + "公斤(正常范围" + (standard * 0.9).ToString("0.0") + "～" + (standard * 1.1).ToString("0.0") + "公斤)"
                + "\n您的体重比标准体重" + (percent < 0 ? "轻" : "重") + Math.Abs(percent).ToString("0.0") + "%，属于"
                + (percent < -10 ? "偏瘦" : percent > 10 ? "偏胖" : "正常");
        }
    }
}
