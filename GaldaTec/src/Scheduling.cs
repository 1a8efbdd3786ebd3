using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 日程管理：月历标出有日程的日期，列出某天的日程，添加、修改日程（Connectioncs.GetSchedule）
    /// </summary>
    public partial class Scheduling : Form
    {
        /// <summary>
        /// First day of the month whose dates are currently bolded; a date change reloads bold
        /// dates only when it leaves this month.
        /// </summary>
        private DateTime shownMonth;//已标记的月份（该月 1 日）

        public Scheduling()
        {
            InitializeComponent();
            //皮肤
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
            cBNature.SelectedIndex = 0;
            cBStatus.SelectedIndex = 0;
            // Defaults to 09:00–10:00 today, so a fresh form passes the end-after-begin check in
            // Save.
            dTPBegin.Value = DateTime.Today.AddHours(9);
            dTPEnd.Value = DateTime.Today.AddHours(10);
            LoadMonth(monthCalendar1.SelectionStart);
            LoadDay();
        }

        /// <summary>加粗某月里有日程的日期（type 1 返回 yyyy-MM-dd）</summary>
        private void LoadMonth(DateTime day)
        {
            shownMonth = new DateTime(day.Year, day.Month, 1);
            List<DateTime> bold = new List<DateTime>();
            // A null result leaves the month with no bolded dates, and entries that fail to parse
            // are skipped.
            string[] days = Connectioncs.GetSchedule(1, "", "", shownMonth.ToString("yyyy-MM-dd"), "", "", "", "", MainForm.pMainWin.lbUserText, "");
            if (days != null)
            {
                foreach (string d in days)
                {
                    DateTime t;
                    if (DateTime.TryParse(d, out t))
                        bold.Add(t);
                }
            }
            // Assigning the whole array replaces the previous month's bolds rather than adding to
            // them.
            monthCalendar1.BoldedDates = bold.ToArray();
        }

        /// <summary>列出所选日期的日程（type 3），每条为 pkid☆标题☆内容☆日期☆开始☆结束☆性质☆状态</summary>
        private void LoadDay()
        {
            string day = monthCalendar1.SelectionStart.ToString("yyyy-MM-dd");
            lbDay.Text = day + " 的日程";
            lVDay.Items.Clear();
            string[] entries = Connectioncs.GetSchedule(3, "", "", day, "", "", "", "", MainForm.pMainWin.lbUserText, "");
            if (entries == null)
            {
                MessageBox.Show("日程加载失败！");
                return;
            }
            foreach (string entry in entries)
            {
                string[] f = entry.Split('☆');
                // Entries with fewer than eight fields are dropped, so every Tag can be indexed up
                // to f[7] by the selection and edit handlers.
                if (f.Length < 8)
                    continue;
                // Columns take title, begin, end, nature, status and content; the full field array
                // stays in Tag so edit can read pkid from f[0].
                ListViewItem item = new ListViewItem(new string[] { f[1], f[4], f[5], f[6], f[7], f[2] });
                item.Tag = f;
                lVDay.Items.Add(item);
            }
        }

        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            if (e.Start.Year != shownMonth.Year || e.Start.Month != shownMonth.Month)
                LoadMonth(e.Start);
            LoadDay();
        }

        private void lVDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lVDay.SelectedItems.Count == 0)
                return;
            string[] f = (string[])lVDay.SelectedItems[0].Tag;
            tBTitle.Text = f[1];
            tBContent.Text = f[2];
            DateTime t;
            if (DateTime.TryParse(f[4], out t))
                dTPBegin.Value = t;
            if (DateTime.TryParse(f[5], out t))
                dTPEnd.Value = t;
            cBNature.SelectedItem = f[6];
            cBStatus.SelectedItem = f[7];
        }

        /// <summary>添加（type 2）或修改（type 4）日程，日期为月历所选日期</summary>
        private void Save(int type, string pkid)
        {
            if (tBTitle.Text.Trim() == "")
            {
                MessageBox.Show("请输入标题！");
                return;
            }
            string begin = dTPBegin.Value.ToString("HH:mm");
            string end = dTPEnd.Value.ToString("HH:mm");
            // Zero-padded 24-hour HH:mm strings sort in time order, e.g. "09:30" before "10:00".
            // Equal times are rejected, so a span cannot cross midnight.
            if (string.CompareOrdinal(end, begin) <= 0)
            {
                MessageBox.Show("结束时间必须晚于开始时间！");
                return;
            }
            if (Connectioncs.GetSchedule(type, tBTitle.Text.Trim(), tBContent.Text, monthCalendar1.SelectionStart.ToString("yyyy-MM-dd"), begin, end, cBNature.Text, cBStatus.Text, MainForm.pMainWin.lbUserText, pkid) == null)
            {
                MessageBox.Show(type == 2 ? "添加失败！" : "修改失败！");
                return;
            }
            // Reloading the month bolds the date a new entry was added on.
            LoadMonth(monthCalendar1.SelectionStart);
            LoadDay();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Save(2, "");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lVDay.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择一条日程！");
                return;
            }
            Save(4, ((string[])lVDay.SelectedItems[0].Tag)[0]);
        }
    }
}
