using System;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class DueDateForm : Form
    {
        public DueDateForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 预产期为末次月经第一天加280天，并算出今天怀孕几周几天
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            DateTime last = dateTimePickerLast.Value.Date;
            // Whole days since the chosen date; only 0 to 300 is accepted.
            int along = (DateTime.Today - last).Days;
            if (along < 0 || along > 300)
            {
                MessageBox.Show("请选择正确的末次月经日期(今天及以前300天内)!");
                return;
            }
            // 280 days from 1 January in a non-leap year gives 8 October.
            DateTime due = last.AddDays(280);
            // DayOfWeek Sunday is 0 and indexes "日". For along = 45 this shows 6周3天.
            labelResult.Text = "预产期：" + due.ToString("yyyy年M月d日") + "  星期" + "日一二三四五六"[(int)due.DayOfWeek]
                + "\n今天已怀孕" + along / 7 + "周" + along % 7 + "天，"
                + (along <= 280 ? "离预产期还有" + (280 - along) + "天" : "已超过预产期" + (along - 280) + "天");
        }
    }
}
