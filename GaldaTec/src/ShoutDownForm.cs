/*
 * Lets the user schedule a restart, shutdown or logout at a chosen time, optionally repeated
 * daily, and cancel it again. The scheduling itself is handed to MainForm.pMainWin. The
 * constructor reads its current schedule string to restore the controls. button1_Click either
 * registers a new schedule and saves it to file, or cancels the active one. The button caption
 * doubles as the form's state: "开始" means nothing is scheduled and "撤销" means a schedule is
 * active, while a one-second timer keeps the current-time label up to date.
 */
namespace GaldaTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Timers;
    using System.Windows.Forms;

    public class ShoutDownForm : Form
    {
        private Button button1;
        private CheckBox checkBox1;
        private IContainer components = null;
        private DateTimePicker dateTimePicker1;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private RadioButton rBLogout;
        private RadioButton rBRestart;
        private RadioButton rBShowDow;
        public ShoutDownForm()
        {
            this.InitializeComponent();
            if (!string.IsNullOrEmpty(MainForm.pMainWin.GetDateTimeMethod()))
            {
                // The schedule string holds picker text, action code and daily flag separated by
                // commas; for example a value ending in ",1,0" checks rBShowDow and leaves
                // checkBox1 unchecked.
                string[] strArray = MainForm.pMainWin.GetDateTimeMethod().Split(new char[] { ',' });
                this.dateTimePicker1.Text = strArray[0];
                // Action codes match those button1_Click passes: 0 restart, 1 shutdown, and any
                // other value falls through to logout.
                if (strArray[1] == "0")
                {
                    this.rBRestart.Checked = true;
                }
                else if (strArray[1] == "1")
                {
                    this.rBShowDow.Checked = true;
                }
                else
                {
                    this.rBLogout.Checked = true;
                }
                if (strArray[2] == "1")
                {
                    this.checkBox1.Checked = true;
                }
                else
                {
                    this.checkBox1.Checked = false;
                }
                // A stored schedule means one is active, so the button offers cancelling instead
                // of starting.
                this.button1.Text = "撤销";
            }
            else
            {
                this.button1.Text = "开始";
                this.checkBox1.Checked = false;
            }
            // System.Timers.Timer raises Elapsed on a pool thread, which is why time_Elapsed
            // marshals to the UI thread; the Disposed handler releases the timer together with the
            // form.
            System.Timers.Timer timer = new System.Timers.Timer();
            timer.Elapsed += new ElapsedEventHandler(this.time_Elapsed);
            timer.Interval = 1000.0;
            timer.Enabled = true;
            this.Disposed += delegate { timer.Dispose(); };
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The caption, not a separate flag, decides between starting a schedule and cancelling
            // the current one.
            if (((Button) sender).Text == "开始")
            {
                // A time earlier than now only shows a message; nothing is scheduled and the
                // caption stays unchanged.
                if (Convert.ToDateTime(this.dateTimePicker1.Text) < DateTime.Now)
                {
                    this.label3.Text = "指定时间不能在当前时间之前！";
                }
                else
                {
                    int action;
                    DateTime time;
                    // checkBox1 becomes daily flag 1, otherwise 0, and is passed as the fourth
                    // argument and saved as the third field.
                    int daily = 0;
                    if (this.checkBox1.Checked)
                    {
                        daily = 1;
                    }
                    // Each branch passes its action code as the second argument and 0 as the
                    // third.
                    if (this.rBRestart.Checked)
                    {
                        time = Convert.ToDateTime(this.dateTimePicker1.Text);
                        MainForm.pMainWin.NewShutDownMethod(time, 0, 0, daily);
                        action = 0;
                    }
                    else if (this.rBShowDow.Checked)
                    {
                        time = Convert.ToDateTime(this.dateTimePicker1.Text);
                        MainForm.pMainWin.NewShutDownMethod(time, 1, 0, daily);
                        action = 1;
                    }
                    else
                    {
                        time = Convert.ToDateTime(this.dateTimePicker1.Text);
                        MainForm.pMainWin.NewShutDownMethod(time, 2, 0, daily);
                        action = 2;
                    }
                    this.button1.Text = "撤销";
                    // Stored as picker text, action code, daily flag, the order the constructor reads
                    // back, with the same action codes passed to NewShutDownMethod.
                    CommonClass.WriteFile(this.dateTimePicker1.Text + "," + action + "," + daily, "ShoutDowninfo", "6", "1");
                }
            }
            else
            {
                // Passing 1 as the third argument, unlike the 0 used when scheduling, is what
                // distinguishes this cancel call to NewShutDownMethod; the caption then returns to
                // start.
                MainForm.pMainWin.NewShutDownMethod(DateTime.Now, 0, 1, 0);
                this.button1.Text = "开始";
            }
        }

        private void showLable()
        {
            this.label2.Text = "当前时间：" + DateTime.Now.ToString();
        }

        private void time_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Invoke blocks the timer thread until showLable has run on the UI thread that owns
            // label2.
            this.label2.Invoke(new showdelegate(this.showLable));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.label1 = new Label();
            this.rBShowDow = new RadioButton();
            this.rBRestart = new RadioButton();
            this.rBLogout = new RadioButton();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.checkBox1 = new CheckBox();
            this.groupBox1 = new GroupBox();
            ((ISupportInitialize) this.pictureBox3).BeginInit();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.button1.Anchor = AnchorStyles.Top;
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.ForeColor = Color.WhiteSmoke;
            this.button1.Image = Properties.Resources.buttonbg;
            this.button1.Location = new Point(192, 223);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "开始";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(115, 149);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "指定时间：";
            this.rBShowDow.Anchor = AnchorStyles.Top;
            this.rBShowDow.AutoSize = true;
            this.rBShowDow.Checked = true;
            this.rBShowDow.Location = new Point(192, 99);
            this.rBShowDow.Name = "rBShowDow";
            this.rBShowDow.Size = new Size(47, 16);
            this.rBShowDow.TabIndex = 4;
            this.rBShowDow.TabStop = true;
            this.rBShowDow.Text = "关机";
            this.rBShowDow.UseVisualStyleBackColor = true;
            this.rBRestart.Anchor = AnchorStyles.Top;
            this.rBRestart.AutoSize = true;
            this.rBRestart.Location = new Point(110, 99);
            this.rBRestart.Name = "rBRestart";
            this.rBRestart.Size = new Size(47, 16);
            this.rBRestart.TabIndex = 5;
            this.rBRestart.Text = "重启";
            this.rBRestart.UseVisualStyleBackColor = true;
            this.rBLogout.Anchor = AnchorStyles.Top;
            this.rBLogout.AutoSize = true;
            this.rBLogout.Location = new Point(274, 99);
            this.rBLogout.Name = "rBLogout";
            this.rBLogout.Size = new Size(47, 16);
            this.rBLogout.TabIndex = 6;
            this.rBLogout.Text = "注销";
            this.rBLogout.UseVisualStyleBackColor = true;
            this.pictureBox3.Anchor = AnchorStyles.Top;
            this.pictureBox3.Image = Properties.Resources.ShoutDowncooff;
            this.pictureBox3.Location = new Point(267, 29);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(64, 64);
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            this.pictureBox2.Anchor = AnchorStyles.Top;
            this.pictureBox2.Image = Properties.Resources.ShoutDowncExit;
            this.pictureBox2.Location = new Point(185, 29);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(64, 64);
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            this.pictureBox1.Anchor = AnchorStyles.Top;
            this.pictureBox1.Image = Properties.Resources.ShoutDowncRestart;
            this.pictureBox1.Location = new Point(103, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(64, 64);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(115, 125);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "当前时间：";
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(126, 201);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 12);
            this.label3.TabIndex = 11;
            this.dateTimePicker1.Anchor = AnchorStyles.Top;
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(175, 144);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(146, 21);
            this.dateTimePicker1.TabIndex = 12;
            this.checkBox1.Anchor = AnchorStyles.Top;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(194, 173);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(72, 16);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.Text = "每天执行";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.groupBox1.Anchor = AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.rBShowDow);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rBRestart);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.rBLogout);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Location = new Point(165, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(448, 317);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(782, 456);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "ShoutDownForm";
            this.Text = "定时关机";
            ((ISupportInitialize) this.pictureBox3).EndInit();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Parameterless signature used to marshal showLable onto the UI thread.
        /// </summary>
        private delegate void showdelegate();
    }
}
