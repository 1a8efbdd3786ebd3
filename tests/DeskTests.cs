using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

public class DeskTests
{
    static readonly string ExeDir = Path.GetDirectoryName(Application.ExecutablePath);

    static readonly string[] Games = { "entAngryBirds", "entPlantZombie", "entFeedingFrenzyTwo", "entlianliankan", "entZhuZhuPets", "entGoldMinerVegas" };

    static string[] Tiles(MainForm main)
    {
        // Each tile control is named by its tool code.
        return Ui.Get<TableLayoutPanel>(Ui.Get<MyDesk>(main, "myDesk"), "MainPanel").Controls.Cast<Control>().Select(c => c.Name).ToArray();
    }

    static PictureBox Tile(MainForm main, string code)
    {
        return (PictureBox)Ui.Get<TableLayoutPanel>(Ui.Get<MyDesk>(main, "myDesk"), "MainPanel").Controls[code];
    }

    static string[] Menu(MainForm main, int i)
    {
        Ui.Click(Ui.Get<PictureBox>(main, "pbmenu" + i));
        return Tiles(main);
    }

    static string NewUser()
    {
        // Users are stored across runs, so each test takes a fresh name. UserReg returns the name
        // when registration succeeds.
        string user = "desk" + Guid.NewGuid().ToString("N").Substring(0, 8);
        Assert.Equal(user, Connectioncs.UserReg(user, "pw", user + "@example.com", "桌面"));
        return user;
    }

    /// <summary>Runs act answering 是 to its login prompt; true when the login dialog then opened.</summary>
    static bool LoginOffered(Action act)
    {
        bool opened = false;
        // The timer ticks inside the modal prompt's message loop once Yes is answered. It closes
        // any login dialog that opens.
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
        t.Tick += delegate
        {
            // Copied first, because closing a form changes OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList().OfType<loginForm>())
            {
                opened = true;
                f.Close();
            }
        };
        t.Start();
        Assert.Contains("是否需要马上登录/注册？", string.Join("", Ui.Messages(act, DialogResult.Yes)));
        t.Stop();
        return opened;
    }

    [Fact]
    public void MenuEntriesShowTheirGroupsAndMyPanelFollowsTheLogin()
    {
        using (MainForm main = new MainForm())
        {
            main.Show();
            // A logged-out user sees 14 default tiles in group 1. A new user's own panel starts
            // empty, and logging out brings the defaults back.
            Assert.Equal(14, Tiles(main).Length);
            Assert.Contains("pubcoach", Menu(main, 2));
            Assert.Contains("lifeshutdown", Menu(main, 3));
            Assert.Equal(new[] { "moneyForeignExchangeRate", "moneyProvidentFund", "moneySocialSecurity" }, Menu(main, 4));
            Assert.Contains("entGoldMinerVegas", Menu(main, 5));
            Assert.Contains("leanChemistry", Menu(main, 6));
            Assert.Equal(14, Menu(main, 1).Length);

            main.LoginChanged(NewUser());
            Assert.Empty(Tiles(main));
            main.LoginChanged("");
            Assert.Contains("entPlantZombie", Tiles(main));
        }
    }

    [Fact]
    public void EveryToolTileOpensItsToolInTheBodyAndTheWayBackReturns()
    {
        using (MainForm main = new MainForm())
        {
            main.Show();
            main.LoginChanged(NewUser());
            Button home = Ui.Get<Button>(main, "btnHome");
            foreach (int group in new[] { 2, 3, 4, 5, 6 })
            {
                // The six games start no tool in the body; the last test starts one.
                foreach (string code in Menu(main, group).Where(c => !Games.Contains(c)))
                {
                    // A logged-in user opens a tool with no message box.
                    Assert.Empty(Ui.Messages(() => Ui.Click(Tile(main, code))));
                    Ui.Pump(50);
                    Form tool = Ui.Get<Panel>(main, "panelBody").Controls.OfType<Form>().Single();
                    Assert.Equal(tool.Text, main.GetTopControls());
                    Assert.False(Ui.Get<Panel>(main, "panelMenu").Visible);
                    Ui.Messages(() => Ui.Click(home));
                    Assert.True(tool.IsDisposed);
                    Assert.Equal("主界面", main.GetTopControls());
                    Assert.True(Ui.Get<Panel>(main, "panelDesk").Visible);
                    // Home shows the desk again, so the group is reselected before Tile looks up
                    // the next code.
                    Menu(main, group);
                }
            }
        }
    }

    [Fact]
    public void LoginGuardedToolsPromptALoggedOutUserAndOfferTheLoginDialog()
    {
        using (MainForm main = new MainForm())
        {
            main.Show();
            foreach (string code in new[] { "lifenote", "lifescheduling", "lifeweather", "lifereminder" })
            {
                Menu(main, 3);
                Assert.True(LoginOffered(() => Ui.Click(Tile(main, code))));
                Assert.Equal("主界面", main.GetTopControls());
            }
        }
    }

    [Fact]
    public void MyPanelKeepsAddedAndRemovedToolsAcrossARestart()
    {
        string user = NewUser();
        using (MainForm main = new MainForm())
        {
            main.Show();
            Menu(main, 2);
            // The tile's inner PictureBox adds the tool to the user's panel, or removes it when
            // shown in group 1. Logged out, it asks to log in.
            Assert.True(LoginOffered(() => Ui.Click(Tile(main, "pubbus").Controls.OfType<PictureBox>().Single())));

            main.LoginChanged(user);
            foreach (string code in new[] { "pubbus", "pubtrain" })
            {
                Menu(main, 2);
                Assert.Equal(new[] { "工具成功定制到我的面板!" }, Ui.Messages(() => Ui.Click(Tile(main, code).Controls.OfType<PictureBox>().Single())));
            }
            Assert.Equal(new[] { "pubbus", "pubtrain" }, Menu(main, 1));
            Ui.Messages(() => Ui.Click(Tile(main, "pubtrain").Controls.OfType<PictureBox>().Single()));
            Assert.Equal(new[] { "pubbus" }, Tiles(main));
        }
        // A new window must read the panel back from the stored state.
        using (MainForm main = new MainForm())
        {
            main.Show();
            main.LoginChanged(user);
            Assert.Equal(new[] { "pubbus" }, Tiles(main));
        }
    }

    /// <summary>Reads one line of an HTTP head.</summary>
    static string Line(Stream s)
    {
        StringBuilder line = new StringBuilder();
        // Reads one byte at a time so nothing past the head is taken from the stream. The TLS
        // handshake that follows on the same stream must stay unread.
        for (int c = s.ReadByte(); c >= 0 && c != '\n'; c = s.ReadByte())
            if (c != '\r')
                line.Append((char)c);
        return line.ToString();
    }

    [Fact]
    public void AGameTileDownloadsUnzipsAndStartsTheGameThenStartsItAtOnce()
    {
        byte[] body = ShellTests.GameZip("GoldMinerVegas/GMVegas.exe");
        // The desk names its download host; a proxy on this machine answers for it over TLS, with
        // a certificate for downloads.example that only this test trusts.
        X509Certificate2 cert = new X509Certificate2(File.ReadAllBytes(Path.Combine(ExeDir, "downloads.example.pfx")), "");
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        string asked = null;
        // A background thread, so a test that never connects cannot keep the process alive.
        new Thread(() =>
        {
            using (TcpClient c = server.AcceptTcpClient())
            {
                Stream s = c.GetStream();
                asked = Line(s);
                while (Line(s) != "") { }
                // The proxy confirms the CONNECT, then speaks TLS to the desk over the same
                // connection.
                byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                s.Write(ok, 0, ok.Length);
                SslStream tls = new SslStream(s);
                tls.AuthenticateAsServer(cert);
                asked += " " + Line(tls);
                while (Line(tls) != "") { }
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                tls.Write(head, 0, head.Length);
                tls.Write(body, 0, body.Length);
                tls.Close();
            }
        }) { IsBackground = true }.Start();
        IWebProxy proxy = WebRequest.DefaultWebProxy;
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
        // Only the test certificate is accepted. This callback and the proxy are process-wide, so
        // both are reset in finally.
        ServicePointManager.ServerCertificateValidationCallback = (o, c, chain, e) => new X509Certificate2(c).Thumbprint == cert.Thumbprint;
        string game = Path.Combine(Path.Combine(ExeDir, "Ent"), "GoldMinerVegas");
        string marker = Path.Combine(game, "started.txt");
        try
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                Menu(main, 5);
                Ui.Click(Tile(main, "entGoldMinerVegas"));
                string started = ShellTests.Started(marker);
                // The CONNECT line followed by the request line sent inside the tunnel.
                Assert.Equal("CONNECT downloads.example:443 HTTP/1.1 GET /UpdaeLoad/Ent/GoldMinerVegas.zip HTTP/1.1", asked);
                Assert.Equal(game, started);

                // With the marker deleted and the server stopped, the second click can only start
                // the game already unpacked, without downloading.
                File.Delete(marker);
                server.Stop();
                Ui.Click(Tile(main, "entGoldMinerVegas"));
                Assert.Equal(game, ShellTests.Started(marker));
            }
        }
        finally
        {
            WebRequest.DefaultWebProxy = proxy;
            ServicePointManager.ServerCertificateValidationCallback = null;
            server.Stop();
            // Removing Ent makes the next run download the game again.
            Directory.Delete(Path.Combine(ExeDir, "Ent"), true);
        }
    }
}
