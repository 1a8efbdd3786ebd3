/*
 * Shows a food nutrition browser: a left panel with a name search box and a link that reloads a
 * fixed grid of food categories, and a right area whose contents are built as controls at run
 * time. Searches, category clicks and paging links all set the shared keyword, type and page
 * fields, then start a background thread. That thread only posts SelFoodKeyWord or addFoodType
 * back onto the panel's UI thread, where the body queries GetAllServicecs, clears panelData and
 * lays out cards and pager links. Clicking a card's image or name calls SelOneShow, which hides
 * panelData and renders one food as HTML in ShowwebBrowser until the back button swaps the two
 * views again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net;

namespace GaldaTec
{
    public class FoodandNutritionForm : Form
    {
        #region 控件
        /// <summary>
        /// Back button, hidden at start; SelOneShow shows it and Revbutton_Click hides it again.
        /// </summary>
        private System.Windows.Forms.Button Revbutton;
        private System.Windows.Forms.LinkLabel linkLabelType;
        /// <summary>
        /// Shared tooltip for every dynamic control; it is passed to PublicClass.ClearControls
        /// together with panelData whenever the panel is redrawn.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipStr;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonSelname;
        private System.Windows.Forms.Label labelName;
        /// <summary>
        /// Holds every label, link and group box created at run time; it is cleared before each new
        /// list is drawn.
        /// </summary>
        private System.Windows.Forms.Panel panelData;
        /// <summary>
        /// Overlaps panelData; only one of the two is visible at a time, and it shows the HTML
        /// detail page.
        /// </summary>
        private System.Windows.Forms.WebBrowser ShowwebBrowser;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Parameterless delegate that SelFoodKeyWord and addFoodType use to post themselves back
        /// to the UI thread through BeginInvoke.
        /// </summary>
        private delegate void myWeiTuo();
        #endregion
        #region 全局变量
        /// <summary>
        /// Current query state, read by SelFoodKeyWord. Search, category click and paging each set
        /// all three fields before starting the thread. FoodKeyType is "selFood" for a name search
        /// or "selBigType" for a category, and the page number starts at 1.
        /// </summary>
        private string FoodKeyWord = "";
        private string FoodKeyType = "";
        private int FoodKeyPageNum = 1;
        #endregion
        #region 窗体加载
        /// <summary>
        /// Load also builds a throwaway instance of this form, so this constructor, including the
        /// skin call, runs twice when the form opens.
        /// </summary>
        public FoodandNutritionForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }
        #endregion
        #region 获取食物分类
        /// <summary>
        /// Puts up a loading label, routes the form's mouse wheel to panelData scrolling, and
        /// starts the thread that draws the category grid. It then sizes the browser from the
        /// default size of a fresh, never-shown instance of this form, which is disposed at once.
        /// </summary>
        private void FoodandNutritionForm_Load(object sender, EventArgs e)
        {
            AddLable(20, 0, 5, 5, "正在加载常见食物分类...", "1", false);
            this.MouseWheel += new MouseEventHandler(FoodandNutritionForm_MouseWheel);
            PublicClass.TimeDelay(100);
            System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(addFoodType));
            myThread.IsBackground = true;
            myThread.Start();
            FoodandNutritionForm SelFoodForm = new FoodandNutritionForm();
            // 122 leaves room for the left panel; 45 is taken off the height.
            ShowwebBrowser.Left = 122;
            ShowwebBrowser.Width = SelFoodForm.Width - 122;
            ShowwebBrowser.Height = SelFoodForm.Height - 45;
            SelFoodForm.Dispose();
            textBoxName.Focus();
        }
        #endregion

        #region 重新加载食物分类
        /// <summary>
        /// Switches back to the list view first, so the reloaded category grid is visible even if a
        /// detail page was open.
        /// </summary>
        private void linkLabelType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Revbutton_Click(sender, e);
            AddLable(20, 0, 5, 5, "正在加载常见食物分类...", "1", false);
            PublicClass.TimeDelay(100);
            System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(addFoodType));
            myThread.IsBackground = true;
            myThread.Start();
        }
      
        #endregion

        #region 搜索食物
        /// <summary>
        /// Starts a name search. Any non-empty text counts, including whitespace only. The page is
        /// reset to 1 so the new query starts at its first page.
        /// </summary>
        private void buttonSelname_Click(object sender, EventArgs e)
        {
            Revbutton_Click(sender, e);
            string myFoodKeyWord = textBoxName.Text;
            // Clearing happens here as well as in SelFoodKeyWord, so the empty-input prompt below
            // replaces whatever was shown.
            PublicClass.ClearControls(panelData, toolTipStr);
            if (myFoodKeyWord.Length > 0)
            {
                FoodKeyWord = myFoodKeyWord;
                FoodKeyType = "selFood";
                FoodKeyPageNum = 1;
                AddLable(20, 0, 5, 5, "正在查询...", "1", false);
                PublicClass.TimeDelay(100);
                System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(SelFoodKeyWord));
                myThread.IsBackground = true;
                myThread.Start();
            }
            else
            {
                // Type "2" draws red text and, like every type other than "1", also sets a
                // tooltip.
                AddLable(20, 0, 5, 5, "请输入食物名称", "2", false);
            }
        }
        /// <summary>
        /// Enter in the name box runs the same path as the search button.
        /// </summary>
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonSelname_Click(sender, e);
            }
        }
        #region 显示食物信息
        /// <summary>
        /// Runs on a background thread first, where InvokeRequired is true, so it only posts
        /// itself. The posted call runs on the UI thread and does the service request and all
        /// layout there. Each returned string is one food record split by ☆; the first valid record
        /// also supplies the header text and the total count used for paging.
        /// </summary>
        public void SelFoodKeyWord()
        {
            if (panelData.InvokeRequired)
            {
                panelData.BeginInvoke(new myWeiTuo(SelFoodKeyWord));
            }
            else
            {
                // Request format is keyword☆10☆page☆type; the 10 matches the page size used by the
                // pager arithmetic below.
                string[] strdata = GetAllServicecs.FoodNutritionInfoAll(FoodKeyWord + "☆10☆" + FoodKeyPageNum +"☆"+FoodKeyType);
                // Removes the loading label added by the caller before the results are drawn.
                PublicClass.ClearControls(panelData, toolTipStr);
                if (strdata != null)
                {
                    int strlen = strdata.Length;
                    int wirrhgid = 5;
                    int higdW = 5;
                    int allCount = 0;
                    for (int i = 0; i < strlen; i++)
                    {
                        string[] redata = strdata[i].Split('☆');
                        // Only records with exactly 8 fields are drawn. A skipped record still
                        // advances i, so a card's column is chosen by its index, not by how many
                        // cards were drawn.
                        if (redata.Length == 8)
                        {
                            // Fields used below: 0 id, 1 name, 2 other name, 3 and 4 category
                            // path, 5 calories, 6 image file, 7 total count.
                            if (i == 0)
                            {
                                if (FoodKeyType == "selFood")
                                {
                                    AddLable(20, 0, wirrhgid, 5, "以下是与【" + FoodKeyWord + "】相关食物信息", "1", false);
                                }
                                else
                                {
                                    // For a category listing the header is field 3, followed by "→
                                    // field 4" placed at the returned right edge of the first
                                    // label.
                                    wirrhgid = AddLable(20,0,5,5,redata[3],"1",false);
                                    AddLable(20, 0, wirrhgid, 5, "→ " + redata[4], "1", false);
                                }
                                // Moves the first card row below the header: cards start at y =
                                // 30.
                                higdW = higdW + 25;
                                // Only the first record's count is read; if the first record does
                                // not have 8 fields, allCount stays 0 and no pager is drawn.
                                allCount = int.Parse(redata[7]);
                            }
                            GroupBox groupbox = new GroupBox();
                            groupbox.Height = 70;
                            groupbox.Width = 300;
                            panelData.Controls.Add(groupbox);
                            // The image and the name link both carry the food id as Tag, and
                            // either one opens SelOneShow.
                            addImg(groupbox, 5, 15, redata[6], redata[0]);
                            // The "名称:" label starts at x = 60 and returns its right edge, which
                            // becomes the x of the name link.
                            wirrhgid = addGB(groupbox, 60, 18, "名称:");
                            // The other name is appended only to the tooltip text, for example
                            // "苹果，又名…", while the link shows the name alone.
                            string baiMH = redata[2];
                            if(baiMH.Length>0){
                                baiMH = "，又名"+baiMH;
                            }
                            addGBlink(groupbox, wirrhgid, 18, redata[0], redata[1], redata[1]+baiMH);
                            addGB(groupbox, 60, 40, "热量:" + redata[5] + "大卡/100克");
                            // Two cards per row: even indexes go to x = 5, odd indexes to x = 350,
                            // and the row moves down 70 after each odd one. For example cards 0
                            // and 1 sit at y = 30 and card 2 at y = 100.
                            if ((i + 1) % 2 == 0)
                            {
                                groupbox.Location = new Point(350, higdW);
                                higdW += 70;
                            }
                            else
                            {
                                groupbox.Location = new Point(5, higdW);
                            }
                        }
                    }
                    // Pager appears only when the total exceeds one page of 10.
                    if (allCount > 10)
                    {
                        // Ceiling division: 23 results give 2 with remainder 3, so abcd becomes 3
                        // pages.
                        int abcd = allCount /10;
                        int abc = allCount % 10;
                        if (abc > 0)
                        {
                            abcd++;
                        }
                        // Pager links are 50 wide and placed at a fixed y of 400. Each call
                        // returns x + 50, so the links sit at x = 230, 280, 330 and 380.
                        int wircd = 230;
                        // "首页" and "上页" appear off the first page, and "下页" and "尾页" appear off
                        // the last page. With 3 pages: page 1 shows next and last, page 2 shows
                        // all four, page 3 shows first and previous.
                        if (FoodKeyPageNum != 1 && abcd > 1)
                        {
                            // Each pager Tag is keyword☆type☆page, which Pages splits back into
                            // the three query fields.
                            wircd = AddLinkLabel(20, 50, wircd, 400, FoodKeyWord + "☆" + FoodKeyType + "☆1", "首页", "首页", "Pages", false);
                            wircd = AddLinkLabel(20, 50, wircd, 400, FoodKeyWord + "☆" + FoodKeyType + "☆" + (FoodKeyPageNum - 1), "上页", "上页", "Pages", false);
                        }
                        if (abcd != FoodKeyPageNum)
                        {
                            wircd = AddLinkLabel(20, 50, wircd, 400, FoodKeyWord + "☆" + FoodKeyType + "☆" + (FoodKeyPageNum + 1), "下页", "下页", "Pages", false);
                            wircd = AddLinkLabel(20, 50, wircd, 400, FoodKeyWord + "☆" + FoodKeyType + "☆" + abcd, "尾页", "尾页", "Pages", false);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Also posts itself to the UI thread, then draws a header and a fixed list of 21 category
        /// links taken from a &amp;-separated string.
        /// </summary>
        public void addFoodType()
        {
            if (panelData.InvokeRequired)
            {
                panelData.BeginInvoke(new myWeiTuo(addFoodType));
            }
            else{
                PublicClass.ClearControls(panelData, toolTipStr);
                string strT = "谷类&蔬菜&蛋类&调味品&干豆&坚果种子&酒精饮料&菌藻&禽肉&乳类&软饮料&薯类淀粉&水果&速食食品&糖蜜饯&小吃甜饼&畜肉&婴幼儿食品&油脂&鱼虾蟹贝&药食及其它";
                string[] redata = strT.Split('&');
                int wirrhgid = 5;
                int higdW = 5;
                // The loop runs from 1 so that i % 5 can break rows: five links per row at x = 5,
                // 125, 245, 365 and 485. Rows are 35 apart starting at y = 40, so the 21st link
                // sits alone on the fifth row at y = 180.
                for (int i = 1; i <= redata.Length; i++)
                {
                    if (i == 1)
                    {
                        AddLable(20, 0, 5, 5, "食物营养→常见食物分类", "1", false);
                        higdW += 35;
                    }
                    // Click mode "1" wires each link to SelSubClass, and the category name serves
                    // as text, Tag and tooltip argument.
                    AddLinkLabel(20, 0, wirrhgid, higdW, redata[i - 1], redata[i - 1], redata[i - 1], "1", false);
                    wirrhgid += 120;
                    if (i % 5 == 0)
                    {
                        wirrhgid = 5;
                        higdW += 35;
                    }
                }
            }
        }
        #endregion
        #region 新建控件模块

      /// <summary>
        /// 新建Label控件
        /// </summary>
        /// <param name="hig">行高</param>
        /// <param name="wid">宽度</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="textstr">显示文本</param>
        /// <param name="tag">标识</param>
        /// <param name="bo">是否背景高亮</param>
        /// <param name="type">文字类型 10：黑色字体小标题 1：黑色字体 2：红色字体</param>
        /// <returns>Label控件X坐标+控件宽度</returns>
        public int AddLable(int hig, int wid, int x, int y, string textstr, string type, bool bo)
        {
            // Height is fixed at 20 whatever hig holds; a wid of 0 switches to AutoSize so the
            // returned right edge follows the text.
            System.Windows.Forms.Label labell = new System.Windows.Forms.Label();
            labell.Height = 20;
            if (wid != 0)
            {
                labell.Width = wid;
            }
            else
            {
                labell.AutoSize = true;
            }
            if (type == "10")
            {
                labell.Font = new Font("宋体", 9, FontStyle.Bold);
            }
            else if (type == "1")
            {
                labell.Font = new Font("宋体", 9, FontStyle.Regular);
                labell.ForeColor = Color.FromArgb(54, 54, 54);
            }
            else if (type == "2")
            {
                labell.Font = new Font("宋体", 9, FontStyle.Regular);
                labell.ForeColor = Color.Red;
            }
            if (bo)
            {
                labell.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                labell.BackColor = Color.Transparent;
            }
            // Plain black text (type "1") gets no tooltip; every other type shows its full text as
            // one.
            if (type != "1")
            {
                toolTipStr.SetToolTip(labell, textstr);
            }
            labell.Text = textstr;
            labell.Location = new System.Drawing.Point(x, y);
            panelData.Controls.Add(labell);
            // The returned right edge lets the caller place the next control on the same line, as
            // the category header does.
            return x + labell.Width;
        }

        /// <summary>
        /// 新建Link控件
        /// </summary>
        /// <param name="hig">行高</param>
        /// <param name="wid">宽度</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <param name="texttag">标识</param>
        /// <param name="textstr">显示文本</param>
        /// <param name="tolPit">提示文本</param>
        /// <param name="click">Click方法调用方式</param>
        /// <param name="bo">是否高亮</param>
        /// <returns>Link控件X坐标+控件宽度</returns>
        public int AddLinkLabel(int hig, int wid, int x, int y, string texttag, string textstr, string tolPit, string click, bool bo)
        {
            // A Tag is always set: texttag when it is non-empty, otherwise the display text.
            System.Windows.Forms.LinkLabel Linkkl = new System.Windows.Forms.LinkLabel();
            Linkkl.Height = hig;
            if (wid == 0)
            {
                Linkkl.AutoSize = true;
            }
            else
            {
                Linkkl.Width = wid;
            }
            if (texttag.Length > 0)
            {
                Linkkl.Tag = texttag;
            }
            else
            {
                Linkkl.Tag = textstr;
            }
            if (bo)
            {
                Linkkl.BackColor = Color.FromArgb(215,215,215);
            }
            else
            {
                Linkkl.BackColor = Color.Transparent;
            }
            Linkkl.Font = new Font("宋体", 9, FontStyle.Regular);
            Linkkl.Text = textstr;
            Linkkl.LinkBehavior = LinkBehavior.NeverUnderline;
            Linkkl.Location = new System.Drawing.Point(x, y);
            // "1" wires the click to SelSubClass and "Pages" wires it to Pages; any other value
            // leaves the link with no click handler.
            if (click == "1")
            {
                Linkkl.Click += new EventHandler(SelSubClass);
            }
            else if (click == "Pages")
            {
                Linkkl.Click += new EventHandler(Pages);
            }
            // Category links ("1") get no tooltip, so tolPit is only used for the other modes.
            if (click != "1")
            {
                toolTipStr.SetToolTip(Linkkl, tolPit);
            }
            Linkkl.MouseMove +=new MouseEventHandler(mouseMoveLink);
            Linkkl.MouseLeave += new EventHandler(mouseLeaveLink);
            panelData.Controls.Add(Linkkl);
            return x + Linkkl.Width;
        }
        /// <summary>
        /// Adds a 50×50 clickable thumbnail to a card. The picture is loaded by file name from a
        /// fixed remote image folder, and the food id in Tag is what SelOneShow reads when the
        /// picture is clicked.
        /// </summary>
        public int addImg(GroupBox gb, int x, int y, string imgUrl, string id)
        {
            PictureBox img = new PictureBox();
            img.Tag = id;
            img.Click += new EventHandler(SelOneShow);
            img.Size = new System.Drawing.Size(50, 50);
            img.ImageLocation = "http://www.foodsite.example/images/NewFoodNutritionImg/" + imgUrl;
            img.Cursor = Cursors.Hand;
            img.Location = new System.Drawing.Point(x, y);
            img.SizeMode = PictureBoxSizeMode.Zoom;
            gb.Controls.Add(img);
            return x + img.Width;
        }
        /// <summary>
        /// Adds an auto-sized plain label inside a card and returns its right edge, which the
        /// caller uses to position the name link.
        /// </summary>
        public int addGB(GroupBox gb, int x, int y, string textstr)
        {
            System.Windows.Forms.Label labell = new System.Windows.Forms.Label();
            labell.Height = 20;
            labell.AutoSize = true;
            labell.Font = new Font("宋体", 9, FontStyle.Regular);
            labell.Text = textstr;
            labell.Location = new System.Drawing.Point(x, y);
            gb.Controls.Add(labell);
            return x + labell.Width;
        }
        /// <summary>
        /// Adds the food-name link inside a card. Its Tag holds the food id for SelOneShow, and its
        /// tooltip holds the name plus any other name.
        /// </summary>
        public void addGBlink(GroupBox gb, int x, int y,string id,string textstr,string tipst)
        {
            LinkLabel labell = new LinkLabel();
            labell.Height = 20;
            labell.AutoSize = true;
            labell.Font = new Font("宋体", 9, FontStyle.Regular);
            labell.Text = textstr;
            labell.Tag = id;
            labell.Location = new System.Drawing.Point(x, y);
            labell.LinkBehavior = LinkBehavior.NeverUnderline;
            labell.MouseMove += new MouseEventHandler(mouseMoveLink);
            labell.MouseLeave += new EventHandler(mouseLeaveLink);
            toolTipStr.SetToolTip(labell, tipst);
            labell.Click += new EventHandler(SelOneShow);
            gb.Controls.Add(labell);
        }
        #endregion
        
        #region 显示食物列表
        /// <summary>
        /// Lists a category: the clicked link's text becomes the keyword with type "selBigType",
        /// starting from page 1.
        /// </summary>
        public void SelSubClass(object sender, EventArgs e)
        {
            string typestr = ((LinkLabel)sender).Text;
            //子分类
            PublicClass.ClearControls(panelData, toolTipStr);
            FoodKeyWord = typestr;
            FoodKeyType = "selBigType";
            FoodKeyPageNum = 1;
            AddLable(20, 0, 5, 5, "正在查询...", "1", false);
            PublicClass.TimeDelay(100);
            System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(SelFoodKeyWord));
            myThread.IsBackground = true;
            myThread.Start();
        }

        #endregion

        #region 首尾页方法
        /// <summary>
        /// Restores keyword, type and page from the clicked pager link's Tag and reruns the query.
        /// A Tag that does not split into exactly 3 parts, such as a keyword that itself contains
        /// ☆, leaves the click with no effect.
        /// </summary>
        public void Pages(object sender, EventArgs e)
        {
            string typestr = ((LinkLabel)sender).Tag.ToString();
            string[] strdata = typestr.Split('☆');
            if (strdata.Length == 3)
            {
                FoodKeyWord = strdata[0];
                FoodKeyType = strdata[1];
                FoodKeyPageNum = int.Parse(strdata[2]);
                PublicClass.ClearControls(panelData, toolTipStr);
                AddLable(20, 0, 5, 5, "正在查询...", "1", false);
                PublicClass.TimeDelay(100);
                System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(SelFoodKeyWord));
                myThread.IsBackground = true;
                myThread.Start();
            }
        }
        #endregion
        #region 显示内容信息
        /// <summary>
        /// Switches to the detail view first, then asks for one food by id with
        /// "id☆0☆0☆selOneFood". Only the first returned string is used, and it must split into
        /// exactly 32 fields.
        /// </summary>
        public void SelOneShow(object sender, EventArgs e)
        {
            ShowwebBrowser.Visible = true;
            panelData.Visible = false;
            Revbutton.Visible = true;
            try
            {
                // Blanking the page first means a previous food's page is not left on screen while
                // the new one loads.
                ShowwebBrowser.DocumentText = "";
                string infoTag = "";
                // The sender is either a name link or a thumbnail; a failed LinkLabel cast falls
                // through to the PictureBox cast.
                try
                {
                    infoTag = ((LinkLabel)sender).Tag.ToString();
                }
                catch
                {
                    infoTag = ((PictureBox)sender).Tag.ToString();
                }
                string[] strData = GetAllServicecs.FoodNutritionInfoAll(infoTag + "☆0☆0☆selOneFood");
                if (strData != null)
                {
                    strData = strData[0].Split('☆');
                    if (strData.Length == 32)
                    {
                        // Every field except indexes 5 to 8 is HTML-encoded; 5 to 8 fill the four
                        // text sections further down.
                        for (int k = 0; k < strData.Length; k++)
                        {
                            if (k < 5 || k > 8)
                            {
                                strData[k] = WebUtility.HtmlEncode(strData[k]);
                            }
                        }
                        string otherDiv = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:20px;";
                        string fontbad = "font-weight:bold";
                        // Field map: 1 name, 2 other name, 3 and 4 category path, 5 to 8 text
                        // sections, 9 calories, 10 to 30 nutrients, 31 image file.
                        string strShow = "<font style='text-align:left;font-size:12px;font-family:宋体;'>食物营养查询→" + strData[3] + "→" + strData[4] + "</font>";
                        string webmess = "<br>食物名称:<font color='black'>" + strData[1] + "</font>";
                        if (strData[2].Length > 0)
                        {
                            webmess = webmess + "<br>其他名称:" + strData[2];
                        }
                        webmess = webmess + "<br>热量:" + strData[9] + "(大卡)";
                        strShow += "<div style='height:20px;'></div>";
                        // Top box: a 200×150 picture on the left and the name, other name and
                        // calorie lines on the right.
                        strShow = strShow + "<div style='padding-left:2px;'><div style='width:99.5%;border: 1px solid gray;text-align:center;height:162px;'><div style='float:left;padding-left:5px;padding-top:5px'><img src='http://www.foodsite.example/images/FoodNutritionImg/" + strData[31] + "' width='200' height='150'></div><div style='line-height:25px;padding-left:5px;float:left;text-align:left;font-size:12px;font-family:宋体;'>" + webmess + "</div></div>";
                        // Left table cell lists the nutrients per 100 g.
                        strShow = strShow + "</div><table width='100%'><tr><tr><td style='" + otherDiv + "border: 1px solid gray;text-align:center;' valign='top' width='200'>【<font style='" + fontbad + "'>食物营养</font>】含量(每100克)<div style='text-align:left;vertical-align:top;width:200px;padding-left:15px;'>";
                        // Each nutrient line is skipped only when its text is exactly "0"; a value
                        // written as "0.0" would still be listed.
                        if (strData[10] != "0")
                        {
                            strShow = strShow + ">碳水化合物:" + strData[10] + "(克)<br/>";
                        }
                        if (strData[11] != "0")
                        {
                            strShow = strShow + ">脂肪:" + strData[11] + "(克)<br/>";
                        }
                        if (strData[12] != "0")
                        {
                            strShow = strShow + ">蛋白质:" + strData[12] + "(克)<br/>";
                        }
                        if (strData[13] != "0")
                        {
                            strShow = strShow + ">纤维素:" + strData[13] + "(克)<br/>";
                        }
                        if (strData[14] != "0")
                        {
                            strShow = strShow + ">维生素A:" + strData[14] + "(毫克)<br/>";
                        }
                        if (strData[15] != "0")
                        {
                            strShow = strShow + ">维生素C:" + strData[15] + "(毫克)<br/>";
                        }
                        if (strData[16] != "0")
                        {
                            strShow = strShow + ">维生素E:" + strData[16] + "(毫克)<br/>";
                        }
                        if (strData[17] != "0")
                        {
                            strShow = strShow + ">胡萝卜素:" + strData[17] + "(微克)<br/>";
                        }
                        if (strData[18] != "0")
                        {
                            strShow = strShow + ">硫胺素:" + strData[18] + "(毫克)<br/>";
                        }
                        if (strData[19] != "0")
                        {
                            strShow = strShow + ">核黄素:" + strData[19] + "(毫克)<br/>";
                        }
                        if (strData[20] != "0")
                        {
                            strShow = strShow + ">烟酸:" + strData[20] + "(毫克)<br/>";
                        }
                        if (strData[21] != "0")
                        {
                            strShow = strShow + ">胆固醇:" + strData[21] + "(毫克)<br/>";
                        }
                        if (strData[22] != "0")
                        {
                            strShow = strShow + ">镁:" + strData[22] + "(毫克)<br/>";
                        }
                        if (strData[23] != "0")
                        {
                            strShow = strShow + ">钙:" + strData[23] + "(毫克)<br/>";
                        }
                        if (strData[24] != "0")
                        {
                            strShow = strShow + ">铁:" + strData[24] + "(毫克)<br/>";
                        }
                        if (strData[25] != "0")
                        {
                            strShow = strShow + ">铜:" + strData[25] + "(毫克)<br/>";
                        }
                        if (strData[26] != "0")
                        {
                            strShow = strShow + ">锰:" + strData[26] + "(毫克)<br/>";
                        }
                        if (strData[27] != "0")
                        {
                            strShow = strShow + ">钾:" + strData[27] + "(毫克)<br/>";
                        }
                        if (strData[28] != "0")
                        {
                            strShow = strShow + ">磷:" + strData[28] + "(毫克)<br/>";
                        }
                        if (strData[29] != "0")
                        {
                            strShow = strShow + ">钠:" + strData[29] + "(毫克)<br/>";
                        }
                        if (strData[30] != "0")
                        {
                            strShow = strShow + ">硒:" + strData[30] + "(微克)<br/>";
                        }
                        // Right table cell holds the optional text sections, each drawn only when
                        // its field is non-empty.
                        strShow = strShow + "</div></td><td valign='top'>";
                        if (strData[5].Length > 0)
                        {
                            strShow = strShow + "<div style='padding-top:0px;'><div style='" + otherDiv + "border: 1px solid gray;'>【<font style='" + fontbad + "'>简介</font>】<div style='padding-left:20px;'>" + strData[5] + "</div></div></div>";
                        }
                        if (strData[6].Length > 0)
                        {
                            strShow = strShow + "<div style='padding-top:10px;'><div style='" + otherDiv + "border: 1px solid gray;'>【<font style='" + fontbad + "'>营养价值</font>】<div style='padding-left:20px;'>" + strData[6] + "</div></div></div>";
                        }
                        if (strData[7].Length > 0)
                        {
                            strShow = strShow + "<div style='padding-top:10px;'><div style='" + otherDiv + "border: 1px solid gray;'>【<font style='" + fontbad + "'>食用效果</font>】<div style='padding-left:20px;'>" + strData[7] + "</div></div></div>";
                        }
                        if (strData[8].Length > 0)
                        {
                            strShow = strShow + "<div style='padding-top:10px;'><div style='" + otherDiv + "border: 1px solid gray;'>【<font style='" + fontbad + "'>食用人群</font>】<div style='padding-left:20px;'>" + strData[8] + "</div></div></div>";
                        }
                        ShowwebBrowser.DocumentText = strShow + "</td></tr></table>";
                        ShowwebBrowser.Focus();
                    }
                    else
                    {
                        // The same red message covers a wrong field count, a null reply, and any
                        // exception raised while building the page.
                        ShowwebBrowser.DocumentText = "<font color='red'>没有您要查看的信息</font>";
                    }
                }
                else
                {
                    ShowwebBrowser.DocumentText = "<font color='red'>没有您要查看的信息</font>";
                }
            }
            catch
            {
                ShowwebBrowser.DocumentText = "<font color='red'>没有您要查看的信息</font>";
            }
        }
        /// <summary>
        /// Returns to the list view; the search and category handlers also call it so their results
        /// are not hidden behind the browser.
        /// </summary>
        private void Revbutton_Click(object sender, EventArgs e)
        {
            ShowwebBrowser.Visible = false;
            panelData.Visible = true;
            Revbutton.Visible = false;
        }
        #endregion
        #region 鼠标经过时变化Link颜色
        /// <summary>
        /// Turns a dynamic link red while the pointer is over it; mouseLeaveLink sets it to blue
        /// afterwards.
        /// </summary>
        public void mouseMoveLink(object sender, MouseEventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Red;
        }
        public void mouseLeaveLink(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Blue;
        }
        #endregion
        #region  注册FoodandNutritionForm_MouseWheel事件
        /// <summary>
        /// Mouse wheel scrolling for panelData, handled at form level. The wheel is ignored unless
        /// the pointer lies inside the panel.
        /// </summary>
        private void FoodandNutritionForm_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Rectangle displayRectangle = panelData.ClientRectangle;
            // e.Location is in form coordinates, so the panel's client rectangle is shifted by the
            // panel's location before the test.
            displayRectangle.Offset(panelData.Location);
            if (!displayRectangle.Contains(e.Location))

                return;
            // Negative delta means the wheel turned toward the user, so the panel scrolls down 50
            // pixels; otherwise it scrolls up 50.
            if (e.Delta < 0)//设置滚动条滚动范围在控件内部  
            {
                Point tmp = new Point();
                // The AutoScrollPosition getter returns negative offsets while the setter takes
                // positive ones, hence the sign flips.
                tmp.X = -panelData.AutoScrollPosition.X;
                tmp.Y = -panelData.AutoScrollPosition.Y + 50;
                panelData.AutoScrollPosition = tmp;
            }
            else
            {
                Point tmp = new Point();
                tmp.X = -panelData.AutoScrollPosition.X;
                tmp.Y = -panelData.AutoScrollPosition.Y - 50;
                panelData.AutoScrollPosition = tmp;
            }
        }
        #endregion
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Disposes the designer container, which owns the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a 130-wide left panel with the picture, the name box, the
        /// search button and the category link. It also adds the right-hand panelData and
        /// ShowwebBrowser in the same area, with the browser and the back button starting hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Revbutton = new System.Windows.Forms.Button();
            this.linkLabelType = new System.Windows.Forms.LinkLabel();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonSelname = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.panelData = new System.Windows.Forms.Panel();
            this.ShowwebBrowser = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Revbutton
            // 
            this.Revbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Revbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Revbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Revbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Revbutton.Location = new System.Drawing.Point(692, 10);
            this.Revbutton.Name = "Revbutton";
            this.Revbutton.Size = new System.Drawing.Size(75, 25);
            this.Revbutton.TabIndex = 107;
            this.Revbutton.Text = "返回";
            this.Revbutton.UseVisualStyleBackColor = true;
            this.Revbutton.Visible = false;
            this.Revbutton.Click += new System.EventHandler(this.Revbutton_Click);
            // 
            // linkLabelType
            // 
            this.linkLabelType.AutoSize = true;
            this.linkLabelType.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelType.LinkColor = System.Drawing.Color.White;
            this.linkLabelType.Location = new System.Drawing.Point(44, 166);
            this.linkLabelType.Name = "linkLabelType";
            this.linkLabelType.Size = new System.Drawing.Size(77, 12);
            this.linkLabelType.TabIndex = 105;
            this.linkLabelType.TabStop = true;
            this.linkLabelType.Text = "常见食物分类";
            this.linkLabelType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelType_LinkClicked);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(34, 97);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(89, 21);
            this.textBoxName.TabIndex = 103;
            this.toolTipStr.SetToolTip(this.textBoxName, "食物名称(如:苹果)");
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            // 
            // buttonSelname
            // 
            this.buttonSelname.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelname.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSelname.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonSelname.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonSelname.Location = new System.Drawing.Point(34, 124);
            this.buttonSelname.Name = "buttonSelname";
            this.buttonSelname.Size = new System.Drawing.Size(89, 25);
            this.buttonSelname.TabIndex = 97;
            this.buttonSelname.Text = "查询";
            this.buttonSelname.UseVisualStyleBackColor = true;
            this.buttonSelname.Click += new System.EventHandler(this.buttonSelname_Click);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.BackColor = System.Drawing.Color.Transparent;
            this.labelName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelName.Location = new System.Drawing.Point(3, 100);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(29, 12);
            this.labelName.TabIndex = 102;
            this.labelName.Text = "名称";
            this.toolTipStr.SetToolTip(this.labelName, "食物名称");
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.Location = new System.Drawing.Point(131, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(655, 490);
            this.panelData.TabIndex = 99;
            // 
            // ShowwebBrowser
            // 
            this.ShowwebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowwebBrowser.Location = new System.Drawing.Point(136, 0);
            this.ShowwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ShowwebBrowser.Name = "ShowwebBrowser";
            this.ShowwebBrowser.Size = new System.Drawing.Size(655, 124);
            this.ShowwebBrowser.TabIndex = 106;
            this.ShowwebBrowser.TabStop = false;
            this.ShowwebBrowser.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.ShowwebBrowser.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.labelName);
            this.panel1.Controls.Add(this.linkLabelType);
            this.panel1.Controls.Add(this.buttonSelname);
            this.panel1.Controls.Add(this.textBoxName);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.lifeFoodandNutrition;
            this.pictureBox1.Location = new System.Drawing.Point(31, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(76, 65);
            this.pictureBox1.TabIndex = 106;
            this.pictureBox1.TabStop = false;
            // 
            // FoodandNutritionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.Revbutton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.ShowwebBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FoodandNutritionForm";
            this.Text = "食物营养";
            this.Load += new System.EventHandler(this.FoodandNutritionForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
