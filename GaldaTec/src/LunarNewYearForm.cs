/*
 * Shows a borderless form with the twelve Chinese zodiac animals laid out as a clickable grid,
 * plus side controls for a birthday lookup and a two-animal pairing lookup. Each lookup sends a
 * "key☆command" string to GetAllServicecs.LunarNewYearAll, splits the first returned string on
 * '☆', and renders the second and third parts as HTML in a hidden WebBrowser. The animal grid
 * (panelData) and the browser sit at the same spot and take turns being visible. A query hides the
 * grid, shows a loading label, then shows the browser and the "看完了" button, and that button
 * restores the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace GaldaTec
{
    /// <summary>
    /// Borderless zodiac lookup form; its left panel is skinned from the main window's current
    /// background in the constructor.
    /// </summary>
    public class LunarNewYearForm : System.Windows.Forms.Form
    {
        #region 无边框窗体  修改

        #region 变量

        private System.Windows.Forms.ComboBox comboBoxTwo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button SelPairbutton;
        private System.Windows.Forms.ComboBox comboBoxThree;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonrev;
        /// <summary>
        /// Scrolling container for the twelve zodiac group boxes; it is hidden while a result is
        /// shown in webBrowserShow.
        /// </summary>
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.ToolTip toolTipStr;
        /// <summary>
        /// Shows query results as generated HTML and occupies the same location as panelData.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowserShow;
        /// <summary>
        /// Loading message shown only between the start of a query and the display of its result.
        /// </summary>
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxMonth;
        private System.Windows.Forms.ComboBox comboBoxDays;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 初始化方法
        /// <summary>
        /// Designer layout: panelData and webBrowserShow are both placed at (136,0), and the
        /// browser and buttonrev start hidden, so the grid is what the user sees first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBoxTwo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SelPairbutton = new System.Windows.Forms.Button();
            this.comboBoxThree = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonrev = new System.Windows.Forms.Button();
            this.panelData = new System.Windows.Forms.Panel();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.webBrowserShow = new System.Windows.Forms.WebBrowser();
            this.labelTip = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxMonth = new System.Windows.Forms.ComboBox();
            this.comboBoxDays = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxTwo
            // 
            this.comboBoxTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTwo.FormattingEnabled = true;
            this.comboBoxTwo.Location = new System.Drawing.Point(32, 167);
            this.comboBoxTwo.Name = "comboBoxTwo";
            this.comboBoxTwo.Size = new System.Drawing.Size(93, 20);
            this.comboBoxTwo.TabIndex = 106;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 32);
            this.label2.TabIndex = 105;
            this.label2.Text = "你的生肖";
            // 
            // SelPairbutton
            // 
            this.SelPairbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelPairbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelPairbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelPairbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelPairbutton.Location = new System.Drawing.Point(32, 225);
            this.SelPairbutton.Name = "SelPairbutton";
            this.SelPairbutton.Size = new System.Drawing.Size(91, 25);
            this.SelPairbutton.TabIndex = 104;
            this.SelPairbutton.Text = "立即配对";
            this.SelPairbutton.UseVisualStyleBackColor = true;
            this.SelPairbutton.Click += new System.EventHandler(this.SelPairbutton_Click);
            // 
            // comboBoxThree
            // 
            this.comboBoxThree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThree.FormattingEnabled = true;
            this.comboBoxThree.Location = new System.Drawing.Point(32, 199);
            this.comboBoxThree.Name = "comboBoxThree";
            this.comboBoxThree.Size = new System.Drawing.Size(93, 20);
            this.comboBoxThree.TabIndex = 103;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 28);
            this.label1.TabIndex = 102;
            this.label1.Text = "对方生肖";
            // 
            // buttonrev
            // 
            this.buttonrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonrev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonrev.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonrev.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonrev.Location = new System.Drawing.Point(651, 12);
            this.buttonrev.Name = "buttonrev";
            this.buttonrev.Size = new System.Drawing.Size(75, 25);
            this.buttonrev.TabIndex = 101;
            this.buttonrev.Text = "看完了";
            this.buttonrev.UseVisualStyleBackColor = true;
            this.buttonrev.Visible = false;
            this.buttonrev.Click += new System.EventHandler(this.buttonrev_Click);
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.Location = new System.Drawing.Point(136, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(619, 452);
            this.panelData.TabIndex = 99;
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // webBrowserShow
            // 
            this.webBrowserShow.AllowWebBrowserDrop = false;
            this.webBrowserShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserShow.Location = new System.Drawing.Point(136, 0);
            this.webBrowserShow.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserShow.Name = "webBrowserShow";
            this.webBrowserShow.Size = new System.Drawing.Size(614, 249);
            this.webBrowserShow.TabIndex = 100;
            this.webBrowserShow.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserShow.Visible = false;
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Location = new System.Drawing.Point(43, 319);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(0, 12);
            this.labelTip.TabIndex = 107;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(3, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 111;
            this.label3.Text = "生日";
            // 
            // comboBoxMonth
            // 
            this.comboBoxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonth.FormattingEnabled = true;
            this.comboBoxMonth.Location = new System.Drawing.Point(32, 102);
            this.comboBoxMonth.Name = "comboBoxMonth";
            this.comboBoxMonth.Size = new System.Drawing.Size(42, 20);
            this.comboBoxMonth.TabIndex = 112;
            this.comboBoxMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxMonth_SelectedIndexChanged);
            // 
            // comboBoxDays
            // 
            this.comboBoxDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDays.FormattingEnabled = true;
            this.comboBoxDays.Location = new System.Drawing.Point(76, 102);
            this.comboBoxDays.Name = "comboBoxDays";
            this.comboBoxDays.Size = new System.Drawing.Size(47, 20);
            this.comboBoxDays.TabIndex = 113;
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.button1.Location = new System.Drawing.Point(32, 129);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 25);
            this.button1.TabIndex = 114;
            this.button1.Text = "解析生日";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.comboBoxThree);
            this.panel1.Controls.Add(this.comboBoxTwo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBoxDays);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBoxMonth);
            this.panel1.Controls.Add(this.SelPairbutton);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.entload;
            this.pictureBox1.Location = new System.Drawing.Point(19, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 67);
            this.pictureBox1.TabIndex = 115;
            this.pictureBox1.TabStop = false;
            // 
            // LunarNewYearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(758, 450);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.buttonrev);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.webBrowserShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LunarNewYearForm";
            this.RightToLeftLayout = true;
            this.Text = "生肖查询";
            this.Load += new System.EventHandler(this.LunarNewYearForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 启动窗体 在关闭
        #region 变量
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// MainForm.pMainWin must already be set, because its currentBg is read here to skin
        /// panel1.
        /// </summary>
        public LunarNewYearForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, this.panel1);
        }

        #region 加载控件数据
        /// <summary>
        /// Fills the combo boxes, sizes the browser, builds the animal grid and fills the day list,
        /// in that order.
        /// </summary>
        private void LunarNewYearForm_Load(object sender, EventArgs e)
        {
            // Each entry has the form "属X", and SelPairbutton_Click relies on the animal character
            // being at index 1.
            string sShu = "属鼠|属牛|属虎|属兔|属龙|属蛇|属马|属羊|属猴|属鸡|属狗|属猪";
            string[] arrShu = sShu.Split('|');

            string[] animals = new string[12];
            string[] months = new string[12];
            for (int i = 0; i < 12; i++)
            {
                animals[i] = arrShu[i];
                // Month text is "N月"; ShowDays parses it back by dropping the final character.
                months[i] = (i + 1) + "月";
            }
            this.comboBoxMonth.DataSource = months;
            this.comboBoxTwo.DataSource = animals;

            // A second array is built so comboBoxThree gets its own data source and does not share
            // the selection of comboBoxTwo.
            animals = new string[12];
            for (int i = 0; i < 12; i++)
            {
                animals[i] = arrShu[i];
            }
            this.comboBoxThree.DataSource = animals;

            // A throwaway instance of this form is built only to read its default Width and
            // Height, and is disposed right after.
            LunarNewYearForm llForm = new LunarNewYearForm();
            this.labelTip.Location = new Point(llForm.Width / 2 - 30, llForm.Height / 2);
            // The browser starts 145 px from the left, past the 130 px side panel, and fills the
            // remaining width.
            this.webBrowserShow.Left = 145;
            this.webBrowserShow.Width = llForm.Width - 145;
            this.webBrowserShow.Height = llForm.Height - 10;
            llForm.Dispose();
            ShowConstellation();
            ShowDays();
        }
        #endregion
        #endregion

        #region 显示天数
        /// <summary>
        /// 显示天数
        /// </summary>
        public void ShowDays()
        {
            // Clears the day list before the new array is bound.
            string[] days = null;
            this.comboBoxDays.DataSource = days;
            //获得月份
            string content = this.comboBoxMonth.Text;
            // Strips the trailing "月", e.g. "11月" gives 11.
            int month = int.Parse(content.Substring(0, content.Length - 1));
            int dayCount = 31;
            //获得每个月份的日期
            if ((month % 2 == 0 && month < 7) || (month + 1) % 2 == 0 && month > 8)
            {
                if (month == 2)
                {
                    dayCount = 29;
                }
                else
                {
                    dayCount = 30;
                }
            }
            // Day items are "1日".."N日", and button1_Click appends this text to the month text to
            // build its query key.
            days = new string[dayCount];
            for (int j = 0; j < dayCount; j++)
            {
                days[j] = (j + 1) + "日";
            }
            this.comboBoxDays.DataSource = days;
        }
        #endregion

        #region 显示生肖
        /// <summary>
        /// 显示生肖
        /// </summary>
        public void ShowConstellation()
        {
            // Holds the display text of the current animal, e.g. "子   鼠". The last character is
            // the animal name that SelOneShow shows in its loading tip.
            string wenBen = "";
            int groupLocationX = 20;
            int groupLocationY = 5;
            // i runs 1..12 and is passed as a string to become the Tag id that SelOneShow sends to
            // the service.
            for (int i = 1; i <= 12; i++)
            {
                GroupBox gb = new GroupBox();
                System.Drawing.Image img = null;
                gb.Height = 120;
                gb.Width = 100;
                if (i == 1)
                {
                    img = GaldaTec.Properties.Resources.Mouse;
                    wenBen = "子   鼠";
                }
                else if (i == 2)
                {
                    img = GaldaTec.Properties.Resources.Cow;
                    wenBen = "丑   牛";
                }
                else if (i == 3)
                {
                    img = GaldaTec.Properties.Resources.Tiger;
                    wenBen = "寅   虎";
                }
                else if (i == 4)
                {
                    img = GaldaTec.Properties.Resources.Rabbit;
                    wenBen = "卯   兔";
                }
                else if (i == 5)
                {
                    img = GaldaTec.Properties.Resources.Long;
                    wenBen = "辰   龙";
                }
                else if (i == 6)
                {
                    img = GaldaTec.Properties.Resources.Snake;
                    wenBen = "巳   蛇";
                }
                else if (i == 7)
                {
                    img = GaldaTec.Properties.Resources.Horse;
                    wenBen = "午   马";
                }
                else if (i == 8)
                {
                    img = GaldaTec.Properties.Resources.Sheep;
                    wenBen = "未   羊";
                }
                else if (i == 9)
                {
                    img = GaldaTec.Properties.Resources.Monkey;
                    wenBen = "申   猴";
                }
                else if (i == 10)
                {
                    img = GaldaTec.Properties.Resources.Chicken;
                    wenBen = "酉   鸡";
                }
                else if (i == 11)
                {
                    img = GaldaTec.Properties.Resources.Dog;
                    wenBen = "戌   狗";
                }
                else if (i == 12)
                {
                    img = GaldaTec.Properties.Resources.Pig;
                    wenBen = "亥   猪";
                }
                // Each 100x120 box gets an 80x80 picture at (10,15) and a link at (20,100), and
                // both route clicks to SelOneShow.
                this.panelData.Controls.Add(gb);
                addImg(gb, 10, 15, img, i + "", wenBen);
                addGBlink(gb, 20, 100, i + "", wenBen);
                gb.Location = new Point(groupLocationX, groupLocationY);
                // Four boxes per row: x goes 20, 170, 320, 470, and after every fourth box x
                // resets to 20 and y grows by 130, giving rows at y = 5, 135 and 265.
                if (i % 4 == 0)
                {
                    groupLocationX = 20;
                    groupLocationY = groupLocationY + 130;
                }
                else
                {
                    groupLocationX = groupLocationX + 150;
                }

            }
        }

        #region 添加图片
        ///<summary> 
        ///添加图片
        ///</summary> 
        ///<param name="x">添加图片的x位置</param> 
        ///<param name="y">添加图片的y位置</param> 
        ///<param name="imgUrl">添加的图片</param> 
        public int addImg(GroupBox gb, int x, int y, System.Drawing.Image imgUrl, string id, string textstr)
        {

            // The picture carries the id in Tag and the display text in Name, which SelOneShow
            // reads when the sender is not a LinkLabel.
            System.Windows.Forms.PictureBox pbRom = new System.Windows.Forms.PictureBox();
            pbRom.Tag = id;
            pbRom.Name = textstr;
            pbRom.Click += new System.EventHandler(this.SelOneShow);
            pbRom.Size = new System.Drawing.Size(80, 80);
            pbRom.Image = imgUrl;
            pbRom.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRom.Location = new System.Drawing.Point(x, y);
            pbRom.SizeMode = PictureBoxSizeMode.Zoom;
            gb.Controls.Add(pbRom);
            // Returns the right edge of the picture (x + 80); ShowConstellation ignores this
            // value.
            return x + pbRom.Width;
        }
        #endregion

        #region 添加GB中lab
        /// <summary>
        /// 添加GB中lab
        /// </summary>
        /// <param name="gb">容器名称</param>
        /// <param name="w">宽度</param>
        /// <param name="x">X轴位置</param>
        /// <param name="y">Y轴位置</param>
        /// <param name="textstr">显示文本</param>
        public void addGBlab(GroupBox gb, int w, int x, int y, string textstr)
        {
            Label lb = new Label();
            lb.Height = 18;
            // A width of 0 means the label sizes itself to its text.
            if (w != 0)
            {
                lb.Width = w;
            }
            else
            {
                lb.AutoSize = true;
            }
            lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb.Font = new Font("宋体", 9f, FontStyle.Regular);
            lb.Text = textstr;
            lb.Location = new Point(x, y);
            gb.Controls.Add(lb);
        }
        #endregion

        #region 添加GB中lab
        /// <summary>
        /// 添加GB中lab
        /// </summary>
        /// <param name="gb">容器名称</param>
        /// <param name="x">X轴位置</param>
        /// <param name="y">Y轴位置</param>
        /// <param name="id">ID</param>
        /// <param name="textstr">显示文本</param>
        public void addGBlink(GroupBox gb, int x, int y, string id, string textstr)
        {
            // The link carries the id in Tag and the display text in Text. Hover turns it red,
            // leaving turns it blue, and a click goes to SelOneShow.
            LinkLabel lb = new LinkLabel();
            lb.Height = 20;
            lb.AutoSize = true;
            lb.Font = new Font("宋体", 9f, FontStyle.Regular);
            lb.Text = textstr;
            lb.Tag = id;
            lb.Location = new Point(x, y);
            lb.LinkBehavior = LinkBehavior.NeverUnderline;
            lb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMoveLink);
            lb.MouseLeave += new System.EventHandler(this.mouseLeaveLink);
            lb.Click += new System.EventHandler(this.SelOneShow);
            gb.Controls.Add(lb);
        }
        #endregion

        #region 查询单个生肖
        /// <summary>
        /// Shared click handler for both the pictures and the links of the grid.
        /// </summary>
        public void SelOneShow(object sender, System.EventArgs e)
        {
            string id = "";
            string canshu = "";
            try
            {
                // The cast throws for a PictureBox sender, and the catch then reads the same id
                // and text from the picture's Tag and Name.
                id = ((LinkLabel)sender).Tag.ToString();
                canshu = ((LinkLabel)sender).Text;
            }
            catch
            {
                id = ((PictureBox)sender).Tag.ToString();
                canshu = ((PictureBox)sender).Name;
            }
            // Runs the query only when both id and text are non-empty.
            if (id.Length > 0 && canshu.Length > 0)
            {
                this.labelTip.Visible = true;
                this.panelData.Visible = false;
                // Shows the last character of the text, e.g. "子   鼠" gives "正在加载鼠信息".
                this.labelTip.Text = "正在加载" + canshu.Substring(canshu.Length - 1, 1) + "信息";
                // Waits 100 ms via PublicClass.TimeDelay before the query.
                PublicClass.TimeDelay(100);

                //去数据库查询
                string[] pass = GetAllServicecs.LunarNewYearAll((id + "☆" + "selLunarNewYearOne"));
                //显示结果 
                this.webBrowserShow.Visible = true;
                this.buttonrev.Visible = true;
                // The browser is shown and cleared before the reply is checked. A null reply, or
                // one that does not split into exactly three parts, leaves a blank page.
                this.webBrowserShow.DocumentText = "";
                this.webBrowserShow.Focus();
                
                this.labelTip.Text = "";
                this.labelTip.Visible = false;
                if (pass != null)
                {
                    // Only the first returned string is used. Part 1, cut before its first '(',
                    // becomes the heading, and part 2 is inserted unchanged as HTML in a bordered
                    // box.
                    pass = pass[0].Split('☆');
                    if (pass.Length == 3)
                    {
                        string styleCss = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:20px;color:#363636;";
                        string hh = "<br><font style='color:#8F006D;text-align:center;font-size:14px'>属相:" + pass[1].Split('(')[0] + "</font><br>";
                        string bbhh = hh + "<div style='padding-top:5px;'><div style='" + styleCss + "border: 1px solid gray;'>" + pass[2] + "</div></div>";
                        this.webBrowserShow.DocumentText = bbhh;
                    }
                }
            }
        }
        #endregion

        #region lab文字改变颜色
        /// <summary>
        /// Hover colour for the grid links; mouseLeaveLink resets it to blue.
        /// </summary>
        public void mouseMoveLink(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Red;
        }

        public void mouseLeaveLink(object sender, System.EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Blue;
        }

        #endregion
        #endregion

        #region 按钮事件
        /// <summary>
        /// 返回主页
        /// </summary>
        private void buttonrev_Click(object sender, EventArgs e)
        {
            // Reverses what a query did, bringing the grid back and hiding the browser and this
            // button.
            this.webBrowserShow.Visible = false;
            this.panelData.Visible = true;
            this.buttonrev.Visible = false;
        }
        #endregion


        #region 查询生日
        /// <summary>
        /// Rebuilds the day list whenever the month changes, so the available days follow the
        /// month.
        /// </summary>
        private void comboBoxMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDays();
        }
        /// <summary>
        /// 查询生日
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Swaps the grid for the loading tip, in the same way as SelOneShow.
            this.panelData.Visible = false;
            this.labelTip.Visible = true;
            this.labelTip.Text = "正在查询...";
            PublicClass.TimeDelay(100);

            //去数据库查询
            string[] pass = GetAllServicecs.LunarNewYearAll((this.comboBoxMonth.Text + this.comboBoxDays.Text) + "☆" + "selBirthdayOne");

            this.labelTip.Text = "";
            this.labelTip.Visible = false;
            //显示结果
            this.webBrowserShow.Visible = true;
            this.buttonrev.Visible = true;
            this.webBrowserShow.DocumentText = "";
            // Reply handling matches SelOneShow, except that the heading is prefixed with "生日:".
            if (pass != null)
            {
                pass = pass[0].Split('☆');
                if (pass.Length == 3)
                {
                    string styleCss = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:20px;color:#363636;";
                    string hh = "<br><font style='color:#8F006D;text-align:center;font-size:14px'>生日:" + pass[1].Split('(')[0] + "</font><br>";
                    string bbhh = hh + "<div style='padding-top:5px;'><div style='" + styleCss + "border: 1px solid gray;'>" + pass[2] + "</div></div>";
                    this.webBrowserShow.DocumentText = bbhh;
                }
            }
            this.webBrowserShow.Focus();
        }
        #endregion

        #region 配对查询
        private void SelPairbutton_Click(object sender, EventArgs e)
        {
            this.panelData.Visible = false;
            this.labelTip.Visible = true;
            this.labelTip.Text = "正在查询...";
            PublicClass.TimeDelay(100);

            //去数据库查询
            string[] pass = GetAllServicecs.LunarNewYearAll((this.comboBoxTwo.Text.Substring(1, 1) + "和" + this.comboBoxThree.Text.Substring(1, 1)) + "☆" + "selLunarNewYearPairOne");

            this.labelTip.Text = "";
            this.labelTip.Visible = false;
            //显示结果
            this.webBrowserShow.Visible = true;
            this.buttonrev.Visible = true;
            this.webBrowserShow.DocumentText = "";
            if (pass != null)
            {
                pass = pass[0].Split('☆');
                if (pass.Length == 3)
                {
                    string styleCss = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:20px;color:#363636;";
                    // Unlike the other lookups, the pairing heading has no label prefix.
                    string hh = "<br><font style='color:#8F006D;text-align:center;font-size:14px'>" + pass[1].Split('(')[0] + "</font><br>";
                    string bbhh = hh + "<div style='padding-top:5px;'><div style='" + styleCss + "border: 1px solid gray;'>" + pass[2] + "</div></div>";
                    this.webBrowserShow.DocumentText = bbhh;
                }
            }
            this.webBrowserShow.Focus();
        }
        #endregion
    }
    #endregion
}
