namespace GaldaTec
{
    partial class TrainForm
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
            this.StarttextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EndtextBox = new System.Windows.Forms.TextBox();
            this.SelStationbutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.NumtextBox = new System.Windows.Forms.TextBox();
            this.SelNumbutton = new System.Windows.Forms.Button();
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
            this.panel1.Controls.Add(this.StarttextBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.EndtextBox);
            this.panel1.Controls.Add(this.SelStationbutton);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.NumtextBox);
            this.panel1.Controls.Add(this.SelNumbutton);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.pubtrain;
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
            this.labelTitle.Text = "火车查询";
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
            this.label1.Text = "出发站";
            // 
            // StarttextBox
            // 
            this.StarttextBox.Location = new System.Drawing.Point(8, 136);
            this.StarttextBox.MaxLength = 20;
            this.StarttextBox.Name = "StarttextBox";
            this.StarttextBox.Size = new System.Drawing.Size(115, 21);
            this.StarttextBox.TabIndex = 4;
            this.StarttextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StarttextBox_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(8, 163);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "到达站";
            // 
            // EndtextBox
            // 
            this.EndtextBox.Location = new System.Drawing.Point(8, 179);
            this.EndtextBox.MaxLength = 20;
            this.EndtextBox.Name = "EndtextBox";
            this.EndtextBox.Size = new System.Drawing.Size(115, 21);
            this.EndtextBox.TabIndex = 6;
            this.EndtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StarttextBox_KeyDown);
            // 
            // SelStationbutton
            // 
            this.SelStationbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelStationbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelStationbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelStationbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelStationbutton.Location = new System.Drawing.Point(47, 206);
            this.SelStationbutton.Name = "SelStationbutton";
            this.SelStationbutton.Size = new System.Drawing.Size(76, 23);
            this.SelStationbutton.TabIndex = 7;
            this.SelStationbutton.Text = "站站查询";
            this.SelStationbutton.UseVisualStyleBackColor = true;
            this.SelStationbutton.Click += new System.EventHandler(this.SelStationbutton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(8, 250);
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "车次";
            // 
            // NumtextBox
            // 
            this.NumtextBox.Location = new System.Drawing.Point(8, 266);
            this.NumtextBox.MaxLength = 6;
            this.NumtextBox.Name = "NumtextBox";
            this.NumtextBox.Size = new System.Drawing.Size(115, 21);
            this.NumtextBox.TabIndex = 9;
            this.NumtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumtextBox_KeyDown);
            // 
            // SelNumbutton
            // 
            this.SelNumbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SelNumbutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelNumbutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelNumbutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.SelNumbutton.Location = new System.Drawing.Point(47, 293);
            this.SelNumbutton.Name = "SelNumbutton";
            this.SelNumbutton.Size = new System.Drawing.Size(76, 23);
            this.SelNumbutton.TabIndex = 10;
            this.SelNumbutton.Text = "车次查询";
            this.SelNumbutton.UseVisualStyleBackColor = true;
            this.SelNumbutton.Click += new System.EventHandler(this.SelNumbutton_Click);
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTip.Location = new System.Drawing.Point(140, 12);
            this.labelTip.Name = "labelTip";
            this.labelTip.TabIndex = 11;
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
            this.listViewData.TabIndex = 12;
            this.listViewData.UseCompatibleStateImageBehavior = false;
            this.listViewData.View = System.Windows.Forms.View.Details;
            // 
            // TrainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.listViewData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TrainForm";
            this.Text = "火车查询";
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
        private System.Windows.Forms.TextBox StarttextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox EndtextBox;
        private System.Windows.Forms.Button SelStationbutton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox NumtextBox;
        private System.Windows.Forms.Button SelNumbutton;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.ListView listViewData;
    }
}
