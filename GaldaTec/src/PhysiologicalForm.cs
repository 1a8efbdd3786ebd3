using System;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class PhysiologicalForm : Form
    {
        public PhysiologicalForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 由末次月经、周期和经期推算以后三次的月经期、排卵日和排卵期
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            DateTime last = dateTimePickerLast.Value.Date;
            int cycle, days;
            if (last > DateTime.Today)
            {
                MessageBox.Show("末次月经日期不能晚于今天!");
                return;
            }
            if (!int.TryParse(textBoxCycle.Text.Trim(), out cycle) || cycle < 20 || cycle > 45)
            {
                MessageBox.Show("请输入正确的月经周期(20-45天)!");
                textBoxCycle.Focus();
                return;
            }
            if (!int.TryParse(textBoxDays.Text.Trim(), out days) || days < 2 || days > 10)
            {
                MessageBox.Show("请输入正确的经期长度(2-10天)!");
                textBoxDays.Focus();
                return;
            }
            string result = "";
            for (int i = 1; i <= 3; i++)
            {
                DateTime start = last.AddDays(cycle * i);
                // 排卵日在下次月经前14天，排卵期为其前5天到后4天
                DateTime ovulation = start.AddDays(-14);
                result += "排卵期：" + ovulation.AddDays(-5).ToString("yyyy-MM-dd") + " 至 " + ovulation.AddDays(4).ToString("yyyy-MM-dd")
                    + "，排卵日：" + ovulation.ToString("yyyy-MM-dd")
                    + "\n第" + i + "次月经：" + start.ToString("yyyy-MM-dd") + " 至 " + start.AddDays(days - 1).ToString("yyyy-MM-dd") + "\n\n";
            }
            labelResult.Text = result;
        }
    }
}
