/*
 * Shows a grid of clickable tool tiles in a borderless child form, either one fixed category of
 * tools or the user's own saved list, and lets the user add tiles to or remove them from that
 * saved list. MenuSelect and a resize both rebuild the grid through LoadToolList(string), while
 * DownloadPoint fills MyToolList from Connectioncs (or from the built-in defaults when nobody is
 * logged in) and then draws it with LoadToolList(). Adding and removing first change MyToolList
 * locally and then call Connectioncs, rolling back the local add if the call returns null.
 * Clicking a tile opens the matching tool form inside the main window, or starts or downloads an
 * external program.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GaldaTec.Properties;

namespace GaldaTec
{
    public partial class MyDesk : Form
    {
        /// <summary>
        /// Id of the menu last passed to MenuSelect; the resize handler replays it to rebuild the
        /// same view. It starts empty, which LoadToolList(string) sends to its default (public)
        /// list.
        /// </summary>
        string current = "";
        /// <summary>
        /// Tooltip that gets the hover texts of the small add and remove buttons; it is also handed
        /// to PublicClass.ClearControls when the grid is rebuilt.
        /// </summary>
        ToolTip toolTip1;
        /// <summary>
        /// Column count computed at the last rebuild; MyDesk_SizeChanged compares it with the new
        /// width to decide whether to rebuild.
        /// </summary>
        private int columnNum = 0; //每行多少个
        /// <summary>
        /// Size of one grid cell: a 100-pixel tile plus its 10-pixel margin on each side gives 100
        /// + 10 + 10 = 120.
        /// </summary>
        private int WidthHeight = 120;//每个工具宽高
        /// <summary>
        /// Grid that holds the tiles; it is created once and re-added to the form after every
        /// rebuild, because MenuSelect and DownloadPoint clear the form's controls.
        /// </summary>
        private TableLayoutPanel MainPanel = new TableLayoutPanel();//内容区面板
        /// <summary>
        /// The user's saved tools as ToolInfo objects; GetMyPanlList hands out this same list, so
        /// changes made by callers show up here.
        /// </summary>
        private ArrayList MyToolList = new ArrayList();//我的定制集合

        /// <summary>
        /// 构造函数
        /// </summary>
        public MyDesk()
        {     
            InitializeComponent();
            // Starts 20 pixels narrower than the form, and the anchors below keep it stretching
            // with the form's width while its height is set per rebuild.
            MainPanel.Width = this.Width - 20;
            MainPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SizeChanged += new EventHandler(MyDesk_SizeChanged);
            string skinPath = "";
            // The value read here is kept only in a local, so it does not affect anything else in
            // the form.
            skinPath = CommonClass.ReadConfig("skin");
        }
     

        #region--判断一个工具是否已定制到我的
        /// <summary>
        /// 判断一个工具是否已定制到我的
        /// </summary>
        /// <param name="tcode">工具编码</param>
        /// <returns></returns>
        private bool ToolIsReg(string tcode)
        {
            // Any exception while walking the list, such as an entry that is not a ToolInfo, is
            // treated as "not saved".
            try
            {
                foreach (ToolInfo ti in MyToolList)
                {
                    // Exact, case-sensitive match on the tool code; callers pass the trimmed ID.
                    if (ti.ID == tcode)
                        return true;
                }
                return false;
            }
            catch {
                return false;
            }
        }
        #endregion

        #region --加载我的定制工具集合--

        /// <summary>
        /// 加载我的定制工具集合
        /// </summary>
        private void LoadToolList()
        {
            // While the main window's login label still shows its waiting text, only a placeholder
            // label is added and the grid is not built.
            if (MainForm.pMainWin.lbloginText == "稍等..")
            {
                Label l = new Label();
                l.Left = 250;
                l.Width = 200;
                l.Top = 200;
                l.Text = "正在加载工具请稍等...";
                this.Controls.Add(l);
            }
            else
            {
                try
                {
                    // Draws the saved list; the panel and tooltip are passed to
                    // PublicClass.ClearControls before new tiles are added.
                    PublicClass.ClearControls(MainPanel, toolTip1);
                    int toolNum = MyToolList.Count;
                    // Columns follow the form width, never fewer than one; a 610-pixel form gives
                    // 610 / 120 = 5 columns.
                    columnNum = Math.Max(1, (this.Width) / WidthHeight);
                    // Rows are the tool count divided by columns, rounded up: 14 saved tools in 5
                    // columns give 14 / 5 = 2 with remainder 4, so 3 rows.
                    int rowNum = toolNum / columnNum;
                    if (toolNum % columnNum != 0)
                        rowNum++;
                    // Height is rows times the cell size, for example 3 × 120 = 360 pixels, and
                    // the form's AutoScroll handles overflow.
                    MainPanel.Height = rowNum * WidthHeight;
                    MainPanel.ColumnCount = columnNum;
                    MainPanel.RowCount = rowNum;
                    // Each saved tool becomes a tile with a remove button, built by LoadTool in
                    // list order.
                    foreach (ToolInfo ti in MyToolList)
                    {
                        MainPanel.Controls.Add(LoadTool(ti));
                    }
                    // Re-attaches the grid, since MenuSelect, DownloadPoint and MyDefaultPanel
                    // clear the form's controls before this runs.
                    this.Controls.Add(MainPanel);
                }
                catch
                {

                }
            }
        }
        #endregion

        #region--显示定制到我的定制工具控件
        /// <summary>
        /// 加载我的工具
        /// </summary>
        /// <param name="tinfo">工具基础信息</param>
        /// <returns></returns>
        private PictureBox LoadTool(ToolInfo tinfo)
        {
            // Builds one tile for the saved-list view: a 100×100 picture with the tool image over
            // the tile background, a title label near the bottom, and a small remove button in the
            // bottom-right corner.
            PictureBox mytool = new PictureBox();           
            // The 10-pixel margin on every side is what makes each tile fill exactly one 120-pixel
            // cell.
            mytool.Padding = mytool.Margin = new Padding(10);
            mytool.Width = 100;
            mytool.Height = 100;
            mytool.BackgroundImage = Resources.toolbg;
            // The tile's Name carries the tool code; ToolClick switches on it to decide what to
            // open.
            mytool.Name = tinfo.ID;
            mytool.Image = tinfo.Img;
            mytool.BackgroundImageLayout = ImageLayout.Center;

            Label tooltitle = new Label();
            tooltitle.Text = tinfo.Name;
            tooltitle.Width = 95;
            tooltitle.Top = 70;
            // The label forwards hover and leave to its parent tile so the highlight stays on
            // while the pointer is over the text.
            tooltitle.MouseHover += new EventHandler(Label_MouseHover);
            tooltitle.MouseLeave += new EventHandler(Label_MouseLeave);
            tooltitle.BackColor = Color.Transparent;
            tooltitle.TextAlign = ContentAlignment.BottomCenter;
            mytool.Controls.Add(tooltitle);

            PictureBox pic = new PictureBox();
            toolTip1.SetToolTip(pic,"从我的面板移除");
            pic.Cursor = Cursors.Hand;
            pic.Width = 20;
            pic.Height = 20;
            // At top 76 and left 76 with size 20, the button ends at 96, inside the 100-pixel
            // tile's bottom-right corner.
            pic.Top = 76;
            pic.Left = 76;
            // Stores "code-name"; RemoveTool splits this on '-' and uses the first part as the
            // code.
            pic.Tag = tinfo.ID + "-" + tinfo.Name;
            pic.MouseHover += new EventHandler(picTitle_MouseHover);
            pic.MouseLeave += new EventHandler(picTitle_MouseLeave);
            // A click on a child control does not raise the parent's Click in WinForms, so
            // pressing this button removes the tool without also opening it.
            pic.Click += new EventHandler(RemoveTool);
            pic.Image = Resources.iconremove;
            pic.BackColor = Color.Transparent;
            mytool.Controls.Add(pic);
            // The title label starts at top 70 and spans 95 pixels, so it overlaps this corner;
            // bringing the button to the front keeps it clickable.
            pic.BringToFront();
         

            mytool.MouseHover += new EventHandler(pictureBox_MouseHover);
            mytool.MouseLeave += new EventHandler(pictureBox_MouseLeave);
            // Clicking anywhere else on the tile opens the tool through ToolClick.
            mytool.Click += new EventHandler(ToolClick);
            return mytool;
        }

        #endregion

        #region-- 左侧菜单被选择时执行
        /// <summary>
        /// 左侧菜单被选择时执行
        /// </summary>
        /// <param name="menuID">菜单ID</param>
        public void MenuSelect(string menuID)
        {
            // Returning here also leaves current unchanged, so the last view can be rebuilt once
            // the width comes back.
            if (this.Width == 0)//全屏时不响应
                return;
            // Removes everything from the form, including the grid and any waiting label, before
            // the view for menuID is built.
            this.Controls.Clear();
            LoadToolList(menuID);
            // Saved after the rebuild so MyDesk_SizeChanged can redraw the same menu later.
            current = menuID;
        }
        #endregion

        #region--重置我的定制面板
        /// <summary>
        /// 重置默认我的定制
        /// </summary>
        public void MyDefaultPanel()
        {
            // Resets both the visible controls and MyToolList to the built-in defaults; it does
            // not draw them, so callers such as DownloadPoint call LoadToolList() afterwards.
            this.Controls.Clear();
            MyToolList.Clear();
            ToolInfo[] tinfos = GetMyPanel();
            foreach (ToolInfo tinfo in tinfos)
            {
                // Adds by code and title only; AddToolMyToolList looks the image up again from the
                // category tables instead of using the one in the default array.
                AddToolMyToolList(tinfo.ID, tinfo.Name);
            }
           
        }

        #endregion

        #region--获取我的定制面板默认值
        /// <summary>
        /// 获取我的定制面板默认值
        /// </summary>
        /// <returns>工具数组</returns>
        private ToolInfo[] GetMyPanel()
        {
            // Fourteen default tools, each taken from one of the category tables. For example
            // "lifCalculator" starts with "lif", so GetToolImage searches the life table and finds
            // the same ID there.
            ToolInfo[] tinfos = new ToolInfo[14];

            tinfos[0] = new ToolInfo("公交查询", Resources.pubbus, "pubbus");
            tinfos[1] = new ToolInfo("火车查询", Resources.pubtrain, "pubtrain");
            tinfos[2] = new ToolInfo("地图", Resources.pubmap, "pubmap");
            tinfos[3] = new ToolInfo("航班查询", Resources.pubflights, "pubflights");
            tinfos[4] = new ToolInfo("记事本", Resources.lifenote, "lifenote");
            tinfos[5] = new ToolInfo("天气预报", Resources.lifeweather, "lifeweather");
            tinfos[6] = new ToolInfo("万年历", Resources.lifecalendar, "lifecalendar");
            tinfos[7] = new ToolInfo("计算器", Resources.lifecalculator, "lifCalculator"); 
            tinfos[8] = new ToolInfo("疾病查询", Resources.lifeIll, "lifeIll");
            tinfos[9] = new ToolInfo("闹钟提醒", Resources.lifereminder, "lifereminder");
            tinfos[10] = new ToolInfo("翻译", Resources.leanTranslation, "leanTranslation");
            tinfos[11] = new ToolInfo("新华字典", Resources.leanXinhuaDictionary, "leanXinhuaDictionary");
            tinfos[12] = new ToolInfo("愤怒的小鸟", Resources.entAngryBirds, "entAngryBirds");
            tinfos[13] = new ToolInfo("植物大战僵尸", Resources.entPlantZombie, "entPlantZombie");
            return tinfos;
        }
        #endregion
        #region--加载工具列表
        /// <summary>
        /// Builds the grid for one menu id: "pbmenu1" draws the saved list, other known ids draw a
        /// fixed category, and any other id (including the initial empty current) falls back to the
        /// public list.
        /// </summary>
        private void LoadToolList(string type)
        {
            ToolInfo[] tinfos;

            switch (type)
            {

                // This case draws MyToolList with remove buttons instead of a fixed category, then
                // returns because LoadToolList() does its own layout.
                case "pbmenu1"://公共
                    LoadToolList();
                    return;
                case "pbmenu2"://公共
                    tinfos = GetPublicInfo();
                    break;
                case "pbmenu3"://生活
                    tinfos = GetLifeInfo();
                    break;
                case "pbmenu4"://理财
                    tinfos = GetMoneyToolInfo();
                    break;
                case "pbmenu5"://娱乐
                    tinfos = GetEnterToolInfo();
                    break;
                case "pbmenu6"://学习
                    tinfos = GetLearnToolInfo();
                    break;
                default:
                    tinfos = GetPublicInfo();
                    break;
            }
            PublicClass.ClearControls(MainPanel, toolTip1);
            // With no tools the grid is left cleared and not re-added, so the form stays blank.
            if (tinfos == null || tinfos.Length == 0)
                return;
            int toolNum = tinfos.Length;
            // Same layout arithmetic as in LoadToolList(): for the 10 public tools on a 610-pixel
            // form, 5 columns and 10 / 5 = 2 rows, 240 pixels high.
            columnNum = Math.Max(1, (this.Width) / WidthHeight);
            int rowNum = toolNum / columnNum;
            if (toolNum % columnNum != 0)
                rowNum++;
            MainPanel.Height = rowNum * WidthHeight;
            MainPanel.ColumnCount = columnNum;
            MainPanel.RowCount = rowNum;
            for (int i = 0; i < toolNum; i++)
            {
                PictureBox pictureBox = new PictureBox();
                pictureBox.Padding = pictureBox.Margin = new Padding(10);
                pictureBox.Width = 100;
                pictureBox.Height = 100;
                pictureBox.BackgroundImage = Resources.toolbg;
                // IDs are trimmed here and in ToolIsReg so that the tile Name, the add button Tag
                // and the saved-list lookup all use the same code.
                pictureBox.Name = tinfos[i].ID.Trim();
                pictureBox.Image=tinfos[i].Img;
                pictureBox.BackgroundImageLayout = ImageLayout.Center;

                Label lbTitle = new Label();
                lbTitle.Text = tinfos[i].Name;
                lbTitle.Width = 95;
                lbTitle.Top = 70;
                lbTitle.MouseHover += new EventHandler(Label_MouseHover);
                lbTitle.MouseLeave += new EventHandler(Label_MouseLeave);
                lbTitle.BackColor = Color.Transparent;
                lbTitle.TextAlign = ContentAlignment.BottomCenter;
                pictureBox.Controls.Add(lbTitle);

                // The add button shows when nobody is logged in (so clicking it can offer a login)
                // or when the logged-in user has not saved this tool yet; already saved tools get
                // no button.
                if (MainForm.pMainWin.lbUserText == "" || (MainForm.pMainWin.lbUserText != "" && !ToolIsReg(tinfos[i].ID.Trim())))
                {
                    PictureBox addpic = new PictureBox();
                    addpic.Cursor = Cursors.Hand;
                    addpic.Width = 20;
                    addpic.Height = 20;
                    addpic.Top = 76;
                    addpic.Left = 76;
                    // Same "code-name" format as the remove button; AddToPanl splits it on '-'.
                    addpic.Tag = tinfos[i].ID.Trim() + "-" + tinfos[i].Name;
                    addpic.MouseHover += new EventHandler(picTitle_MouseHover);
                    addpic.MouseLeave += new EventHandler(picTitle_MouseLeave);
                    addpic.Click += new EventHandler(AddToPanl);
                    addpic.Image = Resources.iconadd;
                    addpic.BackColor = Color.Transparent;
                    pictureBox.Controls.Add(addpic);
                    // The tooltip is set after the button is attached to the tile, unlike
                    // LoadTool, which sets it before.
                    toolTip1.SetToolTip(addpic, "添加到我的面板");
                    addpic.BringToFront();
                }

                pictureBox.MouseHover += new EventHandler(pictureBox_MouseHover);
                pictureBox.MouseLeave += new EventHandler(pictureBox_MouseLeave);
                pictureBox.Click += new EventHandler(ToolClick);

                MainPanel.Controls.Add(pictureBox);
            }
            // Re-attaches the grid because MenuSelect cleared the form's controls.
            this.Controls.Add(MainPanel);
        }
        #endregion

        #region--文本信息定义
        #region --公共菜单下工具信息
        /// <summary>
        /// 获取公共菜单下工具信息
        /// </summary>
        /// <returns>ToolInfo[]</returns>
        private ToolInfo[] GetPublicInfo()
        {
            // Every code here starts with "pub", the prefix GetToolImage and GetToolByCode use to
            // pick this table.
            ToolInfo[] tinfos = new ToolInfo[10];

            tinfos[0] = new ToolInfo("公交查询", Resources.pubbus, "pubbus");
            tinfos[1] = new ToolInfo("火车查询", Resources.pubtrain, "pubtrain");
            tinfos[2] = new ToolInfo("长途客车", Resources.pubcoach, "pubcoach");
            tinfos[3] = new ToolInfo("航班查询", Resources.pubflights, "pubflights");
            tinfos[4] = new ToolInfo("地铁查询", Resources.pubmetro, "pubmetro");
            tinfos[5] = new ToolInfo("地图", Resources.pubmap, "pubmap");
            tinfos[6] = new ToolInfo("交通违法", Resources.pubtraffic, "pubTrafficViolations");
            tinfos[7] = new ToolInfo("身份证查询", Resources.pubpersionID, "pubpersionID");
            tinfos[8] = new ToolInfo("通讯查询", Resources.pubareaCode, "pubareaCode");
            tinfos[9] = new ToolInfo("快递查询", Resources.pubexpressdelivery, "pubSpeedPost");

            return tinfos;
        }

        #endregion

        #region --生活菜单下工具信息
        /// <summary>
        /// 获取生活菜单下工具信息
        /// </summary>
        /// <returns>ToolInfo[]</returns>
        private ToolInfo[] GetLifeInfo()
        {
            // Codes here start with "lif" (both "life..." and "lifCalculator"), which routes them
            // to this table.
            ToolInfo[] tinfos = new ToolInfo[13];

            tinfos[0] = new ToolInfo("记事本", Resources.lifenote, "lifenote");
            tinfos[1] = new ToolInfo("日程管理", Resources.lifescheduling, "lifescheduling");
            tinfos[2] = new ToolInfo("天气预报", Resources.lifeweather, "lifeweather");
            tinfos[3] = new ToolInfo("万年历", Resources.lifecalendar, "lifecalendar");

            tinfos[4] = new ToolInfo("菜谱", Resources.lifecookbook, "lifecookbook");
            tinfos[5] = new ToolInfo("计算器", Resources.lifecalculator, "lifCalculator");
            tinfos[6] = new ToolInfo("闹钟提醒", Resources.lifereminder, "lifereminder");
            tinfos[7] = new ToolInfo("定时关机", Resources.lifeshutdown, "lifeshutdown");
            tinfos[8] = new ToolInfo("疾病查询", Resources.lifeIll, "lifeIll");
            
            tinfos[9] = new ToolInfo("标准体重", Resources.lifeWeightSelf, "lifeWeightSelf");
            tinfos[10] = new ToolInfo("女性生理期", Resources.lifePhysiological, "lifePhysiological");
            tinfos[11] = new ToolInfo("食物营养", Resources.lifeFoodandNutrition, "lifeFoodandNutrition");
            tinfos[12] = new ToolInfo("婴儿预产期", Resources.lifeDueDate, "lifeDueDate");
            return tinfos;
        }

        #endregion

        #region --理财菜单下工具信息
        /// <summary>
        /// 获取理财菜单下工具信息
        /// </summary>
        /// <returns>ToolInfo[]</returns>
        private ToolInfo[] GetMoneyToolInfo()
        {
            // Codes here start with "mon", which routes them to this table.
            ToolInfo[] tinfos = new ToolInfo[3];


            tinfos[0] = new ToolInfo("外汇牌价", Resources.moneyxchange, "moneyForeignExchangeRate");
            tinfos[1] = new ToolInfo("公积金查询", Resources.moneyprovidentfund, "moneyProvidentFund");
            tinfos[2] = new ToolInfo("社保查询", Resources.moneysocialsecurity, "moneySocialSecurity");
            return tinfos;
        }

        #endregion

        #region --娱乐菜单下工具信息
        /// <summary>
        /// 获取娱乐菜单下工具信息
        /// </summary>
        /// <returns>ToolInfo[]</returns>
        private ToolInfo[] GetEnterToolInfo()
        {
            // Codes here start with "ent"; ToolClick treats six of them as external programs
            // rather than embedded forms.
            ToolInfo[] tinfos = new ToolInfo[12];

            tinfos[0] = new ToolInfo("周公解梦", Resources.entDukeDream, "entDukeDream");
            tinfos[1] = new ToolInfo("星座查询", Resources.entConstellation, "entConstellation");
            tinfos[2] = new ToolInfo("生肖查询", Resources.entLunarNewYear, "entLunarNewYear");
            tinfos[3] = new ToolInfo("血型查询", Resources.entBloodType, "entBloodType");
            tinfos[4] = new ToolInfo("看风水", Resources.entFengShuiEstimates, "entFengShuiEstimates");
            tinfos[5] = new ToolInfo("人品计算", Resources.entCharacterCalculation, "entCharacterCalculation");
            tinfos[6] = new ToolInfo("愤怒的小鸟", Resources.entAngryBirds, "entAngryBirds");
            tinfos[7] = new ToolInfo("植物大战僵尸", Resources.entPlantZombie, "entPlantZombie");
            tinfos[8] = new ToolInfo("大鱼吃小鱼", Resources.entFeedingFrenzyTwo, "entFeedingFrenzyTwo");
            tinfos[9] = new ToolInfo("宠物连连看", Resources.entlianliankan, "entlianliankan");
            tinfos[10] = new ToolInfo("仓鼠球", Resources.entZhuZhuPets, "entZhuZhuPets");
            tinfos[11] = new ToolInfo("黄金矿工", Resources.entGoldMinerVegas, "entGoldMinerVegas");

            return tinfos;
        }

        #endregion

        #region --学习菜单下工具信息
        /// <summary>
        /// 获取学习菜单下工具信息
        /// </summary>
        /// <returns>ToolInfo[]</returns>
        private ToolInfo[] GetLearnToolInfo()
        {
            // Codes here start with "lean"; GetToolImage reaches this table through its final else
            // branch rather than by an explicit prefix.
            ToolInfo[] tinfos = new ToolInfo[7];
            tinfos[0] = new ToolInfo("翻译", Resources.leanTranslation, "leanTranslation");
            tinfos[1] = new ToolInfo("古诗词", Resources.leanPoems, "leanPoems");
            tinfos[2] = new ToolInfo("新华字典", Resources.leanXinhuaDictionary, "leanXinhuaDictionary");
            tinfos[3] = new ToolInfo("成语词典", Resources.leanIdiomdictionary, "leanIdiomdictionary");
            tinfos[4] = new ToolInfo("中国朝代表", Resources.leanDynastyTable, "leanDynastyTable");
            tinfos[5] = new ToolInfo("世界各国", Resources.leanCountry, "leanCountry");
            tinfos[6] = new ToolInfo("元素周期表", Resources.leanChemistry, "leanChemistry");
            return tinfos;
        }
        #endregion
        #endregion

        #region --添加到我的定制 or 移除--

        #region --添加到我的定制--
        /// <summary>
        /// 添加到我的定制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddToPanl(object sender, EventArgs e)
        {
            // Without a logged-in user, the prompt ends the handler on either answer: Yes opens
            // the login dialog modally and No just returns, so the tool is not added in this
            // click.
            if (MainForm.pMainWin.lbUserText.Trim() == "")
            {
               DialogResult dr = MessageBox.Show("  定制工具需要先登录\n是否需要马上登录/注册？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    loginForm lf = new loginForm();
                    lf.ShowDialog();
                    return;
                }
                else if (dr == DialogResult.No)
                {
                    return;
                }
            }
            // The sender is the small add button created in LoadToolList(string); its Tag holds
            // "code-name".
            PictureBox selectpictrue = (PictureBox)sender;
            // Adds to the local list first so ToolIsReg already sees the tool; a name containing
            // '-' would keep only the part before its first dash.
            AddToolMyToolList(selectpictrue.Tag.ToString().Split('-')[0], selectpictrue.Tag.ToString().Split('-')[1]);
            // The code passes 2 with the user, code and name when adding; any non-null result
            // counts as success.
            if (Connectioncs.ToolToMyPanel(MainForm.pMainWin.lbUserText, 2, selectpictrue.Tag.ToString().Split('-')[0], selectpictrue.Tag.ToString().Split('-')[1]) != null)
            {
                MessageBox.Show("工具成功定制到我的面板!");
                // Removes just the add button from its tile; the tile stays in the category view.
                selectpictrue.Parent.Controls.Remove(selectpictrue);
            }
            else
            {
                // Rolls back the local add from above so MyToolList matches what was saved.
                DeletelMyToolList(selectpictrue.Tag.ToString().Split('-')[0]);
                MessageBox.Show("工具定制失败!");
            }
           
        }
        #endregion

        #region --移除--
        /// <summary>
        /// 移除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoveTool(object sender, EventArgs e)
        {
            // Same login gate as AddToPanl: the handler returns on both answers to the prompt.
            if (MainForm.pMainWin.lbUserText.Trim() == "")
            {
                DialogResult dr = MessageBox.Show("增改我的面板工具需要先登录\n  是否需要马上登录/注册？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    loginForm lf = new loginForm();
                    lf.ShowDialog();
                    return;
                }
                else if (dr == DialogResult.No)
                {
                    return;
                }
            }
            PictureBox selectpictrue = (PictureBox)sender;
            // Drops the tool from MyToolList before the remote call; on failure only a message is
            // shown.
            DeletelMyToolList(selectpictrue.Tag.ToString().Split('-')[0]);
              // Passes 3 with an empty name; on a non-null result the saved-list view is redrawn
              // without the tool.
              if (Connectioncs.ToolToMyPanel(MainForm.pMainWin.lbUserText, 3, selectpictrue.Tag.ToString().Split('-')[0],"")!=null)
                  LoadToolList();
              else
                  MessageBox.Show("取消定制失败!");
        }
        #endregion

        #region --鼠标经过文本二级界面效果--
        /// <summary>
        /// Forwards hover on a title label to its tile so the tile shows the highlighted
        /// background.
        /// </summary>
        private void Label_MouseHover(object sender, EventArgs e)
        {
            Label name = (Label)sender;
            pictureBox_MouseHover(name.Parent, null);
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            Label name = (Label)sender;
            pictureBox_MouseLeave(name.Parent, null);
        }
        #endregion

        #region --鼠标经过移除按钮二级界面效果--
        /// <summary>
        /// Same forwarding for the small add or remove button, whose parent is the tile.
        /// </summary>
        private void picTitle_MouseHover(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pictureBox_MouseHover(pic.Parent, null);
        }
        private void picTitle_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pictureBox_MouseLeave(pic.Parent, null);
        }
        #endregion

        #region --鼠标经过二级界面效果--
        /// <summary>
        /// Shared by the tiles and the forwarders above; the sender must be a PictureBox, which
        /// holds because every label and button here sits on a tile.
        /// </summary>
        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = Resources.toolbg2;
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = Resources.toolbg;
        }
        #endregion
        #region --窗体    尺寸改变事件--
        /// <summary>
        /// Rebuilds only when the width would give a different column count; for example, going
        /// from 610 to 700 pixels keeps 5 columns, while 730 gives 6 and triggers
        /// MenuSelect(current).
        /// </summary>
        private void MyDesk_SizeChanged(object sender, EventArgs e)
        {
            if (columnNum != this.Width / WidthHeight)
            {
                MenuSelect(current);
            }
        }
        #endregion
        #endregion
        #region --下载面板信息--
        /// <summary>
        /// 下载面板
        /// </summary>
        public void DownloadPoint()
        {
            // A logged-in user's list is fetched remotely; otherwise the built-in defaults are
            // drawn.
            if (MainForm.pMainWin.lbUserText != "")
            {
                try
                {
                    // Clears the form and the local list first, so a failed or empty fetch leaves
                    // both empty.
                    this.Controls.Clear();
                   
                    MyToolList.Clear();
                    // The code passes 1 with empty code and name to fetch the list; a null or
                    // empty result leaves the form blank.
                    string[] toollist = Connectioncs.ToolToMyPanel(MainForm.pMainWin.lbUserText, 1, "", "");
                    if (toollist != null && toollist.Length > 0)
                    {
                        for (int i = 0; i < toollist.Length; i++)
                        {
                            // Each entry is "code^name"; an entry without '^' throws
                            // IndexOutOfRangeException, which the catch turns into the failure
                            // message.
                            string[] strarray = toollist[i].Split('^');
                            // The image is not part of the fetched data; it is looked up by code
                            // in the category tables, with the tile background as fallback.
                            ToolInfo ti = new ToolInfo(strarray[1], GetToolImage(strarray[0]), strarray[0]);
                            MyToolList.Add(ti);
                        }
                        LoadToolList();
                       
                    }
                }
                catch
                {
                    MessageBox.Show("我的面板工具加载失败！");
                }
            }
            else
            {
                MyDefaultPanel();
                LoadToolList();
            }
            
        }
        #endregion

        #region--获取我的工具栏--

        /// <summary>
        /// Returns the live MyToolList rather than a copy.
        /// </summary>
        public ArrayList GetMyPanlList()
        {
            return MyToolList;
        }
        #endregion

        #region ---根据编码获取工具图片   编码前缀决定所属菜单---
        /// <summary>
        /// 根据编码获取工具图片   编码前缀决定所属菜单
        /// </summary>
        /// <param name="code">编码</param>
        /// <returns>图片</returns>
        private Image GetToolImage(string code)
        {
            ToolInfo[] tinfo;
            // Routes by the first three letters of the code. A code shorter than three characters
            // makes Substring throw, and callers such as AddToolMyToolList and DownloadPoint catch
            // it.
            if (code.Substring(0, 3) == "pub")
            {
                tinfo = GetPublicInfo();
            }
            else if (code.Substring(0, 3) == "lif")
            {
                tinfo = GetLifeInfo();
            }
            else if (code.Substring(0, 3) == "mon")
            {
                tinfo = GetMoneyToolInfo();
            }
            else if (code.Substring(0, 3) == "ent")
            {
                tinfo = GetEnterToolInfo();
            }
            else
            {
                // Covers "lean" codes and any other unknown prefix, which then finds no match and
                // gets the fallback.
                tinfo = GetLearnToolInfo();
            }
            for (int i = 0; i < tinfo.Length; i++)
            {
                // Exact match on the full code, so "lifCalculator" and "lifecalendar" both land in
                // the life table but match different entries.
                if (code == tinfo[i].ID)
                    return tinfo[i].Img;
            }
            // Unknown codes get the plain tile background, so a saved tool with a stale code still
            // draws.
            return Resources.toolbg;
        }

        /// <summary>
        /// 根据编码获取工具所有数据
        /// </summary>
        /// <param name="code">编码</param>
        /// <returns>工具信息</returns>
        private ToolInfo GetToolByCode(string code)
        {
            // Uses the same prefix routing as GetToolImage but returns the whole ToolInfo.
            ToolInfo[] tinfo;
            if (code.Substring(0, 3) == "pub")
            {
                tinfo = GetPublicInfo();
            }
            else if (code.Substring(0, 3) == "lif")
            {
                tinfo = GetLifeInfo();
            }
            else if (code.Substring(0, 3) == "mon")
            {
                tinfo = GetMoneyToolInfo();
            }
            else if (code.Substring(0, 3) == "ent")
            {
                tinfo = GetEnterToolInfo();
            }
            else
            {
                tinfo = GetLearnToolInfo();
            }
            for (int i = 0; i < tinfo.Length; i++)
            {
                if (code == tinfo[i].ID)
                    return tinfo[i];
            }
            // Returns null instead of a fallback when no table entry matches.
            return null;
        }
        #endregion    
        #region--工具点击事件
        /// <summary>
        /// Opens the tool named by the clicked tile. Most codes create a form that is embedded in
        /// the main window at the end; login-gated codes may return early; external-program codes
        /// launch or download and return; unknown codes show a "coming soon" message.
        /// </summary>
        public void ToolClick(object sender, EventArgs e)
        {
            PictureBox objtool = (PictureBox)sender;
            Form f;
            // The tile's Name holds the tool code set in LoadTool or LoadToolList(string).
            switch (objtool.Name.Trim())
            {
                case "pubbus":
                    f = new BusForm();
                      break;
                case "pubtrain":
                    f = new TrainForm();
                      break;
                case "lifereminder":
                    // Alarm reminders need a logged-in user; without one the login prompt is shown
                    // and nothing opens, even if the user logs in from it.
                    if (String.IsNullOrEmpty(MainForm.pMainWin.lbUserText))
                    {
                        showLoginMessage("闹钟提醒需要登录才能使用");
                        return;
                    }
                    f = new AlarmClock();
                      break;
                case "pubcoach":
                    f = new LongBusForm();
                      break;
                case "pubareaCode":
                      f = new ComeSelForm();
                      break;
                case "pubflights":
                    f = new FlightsForm();
                    break;
                case "pubmetro":
                    f = new MetroForm();
                    break;

                case "pubmap":
                    f = new MapForm();
                    break;

                case "pubTrafficViolations":
                    f = new TrafficViolationsForm();
                   break;
                case "pubSpeedPost":
                    f = new SpeedPostForm();
                    break;

                case "lifecalendar":
                    f = new CalendarForm();
                    break;
                case "lifeshutdown":
                    f = new ShoutDownForm();
                    break;
                case "lifeweather":
                    // The same login gate, written as if/else, is used for the weather, notepad
                    // and scheduling tools.
                    if (!String.IsNullOrEmpty(MainForm.pMainWin.lbUserText))
                    {
                        f = new WeatherForm();
                        break;
                    }
                    else
                    {
                        showLoginMessage("天气预报需要登录才能使用");
                        return;
                    }
                case "lifCalculator":
                    f = new CalculatorForm();
                    break;
                case "lifenote":
                    if (!String.IsNullOrEmpty(MainForm.pMainWin.lbUserText))
                    {
                        f = new NotepadForm();
                        break;
                    }
                    else
                    {
                        showLoginMessage("记事本需要登录才能使用");
                        return;
                    }

                case "moneySocialSecurity":
                    f = new SocialSecurityForm();
                    break;
                case "moneyProvidentFund":
                    f = new ProvidentFundForm();
                    break;
                case "moneyForeignExchangeRate":
                    f = new ForeignExchangeRateForm();
                    break;

                case "leanPoems":
                    f = new OldPoetryForm();
                    break;

                case "pubpersionID":
                    f = new PersonIDForm();
                    break;
                case "leanTranslation":
                    f = new TranslationForm();
                    break;

                case "leanXinhuaDictionary":
                    f = new XinhuaDictionaryForm();
                    break;
                case "leanIdiomdictionary":
                    f = new IdiomsForm();
                    break;
                case "leanDynastyTable":
                    f = new DynastyTableForm();
                    break;
                case "leanCountry":
                    f = new WorldCountriesForm();
                    break;

                case "lifeIll":
                    f = new IllForm();
                    break;
                case "lifeWeightSelf":
                    f = new WeightSelfForm();
                    break;
                case "lifePhysiological":
                    f = new PhysiologicalForm();
                    break;
                case "lifeFoodandNutrition":
                    f = new FoodandNutritionForm();
                    break;
                case "lifeDueDate":
                    f = new DueDateForm();
                    break;


                case "entDukeDream":
                    f = new DukeDreamForm();
                    break;
                case "entCharacterCalculation":
                    f = new CharacterCalculationForm();
                   break;


                case "leanChemistry":
                    f = new ChemistryForm();
                    break;

                case "entConstellation":
                    f = new ConstellationForm();
                    break;
                case "entLunarNewYear":
                    f = new LunarNewYearForm();
                    break;

                case "entBloodType":
                    f = new BloodTypeForm();
                    break;

                case "entFengShuiEstimates":
                    f = new FengShuiEstimatesForm();
                    break;
                case "lifecookbook":
                    f = new CookbookForm();
                    break;

                case "lifescheduling":
                    if (!String.IsNullOrEmpty(MainForm.pMainWin.lbUserText))
                    {
                        f = new Scheduling();
                        break;
                    }
                    else
                    {
                        showLoginMessage("日程提醒需要登录才能使用");
                        return;
                    }
                case "entAngryBirds":
                    // Folder of the running executable; the external programs are expected in an
                    // Ent subfolder below it.
                    string path = System.IO.Directory.GetParent(Application.ExecutablePath).ToString(); //EXE路径    
                    // If the program is already on disk it is started; otherwise a DownloadForm is
                    // shown modally with the title, the download source, where to put the zip, and
                    // the path expected after unpacking.
                    if (System.IO.File.Exists(path + "\\Ent\\Angry Birds\\AngryBirds cn.exe"))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(path + "\\Ent\\Angry Birds\\AngryBirds cn.exe"); //EXE路径
                        }
                        catch
                        {
                            MessageBox.Show("愤怒的小鸟启动失败！");
                        }
                    }
                    else
                        new DownloadForm("愤怒的小鸟", "https://downloads.example/UpdaeLoad/Ent/Angry Birds.zip", path + "\\Ent\\Angry Birds.zip", path + "\\Ent\\Angry Birds\\AngryBirds cn.exe").ShowDialog();
                    // These program cases return here and never reach the embedding code, since f
                    // stays unassigned.
                    return;
                case "entPlantZombie":
                    string path1 = System.IO.Directory.GetParent(Application.ExecutablePath).ToString(); //EXE路径    
                    // Same launch-or-download pattern, here with a .lnk shortcut path that
                    // Process.Start opens through the shell.
                    if (System.IO.File.Exists(path1 + "\\Ent\\PlantZombie\\PlantsZombies.exe.lnk"))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(path1 + "\\Ent\\PlantZombie\\PlantsZombies.exe.lnk"); //EXE路径
                        }
                        catch
                        {
                            MessageBox.Show("植物大战僵尸启动失败！");
                        }
                    }
                    else
                        new DownloadForm("植物大战僵尸", "https://downloads.example/UpdaeLoad/Ent/PlantZombie.zip", path1 + "\\Ent\\PlantZombie.zip", path1 + "\\Ent\\PlantZombie\\PlantsZombies.exe.lnk").ShowDialog();
                    return;
                case "entFeedingFrenzyTwo":
                    string path2 = System.IO.Directory.GetParent(Application.ExecutablePath).ToString(); //EXE路径    
                    // Same launch-or-download pattern for another shortcut under Ent.
                    if (System.IO.File.Exists(path2 + "\\Ent\\FeedingTwo\\FeedingFrenzyTwo.exe.lnk"))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(path2 + "\\Ent\\FeedingTwo\\FeedingFrenzyTwo.exe.lnk"); //EXE路径
                        }
                        catch
                        {
                            MessageBox.Show("大鱼吃小鱼启动失败！");
                        }
                    }
                    else
                        new DownloadForm("大鱼吃小鱼", "https://downloads.example/UpdaeLoad/Ent/FeedingTwo.zip", path2 + "\\Ent\\FeedingTwo.zip", path2 + "\\Ent\\FeedingTwo\\FeedingFrenzyTwo.exe.lnk").ShowDialog();
                    return;
                case "entlianliankan":
                    string path3 = System.IO.Directory.GetParent(Application.ExecutablePath).ToString(); //EXE路径    
                    // Same pattern, here starting an .exe directly.
                    if (System.IO.File.Exists(path3 + "\\Ent\\lianlian\\lianliankan.exe"))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(path3 + "\\Ent\\lianlian\\lianliankan.exe"); //EXE路径
                        }
                        catch
                        {
                            MessageBox.Show("宠物连连看启动失败！");
                        }
                    }
                    else
                        new DownloadForm("宠物连连看", "https://downloads.example/UpdaeLoad/Ent/lianlian.zip", path3 + "\\Ent\\lianlian.zip", path3 + "\\Ent\\lianlian\\lianliankan.exe").ShowDialog();
                    return;
                case "entZhuZhuPets":
                    string path4 = System.IO.Directory.GetParent(Application.ExecutablePath).ToString(); //EXE路径    
                    // Same launch-or-download pattern with a shortcut file.
                    if (System.IO.File.Exists(path4 + "\\Ent\\Hamsterball\\ZhuZhuPets.exe.lnk"))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(path4 + "\\Ent\\Hamsterball\\ZhuZhuPets.exe.lnk"); //EXE路径
                        }
                        catch
                        {
                            MessageBox.Show("仓鼠球启动失败！");
                        }
                    }
                    else
                        new DownloadForm("仓鼠球", "https://downloads.example/UpdaeLoad/Ent/Hamsterball.zip", path4 + "\\Ent\\Hamsterball.zip", path4 + "\\Ent\\Hamsterball\\ZhuZhuPets.exe.lnk").ShowDialog();
                    return;
                case "entGoldMinerVegas":
                    string path5 = System.IO.Directory.GetParent(Application.ExecutablePath).ToString(); //EXE路径    
                    // Same launch-or-download pattern with a shortcut file.
                    if (System.IO.File.Exists(path5 + "\\Ent\\GoldMinerVegas\\GMVegas.exe.lnk"))
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(path5 + "\\Ent\\GoldMinerVegas\\GMVegas.exe.lnk"); //EXE路径
                        }
                        catch
                        {
                            MessageBox.Show("黄金矿工启动失败！");
                        }
                    }
                    else
                        new DownloadForm("黄金矿工", "https://downloads.example/UpdaeLoad/Ent/GoldMinerVegas.zip", path5 + "\\Ent\\GoldMinerVegas.zip", path5 + "\\Ent\\GoldMinerVegas\\GMVegas.exe.lnk").ShowDialog();
                    return;
                default:
                    // Any code without a case, such as "lifeDueDate"-style codes added to a table
                    // but not here, only shows this message.
                    MessageBox.Show("敬请期待...");
                    return;
            }                  
           // A form must be non-top-level before it can be added as a child control; WinForms
           // throws ArgumentException otherwise.
           f.TopLevel = false;
           f.Dock = DockStyle.Fill;
           // The main window's AddBodyControls receives the form, which then fills the area it is
           // placed in because of the Dock setting above.
           MainForm.pMainWin.AddBodyControls(f);
           f.Show();
            

        }
        #region--提示登录
        /// <summary>
        /// Asks whether to log in now, with No as the default button; Yes opens the login form
        /// modally. Callers return afterwards either way, so the tool is not opened in the same
        /// click.
        /// </summary>
        private void showLoginMessage(String strshow)
        {
            DialogResult dr = MessageBox.Show(strshow+"\n是否需要马上登录/注册？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                loginForm lf = new loginForm();
                lf.ShowDialog();
            }
            else if (dr == DialogResult.No)
            {
            }
        }
        #endregion
        #endregion

        #region --添加移除我的工具栏集合方法--

        /// <summary>
        /// Appends without checking for duplicates; returns false when building the entry throws,
        /// for example when the code is shorter than three characters.
        /// </summary>
        private bool AddToolMyToolList(string code, string title)
        {
            try
            {
                // The image comes from GetToolImage by code, not from the caller, so the local
                // list and the category tables always agree.
                ToolInfo t = new ToolInfo(title, GetToolImage(code), code);
                MyToolList.Add(t);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes every entry with the code, so duplicates go too, and returns true even when
        /// nothing matched.
        /// </summary>
        private bool DeletelMyToolList(string code)
        {
            try
            {
                // Iterates over an array snapshot so Remove can change MyToolList without breaking
                // the enumeration.
                foreach (ToolInfo t in MyToolList.ToArray())
                {
                    if (t.ID == code)
                    {
                        MyToolList.Remove(t);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
