/*
 * Scores a typed name on a borderless entertainment form. The button click, or Enter in the text
 * box (which calls the same handler), checks the trimmed text with PublicClass.IsCN and IsEN. It
 * then sums the last two decimal digits of each character's code, trims the sum to a score, and
 * picks a verdict string and a colour from fixed score bands. No state is kept between clicks:
 * each run reads the text box and overwrites the result labels. ToolInfo is a separate mutable
 * holder for a name, an image and an ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// Plain holder whose three values are set by the constructor and can be replaced through the
    /// setters; nothing is validated, so null values are kept as given.
    /// </summary>
    internal class ToolInfo
    {
        private string _name;
        private Image _img;
        private string _ID;

        public ToolInfo(string name, Image img, string id)
        {
            this._name = name;
            this._img = img;
            this._ID = id;
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public Image Img
        {
            get { return this._img; }
            set { this._img = value; }
        }

        public string ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }
    }

    public class CharacterCalculationForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBoxInputName;
        private System.Windows.Forms.Button buttonCalculation;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// labelname, labelcou and labelText receive the name, score and verdict after an accepted
        /// run, while labelerror shows validation messages.
        /// </summary>
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.Label labelcou;
        private System.Windows.Forms.Label labelname;
        private System.Windows.Forms.Label labelerror;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when it exists and only on the Dispose() path, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxInputName = new System.Windows.Forms.TextBox();
            this.buttonCalculation = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelText = new System.Windows.Forms.Label();
            this.labelcou = new System.Windows.Forms.Label();
            this.labelname = new System.Windows.Forms.Label();
            this.labelerror = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxInputName
            // 
            this.textBoxInputName.Location = new System.Drawing.Point(125, 39);
            this.textBoxInputName.Name = "textBoxInputName";
            this.textBoxInputName.Size = new System.Drawing.Size(100, 21);
            this.textBoxInputName.TabIndex = 62;
            this.textBoxInputName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxInputName_KeyDown);
            // 
            // buttonCalculation
            // 
            this.buttonCalculation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCalculation.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCalculation.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonCalculation.Image = global::GaldaTec.Properties.Resources.buttonbg;
            this.buttonCalculation.Location = new System.Drawing.Point(231, 39);
            this.buttonCalculation.Name = "buttonCalculation";
            this.buttonCalculation.Size = new System.Drawing.Size(75, 25);
            this.buttonCalculation.TabIndex = 63;
            this.buttonCalculation.Text = "算算看";
            this.buttonCalculation.UseVisualStyleBackColor = true;
            this.buttonCalculation.Click += new System.EventHandler(this.buttonCalculation_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(36, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 64;
            this.label1.Text = "要计算的名字:";
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(42, 145);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(0, 12);
            this.labelText.TabIndex = 65;
            // 
            // labelcou
            // 
            this.labelcou.AutoSize = true;
            this.labelcou.Location = new System.Drawing.Point(44, 118);
            this.labelcou.Name = "labelcou";
            this.labelcou.Size = new System.Drawing.Size(0, 12);
            this.labelcou.TabIndex = 66;
            // 
            // labelname
            // 
            this.labelname.AutoSize = true;
            this.labelname.Location = new System.Drawing.Point(44, 91);
            this.labelname.Name = "labelname";
            this.labelname.Size = new System.Drawing.Size(0, 12);
            this.labelname.TabIndex = 67;
            // 
            // labelerror
            // 
            this.labelerror.AutoSize = true;
            this.labelerror.ForeColor = System.Drawing.Color.Red;
            this.labelerror.Location = new System.Drawing.Point(124, 68);
            this.labelerror.Name = "labelerror";
            this.labelerror.Size = new System.Drawing.Size(0, 12);
            this.labelerror.TabIndex = 68;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelerror);
            this.groupBox1.Controls.Add(this.textBoxInputName);
            this.groupBox1.Controls.Add(this.labelname);
            this.groupBox1.Controls.Add(this.buttonCalculation);
            this.groupBox1.Controls.Add(this.labelcou);
            this.groupBox1.Controls.Add(this.labelText);
            this.groupBox1.Location = new System.Drawing.Point(151, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 370);
            this.groupBox1.TabIndex = 69;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "智能人品计算器";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(36, 330);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 69;
            this.label2.Text = "呵呵！仅供娱乐哦。";
            // 
            // CharacterCalculationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(758, 490);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CharacterCalculationForm";
            this.RightToLeftLayout = true;
            this.Text = "人品计算";
            this.Load += new System.EventHandler(this.CharacterCalculationForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null unless something is added to it, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CharacterCalculationForm()
        {
            // Creates the controls and wires the KeyDown, Click and Load handlers, so it must run
            // before any of them can fire.
            InitializeComponent();
        }

        private void buttonCalculation_Click(object sender, System.EventArgs e)
        {
            // Because of the trim, input made only of spaces counts as empty.
            string Cou = textBoxInputName.Text.Trim();
            int countnumber = Cou.Length;
            // Clears any earlier message so that an accepted run leaves none behind.
            labelerror.Text = "";
            if (countnumber < 1)
            {
                labelerror.Text = "名字都不输入我怎么算啊???";
                textBoxInputName.Focus();
            }
            else
            {
                // The two checks below leave CNENcou at 1 only when IsCN and IsEN both return
                // false; if either returns true, the name is accepted.
                int CNENcou = 0;
                if (!PublicClass.IsCN(Cou))
                {
                    CNENcou = 1;
                }
                if (!PublicClass.IsEN(Cou) && CNENcou == 1)
                {
                    CNENcou = 1;
                }
                else
                {
                    CNENcou = 0;
                }
                if (CNENcou == 1)
                {
                    labelerror.Text = "您输的什么东西,我一个都不认识???";
                    textBoxInputName.Focus();
                }
                else
                {
                    labelname.Text = "姓名:" + Cou;
                    // Holds the numeric value of each UTF-16 code unit; since the loop takes one
                    // char at a time, a character outside the Basic Multilingual Plane contributes
                    // two entries.
                    int[] nameasciicou = new int[countnumber];
                    for (int i = 0; i < countnumber; i++)
                    {
                        // char.Parse on a one-character substring yields that char, and assigning
                        // it to an int stores its code.
                        Char counascii = char.Parse(Cou.Substring(i, 1));
                        nameasciicou[i] = counascii;
                    }
                    int cou = 0;
                    for (int i = 0; i < nameasciicou.Length; i++)
                    {
                        countnumber = nameasciicou[i].ToString().Length;
                        // Adds only the last two decimal digits of each code: 'T' is 84 and adds
                        // 84, 'o' is 111 and adds 11, 'm' is 109 and adds 09, so "Tom" sums to
                        // 104.
                        cou = cou + int.Parse(nameasciicou[i].ToString().Substring(countnumber - 2, 2));
                    }
                    string pstr = "";
                    try
                    {
                        // Keeps the last three digits; a sum under 100 makes Substring throw, the
                        // empty catch swallows it, and cou is left as it was.
                        cou = int.Parse(cou.ToString().Substring(cou.ToString().Length - 3, 3));
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Keeps the last two digits unless the value is exactly 100, so the final
                        // score is 0 to 99 or 100; for "Tom", 104 becomes 4. A single-digit value
                        // throws here and stays unchanged.
                        if (cou != 100)
                            cou = int.Parse(cou.ToString().Substring(cou.ToString().Length - 2, 2));
                    }
                    catch
                    {
                    }
                    // Bands are five points wide with an exclusive lower bound, and the last
                    // ordinary band is 96 to 99; since the score never exceeds 100, the branch for
                    // values above 99 is reached only by 100.
                    if (cou == 0)
                    {
                        pstr = "你一定不是人吧，怎么一点人品都没有。。。";
                    }
                    else if (cou > 0 && cou <= 5)
                    {
                        pstr = "算了，跟你没什么人品好谈的。。。";
                    }
                    else if (cou > 5 && cou <= 10)
                    {
                        pstr = "是我不好...不应该跟你谈人品问题的...";
                    }
                    else if (cou > 10 && cou <= 15)
                    {
                        pstr = "杀过人没有? 放过火没有?? 你应该无恶不做吧???";
                    }
                    else if (cou > 15 && cou <= 20)
                    {
                        pstr = "你貌似应该三岁就偷看隔壁大妈洗澡的吧...";
                    }
                    else if (cou > 20 && cou <= 25)
                    {
                        pstr = "你的人品之低下实在让人惊讶啊...";
                    }
                    else if (cou > 25 && cou <= 30)
                    {
                        pstr = "你的人品太差了...你应该有干坏事的嗜好吧???";
                    }
                    else if (cou > 30 && cou <= 35)
                    {
                        pstr = "你的人品真差...肯定经常做偷鸡摸狗的事...";
                    }
                    else if (cou > 35 && cou <= 40)
                    {
                        pstr = "你拥有如此差的人品请经常祈求佛祖保佑你吧...";
                    }
                    else if (cou > 40 && cou <= 45)
                    {
                        pstr = "老实交待...那些论坛上面经常出现的偷拍照是不是你的杰作???";
                    }
                    else if (cou > 45 && cou <= 50)
                    {
                        pstr = "你随地大小便之类的事没少干吧?";
                    }
                    else if (cou > 50 && cou <= 55)
                    {
                        pstr = "你的人品太差了...稍不小心就会去干坏事了吧???";
                    }
                    else if (cou > 55 && cou <= 60)
                    {
                        pstr = "你的人品很差了...要时刻克制住做坏事的冲动哦...";
                    }
                    else if (cou > 60 && cou <= 65)
                    {
                        pstr = "你的人品比较差了.哦.要好好的约束自己啊...";
                    }
                    else if (cou > 65 && cou <= 70)
                    {
                        pstr = "你的人品勉勉强强...要自己好自为之哦...";
                    }
                    else if (cou > 70 && cou <= 75)
                    {
                        pstr = "有你这样的人品算是不错了...";
                    }
                    else if (cou > 75 && cou <= 80)
                    {
                        pstr = "你有较好的人品...继续保持...";
                    }
                    else if (cou > 80 && cou <= 85)
                    {
                        pstr = "你的人品不错...应该一表人才吧...";
                    }
                    else if (cou > 85 && cou <= 90)
                    {
                        pstr = "你的人品真好..做好事应该是你的爱好吧...";
                    }
                    else if (cou > 90 && cou <= 95)
                    {
                        pstr = "你的人品太好了...你就是当代活雷锋啊...";
                    }
                    else if (cou > 95 && cou <= 99)
                    {
                        pstr = "你真是世人的好榜样...";
                    }
                    else if (cou > 99)
                    {
                        pstr = "天啦!你不是人!你是神...";
                    }
                    // Colour bands are separate from the text bands: below 30 is red, below 60
                    // black, below 90 green, otherwise blue, so "Tom" at 4 shows in red.
                    if (cou < 30)
                    {
                        labelText.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (cou < 60)
                    {
                        labelText.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (cou < 90)
                    {
                        labelText.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (cou >= 90)
                    {
                        labelText.ForeColor = System.Drawing.Color.Blue;
                    }
                    // Results are written only on the accepted path, so a rejected input leaves
                    // the previous name, score and verdict on screen beside the new error message.
                    labelcou.Text = "人品得分:" + cou.ToString();
                    labelText.Text = "系统评价:" + pstr;
                }
            }
        }
        private void textBoxInputName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passes the KeyEventArgs through as the EventArgs argument; the click handler
                // uses neither argument, so Enter behaves exactly like a click.
                buttonCalculation_Click(sender,e);
            }
        }

        private void CharacterCalculationForm_Load(object sender, EventArgs e)
        {
            // Puts the caret in the name box once the form loads, so the user can type and press
            // Enter straight away.
            textBoxInputName.Focus();
        }
    }
}
