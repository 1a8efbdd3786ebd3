/*
 * Shows metro data for a chosen city in a scrollable panel. The data comes from
 * GetAllServicecs.GetMetroAll as '☆'-separated records, and each request string ends with a
 * command name such as GetMetro, GetMetroStation, GetMetroNum or GetMetroLines. The city picker,
 * the buttons, the Enter key in the text boxes and the clickable cells all lead to one of two
 * renderers. SelCityLines draws a table of lines plus a city map picture, and LinesSel draws the
 * stations of one line. Both clear panelData first and then build rows with AddLable and
 * AddLinkLabel, feeding each returned right edge back in as the next column's x. The chosen city
 * is saved through CommonClass, so the next load starts on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GaldaTec;
using GaldaTec.CyviVioDB;
using ICSharpCode.SharpZipLib.Zip;

namespace GaldaTec
{
    public class MetroForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scrollable area that SelCityLines and LinesSel clear and refill. MetroForm_MouseWheel
        /// scrolls it.
        /// </summary>
        private System.Windows.Forms.Panel panelData;
        /// <summary>
        /// SelCityLines sets this to the city name plus a suffix. comboBoxCity_SelectedIndexChanged
        /// searches it for the city to decide whether a reload is needed.
        /// </summary>
        private System.Windows.Forms.Label labelTitle;
        /// <summary>
        /// Shared by every generated cell. It is passed with panelData to PublicClass.ClearControls
        /// when the panel is rebuilt.
        /// </summary>
        private ToolTip toolTipStr;
        private Button AddressOnebutton;
        /// <summary>
        /// Single-station name for GetMetroStation queries. Both the button and the Enter key
        /// require at least two characters.
        /// </summary>
        private TextBox AddresstextBox;
        private Label Addresslab;
        private Button Addressbut;
        /// <summary>
        /// EndtextBox and StartextBox hold the station names for startTOend. AddLinkLabel also
        /// paints any cell whose text equals either value in red.
        /// </summary>
        private TextBox EndtextBox;
        private TextBox StartextBox;
        private Label label4;
        private Label label3;
        private Label Citylab;
        /// <summary>
        /// DropDownList of seven cities. Its Text is the city sent with every query.
        /// </summary>
        private ComboBox comboBoxCity;
        /// <summary>
        /// Reloads the line table for whatever city is selected, even if it is already shown.
        /// </summary>
        private Button button1;
        /// <summary>
        /// Red status line. Each query handler empties it before calling the service, so a stale
        /// message never outlives a new request.
        /// </summary>
        private Label label1;
        /// <summary>
        /// Left-hand input column. The constructor paints the current skin onto it.
        /// </summary>
        private Panel panel1;
        private PictureBox pictureBox1; 

         /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dereferences MainForm.pMainWin, so the main window must exist before this form is
        /// constructed.
        /// </summary>
        public MetroForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, this.panel1);//显示当前背景
         }

        /// <summary>
        /// Load restores the saved city. Selecting an item in the combo box raises
        /// SelectedIndexChanged, which fetches and draws that city's lines.
        /// </summary>
        private void MetroForm_Load(object sender, EventArgs e)
        {
            // Hooked on the form rather than the panel, so the handler receives form coordinates
            // and has to test whether the pointer is over panelData.
            this.MouseWheel += new MouseEventHandler(MetroForm_MouseWheel); //处理滚轮事件  按窗体进行判断
            string MetroAddress = CommonClass.ReadFile("MetroAddress", "3");
            // An empty read means nothing has been saved yet. Beijing is written as the default,
            // and index 0 is selected, which is the same city in the item list.
            if (MetroAddress == "")
            {
                CommonClass.WriteFile("北京", "MetroAddress", "3", "1");
                MetroAddress = "北京";
                comboBoxCity.SelectedIndex = 0;
            }
            else
            {
                // Setting Text on a DropDownList selects the matching item. The selection change
                // then triggers the data load.
                comboBoxCity.Text = MetroAddress;
            }
        }

        private void comboBoxCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            string City = comboBoxCity.Text;
            label1.Text = "";
            // Skips the fetch when the title already names this city. The initial title contains
            // no city name, so the first selection always loads.
            if (this.labelTitle.Text.IndexOf(City) == -1)
            {
                string[] bu = GetAllServicecs.GetMetroAll(City + "☆☆☆GetMetro");
                // A null result does nothing, not even a message. An empty array shows the
                // not-found text, and the city is saved only after a non-empty result.
                if (bu != null)
                {
                    if (bu.Length > 0)
                    {
                        SelCityLines(bu, City);
                        CommonClass.WriteFile(City, "MetroAddress", "3", "1");
                    }
                    else
                    {
                        label1.Text = "没有找到您要查询的地铁信息!";
                    }
                }
            }
        }

        /// <summary>
        /// Renders line records, expected as six '☆' fields each. Field 0 becomes the link's Tag,
        /// which is later sent as the GetMetroNum key. Field 1 is the visible line name, and fields
        /// 2 to 4 fill the remaining columns. Records with any other field count still take up a
        /// blank 20-px row. The map picture is placed below the last row. City search, station
        /// search and start-to-end results all come through here.
        /// </summary>
        public void SelCityLines(string[] dt, string City)
        {
            if (dt != null)
            {
                this.labelTitle.Text = City + "地铁查询";
                int X = 5;
                int Y = 5;
                PublicClass.ClearControls(this.panelData, this.toolTipStr);
                string[] arr = null;
                for (int i = 0; i < dt.Length; i++)
                {
                    // The header row is drawn only once, before the first record. It sits at y 5,
                    // and the data rows start at y 25.
                    if (i == 0)
                    {
                        X = AddLable(20, 150, X, 5, "线 路", "10", false);
                        X = AddLable(20, 200, X, 5, "起始 → 终到", "10", false);
                        X = AddLable(20, 100, X, 5, "首班 - 末班", "10", false);
                        X = AddLable(20, 180, X, 5, "票 价", "10", false);
                        X = 5;
                        Y = Y + 20;
                    }
                    bool bo = true;
                    // Zebra striping: the first, third, fifth row and so on get a grey background,
                    // and the rest are transparent. For example, i 0 gives grey and i 1 gives
                    // transparent.
                    if ((i + 1) % 2 == 0)
                    {
                        bo = false;
                    }
                    arr = dt[i].Split('☆');
                    if (arr.Length == 6)
                    {
                        X = AddLinkLabel(20, 150, X, Y, arr[0], arr[1], arr[1], bo, "OneLines_Click");
                        X = AddLable(20, 200, X, Y, arr[2], "1", bo);
                        X = AddLable(20, 100, X, Y, arr[3], "1", bo);
                        X = AddLable(20, 180, X, Y, arr[4], "1", bo);
                    }
                    X = 5;
                    Y = Y + 20;
                }

                // The picture goes at the y just past the last row. For three records that is 5 +
                // 20 + 3 × 20 = 85.
                PictureBox imgL = new PictureBox();
                imgL.Location = new Point(25, Y);
                imgL.Width = 600;
                imgL.Height = 450;
                imgL.Cursor = System.Windows.Forms.Cursors.Hand;
                imgL.SizeMode = PictureBoxSizeMode.StretchImage;
                string metropic = "";
                if (City == "北京")
                {
                    metropic = "beijing";
                }
                else if (City == "上海")
                {
                    metropic = "shanghai";
                }
                else if (City == "天津")
                {
                    metropic = "tianjing";
                }
                else if (City == "深圳")
                {
                    metropic = "shenzhen";
                }
                else if (City == "天津")
                {
                    metropic = "tianjing";
                }
                else if (City == "南京")
                {
                    metropic = "nanjing";
                }
                else if (City == "广州")
                {
                    metropic = "guangzhou";
                }
                else if (City == "重庆")
                {
                    metropic = "chongqing";
                }

                // The image file sits next to the executable, with its name chosen from the city
                // above.
                imgL.ImageLocation = System.IO.Directory.GetParent(Application.ExecutablePath).ToString() + "\\" + metropic + ".jpg";
                imgL.Click += new EventHandler(Open_Img);
                toolTipStr.SetToolTip(imgL, "点击查看原图");
                this.panelData.Controls.Add(imgL);
            }
            // Runs whether or not dt was null, so focus always returns to the station box.
            this.AddresstextBox.Focus();
        }

        /// <summary>
        /// Adds a 20-px-high label to panelData at (x, y) and returns x plus its width, so
        /// successive calls form columns. A width of 0 means auto size, and then the returned edge
        /// depends on the text. Type "10" is bold, "1" is regular, and "2" is regular red. Any
        /// other type keeps the default font. bo selects the grey stripe background.
        /// </summary>
        public int AddLable(int hig, int wid, int x, int y, string textstr, string type, bool bo)
        {
            Label Lab = new Label();
            Lab.Height = 20;
            if (wid != 0)
            {
                Lab.Width = wid;
            }
            else
            {
                Lab.AutoSize = true;
            }
            if (bo)
            {
                Lab.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                Lab.BackColor = Color.Transparent;
            }
            if (type == "10")
            {
                Lab.Font = new Font("宋体", 9, FontStyle.Bold);
            }
            else if (type == "1")
            {
                Lab.Font = new Font("宋体", 9, FontStyle.Regular);
            }
            else if (type == "2")
            {
                Lab.Font = new Font("宋体", 9, FontStyle.Regular);
                Lab.ForeColor = Color.Red;
            }
            toolTipStr.SetToolTip(Lab, textstr);
            Lab.Text = textstr;
            Lab.TextAlign = ContentAlignment.MiddleCenter;
            Lab.Location = new Point(x, y);
            this.panelData.Controls.Add(Lab);
            // For an auto-sized label, the width read here is the one in effect at this moment.
            return x + Lab.Width;
        }

        /// <summary>
        /// Adds a clickable cell and returns its right edge, in the same way as AddLable. Tag
        /// carries texttag, or textstr when texttag is empty, and handlers read it later. The click
        /// string picks one of three handlers; any other string attaches none. The tooltip shows
        /// tolPit.
        /// </summary>
        public int AddLinkLabel(int hig, int wid, int x, int y, string texttag, string textstr, string tolPit, bool bo, string click)
        {
            LinkLabel Lab = new LinkLabel();
            Lab.Height = hig;
            if (wid == 0)
            {
                Lab.AutoSize = true;
            }
            else
            {
                Lab.Width = wid;
            }
            if (texttag.Length > 0)
            {
                Lab.Tag = texttag;
            }
            else
            {
                Lab.Tag = textstr;
            }
            if (bo)
            {
                Lab.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                Lab.BackColor = Color.Transparent;
            }
            Lab.Font = new Font("宋体", 9, FontStyle.Regular);
            Lab.Text = textstr;
            Lab.TextAlign = ContentAlignment.MiddleCenter;
            Lab.LinkBehavior = LinkBehavior.NeverUnderline;
            toolTipStr.SetToolTip(Lab, tolPit);
            Lab.Location = new Point(x, y);
            if (click == "OneLines_Click")
            {
                Lab.Click += new EventHandler(this.OneLines_Click);
            }
            else if (click == "selCity_Click")
            {
                Lab.Click += new EventHandler(this.selCity_Click);
            }
            else if (click == "oneStation_Click")
            {
                Lab.Click += new EventHandler(this.oneStation_Click);
            }

            // Cells naming the entered start or end station stay red permanently. They get no
            // hover handlers, so mouseLeaveLink never resets them to blue.
            if (this.StartextBox.Text == textstr || this.EndtextBox.Text == textstr)
            {
                Lab.LinkColor = Color.Red;
            }
            else
            {
                Lab.MouseMove += new MouseEventHandler(this.mouseMoveLink);
                Lab.MouseLeave += new EventHandler(this.mouseLeaveLink);
            }
            this.panelData.Controls.Add(Lab);
            return x + Lab.Width;
        }

        /// <summary>
        /// Click target of the "返回&gt;&gt;" link. It rebuilds the line table for the city currently
        /// selected.
        /// </summary>
        private void selCity_Click(object sender, EventArgs e)
        {
            label1.Text = "";
            string City = comboBoxCity.Text;
            string[] dt = GetAllServicecs.GetMetroAll(City + "☆☆☆GetMetro");
            if (dt != null)
            {
                if (dt.Length > 0)
                {
                    SelCityLines(dt, City);
                }
                else
                {
                    label1.Text = "没有找到您要查询的地铁信息!";
                }
            }
        }

        /// <summary>
        /// Click on a station cell. The station name is copied into the search box and then
        /// queried, with the third field left empty, for the lines serving that station.
        /// </summary>
        private void oneStation_Click(object sender, EventArgs e)
        {
            label1.Text = "";
            LinkLabel Link = (LinkLabel)sender;
            string City = comboBoxCity.Text;
            string oneStation = Link.Text;
            // Names of one character are ignored, which matches the minimum length the search box
            // enforces.
            if (oneStation.Length > 1)
            {
                AddresstextBox.Text = oneStation;
                string[] dt = GetAllServicecs.GetMetroAll(oneStation + "☆" + City + "☆☆GetMetroStation");
                if (dt != null)
                {
                    if (dt.Length > 0)
                    {
                        SelCityLines(dt, City);
                    }
                    else
                    {
                        label1.Text = "没有找到您要查询的地铁信息!";
                    }
                }
            }
            AddresstextBox.Focus();
        }

        /// <summary>
        /// Tag holds field 0 of the line record set in SelCityLines, and LinesSel uses it as the
        /// line key.
        /// </summary>
        private void OneLines_Click(object sender, System.EventArgs e)
        {
            LinkLabel Link = (LinkLabel)sender;
            LinesSel(Link.Tag.ToString());
        }

        /// <summary>
        /// Draws one line's stations from GetMetroNum records. Each record must have at least nine
        /// '☆' fields, indexed from 1 to 8. Field 1 is a line number that picks one of several
        /// fixed header layouts. Any other number gets a generic header, in which the second
        /// direction is named only after the last row is known. A GetMetroLines lookup on that
        /// number supplies a title row.
        /// </summary>
        private void LinesSel(string LiensNum)
        {
            label1.Text = "";
            string[] dt = GetAllServicecs.GetMetroAll(LiensNum + "☆☆☆GetMetroNum");
            if (dt != null)
            {
                PublicClass.ClearControls(this.panelData, this.toolTipStr);
                int X = 5;
                int Y = 5;
                int gapX = 5;
                int YY = 5;

                // All records are assumed to share the Number of the first one, since the header
                // is chosen from record 0 alone.
                for (int i = 0; i < dt.Length; i++)
                {
                    string[] arr = dt[i].Split('☆');
                    string Number = arr[1].ToString();
                    string Stationname = arr[2].ToString();
                    string upStatiottime = arr[3].ToString();
                    string allTime = arr[4].ToString().Trim();
                    string upfirsttime = arr[5].ToString();
                    string UplastTime = arr[6].ToString();
                    string downStatiottime = arr[7].ToString().Trim();
                    string downfirsttime = arr[8].ToString();

                    if (i == 0)
                    {
                        string[] lineRecords = GetAllServicecs.GetMetroAll(Number + "☆☆☆GetMetroLines");
                        if (lineRecords != null)
                        {
                            if (lineRecords.Length > 0)
                            {
                                string[] lineTitle = lineRecords[0].Split('☆');
                                // Title built from fields 5, 2 and 4 of the first line record. If
                                // the lookup returns nothing, the header row moves up to y 5.
                                AddLable(20, 600, X, YY, lineTitle[5] + " - " + lineTitle[2] + " 票价:" + lineTitle[4], "10", false);
                                YY = YY + 20;
                            }
                        }

                        X = AddLable(20, 90, X, YY, "地铁站点", "10", false);
                        if (Number == "8")
                        {
                            X = AddLable(20, 180, X, YY, "往东直门(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往西直门(首班-末班)", "10", false);
                            X = AddLable(20, 90, X, YY, "往霍营站", "10", false);
                            X = AddLable(20, 90, X, YY, "往回龙观站", "10", false);
                        }
                        else if (Number == "10")
                        {
                            X = AddLable(20, 180, X, YY, "往火车站(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往富锦路(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往莘庄(首班-末班)", "10", false);
                        }
                        else if (Number == "29")
                        {
                            X = AddLable(20, 180, X, YY, "往江苏路(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往嘉定北(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往安亭(首班-末班)", "10", false);
                        }
                        else if (Number == "13")
                        {
                            X = AddLable(20, 180, X, YY, "内圈(首班-末班)", "10", false);
                            X = AddLable(20, 90, X, YY, "全程", "10", false);
                            X = AddLable(20, 180, X, YY, "外圈(首班-末班)", "10", false);
                            X = AddLable(20, 90, X, YY, "全程", "10", false);
                        }
                        else if (Number == "15")
                        {
                            X = AddLable(20, 180, X, YY, "往港城路(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往灵岩南路(首班-末班)", "10", false);
                        }
                        else if (Number == "23")
                        {
                            X = AddLable(20, 180, X, YY, "往港城路(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往灵岩南路(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往新造(末班)", "10", false);
                        }
                        else if (Number == "30")
                        {
                            X = AddLable(20, 180, X, YY, "往文冲(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往滘口(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往三溪(末班)", "10", false);
                        }
                        else if (Number == "26")
                        {
                            X = AddLable(20, 180, X, YY, "往体育西(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往机场南(首班-末班)", "10", false);
                            X = AddLable(20, 180, X, YY, "往嘉禾望岗(末班)", "10", false);
                        }
                        else
                        {
                            // The generic heading names the first record's station, which is the
                            // start of the line, as the direction for the first column group.
                            X = AddLable(20, 180, X, YY,  "往" + Stationname + "(首 - 末)", "10", false);
                            // An allTime of "0" drops the "全程时间" columns from both the header and
                            // every row.
                            if (allTime != "0")
                            {
                                X = AddLable(20, 90, X, YY, "全程时间", "10", false);
                            }
                            // Leaves a 180-px gap at gapX. The heading for the second direction,
                            // named after the last station, is written into that gap once the last
                            // row is known.
                            gapX = X;
                            X = X + 180;
                            if (allTime != "0")
                            {
                                X = AddLable(20, 90, X, YY, "全程时间", "10", false);
                            }
                            // This assignment to Y happens only in the generic branch, and nothing
                            // after it reads Y.
                            Y = X;
                        }
                        X = 5;
                        YY = YY + 20;
                    }

                    bool bo = true;
                    if ((i + 1) % 2 == 0)
                    {
                        bo = false;
                    }
                    X = AddLinkLabel(20, 90, X, YY, Stationname, Stationname, Stationname, bo, "oneStation_Click");
                    if (Number == "8")
                    {
                        X = AddLable(20, 90, X, YY, upStatiottime, "1", bo);
                        X = AddLable(20, 90, X, YY, allTime, "1", bo);
                        X = AddLable(20, 90, X, YY, UplastTime, "1", bo);
                        X = AddLable(20, 90, X, YY, downStatiottime, "1", bo);
                        X = AddLable(20, 90, X, YY, downfirsttime, "1", bo);
                        X = AddLable(20, 90, X, YY, upfirsttime, "1", bo);
                    }
                    else
                    {
                        X = AddLable(20, 90, X, YY, upStatiottime, "1", bo);
                        if (allTime != "0")
                        {
                            X = AddLable(20, 90, X, YY, allTime, "1", bo);
                        }
                        X = AddLable(20, 90, X, YY, upfirsttime, "1", bo);
                        X = AddLable(20, 90, X, YY, UplastTime, "1", bo);
                        if (allTime != "0")
                        {
                            X = AddLable(20, 90, X, YY, downStatiottime, "1", bo);
                        }
                        X = AddLable(20, 90, X, YY, downfirsttime, "1", bo);

                        // Only the generic heading leaves the gap; gapX stays 5 for lines with fixed headings.
                        if (i + 1 == dt.Length && gapX != 5)
                        {
                            // Writes the deferred heading back into the header row. The header row
                            // sits i + 1 rows above the last row. For example, with a title and
                            // three stations, the header is at y 25 and the last row at y 85, so
                            // 85 - 20 × 3 = 25.
                            AddLable(20, 180, gapX, YY - 20 * (i + 1), "往" + Stationname + "(首 - 末)", "10", false);
                        }
                    }
                    // X is not reset after the last row. It stays at that row's right edge so the
                    // return link can line up under the final column.
                    if (i + 1 != dt.Length)
                    {
                        X = 5;
                    }
                    YY = YY + 20;
                }
                // Placed one row below the table, 90 px left of the last row's right edge.
                AddLinkLabel(20, 90, X - 90, YY, "返回", "返回>>", "返回", false, "selCity_Click");
            }
            else
            {
                label1.Text = "没有找到您要查询的地铁信息!";
            }
        }

        /// <summary>
        /// Opens the map file through the shell at maximized size. If that throws, the click
        /// resizes the picture instead. A left click grows it by 50 × 30 px, and a right click
        /// shrinks it by the same amount. The cast to MouseEventArgs relies on the Click event
        /// carrying mouse data.
        /// </summary>
        private void Open_Img(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            PictureBox pb = (PictureBox)sender;
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = pb.ImageLocation;
                p.StartInfo.Arguments = "rundll32.exe C: \\WINDOWS\\system32\\shimgvw.dll,ImageView_Fullscreen";
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                p.Start();
                p.Close();
            }
            catch
            {
                if (m.Button == MouseButtons.Left)
                {
                    pb.Size = new Size(pb.Width + 50, pb.Height + 30);
                }
                else if (m.Button == MouseButtons.Right)
                {
                    pb.Size = new Size(pb.Width - 50, pb.Height - 30);
                }
            }
        }

        /// <summary>
        /// Hover colouring for link cells that do not match the start or end station: red while the
        /// pointer is over them.
        /// </summary>
        public void mouseMoveLink(object sender, MouseEventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            label.LinkColor = Color.Red;
        }
        /// <summary>
        /// Restores the normal link colour when the pointer leaves.
        /// </summary>
        public void mouseLeaveLink(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            label.LinkColor = Color.Blue;
        }

        private void MetroForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // Shifts the panel's client rectangle into form coordinates, so it can be compared
            // with e.Location, which is relative to the form.
            Rectangle rect = panelData.ClientRectangle;
            rect.Offset(panelData.Location);
            if (!rect.Contains(e.Location))
                return;
            if (e.Delta < 0)
            {
                Point p = new Point();
                // AutoScrollPosition is read back as negative offsets but set as positive ones,
                // hence the negation. Each wheel step moves 50 px.
                p.X = -panelData.AutoScrollPosition.X;
                p.Y = -panelData.AutoScrollPosition.Y + 50;//向下滚动
                panelData.AutoScrollPosition = p;
            }
            else
            {
                Point p = new Point();
                p.X = -panelData.AutoScrollPosition.X;
                p.Y = -panelData.AutoScrollPosition.Y - 50;//向上滚动
                panelData.AutoScrollPosition = p;
            }
        }

        /// <summary>
        /// Same fetch as selCity_Click for the selected city. Unlike the combo handler, it does not
        /// check the title first.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string City = comboBoxCity.Text;
            label1.Text = "";
            string[] dt = GetAllServicecs.GetMetroAll(City + "☆☆☆GetMetro");
            if (dt != null)
            {
                if (dt.Length > 0)
                {
                    SelCityLines(dt, City);
                }
                else
                {
                    label1.Text = "没有找到您要查询的地铁信息!";
                }
            }
        }

        /// <summary>
        /// Station search from the text box. A name shorter than two characters moves focus to the
        /// box and asks for input instead of querying.
        /// </summary>
        private void AddressOnebutton_Click(object sender, EventArgs e)
        {
            string City = comboBoxCity.Text;
            string oneStation = AddresstextBox.Text;
            label1.Text = "";
            if (oneStation.Length > 1)
            {
                string[] dt = GetAllServicecs.GetMetroAll(oneStation + "☆" + City + "☆☆GetMetroStation");
                if (dt != null)
                {
                    if (dt.Length > 0)
                    {
                        SelCityLines(dt, City);
                    }
                    else
                    {
                        label1.Text = "没有您要查询的地铁信息!";
                    }
                }
            }
            else
            {
                AddresstextBox.Focus();
                MessageBox.Show("请输入您要查询的站点");
            }
        }


        private void Addressbut_Click(object sender, EventArgs e)
        {
            startTOend();
        }

        /// <summary>
        /// Shared by the query button and the Enter key in both station boxes. The start name is
        /// checked before the end name, and both need at least two characters. The request puts
        /// start, city and end in the first three fields. Matching lines are drawn by SelCityLines,
        /// which then highlights the two stations in red.
        /// </summary>
        private void startTOend()
        {
            string Start = StartextBox.Text;
            string end = EndtextBox.Text;
            string City = comboBoxCity.Text;
            label1.Text = "";
            if (Start.Length > 1)
            {
                if (end.Length > 1)
                {
                    string[] dt = GetAllServicecs.GetMetroAll(Start + "☆" + City + "☆" + end + "☆GetMetroStation");
                    if (dt != null)
                    {
                        if (dt.Length > 0)
                        {
                            SelCityLines(dt, City);
                        }
                        else
                        {
                            label1.Text = "没有找到可以直到的地铁信息!";
                        }
                    }
                }
                else
                {
                    EndtextBox.Focus();
                    MessageBox.Show("请输入您要查询的终到站");
                }
            }
            else
            {
                StartextBox.Focus();
                MessageBox.Show("请输入您要查询的起始站");
            }
        }

        /// <summary>
        /// Enter in the station box runs the same query as AddressOnebutton_Click. Other keys pass
        /// through.
        /// </summary>
        private void AddresstextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string City = comboBoxCity.Text;
                string oneStation = AddresstextBox.Text;
                label1.Text = "";
                if (oneStation.Length > 1)
                {
                    string[] dt = GetAllServicecs.GetMetroAll(oneStation + "☆" + City + "☆☆GetMetroStation");
                    if (dt != null)
                    {
                        if (dt.Length > 0)
                        {
                            SelCityLines(dt, City);
                        }
                        else
                        {
                            label1.Text = "没有您要查询的地铁信息!";
                        }
                    }
                }
                else
                {
                    AddresstextBox.Focus();
                    MessageBox.Show("请输入您要查询的站点");
                }
            }
        }

        private void StartextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                startTOend();
            }
        }

        private void EndtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                startTOend();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. Controls created at runtime go away with panelData
            // through the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelData = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.AddressOnebutton = new System.Windows.Forms.Button();
            this.AddresstextBox = new System.Windows.Forms.TextBox();
            this.Addresslab = new System.Windows.Forms.Label();
            this.Addressbut = new System.Windows.Forms.Button();
            this.EndtextBox = new System.Windows.Forms.TextBox();
            this.StartextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Citylab = new System.Windows.Forms.Label();
            this.comboBoxCity = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelData.Location = new System.Drawing.Point(133, 20);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(656, 470);
            this.panelData.TabIndex = 36;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new System.Drawing.Point(136, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(59, 13);
            this.labelTitle.TabIndex = 23;
            this.labelTitle.Text = "地铁查询";
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // AddressOnebutton
            // 
            this.AddressOnebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.AddressOnebutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AddressOnebutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.AddressOnebutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.AddressOnebutton.Location = new System.Drawing.Point(39, 193);
            this.AddressOnebutton.Name = "AddressOnebutton";
            this.AddressOnebutton.Size = new System.Drawing.Size(80, 25);
            this.AddressOnebutton.TabIndex = 28;
            this.AddressOnebutton.Text = "站点";
            this.AddressOnebutton.UseVisualStyleBackColor = true;
            this.AddressOnebutton.Click += new System.EventHandler(this.AddressOnebutton_Click);
            // 
            // AddresstextBox
            // 
            this.AddresstextBox.Location = new System.Drawing.Point(39, 166);
            this.AddresstextBox.MaxLength = 10;
            this.AddresstextBox.Name = "AddresstextBox";
            this.AddresstextBox.Size = new System.Drawing.Size(80, 21);
            this.AddresstextBox.TabIndex = 27;
            this.AddresstextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddresstextBox_KeyDown);
            // 
            // Addresslab
            // 
            this.Addresslab.AutoSize = true;
            this.Addresslab.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Addresslab.Location = new System.Drawing.Point(4, 172);
            this.Addresslab.Name = "Addresslab";
            this.Addresslab.Size = new System.Drawing.Size(29, 12);
            this.Addresslab.TabIndex = 35;
            this.Addresslab.Text = "站点";
            // 
            // Addressbut
            // 
            this.Addressbut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Addressbut.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Addressbut.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Addressbut.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Addressbut.Location = new System.Drawing.Point(39, 291);
            this.Addressbut.Name = "Addressbut";
            this.Addressbut.Size = new System.Drawing.Size(80, 25);
            this.Addressbut.TabIndex = 32;
            this.Addressbut.Text = "查询";
            this.Addressbut.UseVisualStyleBackColor = true;
            this.Addressbut.Click += new System.EventHandler(this.Addressbut_Click);
            // 
            // EndtextBox
            // 
            this.EndtextBox.Location = new System.Drawing.Point(39, 264);
            this.EndtextBox.MaxLength = 10;
            this.EndtextBox.Name = "EndtextBox";
            this.EndtextBox.Size = new System.Drawing.Size(80, 21);
            this.EndtextBox.TabIndex = 30;
            this.EndtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndtextBox_KeyDown);
            // 
            // StartextBox
            // 
            this.StartextBox.Location = new System.Drawing.Point(39, 235);
            this.StartextBox.MaxLength = 10;
            this.StartextBox.Name = "StartextBox";
            this.StartextBox.Size = new System.Drawing.Size(80, 21);
            this.StartextBox.TabIndex = 29;
            this.StartextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StartextBox_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(4, 271);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 34;
            this.label4.Text = "到达";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(4, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "出发";
            // 
            // Citylab
            // 
            this.Citylab.AutoSize = true;
            this.Citylab.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Citylab.Location = new System.Drawing.Point(4, 112);
            this.Citylab.Name = "Citylab";
            this.Citylab.Size = new System.Drawing.Size(29, 12);
            this.Citylab.TabIndex = 25;
            this.Citylab.Text = "城市";
            // 
            // comboBoxCity
            // 
            this.comboBoxCity.CausesValidation = false;
            this.comboBoxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCity.FormattingEnabled = true;
            this.comboBoxCity.Items.AddRange(new object[] {
            "北京",
            "上海",
            "天津",
            "重庆",
            "广州",
            "深圳",
            "南京"});
            this.comboBoxCity.Location = new System.Drawing.Point(39, 108);
            this.comboBoxCity.Name = "comboBoxCity";
            this.comboBoxCity.Size = new System.Drawing.Size(80, 20);
            this.comboBoxCity.TabIndex = 23;
            this.comboBoxCity.SelectedIndexChanged += new System.EventHandler(this.comboBoxCity_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.button1.Location = new System.Drawing.Point(39, 134);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 37;
            this.button1.Text = "进入";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(127, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.Citylab);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBoxCity);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.EndtextBox);
            this.panel1.Controls.Add(this.StartextBox);
            this.panel1.Controls.Add(this.Addressbut);
            this.panel1.Controls.Add(this.Addresslab);
            this.panel1.Controls.Add(this.AddressOnebutton);
            this.panel1.Controls.Add(this.AddresstextBox);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.pubmetro;
            this.pictureBox1.Location = new System.Drawing.Point(48, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 70);
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // MetroForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MetroForm";
            this.Text = "地铁查询";
            this.Load += new System.EventHandler(this.MetroForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
} 
