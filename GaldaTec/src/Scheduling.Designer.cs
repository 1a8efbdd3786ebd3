namespace GaldaTec
{
    partial class Scheduling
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label1 = new System.Windows.Forms.Label();
            this.tBTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dTPBegin = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dTPEnd = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cBNature = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cBStatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tBContent = new System.Windows.Forms.TextBox();
            this.lbDay = new System.Windows.Forms.Label();
            this.lVDay = new System.Windows.Forms.ListView();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chBegin = new System.Windows.Forms.ColumnHeader();
            this.chEnd = new System.Windows.Forms.ColumnHeader();
            this.chNature = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.chContent = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::GaldaTec.Properties.Resources.leftPanlbg;
            this.panel1.Controls.Add(this.lbName);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 535);
            this.panel1.TabIndex = 0;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.BackColor = System.Drawing.Color.Transparent;
            this.lbName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.Location = new System.Drawing.Point(33, 92);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(67, 14);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "日程管理";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.lifescheduling;
            this.pictureBox1.Location = new System.Drawing.Point(21, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(86, 67);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(145, 15);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 1;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "标题";
            // 
            // tBTitle
            // 
            this.tBTitle.Location = new System.Drawing.Point(440, 15);
            this.tBTitle.MaxLength = 50;
            this.tBTitle.Name = "tBTitle";
            this.tBTitle.Size = new System.Drawing.Size(335, 21);
            this.tBTitle.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "时间";
            // 
            // dTPBegin
            // 
            this.dTPBegin.CustomFormat = "HH:mm";
            this.dTPBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPBegin.Location = new System.Drawing.Point(440, 45);
            this.dTPBegin.Name = "dTPBegin";
            this.dTPBegin.ShowUpDown = true;
            this.dTPBegin.Size = new System.Drawing.Size(80, 21);
            this.dTPBegin.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(527, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "至";
            // 
            // dTPEnd
            // 
            this.dTPEnd.CustomFormat = "HH:mm";
            this.dTPEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPEnd.Location = new System.Drawing.Point(550, 45);
            this.dTPEnd.Name = "dTPEnd";
            this.dTPEnd.ShowUpDown = true;
            this.dTPEnd.Size = new System.Drawing.Size(80, 21);
            this.dTPEnd.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "性质";
            // 
            // cBNature
            // 
            this.cBNature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBNature.Items.AddRange(new object[] {
            "工作",
            "生活",
            "学习",
            "其他"});
            this.cBNature.Location = new System.Drawing.Point(440, 75);
            this.cBNature.Name = "cBNature";
            this.cBNature.Size = new System.Drawing.Size(100, 20);
            this.cBNature.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(555, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "状态";
            // 
            // cBStatus
            // 
            this.cBStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBStatus.Items.AddRange(new object[] {
            "未完成",
            "已完成"});
            this.cBStatus.Location = new System.Drawing.Point(595, 75);
            this.cBStatus.Name = "cBStatus";
            this.cBStatus.Size = new System.Drawing.Size(100, 20);
            this.cBStatus.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(400, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "内容";
            // 
            // tBContent
            // 
            this.tBContent.Location = new System.Drawing.Point(440, 105);
            this.tBContent.MaxLength = 200;
            this.tBContent.Multiline = true;
            this.tBContent.Name = "tBContent";
            this.tBContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBContent.Size = new System.Drawing.Size(335, 70);
            this.tBContent.TabIndex = 13;
            // 
            // lbDay
            // 
            this.lbDay.AutoSize = true;
            this.lbDay.Location = new System.Drawing.Point(145, 195);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(0, 12);
            this.lbDay.TabIndex = 14;
            // 
            // lVDay
            // 
            this.lVDay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTitle,
            this.chBegin,
            this.chEnd,
            this.chNature,
            this.chStatus,
            this.chContent});
            this.lVDay.FullRowSelect = true;
            this.lVDay.HideSelection = false;
            this.lVDay.Location = new System.Drawing.Point(145, 215);
            this.lVDay.MultiSelect = false;
            this.lVDay.Name = "lVDay";
            this.lVDay.Size = new System.Drawing.Size(630, 220);
            this.lVDay.TabIndex = 15;
            this.lVDay.UseCompatibleStateImageBehavior = false;
            this.lVDay.View = System.Windows.Forms.View.Details;
            this.lVDay.SelectedIndexChanged += new System.EventHandler(this.lVDay_SelectedIndexChanged);
            // 
            // chTitle
            // 
            this.chTitle.Text = "标题";
            this.chTitle.Width = 130;
            // 
            // chBegin
            // 
            this.chBegin.Text = "开始";
            this.chBegin.Width = 60;
            // 
            // chEnd
            // 
            this.chEnd.Text = "结束";
            this.chEnd.Width = 60;
            // 
            // chNature
            // 
            this.chNature.Text = "性质";
            this.chNature.Width = 60;
            // 
            // chStatus
            // 
            this.chStatus.Text = "状态";
            this.chStatus.Width = 60;
            // 
            // chContent
            // 
            this.chContent.Text = "内容";
            this.chContent.Width = 255;
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.btnAdd.Location = new System.Drawing.Point(615, 445);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEdit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnEdit.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.btnEdit.Location = new System.Drawing.Point(700, 445);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 25);
            this.btnEdit.TabIndex = 17;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // Scheduling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lVDay);
            this.Controls.Add(this.lbDay);
            this.Controls.Add(this.tBContent);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cBStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cBNature);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dTPEnd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dTPBegin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tBTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Scheduling";
            this.Text = "日程管理";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tBTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dTPBegin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dTPEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cBNature;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cBStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tBContent;
        private System.Windows.Forms.Label lbDay;
        private System.Windows.Forms.ListView lVDay;
        private System.Windows.Forms.ColumnHeader chTitle;
        private System.Windows.Forms.ColumnHeader chBegin;
        private System.Windows.Forms.ColumnHeader chEnd;
        private System.Windows.Forms.ColumnHeader chNature;
        private System.Windows.Forms.ColumnHeader chStatus;
        private System.Windows.Forms.ColumnHeader chContent;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
    }
}
