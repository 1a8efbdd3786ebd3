namespace GaldaTec
{
    partial class ComeSelForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MobiletextBox = new System.Windows.Forms.TextBox();
            this.SelMobilebutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.AreatextBox = new System.Windows.Forms.TextBox();
            this.SelAreabutton = new System.Windows.Forms.Button();
            this.labelTip = new System.Windows.Forms.Label();
            this.listViewData = new System.Windows.Forms.ListView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.MobiletextBox);
            this.panel1.Controls.Add(this.SelMobilebutton);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.AreatextBox);
            this.panel1.Controls.Add(this.SelAreabutton);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.pubareaCode;
            this.pictureBox1.Location = new System.Drawing.Point(22, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(86, 67);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new System.Drawing.Point(0, 86);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(130, 20);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "通讯查询";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 120);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "手机号码";
            // 
            // MobiletextBox
            // 
            this.MobiletextBox.Location = new System.Drawing.Point(8, 136);
            this.MobiletextBox.MaxLength = 11;
            this.MobiletextBox.Name = "MobiletextBox";
            this.MobiletextBox.Size = new System.Drawing.Size(115, 21);
            this.MobiletextBox.TabIndex = 4;
            this.MobiletextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MobiletextBox_KeyDown);
            // 
            // SelMobilebutton
            // 
            this.SelMobilebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelMobilebutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelMobilebutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelMobilebutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelMobilebutton.Location = new System.Drawing.Point(47, 163);
            this.SelMobilebutton.Name = "SelMobilebutton";
            this.SelMobilebutton.Size = new System.Drawing.Size(76, 23);
            this.SelMobilebutton.TabIndex = 5;
            this.SelMobilebutton.Text = "查归属地";
            this.SelMobilebutton.UseVisualStyleBackColor = true;
            this.SelMobilebutton.Click += new System.EventHandler(this.SelMobilebutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(8, 207);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "城市或区号";
            // 
            // AreatextBox
            // 
            this.AreatextBox.Location = new System.Drawing.Point(8, 223);
            this.AreatextBox.MaxLength = 10;
            this.AreatextBox.Name = "AreatextBox";
            this.AreatextBox.Size = new System.Drawing.Size(115, 21);
            this.AreatextBox.TabIndex = 7;
            this.AreatextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AreatextBox_KeyDown);
            // 
            // SelAreabutton
            // 
            this.SelAreabutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelAreabutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelAreabutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelAreabutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelAreabutton.Location = new System.Drawing.Point(47, 250);
            this.SelAreabutton.Name = "SelAreabutton";
            this.SelAreabutton.Size = new System.Drawing.Size(76, 23);
            this.SelAreabutton.TabIndex = 8;
            this.SelAreabutton.Text = "查区号";
            this.SelAreabutton.UseVisualStyleBackColor = true;
            this.SelAreabutton.Click += new System.EventHandler(this.SelAreabutton_Click);
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTip.Location = new System.Drawing.Point(140, 12);
            this.labelTip.Name = "labelTip";
            this.labelTip.TabIndex = 9;
            // 
            // listViewData
            // 
            this.listViewData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewData.FullRowSelect = true;
            this.listViewData.GridLines = true;
            this.listViewData.Location = new System.Drawing.Point(136, 35);
            this.listViewData.Name = "listViewData";
            this.listViewData.Size = new System.Drawing.Size(648, 449);
            this.listViewData.TabIndex = 10;
            this.listViewData.UseCompatibleStateImageBehavior = false;
            this.listViewData.View = System.Windows.Forms.View.Details;
            // 
            // ComeSelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.listViewData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ComeSelForm";
            this.Text = "通讯查询";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox MobiletextBox;
        private System.Windows.Forms.Button SelMobilebutton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox AreatextBox;
        private System.Windows.Forms.Button SelAreabutton;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.ListView listViewData;
    }
}
