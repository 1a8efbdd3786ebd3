namespace GaldaTec
{
    partial class TranslationForm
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
            this.EnCnradioButton = new System.Windows.Forms.RadioButton();
            this.CnEnradioButton = new System.Windows.Forms.RadioButton();
            this.Translatebutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SourcetextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTip = new System.Windows.Forms.Label();
            this.ResulttextBox = new System.Windows.Forms.TextBox();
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
            this.panel1.Controls.Add(this.EnCnradioButton);
            this.panel1.Controls.Add(this.CnEnradioButton);
            this.panel1.Controls.Add(this.Translatebutton);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 490);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.leanTranslation;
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
            this.labelTitle.Text = "翻译";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EnCnradioButton
            // 
            this.EnCnradioButton.AutoSize = true;
            this.EnCnradioButton.BackColor = System.Drawing.Color.Transparent;
            this.EnCnradioButton.Checked = true;
            this.EnCnradioButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.EnCnradioButton.Location = new System.Drawing.Point(20, 125);
            this.EnCnradioButton.Name = "EnCnradioButton";
            this.EnCnradioButton.TabIndex = 3;
            this.EnCnradioButton.TabStop = true;
            this.EnCnradioButton.Text = "英译汉";
            this.EnCnradioButton.UseVisualStyleBackColor = false;
            // 
            // CnEnradioButton
            // 
            this.CnEnradioButton.AutoSize = true;
            this.CnEnradioButton.BackColor = System.Drawing.Color.Transparent;
            this.CnEnradioButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CnEnradioButton.Location = new System.Drawing.Point(20, 150);
            this.CnEnradioButton.Name = "CnEnradioButton";
            this.CnEnradioButton.TabIndex = 4;
            this.CnEnradioButton.Text = "汉译英";
            this.CnEnradioButton.UseVisualStyleBackColor = false;
            // 
            // Translatebutton
            // 
            this.Translatebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Translatebutton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Translatebutton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Translatebutton.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.Translatebutton.Location = new System.Drawing.Point(47, 180);
            this.Translatebutton.Name = "Translatebutton";
            this.Translatebutton.Size = new System.Drawing.Size(76, 23);
            this.Translatebutton.TabIndex = 5;
            this.Translatebutton.Text = "翻译";
            this.Translatebutton.UseVisualStyleBackColor = true;
            this.Translatebutton.Click += new System.EventHandler(this.Translatebutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(140, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "原文";
            // 
            // SourcetextBox
            // 
            this.SourcetextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SourcetextBox.Location = new System.Drawing.Point(140, 30);
            this.SourcetextBox.MaxLength = 2000;
            this.SourcetextBox.Multiline = true;
            this.SourcetextBox.Name = "SourcetextBox";
            this.SourcetextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SourcetextBox.Size = new System.Drawing.Size(640, 190);
            this.SourcetextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(140, 232);
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "译文";
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTip.ForeColor = System.Drawing.Color.Red;
            this.labelTip.Location = new System.Drawing.Point(180, 232);
            this.labelTip.Name = "labelTip";
            this.labelTip.TabIndex = 9;
            // 
            // ResulttextBox
            // 
            this.ResulttextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResulttextBox.Location = new System.Drawing.Point(140, 250);
            this.ResulttextBox.Multiline = true;
            this.ResulttextBox.Name = "ResulttextBox";
            this.ResulttextBox.ReadOnly = true;
            this.ResulttextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResulttextBox.Size = new System.Drawing.Size(640, 230);
            this.ResulttextBox.TabIndex = 10;
            // 
            // TranslationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SourcetextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.ResulttextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TranslationForm";
            this.Text = "翻译";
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
        private System.Windows.Forms.RadioButton EnCnradioButton;
        private System.Windows.Forms.RadioButton CnEnradioButton;
        private System.Windows.Forms.Button Translatebutton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SourcetextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.TextBox ResulttextBox;
    }
}
