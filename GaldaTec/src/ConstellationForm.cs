/*
 * Builds a zodiac browser. On load it fills two combo boxes with the twelve sign names and lays
 * out twelve group boxes in panelData, each with an image, a link and a date label. Clicking an
 * image or link runs SelOneShow, which queries GetAllServicecs.ConstellationAll for that sign by
 * its 1–12 index; the pair button sends both combo texts instead. Both paths hide panelData, show
 * labelTip during the call, then render the reply's '☆'-separated fields as HTML in
 * webBrowserShow. buttonrev_Click switches back to the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class ConstellationForm : Form
    {
        public ConstellationForm()
        {
            InitializeComponent();
            // Dereferences MainForm.pMainWin, so the main window must already be assigned before
            // this form is constructed; the current background is applied to the left panel1 only.
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 窗体类加载事件
        /// </summary>
        private void ConstellationForm_Load(object sender, EventArgs e)
        {
            // The order of these names matches indices 1–12 in ShowConstellation.
            string[] sArray = "白羊座|金牛座|双子座|巨蟹座|狮子座|处女座|天秤座|天蝎座|射手座|摩羯座|水瓶座|双鱼座".Split('|');
            // Each combo box gets its own array because two controls bound to the same DataSource
            // share one CurrencyManager in the form's BindingContext, so picking a sign in one
            // would change the other.
            string[] ss = new string[12];
            for (int i = 0; i < sArray.Length; i++)
            {
                ss[i] = sArray[i];
            }
            comboBoxTwo.DataSource = ss;

            ss = new string[12];
            for (int i = 0; i < sArray.Length; i++)
            {
                ss[i] = sArray[i];
            }
            comboBoxThree.DataSource = ss;

            ShowConstellation();

            // A throwaway instance is built only to read the designer's default Width and Height.
            // Constructing it does not raise Load, so this does not recurse, but its constructor
            // still runs ShowSkin. For a 790 by 490 form, labelTip lands at (365, 245) and the
            // browser spans 635 pixels from x=155.
            ConstellationForm frm = new ConstellationForm();

            labelTip.Location = new Point(frm.Width / 2 - 30, frm.Height / 2);
            webBrowserShow.Left = 155;
            webBrowserShow.Width = frm.Width - 155;
            webBrowserShow.Height = frm.Height;
            frm.Dispose();
            SelPairbutton.Focus();
        }

        /// <summary>
        /// 初始化显示12星座
        /// </summary>
        public void ShowConstellation()
        {
            string constellationName = "";
            string constellationData = "";
            // Grid origin: the first box sits at (5, 15) inside panelData.
            int top = 15;
            int left = 5;
            // i doubles as the sign id stored in each control's Tag and sent to the service by
            // SelOneShow. Each call adds twelve new boxes without removing earlier ones.
            for (int i = 1; i <= 12; i++)
            {
                GroupBox gb = new GroupBox();
                Image constellationImageUrl = null;
                gb.Height = 100;
                gb.Width = 130;
                if (i == 1)
                {
                    constellationImageUrl = Properties.Resources._321_420;
                    constellationData = "(3月21日～4月20日)";
                    constellationName = "白羊座";
                }
                else if (i == 2)
                {
                    constellationImageUrl = Properties.Resources._421_521;
                    constellationData = "(4月21日～5月21日)";
                    constellationName = "金牛座";
                }
                else if (i == 3)
                {
                    constellationImageUrl = Properties.Resources._522_621;
                    constellationData = "(5月22日～6月21日)";
                    constellationName = "双子座";
                }
                else if (i == 4)
                {
                    constellationImageUrl = Properties.Resources._622_722;
                    constellationData = "(6月22日～7月22日)";
                    constellationName = "巨蟹座";
                }
                else if (i == 5)
                {
                    constellationImageUrl = Properties.Resources._723_823;
                    constellationData = "(7月23日～8月23日)";
                    constellationName = "狮子座";
                }
                else if (i == 6)
                {
                    constellationImageUrl = Properties.Resources._824_923;
                    constellationData = "(8月24日～9月23日)";
                    constellationName = "处女座";
                }
                else if (i == 7)
                {
                    constellationImageUrl = Properties.Resources._924_1023;
                    constellationData = "(9月24日～10月23日)";
                    constellationName = "天秤座";
                }
                else if (i == 8)
                {
                    constellationImageUrl = Properties.Resources._1024_1122;
                    constellationData = "(10月24日～11月22日)";
                    constellationName = "天蝎座";
                }
                else if (i == 9)
                {
                    constellationImageUrl = Properties.Resources._1123_1221;
                    constellationData = "(11月23日～12月21日)";
                    constellationName = "射手座";
                }
                else if (i == 10)
                {
                    constellationImageUrl = Properties.Resources._1222_120;
                    constellationData = "(12月22日～1月20日)";
                    constellationName = "摩羯座";
                }
                else if (i == 11)
                {
                    constellationImageUrl = Properties.Resources._121_218;
                    constellationData = "(1月21日～2月19日)";
                    constellationName = "水瓶座";
                }
                else if (i == 12)
                {
                    constellationImageUrl = Properties.Resources._219_320;
                    constellationData = "(2月20日～3月20日)";
                    constellationName = "双鱼座";
                }
                // Children are then placed inside the 130 by 100 box: image at (15,15), name link
                // at (70,35), and a 125-wide date label at (3,70).
                panelData.Controls.Add(gb);
                addImg(gb, 15, 15, constellationImageUrl, i.ToString(), constellationName);
                addGBlink(gb, 70, 35, i.ToString(), constellationName);
                addGBlab(gb, 125, 3, 70, constellationData);
                gb.Location = new Point(left, top);
                // Four columns at left 5, 155, 305, 455. After every fourth box the row drops 130,
                // giving rows at top 15, 145 and 275; e.g. i=4 is placed at (455, 15), then i=5
                // starts at (5, 145).
                if (i % 4 == 0)
                {
                    left = 5;
                    top += 130;
                }
                else
                {
                    left += 150;
                }

            }
        }

        /// <summary>
        /// 动态新建显示星座图片控件
        /// </summary>
        public int addImg(GroupBox gb, int x, int y, Image imgUrl, string id, string textstr)
        {
            // SelOneShow reads the id from Tag and the sign name from Name, so both must be set
            // here.
            PictureBox Pic = new PictureBox();
            Pic.Tag = id;
            Pic.Name = textstr;
            Pic.Click += new EventHandler(SelOneShow);
            Pic.Size = new Size(50, 50);
            Pic.Image = imgUrl;
            Pic.Cursor = Cursors.Hand;
            Pic.Location = new Point(x, y);
            Pic.SizeMode = PictureBoxSizeMode.Zoom;
            gb.Controls.Add(Pic);
            // Returns the image's right edge, x + 50, e.g. 65 for x=15.
            return x + Pic.Width;
        }
        /// <summary>
        /// 动态新建星座信息控件
        /// </summary>
        public void addGBlink(GroupBox gb, int x, int y, string id, string textstr)
        {
            // Tag carries the id and Text the sign name; SelOneShow reads both, and the hover
            // handlers switch LinkColor between red and blue.
            LinkLabel newLink = new LinkLabel();
            newLink.Height = 20;
            newLink.AutoSize = true;
            newLink.Font = new Font("宋体", 9, FontStyle.Regular);
            newLink.Text = textstr;
            newLink.Tag = id;
            newLink.Location = new Point(x, y);
            newLink.LinkBehavior = LinkBehavior.NeverUnderline;
            newLink.MouseMove += new MouseEventHandler(mouseMoveLink);
            newLink.MouseLeave += new EventHandler(mouseLeaveLink);
            newLink.Click += new EventHandler(SelOneShow);
            gb.Controls.Add(newLink);
        }

        /// <summary>
        /// 显示一个星座的运和信息
        /// </summary>
        public void SelOneShow(object sender, EventArgs e)
        {
            string cid = "";
            string cname = "";
            // The sender is first treated as a LinkLabel. A PictureBox sender makes the cast throw
            // InvalidCastException, and the catch reads Tag and Name instead. A sender of any
            // other type throws again from inside the catch.
            try
            {
                LinkLabel txt = (LinkLabel)sender;
                cid = txt.Tag.ToString();
                cname = txt.Text;
            }
            catch
            {
                PictureBox pic = (PictureBox)sender;
                cid = pic.Tag.ToString();
                cname = pic.Name;
            }
            if (cid.Length > 0 && cname.Length > 0)
            {
                labelTip.Visible = true;
                panelData.Visible = false;
                labelTip.Text = "正在加载" + cname + "信息";
                PublicClass.TimeDelay(100);
                // The request is the index plus an operation name, e.g. "5☆selConstellationOne"
                // for 狮子座.
                string[] datler = GetAllServicecs.ConstellationAll(cid + "☆selConstellationOne");
                webBrowserShow.Visible = true;
                buttonrev.Visible = true;
                webBrowserShow.DocumentText = "";
                webBrowserShow.Focus();
                labelTip.Text = "";
                labelTip.Visible = false;
                // A null reply, or one without exactly three fields, leaves an empty page shown
                // with buttonrev visible so the user can still return.
                if (datler != null)
                {
                    // Only datler[0] is read. Field 1 is split at '(': the text before it becomes
                    // the title, and the text after it is re-prefixed with "(" under 出生日期. Field 1
                    // must contain '(' or indexing [1] throws. Field 2 is inserted as raw HTML.
                    string[] sArray = datler[0].Split('☆');
                    if (sArray.Length == 3)
                    {
                        string cssRed = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:20px;color:#363636;";
                        String names = "<br><font style='color:#8F006D;text-align:center;font-size:14px'>" + sArray[1].Split('(')[0] + "</font>";
                        String m = names + "<div style='padding-top:5px;'><div style='" + cssRed + "border: 1px solid gray;'>出生日期:(" + sArray[1].Split('(')[1] + "<br/>";
                        webBrowserShow.DocumentText = m + "<br/>" + sArray[2] + "</div></div>";
                    }
                }
            }
        }

        /// <summary>
        /// 动态新建星座文本控件
        /// </summary>
        public void addGBlab(GroupBox gb, int w, int x, int y, string textstr)
        {
            // w = 0 selects AutoSize; any other w fixes the width. The height stays 18 and the
            // text is centred.
            Label newLink = new Label();
            newLink.Height = 18;

            if (w != 0)
            {
                newLink.Width = w;
            }
            else
            {
                newLink.AutoSize = true;
            }
            newLink.TextAlign = ContentAlignment.MiddleCenter;
            newLink.Font = new Font("宋体", 9, FontStyle.Regular);
            newLink.Text = textstr;
            newLink.Location = new Point(x, y);
            gb.Controls.Add(newLink);
        }

        /// <summary>
        /// 鼠标滑过文本控件事件
        /// </summary>
        public void mouseMoveLink(object sender, MouseEventArgs e)
        {
            ((LinkLabel)sender).LinkColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// 鼠标离开文本控件事件
        /// </summary>
        public void mouseLeaveLink(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = System.Drawing.Color.Blue;

        }


        private void buttonrev_Click(object sender, EventArgs e)
        {
            // Restores the grid view hidden by SelOneShow or SelPairbutton_Click.
            webBrowserShow.Visible = false;
            panelData.Visible = true;
            buttonrev.Visible = false;
        }

        /// <summary>
        /// 星座配对
        /// </summary>
        private void SelPairbutton_Click(object sender, EventArgs e)
        {
            // Uses each combo box's displayed Text, e.g. "白羊座和金牛座", sent as
            // "白羊座和金牛座☆selConstellationPairOne". Unlike SelOneShow, there is no empty check.
            string cid = comboBoxTwo.Text + "和" + comboBoxThree.Text;
            labelTip.Visible = true;
            panelData.Visible = false;
            labelTip.Text = "正在配对,请稍等...";
            PublicClass.TimeDelay(100);
            string[] datler = GetAllServicecs.ConstellationAll(cid + "☆selConstellationPairOne");
            webBrowserShow.Visible = true;
            buttonrev.Visible = true;
            webBrowserShow.DocumentText = "";
            webBrowserShow.Focus();
            labelTip.Text = "";
            labelTip.Visible = false;
            if (datler != null)
            {
                string[] sArray = datler[0].Split('☆');
                if (sArray.Length == 3)
                {
                    string cssRed = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:20px;color:#363636;";
                    // Here field 1 is used whole as the title, with no '(' split, and field 2 is
                    // the body.
                    String m = "<br><font style='color:#8F006D;text-align:center;font-size:14px'>" + sArray[1] + "</font>" + "<div style='padding-top:5px;'><div style='" + cssRed + "border: 1px solid gray;'>" + sArray[2] + "</div></div>";
                    webBrowserShow.DocumentText = m;
                }
            }

        }

    }
}
