using System;
using System.Linq;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

/// <summary>记事本、闹钟提醒、日程管理: each for a freshly registered, logged-in user.</summary>
public class PersonalToolsTests
{
    /// <summary>
    /// Each test registers its own user with a random suffix, so notes, alarms and schedules from
    /// other runs never appear. The assertion expects UserReg to return the name it was given.
    /// </summary>
    static string NewUser()
    {
        string name = "pt" + Guid.NewGuid().ToString("N").Substring(0, 10);
        Assert.Equal(name, Connectioncs.UserReg(name, "pw123", name + "@mail.example", "测试"));
        return name;
    }

    /// <summary>A new main window (a program start) with the user logged in.</summary>
    static MainForm Start(string user)
    {
        MainForm main = new MainForm();
        // The user is set before any tool form is built, because the forms fill their lists when
        // they are constructed.
        main.lbUserText = user;
        return main;
    }

    /// <summary>
    /// The change handler is called directly, so the edit fields hold the chosen row before the
    /// next step runs.
    /// </summary>
    static void Select(Form f, string list, int index)
    {
        ListView lv = Ui.Get<ListView>(f, list);
        IntPtr handle = lv.Handle;//Mono keeps a ListView's selection only once it has a window
        // Clearing first leaves exactly one row selected.
        lv.SelectedItems.Clear();
        lv.Items[index].Selected = true;
        Ui.Call(f, list + "_SelectedIndexChanged", lv, EventArgs.Empty);
    }

    /// <summary>
    /// Returns the text of one column for every row in list order, so the assertions check order as
    /// well as content.
    /// </summary>
    static string[] Column(Form f, string list, int column)
    {
        return Ui.Get<ListView>(f, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
    }

    static T C<T>(Form f, string name) { return Ui.Get<T>(f, name); }

    static void Click(Form f, string button) { Ui.Click(C<Button>(f, button)); }

    [Fact]
    public void NotepadAddsReadsEditsDeletesAndKeepsNotesAfterRestart()
    {
        string user = NewUser();
        using (MainForm main = Start(user))
        using (NotepadForm f = new NotepadForm())
        {
            // Messages collects every message box shown, so an empty result means no step was
            // refused.
            Assert.Empty(Ui.Messages(() =>
            {
                C<TextBox>(f, "tBTitle").Text = "购物";
                C<TextBox>(f, "tBContent").Text = "牛奶\r\n面包";
                Click(f, "btnAdd");
                C<TextBox>(f, "tBTitle").Text = "会议";
                C<TextBox>(f, "tBContent").Text = "三点";
                Click(f, "btnAdd");
                Assert.Equal(new[] { "购物", "会议" }, Column(f, "lVNotes", 0));
                Select(f, "lVNotes", 1);
                Assert.Equal("三点", C<TextBox>(f, "tBContent").Text);
                Click(f, "btnDelete");
                Select(f, "lVNotes", 0);
                Assert.Equal("牛奶\r\n面包", C<TextBox>(f, "tBContent").Text);
                C<TextBox>(f, "tBTitle").Text = "购物清单";
                Click(f, "btnEdit");
            }));
        }
        // A new main window and form for the same user act as a restart: what shows now was read
        // back from storage.
        using (MainForm main = Start(user))
        using (NotepadForm f = new NotepadForm())
        {
            Assert.Equal(new[] { "购物清单" }, Column(f, "lVNotes", 0));
            Select(f, "lVNotes", 0);
            Assert.Equal("牛奶\r\n面包", C<TextBox>(f, "tBContent").Text);
            // Only the year is checked, because the stamp comes from the clock at the time of the
            // edit.
            Assert.StartsWith("时间：" + DateTime.Now.Year, C<Label>(f, "lbTime").Text);
        }
    }

    [Fact]
    public void AlarmClockAddsEditsDeletesAndKeepsAlarmsAfterRestart()
    {
        string user = NewUser();
        // A date next year keeps this alarm from falling due and showing a reminder during the
        // test.
        DateTime time = new DateTime(DateTime.Now.Year + 1, 3, 2, 7, 30, 0);
        using (MainForm main = Start(user))
        using (AlarmClock f = new AlarmClock())
        {
            Assert.Empty(Ui.Messages(() =>
            {
                C<TextBox>(f, "tBName").Text = "起床";
                C<DateTimePicker>(f, "dTPTime").Value = time;
                C<CheckBox>(f, "cBRepeat").Checked = true;
                // Indices 1 and 5 appear as 周一,周五, so index 0 is Sunday, the same numbering as
                // DayOfWeek.
                C<CheckedListBox>(f, "cLBDays").SetItemChecked(1, true);
                C<CheckedListBox>(f, "cLBDays").SetItemChecked(5, true);
                C<TextBox>(f, "tBContent").Text = "该起床了";
                Click(f, "btnAdd");
                C<TextBox>(f, "tBName").Text = "开会";
                C<CheckBox>(f, "cBRepeat").Checked = false;
                Click(f, "btnAdd");
                Assert.Equal(new[] { "起床", "开会" }, Column(f, "lVAlarms", 0));
                Assert.Equal(new[] { "周一,周五", "否" }, Column(f, "lVAlarms", 2));
                Select(f, "lVAlarms", 1);
                Click(f, "btnDelete");
                Select(f, "lVAlarms", 0);
                C<TextBox>(f, "tBContent").Text = "七点半起床";
                Click(f, "btnEdit");
            }));
        }
        using (MainForm main = Start(user))
        using (AlarmClock f = new AlarmClock())
        {
            Assert.Equal(new[] { "起床" }, Column(f, "lVAlarms", 0));
            Select(f, "lVAlarms", 0);
            Assert.Equal(time, C<DateTimePicker>(f, "dTPTime").Value);
            Assert.True(C<CheckBox>(f, "cBRepeat").Checked);
            Assert.Equal(new[] { 1, 5 }, C<CheckedListBox>(f, "cLBDays").CheckedIndices.Cast<int>().ToArray());
            Assert.Equal("七点半起床", C<TextBox>(f, "tBContent").Text);
        }
    }

    /// <summary>
    /// A repeatDay of -1 makes a one-time alarm. A value from 0 to 6 ticks only that weekday and
    /// clears the others.
    /// </summary>
    static void AddAlarm(AlarmClock f, string name, DateTime time, int repeatDay, string content)
    {
        C<TextBox>(f, "tBName").Text = name;
        C<DateTimePicker>(f, "dTPTime").Value = time;
        C<CheckBox>(f, "cBRepeat").Checked = repeatDay >= 0;
        CheckedListBox days = C<CheckedListBox>(f, "cLBDays");
        for (int i = 0; i < 7; i++)
            days.SetItemChecked(i, i == repeatDay);
        C<TextBox>(f, "tBContent").Text = content;
        Click(f, "btnAdd");
    }

    [Fact]
    public void DueAlarmShowsItsContentOnceWhileTheProgramRuns()
    {
        using (MainForm main = Start(NewUser()))
        using (AlarmClock f = new AlarmClock())
        {
            Ui.Pump(1200);//the reminder has read the user's (empty) alarm list before this one is added
            AddAlarm(f, "吃药", DateTime.Now.AddSeconds(2), -1, "饭后吃药");
            // The alarm falls due two seconds after it is added. Four seconds of pumping must show
            // its content exactly once, not on every tick while it is due.
            Assert.Equal(new[] { "饭后吃药" }, Ui.Messages(() => Ui.Pump(4000)));
        }
    }

    [Fact]
    public void RepeatingAlarmRingsFromItsDateOnItsWeekdaysAndAOnceAlarmOnlyOnItsDate()
    {
        using (MainForm main = Start(NewUser()))
        using (AlarmClock f = new AlarmClock())
        {
            DateTime soon = DateTime.Now.AddSeconds(2);
            int today = (int)soon.DayOfWeek;
            // All four alarms ring at the same time of day. The one-time alarm was due yesterday,
            // and the weekly alarms cover today from last week, tomorrow from last week, and today
            // from next week. Only the second one may ring.
            AddAlarm(f, "昨天", soon.AddDays(-1), -1, "一次性的昨天");
            AddAlarm(f, "每周", soon.AddDays(-7), today, "每周今天");
            // The % 7 wraps Saturday (6) round to Sunday (0).
            AddAlarm(f, "别天", soon.AddDays(-7), (today + 1) % 7, "每周明天");
            AddAlarm(f, "下周起", soon.AddDays(7), today, "下周才开始");
            Assert.Equal(new[] { "每周今天" }, Ui.Messages(() => Ui.Pump(4000)));
        }
    }

    [Fact]
    public void SchedulingAddsListsChangesAndKeepsEntriesAfterRestart()
    {
        string user = NewUser();
        // The chosen day is not today, so the entry shows only if the calendar is moved to that
        // date.
        DateTime day = DateTime.Today.AddMonths(1).AddDays(3);
        using (MainForm main = Start(user))
        using (Scheduling f = new Scheduling())
        {
            MonthCalendar cal = C<MonthCalendar>(f, "monthCalendar1");
            Assert.Empty(Ui.Messages(() =>
            {
                cal.SetDate(day);
                C<TextBox>(f, "tBTitle").Text = "周会";
                C<TextBox>(f, "tBContent").Text = "汇报进度";
                C<DateTimePicker>(f, "dTPBegin").Value = day.AddHours(14);
                // 15.5 hours after midnight is 15:30, which the end column shows after the
                // restart.
                C<DateTimePicker>(f, "dTPEnd").Value = day.AddHours(15.5);
                C<ComboBox>(f, "cBNature").SelectedItem = "工作";
                Click(f, "btnAdd");
                Assert.Equal(new[] { day }, cal.BoldedDates);
                Assert.Equal(new[] { "周会" }, Column(f, "lVDay", 0));
                Select(f, "lVDay", 0);
                Assert.Equal("汇报进度", C<TextBox>(f, "tBContent").Text);
                C<ComboBox>(f, "cBStatus").SelectedItem = "已完成";
                Click(f, "btnEdit");
                // The next day must show an empty list, so the list holds only the entries of the
                // selected date.
                cal.SetDate(day.AddDays(1));
                Assert.Empty(Ui.Get<ListView>(f, "lVDay").Items);
            }));
        }
        using (MainForm main = Start(user))
        using (Scheduling f = new Scheduling())
        {
            MonthCalendar cal = C<MonthCalendar>(f, "monthCalendar1");
            cal.SetDate(day);
            Assert.Equal(new[] { day }, cal.BoldedDates);
            Assert.Equal(new[] { "周会", "14:00", "15:30", "工作", "已完成", "汇报进度" },
                Ui.Get<ListView>(f, "lVDay").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
        }
    }

    [Fact]
    public void EmptyTitlesMissingSelectionAndBadTimesAreRefused()
    {
        using (MainForm main = Start(NewUser()))
        {
            using (NotepadForm f = new NotepadForm())
            {
                C<TextBox>(f, "tBContent").Text = "没有标题";
                // A title is required. Edit and delete each refuse to act without a selected note,
                // so three clicks give three messages.
                Assert.Equal(new[] { "请输入标题！", "请先选择一条记事！", "请先选择一条记事！" }, Ui.Messages(() =>
                {
                    Click(f, "btnAdd");
                    Click(f, "btnEdit");
                    Click(f, "btnDelete");
                }));
                Assert.Empty(Ui.Get<ListView>(f, "lVNotes").Items);
            }
            using (AlarmClock f = new AlarmClock())
            {
                Assert.Equal(new[] { "请输入闹钟名称！", "请选择重复的日期！" }, Ui.Messages(() =>
                {
                    Click(f, "btnAdd");
                    C<TextBox>(f, "tBName").Text = "闹钟";
                    // Repeat with no weekday ticked is refused.
                    C<CheckBox>(f, "cBRepeat").Checked = true;
                    Click(f, "btnAdd");
                }));
                Assert.Empty(Ui.Get<ListView>(f, "lVAlarms").Items);
            }
            using (Scheduling f = new Scheduling())
            {
                Assert.Equal(new[] { "请输入标题！", "结束时间必须晚于开始时间！" }, Ui.Messages(() =>
                {
                    Click(f, "btnAdd");
                    C<TextBox>(f, "tBTitle").Text = "晚了";
                    // An end time equal to the start time is refused, because the end must be
                    // strictly later.
                    C<DateTimePicker>(f, "dTPEnd").Value = C<DateTimePicker>(f, "dTPBegin").Value;
                    Click(f, "btnAdd");
                }));
                Assert.Empty(Ui.Get<ListView>(f, "lVDay").Items);
                // Nothing is bolded, because nothing was saved.
                Assert.Empty(C<MonthCalendar>(f, "monthCalendar1").BoldedDates);
            }
        }
    }
}
