/*
 * Looks up long-distance coaches in a Windows Forms screen. A fixed left panel holds four Tools
 * inputs (city, station, start, end) and query buttons; panelData on the right is cleared and
 * refilled with Label and LinkLabel controls built from string arrays returned by
 * GetAllServicecs.GetCoach. Every request is one '☆'-joined string whose first part names the
 * query, and every returned record is split on '☆' into fields. City and station lookups store
 * their term in searchCity or searchStation, then hand off to a thread that posts GetCoachStart or
 * StartStationStart back to the UI thread; route lookups run directly on the UI thread. Clicking a
 * generated link starts the next lookup.
 */
namespace GaldaTec
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public class LongBusForm : Form
    {
        private System.Windows.Forms.Label Citylab;
        private System.Windows.Forms.Button Addressbut;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Hand-off from GetCoach to GetCoachStart. It is read when the posted call runs, so a
        /// second GetCoach before then replaces the city that gets queried.
        /// </summary>
        private string searchCity = "";
        private IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelData;
        private PictureBox pictureBox1;
        /// <summary>
        /// Hand-off from StartStation to StartStationStart, read the same late way as searchCity.
        /// </summary>
        private string searchStation = "";
        /// <summary>
        /// Every generated label registers its tooltip here, and this instance is passed with
        /// panelData to PublicClass.ClearControls each time results are cleared.
        /// </summary>
        private ToolTip toolTipStr;
        private Tools toolsCity;
        private Tools toolsEnd;
        private Tools toolsStart;
        private Tools toolStation;

        /// <summary>
        /// InitializeComponent must run first: the prompt colours below overwrite the InfoText
        /// colours it sets. MainForm.pMainWin must already be assigned, or reading currentBg
        /// throws.
        /// </summary>
        public LongBusForm()
        {
            this.InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, this.panel1);
            this.toolsCity.PromptForeColor = Color.Gray;
            this.toolsCity.PromptBackColor = Color.Snow;
            this.toolStation.PromptForeColor = Color.Gray;
            this.toolStation.PromptBackColor = Color.Snow;
            this.toolsStart.PromptForeColor = Color.Gray;
            this.toolsStart.PromptBackColor = Color.Snow;
            this.toolsEnd.PromptForeColor = Color.Gray;
            this.toolsEnd.PromptBackColor = Color.Snow;
            // Wheel events arrive at the form, and LongBusForm_MouseWheel scrolls panelData only
            // when the pointer is over it.
            base.MouseWheel += new MouseEventHandler(this.LongBusForm_MouseWheel);
        }

        /// <summary>
        /// Adds a plain label to panelData at (x, y) and returns its right edge, so callers can
        /// chain labels along one row. Height is always 20, and wid 0 sizes the label to its text.
        /// type '10' is bold, '1' regular and '2' regular red; any other value keeps the default
        /// font. bo gives the grey background used for striped table rows.
        /// </summary>
        public int AddLable(int hig, int wid, int x, int y, string textstr, string type, bool bo)
        {
            Label label = new Label();
            label.Height = 20;
            if (wid != 0)
            {
                label.Width = wid;
            }
            else
            {
                label.AutoSize = true;
            }
            if (type == "10")
            {
                label.Font = new Font("宋体", 9f, FontStyle.Bold);
            }
            else if (type == "1")
            {
                label.Font = new Font("宋体", 9f, FontStyle.Regular);
            }
            else if (type == "2")
            {
                label.Font = new Font("宋体", 9f, FontStyle.Regular);
                label.ForeColor = Color.Red;
            }
            if (bo)
            {
                label.BackColor = Color.FromArgb(0xd7, 0xd7, 0xd7);
            }
            else
            {
                label.BackColor = Color.Transparent;
            }
            // The text doubles as the tooltip, so a value cut off by a fixed width can still be
            // read.
            this.toolTipStr.SetToolTip(label, textstr);
            label.Text = textstr;
            label.Location = new Point(x, y);
            this.panelData.Controls.Add(label);
            label.BringToFront();
            // Example: x = 5 with wid = 60 returns 65, which is the second column's x in
            // StartToEnd.
            return (x + label.Width);
        }

        /// <summary>
        /// Adds a dark-blue link that is never underlined and returns x plus its width. Unlike
        /// AddLable, hig sets the height. texttag becomes the Tag when non-empty; otherwise the
        /// visible text does. StartToEnd_Click later splits that Tag on '☆'. tolPit is the tooltip,
        /// and click names the handler to attach.
        /// </summary>
        public int AddLinkLabel(int hig, int wid, int x, int y, string texttag, string textstr, string tolPit, string click, bool bo)
        {
            LinkLabel label = new LinkLabel();
            label.LinkColor = Color.DarkBlue;
            label.Height = hig;
            if (wid == 0)
            {
                label.AutoSize = true;
            }
            else
            {
                label.Width = wid;
            }
            if (texttag.Length > 0)
            {
                label.Tag = texttag;
            }
            else
            {
                label.Tag = textstr;
            }
            if (bo)
            {
                label.BackColor = Color.FromArgb(0xd7, 0xd7, 0xd7);
            }
            else
            {
                label.BackColor = Color.Transparent;
            }
            label.Font = new Font("宋体", 9f, FontStyle.Regular);
            label.Text = textstr;
            label.LinkBehavior = LinkBehavior.NeverUnderline;
            this.toolTipStr.SetToolTip(label, tolPit);
            label.Location = new Point(x, y);
            // Handlers are picked by exact string match. Any other value attaches only the
            // red-on-hover colouring, so links that have a click handler never change colour.
            if (click == "StartToEnd_Click")
            {
                label.Click += new EventHandler(this.StartToEnd_Click);
            }
            else if (click == "StartStation_Click")
            {
                label.Click += new EventHandler(this.StartStation_Click);
            }
            else if (click == "LongBusStation_Click")
            {
                label.Click += new EventHandler(this.LongBusStation_Click);
            }
            else if (click == "LongBusCity_Click")
            {
                label.Click += new EventHandler(this.LongBusCity_Click);
            }
            else
            {
                label.MouseMove += new MouseEventHandler(this.mouseMoveLink);
                label.MouseLeave += new EventHandler(this.mouseLeaveLink);
            }
            this.panelData.Controls.Add(label);
            return (x + label.Width);
        }

        /// <summary>
        /// Runs the same route search as pressing Enter in the start or end box.
        /// </summary>
        private void Addressbut_Click(object sender, EventArgs e)
        {
            this.se();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lists a city's coach stations and recommended destinations. It shows a red status label
        /// at (10, 10) without clearing the panel; callers that want an empty panel clear it first,
        /// and GetCoachStart clears it again before drawing results.
        /// </summary>
        public void GetCoach(string city)
        {
            this.searchCity = city;
            this.AddLable(20, 0, 10, 10, "正在查询...", "2", false);
            // The thread is a background thread, so it never keeps the process alive, and it does
            // nothing except post GetCoachStart.
            Thread thread = new Thread(new ThreadStart(this.GetCoachStart));
            thread.IsBackground = true;
            thread.Start();
        }

        public void GetCoachStart()
        {
            if (this.panelData.InvokeRequired)
            {
                // The background thread only posts this method back to the UI thread and ends, so
                // the remote query and all control building below run on the UI thread. The search
                // city is read from searchCity at that point, not when the thread started.
                this.panelData.BeginInvoke(new myWeiTuo(this.GetCoachStart));
            }
            else
            {
                string str = this.searchCity;
                // An empty searchCity does nothing here, so the status label stays on screen.
                if (str.Length > 0)
                {
                    // Sends 'StartCity☆' plus the city. Stations are drawn as LongBusStation_Click
                    // links and destinations as StartToEnd_Click links.
                    string[] strArray = GetAllServicecs.GetCoach("StartCity☆" + str);
                    PublicClass.ClearControls(this.panelData, this.toolTipStr);
                    // An empty response leaves the panel blank, with no message.
                    if (strArray.Length > 0)
                    {
                        int x = 5;
                        int y = 5;
                        int destX = 5;
                        int destY = 5;
                        int stationCount = 0;
                        int destCount = 0;
                        for (int i = 0; i < strArray.Length; i++)
                        {
                            string[] fields = strArray[i].Split(new char[] { '☆' });
                            if (fields.Length > 1)
                            {
                                if (i == 0)
                                {
                                    // The first record's second field is the number of station
                                    // records at the head of the list; int.Parse throws if it is
                                    // not numeric. Records 0 to stationCount-1 are stations, the rest are
                                    // destinations. For example, with stationCount = 7, records 0-6 are
                                    // stations and 7 onward are destinations.
                                    stationCount = int.Parse(fields[1]);
                                    // The heading's returned x is not used, because x is reset to
                                    // 5 for the first row of stations.
                                    x = this.AddLable(20, 0, x, y, "[" + str + "] 所有长途客车站", "10", false);
                                    y += 25;
                                    x = 5;
                                }
                                else if (stationCount == i)
                                {
                                    this.AddLable(20, 0, x, y, "从 [" + str + "] 发往以下地点的长途客车(系统推荐)", "10", false);
                                    destY = y + 25;
                                    destX = 5;
                                }
                                if (stationCount > i)
                                {
                                    x = this.AddLinkLabel(20, 0, x, y, fields[0], fields[0], fields[0], "LongBusStation_Click", false);
                                    // Stations wrap after every fifth link and after the last
                                    // station. With stationCount = 7, rows break after records 4 and 6, so
                                    // the destination heading drawn at i = 7 starts on a fresh
                                    // row.
                                    if ((((i + 1) % 5) == 0) && (i != 0))
                                    {
                                        y += 25;
                                        x = 5;
                                    }
                                    else if (stationCount == (i + 1))
                                    {
                                        y += 25;
                                        x = 5;
                                    }
                                }
                                else
                                {
                                    // The Tag 'city☆destination☆1' makes StartToEnd_Click run a
                                    // StartEnd query and copy both names into the start and end
                                    // inputs. The tooltip reads 'city → destination'.
                                    destX = this.AddLinkLabel(20, 0, destX, destY, str + "☆" + fields[0] + "☆1", fields[0], str + " → " + fields[0], "StartToEnd_Click", false);
                                    // destCount counts only destination links, so destinations wrap
                                    // every 15 regardless of how many stations came before them.
                                    if ((((destCount + 1) % 15) == 0) && (destCount != 0))
                                    {
                                        destY += 25;
                                        destX = 5;
                                    }
                                    destCount++;
                                }
                            }
                            else
                            {
                                // Each record with fewer than two fields adds another red
                                // not-found label at the same spot, (10, 10).
                                this.AddLable(20, 0, 10, 10, "没有找到" + str + "相关信息,请重新输入!", "2", false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the fixed layout: panel1 on the left, 130 px wide, with the inputs and three
        /// query buttons; labelTitle; and panelData at (132, 20), anchored on all sides and
        /// auto-scrolling for the generated results. The four inputs take their first ChoiceArray
        /// values from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GaldaTec.LongBusForm));
            this.panelData = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.Citylab = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Addressbut = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.toolStation = new Tools();
            this.toolsCity = new Tools();
            this.toolsStart = new Tools();
            this.toolsEnd = new Tools();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelData.Location = new System.Drawing.Point(132, 20);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(640, 470);
            this.panelData.TabIndex = 40;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new System.Drawing.Point(136, 1);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(111, 13);
            this.labelTitle.TabIndex = 41;
            this.labelTitle.Text = "全国长途汽车查询";
            // 
            // Citylab
            // 
            this.Citylab.AutoSize = true;
            this.Citylab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Citylab.Location = new System.Drawing.Point(3, 156);
            this.Citylab.Name = "Citylab";
            this.Citylab.Size = new System.Drawing.Size(29, 12);
            this.Citylab.TabIndex = 44;
            this.Citylab.Text = "车站";
            this.toolTipStr.SetToolTip(this.Citylab, "客车站名称");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "城市";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 219);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 48;
            this.label2.Text = "出发";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(3, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 50;
            this.label3.Text = "到达";
            // 
            // Addressbut
            // 
            this.Addressbut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Addressbut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Addressbut.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Addressbut.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Addressbut.Location = new System.Drawing.Point(42, 270);
            this.Addressbut.Name = "Addressbut";
            this.Addressbut.Size = new System.Drawing.Size(77, 25);
            this.Addressbut.TabIndex = 6;
            this.Addressbut.Text = "查询";
            this.Addressbut.UseVisualStyleBackColor = true;
            this.Addressbut.Click += new System.EventHandler(this.Addressbut_Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.button1.Location = new System.Drawing.Point(42, 180);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(77, 25);
            this.button1.TabIndex = 3;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button2.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.button2.Location = new System.Drawing.Point(42, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(77, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "查询";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // toolStation
            // 
            this.toolStation.AllowSpace = false;
            this.toolStation.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("toolStation.ChoiceArray")));
            this.toolStation.ChoicOnly = false;
            this.toolStation.Location = new System.Drawing.Point(42, 153);
            this.toolStation.Name = "toolStation";
            this.toolStation.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.toolStation.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.toolStation.Size = new System.Drawing.Size(77, 21);
            this.toolStation.TabIndex = 2;
            this.toolTipStr.SetToolTip(this.toolStation, "车站名称(如:北京南站长途汽车站 或 BJNZCTQCZ)");
            this.toolStation.TextChanged += new System.EventHandler(this.toolStation_TextChanged);
            this.toolStation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStation_KeyDown);
            // 
            // toolsCity
            // 
            this.toolsCity.AllowSpace = false;
            this.toolsCity.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("toolsCity.ChoiceArray")));
            this.toolsCity.ChoicOnly = false;
            this.toolsCity.Location = new System.Drawing.Point(42, 93);
            this.toolsCity.Name = "toolsCity";
            this.toolsCity.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.toolsCity.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.toolsCity.Size = new System.Drawing.Size(77, 21);
            this.toolsCity.TabIndex = 0;
            this.toolTipStr.SetToolTip(this.toolsCity, "城市名称(如:北京 或 BJ)");
            this.toolsCity.TextChanged += new System.EventHandler(this.toolsCity_TextChanged);
            this.toolsCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolsCity_KeyDown);
            // 
            // toolsStart
            // 
            this.toolsStart.AllowSpace = false;
            this.toolsStart.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("toolsStart.ChoiceArray")));
            this.toolsStart.ChoicOnly = false;
            this.toolsStart.Location = new System.Drawing.Point(42, 216);
            this.toolsStart.Name = "toolsStart";
            this.toolsStart.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.toolsStart.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.toolsStart.Size = new System.Drawing.Size(77, 21);
            this.toolsStart.TabIndex = 4;
            this.toolTipStr.SetToolTip(this.toolsStart, "出发地(如:北京 或 BJ)");
            this.toolsStart.TextChanged += new System.EventHandler(this.toolsStart_TextChanged);
            this.toolsStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolsStart_KeyDown);
            // 
            // toolsEnd
            // 
            this.toolsEnd.AllowSpace = false;
            this.toolsEnd.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("toolsEnd.ChoiceArray")));
            this.toolsEnd.ChoicOnly = false;
            this.toolsEnd.Location = new System.Drawing.Point(42, 243);
            this.toolsEnd.Name = "toolsEnd";
            this.toolsEnd.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.toolsEnd.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.toolsEnd.Size = new System.Drawing.Size(77, 21);
            this.toolsEnd.TabIndex = 5;
            this.toolTipStr.SetToolTip(this.toolsEnd, "目的地(如:北京 或 BJ)");
            this.toolsEnd.TextChanged += new System.EventHandler(this.toolsEnd_TextChanged);
            this.toolsEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolsEnd_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.toolsCity);
            this.panel1.Controls.Add(this.toolsEnd);
            this.panel1.Controls.Add(this.toolsStart);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Citylab);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Addressbut);
            this.panel1.Controls.Add(this.toolStation);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.pubcoach;
            this.pictureBox1.Location = new System.Drawing.Point(0, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(84, 70);
            this.pictureBox1.TabIndex = 87;
            this.pictureBox1.TabStop = false;
            // 
            // LongBusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(774, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.panelData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LongBusForm";
            this.Text = "长途客车";
            this.Load += new System.EventHandler(this.LongBusForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Uses the link's Text, not its Tag, as the city, and leaves the city input unchanged.
        /// </summary>
        private void LongBusCity_Click(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            PublicClass.ClearControls(this.panelData, this.toolTipStr);
            this.GetCoach(label.Text);
        }

        /// <summary>
        /// Reads the saved default city from the same store that toolsCity_KeyDown and
        /// button2_Click write to. An empty value is replaced by a fixed city, which is also saved.
        /// The city is put in the input and queried at once.
        /// </summary>
        private void LongBusForm_Load(object sender, EventArgs e)
        {
            this.panelData.Focus();
            string str = CommonClass.ReadFile("LongBusAddress", "2");
            if (str == "")
            {
                CommonClass.WriteFile("北京", "LongBusAddress", "2", "1");
                str = "北京";
            }
            this.toolsCity.Text = str;
            this.GetCoach(str);
        }

        /// <summary>
        /// Queries the clicked station and copies its name into the station input. The panel is not
        /// cleared first, so old results stay under the status label until StartStationStart clears
        /// them.
        /// </summary>
        private void LongBusStation_Click(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            this.StartStation(label.Text);
            this.toolStation.Text = label.Text;
            this.toolStation.Focus();
        }

        /// <summary>
        /// Restores the dark blue set in AddLinkLabel when the pointer leaves a link that has no
        /// click handler.
        /// </summary>
        public void mouseLeaveLink(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.DarkBlue;
        }

        /// <summary>
        /// Turns a link that has no click handler red while the pointer is over it.
        /// </summary>
        public void mouseMoveLink(object sender, MouseEventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Red;
        }

        /// <summary>
        /// e.Location is in form client coordinates, so panelData's client rectangle is first
        /// shifted by the panel's location before the hit test.
        /// </summary>
        private void LongBusForm_MouseWheel(object sender, MouseEventArgs e)
        {
            Rectangle clientRectangle = this.panelData.ClientRectangle;
            clientRectangle.Offset(this.panelData.Location);
            if (clientRectangle.Contains(e.Location))
            {
                // AutoScrollPosition reads back as negative offsets but must be set with positive
                // ones, hence the negation. Example: with Y read as -100, scrolling down (Delta <
                // 0) sets 150, 50 px further down, and scrolling up sets 50.
                Point point;
                if (e.Delta < 0)
                {
                    point = new Point();
                    point.X = -this.panelData.AutoScrollPosition.X;
                    point.Y = -this.panelData.AutoScrollPosition.Y + 50;
                    this.panelData.AutoScrollPosition = point;
                }
                else
                {
                    point = new Point();
                    point.X = -this.panelData.AutoScrollPosition.X;
                    point.Y = -this.panelData.AutoScrollPosition.Y - 50;
                    this.panelData.AutoScrollPosition = point;
                }
            }
        }

        /// <summary>
        /// Searches routes using the start and end inputs. Both must have at least two characters
        /// after trimming; otherwise a red prompt is shown and focus moves to the box that failed.
        /// The panel is cleared first, and StartToEnd then runs synchronously with type '1'.
        /// </summary>
        public void se()
        {
            PublicClass.ClearControls(this.panelData, this.toolTipStr);
            string str = this.toolsStart.Text.Trim();
            string end = this.toolsEnd.Text.Trim();
            if (str.Length > 1)
            {
                if (end.Length > 1)
                {
                    this.StartToEnd(str, end, "1");
                    this.toolsEnd.Focus();
                }
                else
                {
                    this.AddLable(20, 0, 10, 10, "请输入您要到达的地点", "2", false);
                    this.toolsEnd.Focus();
                }
            }
            else
            {
                this.AddLable(20, 0, 10, 10, "请输入您出发的地点", "2", false);
                this.toolsStart.Focus();
            }
        }

        /// <summary>
        /// Lists destinations served from a station, with the same thread hand-off as GetCoach but
        /// through searchStation. Its status label is bold black at (5, 5), not red, and the panel
        /// is not cleared.
        /// </summary>
        public void StartStation(string StartStationStr)
        {
            this.searchStation = StartStationStr;
            this.AddLable(20, 0, 5, 5, "正在查询...", "10", false);
            Thread thread = new Thread(new ThreadStart(this.StartStationStart));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Behaves like LongBusStation_Click. AddLinkLabel attaches it when click is
        /// 'StartStation_Click'.
        /// </summary>
        private void StartStation_Click(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            this.StartStation(label.Text);
            this.toolStation.Text = label.Text;
            this.toolStation.Focus();
        }

        /// <summary>
        /// Works like GetCoachStart: called off the UI thread it only reposts itself. On the UI
        /// thread it sends 'StartStation☆' plus the station and rebuilds panelData.
        /// </summary>
        public void StartStationStart()
        {
            if (this.panelData.InvokeRequired)
            {
                this.panelData.BeginInvoke(new myWeiTuo(this.StartStationStart));
            }
            else
            {
                // Unlike GetCoachStart, this runs the query even when the station string is empty.
                string str = this.searchStation;
                string[] strArray = GetAllServicecs.GetCoach("StartStation☆" + str);
                PublicClass.ClearControls(this.panelData, this.toolTipStr);
                if (strArray.Length > 0)
                {
                    int x = 5;
                    int y = 5;
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        // The destination name is the second field. A record with fewer than two
                        // fields adds the red not-found label at (10, 10) instead of a link.
                        string[] fields = strArray[i].Split(new char[] { '☆' });
                        if (fields.Length > 1)
                        {
                            if (i == 0)
                            {
                                this.AddLable(20, 0, x, y, "从 [" + str + "] 发往以下地点的长途客车", "10", false);
                                y += 25;
                            }
                            // The Tag 'station☆destination☆2' makes StartToEnd_Click run a
                            // StartEndStartStation query. For type 2, the start and end inputs are
                            // left as they are.
                            x = this.AddLinkLabel(20, 0, x, y, str + "☆" + fields[1] + "☆2", fields[1], str + " → " + fields[1], "StartToEnd_Click", false);
                            // Wraps after every 15th record. The heading sits on its own row
                            // above, so 20 records fill one row of 15 links and a second row of 5.
                            if ((((i + 1) % 15) == 0) && (i != 0))
                            {
                                y += 25;
                                x = 5;
                            }
                        }
                        else
                        {
                            this.AddLable(20, 0, 10, 10, "没有找到 [" + str + "] 的长途汽车信息", "2", false);
                        }
                    }
                }
                else
                {
                    // Unlike GetCoachStart, an empty response here shows a red not-found message.
                    this.AddLable(20, 0, 10, 10, "没有找到 [" + str + "] 的长途汽车信息", "2", false);
                }
            }
        }

        /// <summary>
        /// Runs on the calling UI thread and blocks it for the whole query. type '1' becomes
        /// StartEnd and '2' becomes StartEndStartStation; any other value is sent unchanged as the
        /// query name. Each record needs at least ten fields and is drawn as one row of a
        /// ten-column table under bold headers.
        /// </summary>
        public void StartToEnd(string Start, string End, string type)
        {
            if (type == "1")
            {
                type = "StartEnd";
            }
            else if (type == "2")
            {
                type = "StartEndStartStation";
            }
            string[] strArray = GetAllServicecs.GetCoach(type + "☆" + Start + "☆" + End);
            // The panel is cleared first, so an empty response leaves no old results behind.
            PublicClass.ClearControls(this.panelData, this.toolTipStr);
            if (strArray.Length > 0)
            {
                int y = 5;
                for (int i = 0; i < strArray.Length; i++)
                {
                    string[] fields = strArray[i].Split(new char[] { '☆' });
                    // A shorter record adds a red not-found label at (10, 10) instead of a row. If
                    // record 0 is short, the title and header row are never drawn.
                    if (fields.Length > 9)
                    {
                        if (i == 0)
                        {
                            int x = 0;
                            // The returned right edge places the red disclaimer directly after the
                            // title on the same row.
                            x = this.AddLable(20, 0, 10, y, "从 [" + Start + "] 到 [" + End + "] 所有长途汽车", "10", false);
                            this.AddLable(20, 0, x, y, "(以下数据只供参考,请以实际为准)", "2", false);
                            y += 25;
                            this.AddLable(20, 60, 5, y, "出发地", "10", false);
                            this.AddLable(20, 60, 65, y, "到达地", "10", false);
                            this.AddLable(20, 150, 125, y, "发车站", "10", false);
                            this.AddLable(20, 60, 275, y, "到达站", "10", false);
                            this.AddLable(20, 60, 331, y, "发车时间", "10", false);
                            this.AddLable(20, 60, 395, y, "里程", "10", false);
                            this.AddLable(20, 60, 455, y, "车类型", "10", false);
                            this.AddLable(20, 60, 515, y, "票价", "10", false);
                            this.AddLable(20, 60, 575, y, "耗时", "10", false);
                            this.AddLable(20, 220, 635, y, "备注", "10", false);
                            y += 25;
                        }
                        // Rows alternate backgrounds: i = 0 grey, i = 1 transparent, i = 2 grey,
                        // and so on.
                        bool bo = true;
                        if ((i + 1) % 2 == 0)
                        {
                            bo = false;
                        }
                        // Columns 0, 1 and 3 open a city listing through LongBusCity_Click, and
                        // column 2 opens a station listing through LongBusStation_Click. Each link
                        // uses the field itself as the lookup text.
                        this.AddLinkLabel(20, 60, 5, y, fields[0], fields[0], fields[0], "LongBusCity_Click", bo);
                        this.AddLinkLabel(20, 60, 65, y, fields[1], fields[1], fields[1], "LongBusCity_Click", bo);
                        this.AddLinkLabel(20, 150, 125, y, fields[2], fields[2], fields[2], "LongBusStation_Click", bo);
                        this.AddLinkLabel(20, 60, 275, y, fields[3], fields[3], fields[3], "LongBusCity_Click", bo);
                        this.AddLable(20, 60, 331, y, fields[4], "1", bo);
                        this.AddLable(20, 60, 395, y, fields[5], "1", bo);
                        this.AddLable(20, 60, 455, y, fields[6], "1", bo);
                        this.AddLable(20, 60, 515, y, fields[7], "1", bo);
                        this.AddLable(20, 60, 575, y, fields[8], "1", bo);
                        this.AddLable(20, 220, 635, y, fields[9], "1", bo);
                        y += 25;
                    }
                    else
                    {
                        this.AddLable(20, 0, 10, 10, "没有找到 从 [" + Start + "] 到 [" + End + "] 长途汽车信息", "2", false);
                    }
                }
            }
        }

        /// <summary>
        /// Expects a Tag of at least three '☆'-separated parts (start, end, type), as built in
        /// GetCoachStart and StartStationStart; a Tag with fewer parts throws
        /// IndexOutOfRangeException. Only type '1' copies the names into the start and end inputs.
        /// </summary>
        private void StartToEnd_Click(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            string[] strArray = label.Tag.ToString().Split(new char[] { '☆' });
            this.StartToEnd(strArray[0], strArray[1], strArray[2]);
            if (strArray[2] == "1")
            {
                this.toolsStart.Text = strArray[0];
                this.toolsEnd.Text = strArray[1];
                this.toolsEnd.Focus();
            }
        }

        /// <summary>
        /// On Enter in the city box, clears the panel and queries the city if it has at least two
        /// characters. The city is saved as the next default when PublicClass.IsCN accepts it.
        /// Shorter input shows a red prompt instead. Focus returns to the box either way.
        /// </summary>
        private void toolsCity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PublicClass.TimeDelay(100);
                string str = this.toolsCity.Text.Trim();
                PublicClass.ClearControls(this.panelData, this.toolTipStr);
                if (str.Length > 1)
                {
                    this.GetCoach(str);
                    if ((str.Length >= 2) && PublicClass.IsCN(str))
                    {
                        CommonClass.WriteFile(str, "LongBusAddress", "2", "1");
                    }
                }
                else
                {
                    this.AddLable(20, 0, 10, 10, "请输入您所在的城市(如:北京 或 BJ)", "2", false);
                }
                this.toolsCity.Focus();
            }
        }

        /// <summary>
        /// Refreshes the city box's suggestions on every text change with a synchronous lookup sent
        /// with '☆2'. The station box sends '☆1' and the start and end boxes send '☆3'. An empty or
        /// null result keeps the previous ChoiceArray.
        /// </summary>
        private void toolsCity_TextChanged(object sender, EventArgs e)
        {
            string str = this.toolsCity.Text.ToString().Trim();
            if (str.Length >= 1)
            {
                ArrayList list = new ArrayList();
                string[] strArray = null;
                // The pattern matches text made only of characters from 一 to 龥 (CJK Unified
                // Ideographs U+4E00–U+9FA5), which is sent as GetCityCN. Anything else, such as
                // 'BJ' or mixed text, is sent as GetCityEN.
                if (!Regex.IsMatch(str, "^[一-龥]+$"))
                {
                    strArray = GetAllServicecs.GetCoach("GetCityEN☆" + str + "☆2");
                }
                else if (Regex.IsMatch(str, "^[一-龥]+$"))
                {
                    strArray = GetAllServicecs.GetCoach("GetCityCN☆" + str + "☆2");
                }
                if (strArray != null)
                {
                    int length = strArray.Length;
                    if (length > 0)
                    {
                        for (int i = 0; i < strArray.Length; i++)
                        {
                            list.Add(strArray[i].ToString());
                        }
                        if (list.Count > 0)
                        {
                            this.toolsCity.ChoiceArray = list;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the end box runs se, which reads both the start and end boxes.
        /// </summary>
        private void toolsEnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PublicClass.TimeDelay(100);
                this.se();
            }
        }

        /// <summary>
        /// Same suggestion refresh as toolsCity_TextChanged, sent with '☆3', with results going to
        /// toolsEnd.
        /// </summary>
        private void toolsEnd_TextChanged(object sender, EventArgs e)
        {
            string str = this.toolsEnd.Text.Trim();
            if (str.Length >= 1)
            {
                ArrayList list = new ArrayList();
                string[] strArray = null;
                if (!Regex.IsMatch(str, "^[一-龥]+$"))
                {
                    strArray = GetAllServicecs.GetCoach("GetCityEN☆" + str + "☆3");
                }
                else if (Regex.IsMatch(str, "^[一-龥]+$"))
                {
                    strArray = GetAllServicecs.GetCoach("GetCityCN☆" + str + "☆3");
                }
                if (strArray != null)
                {
                    int length = strArray.Length;
                    if (length > 0)
                    {
                        for (int i = 0; i < strArray.Length; i++)
                        {
                            list.Add(strArray[i].ToString());
                        }
                        if (list.Count > 0)
                        {
                            this.toolsEnd.ChoiceArray = list;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the start box also runs se, so an empty end box shows its prompt and moves
        /// focus there.
        /// </summary>
        private void toolsStart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PublicClass.TimeDelay(100);
                this.se();
            }
        }

        /// <summary>
        /// Same suggestion refresh as toolsEnd_TextChanged, with results going to toolsStart.
        /// </summary>
        private void toolsStart_TextChanged(object sender, EventArgs e)
        {
            string str = this.toolsStart.Text.ToString().Trim();
            if (str.Length >= 1)
            {
                ArrayList list = new ArrayList();
                string[] strArray = null;
                if (!Regex.IsMatch(str, "^[一-龥]+$"))
                {
                    strArray = GetAllServicecs.GetCoach("GetCityEN☆" + str + "☆3");
                }
                else if (Regex.IsMatch(str, "^[一-龥]+$"))
                {
                    strArray = GetAllServicecs.GetCoach("GetCityCN☆" + str + "☆3");
                }
                if (strArray != null)
                {
                    int length = strArray.Length;
                    if (length > 0)
                    {
                        for (int i = 0; i < strArray.Length; i++)
                        {
                            list.Add(strArray[i].ToString());
                        }
                        if (list.Count > 0)
                        {
                            this.toolsStart.ChoiceArray = list;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On Enter in the station box, a name of at least three characters starts a station
        /// lookup. Anything shorter clears the panel and shows a red prompt.
        /// </summary>
        private void toolStation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PublicClass.TimeDelay(100);
                string str = this.toolStation.Text.Trim();
                if (str.Length > 2)
                {
                    this.StartStation(str);
                }
                else
                {
                    PublicClass.ClearControls(this.panelData, this.toolTipStr);
                    this.AddLable(20, 0, 10, 10, "请输入长途汽车站!", "2", false);
                }
                this.toolStation.Focus();
            }
        }

        /// <summary>
        /// Suggestion refresh for the station box, sent with '☆1', with results going to
        /// toolStation.
        /// </summary>
        private void toolStation_TextChanged(object sender, EventArgs e)
        {
            string str = this.toolStation.Text.ToString().Trim();
            if (str.Length >= 1)
            {
                ArrayList list = new ArrayList();
                string[] strArray = null;
                if (!Regex.IsMatch(str, "^[一-龥]+$"))
                {
                    strArray = GetAllServicecs.GetCoach("GetCityEN☆" + str + "☆1");
                }
                else if (Regex.IsMatch(str, "^[一-龥]+$"))
                {
                    strArray = GetAllServicecs.GetCoach("GetCityCN☆" + str + "☆1");
                }
                if (strArray != null)
                {
                    int length = strArray.Length;
                    if (length > 0)
                    {
                        for (int i = 0; i < strArray.Length; i++)
                        {
                            list.Add(strArray[i].ToString());
                        }
                        if (list.Count > 0)
                        {
                            this.toolStation.ChoiceArray = list;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Station query button: same length check as toolStation_KeyDown, but the panel is cleared
        /// before the check rather than only on failure.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PublicClass.ClearControls(this.panelData, this.toolTipStr);
            string str = this.toolStation.Text.Trim();
            if (str.Length > 2)
            {
                this.StartStation(str);
            }
            else
            {
                this.AddLable(20, 0, 10, 10, "请输入长途汽车站!", "2", false);
            }
            this.toolStation.Focus();
        }

        /// <summary>
        /// City query button: same checks and saving as toolsCity_KeyDown, without the
        /// PublicClass.TimeDelay call.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string str = this.toolsCity.Text.Trim();
            PublicClass.ClearControls(this.panelData, this.toolTipStr);
            if (str.Length > 1)
            {
                this.GetCoach(str);
                if (PublicClass.IsCN(str) && (str.Length >= 2))
                {
                    CommonClass.WriteFile(str, "LongBusAddress", "2", "1");
                }
            }
            else
            {
                this.AddLable(20, 0, 10, 10, "请输入您所在的城市(如:北京 或 BJ)", "2", false);
            }
            this.toolsCity.Focus();
        }

        /// <summary>
        /// Parameterless callback type used with BeginInvoke to post GetCoachStart and
        /// StartStationStart to the UI thread.
        /// </summary>
        private delegate void myWeiTuo();
    }
}
