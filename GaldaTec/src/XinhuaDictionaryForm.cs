/*
 * Runs a dictionary lookup screen: a left panel takes a single Chinese character or a pinyin
 * string, two link labels list every pinyin or every radical, and results are drawn into panelData
 * as rows of Label and LinkLabel controls or, for one character, as HTML in ShowwebBrowser. Each
 * query stores its text and kind in XHstr and XHtype, starts a background thread, and that thread
 * only posts the real work back to the UI thread through BeginInvoke with myDelAuthor or
 * myDelAuthor1. The service call, clearing of panelData and control creation therefore all happen
 * on the UI thread. Generated links carry their follow-up action by handler name and their data in
 * Tag. closeORShow switches between the list view and the detail view and is called first by most
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;

namespace GaldaTec
{
    public partial class XinhuaDictionaryForm : Form
    {
        /// <summary>
        /// Query text shared between the click handlers and selStartTo; it is set before a thread
        /// is started and read when the posted call runs, so a second click before then replaces
        /// it.
        /// </summary>
        private string XHstr = "";
        /// <summary>
        /// Query kind used both in the service request and to choose the layout: "word" shows one
        /// character in the browser; "Pyin" and "radical" draw a table in panelData.
        /// </summary>
        private string XHtype = "";
        public XinhuaDictionaryForm()
        {
            InitializeComponent();
            // Reads MainForm.pMainWin.currentBg, so the main window must be set before this form
            // is built.
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }
        
        #region PinYinlinkLabel
        /// <summary>
        /// 鼠标离开请求改变颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PYlinkLabel_MouseLeave(object sender, EventArgs e)
        {
            LinkLabel lab = (LinkLabel)sender;
            // Blue on leave pairs with red on enter; both link labels and every generated link
            // share these two handlers.
            lab.LinkColor = Color.Blue;
        }

        /// <summary>
        /// 鼠标经过请求变颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PYlinkLabel_MouseEnter(object sender, EventArgs e)
        {
            LinkLabel lab = (LinkLabel)sender;
            lab.LinkColor = Color.Red;
        }
        /// <summary>
        /// 获取所有拼音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PYlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Returns to the list view before the panel is refilled, since the list is hidden
            // while a character is shown in the browser.
            closeORShow(1);
            PublicClass.ClearControls(panelData, toolTipStr);
            // Placeholder text at x 5, y 65; it is removed when NewMethodGet clears panelData
            // before drawing.
            AddLable(50, 0, 5, 65, "正在获取数据...", "2", false);
            // The thread only re-posts SelPYlink to the UI thread, so the click handler returns
            // and the placeholder is painted before the lookup runs.
            System.Threading.Thread t1 = new System.Threading.Thread(new ThreadStart(SelPYlink));
            t1.IsBackground = true;
            t1.Start();
        }
        public void SelPYlink()
        {
            if (this.panelData.InvokeRequired)
            {
                // Called from the worker thread: queues this same method onto the UI thread, where
                // InvokeRequired is false and the else branch runs.
                this.panelData.BeginInvoke(new myDelAuthor(SelPYlink));
            }
            else
            {
                NewMethodGet(1);
            }
            
        }
        #endregion PinYinlinkLabel

        #region BuShoulinkLabel
        /// <summary>
        /// 获取所有部首
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BSlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            closeORShow(1);
            PublicClass.ClearControls(panelData, toolTipStr);
            // Same flow as the pinyin link, with the placeholder at y 185.
            AddLable(50, 0, 5, 185, "正在获取数据...", "2", false);
            System.Threading.Thread t1 = new System.Threading.Thread(new ThreadStart(SelBHlink));
            t1.IsBackground = true;
            t1.Start();
        }
        public void SelBHlink()
        {
            if (this.panelData.InvokeRequired)
            {
                this.panelData.BeginInvoke(new myDelAuthor(SelBHlink));
            }
            else
            {
                NewMethodGet(2);
            }
        }
        #endregion BuShoulinkLabel

        /// <summary>
        /// Draws the full pinyin list (type 1) or radical list (type 2) as groups. Each returned
        /// string is split on '☆': the part before is the group heading and the part after is an
        /// '&amp;'-separated list of items, each shown as a clickable link.
        /// </summary>
        public void NewMethodGet(int type)
        {
            string[] stitle = null;
            if (type == 1)
            {
                stitle = GetAllServicecs.XinhuaDictionary("☆☆XinHuaPinYin"); //获取所有拼音
            }
            else if (type == 2)
            {
                stitle = GetAllServicecs.XinhuaDictionary("☆☆XinhuaRadical");//获取所有部首
            }
            // Cleared after the service call, so the placeholder stays until data arrives; when
            // the call returns null the panel is left empty.
            PublicClass.ClearControls(panelData, toolTipStr);
            if (stitle != null)
            {
                int count = stitle.Length;
                int x = 5;
                int y = 5;
                // Pinyin layout: heading width hs 40, link width ws 60, fengge 10 links per row;
                // radicals use 80, 30 and 19.
                int hs = 40;
                int ws = 60;
                int fengge = 10;
                // Handler name passed to AddLinkLabel, which wires the click to the method of that
                // name.
                string strclick = "SelLinkPinYin";
                if (type == 2)
                {
                    ws = 30;
                    hs = 80;
                    fengge = 19;
                    strclick = "SelLinkBS";
                }
                string[] srr = null;
                for (int i = 0; i < count; i++)
                {
                    if (i == 0)
                    {
                        if (type == 1)
                        {
                            AddLable(20, 0, x, y, "以下是所有拼音组合,点击相应拼音即可查看", "", false);
                        }
                        else if (type == 2)
                        {
                            AddLable(20, 0, x, y, "以下是所有部首组合,点击相应部首即可查看", "", false);
                        }
                        // The intro line is drawn once, before the first group, and moves the
                        // first group down one 20-pixel row.
                        y += 20;
                    }

                    string docname = stitle[i];
                    srr = docname.Split('☆');
                    // Heading label of fixed width hs; the return value puts x just after it, e.g.
                    // 5 + 40 = 45 for pinyin.
                    x = AddLable(20, hs, x, y, srr[0], "4", false);
                    if (srr[0] == "难检字")
                    {
                        // Once this heading is seen, strclick is never reset, so the links of this
                        // group and of every later group open the character lookup instead.
                        strclick = "SelLinkWord";
                    }
                    docname = srr[1];
                    srr = docname.Split('&');
                    for (int j = 0; j < srr.Length; j++)
                    {

                        AddLinkLabel(20, ws, x, y, srr[j], srr[j], "", false, strclick);
                        // Wraps after each fengge links. Pinyin trace: links sit at x 45, 105, 165
                        // … and the tenth (j = 9) moves to the next row at x 45, under the first
                        // link rather than the heading.
                        if ((j + 1) % fengge == 0)
                        {
                            x = hs + 5;
                            y += 20;
                            if ((j + 1) == srr.Length)
                            {
                                // If the wrap fell on the last item, y already moved, so only x is
                                // reset to the left edge for the next group.
                                x = 5;
                            }
                        }
                        else if ((j + 1) == srr.Length)
                        {
                            // A group ending mid-row starts a new row here; the extra y += 20
                            // after the loop then leaves one blank row between groups.
                            x = 5;
                            y += 20;

                        }
                        else
                        {
                            x += ws;
                        }

                    }
                    y += 20;
                }
            }
        }

        /// <summary>
        /// 汉字查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelWordbutton_Click(object sender, EventArgs e)
        {
            // Leaving detail view also hides labelError, which is made visible again just below
            // for the status text.
            closeORShow(1);
            string strPYstr = WordtextBox.Text.Trim();
            labelError.Visible = true;
            if (strPYstr.Length != 0)
            {
                // Only non-empty, PublicClass.IsCN input is sent; the box's MaxLength of 1 limits
                // it to one character.
                if (PublicClass.IsCN(strPYstr))
                {
                    XHstr = strPYstr;
                    // "word" makes selStartTo keep panelData as it is and show the result in the
                    // browser.
                    XHtype = "word";
                    labelError.ForeColor = Color.Black;
                    labelError.Text = "正在查询...";
                    System.Threading.Thread t1 = new System.Threading.Thread(new ThreadStart(selStart));
                    t1.IsBackground = true;
                    t1.Start();
                }
                else
                {
                    labelError.ForeColor = Color.Red;
                    labelError.Text = "请输入您要查询的汉字,必须是中文";
                }
            }
            else
            {
                labelError.ForeColor = Color.Red;
                labelError.Text = "请输入您要查询的汉字";
            }
            WordtextBox.Focus();
        }

        /// <summary>
        /// 拼音查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PYbutton_Click(object sender, EventArgs e)
        {
            closeORShow(1);
            string strPYstr = PYtextBox.Text.Trim();
            // Unlike the character search, the pinyin search clears the panel at once, since its
            // status and error messages are written into panelData.
            PublicClass.ClearControls(panelData, toolTipStr);
            if (strPYstr.Length != 0)
            {

                if (PublicClass.IsPY(strPYstr))
                {
                    XHstr = strPYstr;
                    // Matched exactly as "Pyin" in selStartTo's null-result branch.
                    XHtype = "Pyin";
                    AddLable(20, 0, 5, 65, "正在查询...", "1", false);
                    System.Threading.Thread t1 = new System.Threading.Thread(new ThreadStart(selStart));
                    t1.IsBackground = true;
                    t1.Start();
                }
                else
                {
                    AddLable(20, 0, 5, 65, "请正确输入您要查询的拼音", "2", false);
                }
            }
            else
            {
                AddLable(20, 0, 5, 65, "请输入您要查询的拼音", "2", false);
            }
            PYtextBox.Focus();
        }

        /// <summary>
        /// 五笔字根查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WBbutton_Click(object sender, EventArgs e)
        {


        }




        /// <summary>
        /// 查询新华字典
        /// </summary>
        public void selStart()
        {
            // Every new search starts at page 1; later pages are reached through Pages.
            selStartTo(1);
        }

        /// <summary>
        /// Runs one query page. The request is XHstr, the page number and XHtype joined with '☆',
        /// e.g. "ma☆1☆Pyin"; each returned string is one record whose '☆'-separated fields are read
        /// by index.
        /// </summary>
        public void selStartTo(int pagenum)
        {

            if (this.panelData.InvokeRequired)
            {
                // Posts itself to the UI thread with the same page number through the one-int
                // delegate.
                this.panelData.BeginInvoke(new myDelAuthor1(selStartTo), pagenum);
            }
            else
            {
                string[] strarr = GetAllServicecs.XinhuaDictionary(XHstr + "☆" + pagenum + "☆" + XHtype);

                // A character lookup leaves the list in panelData so that Revbutton can return to
                // it.
                if (XHtype != "word")
                {
                    PublicClass.ClearControls(panelData, toolTipStr);
                }


                labelError.Visible = false;
                if (strarr != null)
                {
                    int count = strarr.Length;
                    if (count > 0)
                    {
                        int x = 5;
                        int y = 5;
                        if (XHtype == "word")
                        {
                            //显示汉字详细信息
                            string[] strarrdetail = strarr[0].Split('☆');
                            // Field indexes map 1 to character, 6 pinyin, 3 wubi, 4 radical, 5
                            // strokes, 7 basic explanation and 8 detailed explanation; only the
                            // first record is used.
                            showWord(strarrdetail[1], strarrdetail[6], strarrdetail[3], strarrdetail[4], strarrdetail[5], strarrdetail[7], strarrdetail[8]);
                        }
                        else
                        {
                            // Item count used for paging; with the default of 25 no page links are
                            // drawn, so only radical results, which read a count from field 8 of
                            // the first record, can get them.
                            int gg = 25;
                            for (int i = 0; i < count; i++)
                            {
                                string[] strarrdetail = strarr[i].Split('☆');
                                if (i == 0)
                                {
                                    if (XHtype == "radical")
                                    {
                                        gg = int.Parse(strarrdetail[8]);
                                    }
                                    // Header row of five 100-pixel columns, drawn once before the
                                    // first record.
                                    AddLable(20, 100, x, y, "汉字", "1", false);
                                    AddLable(20, 100, (x + 100), y, "拼音", "1", false);
                                    AddLable(20, 100, (x + 200), y, "五笔字根", "1", false);
                                    AddLable(20, 100, (x + 300), y, "部首", "1", false);
                                    AddLable(20, 100, (x + 400), y, "笔画", "1", false);
                                    y += 20;
                                }
                                // The whole field array becomes the Tag, because its ToString is
                                // non-empty; SelOne casts it back to string[] when the link is
                                // clicked.
                                AddLinkLabel(20, 0, x, y, strarrdetail, strarrdetail[1], "点击查看详细", false, "SelOne");
                                AddLable(20, 100, (x + 100), y, strarrdetail[6], "", false);
                                AddLable(20, 100, (x + 200), y, strarrdetail[3], "", false);
                                AddLable(20, 100, (x + 300), y, strarrdetail[4], "", false);
                                AddLable(20, 100, (x + 400), y, strarrdetail[5], "", false);
                                y += 20;
                            }
                            //计算页数
                            if (gg > 25)
                            {

                                // Page count rounds up at 25 per page: gg 60 gives 60 / 25 = 2,
                                // remainder 10, so 3 pages.
                                int PageNum = gg / 25;
                                int yuPageNum = gg % 25;
                                if (yuPageNum > 0)
                                {
                                    PageNum = PageNum + 1;
                                }
                                // Page links start at x 200 and each returns the next x, 50 pixels
                                // on.
                                int lastp = 200;
                                // First and previous only after page 1; for gg 60 on page 3 these
                                // two appear and the next pair is skipped because PageNum equals
                                // pagenum.
                                if (pagenum != 1 && PageNum > 1)
                                {

                                    //增加首页
                                    lastp = AddLinkLabel(20, 50, lastp, y, XHstr + "☆" + XHtype + "☆1", "首页", "首页", false, "Pages");
                                    //增加上页
                                    lastp = AddLinkLabel(20, 50, lastp, y, XHstr + "☆" + XHtype + "☆" + (pagenum - 1), "上页", "上页", false, "Pages");

                                }
                                // Next and last on every page but the last; each Tag holds XHstr,
                                // XHtype and the target page joined by '☆', which Pages splits.
                                if (PageNum != pagenum)
                                {
                                    //增加下页
                                    lastp = AddLinkLabel(20, 50, lastp, y, XHstr + "☆" + XHtype + "☆" + (pagenum + 1), "下页", "下页", false, "Pages");
                                    //增加尾页
                                    lastp = AddLinkLabel(20, 50, lastp, y, XHstr + "☆" + XHtype + "☆" + PageNum, "尾页", "尾页", false, "Pages");

                                }
                            }

                        }
                    }
                }
                else
                {
                    // Null result: the character search writes to labelError; the other kinds
                    // write a red label into the cleared panel at a per-kind x position.
                    if (XHtype == "word")
                    {
                        labelError.Visible = true;
                        labelError.ForeColor = Color.Red;
                        labelError.Text = "没有您要查询的汉字";
                    }
                    else if (XHtype == "Pyin")
                    {
                        AddLable(20, 0, 65, 5, "没有您要查询的拼音", "2", false);
                    }
                    else if (XHtype == "wubi")
                    {
                        AddLable(20, 0, 125, 5, "没有您要查询的五笔字根", "2", false);
                    }
                    else if (XHtype == "radical")
                    {
                        AddLable(20, 0, 185, 5, "没有您要查询的部首", "2", false);
                    }
                    else if (XHtype == "stroke")
                    {
                        AddLable(20, 0, 245, 5, "没有您要查询的笔画", "2", false);
                    }
                }
            }
        }

        /// <summary>
        /// 显示单个文字的详细信息
        /// </summary>
        /// <param name="str1">汉字</param>
        /// <param name="pinyin">拼音</param>
        /// <param name="wubi">五笔字根</param>
        /// <param name="radical">部首</param>
        /// <param name="strokes">笔画</param>
        /// <param name="basicExplain">基本解释</param>
        /// <param name="detailExplain">详细解释</param>
        public void showWord(string str1, string pinyin, string wubi, string radical, string strokes, string basicExplain, string detailExplain)
        {
            // Switches to the same state as closeORShow(2): browser shown, list hidden, back
            // button visible.
            ShowwebBrowser.Visible = true;
            panelData.Visible = false;
            Revbutton.Visible = true;
            // When str1 is not null, the other six arguments must be non-null too, since .Length
            // is read on each.
            if (str1 != null)
            {
                string strstyle = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:22px;";
                // Character heading, centred; each following part is added only when its field is
                // non-empty, e.g. no wubi part for an empty wubi string.
                str1 = "<div style='Color:#205AA7;padding-top:0px;text-align:center;font-size:12px'>" + str1 + "</div>";
                if (pinyin.Length > 0) str1 += "<div style='" + strstyle + "text-align:center;'>拼音:【" + pinyin + "】";
                if (wubi.Length > 0) str1 += "  五笔字根:【" + wubi + "】";
                if (radical.Length > 0) str1 += "  部首:【" + radical + "】";
                if (strokes.Length > 0) str1 += "  笔画:【" + strokes + "】";
                str1 += "</div>";
                if (basicExplain.Length > 0)
                {
                    // Explanation text is placed inside the markup unchanged, so any HTML it
                    // contains is rendered by the browser.
                    str1 += "<div style='padding-top:5px;'><div style='" + strstyle + "border: 1px solid gray;'>"
                          + "【基本解释】<div style='padding-left:20px;'>"
                          + basicExplain + "</div></div></div>";
                }
                if (detailExplain.Length > 0)
                {
                    str1 += "<div style='padding-top:5px;'><div style='" + strstyle + "border: 1px solid gray;'>"
                          + "【详细解释】<div style='padding-left:20px;'>"
                          + detailExplain + "</div></div></div>";
                }
                // Setting DocumentText replaces the whole page, so each call shows only the latest
                // character.
                this.ShowwebBrowser.DocumentText = "<body style='background-color:WhiteSmoke'>" + str1 + "</body>";
            }
        }
        private void Pages(object sender, EventArgs e)
        {
            // Tag format is "text☆kind☆page"; only the text and the page at index 2 are used.
            string otherstr = ((LinkLabel)sender).Tag.ToString();
            string[] otherarr;
            otherarr = otherstr.Split('☆');
            XHstr = otherarr[0];
            // The kind is set to "radical" whatever the Tag holds; selStartTo then runs directly,
            // since this handler is already on the UI thread.
            XHtype = "radical";
            selStartTo(int.Parse(otherarr[2]));

        }

        /// <summary>
        /// Parameterless delegate used by SelPYlink, SelBHlink and selStartTo's caller path to
        /// re-post themselves through BeginInvoke.
        /// </summary>
        private delegate void myDelAuthor();
        /// <summary>
        /// Adds a plain label to panelData at (x, y) and returns x plus its width so callers can
        /// place the next control. Height is always 20; wid 0 turns on AutoSize. type picks the
        /// style: "10" bold, "1" regular, "2" red, "4" centred; any other value keeps the default
        /// font.
        /// </summary>
        public int AddLable(int hig, int wid, int x, int y, string textstr, string type, bool bo)
        {
            System.Windows.Forms.Label groupLabel = new System.Windows.Forms.Label();
            groupLabel.Height = 20;

            if (wid != 0)
            {
                groupLabel.Width = wid;
            }
            else
            {
                groupLabel.AutoSize = true; //适应宽
            }
            if (bo)
            {
                groupLabel.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                groupLabel.BackColor = System.Drawing.Color.Transparent;
            }
            if (type == "10")
            {
                groupLabel.Font = new Font("宋体", 9, System.Drawing.FontStyle.Bold);
            }
            else if (type == "1")
            {
                groupLabel.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
            }
            else if (type == "2")
            {
                groupLabel.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
                groupLabel.ForeColor = Color.Red;
            }
            else if (type == "4")
            {
                groupLabel.Font = new System.Drawing.Font("宋体", 9, System.Drawing.FontStyle.Regular);
                groupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            // Tooltip showing the label's own text for every styled label except centred headings
            // ("4") and unstyled ones ("").
            if (type != "" && type != "4")
            {
                toolTipStr.SetToolTip(groupLabel, textstr);
            }
            this.panelData.Controls.Add(groupLabel);
            groupLabel.Text = textstr;
            groupLabel.Location = new System.Drawing.Point(x, y);
            // With wid set, the result is exact, e.g. x 5 and wid 40 give 45; with AutoSize the
            // width is whatever the label reports at this point.
            return (x + groupLabel.Width);
        }
        /// <summary>
        /// 添加链接标签
        /// </summary>
        /// <param name="hig"></param>
        /// <param name="wid"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="texttag"></param>
        /// <param name="textstr"></param>
        /// <param name="tolPit"></param>
        /// <param name="bo"></param>
        /// <param name="click"></param>
        /// <returns></returns>
        public int AddLinkLabel(int hig, int wid, int x, int y, object texttag, string textstr, string tolPit, bool bo, string click)
        {
            // Link version of AddLable: height comes from hig, the click handler is chosen by the
            // name in click, and the return value is x plus the width for chaining.
            System.Windows.Forms.LinkLabel groupLabel = new System.Windows.Forms.LinkLabel();
            groupLabel.Height = hig;
            if (wid == 0)
            {
                groupLabel.AutoSize = true; //适应宽
            }
            else
            {
                groupLabel.Width = wid;
            }

            // Tag keeps texttag when its text form is non-empty, else falls back to the visible
            // text; a string[] or page string is stored as is.
            if (texttag.ToString().Length > 0)
            {
                groupLabel.Tag = texttag;
            }
            else
            {
                groupLabel.Tag = textstr;
            }

            if (bo)
            {
                groupLabel.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                groupLabel.BackColor = System.Drawing.Color.Transparent;
            }
            groupLabel.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
            groupLabel.Text = textstr;
            groupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            groupLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            groupLabel.Location = new System.Drawing.Point(x, y);

            // Names not listed here leave the link with no click handler.
            if (click == "SelLinkPinYin")
            {
                //拼音点击
                groupLabel.Click += new EventHandler(SelLinkPinYin);
            }
            else if (click == "SelLinkBS")
            {
                //部首点击
                groupLabel.Click += new EventHandler(SelLinkBS);
            }
            else if (click == "SelLinkWord")
            {
                //难查字点击
                groupLabel.Click += new EventHandler(SelLinkWord);
            }
            else if (click == "SelOne")
            {
                //单字详细点击
                groupLabel.Click += new EventHandler(SelOne);
            }
            else if (click == "Pages")
            {
                //翻页点击
                groupLabel.Click += new EventHandler(Pages);
            }
            // A tooltip also changes the text alignment to bottom-left.
            if (tolPit != "")
            {
                groupLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                toolTipStr.SetToolTip(groupLabel, tolPit);
            }
            // MouseMove rather than MouseEnter, so the red colour is set again on every move over
            // the link.
            groupLabel.MouseMove += new MouseEventHandler(PYlinkLabel_MouseEnter);
            groupLabel.MouseLeave += new EventHandler(PYlinkLabel_MouseLeave);
            panelData.Controls.Add(groupLabel);

            return (x + groupLabel.Width);
        }

        /// <summary>
        /// 拼音点击跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SelLinkPinYin(object sender, EventArgs e)
        {
            // Fills the pinyin box with the clicked item and reuses the button handler, so
            // validation, status text and threading are the same as a typed search.
            string pystr = ((LinkLabel)sender).Text;
            PYtextBox.Text = pystr;
            PYbutton_Click(sender, e);
        }
        /// <summary>
        /// 部首跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SelLinkBS(object sender, EventArgs e)
        {
            // Starts a radical search directly; the status label is added to the current panel,
            // which selStartTo clears when the results arrive.
            string pystr = ((LinkLabel)sender).Text;
            XHstr = pystr;
            XHtype = "radical";
            AddLable(20, 0, 5, 5, "正在查询...", "1", false);
            System.Threading.Thread t1 = new System.Threading.Thread(new ThreadStart(selStart));
            t1.IsBackground = true;
            t1.Start();
        }
        /// <summary>
        /// 难查字跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SelLinkWord(object sender, EventArgs e)
        {
            // Goes through the character button handler, so the item is checked by
            // PublicClass.IsCN like typed input.
            string dianliststr = ((LinkLabel)sender).Text;
            WordtextBox.Text = dianliststr;
            SelWordbutton_Click(sender, e);
        }
        public void SelOne(object sender, EventArgs e)
        {
            // Tag is the field array stored by selStartTo; the chosen record is shown without a
            // new service call.
            string[] dianliststr = (string[])((LinkLabel)sender).Tag;

            WordtextBox.Text = dianliststr[1];
            // A 10-field record takes its detailed explanation from field 9, any other length from
            // field 8.
            if (dianliststr.Length == 10)
                showWord(dianliststr[1], dianliststr[6], dianliststr[3], dianliststr[4], dianliststr[5], dianliststr[7], dianliststr[9]);
            else
                showWord(dianliststr[1], dianliststr[6], dianliststr[3], dianliststr[4], dianliststr[5], dianliststr[7], dianliststr[8]);

        }
        /// <summary>
        /// 鼠标滚动时判断
        /// </summary>
        private void XinhuaDictionaryForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // Panel bounds are moved into form coordinates to compare with the wheel position,
            // which is reported relative to the form.
            Rectangle rect = this.panelData.ClientRectangle;
            rect.Offset(this.panelData.Location);
            // Wheel turns outside panelData are ignored.
            if (!rect.Contains(e.Location))
            {
                return;
            }
            if (e.Delta < 0)
            {
                // AutoScrollPosition reads back negative offsets but is set with positive ones,
                // hence the sign flips; a downward turn (negative Delta) scrolls 50 pixels down,
                // an upward turn 50 up.
                this.panelData.AutoScrollPosition = new Point(-this.panelData.AutoScrollPosition.X, -this.panelData.AutoScrollPosition.Y + 50);
            }
            else
            {
                this.panelData.AutoScrollPosition = new Point(-this.panelData.AutoScrollPosition.X, -this.panelData.AutoScrollPosition.Y - 50);
            }
        }

        private void XinhuaDictionaryForm_Load(object sender, EventArgs e)
        {
            //没有任何控件获得焦点
            panelData.Focus();//panelData也可以
            // A temporary instance supplies the form's designed size; its constructor also runs
            // InitializeComponent and ShowSkin, and it is disposed right after.
            XinhuaDictionaryForm form = new XinhuaDictionaryForm();
            // Browser starts at x 132, just right of the 130-pixel left panel, and fills the rest
            // of the form's width and all its height.
            ShowwebBrowser.Left = 132;
            ShowwebBrowser.Width = form.Width - 132;
            ShowwebBrowser.Height = form.Height;
            form.Dispose();
            //鼠标滚动事件
            this.MouseWheel += XinhuaDictionaryForm_MouseWheel;
            // The pinyin list is loaded on open through the same path as the pinyin link.
            AddLable(50, 0, 5, 65, "正在获取数据...", "2", false);
            // PublicClass.TimeDelay(500) runs before the load thread is started.
            PublicClass.TimeDelay(500);
            System.Threading.Thread t1 = new System.Threading.Thread(new ThreadStart(SelPYlink));
            t1.IsBackground = true;
            t1.Start();
        }
        /// <summary>
        /// 关闭详细字或者显示列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Revbutton_Click(object sender, EventArgs e)
        {
            // Returns from the browser view to the list that selStartTo left in panelData.
            closeORShow(1);
        }
        /// <summary>
        /// 是显示列表还是详细字
        /// </summary>
        /// <param name="i">1是显示列表隐藏详细.2显示详细隐藏列表</param>
        public void closeORShow(int i)
        {
            // Mode 1 also hides labelError; mode 2 leaves it as it is; any other value changes
            // nothing.
            if (i == 1)
            {
                ShowwebBrowser.Visible = false;
                panelData.Visible = true;
                Revbutton.Visible = false;
                labelError.Visible = false;
            }
            else if (i == 2)
            {
                ShowwebBrowser.Visible = true;
                panelData.Visible = false;
                Revbutton.Visible = true;
            }
        }

        private void WordtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the character box runs the same handler as its button.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                SelWordbutton_Click(sender, e);
            }
        }

        private void PYtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter in the pinyin box runs the same handler as its button.
                PYbutton_Click(sender, e);
            }
        }
        /// <summary>
        /// One-int delegate that lets selStartTo post itself to the UI thread with its page number.
        /// </summary>
        private delegate void myDelAuthor1(int pagesnum);
    }
}
