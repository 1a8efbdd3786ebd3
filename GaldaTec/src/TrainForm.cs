using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 火车查询窗口：站站查询和车次查询
    /// </summary>
    public partial class TrainForm : Form
    {
        public TrainForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 站站查询：两站之间的列车
        /// </summary>
        private void SelStationbutton_Click(object sender, EventArgs e)
        {
            string start = StarttextBox.Text.Trim();
            string end = EndtextBox.Text.Trim();
            if (start == "" || end == "")
            {
                MessageBox.Show("请输入出发站和到达站");
                return;
            }
            // A request is its fields joined by '☆' with the command last: start station, end
            // station, then SelStation.
            string[] trains = GetAllServicecs.TrainInfoAll(start + "☆" + end + "☆SelStation");
            PublicClass.ShowList(listViewData, labelTip, trains, start + " 到 " + end + " 的列车", "没有找到从" + start + "到" + end + "的列车",
                new string[] { "车次", "出发站", "到达站", "开车时间", "到站时间", "历时" });
        }

        /// <summary>
        /// 车次查询：一趟列车的经停站
        /// </summary>
        private void SelNumbutton_Click(object sender, EventArgs e)
        {
            string trainNo = NumtextBox.Text.Trim().ToUpper();
            // After ToUpper this allows one optional letter from GDCZTKYL, then one to four
            // digits. "g1" passes as "G1", while "G12345" and "GC1" are refused.
            if (!Regex.IsMatch(trainNo, "^[GDCZTKYL]?[0-9]{1,4}$"))
            {
                MessageBox.Show("请输入正确的车次,如G1、T109");
                return;
            }
            // The middle field stays empty, so the request keeps its three '☆' parts.
            string[] stops = GetAllServicecs.TrainInfoAll(trainNo + "☆☆SelNum");
            PublicClass.ShowList(listViewData, labelTip, stops, trainNo + " 次列车经停站", "没有找到" + trainNo + "次列车",
                new string[] { "站序", "站名", "到站时间", "开车时间" });
        }

        /// <summary>
        /// 按回车键代替查询
        /// </summary>
        private void StarttextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as the button, and the key arguments are passed on as
            // plain EventArgs.
            if (e.KeyCode == Keys.Enter) SelStationbutton_Click(sender, e);
        }

        private void NumtextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelNumbutton_Click(sender, e);
        }
    }
}
