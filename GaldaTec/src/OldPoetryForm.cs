/*
 * Searches a remote collection of classical poems by title, author or content text and shows the
 * matches as a paged table, with a detail view rendered as HTML in an embedded browser. Each
 * search button, or Enter in its text box, checks the input, shows a status label and starts a
 * background thread. That thread immediately re-posts the work to the UI thread through
 * BeginInvoke, so the call to GetAllServicecs.OldPoetryAll runs there, and SelAuthorMethod lays
 * out the ☆-separated records it returns. Type codes 1, 2 and 3 (title, author, content) are
 * stored in the page-link tags so Pages can repeat the matching query for another page. Clicking a
 * title fetches that one record and swaps the table panel for the browser until the back button
 * swaps them again.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Net;

namespace GaldaTec
{
    public partial class OldPoetryForm : Form
    {
        /// <summary>
        /// Matches SelAuthorMethod's signature so that method can re-post itself to the UI thread,
        /// with its arguments boxed in an object array.
        /// </summary>
        private delegate void myDel(string[] str, int type, int pagenum);
        private delegate void myDelArtist();
        /// <summary>
        /// Parameterless callback that selAuthorT, selArticleT and selArtistT each use to re-post
        /// themselves through BeginInvoke.
        /// </summary>
        private delegate void myDelAuthor();

        #region 窗体设置========
        public OldPoetryForm()
        {
            // 窗体设置
            InitializeComponent();
            // Reads the current background from MainForm.pMainWin, so that window must already
            // exist when this form is constructed.
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
            // Default author, so the search fired from OldPoetryForm_Load passes the author length
            // check and shows results at once.
            pAothortextBox.Text = "李白";
        }

        private void OldPoetryForm_Load(object sender, EventArgs e)
        {
            // A throwaway instance supplies the designer size (790×490, no border), so the browser
            // gets Width 790 − 132 = 658 and Height 490 whatever this instance's current size is.
            // Building it also reruns the constructor, including the skin call.
            OldPoetryForm uu = new OldPoetryForm();
            webBrowserShow.Left = 132;
            webBrowserShow.Width = uu.Width - 132;
            webBrowserShow.Height = uu.Height;
            uu.Dispose();
            // The wheel is handled at form level and forwarded to panelData only while the pointer
            // is over it.
            MouseWheel += new MouseEventHandler(OldPoetryForm_MouseWheel);
            // 窗口句柄已建立，查询线程才能把结果交回界面线程
            SelAuthorbutton_Click(null, null);
        }

        /// <summary>
        ///查询鼠标回车按钮
        /// </summary>
        private void pNametextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button next to the box.
            if (e.KeyCode == Keys.Return)
            {
                SelNamebutton_Click(sender, e);
            }
        }

        /// <summary>
        ///查询鼠标回车按钮
        /// </summary>
        private void pAothortextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelAuthorbutton_Click(sender, e);
            }
        }


        /// <summary>
        ///查询鼠标回车按钮
        /// </summary>
        private void pStrtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelStrbutton_Click(sender, e);
            }
        }

        /// <summary>
        ///返回诗词列表信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonrev_Click(object sender, EventArgs e)
        {
            // Leaves the detail view. The result table was only hidden, so its rows and page links
            // are still there.
            webBrowserShow.Visible = false;
            panelData.Visible = true;
            buttonrev.Visible = false;
        }

        private void SelNamebutton_Click(object sender, EventArgs e)
        {
            // Each search first returns to the table view and empties it, so old rows or a detail
            // page never stay visible under the new status label.
            webBrowserShow.Visible = false;
            panelData.Visible = true;
            buttonrev.Visible = false;
            PublicClass.ClearControls(panelData, toolTipStr);
            string curid = pNametextBox.Text.Trim();
            // A title search needs at least one non-blank character; the box's MaxLength of 10
            // sets the upper limit.
            if (curid.Length > 0)
            {
                // ☆ separates fields in the request string (text☆page☆selArtist) and in the
                // returned records, so input containing it is rejected instead of sent.
                if (curid.IndexOf('☆') == -1)
                {
                    // Title-search messages sit at y = 2. Author and content searches use y = 60
                    // and y = 120, so each kind of message appears at its own height in panelData.
                    AddLable(20, 100, 5, 2, "正在查询...", "1", false);
                    // The thread only calls selArtist, which re-posts to the UI thread, so the
                    // query itself runs there after this handler returns.
                    Thread p = new Thread(new ThreadStart(selArtist));
                    p.IsBackground = true;
                    p.Start();
                }
                else
                {
                    AddLable(20, 170, 5, 2, "您输入信息包含特殊字符", "2", false);
                }
            }
            else
            {
                AddLable(20, 150, 5, 2, "请输入您要查询的名称", "2", false);
            }
            pNametextBox.Focus();
        }

        private void SelAuthorbutton_Click(object sender, EventArgs e)
        {
            webBrowserShow.Visible = false;
            panelData.Visible = true;
            buttonrev.Visible = false;
            PublicClass.ClearControls(panelData, toolTipStr);
            string curid = pAothortextBox.Text.Trim();
            // An author search needs at least two characters after trimming, so a one-character
            // name is refused.
            if (curid.Length > 1)
            {
                if (curid.IndexOf('☆') == -1)
                {
                    AddLable(20, 100, 5, 60, "正在查询...", "1", false);
                    // Blocks the UI thread for half a second before the query thread starts.
                    Thread.Sleep(500);
                    Thread p = new Thread(new ThreadStart(selAuthor));
                    p.IsBackground = true;
                    p.Start();
                }
                else
                {
                    AddLable(20, 170, 5, 60, "您输入信息包含特殊字符", "2", false);
                }
            }
            else
            {
                AddLable(20, 150, 5, 60, "请输入您要查询的作者", "2", false);
            }
            pAothortextBox.Focus();
        }

        private void SelStrbutton_Click(object sender, EventArgs e)
        {
            webBrowserShow.Visible = false;
            panelData.Visible = true;
            buttonrev.Visible = false;
            PublicClass.ClearControls(panelData, toolTipStr);
            string curid = pStrtextBox.Text.Trim();
            // A content search accepts 4 to 7 characters after trimming. For example, a
            // five-character line passes, while a three-character one shows the red hint.
            if (curid.Length >= 4 && curid.Length <= 7)
            {
                if (curid.IndexOf('☆') == -1)
                {
                    AddLable(20, 100, 5, 120, "正在查询...", "1", false);
                    Thread p = new Thread(new ThreadStart(selArticle));
                    p.IsBackground = true;
                    p.Start();
                }
                else
                {
                    AddLable(20, 180, 5, 120, "您输入信息包含特殊字符", "2", false);
                }
            }
            else
            {
                AddLable(20, 140, 5, 120, "请输入4-7个字符", "2", false);
            }
            pStrtextBox.Focus();
        }
        #endregion


        #region 查询诗词事件，回车=============================
        /// <summary>
        /// 查作者
        /// </summary>
        public void selAuthor()
        {
            // Thread entry point. It only calls selAuthorT, which handles the move to the UI
            // thread.
            this.selAuthorT();
        }

        /// <summary>
        ///查作者
        /// </summary>
        public void selAuthorT()
        {
            // On the worker thread InvokeRequired is true, so the method posts itself to the UI
            // thread and returns, and the worker thread then ends. The second call, on the UI
            // thread, takes the else branch and runs the first author page (type 2, page 1).
            if (pAothortextBox.InvokeRequired)
            {
                //C#与VB.NET不同，不能跨线程访问界面元素如果这样的话会出现线程异常
                //解决的办法是使用下面的委托进行访问
                this.pAothortextBox.BeginInvoke(new myDelAuthor(this.selAuthorT));
                return;
            }
            else
            {
                NewMethodAuthor(2, 1);
            }
        }

        // 查作者
        private void NewMethodAuthor(int type, int pagenum)
        {
            // The query text is read from the box at call time, and Pages calls this method too.
            // So if the box is edited and a page link is then clicked, the new text is queried.
            string ccsId = pAothortextBox.Text.Trim();
            // Requests have the form text☆page☆operation; for example, 李白☆1☆selauthor asks for the
            // first author page. The result holds one string per record.
            string[] ccstr = GetAllServicecs.OldPoetryAll(ccsId + "☆" + pagenum + "☆selauthor");
            // Removes the "querying" status label before either the table or the no-result message
            // is drawn.
            PublicClass.ClearControls(panelData, toolTipStr);
            // A null result and an empty result are handled the same way: both show the same red
            // message at the author row height.
            if (ccstr != null)
            {
                if (ccstr.Length > 0)
                {
                    SelAuthorMethod(ccstr, type, pagenum);
                }
                else
                {
                    AddLable(20, 100, 5, 60, "没有您要查询的信息", "2", false);
                }
            }
            else
            {
                AddLable(20, 100, 5, 60, "没有您要查询的信息", "2", false);
            }
        }
        
        /// <summary>
        /// 查文章
        /// </summary>
        public void selArticle()
        {
            this.selArticleT();
        }

        /// <summary>
        ///查文章
        /// </summary>
        public void selArticleT()
        {
            if (pStrtextBox.InvokeRequired)
            {
                //C#与VB.NET不同，不能跨线程访问界面元素如果这样的话会出现线程异常
                //解决的办法是使用下面的委托进行访问
                this.pStrtextBox.BeginInvoke(new myDelAuthor(this.selArticleT));
                return;
            }
            else
            {
                // Type 3 marks content searches and is copied into the page-link tags.
                NewMethodArticleT(3, 1);
            }
        }

        // 查文章
        private void NewMethodArticleT(int type, int pagenum)
        {
            string ccsId = pStrtextBox.Text.Trim();
            // For example, page 2 of a content search sends text☆2☆selArticle.
            string[] ccstr = GetAllServicecs.OldPoetryAll(ccsId + "☆" + pagenum + "☆selArticle");
            PublicClass.ClearControls(panelData, toolTipStr);
            if (ccstr != null)
            {
                if (ccstr.Length > 0)
                {
                    SelAuthorMethod(ccstr, type, pagenum);
                }
                else
                {
                    AddLable(20, 100, 5, 120, "没有找到您查的信息", "2", false);
                }
            }
            else
            {
                AddLable(20, 100, 5, 120, "没有找到您查的信息", "2", false);
            }
        }

        /// <summary>
        /// 查诗词名
        /// </summary>
        public void selArtist()
        {
            this.selArtistT();
        }

        /// <summary>
        ///查诗词名
        /// </summary>
        public void selArtistT()
        {
            if (pNametextBox.InvokeRequired)
            {
                //C#与VB.NET不同，不能跨线程访问界面元素如果这样的话会出现线程异常
                //解决的办法是使用下面的委托进行访问
                this.pNametextBox.BeginInvoke(new myDelAuthor(this.selArtistT));
                return;
            }
            else
            {
                // Type 1 marks title searches and is copied into the page-link tags.
                NewMethodArtistT(1, 1);
            }
        }

        // 查查诗词名
        private void NewMethodArtistT(int type, int pagenum)
        {
            string ccsId = pNametextBox.Text.Trim();
            string[] ccstr = GetAllServicecs.OldPoetryAll(ccsId + "☆" + pagenum + "☆selArtist");
            PublicClass.ClearControls(panelData, toolTipStr);
            if (ccstr != null)
            {
                if (ccstr.Length > 0)
                {
                    SelAuthorMethod(ccstr, type, pagenum);
                }
                else
                {
                    AddLable(20, 100, 5, 5, "没有您查询的信息", "2", false);
                }
            }
            else
            {
                AddLable(20, 100, 5, 5, "没有您查询的信息", "2", false);
            }
        }
        #endregion

        /// <summary>
        /// 显示诗歌列表
        /// </summary>
        /// <param name="str"></param>
        /// <param name="type"></param>
        /// <param name="pagenum"></param>
        private void SelAuthorMethod(string[] str, int type, int pagenum)
        {
            // The InvokeRequired branch only applies if this method is called off the UI thread.
            // In that case it posts itself again with the same arguments.
            if (panelData.InvokeRequired)
            {
                panelData.BeginInvoke(new myDel(SelAuthorMethod), new object[] { str, type, pagenum });
                return;
            }
            else
            {
                // Clears again so this table replaces whatever panelData holds, including any
                // status label.
                PublicClass.ClearControls(panelData, toolTipStr);
                //绘制表头
                int yy = 5;
                // Header columns: title is 200 px wide at x = 5; author, era, genre and category
                // are 100 px each at x = 205, 305, 405 and 505. All are bold on a grey background.
                AddLable(20, 200, 5, yy, "诗词名", "10", true);
                AddLable(20, 100, 5 + 200, yy, "作者", "10", true);
                AddLable(20, 100, 5 + 100 + 200, yy, "年代", "10", true);
                AddLable(20, 100, 5 + 200 + 200, yy, "体裁", "10", true);
                AddLable(20, 100, 5 + 300 + 200, yy, "类别", "10", true);
                yy += 20;
                //处理诗词记录
                int allcounts = 0;
                for (int i = 0; i < str.Length; i++)
                {
                    // Each record must split into at least seven ☆ fields: 0 record id, 1 title, 2
                    // author, 3 era, 4 genre, 5 total match count, 6 category. A record with fewer
                    // fields throws IndexOutOfRangeException.
                    string[] tt = str[i].Split('☆');
                    if (i == 0)
                    {
                        // The total is read from the first record only and drives paging. A
                        // non-numeric value makes int.Parse throw.
                        allcounts = int.Parse(tt[5]);
                    }
                    bool tbg = true;
                    // Even rows (i = 0, 2, …) are transparent and odd rows are grey, which gives
                    // stripes below the grey header.
                    if ((i % 2) == 0)
                    {
                        tbg = false;
                    }
                    // The title becomes a link whose Tag is the record id, which OnePostry uses to
                    // fetch the detail. The title also serves as the link's tooltip.
                    AddLinkLabel(20, 200, 5, yy, tt[0], tt[1], tt[1], tbg, "OnePostry");
                    AddLable(20, 100, 5 + 200, yy, tt[2], "1", tbg);
                    AddLable(20, 100, 5 + 100 + 200, yy, tt[3], "1", tbg);
                    AddLable(20, 100, 5 + 200 + 200, yy, tt[4], "1", tbg);
                    AddLable(20, 100, 5 + 300 + 200, yy, tt[6], "1", tbg);
                    // Rows are 20 px apart starting at y = 25, so the page links land just below
                    // the last row.
                    yy += 20;
                }

                // 分页
                if (allcounts > 25)
                {
                    // Each page holds 25 records, and the page count is rounded up. For example,
                    // 60 matches gives 60 / 25 = 2 with remainder 10, so 3 pages. With 25 matches
                    // or fewer, no page links appear.
                    int pagenums = allcounts / 25;
                    int sint = allcounts % 25;
                    if (sint > 0)
                        pagenums++;
                    // Page links start at x = 200. Each AddLinkLabel call returns x plus the 50 px
                    // link width, so the links sit side by side.
                    int xx = 200;
                    //首页
                    if (pagenum != 1 && pagenums > 1)
                    {
                        // First and previous appear on every page except page 1. For example, on
                        // page 3 of an author search their tags are 2|1 and 2|2.
                        xx = AddLinkLabel(20, 50, xx, yy, type + "|1", "首页", "首页", false, "Pages");
                        xx = AddLinkLabel(20, 50, xx, yy, type + "|" + (pagenum - 1), "上页", "上页", false, "Pages");
                    }
                    if (pagenums != pagenum)
                    {
                        // Next and last appear on every page except the last. For example, on page
                        // 1 of 3 their tags are type|2 and type|3.
                        xx = AddLinkLabel(20, 50, xx, yy, type + "|" + (pagenum + 1), "下页", "下页", false, "Pages");
                        xx = AddLinkLabel(20, 50, xx, yy, type + "|" + pagenums, "尾页", "尾页", false, "Pages");
                    }
                }
            }
        }

        /// <summary>
        /// 添加标签
        /// </summary>
        /// <param name="hig"></param>
        /// <param name="wid"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="textstr"></param>
        /// <returns></returns>
        public int AddLable(int hig, int wid, int x, int y, string textstr, string type, bool bo)
        {
            // The hig argument is not used: every label is 20 px high, and that height is what the
            // method adds to y for its return value.
            Label lb = new Label();
            lb.Height = 20;
            if (wid != 0)
            {
                lb.Width = wid;
            }
            else
            {
                lb.AutoSize = true;
            }
            if (bo)
                lb.BackColor = Color.FromArgb(215, 215, 215);
            else
                lb.BackColor = Color.Transparent;
            // Type codes: 10 gives bold header text, 1 regular cell text, 2 red message text. The
            // chain below, on 3 and 4, decides layout and whether the label is placed at all.
            if (type == "10")
            {
                lb.Font = new Font("宋体", 9.0f, FontStyle.Bold);
            }
            else if (type == "1")
            {
                lb.Font = new Font("宋体", 9.0f, FontStyle.Regular);
            }
            else if (type == "2")
            {
                lb.Font = new Font("宋体", 9.0f, FontStyle.Regular);
                lb.ForeColor = Color.Red;
            }
            // Only labels whose type is neither 3 nor 4 are centred, get their text as a tooltip
            // and are added to panelData. Labels of type 3 or 4 are set up but not attached to any
            // container.
            if (type == "3")
            {
                lb.Font = new Font("宋体", 9.0f, FontStyle.Regular);
                lb.TextAlign = ContentAlignment.TopLeft;
                lb.Width = 500;
            }
            else if (type == "4")
            {
                //不添加
                lb.AutoSize = true;
                lb.Width = wid;
                lb.AutoSize = false;
            }
            else
            {
                lb.TextAlign = ContentAlignment.MiddleCenter;
                toolTipStr.SetToolTip(lb, textstr);
                panelData.Controls.Add(lb);
            }
            // BringToFront keeps the label above any control added earlier in the same spot.
            lb.Text = textstr;
            lb.Location = new Point(x, y);//设置标签控件的位置
            lb.BringToFront();//将控件置前显示
            // Returns the y just below this label (y + 20) for callers that stack rows.
            return y + lb.Height;
        }

        /// <summary>
        /// 添加超链接
        /// </summary>
        public int AddLinkLabel(int hig, int wid, int x, int y, string texttag, string textstr, string tolPit, bool bo, string click)
        {
            LinkLabel lb = new LinkLabel();
            lb.Height = hig;
            if (wid == 0) lb.AutoSize = true; else lb.Width = wid;
            // Tag holds the data the click handler needs: a record id for titles, or type|page for
            // paging. An empty texttag falls back to the visible text.
            if (texttag.Length > 0)
                lb.Tag = texttag;
            else
                lb.Tag = textstr;
            if (bo)
                lb.BackColor = Color.FromArgb(215, 215, 215);
            else
                lb.BackColor = Color.Transparent;
            lb.Font = new Font("宋体", 9.0f, FontStyle.Regular);
            lb.Text = textstr;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.LinkBehavior = LinkBehavior.NeverUnderline;
            // 绑定事件
            lb.Location = new Point(x, y);//设置标签控件的位置
            // Only OnePostry and Pages attach a click handler. Any other value gives a link that
            // reacts only to hover colouring.
            if (click == "OnePostry")
            {
                lb.Click += new EventHandler(OnePostry);
            }
            else if (click == "Pages")
            {
                lb.Click += new EventHandler(Pages);
            }
            lb.MouseMove += new MouseEventHandler(mouseMoveLink);
            lb.MouseLeave += new EventHandler(mouseLeaveLink);
            // A click value of 4 builds the link but adds it to no panel and gives it no tooltip.
            if (click != "4")
            {
                panelData.Controls.Add(lb);
                toolTipStr.SetToolTip(lb, tolPit);
            }
            // Returns the link's right edge (x + width) so the next link can start there.
            return x + lb.Width;
        }

        #region 按钮
        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Pages(object sender, EventArgs e)
        {
            // The tag is expected as type|page; for example, 3|2 means page 2 of a content search.
            // Tags of any other shape are ignored.
            string tag = ((LinkLabel)sender).Tag.ToString();
            string[] tagarr = tag.Split('|');
            if (tagarr.Length == 2)
            {
                // Parse errors are swallowed, and so is any exception thrown while the query
                // reruns or the table is drawn. panelData is then left as far as it got.
                try
                {
                    int tagintype = int.Parse(tagarr[0]);
                    int tagintpagenum = int.Parse(tagarr[1]);
                    // Dispatches on the type code written by the search that drew the table: 1
                    // title, 2 author, 3 content. Any other code does nothing.
                    if (tagintype == 1)
                    {
                        NewMethodArtistT(tagintype, tagintpagenum);
                    }
                    else if (tagintype == 2)
                    {
                        NewMethodAuthor(tagintype, tagintpagenum);
                    }
                    else if (tagintype == 3)
                    {
                        NewMethodArticleT(tagintype, tagintpagenum);
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// 单个诗歌详细介绍
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnePostry(object sender, EventArgs e)
        {
            // The view switches to the browser before the request. If the request does not return
            // exactly one record, the browser stays visible with its previous page, and the back
            // button is the way out.
            webBrowserShow.Visible = true;
            panelData.Visible = false;
            buttonrev.Visible = true;
            string curwebsiteid = ((LinkLabel)sender).Tag.ToString();
            string[] postrystr = GetAllServicecs.OldPoetryAll(curwebsiteid + "☆1☆selOne");
            if (postrystr != null)
            {
                if (postrystr.Length == 1)
                {
                    // Detail fields by index: 1 title, 2 author, 3 era, 4 genre, 5 poem text, 6
                    // notes, 7 source, 8 category. Index 0 is not read here.
                    string[] ccc = postrystr[0].Split('☆');
                    // The plain-text fields are HTML-encoded. The poem text, notes and source are
                    // inserted as received, so markup inside them, such as <br>, takes effect.
                    string biaoti = WebUtility.HtmlEncode(ccc[1]);
                    string zuozhe = WebUtility.HtmlEncode(ccc[2]);
                    string nianfen = WebUtility.HtmlEncode(ccc[3]);
                    string tici = WebUtility.HtmlEncode(ccc[4]);
                    string shici = ccc[5];
                    string zhushi = ccc[6];
                    string chubian = ccc[7];
                    string leibie = WebUtility.HtmlEncode(ccc[8]);
                    string gs = "font-size:12px;font-family:宋体;padding-top:0px;padding-left:0px;line-height:22px;";
                    biaoti = "<div style='Color:#205AA7;padding-top:0px;text-align:center;font-size:13px'>" + biaoti + "</div><br>";
                    // With a genre, the author line is centred and includes the genre. Without
                    // one, the genre is dropped and the line is drawn inside a grey border.
                    if (tici.Length > 0)
                    {
                        biaoti = biaoti + "<div style='" + gs + "text-align:center;'>作者:【" + zuozhe + "】(" + nianfen + ") 体裁:【" + tici + "】 类别:【" + leibie + "】</div>";
                    }
                    else
                    {
                        biaoti = biaoti + "<div style='" + gs + "border: 1px solid gray;'>作者:【" + zuozhe + "】(" + nianfen + ") 类别:【" + leibie + "】</div>";
                    }
                    biaoti = biaoti + "<div style='padding-top:5px;'><div style='" + gs + "border: 1px solid gray;'>【文章】<div style='padding-left:20px;'>" + shici + "</div></div></div>";
                    // Notes are skipped when empty or exactly <br>, so a notes field holding only
                    // a line break adds no empty box.
                    if (zhushi.Length > 0 && zhushi != "<br>")
                    {
                        biaoti = biaoti + "<div style='padding-top:5px;'><div style='" + gs + "border: 1px solid gray;'>【注释】<div style='padding-left:20px;'>" + zhushi + "</div></div></div>";
                    }
                    if (chubian.Length > 0)
                    {
                        biaoti = biaoti + "<div style='padding-top:5px;'><div style='" + gs + "border: 1px solid gray;'>【出处】<div style='padding-left:20px;'>" + chubian + "</div></div></div>";
                    }
                    // Setting DocumentText replaces the browser's page with the built HTML, on a
                    // WhiteSmoke background that matches the form.
                    webBrowserShow.DocumentText = "<body style='background-color:WhiteSmoke'>" + biaoti + "</body>";
                }
            }
        }
        #endregion

        #region 界面666
        /// <summary>
        /// 鼠标移动到文字上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void mouseMoveLink(object sender, MouseEventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Red;
        }
        /// <summary>
        /// 鼠标离开文字上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void mouseLeaveLink(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Blue;
        }

        private void OldPoetryForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // Moving panelData's client rectangle by its Location gives its area in form client
            // coordinates, the same space as e.Location. Wheel turns anywhere else on the form are
            // ignored.
            Rectangle rect = this.panelData.ClientRectangle;
            rect.Offset(this.panelData.Location);
            if (!rect.Contains(e.Location))
            {
                return;
            }

            // AutoScrollPosition reads back as negative offsets but is set with positive ones,
            // hence the negations. A downward turn (negative Delta) scrolls 50 px down and an
            // upward turn 50 px up; the horizontal position stays the same.
            if (e.Delta < 0)
            {
                this.panelData.AutoScrollPosition = new Point(-this.panelData.AutoScrollPosition.X, -this.panelData.AutoScrollPosition.Y + 50);
            }
            else
            {
                this.panelData.AutoScrollPosition = new Point(-this.panelData.AutoScrollPosition.X, -this.panelData.AutoScrollPosition.Y - 50);
            }
            
        }
        #endregion

    }


}
