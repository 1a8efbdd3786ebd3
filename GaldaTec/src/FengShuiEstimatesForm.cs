using System;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class FengShuiEstimatesForm : Form
    {
        /// <summary>
        /// The index is the gua number 1-9. Index 0 and the central 5 hold blanks because LifeGua
        /// never returns either.
        /// </summary>
        private const string GuaNames = " 坎坤震巽 乾兑艮离";//卦数1-9对应的卦名
        // 各命卦的四吉方：生气、天医、延年、伏位
        private static readonly string[] GoodDirections = { "", "东南,东,南,北", "东北,西,西北,西南", "南,北,东南,东", "北,南,东,东南", "",
            "西,东北,西南,西北", "西北,西南,东北,西", "西南,西北,西,东北", "东,东南,北,南" };
        // 房屋坐向(与下拉框顺序相同)对应的宅卦：坐北为坎宅，坐东北为艮宅……
        private static readonly int[] HouseGua = { 1, 8, 3, 4, 9, 2, 7, 6 };

        public FengShuiEstimatesForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
        }

        /// <summary>
        /// 命卦：1900年男命坎(1)，以后每年退一宫；女命从中宫(5)起，每年进一宫。
        /// 落中宫(5)时男寄坤(2)、女寄艮(8)。
        /// </summary>
        private static int LifeGua(int year, bool male)
        {
            // C# % keeps the sign of the dividend, so year must be at least 1900. Male 1901 gives
            // (10-1)%9 = 0 and female 1904 gives 9%9 = 0; both become 9.
            int n = male ? (10 - (year - 1900) % 9) % 9 : (5 + (year - 1900)) % 9;
            if (n == 0)
                n = 9;
            // Male 1905 gives (10-5)%9 = 5, which is moved to 2. Female 1900 gives 5, which is
            // moved to 8.
            if (n == 5)
                n = male ? 2 : 8;
            return n;
        }

        private static string Group(int gua)
        {
            // The digit-string test works because gua is always a single digit from 1 to 9.
            return "1349".Contains(gua.ToString()) ? "东四" : "西四";
        }

        /// <summary>
        /// 算出命卦、东西四命和四吉方；选了房屋坐向时再看宅与命是否相配
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            int year;
            if (!int.TryParse(textBoxYear.Text.Trim(), out year) || year < 1900 || year > 2100)
            {
                MessageBox.Show("请输入正确的出生年份(1900-2100)!");
                textBoxYear.Focus();
                return;
            }
            int gua = LifeGua(year, radioButtonMale.Checked);
            // gua is never 0 or 5, so the entry is never empty and good always has four parts.
            string[] good = GoodDirections[gua].Split(',');
            labelResult.Text = "您的命卦：" + GuaNames[gua] + "卦，属" + Group(gua) + "命"
                + "\n四吉方：生气-" + good[0] + "  天医-" + good[1] + "  延年-" + good[2] + "  伏位-" + good[3];
            if (comboBoxHouse.SelectedIndex >= 0)
            {
                // SelectedIndex is -1 when nothing is chosen. Otherwise the combo box must keep
                // the same eight-item order as HouseGua.
                int house = HouseGua[comboBoxHouse.SelectedIndex];
                labelResult.Text += "\n房屋" + comboBoxHouse.Text + "，为" + GuaNames[house] + "宅，属" + Group(house) + "宅，"
                    + (Group(house) == Group(gua) ? "与您的命卦相配，宜居住。" : "与您的命卦不配，不宜居住。");
            }
        }
    }
}
