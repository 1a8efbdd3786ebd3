namespace GaldaTec
{
    partial class AlarmClock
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
            this.lVAlarms = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.chRepeat = new System.Windows.Forms.ColumnHeader();
            this.chContent = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.tBName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dTPTime = new System.Windows.Forms.DateTimePicker();
            this.cBRepeat = new System.Windows.Forms.CheckBox();
            this.cLBDays = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tBContent = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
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
            this.lbName.Text = "闹钟提醒";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldaTec.Properties.Resources.lifereminder;
            this.pictureBox1.Location = new System.Drawing.Point(21, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(86, 67);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lVAlarms
            // 
            this.lVAlarms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chTime,
            this.chRepeat,
            this.chContent});
            this.lVAlarms.FullRowSelect = true;
            this.lVAlarms.HideSelection = false;
            this.lVAlarms.Location = new System.Drawing.Point(145, 15);
            this.lVAlarms.MultiSelect = false;
            this.lVAlarms.Name = "lVAlarms";
            this.lVAlarms.Size = new System.Drawing.Size(630, 230);
            this.lVAlarms.TabIndex = 1;
            this.lVAlarms.UseCompatibleStateImageBehavior = false;
            this.lVAlarms.View = System.Windows.Forms.View.Details;
            this.lVAlarms.SelectedIndexChanged += new System.EventHandler(this.lVAlarms_SelectedIndexChanged);
            // 
            // chName
            // 
            this.chName.Text = "名称";
            this.chName.Width = 110;
            // 
            // chTime
            // 
            this.chTime.Text = "时间";
            this.chTime.Width = 135;
            // 
            // chRepeat
            // 
            this.chRepeat.Text = "重复";
            this.chRepeat.Width = 160;
            // 
            // chContent
            // 
            this.chContent.Text = "内容";
            this.chContent.Width = 220;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(145, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "名称";
            // 
            // tBName
            // 
            this.tBName.Location = new System.Drawing.Point(195, 260);
            this.tBName.MaxLength = 50;
            this.tBName.Name = "tBName";
            this.tBName.Size = new System.Drawing.Size(200, 21);
            this.tBName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(415, 264);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "时间";
            // 
            // dTPTime
            // 
            this.dTPTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dTPTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPTime.Location = new System.Drawing.Point(455, 260);
            this.dTPTime.Name = "dTPTime";
            this.dTPTime.Size = new System.Drawing.Size(170, 21);
            this.dTPTime.TabIndex = 5;
            // 
            // cBRepeat
            // 
            this.cBRepeat.AutoSize = true;
            this.cBRepeat.Location = new System.Drawing.Point(145, 296);
            this.cBRepeat.Name = "cBRepeat";
            this.cBRepeat.Size = new System.Drawing.Size(48, 16);
            this.cBRepeat.TabIndex = 6;
            this.cBRepeat.Text = "重复";
            this.cBRepeat.UseVisualStyleBackColor = true;
            // 
            // cLBDays
            // 
            this.cLBDays.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cLBDays.CheckOnClick = true;
            this.cLBDays.ColumnWidth = 60;
            this.cLBDays.Items.AddRange(new object[] {
            "周日",
            "周一",
            "周二",
            "周三",
            "周四",
            "周五",
            "周六"});
            this.cLBDays.Location = new System.Drawing.Point(195, 294);
            this.cLBDays.MultiColumn = true;
            this.cLBDays.Name = "cLBDays";
            this.cLBDays.Size = new System.Drawing.Size(430, 20);
            this.cLBDays.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(145, 328);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "内容";
            // 
            // tBContent
            // 
            this.tBContent.Location = new System.Drawing.Point(195, 325);
            this.tBContent.MaxLength = 200;
            this.tBContent.Multiline = true;
            this.tBContent.Name = "tBContent";
            this.tBContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBContent.Size = new System.Drawing.Size(580, 105);
            this.tBContent.TabIndex = 9;
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.btnAdd.Location = new System.Drawing.Point(530, 445);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEdit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnEdit.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.btnEdit.Location = new System.Drawing.Point(615, 445);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 25);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.btnDelete.Location = new System.Drawing.Point(700, 445);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // AlarmClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 490);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tBContent);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cLBDays);
            this.Controls.Add(this.cBRepeat);
            this.Controls.Add(this.dTPTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tBName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lVAlarms);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlarmClock";
            this.Text = "闹钟提醒";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListView lVAlarms;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chTime;
        private System.Windows.Forms.ColumnHeader chRepeat;
        private System.Windows.Forms.ColumnHeader chContent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tBName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dTPTime;
        private System.Windows.Forms.CheckBox cBRepeat;
        private System.Windows.Forms.CheckedListBox cLBDays;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tBContent;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
    }
}
