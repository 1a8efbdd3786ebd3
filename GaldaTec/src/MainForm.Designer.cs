namespace GaldaTec
{
    partial class MainForm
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbUser = new System.Windows.Forms.Label();
            this.lbLogin = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnBBS = new System.Windows.Forms.Button();
            this.btnError = new System.Windows.Forms.Button();
            this.cBSkin = new System.Windows.Forms.ComboBox();
            this.panelBody = new System.Windows.Forms.Panel();
            this.panelDesk = new System.Windows.Forms.Panel();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.pbmenu1 = new System.Windows.Forms.PictureBox();
            this.pbmenu2 = new System.Windows.Forms.PictureBox();
            this.pbmenu3 = new System.Windows.Forms.PictureBox();
            this.pbmenu4 = new System.Windows.Forms.PictureBox();
            this.pbmenu5 = new System.Windows.Forms.PictureBox();
            this.pbmenu6 = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuShow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.shutDownTimer = new System.Windows.Forms.Timer(this.components);
            this.panelTop.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.notifyMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.SteelBlue;
            this.panelTop.Controls.Add(this.lbTitle);
            this.panelTop.Controls.Add(this.lbUser);
            this.panelTop.Controls.Add(this.lbLogin);
            this.panelTop.Controls.Add(this.lbVersion);
            this.panelTop.Controls.Add(this.btnHome);
            this.panelTop.Controls.Add(this.btnBBS);
            this.panelTop.Controls.Add(this.btnError);
            this.panelTop.Controls.Add(this.cBSkin);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(790, 40);
            this.panelTop.TabIndex = 0;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(10, 10);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Text = "GaldaTec";
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.ForeColor = System.Drawing.Color.White;
            this.lbUser.Location = new System.Drawing.Point(130, 14);
            this.lbUser.Name = "lbUser";
            this.lbUser.Text = "";
            // 
            // lbLogin
            // 
            this.lbLogin.AutoSize = true;
            this.lbLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLogin.ForeColor = System.Drawing.Color.Yellow;
            this.lbLogin.Location = new System.Drawing.Point(260, 14);
            this.lbLogin.Name = "lbLogin";
            this.lbLogin.Text = "登录";
            this.lbLogin.Click += new System.EventHandler(this.lbLogin_Click);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.ForeColor = System.Drawing.Color.White;
            this.lbVersion.Location = new System.Drawing.Point(330, 14);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Text = "";
            // 
            // btnHome
            // 
            this.btnHome.Enabled = false;
            this.btnHome.Location = new System.Drawing.Point(520, 9);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(60, 23);
            this.btnHome.Text = "返回";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnBBS
            // 
            this.btnBBS.Location = new System.Drawing.Point(585, 9);
            this.btnBBS.Name = "btnBBS";
            this.btnBBS.Size = new System.Drawing.Size(60, 23);
            this.btnBBS.Text = "论坛";
            this.btnBBS.Click += new System.EventHandler(this.btnBBS_Click);
            // 
            // btnError
            // 
            this.btnError.Location = new System.Drawing.Point(650, 9);
            this.btnError.Name = "btnError";
            this.btnError.Size = new System.Drawing.Size(60, 23);
            this.btnError.Text = "报错";
            this.btnError.Click += new System.EventHandler(this.btnError_Click);
            // 
            // cBSkin
            // 
            this.cBSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBSkin.Items.AddRange(new object[] { "bg", "bg2", "bg3", "bg4", "bg5" });
            this.cBSkin.Location = new System.Drawing.Point(715, 10);
            this.cBSkin.Name = "cBSkin";
            this.cBSkin.Size = new System.Drawing.Size(65, 20);
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.panelDesk);
            this.panelBody.Controls.Add(this.panelMenu);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 40);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(790, 490);
            this.panelBody.TabIndex = 1;
            // 
            // panelDesk
            // 
            this.panelDesk.BackColor = System.Drawing.Color.White;
            this.panelDesk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDesk.Name = "panelDesk";
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.Color.SteelBlue;
            this.panelMenu.Controls.Add(this.pbmenu1);
            this.panelMenu.Controls.Add(this.pbmenu2);
            this.panelMenu.Controls.Add(this.pbmenu3);
            this.panelMenu.Controls.Add(this.pbmenu4);
            this.panelMenu.Controls.Add(this.pbmenu5);
            this.panelMenu.Controls.Add(this.pbmenu6);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(180, 490);
            this.SetMenu(this.pbmenu1, "pbmenu1", "我的", 0);
            this.SetMenu(this.pbmenu2, "pbmenu2", "公共", 1);
            this.SetMenu(this.pbmenu3, "pbmenu3", "生活", 2);
            this.SetMenu(this.pbmenu4, "pbmenu4", "理财", 3);
            this.SetMenu(this.pbmenu5, "pbmenu5", "娱乐", 4);
            this.SetMenu(this.pbmenu6, "pbmenu6", "学习", 5);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.notifyMenu;
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "GaldaTec";
            this.notifyIcon1.Visible = true;
            // 
            // notifyMenu
            // 
            this.notifyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuShow, this.menuExit });
            this.notifyMenu.Name = "notifyMenu";
            this.menuShow.Name = "menuShow";
            this.menuShow.Text = "显示主界面";
            this.menuShow.Click += new System.EventHandler(this.menuShow_Click);
            this.menuExit.Name = "menuExit";
            this.menuExit.Text = "退出";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // shutDownTimer
            // 
            this.shutDownTimer.Interval = 1000;
            this.shutDownTimer.Tick += new System.EventHandler(this.shutDownTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 530);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GaldaTec";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBody.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            this.notifyMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void SetMenu(System.Windows.Forms.PictureBox pb, string name, string caption, int index)
        {
            pb.Cursor = System.Windows.Forms.Cursors.Hand;
            pb.Location = new System.Drawing.Point(20, 20 + index * 70);
            pb.Name = name;
            pb.Size = new System.Drawing.Size(140, 50);
            pb.Tag = caption;
            pb.Paint += new System.Windows.Forms.PaintEventHandler(this.pbmenu_Paint);
            pb.Click += new System.EventHandler(this.pbmenu_Click);
        }

        private void pbmenu_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.PictureBox pb = (System.Windows.Forms.PictureBox)sender;
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, pb.Tag.ToString(), new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold), pb.ClientRectangle, this.panelMenu.ForeColor);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.Label lbLogin;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnBBS;
        private System.Windows.Forms.Button btnError;
        private System.Windows.Forms.ComboBox cBSkin;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelDesk;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.PictureBox pbmenu1;
        private System.Windows.Forms.PictureBox pbmenu2;
        private System.Windows.Forms.PictureBox pbmenu3;
        private System.Windows.Forms.PictureBox pbmenu4;
        private System.Windows.Forms.PictureBox pbmenu5;
        private System.Windows.Forms.PictureBox pbmenu6;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip notifyMenu;
        private System.Windows.Forms.ToolStripMenuItem menuShow;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.Timer shutDownTimer;
    }
}
