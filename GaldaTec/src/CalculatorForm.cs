using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GaldaTec
{
    public partial class CalculatorForm : Form
    {
        private decimal first = 0;//运算符前面的数
        private string oper = "";//等待计算的运算符
        private bool newNumber = true;//下一个数字键开始输入新数

        public CalculatorForm()
        {
            InitializeComponent();
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
            // 按键每行4个
            string keys = "789÷456×123−0.=+C";
            for (int i = 0; i < keys.Length; i++)
            {
                Button bt = new Button();
                bt.Text = keys[i].ToString();
                bt.Font = new Font("宋体", 12F);
                bt.Size = new Size(65, 45);
                // Four keys per row, 75 px apart across and 55 px down. The last key "C" (index
                // 16) lands in row 4 at (0, 220), inside the 300×280 panel.
                bt.Location = new Point(i % 4 * 75, i / 4 * 55);
                bt.Click += new EventHandler(key_Click);
                panelKeys.Controls.Add(bt);
            }
        }

        /// <summary>
        /// 按键：数字、小数点、运算符、等号、清除
        /// </summary>
        private void key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            // Each key is one character, so key[0] decides the kind. The minus key is U+2212, not
            // "-", and must match the comparison in Calculate.
            if (char.IsDigit(key[0]) || key == ".")
            {
                if (newNumber)
                    textBoxResult.Text = key == "." ? "0." : key;
                else if (key == "." ? !textBoxResult.Text.Contains(".") : textBoxResult.Text.Length < 15)
                    textBoxResult.Text = textBoxResult.Text == "0" && key != "." ? key : textBoxResult.Text + key;
                newNumber = false;
            }
            else if (key == "C")
            {
                Clear();
            }
            else
            {
                // 连按运算符只换运算符；等号总是算出结果
                if (oper != "" && (!newNumber || key == "=") && !Calculate())
                    return;
                // This is read from the display after any pending operation has run, so "2 + 3 ×"
                // stores 5 as the new first operand.
                first = decimal.Parse(textBoxResult.Text, CultureInfo.InvariantCulture);
                oper = key == "=" ? "" : key;
                newNumber = true;
            }
        }

        /// <summary>
        /// 用显示的数完成待算的运算，结果显示出来；不能计算时提示并清除
        /// </summary>
        private bool Calculate()
        {
            // If no new number was typed, the display still shows first, so "5 × =" gives 25.
            decimal second = decimal.Parse(textBoxResult.Text, CultureInfo.InvariantCulture);
            // This is checked before dividing because decimal division by zero throws
            // DivideByZeroException, which the catch below does not handle.
            if (oper == "÷" && second == 0)
            {
                MessageBox.Show("除数不能为零!");
                Clear();
                return false;
            }
            try
            {
                decimal r = oper == "+" ? first + second : oper == "−" ? first - second : oper == "×" ? first * second : first / second;
                textBoxResult.Text = r.ToString("G29", CultureInfo.InvariantCulture);
                return true;
            }
            catch (OverflowException)
            {
                MessageBox.Show("计算结果超出范围!");
                Clear();
                return false;
            }
        }

        private void Clear()
        {
            textBoxResult.Text = "0";
            first = 0;
            oper = "";
            newNumber = true;
        }
    }
}
