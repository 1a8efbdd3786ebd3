namespace GaldaTec
{
    partial class OldPoetryForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelData = new System.Windows.Forms.Panel();
            this.toolTipStr = new System.Windows.Forms.ToolTip(this.components);
            this.buttonrev = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Addresslab = new System.Windows.Forms.Label();
            this.SelNamebutton = new System.Windows.Forms.Button();
            this.pNametextBox = new System.Windows.Forms.TextBox();
            this.SelStrbutton = new System.Windows.Forms.Button();
            this.pStrtextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pAothortextBox = new System.Windows.Forms.TextBox();
            this.SelAuthorbutton = new System.Windows.Forms.Button();
            this.webBrowserShow = new System.Windows.Forms.WebBrowser();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            this.panelData.Size = new System.Drawing.Size(658, 490);
            this.panelData.TabIndex = 45;
            // 
            // toolTipStr
            // 
            this.toolTipStr.IsBalloon = true;
            // 
            // buttonrev
            // 
            this.buttonrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonrev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonrev.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonrev.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonrev.Location = new System.Drawing.Point(689, 12);
            this.buttonrev.Name = "buttonrev";
            this.buttonrev.Size = new System.Drawing.Size(75, 23);
            this.buttonrev.TabIndex = 62;
            this.buttonrev.Text = "返回";
            this.buttonrev.UseVisualStyleBackColor = true;
            this.buttonrev.Visible = false;
            this.buttonrev.Click += new System.EventHandler(this.buttonrev_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.SelStrbutton);
            this.panel1.Controls.Add(this.pStrtextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pAothortextBox);
            this.panel1.Controls.Add(this.SelAuthorbutton);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 542);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::GaldaTec.Properties.Resources.OldPoetry;
            this.panel2.Controls.Add(this.Addresslab);
            this.panel2.Controls.Add(this.SelNamebutton);
            this.panel2.Controls.Add(this.pNametextBox);
            this.panel2.Location = new System.Drawing.Point(0, -4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 200);
            this.panel2.TabIndex = 0;
            // 
            // Addresslab
            // 
            this.Addresslab.AutoSize = true;
            this.Addresslab.BackColor = System.Drawing.Color.Transparent;
            this.Addresslab.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Addresslab.Location = new System.Drawing.Point(1, 147);
            this.Addresslab.Name = "Addresslab";
            this.Addresslab.Size = new System.Drawing.Size(29, 12);
            this.Addresslab.TabIndex = 38;
            this.Addresslab.Text = "名称";
            // 
            // SelNamebutton
            // 
            this.SelNamebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelNamebutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelNamebutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelNamebutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelNamebutton.Location = new System.Drawing.Point(31, 171);
            this.SelNamebutton.Name = "SelNamebutton";
            this.SelNamebutton.Size = new System.Drawing.Size(92, 25);
            this.SelNamebutton.TabIndex = 37;
            this.SelNamebutton.Text = "查询";
            this.SelNamebutton.UseVisualStyleBackColor = true;
            this.SelNamebutton.Click += new System.EventHandler(this.SelNamebutton_Click);
            // 
            // pNametextBox
            // 
            this.pNametextBox.Location = new System.Drawing.Point(31, 143);
            this.pNametextBox.MaxLength = 10;
            this.pNametextBox.Name = "pNametextBox";
            this.pNametextBox.Size = new System.Drawing.Size(92, 21);
            this.pNametextBox.TabIndex = 36;
            this.pNametextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pNametextBox_KeyDown);
            // 
            // SelStrbutton
            // 
            this.SelStrbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelStrbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelStrbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelStrbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelStrbutton.Location = new System.Drawing.Point(31, 290);
            this.SelStrbutton.Name = "SelStrbutton";
            this.SelStrbutton.Size = new System.Drawing.Size(92, 25);
            this.SelStrbutton.TabIndex = 43;
            this.SelStrbutton.Text = "查询";
            this.SelStrbutton.UseVisualStyleBackColor = true;
            this.SelStrbutton.Click += new System.EventHandler(this.SelStrbutton_Click);
            // 
            // pStrtextBox
            // 
            this.pStrtextBox.Location = new System.Drawing.Point(31, 263);
            this.pStrtextBox.MaxLength = 10;
            this.pStrtextBox.Name = "pStrtextBox";
            this.pStrtextBox.Size = new System.Drawing.Size(92, 21);
            this.pStrtextBox.TabIndex = 42;
            this.pStrtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pStrtextBox_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(1, 207);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "作者";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(1, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "内容";
            // 
            // pAothortextBox
            // 
            this.pAothortextBox.Location = new System.Drawing.Point(31, 203);
            this.pAothortextBox.MaxLength = 10;
            this.pAothortextBox.Name = "pAothortextBox";
            this.pAothortextBox.Size = new System.Drawing.Size(92, 21);
            this.pAothortextBox.TabIndex = 39;
            this.pAothortextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pAothortextBox_KeyDown);
            // 
            // SelAuthorbutton
            // 
            this.SelAuthorbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelAuthorbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelAuthorbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelAuthorbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelAuthorbutton.Location = new System.Drawing.Point(31, 230);
            this.SelAuthorbutton.Name = "SelAuthorbutton";
            this.SelAuthorbutton.Size = new System.Drawing.Size(92, 25);
            this.SelAuthorbutton.TabIndex = 40;
            this.SelAuthorbutton.Text = "查询";
            this.SelAuthorbutton.UseVisualStyleBackColor = true;
            this.SelAuthorbutton.Click += new System.EventHandler(this.SelAuthorbutton_Click);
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
            this.webBrowserShow.Size = new System.Drawing.Size(656, 490);
            this.webBrowserShow.TabIndex = 61;
            this.webBrowserShow.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserShow.Visible = false;
            // 
            // OldPoetryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.buttonrev);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.webBrowserShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OldPoetryForm";
            this.Text = "古诗词";
            this.Load += new System.EventHandler(this.OldPoetryForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button SelNamebutton;
        private System.Windows.Forms.TextBox pNametextBox;
        private System.Windows.Forms.Label Addresslab;
        private System.Windows.Forms.Button SelAuthorbutton;
        private System.Windows.Forms.TextBox pAothortextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SelStrbutton;
        private System.Windows.Forms.TextBox pStrtextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.ToolTip toolTipStr;
        private System.Windows.Forms.WebBrowser webBrowserShow;
        private System.Windows.Forms.Button buttonrev;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
