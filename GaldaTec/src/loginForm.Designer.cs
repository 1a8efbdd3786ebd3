namespace GaldaTec
{
    partial class loginForm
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabLogin = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tBName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tBPass = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.tabReg = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.tBRegName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tBRegPass = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tBRegMail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tBRegNick = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.tabFind = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.tBFindName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tBFindMail = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabLogin);
            this.tabControl1.Controls.Add(this.tabReg);
            this.tabControl1.Controls.Add(this.tabFind);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 21);
            this.label1.Name = "label1";
            this.label1.Text = "用户名：";
            // 
            // tBName
            // 
            this.tBName.Location = new System.Drawing.Point(90, 18);
            this.tBName.Name = "tBName";
            this.tBName.Size = new System.Drawing.Size(170, 21);
            this.tBName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 51);
            this.label2.Name = "label2";
            this.label2.Text = "密码：";
            // 
            // tBPass
            // 
            this.tBPass.Location = new System.Drawing.Point(90, 48);
            this.tBPass.Name = "tBPass";
            this.tBPass.Size = new System.Drawing.Size(170, 21);
            this.tBPass.TabIndex = 1;
            this.tBPass.PasswordChar = '*';
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(110, 83);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 25);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // tabLogin
            // 
            this.tabLogin.Controls.Add(this.label1);
            this.tabLogin.Controls.Add(this.tBName);
            this.tabLogin.Controls.Add(this.label2);
            this.tabLogin.Controls.Add(this.tBPass);
            this.tabLogin.Controls.Add(this.btnLogin);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogin.TabIndex = 0;
            this.tabLogin.Text = "登录";
            this.tabLogin.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 21);
            this.label3.Name = "label3";
            this.label3.Text = "用户名：";
            // 
            // tBRegName
            // 
            this.tBRegName.Location = new System.Drawing.Point(90, 18);
            this.tBRegName.Name = "tBRegName";
            this.tBRegName.Size = new System.Drawing.Size(170, 21);
            this.tBRegName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 51);
            this.label4.Name = "label4";
            this.label4.Text = "密码：";
            // 
            // tBRegPass
            // 
            this.tBRegPass.Location = new System.Drawing.Point(90, 48);
            this.tBRegPass.Name = "tBRegPass";
            this.tBRegPass.Size = new System.Drawing.Size(170, 21);
            this.tBRegPass.TabIndex = 1;
            this.tBRegPass.PasswordChar = '*';
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 81);
            this.label5.Name = "label5";
            this.label5.Text = "邮箱：";
            // 
            // tBRegMail
            // 
            this.tBRegMail.Location = new System.Drawing.Point(90, 78);
            this.tBRegMail.Name = "tBRegMail";
            this.tBRegMail.Size = new System.Drawing.Size(170, 21);
            this.tBRegMail.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 111);
            this.label6.Name = "label6";
            this.label6.Text = "昵称：";
            // 
            // tBRegNick
            // 
            this.tBRegNick.Location = new System.Drawing.Point(90, 108);
            this.tBRegNick.Name = "tBRegNick";
            this.tBRegNick.Size = new System.Drawing.Size(170, 21);
            this.tBRegNick.TabIndex = 3;
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(110, 143);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(75, 25);
            this.btnReg.TabIndex = 4;
            this.btnReg.Text = "注册";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // tabReg
            // 
            this.tabReg.Controls.Add(this.label3);
            this.tabReg.Controls.Add(this.tBRegName);
            this.tabReg.Controls.Add(this.label4);
            this.tabReg.Controls.Add(this.tBRegPass);
            this.tabReg.Controls.Add(this.label5);
            this.tabReg.Controls.Add(this.tBRegMail);
            this.tabReg.Controls.Add(this.label6);
            this.tabReg.Controls.Add(this.tBRegNick);
            this.tabReg.Controls.Add(this.btnReg);
            this.tabReg.Name = "tabReg";
            this.tabReg.Padding = new System.Windows.Forms.Padding(3);
            this.tabReg.TabIndex = 1;
            this.tabReg.Text = "注册";
            this.tabReg.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 21);
            this.label7.Name = "label7";
            this.label7.Text = "用户名：";
            // 
            // tBFindName
            // 
            this.tBFindName.Location = new System.Drawing.Point(90, 18);
            this.tBFindName.Name = "tBFindName";
            this.tBFindName.Size = new System.Drawing.Size(170, 21);
            this.tBFindName.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 51);
            this.label8.Name = "label8";
            this.label8.Text = "注册邮箱：";
            // 
            // tBFindMail
            // 
            this.tBFindMail.Location = new System.Drawing.Point(90, 48);
            this.tBFindMail.Name = "tBFindMail";
            this.tBFindMail.Size = new System.Drawing.Size(170, 21);
            this.tBFindMail.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(110, 83);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 25);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "找回密码";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // tabFind
            // 
            this.tabFind.Controls.Add(this.label7);
            this.tabFind.Controls.Add(this.tBFindName);
            this.tabFind.Controls.Add(this.label8);
            this.tabFind.Controls.Add(this.tBFindMail);
            this.tabFind.Controls.Add(this.btnFind);
            this.tabFind.Name = "tabFind";
            this.tabFind.Padding = new System.Windows.Forms.Padding(3);
            this.tabFind.TabIndex = 2;
            this.tabFind.Text = "找回密码";
            this.tabFind.UseVisualStyleBackColor = true;
            // 
            // loginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 220);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "loginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户登录";
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabLogin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tBName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tBPass;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.TabPage tabReg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tBRegName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tBRegPass;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tBRegMail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tBRegNick;
        private System.Windows.Forms.Button btnReg;
        private System.Windows.Forms.TabPage tabFind;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tBFindName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tBFindMail;
        private System.Windows.Forms.Button btnFind;
    }
}
