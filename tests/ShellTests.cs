using System.Linq;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.CSharp;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

public class ShellTests
{
    /// <summary>
    /// The forms keep their .db files and the Ent folder in this directory, so tests read and
    /// delete files here.
    /// </summary>
    static string ExeDir { get { return Path.GetDirectoryName(Application.ExecutablePath); } }

    /// <summary>
    /// Puts a form inside the main window's body the way the shell does, and returns it so the test
    /// can drive it.
    /// </summary>
    static T InBody<T>(MainForm main, T f) where T : Form
    {
        // A top-level form cannot be added as a child control, so this must come before
        // AddBodyControls.
        f.TopLevel = false;
        f.Dock = DockStyle.Fill;
        main.AddBodyControls(f);
        // Show comes after embedding so the form's Load runs with the form already inside the
        // body.
        f.Show();
        return f;
    }

    /// <summary>
    /// Binding to port 0 makes the system pick an unused loopback port. The listener is stopped so
    /// the caller can bind that port itself.
    /// </summary>
    internal static int FreePort()
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        return port;
    }

    // Mono's WebBrowser never finishes a page; raise DocumentCompleted as an engine would.
    static string PageLoaded(Form f)
    {
        // Pumps first so the form has already told the browser where to go before completion is
        // raised.
        Ui.Pump();
        WebBrowser b = Ui.Get<WebBrowser>(f, "webBrowserShow");
        // The handler gets the browser as sender and null event args.
        Ui.Call(f, "webBrowserShow_DocumentCompleted", b, null);
        return Browser.Shown(b);
    }

    [Fact]
    public void ShutDownRunsTheSwitchAtItsTimeAndSurvivesARestart()
    {
        // Empties the saved schedule so MainForm restores nothing from an earlier run.
        CommonClass.WriteFile("", "ShoutDowninfo", "6", "1");
        string log = Path.GetTempFileName();
        // The test reads the switches the form would run back from this file.
        Environment.SetEnvironmentVariable("SHUTDOWN_LOG", log);
        using (MainForm main = new MainForm())
        {
            main.Show();
            ShoutDownForm form = InBody(main, new ShoutDownForm());
            // Two seconds ahead: it must be later than now or the form refuses it, yet fall inside
            // the 3500 ms pump below.
            DateTime at = DateTime.Now.AddSeconds(2);
            Ui.Get<DateTimePicker>(form, "dateTimePicker1").Value = at;
            Ui.Get<RadioButton>(form, "rBRestart").Checked = true;
            Ui.Get<CheckBox>(form, "checkBox1").Checked = true;
            Button button = Ui.Get<Button>(form, "button1");
            Ui.Click(button);
            // Once a schedule is set, the button turns into its cancel state. Clicking it again
            // below withdraws the schedule.
            Assert.Equal("撤销", button.Text);

            // A new start restores the saved schedule and the form reopens with it.
            using (MainForm again = new MainForm())
            {
                // The saved line is the time, then the chosen action (0 for restart here), then 1
                // for a daily repeat.
                Assert.Equal(at.ToString("yyyy-MM-dd HH:mm:ss") + ",0,1", again.GetDateTimeMethod());
                using (ShoutDownForm reopened = new ShoutDownForm())
                {
                    Assert.Equal("撤销", Ui.Get<Button>(reopened, "button1").Text);
                    Assert.True(Ui.Get<RadioButton>(reopened, "rBRestart").Checked);
                    Assert.True(Ui.Get<CheckBox>(reopened, "checkBox1").Checked);
                }
            }
            // A second MainForm may take over the shared MainForm.pMainWin. Point it back at the
            // shown window before the schedule comes due.
            MainForm.pMainWin = main;

            // 3500 ms covers the 2 s delay plus timer granularity.
            Ui.Pump(3500);
            // "-r -t 0" means restart with no delay.
            Assert.Equal("-r -t 0", File.ReadAllText(log).Trim());
            // Daily: the next run is tomorrow at the same time.
            Assert.Equal(at.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss") + ",0,1", main.GetDateTimeMethod());

            Ui.Click(button);
            // Cancelling clears both the live schedule and the saved entry.
            Assert.Equal("", main.GetDateTimeMethod());
            Assert.Equal("", CommonClass.ReadFile("ShoutDowninfo", "6"));
        }
        File.Delete(log);
    }

    [Fact]
    public void CharacterScoreForANameAndRefusalOfOtherInput()
    {
        using (MainForm main = new MainForm())
        using (CharacterCalculationForm form = new CharacterCalculationForm())
        {
            TextBox name = Ui.Get<TextBox>(form, "textBoxInputName");
            Button button = Ui.Get<Button>(form, "buttonCalculation");
            // A Latin name and a Chinese name both get a score.
            name.Text = "Tom";
            Ui.Click(button);
            Assert.Equal("人品得分:4", Ui.Get<Label>(form, "labelcou").Text);
            Assert.Equal("系统评价:算了，跟你没什么人品好谈的。。。", Ui.Get<Label>(form, "labelText").Text);

            name.Text = "张三";
            Ui.Click(button);
            Assert.Equal("人品得分:29", Ui.Get<Label>(form, "labelcou").Text);

            // A name mixing the two is refused, and the previous score stays on screen.
            name.Text = "张a";
            Ui.Click(button);
            Assert.Equal("您输的什么东西,我一个都不认识???", Ui.Get<Label>(form, "labelerror").Text);
            Assert.Equal("人品得分:29", Ui.Get<Label>(form, "labelcou").Text);
        }
    }

    // Opens the form in the body (default region first), picks province and city, then reopens it.
    static void OpensTheChosenCityAndRemembersIt(Func<Form> open, string file, string first, string province, string city, string page)
    {
        // With the region file gone, the form opens on its default region, which is the first page
        // expected.
        File.Delete(Path.Combine(ExeDir, file + ".db"));
        Browser.Watch();
        using (MainForm main = new MainForm())
        {
            main.Show();
            Form form = InBody(main, open());
            Assert.Equal(first, PageLoaded(form));
            Ui.Get<ComboBox>(form, "comboBoxProvince").Text = province;
            Ui.Get<ComboBox>(form, "comboBoxCity").Text = city;
            Ui.Click(Ui.Get<Button>(form, "buttonAdd"));
            // Confirming a supported city both navigates and saves the choice.
            Assert.Equal(page, PageLoaded(form));
            form.Close();

            // The reopened form must show the saved page and region, not the default.
            Form again = InBody(main, open());
            Assert.Equal(page, PageLoaded(again));
            Assert.Equal(province, Ui.Get<ComboBox>(again, "comboBoxProvince").Text);
            Assert.Equal(city, Ui.Get<ComboBox>(again, "comboBoxCity").Text);
        }
    }

    [Fact]
    public void SocialSecurityOpensTheChosenCityAndRemembersIt()
    {
        OpensTheChosenCityAndRemembersIt(() => new SocialSecurityForm(), "SocialSecurityDB",
            "http://www.bjld.gov.cn/csibiz/geren.jsp", "广东", "深圳", "http://www.szsi.gov.cn/index_140.htm");
    }

    [Fact]
    public void SocialSecurityOffersEverySichuanCityAndRepairsOnlyItsOwnDamagedRegion()
    {
        // A damaged SocialSecurityDB entry is written next to a valid ProvidentFund entry. Only
        // the first file should get rewritten.
        CommonClass.WriteFile("damaged", "SocialSecurityDB", "6", "1");
        CommonClass.WriteFile("上海|上海", "ProvidentFund", "6", "1");
        using (MainForm main = new MainForm())
        {
            main.Show();
            Form form = InBody(main, new SocialSecurityForm());
            // Opening the form is what replaces the damaged entry with the default region, stored
            // as "province|city".
            PageLoaded(form);
            Assert.Equal("北京|北京", CommonClass.ReadFile("SocialSecurityDB", "6"));
            Assert.Equal("上海|上海", CommonClass.ReadFile("ProvidentFund", "6"));
            Ui.Get<ComboBox>(form, "comboBoxProvince").Text = "四川";
            // The city list follows the chosen province.
            Assert.Contains("巴中", Ui.Get<ComboBox>(form, "comboBoxCity").Items.Cast<object>().Select(o => o.ToString()));
        }
    }

    [Fact]
    public void WriteFileAppendsToTheFileItFinds()
    {
        // Ensures the file exists before the append.
        CommonClass.WriteFile("上海|上海", "ProvidentFund", "6", "1");
        string path = Path.Combine(ExeDir, "ProvidentFund.db");
        string before = File.ReadAllText(path);
        // Mode "2" appends one line: the encrypted text plus a newline. The "6" passed here is the
        // same one passed to Encrypt.
        Assert.True(CommonClass.WriteFile("北京|北京", "ProvidentFund", "6", "2"));
        Assert.Equal(before + CommonClass.Encrypt("北京|北京", "6") + Environment.NewLine, File.ReadAllText(path));
    }

    [Fact]
    public void TrafficViolationsOpensTheChosenCityAndRemembersIt()
    {
        OpensTheChosenCityAndRemembersIt(() => new TrafficViolationsForm(), "TrafficViolations",
            "http://www.bjjtgl.gov.cn/publish/portal0/tab72/", "安徽", "合肥", "http://www.hfjjzd.gov.cn/hfwebquery/");
    }

    [Fact]
    public void RegionWithoutAPageIsRefusedAndNotRemembered()
    {
        using (MainForm main = new MainForm())
        {
            main.Show();
            // Each form is paired with its file and the value passed to ReadFile for it.
            foreach (var c in new[] { Tuple.Create((Form)new SocialSecurityForm(), "SocialSecurityDB", "6"), Tuple.Create((Form)new TrafficViolationsForm(), "TrafficViolations", "3") })
            {
                Form form = InBody(main, c.Item1);
                string page = PageLoaded(form);
                string saved = CommonClass.ReadFile(c.Item2, c.Item3);
                Ui.Get<ComboBox>(form, "comboBoxProvince").Text = "西藏";
                Ui.Get<ComboBox>(form, "comboBoxCity").Text = "西藏";
                // Exactly one message. The page shown and the saved region both stay as they were.
                Assert.Equal(new[] { "该地区暂时还不支持在线查询" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(form, "buttonAdd"))));
                Assert.Equal(page, PageLoaded(form));
                Assert.Equal(saved, CommonClass.ReadFile(c.Item2, c.Item3));
            }
        }
    }

    [Fact]
    public void ShutDownRefusesAPastTimeAndRestoresOnlyWhatIsStillDue()
    {
        CommonClass.WriteFile("", "ShoutDowninfo", "6", "1");
        using (MainForm main = new MainForm())
        {
            main.Show();
            ShoutDownForm form = InBody(main, new ShoutDownForm());
            // A time a minute in the past is refused before anything is saved.
            Ui.Get<DateTimePicker>(form, "dateTimePicker1").Value = DateTime.Now.AddMinutes(-1);
            Ui.Click(Ui.Get<Button>(form, "button1"));
            Assert.Equal("指定时间不能在当前时间之前！", Ui.Get<Label>(form, "label3").Text);
            Assert.Equal("开始", Ui.Get<Button>(form, "button1").Text);
            Assert.Equal("", main.GetDateTimeMethod());
        }
        // A past daily schedule moves on to its next day; a past one-off one is dropped.
        DateTime past = DateTime.Now.AddMinutes(5).AddDays(-3);
        CommonClass.WriteFile(past.ToString("yyyy-MM-dd HH:mm:ss") + ",1,1", "ShoutDowninfo", "6", "1");
        using (MainForm main = new MainForm())
            Assert.Equal(past.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss") + ",1,1", main.GetDateTimeMethod());
        // A one-off schedule (last field 0) that is already past is dropped on start.
        CommonClass.WriteFile(past.ToString("yyyy-MM-dd HH:mm:ss") + ",2,0", "ShoutDowninfo", "6", "1");
        using (MainForm main = new MainForm())
            Assert.Equal("", main.GetDateTimeMethod());
        // Leaves an empty schedule for later tests.
        CommonClass.WriteFile("", "ShoutDowninfo", "6", "1");
    }

    [Fact]
    public void ForumOpensWithTheUserName()
    {
        Browser.Watch();
        using (MainForm main = new MainForm())
        {
            main.Show();
            // The whole user text is form-encoded into the query: the space becomes "+" and "&"
            // becomes "%26".
            main.lbUserText = "Tom Lee&1";
            Ui.Click(Ui.Get<Button>(main, "btnBBS"));
            Ui.Pump();
            // After the click, the forum form is the first control in the body panel.
            BBSForm form = (BBSForm)Ui.Get<Panel>(main, "panelBody").Controls[0];
            Assert.Equal("http://www.community.example/BBSInside.aspx?uName=Tom+Lee%261", Browser.Shown(Ui.Get<WebBrowser>(form, "webBrowserBBS")));
        }
    }

    /// <summary>
    /// A zip holding, at entry, a small managed "game" that writes its working directory into
    /// started.txt there.
    /// </summary>
    internal static byte[] GameZip(string entry)
    {
        // Compiled under the entry's file name, so the file in the zip carries that name.
        string exe = Path.Combine(Path.GetTempPath(), Path.GetFileName(entry));
        var options = new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = exe };
        // The game writes its working directory to a relative started.txt. This shows which folder
        // the download started it from.
        var built = new CSharpCodeProvider().CompileAssemblyFromSource(options,
            "class G { static void Main() { System.IO.File.WriteAllText(\"started.txt\", System.Environment.CurrentDirectory); } }");
        Assert.Empty(built.Errors);
        MemoryStream zip = new MemoryStream();
        // Disposing the stream writes the zip's directory and closes the MemoryStream. ToArray
        // still works on a closed MemoryStream.
        using (ZipOutputStream z = new ZipOutputStream(zip))
        {
            z.PutNextEntry(new ZipEntry(entry));
            byte[] game = File.ReadAllBytes(exe);
            z.Write(game, 0, game.Length);
        }
        File.Delete(exe);
        return zip.ToArray();
    }

    /// <summary>Waits up to 10 s for the game to write its marker; returns what it wrote.</summary>
    internal static string Started(string marker)
    {
        // 100 tries × 100 ms = 10 s. It also waits for a non-empty file, because the file can
        // exist before its text is written.
        for (int i = 0; i < 100 && (!File.Exists(marker) || new FileInfo(marker).Length == 0); i++)
            Ui.Pump(100);
        return File.Exists(marker) ? File.ReadAllText(marker) : null;
    }

    [Fact]
    public void DownloadUnzipsWritesTheShortcutAndStartsTheGame()
    {
        // The entry's folder means extracting into Ent gives Ent/PlantZombie.
        byte[] body = GameZip("PlantZombie/PlantsVsZombies.exe");

        int port = FreePort();
        HttpListener http = new HttpListener();
        http.Prefixes.Add("http://127.0.0.1:" + port + "/");
        http.Start();
        // Serves one request with a Content-Length so the form can show progress. The thread is a
        // background one so an unanswered wait does not keep the process alive.
        new Thread(() =>
        {
            HttpListenerContext c = http.GetContext();
            c.Response.ContentLength64 = body.Length;
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }) { IsBackground = true }.Start();

        string ent = Path.Combine(ExeDir, "Ent");
        // A leftover Ent would let the file checks below pass on an earlier run's files.
        if (Directory.Exists(ent))
            Directory.Delete(ent, true);
        try
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                ToolStripItem exit = Ui.Get<ToolStripItem>(main, "menuExit");
                DownloadForm form = new DownloadForm("植物大战僵尸", "http://127.0.0.1:" + port + "/UpdaeLoad/Ent/PlantZombie.zip",
                    ExeDir + "\\Ent\\PlantZombie.zip", ExeDir + "\\Ent\\PlantZombie\\PlantsZombies.exe.lnk");
                // Constructing the download form already locks the exit menu, before it is shown.
                Assert.False(exit.Enabled);
                ProgressBar bar = Ui.Get<ProgressBar>(form, "progressBar1");
                form.Show();
                string marker = Path.Combine(ent, "PlantZombie", "started.txt");
                string started = Started(marker);
                // Lets the form finish closing and unlocking the menu after the game has started.
                Ui.Pump();
                Assert.True(bar.Value > 0);
                Assert.True(form.IsDisposed);
                Assert.True(exit.Enabled);
                // The zip is deleted after extraction, and the shortcut is written at the path
                // given.
                Assert.False(File.Exists(Path.Combine(ent, "PlantZombie.zip")));
                Assert.True(File.Exists(Path.Combine(ent, "PlantZombie", "PlantsZombies.exe.lnk")));
                Assert.Equal(Path.Combine(ent, "PlantZombie"), started);
            }
        }
        finally
        {
            http.Close();
            Directory.Delete(ent, true);
        }
    }

    static string InstallUtil(string dir, string args)
    {
        // installutil.exe sits beside the core library in Mono's framework directory.
        string tool = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "installutil.exe");
        // The trace option prints an ENTER line for every method of Installer1 that runs. The
        // asserts search for those lines.
        ProcessStartInfo start = new ProcessStartInfo("mono", "--trace=T:InstallCompenent.Installer1 \"" + tool + "\" " + args)
        {
            WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
        };
        using (Process p = Process.Start(start))
        {
            // Stderr is read asynchronously while stdout is read, so neither pipe can fill up and
            // stall the child.
            var err = p.StandardError.ReadToEndAsync();
            string output = p.StandardOutput.ReadToEnd() + err.Result;
            p.WaitForExit();
            // Exit code first, then a newline, so callers can check for a "0\n" prefix.
            return p.ExitCode + "\n" + output;
        }
    }

    [Fact]
    public void InstallUtilRunsInstaller1InstallAndUninstall()
    {
        // A fresh folder holding only the copied dll. The final file list then shows that nothing
        // else was written there.
        string dir = Path.Combine(Path.GetTempPath(), "galdatec-install-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.Copy(typeof(InstallCompenent.Installer1).Assembly.Location, Path.Combine(dir, "InstallCompenent.dll"));
        try
        {
            string install = InstallUtil(dir, "InstallCompenent.dll");
            Assert.StartsWith("0\n", install);
            Assert.Contains("ENTER: InstallCompenent.Installer1:OnAfterInstall", install);
            string uninstall = InstallUtil(dir, "/u InstallCompenent.dll");
            Assert.StartsWith("0\n", uninstall);
            Assert.Contains("ENTER: InstallCompenent.Installer1:.ctor", uninstall);
            // Here OnAfterInstall's split on '\\' throws (swallowed) and Mono's installutil /u calls
            // Install, not Uninstall: nothing is started, written or deleted.
            Assert.Equal(new[] { Path.Combine(dir, "InstallCompenent.dll") }, Directory.GetFiles(dir));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void DownloadThatFailsUnlocksTheMenuAndCloses()
    {
        // Nothing listens on this port, so the download fails.
        int port = FreePort();
        string ent = Path.Combine(ExeDir, "Ent");
        try
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                DownloadForm form = new DownloadForm("宠物连连看", "http://127.0.0.1:" + port + "/UpdaeLoad/Ent/lianlian.zip",
                    ExeDir + "\\Ent\\lianlian.zip", ExeDir + "\\Ent\\lianlian\\lianliankan.exe");
                Assert.Equal(new[] { "宠物连连看加载失败,请重试！" }, Ui.Messages(() =>
                {
                    form.Show();
                    // Waits up to 50 × 100 ms = 5 s for the form to close itself.
                    for (int i = 0; i < 50 && !form.IsDisposed; i++)
                        Ui.Pump(100);
                }));
                Assert.True(form.IsDisposed);
                Assert.True(Ui.Get<ToolStripItem>(main, "menuExit").Enabled);
                // A failed download leaves no extraction folder.
                Assert.False(Directory.Exists(Path.Combine(ent, "lianlian")));
            }
        }
        finally
        {
            Directory.Delete(ent, true);
        }
    }
}
