/*
 * Lists countries and regions in a paged, scrolling panel and shows one of them in detail in an
 * embedded browser. Load, search and page links set the shared fields Selcountryname and SelType
 * and call SelNewMethod with a page number. SelNewMethod queries GetAllServicecs.CountryInfoAll,
 * clears panelData and rebuilds a header, one row panel per record, and page links. Flags and name
 * links carry their record's fields in Tag; clicking one hands them to SelShow, which renders HTML
 * into webBrowserShow and hides the list until buttonrev is pressed.
 */
namespace GaldaTec {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Net;

    public partial class WorldCountriesForm : Form {

        public WorldCountriesForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Searches by name only when the trimmed input has at least two characters. A single
        /// character or a blank input only shows the prompt.
        /// </summary>
        private void SelNamebutton_Click(object sender, EventArgs e) {
            string str = pNametextBox.Text.Trim();
            labelerror.Text = "";
            if (str.Length > 1) {
                Selcountryname = str;
                SelType = "SelName";
                labelerror.Text = "正在查询...";
                PublicClass.TimeDelay(100);
                SelNewMethod(1);
            } else {
                labelerror.Text = "请输入国家或地区";
            }
            pNametextBox.Focus();
        }
        /// <summary>
        /// Shared query state, set by load, search and Pages. SelNewMethod reads it to build both
        /// the service request and the page-link tags.
        /// </summary>
        private string Selcountryname = "";
        private string SelType = "";
        //查询服务
        private void SelNewMethod(int pagenum) {
            // The request joins the name, 20, the page number and the query type with ☆. The first
            // listing on load, for example, sends ☆20☆1☆SelTop.
            string[] Allstr = GetAllServicecs.CountryInfoAll(Selcountryname + "☆20☆" + pagenum + "☆" + SelType);
            // Old rows and page links are removed before new ones are added. A null or empty
            // result leaves the panel empty, with the not-found message in labelerror.
            PublicClass.ClearControls(panelData, toolTipStr);
            if (Allstr != null) {
                int a = Allstr.Length;
                if (a > 0) {

                    labelerror.Text = "";

                    int top = 5;
                    // This defaults to 25, so no page links appear unless the first record reports
                    // a larger total.
                    int oldpagenum=25;
                    for (int i = 0; i < a; i++) {
                        string all1 = Allstr[i];
                        string[] ss = all1.Split('☆');

                        if (i == 0) {
                            Panel tagp = new Panel(); //表头
                            tagp.Location = new Point(0, top);
                            tagp.Width = 790;
                            tagp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                            | AnchorStyles.Right)));
                            tagp.Height = 25;
                            tagp.BackColor = Color.Gainsboro;

                            AddLable(tagp, 50, 110, 5, 3, "国旗/区旗", "10", false);
                            AddLable(tagp, 50, 160, 120, 3, "国家/地区", "10", false);
                            AddLable(tagp, 50, 160, 280, 3, "面积(km2)", "10", false);
                            AddLable(tagp, 50, 160, 440, 3, "人口(人)", "10", false);
                            AddLable(tagp, 50, 160, 600, 3, "首都", "10", false);

                            panelData.Controls.Add(tagp);
                            // Field 7 of the first record is taken as the total number of matches,
                            // and it drives the page links below.
                            oldpagenum = int.Parse(ss[7]);
                            // The header is 25 high, but the first row starts 40 below it, at top
                            // 45. Each later row adds 40.
                            top += 40;
                        }

                        Panel oneP = new Panel();
                        oneP.Location = new Point(0, top);
                        oneP.Width = 790;
                        oneP.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                        | AnchorStyles.Right)));
                        oneP.Height = 40;
                        // Odd rows are shaded Gainsboro, the header's color, so rows alternate.
                        if (i % 2 != 0) oneP.BackColor = Color.Gainsboro;

                        // The whole field array ss goes into the Tag of both the flag and the name
                        // link. OneCountryS and OneCountry require exactly eight entries in it
                        // before showing details.
                        AddImg(oneP, 10, top - 20, ss[1], ss[0], ss);
                        AddLinkLabel(oneP, 50, 0, 120, 10, ss, ss[0], ss[0], false, "OneCountry");

                        AddLable(oneP, 50, 150, 280, 5, ss[2], "1", false);
                        AddLable(oneP, 50, 150, 440, 5, ss[3], "1", false);
                        AddLable(oneP, 50, 150, 600, 5, ss[4], "1", false);

                        panelData.Controls.Add(oneP);
                        top += 40;
                    }
                    if (oldpagenum > 25) {
                        Panel pagep = new Panel();
                        // The page count is the total divided by 25, rounded up. A total of 60
                        // gives 2 full pages plus a remainder of 10, so pp = 3.
                        int pp = oldpagenum / 25;
                        int xunum = oldpagenum % 25;
                        if (xunum > 0) pp = pp + 1;
                        // First and previous links appear only when not on page 1; next and last
                        // appear unless the current page is the last. With pp = 3 on page 2, all
                        // four show; on page 1, only next (2) and last (3) show.
                        if (pagenum != 1 && pp > 1) {
                            // Link tags use the form name|type|page, which Pages splits back
                            // apart. The links sit at the current top, just below the last row.
                            AddLinkLabel(pagep, 20, 50, 300, top, (Selcountryname + "|" + SelType + "|1"), "首页", "首页", false, "Pages");
                            AddLinkLabel(pagep, 20, 50, 350, top, (Selcountryname + "|" + SelType + "|" + (pagenum - 1)), "上页", "上页", false, "Pages");
                        }
                        if (pp != pagenum) {
                            AddLinkLabel(pagep, 20, 50, 400, top, (Selcountryname + "|" + SelType + "|" + (pagenum + 1)), "下页", "下页", false, "Pages");
                            AddLinkLabel(pagep, 20, 50, 450, top, (Selcountryname + "|" + SelType + "|" + pp), "尾页", "尾页", false, "Pages");
                        }
                    }
                } else {
                    labelerror.Text = "没有您查询的国家或地区";
                }
            } else {
                labelerror.Text = "没有您查询的国家或地区";
            }
        }

        //添加图片
        public Panel AddImg(Panel pl,int x, int y, string imgUrl, string tip, object tag) {
            // Adds a 40×30 clickable flag picture to the row panel, loaded by file name from a
            // fixed image folder on the web. Its tooltip is tip, and its Tag is the record passed
            // in.
            PictureBox img = new PictureBox();
            img.Size = new Size(40, 30);
            img.ImageLocation = "http://www.flagimages.example/images/CountryImg/" + imgUrl;
            img.Cursor = Cursors.Hand;
            img.Click += new EventHandler(OneCountryS);
            img.Tag = tag;
            img.Location = new Point(x, 2);
            toolTipStr.SetToolTip(img, tip);
            img.SizeMode = PictureBoxSizeMode.Zoom;
            pl.Controls.Add(img);
            return pl;
        }
        //添加文字
        public Panel AddLable(Panel pl,int hig, int wid, int x, int y, string textstr, string type, bool bo) {
            // Adds a label to the given panel at (x, y), with its text also set as tooltip so text
            // cut off by the fixed width stays readable. Type "10" is bold, "1" is regular and "2"
            // is red; other types keep the default font.
            Label lb = new Label();
            lb.Height = 20;
            if (wid != 0) {
                lb.Width = wid;
            } else {
                lb.AutoSize = true;
            }
            if (bo) {
                lb.BackColor = Color.FromArgb(215, 215, 215);
            } else {
                lb.BackColor = Color.Transparent;
            }
            if (type == "10") {
                lb.Font = new Font("宋体", 9, FontStyle.Bold);
                lb.TextAlign = ContentAlignment.MiddleLeft;
            } else if (type == "1") {
                lb.Font = new Font("宋体", 9, FontStyle.Regular);
                lb.TextAlign = ContentAlignment.MiddleLeft;
            } else if (type == "2") {
                lb.Font = new Font("宋体", 9, FontStyle.Regular);
                lb.ForeColor = Color.Red;
            }
            toolTipStr.SetToolTip(lb, textstr);
            pl.Controls.Add(lb);
            lb.Text = textstr;
            lb.Location = new Point(x, y);
            return pl;
        }
        //添加连接
        public Panel AddLinkLabel(Panel pl,int hig, int wid, int x, int y, object texttag, string textstr, string tolPit, bool bo, string click) {
            // Builds a link label whose Click goes to OneCountry or Pages depending on click, and
            // which turns red on hover. Page links are added straight to panelData without a
            // tooltip. Other links go into pl with tolPit as tooltip. pl is returned either way.
            LinkLabel lb = new LinkLabel();
            lb.Height = hig;
            if (wid == 0) {
                lb.AutoSize = true;
            } else {
                lb.Width = wid;
            }
            lb.Tag = texttag; ;
            if (bo) {
                lb.BackColor = Color.FromArgb(215, 215, 215);
            } else {
                lb.BackColor = Color.Transparent;
            }

            lb.Font = new Font("宋体", 9, FontStyle.Regular);
            lb.Text = textstr;
            lb.TextAlign = ContentAlignment.MiddleCenter;

            lb.LinkBehavior = LinkBehavior.NeverUnderline;
            lb.Location = new Point(x, y);
            if (click == "OneCountry") {
                lb.Click += new EventHandler(OneCountry);
            } else if (click == "Pages") {
                lb.Click += new EventHandler(Pages);
            }
            lb.MouseMove += new MouseEventHandler(mouseMoveLink);
            lb.MouseLeave += new EventHandler(mouseLeaveLink);

            if (click != "Pages") {
                pl.Controls.Add(lb);
                toolTipStr.SetToolTip(lb, tolPit);
            } else {
                panelData.Controls.Add(lb);
            }
            return pl;
        }

        //分页
        public void Pages(object sender, EventArgs e) {
            // Rebuilds the list for the page stored in the link's Tag. A tag without exactly three
            // parts is ignored, and a parse failure is caught by the empty catch.
            LinkLabel txtName = (LinkLabel)sender;

            string tag = txtName.Tag.ToString();

            string[] sArray = tag.Split('|');
            if (sArray.Length == 3) {
                try {
                    Selcountryname = sArray[0];
                    SelType = sArray[1];
                    labelerror.Text = "正在查询...";
                    PublicClass.TimeDelay(100);
                    SelNewMethod(int.Parse(sArray[2]));
                } catch {
                }
            }
        }


        /// <summary>
        /// Switches to the detail view first, then renders details only if the picture's Tag holds
        /// an eight-field array.
        /// </summary>
        public void OneCountryS(object sender, EventArgs e) {
            webBrowserShow.Visible = true;
            panelData.Visible = false;
            buttonrev.Visible = true;
            PictureBox pPictureBox = (PictureBox)sender;
            string[] str = (string[])pPictureBox.Tag;
            if (str != null) {
                if (str.Length == 8) {
                    SelShow(str);
                }
            }
        }

        //查看单个国家
        public void OneCountry(object sender, EventArgs e) {
            // Behaves like OneCountryS, but for the name link.
            webBrowserShow.Visible = true;
            panelData.Visible = false;
            buttonrev.Visible = true;
            LinkLabel pLinkLabel = (LinkLabel)sender;
            string[] str = (string[])pLinkLabel.Tag;
            if (str != null) {
                if (str.Length == 8) {
                    SelShow(str);
                }
            }
        }


        /// <summary>
        /// Fields 0 to 6 hold name, flag file, area, population, capital, area note and overview.
        /// Each is HTML-encoded before it is placed into the markup.
        /// </summary>
        private void SelShow(string[] str) {
            string style1 = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:22px;";
            string name = WebUtility.HtmlEncode(str[0]);
            string img = WebUtility.HtmlEncode(str[1]);
            string area = WebUtility.HtmlEncode(str[2]);
            string population = WebUtility.HtmlEncode(str[3]);
            string capital = WebUtility.HtmlEncode(str[4]);
            string areaNote = WebUtility.HtmlEncode(str[5]);
            string overview = WebUtility.HtmlEncode(str[6]);
            string stylec = "<div style='Color:#205AA7;padding-top:0px;text-align:center;font-size:12px'>" + name + "</div>";

            stylec += "<div style='border: 1px solid gray;font-size:12px;font-family:宋体;'>"
                     + "<table><tr><td vAlign='middle'>"
                     + "<img src='http://www.flagimages.example/images/CountryImg/" + img + "' height='120'/></td>";
            stylec += "<td vAlign='bottom' style='line-height:23px;font-size:12px;font-family:宋体;padding-left:20px'>"
                     + "面积(km2):【" + area + "】<br>人口(人):【" + population + "】<br>首都:【" + capital + "】";
            // The area note is listed in the summary only when it is longer than five characters
            // and differs from the overview.
            if (str[5].Length > 5 && str[5] != str[6])
                stylec += "<br>【面积说明】" + areaNote;
            stylec += "</td></tr></table></div>";

            // When the area note equals the overview, the single text block is titled as an area
            // note instead of an overview, so that text appears only once.
            if (str[5] != str[6]) {
                stylec += "<div style='padding-top:10px;'><div style='" + style1 + "border: 1px solid gray;'>"
                    + "【概况】<div style='padding-left:20px;'>" + overview + "</div>"
                    + "</div></div>";
            } else {
                stylec += "<div style='padding-top:10px;'><div style='" + style1 + "border: 1px solid gray;'>"
                    + "【面积说明】<div style='padding-left:20px;'>" + overview + "</div>"
                    + "</div></div>";
            }

            // Setting DocumentText replaces the browser's page with the built markup.
            webBrowserShow.DocumentText = "<body style='background-color:WhiteSmoke'>" + stylec + "</body>";
        }
        //鼠标
        private void WorldCountriesForm_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Scrolls panelData by 50 pixels per wheel event, only while the pointer is over the
            // panel. The position is negated on read because AutoScrollPosition reads back
            // negative.
            Rectangle rect = panelData.ClientRectangle;
            rect.Offset(panelData.Location);
            if (!rect.Contains(e.Location)) {
            } else {
                if (e.Delta < 0) {
                    //向下滚动
                    Point point = new System.Drawing.Point();
                    point.X = -panelData.AutoScrollPosition.X;
                    point.Y = -panelData.AutoScrollPosition.Y + 50;
                    panelData.AutoScrollPosition = point;
                } else {
                    //向上滚动
                    Point point = new System.Drawing.Point();
                    point.X = -panelData.AutoScrollPosition.X;
                    point.Y = -panelData.AutoScrollPosition.Y - 50;
                    panelData.AutoScrollPosition = point;
                }
            }
        }

        /// <summary>
        /// Hover turns a link red; mouseLeaveLink sets it back to blue.
        /// </summary>
        public void mouseMoveLink(object sender, MouseEventArgs e) {
            ((LinkLabel)sender).LinkColor = Color.Red;
        }

        public void mouseLeaveLink(object sender, System.EventArgs e) {
            ((LinkLabel)sender).LinkColor = Color.Blue;
        }

        //加载
        private void WorldCountriesForm_Load(object sender, EventArgs e) {
            panelData.Focus();
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.WorldCountriesForm_MouseWheel);

            // A throwaway instance of the form supplies its designer-default size, from which the
            // browser's width and height are set. The instance is disposed right after.
            WorldCountriesForm ss = new WorldCountriesForm();
            webBrowserShow.Left = 5;
            webBrowserShow.Width = ss.Width - 5;
            webBrowserShow.Height = ss.Height - 100;
            ss.Dispose();

            // The first listing uses an empty name with type SelTop and shows page 1.
            Selcountryname = "";
            SelType = "SelTop";
            labelerror.Text = "正在查询...";
            PublicClass.TimeDelay(100);
            SelNewMethod(1);

        }

        /// <summary>
        /// Returns from the detail view to the list, whose rows are left as they were.
        /// </summary>
        private void buttonrev_Click(object sender, EventArgs e) {
            webBrowserShow.Visible = false;
            panelData.Visible = true;
            buttonrev.Visible = false;
        }

    }
}
