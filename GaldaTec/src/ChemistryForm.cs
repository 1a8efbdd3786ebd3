using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class ChemistryForm : Form
    {
        //每个元素：原子序数、符号、名称、原子量、族、周期
        private List<string[]> elements = new List<string[]>();

        public ChemistryForm()
        {
            InitializeComponent();
            // MainForm.pMainWin must be set before this form is created.
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
            LoadTable();
        }

        /// <summary>
        /// 从程序目录下的Chemistry.txt读元素，按族和周期排成周期表
        /// </summary>
        private void LoadTable()
        {
            // A line with fewer than six fields or a non-numeric number stops loading there. Cells
            // already added stay on the panel.
            try
            {
                foreach (string line in File.ReadAllLines(Directory.GetParent(Application.ExecutablePath).ToString() + "\\Chemistry.txt"))
                {
                    if (line.Trim() == "" || line.StartsWith("#"))
                        continue;
                    string[] el = line.Split('\t');
                    // Only period is set here; group gets its value from TryParse below. A
                    // non-numeric group column puts the element in the two rows under the table.
                    int group, period = int.Parse(el[5]);
                    Label lb = new Label();
                    lb.Text = el[0] + "\n" + el[1];
                    lb.Tag = el;
                    lb.Font = new Font("宋体", 8F);
                    lb.TextAlign = ContentAlignment.MiddleCenter;
                    lb.BorderStyle = BorderStyle.FixedSingle;
                    lb.BackColor = Color.White;
                    lb.Cursor = Cursors.Hand;
                    // Cells are 33x31 on a 34x32 grid, leaving a one-pixel gap. For example,
                    // number 58 in period 6 goes to x=(58-57+2)*34=102 and y=(6+1)*32+10=234,
                    // below the seven main rows.
                    lb.Size = new Size(33, 31);
                    // 镧系、锕系放在表下方另起两行，从第3列排起
                    if (int.TryParse(el[4], out group))
                        lb.Location = new Point((group - 1) * 34, (period - 1) * 32);
                    else
                        lb.Location = new Point((int.Parse(el[0]) - (period == 6 ? 57 : 89) + 2) * 34, (period + 1) * 32 + 10);
                    lb.Click += new EventHandler(element_Click);
                    panelTable.Controls.Add(lb);
                    elements.Add(el);
                }
            }
            catch
            {
                MessageBox.Show("元素周期表数据读取失败!");
            }
        }

        private void element_Click(object sender, EventArgs e)
        {
            ShowElement((string[])((Label)sender).Tag);
        }

        /// <summary>
        /// 按原子序数、元素符号(不分大小写)或中文名称查找
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            string key = textBoxKey.Text.Trim();
            if (key == "")
            {
                MessageBox.Show("请输入原子序数、元素符号或名称!");
                textBoxKey.Focus();
                return;
            }
            foreach (string[] el in elements)
            {
                // The first match wins. Only the symbol ignores case.
                if (el[0] == key || el[1].Equals(key, StringComparison.OrdinalIgnoreCase) || el[2] == key)
                {
                    ShowElement(el);
                    return;
                }
            }
            MessageBox.Show("没有找到该元素!");
            textBoxKey.Focus();
        }

        private void ShowElement(string[] el)
        {
            // Tag is compared by reference, so el must be the array stored in elements.
            foreach (Control c in panelTable.Controls)
                c.BackColor = c.Tag == el ? Color.LightSkyBlue : Color.White;
            labelResult.Text = "原子序数：" + el[0] + "    元素符号：" + el[1] + "    中文名称：" + el[2]
                + "\n原子量：" + el[3] + "    族：" + el[4] + "    周期：" + el[5];
        }
    }
}
