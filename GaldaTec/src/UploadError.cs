/*
 * Collects an error report, made up of the feature where the problem happened and a free-text
 * description, and submits it through Connectioncs.GetErrorList, showing the outcome in lbMessage.
 * On load the location box is preset from MainForm.pMainWin.GetTopControls(). Submitting starts a
 * background thread. Its UpError call reposts itself to the UI thread with BeginInvoke, so the
 * submission and the label updates run on the UI thread.
 */
namespace GaldaTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class UploadError : Form
    {
        private Button button1;
        private IContainer components = null;
        private GroupBox groupBox2;
        private Label label1;
        private Label label2;
        private Label lbMessage;
        private Panel panel1;
        private PictureBox pictureBox1;
        private TextBox tBDescription;
        private ComboBox cBErrorLocation;

        public UploadError()
        {
            this.InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty description is rejected; whitespace-only text is submitted.
            if (this.tBDescription.Text == "")
            {
                this.lbMessage.Text = "详细描述不能为空！";
            }
            else
            {
                this.lbMessage.Text = "正在提交，请稍等...";
                Thread thread = new Thread(new ThreadStart(this.UpError));
                thread.IsBackground = true;
                thread.Start();
            }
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UploadError));
            this.label1 = new Label();
            this.tBDescription = new TextBox();
            this.label2 = new Label();
            this.cBErrorLocation = new ComboBox();
            this.lbMessage = new Label();
            this.groupBox2 = new GroupBox();
            this.button1 = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "报错位置：";
            this.tBDescription.Location = new Point(75, 44);
            this.tBDescription.Multiline = true;
            this.tBDescription.Name = "tBDescription";
            this.tBDescription.Size = new Size(311, 134);
            this.tBDescription.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 47);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "详细描述：";
            this.cBErrorLocation.FormattingEnabled = true;
            this.cBErrorLocation.Items.AddRange(new object[] { 
                "主界面", "升级程序", "登录", "注册", "取消/定制工具", "公交查询", "火车查询", "长途客车", "航班查询", "地铁查询", "地图", "通讯查询", "身份证", "记事本", "日程管理", "天气预报", 
                "万年历", "菜谱", "计算器", "闹钟提醒", "定时关机", "疾病查询", "标准体重", "女性生理期", "食物营养", "婴儿预产期", "外汇牌价", "社保查询", "公积金查询", "周公解梦", 
                "星座查询", "生肖查询", "血型查询", "看风水", "人品计算", "翻译", "古诗词", "新华字典", "成语词典", "中国朝代表", "世界各国", "元素周期表", "其它"
             });
            this.cBErrorLocation.Location = new Point(76, 14);
            this.cBErrorLocation.Name = "cBErrorLocation";
            this.cBErrorLocation.Size = new Size(128, 20);
            this.cBErrorLocation.TabIndex = 7;
            this.cBErrorLocation.Text = "主界面";
            this.lbMessage.AutoSize = true;
            this.lbMessage.ForeColor = Color.Red;
            this.lbMessage.Location = new Point(95, 185);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new Size(0, 12);
            this.lbMessage.TabIndex = 8;
            this.groupBox2.Anchor = AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.lbMessage);
            this.groupBox2.Controls.Add(this.tBDescription);
            this.groupBox2.Controls.Add(this.cBErrorLocation);
            this.groupBox2.Location = new Point(16, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(412, 250);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.button1.ForeColor = Color.WhiteSmoke;
            this.button1.Image = (Image) manager.GetObject("button1.Image");
            this.button1.Location = new Point(156, 206);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "提交";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackgroundImage = Properties.Resources.UploadError;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(446, 50);
            this.panel1.TabIndex = 11;
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Properties.Resources.logo1;
            this.pictureBox1.Location = new Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(51, 47);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(442, 316);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.groupBox2);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "UploadError";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TooYea百宝箱报错";
            base.Load += new EventHandler(this.UploadError_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }

        private void UploadError_Load(object sender, EventArgs e)
        {
            this.cBErrorLocation.Text = MainForm.pMainWin.GetTopControls();
        }
        private void UpError()
        {
            // On the worker thread this branch queues the same method on the UI thread and
            // returns, and the else branch then runs there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new delegateUp(this.UpError));
                
            }
            else
            {
                // The current user text is sent when set, otherwise an empty string.
                string str = "";
                if (!string.IsNullOrEmpty(MainForm.pMainWin.lbUserText))
                {
                    str = MainForm.pMainWin.lbUserText;
                }
                // On success the description is cleared; on failure it is kept so the user can
                // submit again.
                if (Connectioncs.GetErrorList(this.cBErrorLocation.Text, this.tBDescription.Text, str))
                {
                    this.tBDescription.Text = "";
                    this.lbMessage.Text = "提交成功！";
                }
                else
                {
                    this.lbMessage.Text = "提交失败！";
                }
            }

        }
        private delegate void delegateUp();

    }
}
