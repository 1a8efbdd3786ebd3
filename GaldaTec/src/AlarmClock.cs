using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 闹钟提醒：登录用户的闹钟列表，添加、修改、删除；程序运行期间到时显示闹钟内容
    /// </summary>
    public partial class AlarmClock : Form
    {
        public AlarmClock()
        {
            InitializeComponent();
            //皮肤
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
            dTPTime.Value = DateTime.Now;
            LoadAlarms();
        }

        /// <summary>加载闹钟列表，每条为 pkid☆名称☆时间☆重复☆重复日☆内容</summary>
        private void LoadAlarms()
        {
            lVAlarms.Items.Clear();
            string[] alarms = Connectioncs.GetAlarmClockInfo(MainForm.pMainWin.lbUserText);
            if (alarms == null)
            {
                MessageBox.Show("闹钟加载失败！");
                return;
            }
            foreach (string alarm in alarms)
            {
                // Rows with fewer than six fields are skipped. The Tag keeps the whole field
                // array, and f[0] is the pkid that edit and delete send back.
                string[] f = alarm.Split('☆');
                if (f.Length < 6)
                    continue;
                ListViewItem item = new ListViewItem(new string[] { f[1], f[2], RepeatText(f[3], f[4]), f[5] });
                item.Tag = f;
                lVAlarms.Items.Add(item);
            }
        }

        /// <summary>重复的显示文字：否，或“周一,周三”</summary>
        private string RepeatText(string repeat, string repeatDate)
        {
            if (repeat != "1")
                return "否";
            List<string> days = new List<string>();
            foreach (string d in repeatDate.Split(','))
            {
                int i;
                if (int.TryParse(d, out i) && i >= 0 && i < 7)
                    days.Add(cLBDays.Items[i].ToString());
            }
            return string.Join(",", days.ToArray());
        }

        /// <summary>选中的闹钟字段，未选中时为 null</summary>
        private string[] Selected()
        {
            return lVAlarms.SelectedItems.Count > 0 ? (string[])lVAlarms.SelectedItems[0].Tag : null;
        }

        private void lVAlarms_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] f = Selected();
            if (f == null)
                return;
            tBName.Text = f[1];
            DateTime time;
            if (DateTime.TryParse(f[2], out time))
                dTPTime.Value = time;
            cBRepeat.Checked = f[3] == "1";
            List<string> days = new List<string>(f[4].Split(','));
            for (int i = 0; i < cLBDays.Items.Count; i++)
                cLBDays.SetItemChecked(i, f[3] == "1" && days.Contains(i.ToString()));
            tBContent.Text = f[5];
        }

        /// <summary>检查输入，通过时返回重复日（星期几的数字，逗号分隔），否则返回 null</summary>
        private string CheckInput()
        {
            if (tBName.Text.Trim() == "")
            {
                MessageBox.Show("请输入闹钟名称！");
                return null;
            }
            List<string> days = new List<string>();
            foreach (int i in cLBDays.CheckedIndices)
                days.Add(i.ToString());
            if (cBRepeat.Checked && days.Count == 0)
            {
                MessageBox.Show("请选择重复的日期！");
                return null;
            }
            // A non-repeating alarm stores an empty repeat date even if days are ticked. The empty
            // string means success; only null means the input was refused.
            return cBRepeat.Checked ? string.Join(",", days.ToArray()) : "";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string repeatDate = CheckInput();
            if (repeatDate == null)
                return;
            if (!Connectioncs.AddAlarmClockInfo(MainForm.pMainWin.lbUserText, tBName.Text.Trim(), dTPTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), cBRepeat.Checked ? "1" : "0", repeatDate, tBContent.Text))
            {
                MessageBox.Show("添加失败！");
                return;
            }
            // Clearing the shared list makes the next tick reread the alarms, so the change takes
            // effect within about a second.
            remindList = null;
            LoadAlarms();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string[] f = Selected();
            if (f == null)
            {
                MessageBox.Show("请先选择一个闹钟！");
                return;
            }
            string repeatDate = CheckInput();
            if (repeatDate == null)
                return;
            if (!Connectioncs.UpdateAlarmClockInfo(f[0], tBName.Text.Trim(), dTPTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), cBRepeat.Checked ? "1" : "0", repeatDate, tBContent.Text))
            {
                MessageBox.Show("修改失败！");
                return;
            }
            remindList = null;
            LoadAlarms();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string[] f = Selected();
            if (f == null)
            {
                MessageBox.Show("请先选择一个闹钟！");
                return;
            }
            if (!Connectioncs.DeleteAlarmClockInfo(f[0]))
            {
                MessageBox.Show("删除失败！");
                return;
            }
            remindList = null;
            LoadAlarms();
        }

        #region --到时提醒--
        private static Timer remindTimer;
        private static string[] remindList;//当前用户的闹钟，null 表示需要重新读取
        private static string remindUser = "";
        private static DateTime remindLoaded;//闹钟列表的读取时间，每 10 分钟重读
        private static DateTime lastCheck;//上次检查的时间，到时时刻落在其后的闹钟才提醒

        /// <summary>
        /// 主窗口启动时调用：每秒检查登录用户的闹钟，到时显示闹钟内容
        /// </summary>
        public static void StartReminder()
        {
            if (remindTimer != null)
                return;
            lastCheck = DateTime.Now;
            remindTimer = new Timer();
            remindTimer.Interval = 1000;
            remindTimer.Tick += new EventHandler(remindTimer_Tick);
            remindTimer.Start();
        }

        private static void remindTimer_Tick(object sender, EventArgs e)
        {
            remindTimer.Stop();//提示框显示期间不再检查
            try
            {
                DateTime now = DateTime.Now;
                string user = MainForm.pMainWin.lbUserText;
                if (user == "")
                {
                    // While nobody is logged in the window keeps moving, so alarms that fall due
                    // then are skipped rather than shown after login.
                    lastCheck = now;
                    return;
                }
                if (remindList == null || user != remindUser || now > remindLoaded.AddMinutes(10))
                {
                    // A failed read becomes an empty list rather than null, so it is not retried
                    // every second. The next read waits for a change of user or the 10 minutes.
                    remindList = Connectioncs.GetAlarmClockInfo(user) ?? new string[0];
                    remindUser = user;
                    remindLoaded = now;
                }
                List<string[]> due = new List<string[]>();
                foreach (string alarm in remindList)
                {
                    string[] f = alarm.Split('☆');
                    DateTime time;
                    if (f.Length < 6 || !DateTime.TryParse(f[2], out time))
                        continue;
                    //重复的闹钟：从设定日期起，每逢重复日按当天的这个时刻提醒
                    if (f[3] == "1")
                    {
                        // DayOfWeek counts Sunday as 0, the same order as the cLBDays items, so
                        // the stored numbers match directly. For example, an alarm at 08:30 with
                        // repeat days "1,3" fires each Monday and Wednesday at 08:30 from its
                        // start date on.
                        if (now.Date < time.Date || Array.IndexOf(f[4].Split(','), ((int)now.DayOfWeek).ToString()) < 0)
                            continue;
                        time = now.Date + time.TimeOfDay;
                    }
                    // The window is (lastCheck, now], so each alarm fires once. One due exactly at
                    // lastCheck was already shown by the previous tick.
                    if (time > lastCheck && time <= now)
                        due.Add(f);
                }
                // lastCheck moves to now before the modal boxes open. The timer is stopped while
                // they are open, so alarms that fall due meanwhile are caught by the next tick's
                // window.
                lastCheck = now;
                foreach (string[] f in due)
                    MessageBox.Show(f[5], "闹钟提醒：" + f[1]);
            }
            finally
            {
                remindTimer.Start();
            }
        }
        #endregion
    }
}
