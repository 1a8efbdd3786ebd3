namespace GaldaTec
{
    partial class DukeDreamForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Revbutton = new System.Windows.Forms.Button();
            this.SelWordbutton = new System.Windows.Forms.Button();
            this.WordtextBox = new System.Windows.Forms.TextBox();
            this.Wordlab = new System.Windows.Forms.Label();
            this.ShowwebBrowser = new System.Windows.Forms.WebBrowser();
            this.panelData = new System.Windows.Forms.Panel();
            this.PYlinkLabel = new System.Windows.Forms.LinkLabel();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Revbutton
            // 
            this.Revbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Revbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Revbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Revbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Revbutton.Location = new System.Drawing.Point(696, 14);
            this.Revbutton.Name = "Revbutton";
            this.Revbutton.Size = new System.Drawing.Size(75, 23);
            this.Revbutton.TabIndex = 87;
            this.Revbutton.Text = "看完了";
            this.Revbutton.UseVisualStyleBackColor = true;
            this.Revbutton.Visible = false;
            this.Revbutton.Click += new System.EventHandler(this.Revbutton_Click);
            // 
            // SelWordbutton
            // 
            this.SelWordbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelWordbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelWordbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelWordbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelWordbutton.Location = new System.Drawing.Point(47, 125);
            this.SelWordbutton.Name = "SelWordbutton";
            this.SelWordbutton.Size = new System.Drawing.Size(76, 23);
            this.SelWordbutton.TabIndex = 83;
            this.SelWordbutton.Text = "解梦";
            this.SelWordbutton.UseVisualStyleBackColor = true;
            this.SelWordbutton.Click += new System.EventHandler(this.SelWordbutton_Click);
            // 
            // WordtextBox
            // 
            this.WordtextBox.Location = new System.Drawing.Point(46, 98);
            this.WordtextBox.MaxLength = 50;
            this.WordtextBox.Name = "WordtextBox";
            this.WordtextBox.Size = new System.Drawing.Size(77, 21);
            this.WordtextBox.TabIndex = 82;
            this.WordtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WordtextBox_KeyDown);
            // 
            // Wordlab
            // 
            this.Wordlab.AutoSize = true;
            this.Wordlab.BackColor = System.Drawing.Color.Transparent;
            this.Wordlab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Wordlab.Location = new System.Drawing.Point(3, 103);
            this.Wordlab.Name = "Wordlab";
            this.Wordlab.Size = new System.Drawing.Size(41, 12);
            this.Wordlab.TabIndex = 84;
            this.Wordlab.Text = "关键字";
            // 
            // ShowwebBrowser
            // 
            this.ShowwebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowwebBrowser.Location = new System.Drawing.Point(132, 0);
            this.ShowwebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ShowwebBrowser.Name = "ShowwebBrowser";
            this.ShowwebBrowser.Size = new System.Drawing.Size(653, 173);
            this.ShowwebBrowser.TabIndex = 86;
            this.ShowwebBrowser.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.ShowwebBrowser.Visible = false;
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.Location = new System.Drawing.Point(132, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(657, 492);
            this.panelData.TabIndex = 85;
            // 
            // PYlinkLabel
            // 
            this.PYlinkLabel.AutoSize = true;
            this.PYlinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.PYlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.PYlinkLabel.LinkColor = System.Drawing.Color.White;
            this.PYlinkLabel.Location = new System.Drawing.Point(45, 170);
            this.PYlinkLabel.Name = "PYlinkLabel";
            this.PYlinkLabel.Size = new System.Drawing.Size(53, 12);
            this.PYlinkLabel.TabIndex = 88;
            this.PYlinkLabel.TabStop = true;
            this.PYlinkLabel.Text = "梦境分类";
            this.PYlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PYlinkLabel_LinkClicked);
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.PYlinkLabel);
            this.panel1.Controls.Add(this.Wordlab);
            this.panel1.Controls.Add(this.WordtextBox);
            this.panel1.Controls.Add(this.SelWordbutton);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 535);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.entDukeDream;
            this.pictureBox1.Location = new System.Drawing.Point(21, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(86, 67);
            this.pictureBox1.TabIndex = 89;
            this.pictureBox1.TabStop = false;
            // 
            // DukeDreamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.Revbutton);
            this.Controls.Add(this.ShowwebBrowser);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DukeDreamForm";
            this.Text = "周公解梦";
            this.Load += new System.EventHandler(this.DukeDreamForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button Revbutton;
        private System.Windows.Forms.Button SelWordbutton;
        private System.Windows.Forms.TextBox WordtextBox;
        private System.Windows.Forms.Label Wordlab;
        private System.Windows.Forms.WebBrowser ShowwebBrowser;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.LinkLabel PYlinkLabel;
        private System.Windows.Forms.ToolTip toolTipStr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
