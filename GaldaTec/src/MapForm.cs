/*
 * Shows a map page in an embedded browser and passes an address to it by writing into the page
 * element "hiddenText". On load the form navigates to Map.db in the startup folder. The first
 * DocumentCompleted shows a waiting message, and the second starts a background thread that fills
 * in an address from GetAllServicecs.GetSelIpAddress and then hides the message. The search button
 * and the Enter key pass typed text of two or more characters to setRich.
 */
using System;
using System.Windows.Forms;

namespace GaldaTec {
    public partial class MapForm : Form {
       private delegate void myDelegate(string str);
       private delegate void myDel();

        /// <summary>
        /// Counts DocumentCompleted events; only the values 0 and 1 trigger work, and later
        /// completions just increment it.
        /// </summary>
        int loadCount = 0;
        public MapForm() {
            InitializeComponent();
        }
        private void MapForm_Load(object sender, EventArgs e) {
            // A temporary MapForm is built only to read its default bounds for sizing the browser,
            // then disposed.
            MapForm form = new MapForm();
            MapwebBrowser.Top = 30;
            MapwebBrowser.Left = form.Left + 1;
            MapwebBrowser.Width = form.Width - 2;
            MapwebBrowser.Height = form.Height;
            form.Dispose();
            MapwebBrowser.Navigate(Application.StartupPath + "/Map.db");
        }
        private void MapwebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            if (loadCount == 0) {
                lbmessage.Text = "系统正在检测您的所在地\n请稍后...";
                MapwebBrowser.Document.BackColor = System.Drawing.Color.WhiteSmoke;
                lbmessage.Visible = true;
            } else if(loadCount==1){
                // Blocks the UI thread for 400 ms before the worker thread starts.
                System.Threading.Thread.Sleep(400);
                System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(go));
                thread.IsBackground = true;
                thread.Start();
            }
            loadCount++;
        }
        public void go() {
            // On the worker thread both calls re-post through BeginInvoke, so the address fill
            // runs on the UI thread before the message is hidden.
            setRich("");
            lmess();
        }
        private void lmess() {
            if (lbmessage.InvokeRequired) {
                lbmessage.BeginInvoke(new myDel(lmess));
            } else {
                lbmessage.Visible = false;
            }
        }
        /// <summary>
        /// 需要加载的地址 (外部调用)
        /// </summary>
        /// <param name="address"></param>
        public void setRich(string address) {
            // Calls from another thread are queued onto the browser's thread with the same
            // address.
            if (MapwebBrowser.InvokeRequired) {
                MapwebBrowser.BeginInvoke(new myDelegate(setRich), address);
            } else {
                MapwebBrowser.Document.BackColor = System.Drawing.Color.WhiteSmoke;
                HtmlDocument hd = MapwebBrowser.Document;
                HtmlElement es = hd.All["hiddenText"];
                if (es != null) {
                    // An empty address is replaced by the second part of a lookup result with
                    // exactly two comma-separated parts, e.g. "a,b" gives "b"; otherwise the empty
                    // value is written.
                    if (address.Length < 1) {
                        string s = GetAllServicecs.GetSelIpAddress("");
                        string[] parts = s.Split(new char[] { ',' });
                        if (parts.Length == 2) {
                            address = parts[1];
                            textBoxAddress.Text = address;
                        }
                    }
                    es.SetAttribute("value", address);
                }
            }
        }
        /// <summary>
        /// 搜索地址
        /// </summary>
        /// <param name="address"></param>
        private void AddPlace(string address) {
            HtmlDocument hd = MapwebBrowser.Document;
            HtmlElement es = hd.All["hiddenText"];
            if (es != null) {
                // Same as setRich's lookup, but it also treats one-character text as empty and
                // does not marshal to the UI thread.
                if (address.Length < 2) {
                    string s = GetAllServicecs.GetSelIpAddress("");
                    string[] parts = s.Split(new char[] { ',' });
                    if (parts.Length == 2) {
                        address = parts[1];
                        textBoxAddress.Text = address;
                    }
                }
                es.SetAttribute("value", address);
            }
        }
        /// <summary>
        /// 搜索（搜索框）
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            string s= textBoxAddress.Text;
            // Empty or one-character text is ignored, so setRich's lookup is never triggered from
            // the search box.
            if (s.Length > 1) {
                setRich(s);
            }
        }

        private void textBoxAddress_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                string s = textBoxAddress.Text;
                if (s.Length > 1) {
                    setRich(s);
                }
            }
        }
    }
}
