using System;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 登录/注册/找回密码对话框
    /// </summary>
    public partial class loginForm : Form
    {
        public loginForm()
        {
            InitializeComponent();
        }

        #region --登录--
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string name = tBName.Text.Trim();
            // Only the name is trimmed. The password is checked exactly as typed, so leading or
            // trailing spaces in it count.
            if (name == "" || tBPass.Text == "")
            {
                MessageBox.Show("请输入用户名和密码!");
                return;
            }
            MainForm.pMainWin.lbloginText = "稍等..";
            //返回值：[0] 1 成功(后跟用户名,昵称,邮箱) 0 密码错误 -1 用户不存在
            string[] result = Connectioncs.UserLogin(name, tBPass.Text);
            // Success needs code "1" and at least one field after it, because result[1] is the
            // user name handed to LoginChanged.
            if (result != null && result.Length > 1 && result[0] == "1")
            {
                MainForm.pMainWin.LoginChanged(result[1]);
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            // Every failure path passes the name already shown in lbUserText, not a new one.
            MainForm.pMainWin.LoginChanged(MainForm.pMainWin.lbUserText);
            if (result == null)
                MessageBox.Show("登录失败,请稍后再试!");
            else if (result[0] == "-1")
                MessageBox.Show("用户名不存在!");
            else
                MessageBox.Show("密码错误!");
        }
        #endregion

        #region --注册--
        private void btnReg_Click(object sender, EventArgs e)
        {
            string name = tBRegName.Text.Trim();
            if (name == "" || tBRegPass.Text == "" || tBRegMail.Text.Trim() == "" || tBRegNick.Text.Trim() == "")
            {
                MessageBox.Show("用户名、密码、邮箱和昵称都不能为空!");
                return;
            }
            // Only the reply "^" counts as failure; any other reply, including null, is treated as
            // success.
            if (Connectioncs.UserReg(name, tBRegPass.Text, tBRegMail.Text.Trim(), tBRegNick.Text.Trim()) == "^")
            {
                MessageBox.Show("注册失败,该用户名可能已被注册!");
                return;
            }
            MessageBox.Show("注册成功,请登录!");
            // Fills in the new name and clears the password, so the login tab is ready for the
            // user to type the password.
            tBName.Text = name;
            tBPass.Text = "";
            tabControl1.SelectedTab = tabLogin;
        }
        #endregion

        #region --找回密码--
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (tBFindName.Text.Trim() == "" || tBFindMail.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名和注册时的邮箱!");
                return;
            }
            if (Connectioncs.FindPassBack(tBFindName.Text.Trim(), tBFindMail.Text.Trim()))
                MessageBox.Show("密码已发送到您的邮箱,请查收!");
            else
                MessageBox.Show("用户名或邮箱不正确!");
        }
        #endregion
    }
}
