using System;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class BloodTypeForm : Form
    {
        public BloodTypeForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 血型可能的基因型：A为AA或AO，B为BB或BO，AB为AB，O为OO
        /// </summary>
        private static string Genes(string type)
        {
            // One letter per allele a parent can pass on. A is treated as AO, which covers every
            // child that AA could also give.
            return type == "A" ? "AO" : type == "B" ? "BO" : type == "AB" ? "AB" : "O";
        }

        /// <summary>
        /// 父母各传一个基因，列出孩子可能和不可能的血型
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            if (comboBoxFather.SelectedIndex < 0 || comboBoxMother.SelectedIndex < 0)
            {
                MessageBox.Show("请选择父母双方的血型!");
                return;
            }
            string kids = "";
            foreach (char a in Genes(comboBoxFather.Text))
            {
                foreach (char b in Genes(comboBoxMother.Text))
                {
                    string g = a.ToString() + b;
                    kids += (g.Contains("A") && g.Contains("B") ? "AB" : g.Contains("A") ? "A" : g.Contains("B") ? "B" : "O") + ",";
                }
            }
            string possible = "", impossible = "";
            foreach (string t in new string[] { "A", "B", "AB", "O" })
            {
                // The leading comma makes each match a whole entry. In ",AB,A," the search for
                // ",A," finds only the second entry, not the A inside AB.
                if (("," + kids).Contains("," + t + ","))
                    possible += t + "型 ";
                else
                    impossible += t + "型 ";
            }
            labelResult.Text = "孩子可能的血型：" + possible + "\n孩子不可能的血型：" + (impossible == "" ? "无" : impossible);
        }
    }
}
