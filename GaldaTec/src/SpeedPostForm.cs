using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 快递查询窗口：选快递公司，输入单号，按时间先后列出跟踪记录
    /// </summary>
    public partial class SpeedPostForm : Form
    {
        public SpeedPostForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 快递公司代码，与下拉框中的公司一一对应
        /// </summary>
        List<string> companyCodes = new List<string>();

        /// <summary>
        /// 加载快递公司
        /// </summary>
        private void SpeedPostForm_Load(object sender, EventArgs e)
        {
            // A null result means the request failed. The lists then stay empty, so the
            // SelectedIndex check refuses every later query.
            string[] companies = GetAllServicecs.ExpressInfoAll("☆☆SelCompany");
            if (companies == null)
            {
                labelTip.ForeColor = Color.Red;
                labelTip.Text = "读取快递公司失败,请检查网络连接";
                return;
            }
            foreach (string c in companies)
            {
                // Each entry has the form "code☆name". Codes and names are added in the same
                // order, so a combo box index is also the index of that company's code. An entry
                // without '☆' throws on the next line.
                companyCodes.Add(c.Split('☆')[0]);
                CompanycomboBox.Items.Add(c.Split('☆')[1]);
            }
            if (CompanycomboBox.Items.Count > 0)
                CompanycomboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 查询单号的跟踪记录
        /// </summary>
        private void Selbutton_Click(object sender, EventArgs e)
        {
            string waybillNo = NumtextBox.Text.Trim();
            // After trimming, the number must be 6 to 30 ASCII letters or digits. For example,
            // "SF12345" passes and "12-345" does not.
            if (CompanycomboBox.SelectedIndex < 0 || !Regex.IsMatch(waybillNo, "^[A-Za-z0-9]{6,30}$"))
            {
                MessageBox.Show("请选择快递公司并输入正确的快递单号");
                return;
            }
            // The request is "code☆number☆SelTrack". A null reply means failure and an empty array
            // means no records. Both leave the list with no columns.
            string[] events = GetAllServicecs.ExpressInfoAll(companyCodes[CompanycomboBox.SelectedIndex] + "☆" + waybillNo + "☆SelTrack");
            listViewData.Items.Clear();
            listViewData.Columns.Clear();
            labelTip.ForeColor = Color.Red;
            if (events == null)
                labelTip.Text = "查询失败,请检查网络连接";
            else if (events.Length == 0)
                labelTip.Text = "没有找到" + CompanycomboBox.Text + "单号" + waybillNo + "的跟踪记录";
            else
            {
                labelTip.ForeColor = Color.Black;
                labelTip.Text = CompanycomboBox.Text + " " + waybillNo + " 的跟踪记录";
                listViewData.Columns.Add("时间", 120);
                listViewData.Columns.Add("跟踪进度", 500);
                foreach (string r in events)
                    listViewData.Items.Add(new ListViewItem(r.Split('☆')));
            }
        }

        /// <summary>
        /// 按回车键代替查询
        /// </summary>
        private void NumtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Selbutton_Click(sender, e);
        }
    }
}
