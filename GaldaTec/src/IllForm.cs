/*
 * Lets the user browse and search illnesses in a WinForms form. A left panel holds name and
 * symptom search boxes and a link to the department list. The right side switches between
 * panelData, which is filled with generated labels and links, and ShowwebBrowser, which renders
 * one illness as HTML. Every query goes through GetAllServicecs.IllInfoAll as a ☆-separated
 * request string and comes back as ☆-separated rows, or null. Handlers store the current query in
 * SubClass, SelType and PagesNum, then start a thread whose work is marshalled back onto
 * panelData's UI thread. Generated links carry their next request in Tag, so department, paging
 * and detail clicks all re-enter the same query path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace GaldaTec
{  
    public class IllForm : System.Windows.Forms.Form
    {     
        private Button buttonSelname;
        private Button buttonSelSymptoms;
        private ToolTip toolTipStr;
        private Label labelName;
        private Label labSymptoms;
        private Panel panelData;
        private TextBox textBoxName;
        private TextBox textBoxSymptoms;

        /// <summary>
        /// Query mode: "selSubClass", "selSymptoms" or "selDiseaseName". ShowData uses it to pick
        /// the header text, and it is written into every paging link's Tag.
        /// </summary>
        private string SelType = "";
        /// <summary>
        /// Current page number kept as a string; ShowData and the paging links read it with
        /// int.Parse, so it must always hold a numeric value.
        /// </summary>
        private string PagesNum ="0";
        /// <summary>
        /// Department name or search text for the current query; when it is empty, selSmallTypeT
        /// shows an error label instead of querying.
        /// </summary>
        private string SubClass = "";
        private LinkLabel linkLabelType;
        private Button Revbutton;
        private WebBrowser ShowwebBrowser;
        private Panel panel1;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Delegates used with BeginInvoke to re-run selBigType and selSmallTypeT on the thread
        /// that owns panelData.
        /// </summary>
        private delegate void myWeiTuo();
        private delegate void myWeiTuoT(string Pagenum);
  
        public IllForm()
        {
            InitializeComponent();
            // Reads MainForm.pMainWin.currentBg, so the main window must already be set before
            // this form is constructed.
            PublicClass.ShowSkin(GaldaTec.MainForm.pMainWin.currentBg, panel1);
            // The form's own MouseWheel event scrolls panelData by hand (see IllForm_MouseWheel).
            this.MouseWheel += new MouseEventHandler(IllForm_MouseWheel);
            panelData.Focus();
        }

        private void linkLabelType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Switches the view back to panelData first, in case an illness detail page is showing
            // in the browser.
            Revbutton_Click(sender, e);
            AddLable(20, 0, 5, 5, "正在查询...", "1",false);            
            PublicClass.TimeDelay(50);
            // The thread only hands selBigType back to the UI thread through BeginInvoke, so the
            // list is actually built on the UI thread after this handler returns.
            Thread myThread = new Thread(selBigType);
            myThread.IsBackground = true;
            myThread.Start();           
        }

        //得到数据库大类型方法
        public void selBigType()
        {
            // When called from a worker thread, the method re-queues itself on panelData's owner
            // thread and returns; all control work happens on the second pass.
            if (panelData.InvokeRequired == true)
            {
                this.panelData.BeginInvoke(new myWeiTuo(selBigType));
            }
            else
            {
                // Each returned row is "category☆department". Rows of one category must be
                // adjacent, because a new row of links starts whenever the category text changes.
                string[] s = GetAllServicecs.IllInfoAll("☆☆☆selBigType");               
                // Clearing here also removes the loading label added by the caller.
                PublicClass.ClearControls(panelData, toolTipStr);
                if (s != null)
                {
                    int i = s.Length;
                    int y = 5;                    //高
                    int x = 5;                            //宽
                    string typest = "";
                    int sf = 0;
                    for (int fr = 0; fr < i; fr++)
                    {
                        string[] sa = s[fr].Split('☆');
                        if (typest != sa[0])
                        {
                            typest = sa[0];                      
                            // The title line is drawn only before the first category, at y=5, so
                            // the first category line lands at y=35.
                            if (fr==0)
                            {
                                AddLable(20, 0, 5, y, "疾病查询 → 所有科室列表", "1",false);
                            }
                            y = y + 30;
                            AddLable(20, 0, 5, y, sa[0]+"▶", "1", false);
                            AddLinkLabel(20, 0, 105, y, sa[1], sa[1],sa[1], "1", false);
                            x = 105;
                            sf = 1;
                        }
                        else
                        {
                            sf = sf + 1;
                            // Links step 100 px to the right. Example: six departments go to
                            // x=105, 205, 305, 405, then x resets to 5 and the next two go to 105
                            // and 205 on the following line, so a line holds four links.
                            if (sf % 4 != 0)
                            {                
                                x = x + 100;
                                AddLinkLabel(20, 0, x, y, sa[1],sa[1],sa[1], "1", false);
                            }
                            else
                            {
                                x = x + 100;
                                AddLinkLabel(20, 0, x, y, sa[1],sa[1],sa[1], "1", false);
                                x = 5;
                                // After the fourth link, y moves down 20 px, except when the name
                                // just placed is "血液科"; in that case the next link is drawn on the
                                // same y.
                                if (sa[1] != "血液科")
                                {
                                    y = y + 20;
                                } 
                            }                            
                        }
                    }
                }
            }
        }

        //得到数据库小类型方法
        public void selSmallType()
        {
            // Uses PagesNum as it stands when the thread runs, so callers set it before starting
            // the thread.
            selSmallTypeT(PagesNum);
        }
        public void selSmallTypeT(string Pagenum)
        {
            string[] s;
            // Same marshalling pattern as selBigType. When called from the Pages click handler, it
            // is already on the UI thread and runs at once.
            if (panelData.InvokeRequired == true)
            {
                this.panelData.BeginInvoke(new myWeiTuoT(selSmallTypeT), new object[] { Pagenum });
            }
            else
            {
                if (SubClass != "")
                {
                    // The request is "text☆25☆page☆mode". The 25 matches the page size ShowData
                    // uses to count pages.
                    s = GetAllServicecs.IllInfoAll(SubClass + "☆25☆" + Pagenum + "☆" + SelType);                 
                    PublicClass.ClearControls(panelData, toolTipStr);
                    if (s != null)
                    {
                        ShowData(s);
                    }
                    else
                    {
                        AddLable(20, 0, 5, 5, "没有您要查询的信息", "2",false);
                    }
                }
                else
                {
                    PublicClass.ClearControls(panelData, toolTipStr);
                    AddLable(20, 0, 5, 5, "操作错误", "2",false);
                }
            }
        }

        //显示数据信息
        public void ShowData(string[] str)
        {
            // Each row is id☆category☆department☆name☆symptoms☆total. Only the first row's total
            // is read, and int.Parse throws if it isn't numeric.
            int i = str.Length;
            int y = 5;                    //高
            int tabl = 5;
           
            //显示记录
            int zongl = 0;
            for (int fr = 0; fr < i; fr++)
            {               
                string[] fields = str[fr].Split('☆');
                
                // Header line at y=5. For a department query it shows category → department and
                // adds a link back to the department list; for a text search it shows the search
                // text instead.
                if (fr==0)
                {
                    if (SelType == "selSymptoms")
                    {
                       tabl=AddLable(20, 0, 5, y, "以下是所有症状包含【" + SubClass + "】的疾病信息", "1",false);
                    }
                    else if (SelType == "selDiseaseName")
                    {
                       tabl=AddLable(20, 0, 5, y, "以下是所有疾病名称包含【" + SubClass + "】的疾病信息", "1",false);
                    }
                    else
                    {
                        tabl = AddLable(20, 0, 5, y, fields[1] + "→", "1", false);
                        tabl = AddLable(20, 0, tabl, y, "[" + fields[2] + "]所有疾病信息", "1", false);
                        // The empty tag makes AddLinkLabel use the link text as its Tag; the click
                        // is wired to the department-list handler.
                        AddLinkLabel(20, 0, tabl, y, "", "返回科室列表","", "linkLabelType_LinkClicked", false);
                    }
                    zongl = int.Parse(fields[5]);
                }
                // Each result is a 55 px GroupBox on a 60 px pitch starting at y=20: row 0 at 20,
                // row 1 at 80, row 2 at 140.
                y = fr * 60 + 20;                          
                GroupBox toolObject = new GroupBox();
                toolObject.Location = new System.Drawing.Point(5, y);
                toolObject.Height = 55;
                toolObject.Width = 850;
                panelData.Controls.Add(toolObject);
                // The name link is placed right after the width of the label in front of it; its
                // Tag holds the record id, which is used for the detail query.
                tabl = addGB(toolObject, 5, 15, "名称:");
                addGBlink(toolObject, tabl, 15, fields[0],fields[3]);
                addGB(toolObject, 5, 35, "症状:"+fields[4]);                
            }
            // Paging shows only when there are more than 25 results. Example: total 60 gives a=2,
            // b=10, so 3 pages. On page 1 only "next" (page 2) and "last" (page 3) appear; on page
            // 3 only "first" and "previous" (page 2) appear.
            if (zongl>25)
            {
                int a=zongl/25;
                int b = zongl % 25;
                if (b > 0)
                {
                    a=a+1;
                }
                tabl = 200;
                if (int.Parse(PagesNum) != 1&&a>1)
                {
                    // Paging links are chained left to right from x=200, one row below the last
                    // GroupBox. Each Tag is "text☆mode☆page", which Pages splits back apart.
                    tabl =AddLinkLabel(20, 50, tabl, y + 60, SubClass + "☆" + SelType + "☆" + 1, "首页","首页", "Pages", false);
                    tabl=AddLinkLabel(20, 50, tabl, y + 60, SubClass + "☆" + SelType + "☆" + (int.Parse(PagesNum) - 1), "上页", "上页","Pages", false);
                }
                if (a != int.Parse(PagesNum))
                {
                    tabl=AddLinkLabel(20, 50, tabl, y + 60, SubClass + "☆" + SelType + "☆" + (int.Parse(PagesNum) + 1), "下页","下页", "Pages", false);
                   tabl=AddLinkLabel(20, 50, tabl, y + 60, SubClass + "☆" + SelType + "☆" + a, "尾页","尾页", "Pages", false);
                }
            }
        }
        //件GroupBox加GroupBox标签
        public int addGB(GroupBox gb, int x, int y, string textstr)
        {
            // Adds a fixed-font label inside the GroupBox and returns its right edge, so the
            // caller can place the next control after it.
            System.Windows.Forms.Label lab = new Label();
            lab.Height = 20;
            lab.AutoSize = true;
            lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);           
            lab.Text = textstr;
            lab.Location = new Point(x, y);
            gb.Controls.Add(lab);
            return lab.Width + x;
        }
        //件GroupBox加GroupBox标签linkLabel
        public void addGBlink(GroupBox gb, int x, int y, string id, string textstr)
        {
            // The Tag holds the record id; clicking the link runs SelOneShow, which queries and
            // shows that one illness.
            System.Windows.Forms.LinkLabel lab = new LinkLabel();
            lab.Height = 20;
            lab.AutoSize = true;
            lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            lab.Text = textstr;           
            lab.Tag = id;
            lab.Location = new Point(x, y);
            lab.LinkBehavior =LinkBehavior.NeverUnderline;
            lab.MouseMove += new MouseEventHandler(mouseMoveLink);
            //鼠标离开恢复蓝色
            lab.MouseLeave += new System.EventHandler(mouseLeaveLink);
            lab.Click += new System.EventHandler(SelOneShow);
            gb.Controls.Add(lab);
        }

        //添加标题
        public int AddLable(int hig, int wid, int x, int y, string textstr, string type,bool bo)
        {
            System.Windows.Forms.Label lab = new Label();
            lab.Height = 20;
            if (wid !=0)
            {
                lab.Width = wid;
            }
            else
            {
                lab.AutoSize = true;
            }
            // Style codes: "10" bold, "1" dark grey, "2" red. Every style except "1" also gets a
            // tooltip repeating its text.
            if (type == "10")
            {
                lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);            
            }
            else if (type == "1")
            {
                lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
                lab.ForeColor = Color.FromArgb(54, 54, 54);
            }
            else if (type == "2")
            {
                lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
                lab.ForeColor = Color.Red;
            }
            if (bo==true)
            {
                lab.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                lab.BackColor = Color.Transparent;
            }
            if (type!="1")
            {
                toolTipStr.SetToolTip(lab, textstr);
            }
            lab.Text = textstr;           
            lab.Location = new Point(x, y);
            panelData.Controls.Add(lab);
            return lab.Width + x;
        }

        //添加LinkLabel
        public int AddLinkLabel(int hig, int wid, int x, int y, string texttag, string textstr, string tolPit,string click, bool bo)
        {
            System.Windows.Forms.LinkLabel lab = new LinkLabel();
            lab.Height = hig;
            if (wid == 0)
            {
                lab.AutoSize = true;
            }
            else
            {
                lab.Width = wid;
            }
            if (texttag.Length > 0)
            {
                lab.Tag = texttag;
            }
            else
            {
                lab.Tag = textstr;
            }
            if (bo == true)
            {
                lab.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                lab.BackColor = Color.Transparent;
            }
            lab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            lab.Text = textstr;           
            lab.LinkBehavior =LinkBehavior.NeverUnderline;
            lab.Location = new Point(x, y);
            // click picks the handler: "1" for a department link (SelSubClass),
            // "linkLabelType_LinkClicked" for the department list, "Pages" for paging. Any other
            // value leaves the link without a click handler.
            if (click == "1")
            {
                lab.Click += new System.EventHandler(SelSubClass);
            }
            else if (click =="linkLabelType_LinkClicked")
            {
                lab.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelType_LinkClicked);
            }
            else if (click == "Pages")
            {
                lab.Click += new System.EventHandler(this.Pages);                
            }
            // Department links ("1") get no tooltip; every other kind shows tolPit.
            if (click!="1")
            {
                toolTipStr.SetToolTip(lab, tolPit);
            }
            //鼠标进入变红色
            lab.MouseMove += new MouseEventHandler(mouseMoveLink);
            //鼠标离开恢复蓝色
            lab.MouseLeave += new System.EventHandler(mouseLeaveLink);  
            panelData.Controls.Add(lab);
            return lab.Width + x;
        }

        //可点分页
        private void Pages(object sender, System.EventArgs e)
        {
            // The Tag must be "text☆mode☆page". If the search text itself contains ☆, the split
            // gives more than three parts and the click does nothing.
            string[] strid = ((LinkLabel)sender).Tag.ToString().Split('☆');
            if (strid.Length == 3)
            {
                SubClass = strid[0];
                SelType = strid[1];
                PagesNum = strid[2];
                // Runs the query at once on the UI thread, not through a worker thread.
                selSmallTypeT(strid[2]);
            }
        }

        //查询单条记录
        public void SelOneShow(object sender, System.EventArgs e)
        {
            string objLinkButton = ((LinkLabel)sender).Tag.ToString();
            // The record id from the name link's Tag is sent as "id☆0☆0☆selOne"; the reply goes
            // straight to showIll, which handles null.
            string[] iddata = GetAllServicecs.IllInfoAll(objLinkButton + "☆0☆0☆selOne");           
            showIll(iddata);
        }

        //设置类型
        public void SelSubClass(object sender, System.EventArgs e)
        {            
            // The department name shown on the link becomes the query text, and paging restarts at
            // page 1.
            SubClass = ((LinkLabel)sender).Tag.ToString();
            PagesNum = "1";
            SelType = "selSubClass";
            PublicClass.ClearControls(panelData, toolTipStr);
            AddLable(20, 0, 5, 5, "正在查询,请稍后...", "1",false);
            PublicClass.TimeDelay(200);
            Thread myThread = new Thread(selSmallType);
            // A foreground thread: the process keeps running until it finishes, unlike the
            // background threads used for the department list.
            myThread.IsBackground = false;
            myThread.Start();
        }
        //鼠标进入变红色
        public void mouseMoveLink(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LinkLabel link = (LinkLabel)sender;
            link.LinkColor = Color.Red;
        }

        //鼠标离开恢复蓝色
        public void mouseLeaveLink(object sender, System.EventArgs e)
        {
            LinkLabel link = (LinkLabel)sender;
            link.LinkColor = System.Drawing.Color.Blue;
        }

        //鼠标滚轮事件
        void IllForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // The panel's client rectangle is shifted by its Location so it can be compared with
            // the wheel position, which is in form coordinates; wheel events outside the panel are
            // ignored.
            Rectangle rect = panelData.ClientRectangle;
            rect.Offset(panelData.Location);
            if (!rect.Contains(e.Location)) return;            
                // AutoScrollPosition reads back negative offsets but is set with positive ones,
                // hence the negation. Example: scrolled 100 px down reads Y=-100, and wheeling
                // down sets Y=150.
                if (e.Delta < 0)
                {
                    Point p = new Point();
                    p.X = - panelData.AutoScrollPosition.X;
                    p.Y = - panelData.AutoScrollPosition.Y + 50;
                    panelData.AutoScrollPosition = p;
                }
                else
                {
                    Point p = new Point();
                    p.X = - panelData.AutoScrollPosition.X;
                    p.Y = - panelData.AutoScrollPosition.Y - 50;
                    panelData.AutoScrollPosition = p;
                }          
        }

        //窗口加载
        private void IllForm_Load(object sender, EventArgs e)
        {
            // A new, unshown IllForm is created only to read its default size for sizing the
            // browser, then disposed; its constructor runs too, including the skin call.
            IllForm myForm = new IllForm();
                ShowwebBrowser.Left = 122;
                ShowwebBrowser.Width = myForm.Width - 122;
                ShowwebBrowser.Height = myForm.Height - 45;
            myForm.Dispose();
            AddLable(20, 0, 5, 5, "正在加载数据,请稍后...", "1",false);
            PublicClass.TimeDelay(100);
            Thread myThread = new Thread(selBigType);
            myThread.IsBackground = true;
            myThread.Start();
        }

        //查询症状信息
        private void buttonSelSymptoms_Click(object sender, EventArgs e)
        {
            Revbutton_Click(sender ,e);
            // Symptom searches need more than one character and must pass PublicClass.IsCN. Errors
            // are drawn at y=60 and, because the panel was cleared, replace any earlier results.
            string str = textBoxSymptoms.Text.Trim();
            PublicClass.ClearControls(panelData, toolTipStr);
            if (str.Length > 1 )
            {
                if (PublicClass.IsCN(str))
                {
                    SubClass = str;                   
                    PagesNum = "1";
                    SelType = "selSymptoms";
                    AddLable(20, 0, 5, 5, "正在查询,请稍后...", "1",false);
                    Thread myThread1 = new Thread(selSmallType);
                    myThread1.IsBackground = false;
                    myThread1.Start();
                }
                else
                {
                    AddLable(20, 0, 5, 60, "症状必须为中文", "2",false);
                }
            }
            else
            {
                AddLable(20, 0, 5, 60, "请输入症状", "2",false);
            }            
        }

        //症状输入框回车查询
        private void textBoxSymptoms_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the symptom box behaves like its search button.
            if (e.KeyCode == Keys.Enter)
            {
                buttonSelSymptoms_Click(sender, e);
            }
        }

        //查询疾病名称
        private void buttonSelname_Click(object sender, EventArgs e)
        {
            Revbutton_Click(sender, e);
            // Name searches only check the length (more than one character after trimming); there
            // is no IsCN check here.
            string str = textBoxName.Text.Trim();
            PublicClass.ClearControls(panelData, toolTipStr);
            if (str.Length > 1)
            {                
                SubClass = str;
                PagesNum = "1";
                SelType = "selDiseaseName";
                AddLable(20, 0, 5, 5, "正在查询,请稍后...", "1",false);
                Thread myThread1 = new Thread(selSmallType);
                myThread1.IsBackground = false;
                myThread1.Start();
            }
            else
            {
                AddLable(20, 0, 5, 5, "请输入疾病名称", "2",false);
            }           
        }

        //名称输入框回车查询
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonSelname_Click(sender, e);
            }
        }

        //返回
        private void Revbutton_Click(object sender, EventArgs e)
        {
            // Restores the list view; called at the start of each search so results are never
            // hidden behind the browser.
            ShowwebBrowser.Visible = false;
            panelData.Visible = true;
            Revbutton.Visible = false;
        }

        //显示纯疾病信息
        public void showIll(string[] str)
        {
            // Switches to the browser view. BringToFront keeps the return button drawn above the
            // browser, which overlaps it.
            ShowwebBrowser.Visible = true;
            panelData.Visible = false;
            Revbutton.Visible = true;
            Revbutton.BringToFront();
            if (str != null)
            {
                // Only the first row is used. It needs at least 15 ☆-separated fields, or indexing
                // throws. Field 1 and field 2 form the heading path, and fields 3, 4, 12 and 13
                // form the top block.
                string[] s= str[0].Split('☆');               
                // Inline CSS shared by every section: mySC for the text blocks and mySCSY for the
                // bold captions.
                string mySC = "font-size:12px;font-family:宋体;padding-top:0px;padding-left:0px;line-height:20px;";
                string mySCSY = "font-weight:bold";
                string mybo = "<font  style='font-size:12px;padding-top:0px;text-align:left;'>疾病查询→" + s[1] + "→"+s[2]+"</font>";
                
                if (s[3].Length >0 )
                {                    
                    mybo = mybo + "<div style='" + mySC + "text-align:left;'><font style='" + mySCSY + "'>疾病名称:</font>【" + s[3] + "】";
                }
                if (s[4].Length > 0)
                {                
                    mybo = mybo + "<br><font style='" + mySCSY + "'>所属部位:</font>【" + s[4] + "】";
                }
                if (s[12].Length > 0)
                {
                    mybo = mybo + "<br><font style='" + mySCSY + "'>就诊科室:</font>【" + s[12] + "】";
                }
                if (s[13].Length > 0)
                {
                    mybo = mybo + "<br><font style='" + mySCSY + "'>症状体征:</font>【" + s[13] + "】";
                }
                mybo = mybo + "</div>";
                // Fields 14 and 5 to 11 each become a bordered section only when non-empty, in
                // this order; the field text is inserted into the HTML as is.
                if (s[14].Length > 0)
                {
                    mybo = mybo + "<div style='padding-top:3px;'><div style='" + mySC + "border: 1px solid gray;'>【<font style='" + mySCSY + "'>简介</font>】<div style='padding-left:20px;'>" + s[14] + "</div></div></div>";
                }
                if (s[5].Length > 0)
                {
                    mybo = mybo + "<div style='padding-top:3px;'><div style='" + mySC + "border: 1px solid gray;'>【<font style='" + mySCSY + "'>此病病因</font>】<div style='padding-left:20px;'>" + s[5] + "</div></div></div>";
                }
                if (s[6].Length > 0)
                {
                    mybo = mybo + "<div style='padding-top:3px;'><div style='" + mySC + "border: 1px solid gray;'>【<font style='" + mySCSY + "'>此病检查</font>】<div style='padding-left:20px;'>" + s[6] + "</div></div></div>";
                }
                if (s[7].Length > 0)
                {
                    mybo = mybo + "<div style='padding-top:3px;'><div style='" + mySC + "border: 1px solid gray;'>【<font style='" + mySCSY + "'>此病症状</font>】<div style='padding-left:20px;'>" + s[7] + "</div></div></div>";
                }
                if (s[8].Length > 0)
                {
                    mybo = mybo + "<div style='padding-top:3px;'><div style='" + mySC + "border: 1px solid gray;'>【<font style='" + mySCSY + "'>此病预防</font>】<div style='padding-left:20px;'>" + s[8] + "</div></div></div>";
                }
                if (s[9].Length > 0)
                {
                    mybo = mybo + "<div style='padding-top:3px;'><div style='" + mySC + "border: 1px solid gray;'>【<font style='" + mySCSY + "'>此病治疗</font>】<div style='padding-left:20px;'>" + s[9] + "</div></div></div>";
                    
                }
                if (s[10].Length > 0)
                {
                    mybo = mybo + "<div style='padding-top:3px;'><div style='" + mySC + "border: 1px solid gray;'>【<font style='" + mySCSY + "'>此病鉴别及诊断</font>】<div style='padding-left:20px;'>" + s[10] + "</div></div></div>";
                }
                if (s[11].Length > 0)
                {
                    mybo = mybo + "<div style='padding-top:3px;'><div style='" + mySC + "border: 1px solid gray;'>【<font style='" + mySCSY + "'>此病并发症</font>】<div style='padding-left:20px;'>" + s[11] + "</div></div></div>";
                }               
                // Setting DocumentText replaces whatever the browser showed before.
                ShowwebBrowser.DocumentText = mybo;
            }
            else
            {           
                ShowwebBrowser.DocumentText = "<font color='red'>没有您要查看的信息</font>";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns toolTipStr.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel1 is a fixed 130 px column of search controls on the left.
        /// panelData and ShowwebBrowser fill the same right-hand area, and only one of them is
        /// visible at a time. Revbutton is added first, so it sits above both.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonSelname = new System.Windows.Forms.Button();
            this.buttonSelSymptoms = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.labSymptoms = new System.Windows.Forms.Label();
            this.panelData = new System.Windows.Forms.Panel();
            this.Revbutton = new System.Windows.Forms.Button();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxSymptoms = new System.Windows.Forms.TextBox();
            this.linkLabelType = new System.Windows.Forms.LinkLabel();
            this.ShowwebBrowser = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSelname
            // 
            this.buttonSelname.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelname.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSelname.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonSelname.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonSelname.Location = new System.Drawing.Point(35, 110);
            this.buttonSelname.Name = "buttonSelname";
            this.buttonSelname.Size = new System.Drawing.Size(87, 25);
            this.buttonSelname.TabIndex = 52;
            this.buttonSelname.Text = "查询";
            this.buttonSelname.UseVisualStyleBackColor = true;
            this.buttonSelname.Click += new System.EventHandler(this.buttonSelname_Click);
            // 
            // buttonSelSymptoms
            // 
            this.buttonSelSymptoms.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSelSymptoms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSelSymptoms.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonSelSymptoms.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonSelSymptoms.Location = new System.Drawing.Point(35, 174);
            this.buttonSelSymptoms.Name = "buttonSelSymptoms";
            this.buttonSelSymptoms.Size = new System.Drawing.Size(87, 25);
            this.buttonSelSymptoms.TabIndex = 54;
            this.buttonSelSymptoms.Text = "查询";
            this.buttonSelSymptoms.UseVisualStyleBackColor = true;
            this.buttonSelSymptoms.Click += new System.EventHandler(this.buttonSelSymptoms_Click);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.BackColor = System.Drawing.Color.Transparent;
            this.labelName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelName.Location = new System.Drawing.Point(3, 86);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(29, 12);
            this.labelName.TabIndex = 61;
            this.labelName.Text = "名称";
            this.toolTipStr.SetToolTip(this.labelName, "疾病名称");
            // 
            // labSymptoms
            // 
            this.labSymptoms.AutoSize = true;
            this.labSymptoms.BackColor = System.Drawing.Color.Transparent;
            this.labSymptoms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSymptoms.Location = new System.Drawing.Point(3, 150);
            this.labSymptoms.Name = "labSymptoms";
            this.labSymptoms.Size = new System.Drawing.Size(29, 12);
            this.labSymptoms.TabIndex = 60;
            this.labSymptoms.Text = "症状";
            this.toolTipStr.SetToolTip(this.labSymptoms, "疾病症状");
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
            this.panelData.Size = new System.Drawing.Size(654, 490);
            this.panelData.TabIndex = 58;
            // 
            // Revbutton
            // 
            this.Revbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Revbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Revbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Revbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Revbutton.Location = new System.Drawing.Point(681, 12);
            this.Revbutton.Name = "Revbutton";
            this.Revbutton.Size = new System.Drawing.Size(75, 23);
            this.Revbutton.TabIndex = 96;
            this.Revbutton.Text = "返回";
            this.Revbutton.UseVisualStyleBackColor = true;
            this.Revbutton.Visible = false;
            this.Revbutton.Click += new System.EventHandler(this.Revbutton_Click);
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(35, 85);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(87, 21);
            this.textBoxName.TabIndex = 66;
            this.toolTipStr.SetToolTip(this.textBoxName, "疾病名称(如:感冒)");
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            // 
            // textBoxSymptoms
            // 
            this.textBoxSymptoms.Location = new System.Drawing.Point(35, 147);
            this.textBoxSymptoms.Name = "textBoxSymptoms";
            this.textBoxSymptoms.Size = new System.Drawing.Size(87, 21);
            this.textBoxSymptoms.TabIndex = 67;
            this.toolTipStr.SetToolTip(this.textBoxSymptoms, "生病症状(如:头疼)");
            this.textBoxSymptoms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSymptoms_KeyDown);
            // 
            // linkLabelType
            // 
            this.linkLabelType.AutoSize = true;
            this.linkLabelType.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelType.LinkColor = System.Drawing.Color.White;
            this.linkLabelType.Location = new System.Drawing.Point(43, 220);
            this.linkLabelType.Name = "linkLabelType";
            this.linkLabelType.Size = new System.Drawing.Size(53, 12);
            this.linkLabelType.TabIndex = 68;
            this.linkLabelType.TabStop = true;
            this.linkLabelType.Text = "科室列表";
            this.linkLabelType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelType_LinkClicked);
            // 
            // ShowwebBrowser
            // 
            this.ShowwebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowwebBrowser.Location = new System.Drawing.Point(135, 0);
            this.ShowwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ShowwebBrowser.Name = "ShowwebBrowser";
            this.ShowwebBrowser.Size = new System.Drawing.Size(647, 91);
            this.ShowwebBrowser.TabIndex = 95;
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
            this.panel1.Controls.Add(this.labSymptoms);
            this.panel1.Controls.Add(this.textBoxSymptoms);
            this.panel1.Controls.Add(this.buttonSelSymptoms);
            this.panel1.Controls.Add(this.textBoxName);
            this.panel1.Controls.Add(this.buttonSelname);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.lifeIll;
            this.pictureBox1.Location = new System.Drawing.Point(22, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(84, 62);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // IllForm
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
            this.Name = "IllForm";
            this.Text = "疾病查询";
            this.Load += new System.EventHandler(this.IllForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
