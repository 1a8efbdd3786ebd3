/*
 * Idiom lookup window. The search button or Enter clears the result panel and checks that the
 * trimmed term has at least two characters. It then starts a thread whose only work is to queue
 * SelNewMethod back onto the UI thread. SelNewMethod queries GetAllServicecs.IdiomsAll and builds
 * one row per record. Each row's link keeps the whole split record in its Tag; clicking it calls
 * showWord, which renders HTML in the browser and hides the list. Revbutton switches back without
 * rebuilding. Load sizes the browser, hooks the mouse wheel and runs a first search.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using GaldaTec.Properties;

namespace GaldaTec
{
    /// <summary>
    /// 成语窗口
    /// </summary>
    public partial class IdiomsForm : Form
    {
        /// <summary>
        /// 初始化这个窗口
        /// </summary>
        public IdiomsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查找成语内容
        /// </summary>
        private void SelCYbutton_Click(object sender, EventArgs e)
        {
            // Resets the view to the list, so a new search started from the detail page shows its
            // results.
            ShowwebBrowser.Visible = false;//查询相关词语详细内容的浏览器
            panelData.Visible = true;//显示相关词语的列表的panel
            Revbutton.Visible = false;
            string Findstr = CYtextBox.Text.Trim();
            PublicClass.ClearControls(panelData, toolTipStr);
            // Terms shorter than two characters never reach the service; a hint label is shown
            // instead.
            if (Findstr.Length >= 2)
            {
                Label l = new Label();
                l.Text = "正在查询...";
                panelData.Controls.Add(l);
                //使用线程加载
                Thread newThread = new Thread(delegate()
                {
                    SelNewMethod();
                });
                newThread.IsBackground = true;
                newThread.Start();
            }
            else
            {
                Label l = new Label();
                l.Text = "成语内容至少2字";
                panelData.Controls.Add(l);
            }
            CYtextBox.Focus();// 获取对文本框中光标的定位
        }
        /// <summary>
        /// 委托1
        /// </summary>
        private delegate void myDelAuthor();

        /// <summary>
        /// 成语查询的线程
        /// </summary>
        private void SelNewMethod()
        {
            // The first call comes from the worker thread, so it only posts itself to the UI
            // thread. The query and control building then run on the UI thread.
            if (panelData.InvokeRequired)
                panelData.BeginInvoke(new myDelAuthor(SelNewMethod));
            else
            {
                // Reads the text box again rather than taking the value checked by
                // SelCYbutton_Click.
                string Findstr = CYtextBox.Text.Trim();
                string[] strTemp = GetAllServicecs.IdiomsAll(Findstr + "☆SelIdioms");//按照条件去查询
                PublicClass.ClearControls(panelData, toolTipStr);
                // A null result shows the "no idiom" label. An empty array adds nothing at all,
                // not even the header.
                if (strTemp != null)
                {
                    int allnum = strTemp.Length;
                    // Rows are stacked by hand. The header goes at y 0 and moves pointy from 5 to
                    // 25, so row i sits at 25 + 25*i (row 0 at 25, row 1 at 50).
                    int pointy = 5;
                    for (int i = 0; i < allnum; i++)
                    {
                        if (i == 0)
                        {
                            Panel pheade = new Panel();
                            pheade.Location = new Point(0, 0);
                            pheade.Width = 790;
                            pheade.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                            pheade.Height = 22;
                            pheade.BackColor = Color.Gainsboro;
                            Label l1 = new Label();
                            l1.Text = "成语";
                            l1.Height = 20;
                            l1.Width = 60;
                            l1.Location = new Point(10, 5);
                            pheade.Controls.Add(l1);
                            l1 = new Label();
                            l1.Text = "拼音";
                            l1.Height = 20;
                            l1.Width = 60;
                            l1.Location = new Point(75, 5);
                            pheade.Controls.Add(l1);
                            l1 = new Label();
                            l1.Text = "解释";
                            l1.Height = 20;
                            l1.Width = 60;
                            l1.Location = new Point(225, 5);
                            pheade.Controls.Add(l1);
                            panelData.Controls.Add(pheade);
                            pointy += 20;
                        }
                        // Each record is split on ☆. Fields 0 to 2 fill the idiom, pinyin and
                        // meaning columns, so a record needs at least three fields.
                        string[] odestr = strTemp[i].Split('☆');
                        Panel panelodelist = new Panel();
                        panelodelist.Location = new Point(0, pointy);
                        panelodelist.Width = 790;
                        panelodelist.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                        panelodelist.Height = 25;
                        // Odd rows get a grey background for striping.
                        if (i % 2 != 0) panelodelist.BackColor = Color.Gainsboro;

                        // Passes the whole field array as the tag. Its ToString is the type name,
                        // which is never empty, so AddLinkLabel stores the array itself in Tag for
                        // SelCY.
                        AddLinkLabel(panelodelist, 20, 60, 10, odestr, odestr[0], odestr[0], "SelCY");
                        // Type "1" gives these labels a tooltip with their full text, so text cut
                        // off by the fixed column width can still be read.
                        AddLable(panelodelist, 20, 150, 75, odestr[1], "1");
                        AddLable(panelodelist, 20, 560, 225, odestr[2], "1");
                        panelData.Controls.Add(panelodelist);
                        pointy += 25;
                    }
                }
                else
                {
                    Label l = new Label();
                    l.Text = "没有您要查询的成语";
                    panelData.Controls.Add(l);
                }
            }
        }
        /// <summary>
        /// 按回车键代替查找的功能
        /// </summary>
        private void CYtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelCYbutton_Click(sender, e);
        }
        /// <summary>
        /// 添加一个普通的Label标签
        /// </summary>
        public Panel AddLable(Panel pl, int hig, int wid, int x, string textstr, string type)
        {
            // Height is always 20 here, whatever hig is.
            Label lb = new Label();
            lb.Height = 20;
            if (wid != 0) lb.Width = wid;
            else lb.AutoSize = true;
            lb.BackColor = Color.Transparent;
            // Type "2" shows red text. Type "4" aligns middle-left and gets no tooltip, and an
            // empty type also gets no tooltip.
            if (type == "1") lb.Font = new Font("宋体", 9f, FontStyle.Regular);//字体
            else if (type == "2")
            {
                lb.Font = new Font("宋体", 9f, FontStyle.Regular);
                lb.ForeColor = Color.Red;
            }
            else if (type == "4")
            {
                lb.Font = new Font("宋体", 9f, FontStyle.Regular);
                lb.TextAlign = ContentAlignment.MiddleLeft;
            }
            if (type != "" && type != "4") toolTipStr.SetToolTip(lb, textstr);//添加鼠标移到就显示带有文本框的方法
            pl.Controls.Add(lb);
            // Brought to the front so the label is not hidden behind controls added earlier to the
            // same row panel.
            lb.BringToFront();//控制Z顺序
            lb.Text = textstr;
            lb.Location = new Point(x, 5);
            return pl;
        }
        /// <summary>
        /// 添加一个普通的LinkLabel标签
        /// </summary>
        public Panel AddLinkLabel(Panel pl, int hig, int wid, int x, object texttag, string textstr, string tolPit, string click)
        {
            LinkLabel lb = new LinkLabel();
            lb.Height = hig;
            // A width of 0 means the link sizes itself to its text.
            if (wid == 0) lb.AutoSize = true;
            else lb.Width = wid;
            // An object whose ToString is empty falls back to storing the display text in Tag.
            if (texttag.ToString().Length > 0) lb.Tag = texttag;
            else lb.Tag = textstr;
            lb.BackColor = Color.Transparent;
            lb.Font = new Font("宋体", 9f, FontStyle.Regular);
            lb.Text = textstr;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.LinkBehavior = LinkBehavior.NeverUnderline;

            if (click == "SelCY") lb.Click += new EventHandler(SelCY);//单击打开的news的处理事件
            // A non-empty tooltip also changes the alignment from centred to bottom-left.
            if (tolPit != "")
            {
                lb.TextAlign = ContentAlignment.BottomLeft;
                toolTipStr.SetToolTip(lb, tolPit);
            }
            lb.Location = new Point(x, 5);
            // The hover handlers switch the link colour between red and blue.
            lb.MouseMove += new MouseEventHandler(mouseMoveLink);
            lb.MouseLeave += new EventHandler(mouseLeaveLink);
            pl.Controls.Add(lb);
            return pl;
        }
        /// <summary>
        /// 离开文字变色
        /// </summary>
        private void mouseLeaveLink(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Blue;
        }
        /// <summary>
        /// 鼠标进入 文字变色
        /// </summary>
        private void mouseMoveLink(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Red;
        }
        /// <summary>
        ///  单击词语list的事件
        /// </summary>
        public void SelCY(object sender, EventArgs e)
        {
            // Tag holds the string[] stored by SelNewMethod. The detail view opens only for
            // records with exactly five fields: word, pinyin, meaning, source and example.
            string[] arrlist = (string[])((LinkLabel)sender).Tag;
            if (arrlist.Length == 5) showWord(arrlist[0], arrlist[1], arrlist[2], arrlist[3], arrlist[4]);
        }
        /// <summary>
        /// 展示单个的词语
        /// </summary>
        public void showWord(String word, String pinyin, String meaning, String source, String example)
        {
            ShowwebBrowser.Visible = true;//查询相关词语详细内容的浏览器
            panelData.Visible = false;//显示相关词语的列表的panel
            Revbutton.Visible = true;
            // With a null word, only the views are switched and the browser keeps its previous
            // page.
            if (word != null)
            {
                string txtstyle = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:22px;";
                word = "<div style='Color:#205AA7;padding-top:5px;text-align:center;font-size:13px'>" + word + "</div>";
                if (pinyin.Length > 0) word = word + "<div style='" + txtstyle + "text-align:center;'>拼音:【" + pinyin + "】</div>";
                else word = word + "</div>";

                // The meaning, source and example sections are each added only when their text is
                // non-empty. The text is placed into the HTML as it is.
                if (meaning.Length > 0) word = word + "<div style='padding-top:10px;'><div style='" + txtstyle + "border: 1px solid gray;'>【解释】<div style='padding-left:20px;'>" + meaning + "</div></div></div>";
                if (source.Length > 0) word = word + "<div style='padding-top:10px;'><div style='" + txtstyle + "border: 1px solid gray;'>【来至】<div style='padding-left:20px;'>" + source + "</div></div></div>";
                if (example.Length > 0) word = word + "<div style='padding-top:10px;'><div style='" + txtstyle + "border: 1px solid gray;'>【例子】<div style='padding-left:20px;'>" + example + "</div></div></div>";
                ShowwebBrowser.DocumentText = "<body style='background-color:WhiteSmoke'>" + word + "</body>";
            }
        }
        /// <summary>
        /// 鼠标滚动滚屏
        /// </summary>
        private void IdiomsForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // The panel's client rectangle is shifted by its location into form coordinates, the
            // same space as e.Location, because this handler is attached to the form.
            Rectangle r = panelData.ClientRectangle;
            // 将客户端坐标 转化为控件坐标
            r.Offset(panelData.Location);
            if (!r.Contains(e.Location))
                return;
            // The AutoScrollPosition getter returns negative offsets and the setter takes positive
            // ones, hence the negation. For example, a getter value of (0,-100) with Delta < 0
            // sets (0,150), i.e. 50 px down.
            if (e.Delta < 0)
                panelData.AutoScrollPosition =
                    new Point(-panelData.AutoScrollPosition.X,
                              -panelData.AutoScrollPosition.Y + 50);
            else
                panelData.AutoScrollPosition =
                    new Point(-panelData.AutoScrollPosition.X,
                              -panelData.AutoScrollPosition.Y - 50);
        }

        /// <summary>
        /// 加载窗口
        /// </summary>
        private void IdiomsForm_Load(object sender, EventArgs e)
        {
            // A throwaway instance supplies the designer's default size. Constructing it does not
            // raise its Load event, because it is never shown, so this does not recurse.
            IdiomsForm p = new IdiomsForm();
            ShowwebBrowser.Left = 0;
            ShowwebBrowser.Width = p.Width;
            // The browser leaves 35 px at the top for the search bar.
            ShowwebBrowser.Height = p.Height - 35;
            p.Dispose();
            this.MouseWheel += new MouseEventHandler(IdiomsForm_MouseWheel);
            // Pre-fills a term so the window opens with results already shown.
            CYtextBox.Text = "亡羊";
            //使用线程加载
            SelCYbutton_Click(null, null);
        }

        /// <summary>
        /// 查询反回事件
        /// </summary>
        private void Revbutton_Click(object sender, EventArgs e)
        {
            // Only visibility changes, so the earlier result list comes back as it was.
            ShowwebBrowser.Visible = false;//查询相关词语详细内容的浏览器
            panelData.Visible = true;//显示相关词语的列表的panel
            Revbutton.Visible = false;
        }
    }
}
