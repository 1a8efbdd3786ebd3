/*
 * Looks up flight timetables: a left panel takes a flight number, a departure place and an arrival
 * place, and two overlapping result panels show the answers. Each query stores its request in the
 * keyStr field and starts a background thread whose only work is to re-post the worker method onto
 * the UI thread with BeginInvoke, so the GetAllServicecs.FlightsInfoAll call and the building of
 * labels both run on the UI thread. Requests are strings joined with '☆' ending in a command word,
 * and each returned row is split on '‖'. Clicking moves down the levels: an airport lists its
 * routes, a route lists its flights, and a flight's detail link shows that flight number's legs on
 * panelData2. isShow swaps the two panels, while the text boxes call the service directly on each
 * change to fill their suggestion lists.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using IWshRuntimeLibrary;



namespace GaldaTec
{
    /// <summary>
    /// FlightsForm 的摘要说明。
    /// </summary>
    public class FlightsForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labCity;
        private System.Windows.Forms.ToolTip toolTipStr;
        private System.Windows.Forms.Button buttonNum;
        private System.Windows.Forms.Button buttonStartoEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the airport, route and route-flight lists; the form's wheel handler scrolls it,
        /// and it sits at the same place and size as panelData2, so isShow keeps only one of them
        /// visible.
        /// </summary>
        private System.Windows.Forms.Panel panelData;
        private Label Viewlab;
        private LinkLabel linkLabelAll;
        /// <summary>
        /// Status line; it is written only through lab, which marshals to the UI thread when
        /// needed.
        /// </summary>
        private Label labelerror;
        private Tools toolsEnd;
        private Tools toolsStart;
        /// <summary>
        /// The three input boxes: their TextChanged handlers replace ChoiceArray with service
        /// results and their KeyDown handlers run the matching query on Return.
        /// </summary>
        private Tools toolsNum;
        /// <summary>
        /// Used only by the flight-number view; it stays hidden until isShow(false).
        /// </summary>
        private Panel panelData2;
        /// <summary>
        /// Back button, shown only while panelData2 is visible.
        /// </summary>
        private Button button1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private string keyStr="";
        /// <summary>
        /// Owns toolTipStr, which is created with this container and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the data is loaded later, when the Load event runs
        /// FlightsForm_Load.
        /// </summary>
        public FlightsForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            

        }
        
        /// <summary>
        /// 初始化时，设置提示颜色并加载所有机场
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlightsForm_Load(object sender, EventArgs e)
        {
            // These prompt colours replace the InfoText values set in InitializeComponent.
            toolsNum.PromptForeColor = Color.Gray;
            toolsNum.PromptBackColor = Color.Snow;
            toolsStart.PromptForeColor = Color.Gray;
            toolsStart.PromptBackColor = Color.Snow;
            toolsEnd.PromptForeColor = Color.Gray;
            toolsEnd.PromptBackColor = Color.Snow;
            // Reads MainForm.pMainWin.currentBg, so MainForm.pMainWin must be assigned before this
            // form loads or a NullReferenceException is thrown.
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
            // Fills panelData with the airport list as the starting view.
            AllAirport();
            panelData.Focus();
            // The wheel event is hooked on the form rather than on the panel, so
            // FlightsForm_MouseWheel checks whether the pointer is over panelData.
            this.MouseWheel += new MouseEventHandler(FlightsForm_MouseWheel);
        }

        /// <summary>
        ///提示文本
        /// </summary>
        /// <param name="str">信息</param>
        /// <param name="bol">是否是错误信息</param>
        private void lab(string str,bool bol)
        {
            // lab can be called from worker threads; labelerror and panelData are created together
            // in InitializeComponent, so posting through panelData runs the call on labelerror's
            // thread.
            if (labelerror.InvokeRequired)
            {
                myset1 share = new myset1(lab);
                object[] oa = { str, bol };
                // BeginInvoke returns at once, so the label changes after the caller has moved on.
                panelData.BeginInvoke(share, oa);
            }
            else
            {
                labelerror.Text = str;
                // bol only picks the colour; callers that pass "" clear the message and set the
                // colour used by the next text.
                if (bol==true)
                {
                    labelerror.ForeColor = Color.Red;
                }
                else
                {
                    labelerror.ForeColor = Color.Black;
                }
            }

        }

        #region 查询包含输入条件航班号
        /// <summary>
        /// 查询包含输入条件航班号时候调用 刷新航空站链接标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows panelData first, so the reloaded airport list is visible even when the
            // flight-number view was open.
            isShow(true);
            AllAirport();
        }
        #endregion

        #region 查询出发地 到达地航班时刻
        /// <summary>
        /// 查询出发地 到达地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStartoEnd_Click(object sender, EventArgs e)
        {
            isShow(true);
            string strKeyStr = toolsStart.Text.Trim();
            string strKeyEnd = toolsEnd.Text.Trim();
            if (strKeyStr.Length > 0)
            {
                // Rejecting '☆' keeps the request at exactly three parts: a start of "A☆B" would
                // give "A☆B☆C☆SelStartAndEnd", which splits into four, and NewMethodSelStarToEnd
                // would refuse it.
                if (strKeyStr.IndexOf('☆') == -1)
                {
                    
                    if (strKeyEnd.Length > 0)
                    {
                        if (strKeyEnd.IndexOf('☆') == -1)
                        {
                            lab("", false);
                            // For start "X" and end "Y" this gives "X☆Y☆SelStartAndEnd".
                            keyStr = strKeyStr + "☆" + strKeyEnd + "☆SelStartAndEnd";
                            // The thread only re-posts NewMethodSelStarToEnd to the UI thread, and
                            // IsBackground keeps it from holding the process open.
                            Thread tr = new Thread(new ThreadStart(NewMethodSelStarToEnd));
                            tr.IsBackground = true;
                            tr.Start();
                        }
                        else
                        {
                            // Each failed check clears the status in red and moves focus to the
                            // box that failed.
                            lab("", true);
                            toolsEnd.Focus();
                        }
                    }
                    else
                    {
                        lab("", true);
                        toolsEnd.Focus();
                    }
                    
                }
                else
                {
                    lab("", true);
                    toolsStart.Focus();
                }
            }
            else
            {
                lab("", true);
                toolsStart.Focus();
            }
             
        }
        /// <summary>
        /// 查询所有机场
        /// </summary>
        private void AllAirport()
        {
            lab("", false);
            Thread tr = new Thread(new ThreadStart(AllAirportGo));
            tr.IsBackground = true;
            tr.Start();
        }

        /// <summary>
        /// The first run happens on the background thread and only re-posts itself; the re-posted
        /// run on the UI thread does the fetch and the layout.
        /// </summary>
        private void AllAirportGo()
        {
                    if (panelData.InvokeRequired)
                    {
                        panelData.BeginInvoke(new myset(AllAirportGo));
                    }
                    else
                    {
                        // Fixed request with both leading parts empty and the command word last.
                        string[] IArray = GetAllServicecs.FlightsInfoAll("☆☆SelAllAirport");

                        if (IArray != null)
                        {
                            lab("", false);
                            int Count = IArray.Length;
                            if (Count > 0)
                            {
                                // The panel is cleared only when rows came back, so a null or
                                // empty result leaves the earlier controls in place and only sets
                                // the status colour.
                                PublicClass.ClearControls(panelData, null);
                                int y = 5;
                                int x = 5;
                                for (int i = 0; i < Count; i++)
                                {
                                    // The locals are passed in swapped order: y goes into
                                    // AddLinkLabel's x (horizontal) and x into its y (vertical).
                                    // The airport name serves as both Tag and Text, and clicking
                                    // runs ClickStar.
                                    AddLinkLabel(20, 0, y, x, IArray[i],IArray[i], "ClickStar", false);
                                    
                                    // Six links per line: i = 0..5 sit at horizontal 5, 105, …,
                                    // 505; after i = 5 the horizontal position resets to 5 and the
                                    // vertical position moves from 5 to 25.
                                    if ((i + 1) % 6 == 0)
                                    {
                                        y = 5;
                                        x = x + 20;
                                    }
                                    else
                                    {
                                        y += 100;
                                    }
                                }
                            }
                            else
                            {
                                lab("", true);
                            }
                        }
                        else
                        {
                            lab( "",true);
                        }
                    }
                    
        }


        //添加标签到 panelData
        public int AddLable(int hig, int wid, int x, int y, string textstr,bool bo)
        {
            // Adds one 20-high label to panelData; wid 0 means AutoSize, and bo gives the grey
            // used for alternate rows.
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
            {
                lb.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            }
            else
            {
                lb.BackColor = Color.Transparent;
            }
            lb.Text = textstr;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Location = new Point(x, y);
            panelData.Controls.Add(lb);
            // Returns the right edge, the given x plus the label's Width at this point.
            return x + lb.Width;
        }

        //添加标签到 panelData2
        public int AddLable2(int hig, int wid, int x, int y, string textstr, bool bo)
        {
            // Same as AddLable but adds to panelData2; only the flight-number view uses it.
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
            {
                lb.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            }
            else
            {
                lb.BackColor = Color.Transparent;
            }
            lb.Text = textstr;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Location = new Point(x, y);
            panelData2.Controls.Add(lb);
            return x + lb.Width;
        }

        //添加链接标签到 panelData
        public int AddLinkLabel(int hig, int wid, int x, int y,object texttag, string textstr, string click, bool bo)
        {
            LinkLabel ll = new LinkLabel();
            ll.Height = hig;
            if (wid == 0)
            {
                ll.AutoSize = true;
            }
            else
            {
                ll.Width = wid;
                ll.TextAlign = ContentAlignment.MiddleCenter;
            }
            // An empty texttag falls back to the visible text; AirNum and StasrEnd read Tag, while
            // ClickStar reads Text.
            if (texttag.ToString().Length>0)
            {
                ll.Tag = texttag;
            }
            else
            {
                ll.Tag = textstr;
            }
            if (bo)
            {
                ll.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            }
            else
            {
                ll.BackColor = Color.Transparent;
            }
            ll.Text = textstr;
            ll.LinkBehavior = LinkBehavior.NeverUnderline;
            ll.Location = new Point(x, y);
            // The handler is chosen by exact string match, so any other value gives a link with
            // only the hover colour handlers and no click action.
            if (click == "ClickStar")
            {
                ll.Click += new EventHandler(ClickStar);
            }
            else if (click == "StasrEnd")
            {
                ll.Click += new EventHandler(StasrEnd);
            }
            else if (click == "AirNum")
            {
                ll.Click += new EventHandler(AirNum);
                
            }
            // Hover turns the link red and leaving turns it blue.
            ll.MouseMove += new MouseEventHandler(mouseMoveLink);
            ll.MouseLeave += new EventHandler(mouseLeaveLink);
            panelData.Controls.Add(ll);
            return x + ll.Width;
        }

        /// <summary>
        /// 航班 到达时间显示 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void AirNum(object sender, EventArgs e)
        {

            string aclick = "";
            // The Tag holds the flight number, field 2 of a route row, placed there by
            // NewMethodSelStarToEnd.
            aclick = ((LinkLabel)sender).Tag.ToString();
            if (aclick!=null)
            {
                toolsNum.Text = aclick;
                // Reuses the search button's handler, so the link acts as if the number had been
                // typed and searched, which includes switching to panelData2.
                buttonNum_Click(sender, e);
            }


        }

        /// <summary>
        /// 出发地 到达地 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void StasrEnd(object sender, EventArgs e)
        {

            string aclick = "";
            // The Tag holds "departure☆arrival", built by NewMethodSel.
            aclick = ((LinkLabel)sender).Tag.ToString();
            if (aclick != null)
            {
                lab("", false);
                // A Tag of "A☆B" gives "A☆B☆SelStartAndEndM", which has three parts like the query
                // from the boxes but a different command word.
                keyStr = aclick + "☆SelStartAndEndM";
                Thread tr = new Thread(new ThreadStart(NewMethodSelStarToEnd));
                tr.IsBackground = true;
                tr.Start();
            }


        }
        #endregion

        #region 单击地名，查找出到达地
        //单击地名，查找出到达地
        private void NewMethodSelStarToEnd()
        {
            // The request must split into exactly three parts; otherwise the status goes red and
            // nothing is fetched. The check runs once on the background thread and again after the
            // call is re-posted.
            string[] s = keyStr.Split('☆');
            if (s.Length == 3)
            {
                if (panelData.InvokeRequired)
                {
                    // keyStr is read again when the re-posted call runs, so a query stored in
                    // between is the one fetched.
                    panelData.BeginInvoke(new myset(NewMethodSelStarToEnd));
                }
                else
                {
                    string[] IArray = GetAllServicecs.FlightsInfoAll(keyStr);

                    if (IArray != null)
                    {
                        // Copies the request's two places back into the boxes, so a route picked
                        // from a link appears in the inputs.
                        toolsStart.Text = keyStr.Split('☆')[0];
                        toolsEnd.Text = keyStr.Split('☆')[1];

                        lab(toolsStart.Text + " 到 " + toolsEnd.Text, false);
                        int Count = IArray.Length;
                        // Unlike the other list views, the panel is cleared before the row count
                        // is checked, so an empty result leaves it blank.
                        PublicClass.ClearControls(panelData, null);
                        if (Count > 0)
                        {
                            int y = 5;
                            int x = 5;
                            string[] arrayairname = null;
                            for (int i = 0; i < Count; i++)
                            {
                                char[] a = new char[] { '‖' };
                                arrayairname = IArray[i].Split(a);
                                if (arrayairname != null)
                                {
                                    // Only 18-field rows are drawn; the summary and headers depend
                                    // on i == 0, so if the first row has a different field count
                                    // no header is drawn.
                                    if (arrayairname.Length == 18)
                                    {
                                        if (i == 0)
                                        {
                                            // The summary line uses the first row's fields 14 to
                                            // 17 (distance, airport construction fee, fuel tax,
                                            // full fare). Vertically, the summary is at 5, the
                                            // headers at 25 and the first data row at 45, with 20
                                            // added per row.
                                            AddLable(20, 0, y + 0, x, "距离:" + arrayairname[14] + "  机场建设费:" + arrayairname[15] + "   燃油税:" + arrayairname[16] + "   全价:" + arrayairname[17],false);
                                            x = x + 20;
                                            // Horizontal starts 5, 135, 235, 335, 435, 485, 515,
                                            // 545 and 595 match the widths 130, 100, 100, 100, 50,
                                            // 30, 30, 50 and 60, so the columns touch without
                                            // gaps.
                                            AddLable(20, 130, y + 0, x, "航空公司(航班号)", true);
                                            AddLable(20, 100, y + 130, x, "起飞地点(时间)", true);
                                            AddLable(20, 100, y + 230, x, "到达地点(时间)", true);
                                            AddLable(20, 100, y + 330, x, "班期(星期)", true);
                                            AddLable(20, 50, y + 430, x, "机型", true);
                                            AddLable(20, 30, y + 480, x, "餐饮", true);
                                            AddLable(20, 30, y + 510, x, "停靠", true);
                                            AddLable(20, 50, y + 540, x, "准点率", true);
                                            AddLable(20, 60, y + 590, x, "航班详细", true);
                                            x = x + 20;
                                        }
                                        bool bo = false;
                                        // Rows with odd i (the 2nd, 4th, …) get the grey
                                        // background.
                                        if ((i + 1) % 2 == 0)//区分背景颜色
                                        {
                                            bo = true;
                                        }
                                        // Field map: 1 airline with 2 flight number, 6 departure
                                        // place with 3 time, 8 arrival place with 4 time, 10
                                        // schedule days, 9 aircraft type, 12 meal, 11 stop, 13
                                        // on-time rate.
                                        AddLable(20, 130, y + 0, x, arrayairname[1]+"("+arrayairname[2]+")", bo);
                                        AddLable(20, 100, y + 130, x, arrayairname[6] + "(" + arrayairname[3] + ")", bo); 
                                        AddLable(20, 100, y + 230, x, arrayairname[8] + "(" + arrayairname[4] + ")", bo);
                                        AddLable(20, 100, y + 330, x, arrayairname[10], bo);
                                        AddLable(20, 50, y + 430, x, arrayairname[9], bo);
                                        AddLable(20, 30, y + 480, x, arrayairname[12], bo);
                                        AddLable(20, 30, y + 510, x, arrayairname[11], bo);
                                        AddLable(20, 50, y + 540, x, arrayairname[13], bo);
                                        // The detail link carries flight number field 2 in its Tag
                                        // and runs AirNum when clicked.
                                        AddLinkLabel(20, 60, y + 590, x, arrayairname[2], "航班详细", "AirNum", bo);
                                        x = x + 20;
                                    }
                                }
                                
                            }
                        }
                    }
                }
            }
            else
            {
                lab("",true);
            }
            
            
        }
        #endregion

        #region 单击机场站名字查找到达机场
        //单击机场查询到达机场
        public void ClickStar(object sender, EventArgs e)
        {

            string aclick = "";
            // Reads Text rather than Tag; AllAirportGo puts the same airport name in both.
            aclick = ((LinkLabel)sender).Text;
            if (aclick != "")
            {
                lab("", false);
                // A name "N" gives "N|出港", which selKey splits on '|' into exactly two parts.
                keyStr = aclick + "|出港";
                Thread tr = new Thread(new ThreadStart(selKey));
                tr.IsBackground = true;
                tr.Start();
            }
        }
        #endregion

        //出发机场
        public void selKey()
        {
            // Re-posts itself; on the UI thread it fetches the routes and passes the array to
            // NewMethodSel.
            if (panelData.InvokeRequired)
            {
                panelData.BeginInvoke(new myset(selKey));
            }
            else
            {
                string a = keyStr;
                char[] picStr = new char[] { '|' };
                string[] arr = a.Split(picStr);
                // A name that contains '|' splits into more than two parts, and no request is
                // made.
                if (arr.Length == 2)
                {
                    // The first argument is only the status caption "N-出港", and the request is
                    // "N☆☆SelStart". The service call runs before NewMethodSel, and because this
                    // is already the UI thread, NewMethodSel draws directly.
                    NewMethodSel(arr[0] + "-" + arr[1], GetAllServicecs.FlightsInfoAll(arr[0] + "☆☆SelStart"));
                }
            }
        }
        #region 显示链接
        /// <summary>
        /// obj is expected to be a string[] or null, since the cast on entry throws for any other
        /// type.
        /// </summary>
        private void NewMethodSel(string Pkid, object obj)
        {
            if (panelData.InvokeRequired)
            {
                // myset2 takes object so the array can travel in BeginInvoke's object[] arguments.
                myset2 share = new myset2(NewMethodSel);
                object[] oa = { Pkid,obj };
                panelData.BeginInvoke(share, oa);
            }
            else
            {
                string[] IArray =(string[]) obj;
                if (IArray != null)
                {
                    // The caption is set before the rows are checked, and an empty result then
                    // replaces it with a red not-found message.
                    lab(Pkid + " - 航班时刻表",false);
                    int Count = IArray.Length;
                    if (Count > 0)
                    {
                        PublicClass.ClearControls(panelData, null);
                        int y = 5;
                        int x = 5;
                        string[] arrayairname = null;
                        for (int i = 0; i < Count; i++)
                        {
                            char[] a = new char[]{'‖'};
                            arrayairname = IArray[i].Split(a);
                            if (arrayairname != null)
                            {
                                // Only 2-field rows become links, but line breaks are counted from
                                // i, so a skipped row moves where the next break falls.
                                if (arrayairname.Length == 2)
                                {
                                    // The Tag "A☆B" is what StasrEnd expects, while the visible
                                    // text reads "A - B".
                                    AddLinkLabel(20, 0, y, x, arrayairname[0] + "☆" + arrayairname[1], arrayairname[0] + " - " + arrayairname[1], "StasrEnd", false);

                                    // Four links per line at horizontal 5, 155, 305 and 455, with
                                    // 20 added vertically per line.
                                    if ((i + 1) % 4 == 0)
                                    {
                                        y = 5;
                                        x = x + 20;
                                    }
                                    else
                                    {
                                        y += 150;
                                    }
                                }
                            }
                            
                        }
                    }
                    else
                    {
                        lab(  "没有找到 " + Pkid + " - 航班时刻表", true);
                    }
                }
                else
                {
                    lab("没有找到 " + Pkid + " - 航班时刻表", true);
                }
            }
        }
        #endregion

        /// <summary>
        /// 机场站名字链接的鼠标MOVE事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void mouseMoveLink(object sender, MouseEventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Red;

        }

        /// <summary>
        /// 机场站名字链接的鼠标Leave事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void mouseLeaveLink(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Blue;


        }

        /// <summary>
        ///监听航班号输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolsNum_TextChanged(object sender, EventArgs e)
        {
            // Looks up suggestions only for 1 to 14 characters after trimming; an empty or longer
            // entry keeps the previous list.
            string strnum = toolsNum.Text.Trim();
            if (strnum.Length > 0 && strnum.Length < 15)
            {
                // Runs synchronously on the UI thread on every text change.
                String[] Pkid = GetAllServicecs.FlightsInfoAll(strnum + "☆☆SelNum");
                ArrayList arrayBD = new ArrayList();
                if (Pkid != null)
                {
                    int Count = Pkid.Length;
                    if (Count > 0)
                    {
                        for (int i = 0; i < Pkid.Length; i++)
                        {
                            // The rows are copied into an ArrayList because ChoiceArray is set as
                            // one.
                            arrayBD.Add(Pkid[i]);
                        }
                        if (arrayBD.Count > 0)
                        {
                            toolsNum.ChoiceArray = arrayBD;
                        }
                        else
                        {
                            toolsNum.ChoiceArray = new ArrayList();
                        }
                    }
                    else
                    {
                        toolsNum.ChoiceArray = new ArrayList();
                    }
                }
                else
                {
                    // A null result sets an empty list, so stale suggestions are cleared.
                    toolsNum.ChoiceArray = new ArrayList();
                }
            }


        }

        /// <summary>
        /// 监听出发地输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolsStart_TextChanged(object sender, EventArgs e)
        {
            string strStart = toolsStart.Text.Trim();
            if (strStart.Length > 0 && strStart.Length < 15)
            {
                // Same pattern as the flight-number box, with the command word SelStarStr.
                String[] Pkid = GetAllServicecs.FlightsInfoAll(strStart + "☆☆SelStarStr");
                ArrayList arrayBD = new ArrayList();
                if (Pkid != null)
                {
                    int Count = Pkid.Length;
                    if (Count > 0)
                    {
                        for (int i = 0; i < Pkid.Length; i++)
                        {
                            arrayBD.Add(Pkid[i]);
                        }
                        if (arrayBD.Count > 0)
                        {
                            toolsStart.ChoiceArray = arrayBD;
                        }
                        else
                        {
                            toolsStart.ChoiceArray = new ArrayList();
                        }
                    }
                    else
                    {
                        toolsStart.ChoiceArray = new ArrayList();
                    }
                }
                else
                {
                    toolsStart.ChoiceArray = new ArrayList();
                }
            }
        }

        /// <summary>
        /// 监听去的地输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolsEnd_TextChanged(object sender, EventArgs e)
        {
            string strEnd = toolsEnd.Text.Trim();
            if (strEnd.Length > 0 && strEnd.Length < 15)
            {
                // Same pattern again, with the command word SelEndStr.
                String[] Pkid = GetAllServicecs.FlightsInfoAll(strEnd + "☆☆SelEndStr");
                ArrayList arrayBD = new ArrayList();
                if (Pkid != null)
                {
                    int Count = Pkid.Length;
                    if (Count > 0)
                    {
                        for (int i = 0; i < Pkid.Length; i++)
                        {
                            arrayBD.Add(Pkid[i]);
                        }
                        if (arrayBD.Count > 0)
                        {
                            toolsEnd.ChoiceArray = arrayBD;
                        }
                        else
                        {
                            toolsEnd.ChoiceArray = new ArrayList();
                        }
                    }
                    else
                    {
                        toolsEnd.ChoiceArray = new ArrayList();
                    }
                }
                else
                {
                    toolsEnd.ChoiceArray = new ArrayList();
                }
            }
        }

        /// <summary>
        /// 查询航班号的时刻表的鼠标MOVE事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelAll_MouseMove(object sender, MouseEventArgs e)
        {
            linkLabelAll.LinkColor = Color.Red;
        }

        /// <summary>
        /// 查询航班号的时刻表的   Leave事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelAll_MouseLeave(object sender, EventArgs e)
        {
            // White matches the LinkColor set in InitializeComponent.
            linkLabelAll.LinkColor = Color.White;
        }


        /// <summary>
        /// 回车 查询按确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNum_Click(object sender, EventArgs e)
        {
            // Switches to panelData2 before validating, so even an empty number shows the flight
            // view and the back button.
            isShow(false);
            string strNum = toolsNum.Text.Trim();
            if (strNum != "")
            {
                lab("", false);
                // Stores the bare number; NewMethodSelAirNum appends the separators and the
                // command word.
                keyStr = strNum;
                Thread tr = new Thread(new ThreadStart(NewMethodSelAirNum));
                tr.IsBackground = true;
                tr.Start();
            }
            else
            {
                lab("", true);
                toolsNum.Focus();
            }
        }

        /// <summary>
        /// Same re-post pattern as the other workers, but it checks and fills panelData2.
        /// </summary>
        private void NewMethodSelAirNum()
        {
            if (panelData2.InvokeRequired)
            {
                panelData2.BeginInvoke(new myset(NewMethodSelAirNum));
            }
            else
            {
                // For number "N" the request is "N☆☆SelflightsNum".
                string[] IArray = GetAllServicecs.FlightsInfoAll(keyStr + "☆☆SelflightsNum");

                if (IArray != null)
                {
                    int Count = IArray.Length;
                    if (Count > 0)
                    {
                        // Cleared only when rows exist; otherwise the earlier content stays and a
                        // red not-found message is shown.
                        PublicClass.ClearControls(panelData2, null);
                        
                        lab(keyStr + "次 航班时刻表", false);

                        string[] arrayairname = null;
                        int y = 5;
                        int x = 5;

                        for (int i = 0; i < IArray.Length; i++)
                        {
                            char[] apic = new char[] { '‖' };
                            arrayairname = IArray[i].Split(apic);
                            // Only 12-field rows are drawn; each one is a leg of the flight.
                            if (arrayairname.Length ==12)
                            {
                                if (i == 0)
                                {
                                    string thzhan = "直达";
                                    // The stop caption counts every returned row: 1 row gives
                                    // "直达", and 3 rows give (3 − 2) = "1站".
                                    if (IArray.Length > 1)
                                    {
                                        thzhan = (IArray.Length - 2) + "站";
                                    }
                                    // The summary uses the first row's fields 1 airline, 7
                                    // aircraft type, 11 on-time rate, 8 schedule days and 9 meal.
                                    AddLable2(20, 0, y + 0, x, "航空公司:" + arrayairname[1] + "  机型:" + arrayairname[7] + "  经停:" + thzhan + "  准点率:" + arrayairname[11] + "  班期:" + arrayairname[8] + "  餐饮:" + arrayairname[9], false);
                                    // Vertical layout: summary at 5, headers at 45 and the first
                                    // leg at 65, with 20 added per leg.
                                    x = x + 40;

                                    AddLable2(20, 100, y + 0, x, "起飞-到达", true);
                                    AddLable2(20, 100, y + 100, x, "起飞时间", true);
                                    AddLable2(20, 150, y + 200, x, "起飞机场", true);
                                    AddLable2(20, 100, y + 350, x, "到达时间", true);
                                    AddLable2(20, 150, y + 450, x, "到达机场", true);
                                    x = x + 20;
                                }
                                bool bo = false;
                                if ((i + 1) % 2 == 0)//区分背景颜色
                                {
                                    bo = true;
                                }
                                // Field map: 10 departure-arrival pair, 3 departure time, 5
                                // departure airport, 4 arrival time, 6 arrival airport.
                                AddLable2(20, 100, y + 0, x, arrayairname[10], bo);
                                AddLable2(20, 100, y + 100, x, arrayairname[3], bo);
                                AddLable2(20, 150, y + 200, x, arrayairname[5], bo);
                                AddLable2(20, 100, y + 350, x, arrayairname[4], bo);
                                AddLable2(20, 150, y + 450, x, arrayairname[6], bo);
                                x = x + 20;
                                // After the last row, a label at (55, 25), between the summary and
                                // the headers, shows that row's fields 5 and 6; it is added only
                                // when the last row has 12 fields.
                                if (IArray.Length == (i + 1)) 
                                {
                                    AddLable2(20, 0, 55, 25, "起飞机场:" + arrayairname[5] + "  到达机场:" + arrayairname[6], false);
                    
                                }
                            }
                            
                            
                        }
                    }
                    else
                    {
                        lab("没有找到 " + keyStr + "次 航班时刻信息", true);
                    }
                }
                else
                {
                    lab("没有找到 " + keyStr + "次 航班时刻信息", true);
                }
            }
        }


        /// <summary>
        /// 界面显示控制
        /// </summary>
        /// <param name="bol"></param>
        public void isShow(bool bol)
        {
            // Both panels share one location and size, so exactly one is shown; button1 follows
            // panelData2.
            if (bol == true)
            {
                panelData.Visible = true;
                panelData2.Visible = false;
                button1.Visible = false;
            }
            else
            {
                button1.Visible = true;
                panelData.Visible = false;
                panelData2.Visible = true;
            }
        }

        /// <summary>
        /// 滚动条移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlightsForm_MouseWheel(object sender, MouseEventArgs e)
        {
            //表示 panel 的坐标和大小，相对于Form的工作区的，所以 location属性使用的是相对坐标.

            //而 MouseEventArgs 的 Location 属性使用的坐标系和 panel的Clientrectangle 使用的坐标系是一样的, 也就是Clientrectangle属性使用的坐标系和Control 的ClientRectangle是一样的，都是相对于客户区的坐标系。
            //MouseEventArgs e 表示的事件，所以他的坐标是相对自身的，也就是panel的客户坐标系，相对坐标, 而panel.location是相对form的工作区的，二者的参考对象不同，不能直接做判断。
            Rectangle r = panelData.ClientRectangle;
            // Offset moves the panel's client rectangle into form client coordinates, the same
            // space as e.Location, because the handler is attached to the form.
            r.Offset(panelData.Location);
            // Only panelData is scrolled, and only while the pointer is over it.
            if (r.Contains(e.Location))
            {
                // Moves a fixed 50 pixels per event whatever the size of Delta; a negative Delta
                // scrolls down.
                if (e.Delta < 0)
                {

                    //e.Delta是滚轮滚动的数据，滚下为负，滚上为正
                    Point p = new Point();
                    // The AutoScrollPosition getter returns negative offsets while the setter
                    // takes positive ones, hence the negation: after scrolling down 100 the getter
                    // gives −100 and 150 is set.
                    p.X = -panelData.AutoScrollPosition.X;
                    p.Y = -panelData.AutoScrollPosition.Y + 50;
                    panelData.AutoScrollPosition = p;
                }
                else
                {
                    Point p = new Point();
                    p.X = -panelData.AutoScrollPosition.X;
                    p.Y = -panelData.AutoScrollPosition.Y - 50;
                    panelData.AutoScrollPosition = p;
                }
            }

        }

        #region 单击回车查询
        /// <summary>
        /// On Return, calls PublicClass.TimeDelay(300) and then takes the same path as the search
        /// button.
        /// </summary>
        private void toolsNum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PublicClass.TimeDelay(300);
                buttonNum_Click(sender,e );
            }
        }

        private void toolsStart_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PublicClass.TimeDelay(300);
                buttonStartoEnd_Click(sender, e);
            }
        }

        /// <summary>
        /// The departure and arrival boxes both run the route query, so Return in either one
        /// searches with both values.
        /// </summary>
        private void toolsEnd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PublicClass.TimeDelay(300);
                buttonStartoEnd_Click(sender, e);
            }
        }


        #endregion

        /// <summary>
        /// Goes back to panelData; panelData2 keeps its content until the next flight-number query
        /// clears it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            isShow(true);

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Container-owned components are released only on an explicit dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlightsForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labCity = new System.Windows.Forms.Label();
            this.buttonNum = new System.Windows.Forms.Button();
            this.buttonStartoEnd = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabelAll = new System.Windows.Forms.LinkLabel();
            this.panelData = new System.Windows.Forms.Panel();
            this.panelData2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Viewlab = new System.Windows.Forms.Label();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.labelerror = new System.Windows.Forms.Label();
            this.toolsEnd = new GaldaTec.Tools();
            this.toolsStart = new GaldaTec.Tools();
            this.toolsNum = new GaldaTec.Tools();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.pubflights;
            this.pictureBox1.Location = new System.Drawing.Point(45, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(81, 72);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(9, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "出发地";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(11, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "航班号";
            // 
            // labCity
            // 
            this.labCity.AutoSize = true;
            this.labCity.Location = new System.Drawing.Point(511, 206);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(0, 12);
            this.labCity.TabIndex = 23;
            this.labCity.Visible = false;
            // 
            // buttonNum
            // 
            this.buttonNum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonNum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonNum.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonNum.Location = new System.Drawing.Point(51, 114);
            this.buttonNum.Name = "buttonNum";
            this.buttonNum.Size = new System.Drawing.Size(76, 21);
            this.buttonNum.TabIndex = 3;
            this.buttonNum.Text = "查询";
            this.buttonNum.UseVisualStyleBackColor = true;
            this.buttonNum.Click += new System.EventHandler(this.buttonNum_Click);
            // 
            // buttonStartoEnd
            // 
            this.buttonStartoEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonStartoEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonStartoEnd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonStartoEnd.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonStartoEnd.Location = new System.Drawing.Point(51, 210);
            this.buttonStartoEnd.Name = "buttonStartoEnd";
            this.buttonStartoEnd.Size = new System.Drawing.Size(76, 21);
            this.buttonStartoEnd.TabIndex = 8;
            this.buttonStartoEnd.Text = "查询";
            this.buttonStartoEnd.UseVisualStyleBackColor = true;
            this.buttonStartoEnd.Click += new System.EventHandler(this.buttonStartoEnd_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(10, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "到达地";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.toolsEnd);
            this.panel1.Controls.Add(this.toolsStart);
            this.panel1.Controls.Add(this.toolsNum);
            this.panel1.Controls.Add(this.linkLabelAll);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonNum);
            this.panel1.Controls.Add(this.buttonStartoEnd);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 21;
            // 
            // linkLabelAll
            // 
            this.linkLabelAll.AutoSize = true;
            this.linkLabelAll.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelAll.ForeColor = System.Drawing.Color.White;
            this.linkLabelAll.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelAll.LinkColor = System.Drawing.Color.White;
            this.linkLabelAll.Location = new System.Drawing.Point(58, 246);
            this.linkLabelAll.Name = "linkLabelAll";
            this.linkLabelAll.Size = new System.Drawing.Size(65, 12);
            this.linkLabelAll.TabIndex = 26;
            this.linkLabelAll.TabStop = true;
            this.linkLabelAll.Text = "航班时刻表";
            this.linkLabelAll.VisitedLinkColor = System.Drawing.Color.White;
            this.linkLabelAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAll_LinkClicked);
            this.linkLabelAll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.linkLabelAll_MouseMove);
            this.linkLabelAll.MouseLeave += new System.EventHandler(this.linkLabelAll_MouseLeave);
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelData.Location = new System.Drawing.Point(131, 20);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(658, 470);
            this.panelData.TabIndex = 25;
            // 
            // panelData2
            // 
            this.panelData2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData2.AutoScroll = true;
            this.panelData2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelData2.Location = new System.Drawing.Point(131, 20);
            this.panelData2.Name = "panelData2";
            this.panelData2.Size = new System.Drawing.Size(658, 470);
            this.panelData2.TabIndex = 26;
            this.panelData2.Visible = false;
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.button1.Location = new System.Drawing.Point(736, 30);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 20);
            this.button1.TabIndex = 33;
            this.button1.Text = "返回";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Viewlab
            // 
            this.Viewlab.AutoSize = true;
            this.Viewlab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Viewlab.ForeColor = System.Drawing.Color.Red;
            this.Viewlab.Location = new System.Drawing.Point(376, 4);
            this.Viewlab.Name = "Viewlab";
            this.Viewlab.Size = new System.Drawing.Size(0, 12);
            this.Viewlab.TabIndex = 24;
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // labelerror
            // 
            this.labelerror.BackColor = System.Drawing.Color.Transparent;
            this.labelerror.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelerror.Location = new System.Drawing.Point(136, 4);
            this.labelerror.Name = "labelerror";
            this.labelerror.Size = new System.Drawing.Size(308, 13);
            this.labelerror.TabIndex = 27;
            this.labelerror.Text = "到达地";
            // 
            // toolsEnd
            // 
            this.toolsEnd.AllowSpace = false;
            this.toolsEnd.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("toolsEnd.ChoiceArray")));
            this.toolsEnd.ChoicOnly = false;
            this.toolsEnd.Location = new System.Drawing.Point(51, 184);
            this.toolsEnd.Name = "toolsEnd";
            this.toolsEnd.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.toolsEnd.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.toolsEnd.Size = new System.Drawing.Size(76, 21);
            this.toolsEnd.TabIndex = 29;
            this.toolsEnd.TextChanged += new System.EventHandler(this.toolsEnd_TextChanged);
            this.toolsEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolsEnd_KeyDown);
            // 
            // toolsStart
            // 
            this.toolsStart.AllowSpace = false;
            this.toolsStart.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("toolsStart.ChoiceArray")));
            this.toolsStart.ChoicOnly = false;
            this.toolsStart.Location = new System.Drawing.Point(51, 154);
            this.toolsStart.Name = "toolsStart";
            this.toolsStart.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.toolsStart.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.toolsStart.Size = new System.Drawing.Size(76, 21);
            this.toolsStart.TabIndex = 28;
            this.toolsStart.TextChanged += new System.EventHandler(this.toolsStart_TextChanged);
            this.toolsStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolsStart_KeyDown);
            // 
            // toolsNum
            // 
            this.toolsNum.AllowSpace = false;
            this.toolsNum.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("toolsNum.ChoiceArray")));
            this.toolsNum.ChoicOnly = false;
            this.toolsNum.Location = new System.Drawing.Point(50, 89);
            this.toolsNum.Name = "toolsNum";
            this.toolsNum.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.toolsNum.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.toolsNum.Size = new System.Drawing.Size(76, 21);
            this.toolsNum.TabIndex = 27;
            this.toolsNum.TextChanged += new System.EventHandler(this.toolsNum_TextChanged);
            this.toolsNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolsNum_KeyDown);
            // 
            // FlightsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panelData2);
            this.Controls.Add(this.labelerror);
            this.Controls.Add(this.labCity);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Viewlab);
            this.Controls.Add(this.panelData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FlightsForm";
            this.Text = "航班查询";
            this.Load += new System.EventHandler(this.FlightsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        //跨线程调用的委托
        private delegate void myset();
        /// <summary>
        /// Matches lab's signature so it can re-post itself with BeginInvoke.
        /// </summary>
        private delegate void myset1(string str, bool bol);
        /// <summary>
        /// Matches NewMethodSel's signature.
        /// </summary>
        private delegate void myset2(string str, object bol);
    }
}
