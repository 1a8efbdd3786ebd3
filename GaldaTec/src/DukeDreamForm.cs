/*
 * Builds a dream-lookup screen: a left panel with a keyword box and a category link, and a right
 * area that shows either a scrolling panel of generated labels and links or a web browser with one
 * entry. Every search action first stores keyWords, SelType and PagesNum in fields, clears the
 * panel and shows a placeholder label, then starts a background thread. That thread's method
 * immediately BeginInvokes itself back onto the UI thread, so the DreamsInfoAll call and all
 * control building run on the UI thread. Results come back as ☆-separated strings; each list entry
 * becomes a LinkLabel whose Tag holds the split fields, and clicking it rejoins them for
 * showDream. Panel view and browser view are switched together with Revbutton's visibility.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Threading;

namespace GaldaTec
{
    public partial class DukeDreamForm : Form
    {
        public DukeDreamForm()
        {
            // Dereferences MainForm.pMainWin, so the main window must already exist before any
            // instance is built, including the temporary one created in DukeDreamForm_Load.
            InitializeComponent();
            //皮肤
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>加载会用到</summary>
        private delegate void myWeiTuo();
        //------------------------------------
        string keyWords = "";
        /// <summary>
        /// Read by SelKeyWords when it builds the query string; every search path resets it to 1.
        /// </summary>
        int PagesNum = 1;
        /// <summary>
        /// Either "SelDreamland" (keyword search) or "SelType" (whole category); it is sent in the
        /// query and also decides how SelKeyWords lays out the reply.
        /// </summary>
        string SelType = "";
        //------------------------------------

        /// <summary>载入</summary>
        private void DukeDreamForm_Load(object sender, EventArgs e)
        {
            // A fresh instance is created only to read its designer size and is then disposed.
            // With ClientSize 790x490 and no border, the browser ends up at Left 140, Width 650
            // and Height 490.
            DukeDreamForm frm = new DukeDreamForm();
            ShowwebBrowser.Left = 140;
            ShowwebBrowser.Width = frm.Width - 140;
            ShowwebBrowser.Height = frm.Height;
            frm.Dispose();
            //鼠标滚轮
            this.MouseWheel += new MouseEventHandler(DukeDreamForm_MouseWheel);

            //加载梦境类别数据
            AddLable(20, 0, 5, 5, "正在加载梦境分类...", "1", false);
            // The thread only marshals addDreamType back through BeginInvoke, so Load returns
            // first and the category grid replaces the placeholder on a later message-loop pass.
            Thread myThread = new Thread(new ThreadStart(addDreamType));
            myThread.IsBackground = true;
            myThread.Start();//启动线程
        }

        /// <summary>梦境分类事件</summary>
        private void PYlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Returns to the panel view before the categories are rebuilt, undoing whatever
            // showDream switched on.
            ShowwebBrowser.Visible = false;
            panelData.Visible = true;
            Revbutton.Visible = false;
            //加载梦境类别数据
            AddLable(20, 0, 5, 5, "正在加载梦境分类...", "1", false);
            Thread myThread = new Thread(new ThreadStart(addDreamType));
            myThread.IsBackground = true;
            myThread.Start();//启动线程
        }

        /// <summary>加载梦境类别数据方法</summary>
        public void addDreamType()
        {
            // On the worker thread this queues the same method onto panelData's UI thread and
            // returns. SelKeyWords also calls it directly on the UI thread, where it builds at
            // once.
            if (panelData.InvokeRequired)
            {
                panelData.BeginInvoke(new myWeiTuo(addDreamType));
            }
            else
            {
                //数据
                string allStr = "建筑类,新房,浴室,寺庙,古墓,宫殿,学校,银行,公园;生活类,看病,赶车,大火,做菜,游泳,数钱,算命,被盗;物品类,内衣,内裤,衣服,灯,礼物,飞球,古董,轿车;植物类,果实,大树,蔬菜,庄稼,水果,梅花,荷花,花海;人物类,人潮,亲友,男人,女人,长辈,老板,名人,敌人;情爱类,情敌,相亲,亲热,新娘,性梦,偷情,分手,求爱;自然类,瀑布,星星,岩石,月夜,田地,彩虹,金矿,悬崖;动物类,白蛇,白马,飞禽,猛兽,宠物,大雁,奶牛,兔子;鬼神类,上帝,神仙,棺材,念佛,仙女,女神,葬礼,烧香;身体类,骨头,胸部,秃头,影子,身体,拔牙,剪发,纹身";
                // Each ';' group reads "title,word1..word8": the first item becomes the GroupBox
                // caption and the rest become keyword links.
                string[] typeStrs = allStr.Split(';');
                int top = 20, left = 5;
                PublicClass.ClearControls(panelData, toolTipStr);
                // Groups with even n go at x=5 and odd n at x=350, after which top grows by 90.
                // The ten groups therefore form five rows at tops 20, 110, 200, 290 and 380.
                for (int n = 0; n < typeStrs.Length; n++)
                {
                    string aStr = typeStrs[n];
                    string[] oneStr = aStr.Split(',');
                    GroupBox groupbox = null;
                    for (int i = 0; i < oneStr.Length; i++)
                    {
                        // The first word is handled here together with the title. The i++ makes
                        // the loop resume at i=2, with left already at 65.
                        if (i == 0)
                        {
                            left = 5;
                            //动态创建面板
                            groupbox = new GroupBox();
                            groupbox.Height = 80;
                            groupbox.Width = 300;
                            groupbox.ForeColor = Color.Black;
                            groupbox.Font = new Font("宋体", 9, FontStyle.Regular);
                            panelData.Controls.Add(groupbox);
                            groupbox.Text = oneStr[0];
                            addGBlink(groupbox, left, 25, oneStr[1], oneStr[1], "");
                            if ((n + 1) % 2 == 0)
                            {
                                groupbox.Location = new Point(350, top);
                                left = 5;
                                top = top + 90;
                            }
                            else
                            {
                                groupbox.Location = new Point(5, top);
                            }
                            left = 65;
                            i++;
                        }
                        else
                        {
                            // Words 2-5 fill the top row at left 65, 130, 195 and 260. Word 6
                            // restarts the second row at 5, word 7 sits at 65, and word 8 is
                            // placed at 130 beside the "more" link.
                            if (i > 5)
                            {
                                if (i == 6)
                                    left = 5;
                                if (i == 8)
                                {
                                    addGBlink(groupbox, 130, 50, oneStr[i], oneStr[i], "");
                                    // Tag is the caption and tip is "1", so addGBlink gives this
                                    // link the AllType handler, green color and no hover colors.
                                    // Clicking it lists the whole category.
                                    addGBlink(groupbox, 220, 50, groupbox.Text, "更多梦境>>", "1");
                                }
                                else
                                {
                                    addGBlink(groupbox, left, 50, oneStr[i], oneStr[i], "");
                                    left = left + 60;
                                }
                            }
                            else
                            {
                                addGBlink(groupbox, left, 25, oneStr[i], oneStr[i], "");
                                left = left + 65;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>关键字查询事件</summary>
        private void SelWordbutton_Click(object sender, EventArgs e)
        {
            ShowwebBrowser.Visible = false;
            panelData.Visible = true;
            Revbutton.Visible = false;
            // Trimmed, so input made only of spaces counts as empty and produces the red prompt.
            keyWords = WordtextBox.Text.Trim();
            if (keyWords.Length < 1)
            {
                PublicClass.ClearControls(panelData, toolTipStr);
                AddLable(20, 0, 5, 5, "请输入梦境关键字", "2", false);
                return;

            }
            PublicClass.ClearControls(panelData, toolTipStr);
            // Input rejected by PublicClass.IsCN gets an error label, and no query is sent.
            if (!PublicClass.IsCN(keyWords))
            {
                AddLable(20, 0, 5, 5, "请正确输入梦境关键字", "2", false);
                return;
            }
            keyWords = WordtextBox.Text.Trim();
            SelType = "SelDreamland";
            PagesNum = 1;
            AddLable(20, 0, 5, 5, "正在查询...", "1", false);
            PublicClass.TimeDelay(100);
            // SelKeyWords reads keyWords, SelType and PagesNum, so these must be set before the
            // thread starts.
            Thread myThread = new Thread(new ThreadStart(SelKeyWords));
            myThread.IsBackground = true;
            myThread.Start();//启动线程    
        }

        /// <summary>查询关键字方法</summary>
        public void SelKeyWords()
        {
            if (panelData.InvokeRequired)
            {
                panelData.BeginInvoke(new myWeiTuo(SelKeyWords));
            }
            else
            {
                // Query example: keyword 学校 on page 1 becomes "学校☆20☆1☆SelDreamland". A null reply
                // shows the not-found label.
                string[] allInfo = GetAllServicecs.DreamsInfoAll(keyWords + "☆20☆" + PagesNum + "☆" + SelType);
                if (allInfo != null)
                {
                    PublicClass.ClearControls(panelData, toolTipStr);
                    if (SelType == "SelDreamland")
                    {
                        // A keyword search with exactly one hit opens it directly in the browser.
                        // The category grid is rebuilt behind it so Revbutton leads back to the
                        // categories.
                        if (allInfo.Length == 1)
                        {
                            showDream(allInfo);
                            addDreamType();
                        }
                        else
                        {
                            string[] boxStr = null;
                            int x = 5, y = 5;
                            for (int i = 0; i < allInfo.Length; i++)
                            {
                                string oneStr = allInfo[i];
                                // The split fields are passed whole as the link Tag for clickOne,
                                // and field 1 is the visible text, so each entry needs at least
                                // two ☆-separated fields.
                                boxStr = oneStr.Split('☆');
                                if (i == 0)
                                {
                                    AddLable(20, 0, 5, 5, "以下是包含关键字【" + keyWords + "】相关梦境", "1", false);
                                    y += 25;
                                }
                                // Flow layout: each link returns its right edge. A line wraps when
                                // fewer than 150 px remain, e.g. x=520 in a 657-wide panel gives
                                // 670 > 657, so the next link goes to x=5 one row (20 px) lower.
                                // Otherwise a 10 px gap is added before every link but the first.
                                if (x + 150 > panelData.Width)
                                {
                                    x = 5; y += 20;
                                }
                                else
                                {
                                    if (i != 0)
                                        x += 10;
                                }
                                x = AddLinkLabel(20, 0, x, y, boxStr, boxStr[1], "", "clickOne", false);
                            }
                        }
                    }
                    else
                    {
                        // Category mode always lists every entry, even a single one, and uses a
                        // different header text.
                        string[] boxStr = null;
                        int x = 5, y = 5;
                        for (int i = 0; i < allInfo.Length; i++)
                        {
                            string oneStr = allInfo[i];
                            boxStr = oneStr.Split('☆');
                            if (i == 0)
                            {
                                AddLable(20, 0, 5, 5, "以下是所有【" + keyWords + "】相关梦境", "1", false);
                                y += 25;
                            }
                            if (x + 150 > panelData.Width)
                            {
                                x = 5; y += 20;
                            }
                            else
                            {
                                if (i != 0)
                                    x += 10;
                            }
                            x = AddLinkLabel(20, 0, x, y, boxStr, boxStr[1], "", "clickOne", false);
                        }
                    }
                }
                else
                {
                    PublicClass.ClearControls(panelData, toolTipStr);
                    AddLable(20, 0, 5, 5, "没有您要查询的信息", "2", false);
                }
            }
        }

        /// <summary>显示详细梦境</summary>
        /// <param name="str">2:解梦对象,解梦内容</param>
        public void showDream(string[] str)
        {
            // Switches to browser view before parsing, so malformed input still leaves an empty
            // browser and a visible Revbutton.
            ShowwebBrowser.Visible = true;
            panelData.Visible = false;
            Revbutton.Visible = true;
            try
            {
                // Clearing first means that if the split or the length check fails, the browser
                // shows a blank page instead of the previous entry.
                ShowwebBrowser.DocumentText = "";
                str = str[0].Split('☆');
                if (str != null)
                {
                    // Expects "field0☆title☆body". The title is HTML-encoded inside a green
                    // heading, and the body string is placed inside a bordered div with the shared
                    // style.
                    if (str.Length == 3)
                    {
                        string style = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:20px;color:#363636;";
                        string showText = "<font style='text-align:center;font-size:14px;color:green'>梦见" + WebUtility.HtmlEncode(str[1]) + "</font><br>";
                        ShowwebBrowser.DocumentText = showText + "<div style='padding-top:5px;'><div style='" + style + "border: 1px solid gray;'>" + str[2] + "</div></div>";
                    }
                }
            }
            catch
            {

            }
        }

        private void WordtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same validation and search path as the button.
            if (e.KeyCode == Keys.Enter)
            {
                SelWordbutton_Click(sender, e);
            }
        }


        /// <summary>
        /// 添加LABLE
        /// </summary>
        /// <param name="gb">面板</param>
        /// <param name="x">坐标X</param>
        /// <param name="y">坐标Y</param>
        /// <param name="textstr">文本内容</param>
        public int addGB(GroupBox gb, int x, int y, string textstr)
        {
            // Returns the label's right edge so a caller can place the next control after it.
            Label lb = new Label();
            lb.Height = 20;
            lb.AutoSize = true;
            lb.Font = new Font("宋体", 9, FontStyle.Regular);
            lb.Text = textstr;
            lb.Location = new Point(x, y);
            gb.Controls.Add(lb);
            return x + lb.Width;
        }

        /// <summary>
        /// id becomes the Tag that the click handlers read. A tipst of "" gives hover colors and no
        /// tooltip, "1" gives green text and no hover colors, and any other value becomes the
        /// tooltip text.
        /// </summary>
        public void addGBlink(GroupBox gb, int x, int y, string id, string textstr, string tipst)
        {
            LinkLabel lb = new LinkLabel();
            lb.Height = 20;
            lb.AutoSize = true;
            lb.Font = new Font("宋体", 9, FontStyle.Regular);
            lb.Text = textstr;
            lb.Tag = id;
            lb.Location = new Point(x, y);
            lb.LinkBehavior = LinkBehavior.NeverUnderline;
            if (tipst != "" && tipst != "1")
                toolTipStr.SetToolTip(lb, tipst);
            if (tipst != "1")
            {
                lb.MouseMove += new MouseEventHandler(mouseMoveLink);
                lb.MouseLeave += new EventHandler(mouseLeaveLink);
            }
            else
            {
                lb.Font = new Font("宋体", 9, FontStyle.Regular);
                lb.LinkColor = Color.Green;
            }
            // The handler is chosen by the displayed text: only the "more" link runs AllType, and
            // every other link runs a keyword search through clickKeyWords.
            if (textstr == "更多梦境>>")
            {
                lb.Click += new EventHandler(AllType);
            }
            else
            {
                lb.Click += new EventHandler(clickKeyWords);
            }
            gb.Controls.Add(lb);
        }

        /// <summary>
        /// 添加LABLE
        /// </summary>
        /// <param name="hig">高</param>
        /// <param name="x">坐标X</param>
        /// <param name="y">坐标Y</param>
        /// <param name="textstr">文本内容</param>
        /// <param name="type">10:表示12px加粗;1:表示12px灰色;2:表示12px红色</param>
        public int AddLable(int hig, int wid, int x, int y, string textstr, string type, bool bo)
        {
            // wid 0 means auto-size, otherwise a fixed width. The return value is the right edge,
            // like the other builders.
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
            // A type other than "10", "1" or "2" keeps the default font and color.
            if (type == "10")
            {
                lb.Font = new Font("宋体", 9, FontStyle.Bold);
            }
            else if (type == "1")
            {
                lb.Font = new Font("宋体", 9, FontStyle.Regular);
                lb.ForeColor = Color.FromArgb(54, 54, 54);
            }
            else if (type == "2")
            {
                lb.Font = new Font("宋体", 9, FontStyle.Regular);
                lb.ForeColor = Color.Red;
            }
            if (bo)
            {
                lb.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                lb.BackColor = Color.Transparent;
            }
            // Every type except "1" also shows its own text as a tooltip, so the red messages
            // ("2") carry one.
            if (type != "1")
            {
                this.toolTipStr.SetToolTip(lb, textstr);
            }
            lb.Text = textstr;
            lb.Location = new Point(x, y);
            panelData.Controls.Add(lb);
            return x + lb.Width;
        }

        /// <summary>创建添加LinkLanel</summary>
        /// <param name="hig">高</param>
        /// <param name="wid">宽</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="texttag">tag</param>
        /// <param name="textstr">text</param>
        /// <param name="tolPit">鼠标悬放时的解释</param>
        /// <param name="click">单击方法：clickOne，AllType，Pages</param>
        /// <param name="bo">是否产生背景</param>
        public int AddLinkLabel(int hig, int wid, int x, int y, object texttag, string textstr, string tolPit, string click, bool bo)
        {
            LinkLabel lb = new LinkLabel();
            lb.Height = hig;
            if (wid == 0)
            {
                lb.AutoSize = true;
            }
            else
            {
                lb.Width = wid;
            }
            // Any string[] Tag has a non-empty ToString, so SelKeyWords' field arrays are always
            // stored as the Tag. Only an empty tag string falls back to the display text.
            if (texttag.ToString().Length > 0)
            {
                lb.Tag = texttag;
            }
            else
            {
                lb.Tag = textstr;
            }
            if (bo)
            {
                lb.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                lb.BackColor = Color.Transparent;
            }
            lb.Font = new Font("宋体", 9, FontStyle.Regular);
            lb.Text = textstr;
            lb.LinkBehavior = LinkBehavior.NeverUnderline;
            lb.Location = new Point(x, y);
            // "Pages" attaches no handler, and an unrecognized value leaves the link without any
            // click action.
            if (click == "clickOne")
            {
                lb.Click += new EventHandler(clickOne);
            }
            else if (click == "AllType")
            {
                lb.Click += new EventHandler(AllType);
            }
            else if (click == "Pages")
            {

            }
            if (click != "1")
            {
                this.toolTipStr.SetToolTip(lb, tolPit);
            }
            // Unlike addGBlink, these hover handlers are always attached: red while the pointer
            // moves over the link, blue once it leaves.
            lb.MouseMove += new MouseEventHandler(mouseMoveLink);
            lb.MouseLeave += new EventHandler(mouseLeaveLink);
            panelData.Controls.Add(lb);
            return x + lb.Width;
        }

        public void mouseMoveLink(object sender, MouseEventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Red;
        }

        public void mouseLeaveLink(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Blue;
        }

        /// <summary>点梦境对象超链接事件</summary>
        public void clickOne(object sender, EventArgs e)
        {
            // Assumes the Tag is the string[] stored by AddLinkLabel. Only three-field entries
            // open; others are ignored.
            string[] str = (string[])((LinkLabel)sender).Tag;
            if (str.Length == 3)
            {
                string[] strinfo = new string[1];
                // Rejoins the fields into the single-string form showDream splits, e.g.
                // {"a","b","c"} becomes "a☆b☆c".
                strinfo[0] = str[0] + "☆" + str[1] + "☆" + str[2];
                showDream(strinfo);
            }
        }

        /// <summary>关键字超链接事件</summary>
        public void clickKeyWords(object sender, EventArgs e)
        {
            string str = ((LinkLabel)sender).Tag.ToString();
            // Copies the clicked word into the search box, so a later Enter repeats this keyword
            // search.
            WordtextBox.Text = str;
            keyWords = str;
            SelType = "SelDreamland";
            PagesNum = 1;
            PublicClass.ClearControls(panelData, toolTipStr);
            AddLable(20, 0, 5, 5, "正在查询...", "1", false);
            PublicClass.TimeDelay(100);
            Thread myThread = new Thread(new ThreadStart(SelKeyWords));
            myThread.IsBackground = true;
            myThread.Start();//启动线程 
        }

        /// <summary>类型超链接事件</summary>
        public void AllType(object sender, EventArgs e)
        {
            string str = ((LinkLabel)sender).Tag.ToString();
            // The Tag is the GroupBox caption, so the category title itself is sent as the keyword
            // in "SelType" mode. The search box is left unchanged.
            keyWords = str;
            SelType = "SelType";
            PagesNum = 1;
            PublicClass.ClearControls(panelData, toolTipStr);
            AddLable(20, 0, 5, 5, "正在查询...", "1", false);
            PublicClass.TimeDelay(100);
            Thread myThread = new Thread(new ThreadStart(SelKeyWords));
            myThread.IsBackground = true;
            myThread.Start();//启动线程 
        }

        /// <summary>
        /// 鼠标滚轮
        /// </summary>
        private void DukeDreamForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel event arrives in form coordinates, so the panel's client rectangle is
            // shifted by its location before the hit test.
            Rectangle rect = panelData.ClientRectangle;
            rect.Offset(panelData.Location);
            if (rect.Contains(e.Location))
            {
                if (e.Delta < 0)
                {
                    // AutoScrollPosition reads back negative offsets but is set with positive
                    // ones, hence the negation. For example, reading (0,-100) while scrolling down
                    // sets (0,150), i.e. 50 px further.
                    panelData.AutoScrollPosition = new Point(-panelData.AutoScrollPosition.X, -panelData.AutoScrollPosition.Y + 50);
                }
                else
                {
                    panelData.AutoScrollPosition = new Point(-panelData.AutoScrollPosition.X, -panelData.AutoScrollPosition.Y - 50);
                }
            }
        }

        /// <summary>
        /// Reverses showDream's switch, showing the panel that was built before the entry was
        /// opened.
        /// </summary>
        private void Revbutton_Click(object sender, EventArgs e)
        {
            ShowwebBrowser.Visible = false;
            panelData.Visible = true;
            Revbutton.Visible = false;
        }
    }
}
