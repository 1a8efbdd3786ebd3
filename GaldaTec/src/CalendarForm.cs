using System;
using System.Globalization;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class CalendarForm : Form
    {
        private static readonly ChineseLunisolarCalendar lunar = new ChineseLunisolarCalendar();
        private const string Numbers = "一二三四五六七八九十";

        public CalendarForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
            ShowDate(DateTime.Today);
        }

        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            ShowDate(e.Start);
        }

        /// <summary>
        /// 显示公历、星期、农历和生肖
        /// </summary>
        private void ShowDate(DateTime d)
        {
            labelResult.Text = "公历：" + d.ToString("yyyy年M月d日") + "  星期" + "日一二三四五六"[(int)d.DayOfWeek];
            // The lunar Get* calls throw outside the supported range, so only the Gregorian line
            // is shown then.
            if (d < lunar.MinSupportedDateTime || d > lunar.MaxSupportedDateTime)
            {
                MessageBox.Show("农历只能查询1901年2月19日至2101年1月28日!");
                return;
            }
            int year = lunar.GetYear(d), month = lunar.GetMonth(d), day = lunar.GetDayOfMonth(d);
            // This is 0 when the year has no leap month. With leap 5, month 5 is 闰四月 and month 6
            // is 五月.
            int leap = lunar.GetLeapMonth(year);
            // Gives a cycle position from 0 to 59. For example, 0 gives 甲子 and 鼠.
            int s = lunar.GetSexagenaryYear(d) - 1;
            // 有闰月的年份，闰月是第leap个月，它和其后的月份序号比月名大1
            string monthName = (month == leap ? "闰" : "") + "正二三四五六七八九十冬腊"[leap > 0 && month >= leap ? month - 2 : month - 1] + "月";
            // Day 15 gives 十五 and day 21 gives 廿一.
            string dayName = day <= 10 ? "初" + Numbers[day - 1] : day < 20 ? "十" + Numbers[day - 11] : day == 20 ? "二十" : day < 30 ? "廿" + Numbers[day - 21] : "三十";
            labelResult.Text += "\n农历：" + "甲乙丙丁戊己庚辛壬癸"[s % 10] + "子丑寅卯辰巳午未申酉戌亥"[s % 12] + "年 " + monthName + dayName
                + "\n生肖：" + "鼠牛虎兔龙蛇马羊猴鸡狗猪"[s % 12] + "年";
        }
    }
}
