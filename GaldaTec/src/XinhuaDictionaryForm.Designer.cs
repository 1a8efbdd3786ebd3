namespace GaldaTec
{
    partial class XinhuaDictionaryForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.PYlinkLabel = new System.Windows.Forms.LinkLabel();
            this.BSlinkLabel = new System.Windows.Forms.LinkLabel();
            this.PYbutton = new System.Windows.Forms.Button();
            this.PYtextBox = new System.Windows.Forms.TextBox();
            this.PYlabel = new System.Windows.Forms.Label();
            this.SelWordbutton = new System.Windows.Forms.Button();
            this.WordtextBox = new System.Windows.Forms.TextBox();
            this.Wordlab = new System.Windows.Forms.Label();
            this.panelData = new System.Windows.Forms.Panel();
            this.ShowwebBrowser = new System.Windows.Forms.WebBrowser();
            this.Revbutton = new System.Windows.Forms.Button();
            this.labelError = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // PYlinkLabel
            // 
            this.PYlinkLabel.AutoSize = true;
            this.PYlinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.PYlinkLabel.LinkColor = System.Drawing.Color.White;
            this.PYlinkLabel.Location = new System.Drawing.Point(49, 235);
            this.PYlinkLabel.Name = "PYlinkLabel";
            this.PYlinkLabel.Size = new System.Drawing.Size(53, 12);
            this.PYlinkLabel.TabIndex = 77;
            this.PYlinkLabel.TabStop = true;
            this.PYlinkLabel.Text = "所有拼音";
            this.toolTipStr.SetToolTip(this.PYlinkLabel, "点击获得所有拼音");
            this.PYlinkLabel.MouseLeave += new System.EventHandler(this.PYlinkLabel_MouseLeave);
            this.PYlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PYlinkLabel_LinkClicked);
            this.PYlinkLabel.MouseEnter += new System.EventHandler(this.PYlinkLabel_MouseEnter);
            // 
            // BSlinkLabel
            // 
            this.BSlinkLabel.AutoSize = true;
            this.BSlinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.BSlinkLabel.LinkColor = System.Drawing.Color.White;
            this.BSlinkLabel.Location = new System.Drawing.Point(49, 257);
            this.BSlinkLabel.Name = "BSlinkLabel";
            this.BSlinkLabel.Size = new System.Drawing.Size(53, 12);
            this.BSlinkLabel.TabIndex = 78;
            this.BSlinkLabel.TabStop = true;
            this.BSlinkLabel.Text = "所有部首";
            this.toolTipStr.SetToolTip(this.BSlinkLabel, "点击获得所有部首");
            this.BSlinkLabel.MouseLeave += new System.EventHandler(this.PYlinkLabel_MouseLeave);
            this.BSlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BSlinkLabel_LinkClicked);
            this.BSlinkLabel.MouseEnter += new System.EventHandler(this.PYlinkLabel_MouseEnter);
            // 
            // PYbutton
            // 
            this.PYbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PYbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PYbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.PYbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.PYbutton.Location = new System.Drawing.Point(37, 191);
            this.PYbutton.Name = "PYbutton";
            this.PYbutton.Size = new System.Drawing.Size(80, 25);
            this.PYbutton.TabIndex = 68;
            this.PYbutton.Text = "查询";
            this.PYbutton.UseVisualStyleBackColor = true;
            this.PYbutton.Click += new System.EventHandler(this.PYbutton_Click);
            // 
            // PYtextBox
            // 
            this.PYtextBox.Location = new System.Drawing.Point(37, 164);
            this.PYtextBox.MaxLength = 6;
            this.PYtextBox.Name = "PYtextBox";
            this.PYtextBox.Size = new System.Drawing.Size(80, 21);
            this.PYtextBox.TabIndex = 67;
            this.PYtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PYtextBox_KeyDown);
            // 
            // PYlabel
            // 
            this.PYlabel.AutoSize = true;
            this.PYlabel.BackColor = System.Drawing.Color.Transparent;
            this.PYlabel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PYlabel.Location = new System.Drawing.Point(3, 166);
            this.PYlabel.Name = "PYlabel";
            this.PYlabel.Size = new System.Drawing.Size(29, 12);
            this.PYlabel.TabIndex = 69;
            this.PYlabel.Text = "拼音";
            // 
            // SelWordbutton
            // 
            this.SelWordbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelWordbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelWordbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelWordbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelWordbutton.Location = new System.Drawing.Point(37, 131);
            this.SelWordbutton.Name = "SelWordbutton";
            this.SelWordbutton.Size = new System.Drawing.Size(80, 25);
            this.SelWordbutton.TabIndex = 65;
            this.SelWordbutton.Text = "查询";
            this.SelWordbutton.UseVisualStyleBackColor = true;
            this.SelWordbutton.Click += new System.EventHandler(this.SelWordbutton_Click);
            // 
            // WordtextBox
            // 
            this.WordtextBox.Location = new System.Drawing.Point(37, 104);
            this.WordtextBox.MaxLength = 1;
            this.WordtextBox.Name = "WordtextBox";
            this.WordtextBox.Size = new System.Drawing.Size(80, 21);
            this.WordtextBox.TabIndex = 64;
            this.WordtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WordtextBox_KeyDown);
            // 
            // Wordlab
            // 
            this.Wordlab.AutoSize = true;
            this.Wordlab.BackColor = System.Drawing.Color.Transparent;
            this.Wordlab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Wordlab.Location = new System.Drawing.Point(3, 107);
            this.Wordlab.Name = "Wordlab";
            this.Wordlab.Size = new System.Drawing.Size(29, 12);
            this.Wordlab.TabIndex = 66;
            this.Wordlab.Text = "汉字";
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.Location = new System.Drawing.Point(129, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(658, 490);
            this.panelData.TabIndex = 73;
            // 
            // ShowwebBrowser
            // 
            this.ShowwebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowwebBrowser.Location = new System.Drawing.Point(136, 0);
            this.ShowwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ShowwebBrowser.Name = "ShowwebBrowser";
            this.ShowwebBrowser.Size = new System.Drawing.Size(651, 151);
            this.ShowwebBrowser.TabIndex = 80;
            this.ShowwebBrowser.TabStop = false;
            this.ShowwebBrowser.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.ShowwebBrowser.Visible = false;
            // 
            // Revbutton
            // 
            this.Revbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Revbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Revbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Revbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Revbutton.Location = new System.Drawing.Point(681, 16);
            this.Revbutton.Name = "Revbutton";
            this.Revbutton.Size = new System.Drawing.Size(75, 25);
            this.Revbutton.TabIndex = 81;
            this.Revbutton.Text = "返回";
            this.Revbutton.UseVisualStyleBackColor = true;
            this.Revbutton.Visible = false;
            this.Revbutton.Click += new System.EventHandler(this.Revbutton_Click);
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(123, 41);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(0, 12);
            this.labelError.TabIndex = 82;
            this.labelError.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.PYtextBox);
            this.panel1.Controls.Add(this.WordtextBox);
            this.panel1.Controls.Add(this.Wordlab);
            this.panel1.Controls.Add(this.BSlinkLabel);
            this.panel1.Controls.Add(this.SelWordbutton);
            this.panel1.Controls.Add(this.PYlinkLabel);
            this.panel1.Controls.Add(this.PYlabel);
            this.panel1.Controls.Add(this.PYbutton);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 555);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.leanXinhuaDictionary;
            this.pictureBox1.Location = new System.Drawing.Point(18, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 73);
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            // 
            // XinhuaDictionaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.Revbutton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.ShowwebBrowser);
            this.Controls.Add(this.panelData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XinhuaDictionaryForm";
            this.Text = "新华字典";
            this.Load += new System.EventHandler(this.XinhuaDictionaryForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTipStr;
        private System.Windows.Forms.Button PYbutton;
        private System.Windows.Forms.TextBox PYtextBox;
        private System.Windows.Forms.Label PYlabel;
        private System.Windows.Forms.Button SelWordbutton;
        private System.Windows.Forms.TextBox WordtextBox;
        private System.Windows.Forms.Label Wordlab;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.LinkLabel PYlinkLabel;
        private System.Windows.Forms.LinkLabel BSlinkLabel;
        private System.Windows.Forms.WebBrowser ShowwebBrowser;
        private System.Windows.Forms.Button Revbutton;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
