namespace GaldaTec
{
    partial class WorldCountriesForm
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
            this.components = new System.ComponentModel.Container();
            this.buttonrev = new System.Windows.Forms.Button();
            this.webBrowserShow = new System.Windows.Forms.WebBrowser();
            this.SelNamebutton = new System.Windows.Forms.Button();
            this.pNametextBox = new System.Windows.Forms.TextBox();
            this.Countrylab = new System.Windows.Forms.Label();
            this.panelData = new System.Windows.Forms.Panel();
            this.labelerror = new System.Windows.Forms.Label();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonrev
            // 
            this.buttonrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonrev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonrev.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonrev.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonrev.Location = new System.Drawing.Point(703, 4);
            this.buttonrev.Name = "buttonrev";
            this.buttonrev.Size = new System.Drawing.Size(75, 23);
            this.buttonrev.TabIndex = 74;
            this.buttonrev.Text = "返回";
            this.buttonrev.UseVisualStyleBackColor = true;
            this.buttonrev.Visible = false;
            this.buttonrev.Click += new System.EventHandler(this.buttonrev_Click);
            // 
            // webBrowserShow
            // 
            this.webBrowserShow.AllowWebBrowserDrop = false;
            this.webBrowserShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserShow.Location = new System.Drawing.Point(0, 35);
            this.webBrowserShow.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserShow.Name = "webBrowserShow";
            this.webBrowserShow.Size = new System.Drawing.Size(276, 287);
            this.webBrowserShow.TabIndex = 73;
            this.webBrowserShow.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserShow.Visible = false;
            // 
            // SelNamebutton
            // 
            this.SelNamebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelNamebutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelNamebutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelNamebutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelNamebutton.Location = new System.Drawing.Point(214, 8);
            this.SelNamebutton.Name = "SelNamebutton";
            this.SelNamebutton.Size = new System.Drawing.Size(77, 25);
            this.SelNamebutton.TabIndex = 64;
            this.SelNamebutton.Text = "查询";
            this.SelNamebutton.UseVisualStyleBackColor = true;
            this.SelNamebutton.Click += new System.EventHandler(this.SelNamebutton_Click);
            // 
            // pNametextBox
            // 
            this.pNametextBox.Location = new System.Drawing.Point(93, 10);
            this.pNametextBox.MaxLength = 10;
            this.pNametextBox.Name = "pNametextBox";
            this.pNametextBox.Size = new System.Drawing.Size(115, 21);
            this.pNametextBox.TabIndex = 63;
            // 
            // Countrylab
            // 
            this.Countrylab.AutoSize = true;
            this.Countrylab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Countrylab.Location = new System.Drawing.Point(23, 15);
            this.Countrylab.Name = "Countrylab";
            this.Countrylab.Size = new System.Drawing.Size(65, 12);
            this.Countrylab.TabIndex = 65;
            this.Countrylab.Text = "国家/地区:";
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.AutoScroll = true;
            this.panelData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelData.Location = new System.Drawing.Point(6, 34);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(784, 456);
            this.panelData.TabIndex = 72;
            // 
            // labelerror
            // 
            this.labelerror.AutoSize = true;
            this.labelerror.ForeColor = System.Drawing.Color.Red;
            this.labelerror.Location = new System.Drawing.Point(299, 16);
            this.labelerror.Name = "labelerror";
            this.labelerror.Size = new System.Drawing.Size(0, 12);
            this.labelerror.TabIndex = 75;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.SelNamebutton);
            this.groupBox1.Controls.Add(this.Countrylab);
            this.groupBox1.Controls.Add(this.labelerror);
            this.groupBox1.Controls.Add(this.pNametextBox);
            this.groupBox1.Location = new System.Drawing.Point(208, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 35);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            // 
            // WorldCountriesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonrev);
            this.Controls.Add(this.webBrowserShow);
            this.Controls.Add(this.panelData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WorldCountriesForm";
            this.Text = "世界各国";
            this.Load += new System.EventHandler(this.WorldCountriesForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonrev;
        private System.Windows.Forms.WebBrowser webBrowserShow;
        private System.Windows.Forms.Button SelNamebutton;
        private System.Windows.Forms.TextBox pNametextBox;
        private System.Windows.Forms.Label Countrylab;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Label labelerror;
        private System.Windows.Forms.ToolTip toolTipStr;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
