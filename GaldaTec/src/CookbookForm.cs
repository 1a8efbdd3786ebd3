/*
 * Runs a borderless recipe browser: on load it fills a scrolling panel with clickable category
 * labels in four group boxes, and a search box lets the user query by name or by ingredient. Every
 * query is one '☆'-separated key (term☆10☆page☆kind) kept in KeysSql and sent to
 * GetAllServicecs.CookbookAll. ShowSelAll lays the returned '☆'-separated rows out as two-column
 * result boxes, with paging links whose tags carry the next key. Clicking a result's title or
 * picture fetches one record with kind SelOne and renders it as HTML in the web browser, which
 * takes the panel's place until buttonRev swaps back. labeltip is the shared status line, driven
 * through IsShowTip.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace GaldaTec
{
    /// <summary>
    /// State lives in the designer fields plus KeysSql. Every control created at run time goes into
    /// panelData or into a group box inside it, and the panel is passed to
    /// PublicClass.ClearControls before each rebuild.
    /// </summary>
    public class CookbookForm : Form
    {
        /// <summary>
        /// Hidden until a single recipe is shown; clicking it returns to the list view.
        /// </summary>
        private Button buttonRev;
        private LinkLabel linkLabelType;
        private Button buttonSel;
        private TextBox textBoxName;
        /// <summary>
        /// Balloon tooltips for run-time labels; it is passed to ClearControls together with
        /// panelData whenever the panel is rebuilt.
        /// </summary>
        private ToolTip toolTipStr;
        private Panel panelData;
        /// <summary>
        /// Overlays the same area as panelData; SelOneShow and buttonRev_Click toggle the two
        /// together, so only one of them is visible at a time.
        /// </summary>
        private WebBrowser ShowwebBrowser;
        /// <summary>
        /// Its Text is compared against the literal item strings in buttonSel_Click, so renaming an
        /// item silently disables that search mode.
        /// </summary>
        private ComboBox comboBoxType;
        /// <summary>
        /// Status line; it is repositioned on load and is shown, coloured and cleared only through
        /// IsShowTip.
        /// </summary>
        private Label labeltip;
        private GroupBox groupBox1; 
        /// <summary>
        /// Releases the components container, which owns toolTipStr, before the base form disposes
        /// its controls.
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
        /// Creates the fixed controls. SuspendLayout and ResumeLayout bracket the property setup so
        /// layout runs once at the end, not after every change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonRev = new System.Windows.Forms.Button();
            this.linkLabelType = new System.Windows.Forms.LinkLabel();
            this.buttonSel = new System.Windows.Forms.Button();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.panelData = new System.Windows.Forms.Panel();
            this.ShowwebBrowser = new System.Windows.Forms.WebBrowser();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.labeltip = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonRev
            // 
            this.buttonRev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRev.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonRev.Image = global::GaldaTec.Properties.Resources.buttonbg; 
            this.buttonRev.Location = new System.Drawing.Point(683, 55);
            this.buttonRev.Name = "buttonRev";
            this.buttonRev.Size = new System.Drawing.Size(75, 23);
            this.buttonRev.TabIndex = 115;
            this.buttonRev.Text = "返回";
            this.buttonRev.UseVisualStyleBackColor = true;
            this.buttonRev.Visible = false;
            this.buttonRev.Click += new System.EventHandler(this.buttonRev_Click);
            // 
            // linkLabelType
            // 
            this.linkLabelType.AutoSize = true;
            this.linkLabelType.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelType.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelType.Location = new System.Drawing.Point(51, 17);
            this.linkLabelType.Name = "linkLabelType";
            this.linkLabelType.Size = new System.Drawing.Size(53, 12);
            this.linkLabelType.TabIndex = 113;
            this.linkLabelType.TabStop = true;
            this.linkLabelType.Text = "菜谱分类";
            this.linkLabelType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelType_LinkClicked);
            // 
            // buttonSel
            // 
            this.buttonSel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonSel.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonSel.Location = new System.Drawing.Point(384, 10);
            this.buttonSel.Name = "buttonSel";
            this.buttonSel.Size = new System.Drawing.Size(77, 25);
            this.buttonSel.TabIndex = 108;
            this.buttonSel.Text = "查询";
            this.buttonSel.UseVisualStyleBackColor = true;
            this.buttonSel.Click += new System.EventHandler(this.buttonSel_Click);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(124, 12);
            this.textBoxName.MaxLength = 20;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(187, 21);
            this.textBoxName.TabIndex = 112;
            this.toolTipStr.SetToolTip(this.textBoxName, "菜谱名或主料");
            this.textBoxName.MouseLeave += new System.EventHandler(this.textBoxName_MouseLeave);
            this.textBoxName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxName_MouseMove);
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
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
            this.panelData.Location = new System.Drawing.Point(1, 35);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(791, 455);
            this.panelData.TabIndex = 109;
            // 
            // ShowwebBrowser
            // 
            this.ShowwebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowwebBrowser.Location = new System.Drawing.Point(10, 40);
            this.ShowwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ShowwebBrowser.Name = "ShowwebBrowser";
            this.ShowwebBrowser.Size = new System.Drawing.Size(782, 120);
            this.ShowwebBrowser.TabIndex = 114;
            this.ShowwebBrowser.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.ShowwebBrowser.Visible = false;
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Items.AddRange(new object[] {
            "菜名",
            "主料"});
            this.comboBoxType.Location = new System.Drawing.Point(317, 13);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(55, 20);
            this.comboBoxType.TabIndex = 116; 
            // 
            // labeltip
            // 
            this.labeltip.AutoSize = true;
            this.labeltip.Location = new System.Drawing.Point(758, 9);
            this.labeltip.Name = "labeltip";
            this.labeltip.Size = new System.Drawing.Size(0, 12);
            this.labeltip.TabIndex = 118; 
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxName);
            this.groupBox1.Controls.Add(this.comboBoxType);
            this.groupBox1.Controls.Add(this.buttonSel);
            this.groupBox1.Controls.Add(this.linkLabelType);
            this.groupBox1.Location = new System.Drawing.Point(87, -5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 38);
            this.groupBox1.TabIndex = 116;
            this.groupBox1.TabStop = false;
            // 
            // CookbookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.buttonRev);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labeltip);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.ShowwebBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CookbookForm";
            this.Text = "菜谱";
            this.Load += new System.EventHandler(this.CookbookForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Container that toolTipStr is registered with, so Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Current query key, term☆count☆page☆kind. ShowSelAll reads it to build the heading and
        /// the paging tags, so it must be assigned before every ShowSelAll call.
        /// </summary>
        private string KeysSql = "";

        public CookbookForm()
        {
            InitializeComponent();
        } 
        private void CookbookForm_Load(object sender, EventArgs e)
        {
            // Any failure during setup is swallowed so the form still opens; the placeholder call
            // below still runs.
            try
            {
                // Moves the status line from its designer spot to just below the search bar.
                labeltip.Location = new Point(215, 36);
                // Selects the first combo item so a search has a mode even if the user never opens
                // the list.
                comboBoxType.SelectedIndex = 0;
                First();
                // Sizes the browser from the form, not from the panel; with the designer size
                // 790×490 this gives a 780-wide, 423-high view starting at x = 5.
                ShowwebBrowser.Left = 5;
                ShowwebBrowser.Width = this.Width - 10;
                ShowwebBrowser.Height = this.Height - 67;
            }
            catch
            { }
            // Invoked directly so the empty search box shows its gray placeholder from the start.
            textBoxName_MouseLeave(sender, e);
        }
        /// <summary>
        /// Rebuilds the category menu. Note that xPos holds the vertical offset of the next group
        /// box and yPos the horizontal offset of the next label, the reverse of what the names
        /// suggest.
        /// </summary>
        public void First()
        {
            // Clears earlier results, because First also runs from linkLabelType to return to the
            // menu.
            PublicClass.ClearControls(panelData, toolTipStr);
            IsShowTip(true, false, "正在加载数据,请稍等...");
            string CuisineBigMenu = "晋菜|浙菜|川菜|京菜|鲁菜|苏菜|徽菜|闽菜|粤菜|湘菜|上海菜|少数民族菜|东北菜|西北菜|客家|大众菜|港澳|台湾|西餐|日韩|泰国|其他";
            string[] CuisineList = CuisineBigMenu.Split('|');
            string CrowdBigMenu = "家常菜|私家菜|禽类|煲汤|海鲜|豆制品|猪肉|冰品|饮品|面点|蛋类|西餐|水产|羊肉|凉菜|小吃|药膳|甜品|素菜|烘焙|牛肉|其他|粥饭";
            string[] CrowdList = CrowdBigMenu.Split('|');
            string TypeBigMenu = "减肥食谱|儿童食谱|微波炉食谱|健康食谱|老少皆宜|户外野炊|美容食谱|孕妇食谱|婴幼食谱";
            string[] TypeList = TypeBigMenu.Split('|');
            string TasteBigMenu = "咸香|甜|鲜|怪味|甜辣|酸|咸|酸甜|无敌酸|超级咸|香|酸辣|腻人甜|香脆|咸鲜|苦|香酥|清鲜|麻辣|微辣|辣|清淡|变态辣|微苦";
            string[] TasteList = TasteBigMenu.Split('|');
            int xPos = 10;
            int yPos = 20;
            int topyPos = 30;
            GroupBox gbj = null;
            // Box width leaves room for the 20-pixel left offset plus a margin; the designer panel
            // width of 791 gives 751.
            int viw = panelData.Width - 40;
            for (int i = 0; i < CuisineList.Length; i++)
            {
                if (i == 0)
                {
                    gbj = new GroupBox();
                    gbj.Height = 100;
                    gbj.Width = viw;
                    gbj.Text = "菜系菜谱";
                    gbj.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
                    gbj.ForeColor = System.Drawing.Color.Orange;
                    panelData.Controls.Add(gbj);
                    // Each box advances xPos by its height plus 20, so the four boxes land at y =
                    // 10, 130, 250 and 370.
                    gbj.Location = new Point(20, xPos);
                    xPos += gbj.Height + 20;
                }
                // Tag is "name☆kind", which SelOneType splits into exactly two parts. The next
                // label starts 25 pixels after this label's right edge.
                yPos = addGBlink(gbj, yPos, topyPos, CuisineList[i] + "☆SelTypeCuisine", CuisineList[i]) + 25;
                // Cuisine has 22 entries: the break after index 11 puts 12 labels on the first row
                // and 10 on the second. The last index resets both offsets for the next box.
                if (i == CuisineList.Length - 1 || i == 11)
                {
                    yPos = 20;
                    topyPos += 30;
                    if (i == CuisineList.Length - 1)
                    {
                        yPos = 20;
                        topyPos = 30;
                    }
                }
            }
            for (int i = 0; i < CrowdList.Length; i++)
            {
                if (i == 0)
                {
                    gbj = new GroupBox();
                    gbj.Height = 100;
                    gbj.Width = viw;
                    gbj.Text = "菜品菜谱";
                    gbj.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
                    gbj.ForeColor = System.Drawing.Color.PaleGreen;
                    panelData.Controls.Add(gbj);
                    gbj.Location = new Point(20, xPos);
                    xPos += gbj.Height + 20;
                }
                yPos = addGBlink(gbj, yPos, topyPos, CrowdList[i] + "☆SelType", CrowdList[i]) + 25;
                // Crowd has 23 entries, so the rows hold 12 and 11 labels, with the same reset
                // after the last one.
                if (i == CrowdList.Length - 1 || i == 11)
                {
                    yPos = 20;
                    topyPos += 30;
                    if (i == CrowdList.Length - 1)
                    {
                        yPos = 20;
                        topyPos = 30;
                    }
                }
            }
            for (int i = 0; i < TasteList.Length; i++)
            {
                if (i == 0)
                {
                    gbj = new GroupBox();
                    gbj.Height = 100;
                    gbj.Width = viw;
                    gbj.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
                    gbj.ForeColor = System.Drawing.Color.PaleVioletRed;
                    gbj.Text = "口味菜谱";
                    panelData.Controls.Add(gbj);
                    gbj.Location = new Point(20, xPos);
                    xPos += gbj.Height + 20;
                }
                yPos = addGBlink(gbj, yPos, topyPos, TasteList[i] + "☆SelTaste", TasteList[i]) + 25;
                // Taste has 24 entries and wraps after index 12 instead, giving rows of 13 and 11.
                // The else-if is safe because index 12 is never the last index.
                if (i == 12)
                {
                    yPos = 20;
                    topyPos += 30;
                }
                else if (i == TasteList.Length - 1)
                {
                    yPos = 20;
                    topyPos = 30;
                }
            }
            for (int i = 0; i < TypeList.Length; i++)
            {
                if (i == 0)
                {
                    gbj = new GroupBox();
                    // Last box: it is shorter and holds a single row, so xPos is not advanced
                    // after it.
                    gbj.Height = 60;
                    gbj.Width = viw;
                    gbj.Text = "特色菜谱";
                    gbj.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
                    gbj.ForeColor = System.Drawing.Color.OrangeRed;
                    panelData.Controls.Add(gbj);
                    gbj.Location = new Point(20, xPos);
                }
                // A tighter 18-pixel gap keeps all nine entries on one row.
                yPos = addGBlink(gbj, yPos, topyPos, TypeList[i] + "☆SelTypeCrowd", TypeList[i]) + 18;
            }
            // Clears the loading message set at the start.
            IsShowTip(false, false, "");
        }
        /// <summary>
        /// Shows str in red when isError is true and in black otherwise; hiding also empties the
        /// text.
        /// </summary>
        public void IsShowTip(bool show, bool isError, string str)
        {
            if (show)
            {
                if (isError)
                {
                    labeltip.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    labeltip.ForeColor = System.Drawing.Color.Black;
                }
                labeltip.Visible = true;
                labeltip.Text = str;
            }
            else
            {
                labeltip.Visible = false;
                labeltip.Text = "";
            }
        }
        /// <summary>
        /// Category label builder. It returns the label's right edge, x plus its width after the
        /// text is set, which callers use to place the next label. The assignment to x only affects
        /// the local parameter.
        /// </summary>
        public int addGBlink(GroupBox gb, int x, int y, string id, string textstr)
        {
            Label label = new Label(); 
            label.ForeColor = System.Drawing.Color.Black;
            label.Cursor = Cursors.Hand;
            label.Height = 20;
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
            label.Text = textstr;
            label.Tag = id;
            label.Location = new System.Drawing.Point(x, y); 
            label.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMoveLink);
            label.MouseLeave += new System.EventHandler(this.mouseLeaveLink);
            // A click starts a category search from this label's Tag.
            label.Click += new System.EventHandler(SelOneType);
            gb.Controls.Add(label);
            return x = x + label.Width;
        } 
        /// <summary>
        /// Hover highlight shared by category labels, result titles and paging links.
        /// </summary>
        public void mouseMoveLink(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((Label)sender).ForeColor = System.Drawing.Color.Green; 
        }
        /// <summary>
        /// Restores black on leave, whatever colour the label had before.
        /// </summary>
        public void mouseLeaveLink(object sender, System.EventArgs e)
        {
            ((Label)sender).ForeColor = System.Drawing.Color.Black;             
        }
        /// <summary>
        /// When the box is empty or blank, it shows the gray placeholder text. Because this is
        /// text, not a cue banner, every other method has to recognise and skip it.
        /// </summary>
        private void textBoxName_MouseLeave(object sender, EventArgs e)
        {
            string keyStr = textBoxName.Text.Trim();
            if (keyStr.Length == 0)
            {
                textBoxName.ForeColor = System.Drawing.Color.Gray;
                textBoxName.Text = "菜名或主料(多个主料用逗号隔开)";
            }
        }
        /// <summary>
        /// Moving the mouse over the box removes the placeholder so the user can type.
        /// </summary>
        private void textBoxName_MouseMove(object sender, MouseEventArgs e)
        {
            update();
        }
        /// <summary>
        /// Clears the box only when it holds exactly the placeholder, so real input is never wiped
        /// here.
        /// </summary>
        public void update()
        {
            string keyStr = textBoxName.Text.Trim();
            if (keyStr == "菜名或主料(多个主料用逗号隔开)")
            {
                textBoxName.ForeColor = System.Drawing.Color.Black;
                textBoxName.Text = "";
            }
        }
        /// <summary>
        /// 查看菜谱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Rebuilds the category menu, then shows the panel in case a recipe page was open.
            First();
            buttonRev_Click(sender, e);
        }  
        /// <summary>
        /// Enter runs the search. Any other key first removes the placeholder, so typed text does
        /// not get appended to it.
        /// </summary>
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonSel_Click(sender, e);
            }
            else
            { 
                update(); 
            } 
        }
        /// <summary>
        /// Validates the input, builds a page-1 key for the chosen mode and shows the results.
        /// </summary>
        private void buttonSel_Click(object sender, EventArgs e)
        {
            // Switches back to the list view before searching, so the results are visible.
            buttonRev_Click(sender, e); 
            string nameStr = textBoxName.Text.Trim();
            // An empty box and the placeholder are both treated as no input.
            if (nameStr.Length > 0 && nameStr != "菜名或主料(多个主料用逗号隔开)")
            {
                // Rejects input containing '☆', the key separator, which would shift every field
                // when the key is split, and input containing "Create".
                if (nameStr.IndexOf('☆') == -1 && nameStr.IndexOf("Create") == -1)
                {
                    if (comboBoxType.Text == "菜名")
                    {
                        // For example, "tofu" becomes "tofu☆10☆1☆SelCookName", which requests page
                        // 1.
                        KeysSql = nameStr + "☆10☆1☆SelCookName";
                        IsShowTip(true, false, "正在查询,请稍后...");
                        PublicClass.TimeDelay(50);
                        string[] CookbookList = GetAllServicecs.CookbookAll(KeysSql);
                        // A null result and an empty array both produce the same no-data message.
                        if (CookbookList != null)
                        {
                            int count = CookbookList.Length;
                            if (count > 0)
                            {
                                IsShowTip(false, false, "");
                                ShowSelAll(CookbookList);
                            }
                            else
                            {
                                IsShowTip(true, true, "没有你要查询的数据");
                            }
                        }
                        else
                        {
                            IsShowTip(true, true, "没有你要查询的数据");
                        }
                    }
                    else if (comboBoxType.Text == "主料")
                    {
                        // ASCII and full-width commas both become '%', so "egg,tomato" is sent as
                        // "egg%tomato". ShowSelAll turns '%' back into full-width commas for the
                        // heading.
                        nameStr = nameStr.Replace(',', '%');
                        nameStr = nameStr.Replace('，', '%');
                        KeysSql = nameStr + "☆10☆1☆SelIngredients";
                        IsShowTip(true, false, "正在查询,请稍后...");
                        PublicClass.TimeDelay(50);
                        string[] CookbookList = GetAllServicecs.CookbookAll(KeysSql);
                        if (CookbookList != null)
                        {
                            int count = CookbookList.Length;
                            if (count > 0)
                            {
                                IsShowTip(false, false, "");
                                ShowSelAll(CookbookList);
                            }
                            else
                            {
                                IsShowTip(true, true, "没有你要查询的数据");
                            }
                        }
                        else
                        {
                            IsShowTip(true, true, "没有你要查询的数据");
                        }
                    }
                }
                else
                {
                    // Clears the rejected text and refocuses the box so the user can retype.
                    IsShowTip(true, true, comboBoxType.Text + "不能包含特殊字符");
                    textBoxName.Text = "";
                    textBoxName.Focus();
                }
            }
            else
            {
                IsShowTip(true, true, "请输入" + comboBoxType.Text);
                textBoxName.Text = "";
                textBoxName.Focus();
            }
        }  
        /// <summary>
        /// 展示查询到的数据
        /// </summary>
        /// <param name="str"></param>
        public void ShowSelAll(string[] str)
        {
            // From the way the fields are used, each row is id☆title☆ingredients☆image name☆total
            // count.
            int count = str.Length;
            int topY = 0;
            int allPage = 0;
            // Gives [0] term, [1] count, [2] page number and [3] kind. It assumes KeysSql has at
            // least four fields.
            string[] typeStr = KeysSql.Split('☆');
            PublicClass.ClearControls(panelData, toolTipStr);
            for (int i = 0; i < count; i++)
            {
                string[] onetable = str[i].Split('☆');
                if (i == 0)
                {
                    // Chooses the heading by query kind. Category kinds fall through to the
                    // generic type heading.
                    if (typeStr[3] == "SelCookName")
                    {
                        AddLable(20, 0, 25, 5, "以下是包含【" + typeStr[0] + "】的菜谱", "1", false);
                    }
                    else
                    {
                        if (KeysSql.Split('☆')[3] == "SelIngredients")
                        {
                            AddLable(20, 0, 25, 5, "以下是主料包含【" + typeStr[0].Replace('%', '，') + "】的菜谱", "1", false);
                        }
                        else
                        {
                            AddLable(20, 0, 25, 5, "以下是类型为【" + typeStr[0] + "】的菜谱", "1", false);
                        }
                    }
                    // Starts the result boxes 15 pixels down, leaving room for the heading.
                    topY += 15;
                    // The total is read from the first row only; it drives the paging below.
                    allPage = int.Parse(onetable[4]);
                }
                GroupBox gb = new GroupBox();
                gb.Height = 80;
                gb.Width = 350;
                panelData.Controls.Add(gb);
                addImg(gb, 5, 15, onetable[3], onetable[0]);
                addGBlink(gb, 70, 18, onetable[0], onetable[1], onetable[1]);
                addGB(gb, 70, 40, 270, "主料:" + onetable[2]);
                // Two columns: even indices go at x = 35 and odd ones at x = 400, and topY
                // advances only after the right-hand box. Indices 0 and 1 sit at y = 15, index 2
                // at y = 95.
                if ((i + 1) % 2 == 0)
                {
                    gb.Location = new Point(400, topY);
                    topY += 80;
                }
                else
                {
                    gb.Location = new Point(35, topY);
                }
            }
            // Paging appears only when the total exceeds one page of 10.
            if (allPage > 10)//大于10条才显示翻页
            {
                // Ceiling division: a total of 25 gives 2 remainder 5, so fenye becomes 3 pages.
                int fenye = allPage / 10;
                int fenyemod = allPage % 10;
                if (fenyemod > 0)
                {
                    fenye++;
                }
                // The current page comes from the key, not from the rows.
                int page = int.Parse(typeStr[2]);
                // This holds the running x of the next link, not a width. Links sit at y = 430 and
                // each is 50 wide.
                int Width = 300;
                // On page 2 of 3, the first and previous links go at x = 300 and 350, and the next
                // and last links at 400 and 450. On the last page the first/previous pair shifts
                // right by 50, to 350 and 400.
                if (page != 1 && fenye > 1)
                {
                    if (fenye == page)
                    {
                        Width += 50;
                    }
                    // Each tag is a complete key with only the page field changed, so Pages can
                    // send it unchanged.
                    Width = AddLinkLabel(20, 50, Width, 430, typeStr[0] + "☆" + typeStr[1] + "☆1☆" + typeStr[3], "首页", "首页", "Pages", false);
                    Width = AddLinkLabel(20, 50, Width, 430, typeStr[0] + "☆" + typeStr[1] + "☆" + (page - 1) + "☆" + typeStr[3], "上页", "上页", "Pages", false);
                }
                if (fenye != page)
                {
                    if (page == 1)
                    {
                        Width += 50;
                    } 
                    Width = AddLinkLabel(20, 50, Width, 430, typeStr[0] + "☆" + typeStr[1] + "☆" + (page + 1) + "☆" + typeStr[3], "下页", "下页", "Pages", false);
                    Width = AddLinkLabel(20, 50, Width, 430, typeStr[0] + "☆" + typeStr[1] + "☆" + fenye + "☆" + typeStr[3], "尾页", "尾页", "Pages", false); 
                }
            }
        }
        /// <summary>
        /// Runs the key stored in a paging link's Tag.
        /// </summary>
        public void Pages(object sender, EventArgs e)
        {
            string key = ((LinkLabel)sender).Tag.ToString();
            // Ignores tags too short to be a key, such as a tag that fell back to a link's own
            // text.
            if (key.Length > 5)
            {
                // Stored first so ShowSelAll reads the new page number.
                KeysSql = key;
                IsShowTip(true, false, "正在查询,请稍后...");
                PublicClass.TimeDelay(50);
                string[] CookbookList = GetAllServicecs.CookbookAll(KeysSql);
                if (CookbookList != null)
                {
                    int count = CookbookList.Length;
                    if (count > 0)
                    {
                        IsShowTip(false, false, "");
                        ShowSelAll(CookbookList);
                    }
                    else
                    {
                        IsShowTip(true, true, "没有你要查询的数据");
                    }
                }
                else
                {
                    IsShowTip(true, true, "没有你要查询的数据");
                }
            }
        }
        /// <summary>
        /// Runs a category search from a label whose Tag is "name☆kind".
        /// </summary>
        public void SelOneType(object sender, EventArgs e)
        {
            string[] TagStr = ((Label)sender).Tag.ToString().Split('☆');
            // Tags that do not split into exactly two parts do nothing.
            if (TagStr.Length == 2)
            {
                // For example, "川菜☆SelTypeCuisine" becomes "川菜☆10☆1☆SelTypeCuisine".
                KeysSql = TagStr[0] + "☆10☆1☆" + TagStr[1];
                IsShowTip(true, false, "正在查询,请稍后...");
                PublicClass.TimeDelay(50);
                string[] CookbookList = GetAllServicecs.CookbookAll(KeysSql);
                if (CookbookList != null)
                {
                    int count = CookbookList.Length;
                    if (count > 0)
                    {
                        IsShowTip(false, false, "");
                        ShowSelAll(CookbookList);
                    }
                    else
                    {
                        IsShowTip(true, true, "没有你要查询的数据");
                    }
                }
                else
                {
                    IsShowTip(true, true, "没有你要查询的数据");
                }
            }
        } 
        //hig:高 wid:宽度 x:起始位置 y:纵向位置 textstr:显示字符 tolPit:提示字符 click:绑定的click
        public int AddLinkLabel(int hig, int wid, int x, int y, string texttag, string textstr, string tolPit, string click, bool bo)
        {
            // Adds a link directly to panelData. A zero width means auto-size, the tag falls back
            // to the text when texttag is empty, and only the value "Pages" attaches a click
            // handler. It returns x plus the link's width.
            LinkLabel llbl = new LinkLabel();
            llbl.Height = hig;
            if (wid == 0)
            {
                llbl.AutoSize = true;
            }
            else
            {
                llbl.Width = wid;
            }
            if (texttag.Length > 0)
            {
                llbl.Tag = texttag;
            }
            else
            {
                llbl.Tag = textstr;
            }
            if (bo)
            {
                llbl.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                llbl.BackColor = Color.Transparent;
            }
            llbl.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
            llbl.Text = textstr;
            llbl.LinkBehavior = LinkBehavior.NeverUnderline;
            llbl.Location = new Point(x, y);
            if (click == "Pages")
            {
                llbl.Click += new EventHandler(Pages);
            }
            llbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMoveLink);
            llbl.MouseLeave += new System.EventHandler(this.mouseLeaveLink);
            this.panelData.Controls.Add(llbl);
            return x + llbl.Width;
        }
        /// <summary>
        /// Adds a plain label to the group box and returns its right edge.
        /// </summary>
        public int addGB(GroupBox gb, int x, int y, int w, string textstr)
        {
            Label label = new Label();
            label.Height = 20;
            // A fixed width can clip the text, so those labels carry the full text as a tooltip;
            // auto-sized labels get none.
            if (w == 0)
            {
                label.AutoSize = true;
            }
            else
            {
                label.Width = w;
                toolTipStr.SetToolTip(label, textstr);
            }
            label.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
            label.Text = textstr;
            label.Location = new System.Drawing.Point(x, y);
            gb.Controls.Add(label);
            return x + label.Width;
        } 
        //组 id:编号  
        public void addGBlink(GroupBox gb, int x, int y, string id, string textstr, string tipst)
        {
            // Result-title variant: the Tag holds the record id, the tooltip repeats the title,
            // and a click opens the detail view. Unlike the category overload, it returns nothing
            // and leaves the default colour.
            Label label = new Label();
            label.Cursor = Cursors.Hand;
            label.Height = 20;
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
            label.Text = textstr;
            label.Tag = id;
            label.Location = new System.Drawing.Point(x, y); 
            label.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouseMoveLink);
            label.MouseLeave += new System.EventHandler(this.mouseLeaveLink);
            toolTipStr.SetToolTip(label, tipst);
            label.Click += new System.EventHandler(SelOneShow);
            gb.Controls.Add(label);
        }
        /// <summary>
        /// Fetches one recipe by id and renders it as HTML in place of the panel. Any failure shows
        /// an error message in the browser.
        /// </summary>
        public void SelOneShow(object sender, EventArgs e)
        {
            IsShowTip(true, false, "正在查询,请稍后...");
            PublicClass.TimeDelay(50);
            try
            {
                // Switches views before fetching, so messages and results appear in the browser.
                ShowwebBrowser.Visible = true;
                panelData.Visible = false;
                buttonRev.Visible = true;
                // Clears the previous recipe while the new one loads.
                ShowwebBrowser.DocumentText = "";
                string tag = "";
                // Both title labels and thumbnails route here; the failed Label cast for a
                // PictureBox sender lands in the catch, which reads the PictureBox tag.
                try
                {
                    tag = ((Label)sender).Tag.ToString();
                }
                catch
                {
                    tag = ((PictureBox)sender).Tag.ToString();
                }
                // The key asks for record id with count 1, page 1 and kind SelOne.
                string[] CookbookList = GetAllServicecs.CookbookAll(tag + "☆1☆1☆SelOne");
                // Hides the status line as soon as the call returns.
                IsShowTip(false, false, "");
                if (CookbookList != null)
                {
                    // Renders only when exactly one row comes back.
                    if (CookbookList.Length == 1)
                    {
                        string[] recipe = CookbookList[0].Split('☆');
                        // Requires exactly 15 fields. Fields 1–3 and 5 are always shown; 4, 6 and
                        // 7 only when non-empty; 8–12 are optional sections; 13 is a view count;
                        // 14 is the image file name.
                        if (recipe.Length == 15)
                        {
                            string tablefont = "font-size:12px;font-family:宋体;padding-top:5px;padding-left:0px;line-height:20px;color:#363636;";
                            string titleba = "font-size:12px;font-weight:bold";
                            string html = ""; 
                            string otherstr = "<font style='" + titleba + "'>菜名:</font>" + recipe[1] + "</font><br>" +
                            "<font style='" + titleba + "'>菜系:</font>" + recipe[2] + "<br>";
                            otherstr = otherstr + "<font style='" + titleba + "'>菜品:</font>" + recipe[3] + "<br>";
                            otherstr = otherstr + "<font style='" + titleba + "'>口味:</font>" + recipe[5] + "<br>";
                            if (recipe[4].Length > 0)
                            {
                                otherstr = otherstr + "<font style='" + titleba + "'>适应人群:</font>" + recipe[4] + "<br>";
                            }
                            if (recipe[6].Length > 0)
                            {
                                otherstr = otherstr + "<font style='" + titleba + "'>制作难度:</font>" + recipe[6] + "<br>";
                            }
                            if (recipe[7].Length > 0)
                            {
                                otherstr = otherstr + "<font style='" + titleba + "'>花费时间:</font>" + recipe[7] + "<br>";
                            }
                            // The view count line is left out when it is "0".
                            if (recipe[13] != "0")
                            {
                                otherstr = otherstr + "您是第" + recipe[13] + "位浏览者";
                            }
                            // Header block: the image from field 14 on the left and the summary
                            // lines on the right. The later sections follow in their own bordered
                            // box.
                            html = html + "<div style='padding-left:2px;color:#363636;'><div style='width:100%;border: 1px solid gray;text-align:center;height:162px;'><div style='float:left;padding-top:5px;padding-left:5px;'><img src='http://www.cyvivio.com/images/CookBookImg/" + recipe[14] + "' width='200' height='150'></div><div style='line-height:20px;padding-left:50px;padding-top:10px;float:left;text-align:left;font-size:12px;font-family:宋体;'>" + otherstr + "</div></div>";
                            html = html + "<div style='padding-top:5px;'><div style='" + tablefont + "border: 1px solid gray;'>"; 
                            if (recipe[8].Length > 0)
                            {
                                html = html + "【<font style='" + titleba + "'>主料</font>】<div style='padding-left:20px;'>" + recipe[8] + "</div>";
                            }
                            if (recipe[9].Length > 0)
                            {
                                html = html + "【<font style='" + titleba + "'>辅料</font>】<div style='padding-left:20px;'>" + recipe[9] + "</div>";
                            }
                            if (recipe[10].Length > 0)
                            {
                                html = html + "【<font style='" + titleba + "'>详细步骤</font>】<div style='padding-left:20px;'>" + recipe[10] + "</div>";
                            }
                            if (recipe[11].Length > 0)
                            {
                                html = html + "【<font style='" + titleba + "'>温馨提示</font>】<div style='padding-left:20px;'>" + recipe[11] + "</div>";
                            }
                            if (recipe[12].Length > 0)
                            {
                                html = html + "【<font style='" + titleba + "'>心情故事</font>】<div style='padding-left:20px;'>" + recipe[12] + "</div>";
                            }  
                            ShowwebBrowser.DocumentText = html + "</div></div>";
                            ShowwebBrowser.Focus();
                        }
                        else
                        {
                            ShowwebBrowser.DocumentText = "<font color='red'>没有您要查看的信息</font>";
                        }
                    }
                    else
                    {
                        ShowwebBrowser.DocumentText = "<font color='red'>没有您要查看的菜谱信息</font>";
                    }
                }
                else
                {
                    ShowwebBrowser.DocumentText = "<font color='red'>没有您要查看的菜谱信息</font>";
                }
            }
            catch
            {
                // Reached on any exception while fetching, splitting or building the page.
                ShowwebBrowser.DocumentText = "<font color='red'>查找菜谱信息出错</font>";
            }
        }
        /// <summary>
        /// Adds a 60×60 zoomed thumbnail to the group box and returns its right edge.
        /// </summary>
        public int addImg(GroupBox gb, int x, int y, string imgUrl, string id)
        {
            // The record id goes in its Tag, so clicking it opens the same detail view as the
            // title.
            PictureBox pb = new PictureBox();
            pb.Tag = id;
            pb.Click += new System.EventHandler(SelOneShow);
            pb.Size = new System.Drawing.Size(60, 60);
            // The image location is a fixed base plus the row's image field; the picture box loads
            // it itself.
            pb.ImageLocation = "http://www.cyvivio.com/images/newCookBookImg/" + imgUrl;
            pb.Cursor = Cursors.Hand;
            pb.Location = new Point(x, y);
            pb.SizeMode = PictureBoxSizeMode.Zoom;
            gb.Controls.Add(pb);
            return x + pb.Width;
        }
        /// <summary>
        /// Adds a label directly to panelData and returns its right edge; a zero width means
        /// auto-size.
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
            // Type "10" sets plain text, "1" dark gray and "2" red; any other value keeps the
            // default font and colour.
            if (type == "10")
            {
                label.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
            }
            else if (type == "1")
            {
                label.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
                label.ForeColor = System.Drawing.Color.FromArgb(54, 54, 54);
            }
            else if (type == "2")
            {
                label.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular);
                label.ForeColor = System.Drawing.Color.Red;
            }
            if (bo)
            {
                label.BackColor = Color.FromArgb(215, 215, 215);
            }
            else
            {
                label.BackColor = Color.Transparent;
            }
            // Every type except "1" shows its text as a tooltip.
            if (type != "1")
            {
                toolTipStr.SetToolTip(label, textstr);
            }
            label.Text = textstr;
            label.Location = new Point(x, y);
            panelData.Controls.Add(label);
            return x + label.Width;
        }
        /// <summary>
        /// Shows the list panel, hides the browser and hides this button itself. It is also called
        /// directly before a search and after rebuilding the menu.
        /// </summary>
        private void buttonRev_Click(object sender, EventArgs e)
        {
            ShowwebBrowser.Visible = false;
            panelData.Visible = true;
            buttonRev.Visible = false;
        }
    }
}
