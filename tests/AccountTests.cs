using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GaldaTec;
using HarmonyLib;
using Xunit;

public class AccountTests
{
    static readonly string Dir = Path.GetDirectoryName(Application.ExecutablePath);
    static string loginTextDuringCall;

    /// <summary>
    /// Patches BSTService.LoginUser with a prefix that notes the main window's login label at the
    /// moment of the call. The prefix returns void, so the real method still runs afterwards.
    /// </summary>
    static AccountTests()
    {
        new Harmony("tests.account").Patch(AccessTools.Method(typeof(GaldaTec.BSTService.BSTService), "LoginUser"),
            new HarmonyMethod(typeof(AccountTests), "SeeLogin"));
    }

    static void SeeLogin()
    {
        loginTextDuringCall = MainForm.pMainWin.lbloginText;
    }

    static XElement State()
    {
        return XElement.Load(Path.Combine(Dir, "BSTService.xml"));
    }

    static T Get<T>(Form f, string name)
    {
        return Ui.Get<T>(f, name);
    }

    static string Register(loginForm f, string name, string mail)
    {
        Get<TextBox>(f, "tBRegName").Text = name;
        Get<TextBox>(f, "tBRegPass").Text = "secret";
        Get<TextBox>(f, "tBRegMail").Text = mail;
        Get<TextBox>(f, "tBRegNick").Text = "小明";
        return string.Join("|", Ui.Messages(() => Ui.Click(Get<Button>(f, "btnReg"))));
    }

    static string Press(loginForm f, string button, string box1, string text1, string box2, string text2)
    {
        Get<TextBox>(f, box1).Text = text1;
        Get<TextBox>(f, box2).Text = text2;
        return string.Join("|", Ui.Messages(() => Ui.Click(Get<Button>(f, button))));
    }

    [Fact]
    public void RegisterLogInThroughTheMainWindowLogOutAndFindThePassword()
    {
        // The ticks make the name new on each run, because BSTService.xml keeps every registered
        // user across runs.
        string name = "user" + DateTime.Now.Ticks;
        using (MainForm main = new MainForm())
        {
            using (loginForm f = new loginForm())
            {
                Assert.Equal("注册成功,请登录!", Register(f, name, name + "@mail.example"));
                Assert.Equal("密码已发送到您的邮箱,请查收!", Press(f, "btnFind", "tBFindName", name, "tBFindMail", name + "@mail.example"));
            }
            // 登录 opens the dialog; it logs in and closes itself
            Label lbLogin = Get<Label>(main, "lbLogin");
            // Clicking 登录 shows the login dialog modally and blocks until it closes. The timer
            // ticks on that dialog's message loop, finds the dialog, and logs in from inside it.
            string shown = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                loginForm dialog = Application.OpenForms.OfType<loginForm>().FirstOrDefault();
                if (dialog == null)
                    return;
                // Stopped before Press, so a tick raised while Press pumps messages cannot log in
                // a second time.
                timer.Stop();
                shown = Press(dialog, "btnLogin", "tBName", name, "tBPass", "secret");
                // A successful login closes the dialog itself. Otherwise it is closed here, or
                // Ui.Click would never return.
                if (dialog.Visible)
                    dialog.Close();
            };
            timer.Start();
            Ui.Click(lbLogin);
            timer.Dispose();
            // An empty string means no message box appeared, which is how a successful login
            // shows.
            Assert.Equal("", shown);
            Assert.Equal("稍等..", loginTextDuringCall);
            Assert.Equal(name, main.lbUserText);
            Assert.Equal("注销", main.lbloginText);

            // While logged in, the same label reads 注销, so a second click logs out.
            Ui.Click(lbLogin);
            Assert.Equal("", main.lbUserText);
            Assert.Equal("登录", main.lbloginText);
        }
    }

    [Fact]
    public void RefusesEmptyFieldsWrongPasswordUnknownNamesAndTakenNames()
    {
        string name = "user" + DateTime.Now.Ticks;
        using (MainForm main = new MainForm())
        using (loginForm f = new loginForm())
        {
            Register(f, name, name + "@mail.example");
            Assert.Equal("注册失败,该用户名可能已被注册!", Register(f, name, "other@mail.example"));
            // Register would fill the nickname in again, so the button is clicked directly.
            Get<TextBox>(f, "tBRegNick").Text = "";
            Assert.Equal("用户名、密码、邮箱和昵称都不能为空!", string.Join("|", Ui.Messages(() => Ui.Click(Get<Button>(f, "btnReg")))));

            Assert.Equal("请输入用户名和密码!", Press(f, "btnLogin", "tBName", name, "tBPass", ""));
            Assert.Equal("密码错误!", Press(f, "btnLogin", "tBName", name, "tBPass", "wrong"));
            Assert.Equal("登录", main.lbloginText);
            Assert.Equal("用户名不存在!", Press(f, "btnLogin", "tBName", name + "x", "tBPass", "secret"));
            Assert.Equal("", main.lbUserText);

            Assert.Equal("请输入用户名和注册时的邮箱!", Press(f, "btnFind", "tBFindName", name, "tBFindMail", ""));
            Assert.Equal("用户名或邮箱不正确!", Press(f, "btnFind", "tBFindName", name + "x", "tBFindMail", name + "@mail.example"));
            Assert.Equal("用户名或邮箱不正确!", Press(f, "btnFind", "tBFindName", name, "tBFindMail", "other@mail.example"));
        }
    }

    [Fact]
    public void UploadErrorSendsLocationDescriptionAndUserAndRefusesAnEmptyDescription()
    {
        // The ticks and the user appended below keep each report unique in the stored state, so
        // Single matches only this run's report.
        string text = "查询没有结果 " + DateTime.Now.Ticks;
        using (MainForm main = new MainForm())
        using (UploadError f = new UploadError())
        {
            // Reading Handle creates the window without showing it. Load fires only on showing, so
            // it is raised by hand.
            IntPtr handle = f.Handle;
            Ui.Call(f, "UploadError_Load", f, EventArgs.Empty);
            TextBox description = Get<TextBox>(f, "tBDescription");
            Label message = Get<Label>(f, "lbMessage");
            Ui.Click(Get<Button>(f, "button1"));
            Assert.Equal("详细描述不能为空！", message.Text);

            // Covers both a logged-out user ("") and a logged-in one; the report must carry
            // whichever is current.
            foreach (string user in new[] { "", "someone" })
            {
                main.LoginChanged(user);
                description.Text = text + user;
                Ui.Click(Get<Button>(f, "button1"));
                // The submit finishes asynchronously; this waits at most 50 × 100 ms = 5 s.
                for (int i = 0; i < 50 && message.Text != "提交成功！"; i++)
                    Ui.Pump(100);
                Assert.Equal("提交成功！", message.Text);
                Assert.Equal("", description.Text);
                XElement report = State().Elements("error").Single(x => (string)x.Attribute("description") == text + user);
                Assert.Equal("主界面", (string)report.Attribute("location"));
                Assert.Equal(user, (string)report.Attribute("user"));
            }
        }
    }

    /// <summary>Starts the main window with the data file's lines for version and upgrade replaced; returns lbVersion's text.</summary>
    static string StartUp(string version, string upgrade, Func<bool> done)
    {
        string data = Path.Combine(Dir, "stubs", "data", "account.txt");
        string info = Path.Combine(Dir, "updateinfo.xml");
        string[] saved = File.ReadAllLines(data);
        string savedInfo = File.ReadAllText(info);
        // The write times are restored along with the contents, so the files are left as they were
        // found.
        DateTime dataTime = File.GetLastWriteTime(data), infoTime = File.GetLastWriteTime(info);
        try
        {
            File.WriteAllLines(data, saved.Select(l => l.StartsWith("version\t") ? version : l.StartsWith("upgrade\t") ? upgrade : l));
            using (MainForm main = new MainForm())
            {
                IntPtr handle = main.Handle;
                Ui.Call(main, "MainForm_Load", main, EventArgs.Empty);
                Label lbVersion = Get<Label>(main, "lbVersion");
                // Waits at most 5 s for the version text and for done(). The sleep after it gives
                // work still running a short moment to finish.
                for (int i = 0; i < 50 && (lbVersion.Text == "" || !done()); i++)
                    Ui.Pump(100);
                Thread.Sleep(300);
                return lbVersion.Text;
            }
        }
        finally
        {
            File.WriteAllLines(data, saved);
            File.WriteAllText(info, savedInfo);
            File.SetLastWriteTime(data, dataTime);
            File.SetLastWriteTime(info, infoTime);
        }
    }

    static string UpgradeCode()
    {
        return (string)XElement.Load(Path.Combine(Dir, "updateinfo.xml")).Attribute("upgradecode");
    }

    [Fact]
    public void StartUpRegistersTheMachineShowsTheVersionAndDownloadsAnOfferedUpgrade()
    {
        // Binding to port 0 lets the system pick a free port. HttpListener needs a fixed port in
        // its prefix, so the port is read here and then released.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        HttpListener server = new HttpListener();
        server.Prefixes.Add("http://127.0.0.1:" + port + "/");
        server.Start();
        string path = null;
        // Only one context is accepted, so exactly one request is served.
        server.BeginGetContext(r =>
        {
            HttpListenerContext c = server.EndGetContext(r);
            path = c.Request.Url.AbsolutePath;
            byte[] body = System.Text.Encoding.ASCII.GetBytes("upgrade 1.2");
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }, null);
        string file = Path.Combine(Dir, "GaldaTec_1.2.zip");
        // This format sorts the same as time, so the ordinal comparison below checks that the
        // entry was made no earlier than this test started.
        string code = null, start = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        try
        {
            string shown = StartUp("version\t1.1\t1.0", "upgrade\t1.2\thttp://127.0.0.1:" + port + "/up/GaldaTec_1.2.zip", () => (code = UpgradeCode()) == "1.2");
            Assert.Equal("版本 1.0（有新版本）", shown);
            Assert.Equal("1.2", code);
            Assert.Equal("/up/GaldaTec_1.2.zip", path);
            Assert.Equal("upgrade 1.2", File.ReadAllText(file));
            string id = CommonClass.GetComputerID();
            Assert.Contains(State().Elements("computer"), c => (string)c.Attribute("id") == id && string.CompareOrdinal((string)c.Attribute("time"), start) >= 0);
        }
        finally
        {
            server.Close();
            File.Delete(file);
        }
    }

    [Fact]
    public void StartUpWithTheCurrentVersionAndUpgradeSaysNothingAndDownloadsNothing()
    {
        string file = Path.Combine(Dir, "GaldaTec_1.0.zip");
        // Nothing listens on loopback port 1, so any download attempted here would fail.
        string shown = StartUp("version\t1.0\t1.0", "upgrade\t1.0\thttp://127.0.0.1:1/GaldaTec_1.0.zip", () => true);
        Assert.Equal("版本 1.0", shown);
        Assert.False(File.Exists(file));
    }

    [Fact]
    public void MyPanelToolsAreListedAddedAndRemoved()
    {
        string user = "user" + DateTime.Now.Ticks;
        // The opcodes as used here: 1 lists the panel, 2 adds a tool, 3 removes one. Removing a
        // tool already gone gives null. Listed entries read "code^name" in the order they were
        // added.
        Assert.Empty(Connectioncs.ToolToMyPanel(user, 1, "", ""));
        Assert.NotNull(Connectioncs.ToolToMyPanel(user, 2, "pubbus", "公交查询"));
        Assert.NotNull(Connectioncs.ToolToMyPanel(user, 2, "pubtrain", "火车查询"));
        Assert.Equal(new[] { "pubbus^公交查询", "pubtrain^火车查询" }, Connectioncs.ToolToMyPanel(user, 1, "", ""));
        Assert.NotNull(Connectioncs.ToolToMyPanel(user, 3, "pubbus", ""));
        Assert.Null(Connectioncs.ToolToMyPanel(user, 3, "pubbus", ""));
        Assert.Equal(new[] { "pubtrain^火车查询" }, Connectioncs.ToolToMyPanel(user, 1, "", ""));
    }
}
