/*
 * Main window that embeds forms in its body panel: a desktop form at startup, and tool forms
 * stacked above it and closed together by the home button. The static pMainWin lets other forms
 * reach this instance. The constructor runs in a fixed order: it applies the saved skin before the
 * skin handler is attached, restores any saved shutdown schedule, embeds the desktop, and only
 * then calls LoginChanged, which needs the desktop. A background thread started on Load handles
 * registration, the version label and the upgrade check. A timer polls the shutdown schedule and
 * runs shutdown.exe once the scheduled time has passed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 主窗口：左侧菜单、主体区（桌面或打开的工具）、托盘图标和定时关机
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 主窗口实例，工具窗体通过它取皮肤、用户名等
        /// </summary>
        public static MainForm pMainWin;

        /// <summary>
        /// 当前皮肤编号（bg、bg2…bg5）
        /// </summary>
        public string currentBg = "";

        private DateTime shutDownTime;//定时关机的执行时间
        private int shutDownAction = -1;//0 重启 1 关机 2 注销，-1 未设定
        private int shutDownDaily = 0;//1 每天执行

        public MainForm()
        {
            // Assigned before anything else so that any code reached from the later constructor
            // steps that reads MainForm.pMainWin already finds this instance.
            pMainWin = this;
            InitializeComponent();
            currentBg = CommonClass.ReadConfig("skin");
            cBSkin.SelectedItem = currentBg;
            PublicClass.ShowSkin(currentBg, panelMenu);
            // The saved skin was selected above before this subscription exists, so that first
            // assignment does not reach this handler.
            cBSkin.SelectedIndexChanged += new EventHandler(cBSkin_SelectedIndexChanged);
            RestoreShutDown();
            AlarmClock.StartReminder();
            myDesk = new MyDesk();
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection. Dock Fill makes it cover panelDesk.
            myDesk.TopLevel = false;
            myDesk.Dock = DockStyle.Fill;
            panelDesk.Controls.Add(myDesk);
            myDesk.Show();
            // Must run after myDesk is created because LoginChanged calls DownloadPoint and
            // MenuSelect on it. The empty name starts the window logged out.
            LoginChanged("");
        }

        private MyDesk myDesk;//主体区的桌面

        /// <summary>
        /// 当前登录的用户名，未登录时为空字符串
        /// </summary>
        public string lbUserText
        {
            get { return userName; }
            set
            {
                // A null value is stored as "" so the comparisons with "" in LoginChanged and
                // lbLogin_Click treat it as logged out.
                userName = value ?? "";
                lbUser.Text = userName;
            }
        }
        private string userName = "";//工作线程也会读取，所以不读标签

        /// <summary>
        /// 登录状态文字，登录进行中为“稍等..”
        /// </summary>
        public string lbloginText
        {
            get { return lbLogin.Text; }
            set { lbLogin.Text = value; }
        }

        #region --登录、版本、报错--
        /// <summary>
        /// 登录或注销后刷新：user 为登录的用户名，注销时为空字符串
        /// </summary>
        public void LoginChanged(string user)
        {
            lbUserText = user;
            lbloginText = lbUserText == "" ? "登录" : "注销";
            myDesk.DownloadPoint();
            myDesk.MenuSelect("pbmenu1");
        }

        private void pbmenu_Click(object sender, EventArgs e)
        {
            myDesk.MenuSelect(((Control)sender).Name);
        }

        private void lbLogin_Click(object sender, EventArgs e)
        {
            // An empty user name opens the login dialog modally. Otherwise the click logs out by
            // refreshing with an empty name.
            if (lbUserText == "")
                new loginForm().ShowDialog();
            else
                LoginChanged("");
        }

        private void btnError_Click(object sender, EventArgs e)
        {
            new UploadError().ShowDialog(this);
        }

        /// <summary>
        /// 启动时在后台登记本机、显示版本并检查升级
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Runs StartUp off the UI thread so its connection calls do not freeze the window.
            // IsBackground lets the process exit without waiting for the thread.
            Thread thread = new Thread(new ThreadStart(StartUp));
            thread.IsBackground = true;
            thread.Start();
        }

        private void StartUp()
        {
            Connectioncs.RegGetComputerID();
            string version = "版本 " + Connectioncs.GetCurrentVersion();
            int up = Connectioncs.IsVersionUp();
            // Return values 1 and -1 both add the new-version note. Any other value leaves the
            // plain version text.
            if (up == 1 || up == -1)
                version += "（有新版本）";
            try
            {
                // StartUp runs on the worker thread, so the label is updated through BeginInvoke.
                // BeginInvoke throws if the form has no window handle. That exception is swallowed
                // so the upgrade check below still runs.
                BeginInvoke(new Action(delegate { lbVersion.Text = version; }));
            }
            catch
            {
            }
            new UpdateUpgrade().CheckUpgrade();
        }
        #endregion

        #region --主体区--
        /// <summary>
        /// 把工具窗体放到主体区最上层
        /// </summary>
        public void AddBodyControls(Form f)
        {
            panelMenu.Visible = panelDesk.Visible = false;//工具窗体自带左侧面板，占满主体区
            panelBody.Controls.Add(f);
            f.BringToFront();
            // Home becomes available as the way back. btnHome_Click disables it again.
            btnHome.Enabled = true;
        }

        /// <summary>
        /// 主体区最上层窗体的标题，没有工具打开时为“主界面”
        /// </summary>
        public string GetTopControls()
        {
            // BringToFront moves a control to index 0, so the first Form found is the one brought
            // to the front most recently.
            foreach (Control c in panelBody.Controls)
            {
                if (c is Form)
                    return c.Text;
            }
            return "主界面";
        }

        /// <summary>
        /// 关闭所有打开的工具，回到桌面
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            // Walks backwards so that forms leaving the collection as they close do not shift the
            // indexes still to be visited.
            for (int i = panelBody.Controls.Count - 1; i >= 0; i--)
            {
                Form f = panelBody.Controls[i] as Form;
                if (f != null)
                    f.Close();
            }
            // The menu and desk come back only after every form in panelBody has been closed.
            panelMenu.Visible = panelDesk.Visible = true;
            btnHome.Enabled = false;
        }

        private void btnBBS_Click(object sender, EventArgs e)
        {
            // Uses the same steps as any embedded tool: TopLevel false, hand the form to
            // AddBodyControls, then Show it.
            BBSForm f = new BBSForm();
            f.TopLevel = false;
            f.Dock = DockStyle.Fill;
            AddBodyControls(f);
            f.Show();
        }
        #endregion

        #region --皮肤--
        private void cBSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentBg = cBSkin.SelectedItem.ToString();
            PublicClass.ShowSkin(currentBg, panelMenu);
            // Saved under "skin", the key the constructor reads at the next start.
            CommonClass.UpdateConfig(currentBg, "skin");
        }
        #endregion

        #region --托盘菜单--
        /// <summary>
        /// 9 下载游戏时禁用托盘菜单项，10 下载结束后恢复
        /// </summary>
        public void NotifyEnableM(int state)
        {
            // Re-posts itself to the UI thread when called from another thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int>(NotifyEnableM), state);
                return;
            }
            foreach (ToolStripItem item in notifyMenu.Items)
                item.Enabled = state != 9;
        }

        private void menuShow_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden before exiting so it does not stay in the notification area.
            notifyIcon1.Visible = false;
            Application.Exit();
        }
        #endregion

        #region --定时关机--
        /// <summary>
        /// 已设定的定时关机：“时间,动作,每天”，未设定时为空
        /// </summary>
        public string GetDateTimeMethod()
        {
            if (shutDownAction < 0)
                return "";
            // Three comma-separated fields in the order time, action, daily flag. This is the
            // layout RestoreShutDown splits on commas.
            return shutDownTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + shutDownAction + "," + shutDownDaily;
        }

        /// <summary>
        /// 设定或撤销定时关机
        /// </summary>
        /// <param name="time">执行时间</param>
        /// <param name="action">0 重启 1 关机 2 注销</param>
        /// <param name="cancel">1 撤销</param>
        /// <param name="daily">1 每天执行</param>
        public void NewShutDownMethod(DateTime time, int action, int cancel, int daily)
        {
            if (cancel == 1)
            {
                // Cancelling clears the action and stops the timer. The saved entry becomes empty,
                // so the next RestoreShutDown fails to parse it and restores nothing.
                shutDownAction = -1;
                shutDownTimer.Enabled = false;
                CommonClass.WriteFile("", "ShoutDowninfo", "6", "1");
                return;
            }
            // This branch only updates the in-memory schedule and starts the timer. Nothing is
            // written to the saved entry here.
            shutDownTime = time;
            shutDownAction = action;
            shutDownDaily = daily;
            shutDownTimer.Enabled = true;
        }

        /// <summary>
        /// 启动时恢复保存的定时关机
        /// </summary>
        private void RestoreShutDown()
        {
            try
            {
                string[] saved = CommonClass.ReadFile("ShoutDowninfo", "6").Split(',');
                // A missing field or an unparsable value throws, and the empty catch leaves no
                // schedule set.
                DateTime time = Convert.ToDateTime(saved[0]);
                int daily = Convert.ToInt32(saved[2]);
                // A daily entry in the past moves forward by whole days. A 22:00 entry saved three
                // days ago becomes 22:00 today if that time is still ahead, otherwise 22:00
                // tomorrow.
                while (daily == 1 && time < DateTime.Now)
                    time = time.AddDays(1);
                // A one-time entry whose time has already passed is dropped.
                if (time >= DateTime.Now)
                    NewShutDownMethod(time, Convert.ToInt32(saved[1]), 0, daily);
            }
            catch
            {
            }
        }

        private void shutDownTimer_Tick(object sender, EventArgs e)
        {
            // The timer only polls. Nothing happens while no action is set or the time is still
            // ahead.
            if (shutDownAction < 0 || DateTime.Now < shutDownTime)
                return;
            // The index is shutDownAction. -t 0 requests no delay for restart and shutdown.
            string[] switches = { "-r -t 0", "-s -t 0", "-l" };
            try
            {
                // A failed start is ignored, and the schedule below still advances or is
                // cancelled.
                Process.Start("shutdown.exe", switches[shutDownAction]);
            }
            catch
            {
            }
            if (shutDownDaily == 1)
            {
                // A daily run moves to the same time on the next day and is saved, so a restart of
                // the program picks it up through RestoreShutDown.
                NewShutDownMethod(shutDownTime.AddDays(1), shutDownAction, 0, 1);
                CommonClass.WriteFile(GetDateTimeMethod(), "ShoutDowninfo", "6", "1");
            }
            else
            {
                // A one-time run cancels itself, which also empties the saved entry.
                NewShutDownMethod(DateTime.Now, 0, 1, 0);
            }
        }
        #endregion
    }
}
