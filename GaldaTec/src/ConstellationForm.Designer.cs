namespace GaldaTec
{
    partial class ConstellationForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.buttonrev = new System.Windows.Forms.Button();
            this.panelData = new System.Windows.Forms.Panel();
            this.comboBoxThree = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SelPairbutton = new System.Windows.Forms.Button();
            this.comboBoxTwo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.webBrowserShow = new System.Windows.Forms.WebBrowser();
            this.labelTip = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonrev
            // 
            this.buttonrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonrev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonrev.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonrev.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonrev.Location = new System.Drawing.Point(682, 12);
            this.buttonrev.Name = "buttonrev";
            this.buttonrev.Size = new System.Drawing.Size(75, 23);
            this.buttonrev.TabIndex = 90;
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
            this.panelData.Location = new System.Drawing.Point(140, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(653, 490);
            this.panelData.TabIndex = 88;
            // 
            // comboBoxThree
            // 
            this.comboBoxThree.FormattingEnabled = true;
            this.comboBoxThree.Location = new System.Drawing.Point(34, 164);
            this.comboBoxThree.Name = "comboBoxThree";
            this.comboBoxThree.Size = new System.Drawing.Size(87, 20);
            this.comboBoxThree.TabIndex = 93;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 92;
            this.label1.Text = "对方星座";
            // 
            // SelPairbutton
            // 
            this.SelPairbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelPairbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelPairbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelPairbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelPairbutton.Location = new System.Drawing.Point(34, 199);
            this.SelPairbutton.Name = "SelPairbutton";
            this.SelPairbutton.Size = new System.Drawing.Size(87, 25);
            this.SelPairbutton.TabIndex = 94;
            this.SelPairbutton.Text = "立即配对";
            this.SelPairbutton.UseVisualStyleBackColor = true;
            this.SelPairbutton.Click += new System.EventHandler(this.SelPairbutton_Click);
            // 
            // comboBoxTwo
            // 
            this.comboBoxTwo.FormattingEnabled = true;
            this.comboBoxTwo.Location = new System.Drawing.Point(34, 118);
            this.comboBoxTwo.Name = "comboBoxTwo";
            this.comboBoxTwo.Size = new System.Drawing.Size(87, 20);
            this.comboBoxTwo.TabIndex = 96;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 95;
            this.label2.Text = "你的星座";
            // 
            // webBrowserShow
            // 
            this.webBrowserShow.AllowWebBrowserDrop = false;
            this.webBrowserShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserShow.Location = new System.Drawing.Point(140, 0);
            this.webBrowserShow.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserShow.Name = "webBrowserShow";
            this.webBrowserShow.Size = new System.Drawing.Size(650, 333);
            this.webBrowserShow.TabIndex = 89;
            this.webBrowserShow.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserShow.Visible = false;
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Font = new System.Drawing.Font("新宋体", 11F);
            this.labelTip.Location = new System.Drawing.Point(41, 261);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(0, 15);
            this.labelTip.TabIndex = 97;
            this.labelTip.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBoxTwo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBoxThree);
            this.panel1.Controls.Add(this.SelPairbutton);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.entConstellation;
            this.pictureBox1.Location = new System.Drawing.Point(24, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(81, 72);
            this.pictureBox1.TabIndex = 97;
            this.pictureBox1.TabStop = false;
            // 
            // ConstellationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.buttonrev);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.webBrowserShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConstellationForm";
            this.Text = "星座查询";
            this.Load += new System.EventHandler(this.ConstellationForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonrev;
        private System.Windows.Forms.WebBrowser webBrowserShow;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.ComboBox comboBoxThree;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SelPairbutton;
        private System.Windows.Forms.ComboBox comboBoxTwo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
