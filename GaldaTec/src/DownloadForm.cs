/*
 * Downloads an archive from a URL into a local file, unpacks it into the file's folder, may create
 * a shortcut, deletes the archive and starts a given executable, while a borderless window shows
 * progress. Showing the form fires Load, which starts a background thread running DownLoadOneFile.
 * That thread changes the labels and progress bar only through Invoke with small delegate targets,
 * and it ends by marshalling closeform back to the UI thread. The fstream field is shared by the
 * worker and the cancel button, which closes it and deletes the partial file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Threading;
using IWshRuntimeLibrary;
using System.Configuration;//多个应用程序配置(读写)

namespace GaldaTec
{
    /// <summary>
    /// 外部游戏的下载 文件加载窗口
    /// </summary>
    public partial class DownloadForm : Form
    {
       /// <summary>
       /// 设置文件名,连接URL,文件路径
       /// </summary>
       /// <param name="fileName">文件名</param>
       /// <param name="url">连接URL</param>
       /// <param name="filePath">文件路径</param>
        public DownloadForm(string fileName, string url, string filePath, string exePath)
        {
            // NotifyEnableM is called with 9 here, before any control exists. It is called with 10
            // when the download finishes, fails after the request is created, is cancelled, or the
            // form closes itself.
            MainForm.pMainWin.NotifyEnableM(9);
            InitializeComponent();
            this.fileName = fileName;
            this.url = url;
            this.filePath = filePath;
            this.exePath = exePath;
        }
        /// <summary>
        /// Display name of the package; DownLoadOneFile also switches on it to choose which
        /// shortcut to create.
        /// </summary>
        private string fileName;
        private string url;
        /// <summary>
        /// Full local path of the downloaded archive. It must contain a backslash, because its
        /// folder is taken with LastIndexOf('\\').
        /// </summary>
        private string filePath;
        private string exePath;


        /// <summary>
        /// 下载文件
        /// </summary>
       public void DownLoad()
        {
            try
            {
                // The transfer runs off the UI thread so the form keeps painting; IsBackground
                // lets the process exit without waiting for it.
                Thread newThread = new Thread(new ThreadStart(DownLoadOneFile));
                newThread.IsBackground = true;
                newThread.Start();
            }
            catch
            {
                // Only a failure to create or start the thread reaches here; errors inside the
                // download are reported by DownLoadOneFile itself.
                MainForm.pMainWin.NotifyEnableM(10);
                MessageBox.Show(fileName + "加载失败,请重试！");
            }
        }
        /// <summary>
        /// 委托1
        /// </summary>
        private delegate void closefor();

        /// <summary>
        /// Set by the worker thread and closed by both the worker and button1_Click, so it may
        /// still be null if cancel is pressed before the file is opened.
        /// </summary>
        private FileStream fstream;
        /// <summary>
        /// 下载包
        /// </summary>
        public void DownLoadOneFile()
        {
            try
            {
                // Invoke blocks this worker until the UI thread has run UpdateText; type 1 means
                // the text goes to labelTitle.
                labelTitle.Invoke(new setText(UpdateText), "首次加载速度较慢。  正在加载“" + fileName + "”，请稍等...", 1);

                // The folder is filePath cut at its last backslash, e.g. "D:\\app\\Ent\\x.zip"
                // gives "D:\\app\\Ent". A path with no backslash makes Substring throw, which the
                // outer catch reports.
                if (!Directory.Exists(filePath.Substring(0, filePath.LastIndexOf('\\'))))
                    Directory.CreateDirectory(filePath.Substring(0, filePath.LastIndexOf('\\')));
                // FileMode.Create truncates any earlier copy, so a retry starts from an empty
                // file.
                fstream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                //打开网络连接
                WebRequest myRequest = WebRequest.Create(url);
                try
                {
                    // From here on, failures are handled by the inner catch and finally, which
                    // also close the form. Earlier failures only show a message.
                    WebResponse myResponse = myRequest.GetResponse();
                    // The bar counts whole kilobytes. For a 10240-byte response the count is 10,
                    // and setProgressBar1_Maximum turns that into 12.
                    progressBar1.Invoke(new setProcess(setProgressBar1_Maximum), (int)(myResponse.ContentLength / 1024));
                    progressBar1.Invoke(new setProcess(setProgressBar1_value), 0);
                    byte[] buffer = new byte[1024];
                    int bytesRead = 0;
                    int span = 0;
                    bool isOK = false;
                    while (isOK == false)
                    {
                        // A read of 0 bytes marks the end of the response stream and ends the
                        // loop.
                        bytesRead = myResponse.GetResponseStream().Read(buffer, 0, buffer.Length);
                        if (bytesRead > 0)
                        {
                            fstream.Write(buffer, 0, bytesRead);
                            span += bytesRead;
                            // Adds the number of 1024-byte boundaries crossed by this chunk, so
                            // the added steps sum to span/1024. For example, span going from 1000
                            // to 2024 gives 1 - 0 = 1.
                            progressBar1.Invoke(new setProcess(addProgressBar1_value), span / 1024 - (span - bytesRead) / 1024);
                            // Type 2 ignores the text and recomputes the percentage label from the
                            // bar.
                            labelpro.Invoke(new setText(UpdateText), "", 2);
                        }
                        else
                            isOK = true;
                    }
                    // The file is flushed and closed before unpacking, so the extractor can read
                    // the complete archive.
                    myResponse.Close();
                    fstream.Flush();
                    fstream.Close();
                    labelTitle.Invoke(new setText(UpdateText), "正在初始化“" + fileName + "”，请稍等...", 1);
                    // Unpacks into the archive's own folder. A false result becomes an IOException
                    // so the inner catch shows the failure message.
                    if (!UnZipFile(filePath, filePath.Substring(0, filePath.LastIndexOf('\\'))))
                        throw new IOException(filePath);
                    MainForm.pMainWin.NotifyEnableM(10);
                    // Only these four names get a shortcut; any other name skips straight to
                    // deleting the archive.
                    switch (fileName)
                    {
                        case "植物大战僵尸":
                            Createshortcut("\\Ent\\PlantZombie\\PlantsZombies.exe.lnk", "\\Ent\\PlantZombie\\PlantsVsZombies.exe", "\\Ent\\PlantZombie"); ;
                            break;
                        case "大鱼吃小鱼":
                            Createshortcut("\\Ent\\FeedingTwo\\FeedingFrenzyTwo.exe.lnk", "\\Ent\\FeedingTwo\\FeedingFrenzyTwo.exe", "\\Ent\\FeedingTwo");
                            break;
                        case "仓鼠球":
                            Createshortcut("\\Ent\\Hamsterball\\ZhuZhuPets.exe.lnk", "\\Ent\\Hamsterball\\ZhuZhuPets.exe", "\\Ent\\Hamsterball");
                            break;
                        case "黄金矿工":
                            Createshortcut("\\Ent\\GoldMinerVegas\\GMVegas.exe.lnk", "\\Ent\\GoldMinerVegas\\GMVegas.exe", "\\Ent\\GoldMinerVegas");
                            break;
                    }
                    // The archive is deleted only after extraction, then exePath is launched from
                    // the unpacked files.
                    File.Delete(filePath);
                    Process.Start(exePath);//运行.exe
                }

                catch
                {
                    MainForm.pMainWin.NotifyEnableM(10);
                    MessageBox.Show(fileName + "加载失败,请重试！");
                }
                finally
                {
                    // Runs after both success and failure, so the stream is always closed and the
                    // window always closes at the end of the transfer.
                    MainForm.pMainWin.NotifyEnableM(10);
                    fstream.Close();
                    myRequest = null;
                    closeform();
                }
            }
            catch
            {
                // Reached when the folder, the file or the request cannot be created. The form
                // stays open in that case.
                MessageBox.Show(fileName + "加载失败,请重试！");
            }
        }
        private void closeform()
        {
            // Called from the worker; BeginInvoke queues this same method on the UI thread without
            // waiting, and there the else branch runs.
            if (this.InvokeRequired)
                this.BeginInvoke(new closefor(closeform));
            else
            {
                MainForm.pMainWin.NotifyEnableM(10);
                this.Close();//及时关闭只实行后台初始
            }
        }
        
        private delegate void setText(string log, int tp);
        private void UpdateText(string log, int tp)
        {
            // Example: with the bar at 6 of 12, labelpro shows 50%.
            if (tp == 1) labelTitle.Text = log;
            else if (tp == 2) labelpro.Text = (progressBar1.Value * 100 / progressBar1.Maximum) + "%";
        }
        private delegate void setProcess(int count);
        /// <summary>
        /// 设置最大值
        /// </summary>
        private void setProgressBar1_Maximum(int count)
        {
            // The maximum gets about 10% headroom plus one, e.g. 10 KB gives Convert.ToInt32(11.0)
            // + 1 = 12, so the bar stays at or under its maximum.
            progressBar1.Maximum = Convert.ToInt32(count * 1.1) + 1;

        }
        /// <summary>
        /// 设置当前值
        /// </summary>
        private void setProgressBar1_value(int count)
        {
            progressBar1.Value = count;
        }
        /// <summary>
        /// 累加当前值
        /// </summary>
        private void addProgressBar1_value(int count)
        {
            // Once the bar has reached its maximum, it is pinned there and the title switches to
            // the initializing message.
            if (progressBar1.Maximum > progressBar1.Value)
            {
                progressBar1.Value += count;
            }
            else
            {
                // This already runs on the UI thread, so these Invoke calls execute straight away.
                labelpro.Invoke(new setText(UpdateText), "", 2);
                progressBar1.Value = progressBar1.Maximum;
                labelTitle.Invoke(new setText(UpdateText), "正在初始化“" + fileName + "”，请稍等...", 1);
            }
        }

        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="zipFilePath">需解压的文件路径</param>
        /// <param name="unZipDir">解压到的路径,如果“”则为当前文件路径带文件名的目录</param>
        public bool UnZipFile(string zipFilePath, string unZipDir)
        {
            //如果解压到文件路径不存在则为当前文件路径
            if (unZipDir.Length == 0)
                unZipDir = zipFilePath.Replace(Path.GetFileName(zipFilePath), Path.GetFileNameWithoutExtension(zipFilePath));
            //以“\”为文件路径的结尾
            if (!unZipDir.EndsWith("\\"))
                unZipDir += "\\";
            //如果路径不是以目录存在则创建目录
            if (!System.IO.Directory.Exists(unZipDir))
                Directory.CreateDirectory(unZipDir);
            // Any exception from UnZipFloClass is turned into a false result rather than passed
            // on.
            try
            {
                UnZipFloClass unZipClass = new UnZipFloClass();//把需解压的文件及解压到的文件路径放到类中解压
                unZipClass.unZipFile(zipFilePath, unZipDir);
            }
            catch
            {// 解压文件失败
                return false;
            }
            // 解压文件成功
            return true;
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // After closing, the partial archive is flushed, closed and deleted. Errors such as a
            // still-null stream are swallowed.
            Close();
            try
            {
                MainForm.pMainWin.NotifyEnableM(10);
                fstream.Flush();
                fstream.Close();
                File.Delete(filePath);
            }
            catch { }
        }

        /// <summary>
        /// Showing the form is what starts the download; constructing it alone does not.
        /// </summary>
        private void DownloadForm_Load(object sender, EventArgs e)
        {
            DownLoad();
        }

        private void Createshortcut(string title, string targetpathstr, string workDire)
        {
            // All three paths are appended to the folder that holds the running executable, so
            // callers pass them starting with a backslash.
            string dictime = Directory.GetParent(Application.ExecutablePath).ToString();
            WshShell shell = new WshShellClass();
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(dictime + title);
            shortcut.TargetPath = dictime + targetpathstr;
            shortcut.WorkingDirectory = dictime + workDire;
            // In WSH, window style 1 opens the target in a normal window.
            shortcut.WindowStyle = 1;
            shortcut.Description = "CyviVio";
            shortcut.Save();
        }
    }
}
