/*
 * Shows a table of historical dynasties inside a scrolling panel. On load the form posts a waiting
 * message and starts a background thread on SelNewMethod. That method at once marshals itself back
 * onto the UI thread, so the service query and all label building run there. The returned records
 * are laid out as a shaded header row plus one row of four labels per record, each placed through
 * AddLable. A mouse-wheel handler registered on load scrolls the panel in 50-pixel steps.
 */
namespace GaldaTec {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Threading;

    public partial class DynastyTableForm : Form {

        public DynastyTableForm() {
            InitializeComponent();
        }

        //文字
         public int AddLable(int hig, int wid, int x, int y, string textstr, string type, bool bo) {
            // Adds a label to panelData at (x, y) and returns its right edge, x plus the label
            // width. A zero wid switches to AutoSize, and bo picks a gray or a transparent
            // background. Type "1" is regular 9pt, "2" is red 9pt and "4" is 10pt; any other type
            // keeps the default font.
            Label lb = new Label();
            lb.TextAlign = ContentAlignment.MiddleLeft;
            lb.Height = 20;
            if (wid != 0) {
                lb.Width = wid;
            } else {
                lb.AutoSize = true;
            }
            if (bo) {
                lb.BackColor = Color.FromArgb(215, 215, 215);
            } else {
                lb.BackColor = Color.Transparent;
            }


            if (type == "1") {
                lb.Font = new Font("宋体", 9, FontStyle.Regular);
            } else if (type == "2") {
                lb.Font = new Font("宋体", 9, FontStyle.Regular);
                lb.ForeColor = Color.Red;
            } else if (type == "4") {
                lb.Font = new Font("宋体", 10, FontStyle.Regular);
                lb.TextAlign = ContentAlignment.MiddleLeft;
            }
            this.panelData.Controls.Add(lb);
            lb.Text = textstr;
            lb.Location = new Point(x, y);
            return x + lb.Width;
         }
        
        //加载
        private void DynastyTableForm_Load(object sender, EventArgs e) {
            panelData.Focus();
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DynastyTableForm_MouseWheel);

             // This message stays until SelNewMethod clears the panel after its query returns.
             AddLable(20, 0, 5, 5, "正在加载数据,请稍等...", "", false);

             // The thread is marked background so it does not keep the process alive. Its only
             // work is the BeginInvoke at the top of SelNewMethod.
             Thread th = new Thread(new ThreadStart(SelNewMethod));
             th.IsBackground = true;
             th.Start();
        }

        //委托
        private delegate void myDelAuthor();
        //查询服务
        public void SelNewMethod() {

            // When called from the worker thread, this branch queues the same method on the UI
            // thread and returns. That second call takes the else branch.
            if (panelData.InvokeRequired) {
                panelData.BeginInvoke(new myDelAuthor(SelNewMethod));
            } else {

                PublicClass.TimeDelay(100);

                string[] Allstr = GetAllServicecs.HistoryInfoAll("SelAll");
                // Clearing comes after the query, so the waiting label stays visible while the
                // query runs. A null result replaces it with the red not-found message.
                PublicClass.ClearControls(panelData, null);
                if (Allstr != null) {
                    int a = Allstr.Length;
                    int y = 5;
                    for (int i = 0; i < a; i++) {
                        // The header is drawn once, before the first record, and pushes y to 25.
                        // Record i therefore lands at y = 25 + 20*i; for example, the third record
                        // (i = 2) is at 65.
                        if (i == 0) {
                            AddLable(20, 150, 5, y, "朝代", "4", true);
                            AddLable(20, 200, 155, y, "时间", "4", true);
                            AddLable(20, 200, 355, y, "开国皇帝", "4", true);
                            AddLable(20, 200, 555, y, "都城", "4", true);
                            y += 20;
                        }
                        // Each record must split on ☆ into at least four fields, one for each
                        // header column in order.
                        string[] strS = Allstr[i].Split('☆');

                        //背景色
                        bool bo = false;
                        // Odd rows get the gray background, so rows alternate in shade.
                        if (i % 2 != 0) bo = true;

                        AddLable(20, 150, 5, y, strS[0], "1", bo);
                        AddLable(20, 200, 155, y, strS[1], "1", bo);
                        AddLable(20, 200, 355, y, strS[2], "1", bo);
                        AddLable(20, 200, 555, y, strS[3], "1", bo);
                        y += 20;
                    }
                } else {
                    AddLable(20, 0, 5, 5, "没有您要查询的信息", "2", false);
                }
            }
        }
        //鼠标
        private void DynastyTableForm_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) {
            // The panel's client rectangle is shifted by the panel's location into form
            // coordinates, so it can be compared with the wheel position.
            Rectangle rect = panelData.ClientRectangle;
            rect.Offset(panelData.Location);
            if (!rect.Contains(e.Location)) {
            } else {
                if (e.Delta < 0) {
                    //向下滚动
                    Point point = new System.Drawing.Point();
                    // AutoScrollPosition reads back negative but is set with positive values, so
                    // the current offset is negated before stepping. Scrolled 100 down, it reads
                    // -100 and the new target is 150.
                    point.X = -panelData.AutoScrollPosition.X;
                    point.Y = -panelData.AutoScrollPosition.Y + 50;
                    panelData.AutoScrollPosition = point;
                } else {
                    //向上滚动
                    Point point = new System.Drawing.Point();
                    point.X = -panelData.AutoScrollPosition.X;
                    point.Y = -panelData.AutoScrollPosition.Y - 50;
                    panelData.AutoScrollPosition = point;
                }
            }
        }

    }
}
