using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

/// <summary>The tools that compute their answer in the form itself.</summary>
public class LocalToolsTests
{
    static List<string> Click(Form f, string button)
    {
        // Returns the message-box texts raised while the button is clicked; an empty list means no
        // complaint.
        return Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, button)));
    }

    static string Result(Form f)
    {
        return Ui.Get<Label>(f, "labelResult").Text;
    }

    // ---- 计算器 ----
    static List<string> Keys(CalculatorForm f, string keys)
    {
        Panel p = Ui.Get<Panel>(f, "panelKeys");
        return Ui.Messages(() =>
        {
            // Each key clicks every panel control with that caption. The keys are ×, ÷ and the
            // minus sign U+2212, not ASCII * / -.
            foreach (char k in keys)
                foreach (Control b in p.Controls)
                    if (b.Text == k.ToString())
                        Ui.Click(b);
        });
    }

    [Theory]
    [InlineData("1.5×4=", "6")]
    [InlineData("0.1+0.2=", "0.3")]       // decimal, no binary rounding
    [InlineData("2+3×4=", "20")]          // each operator completes the step before it
    [InlineData("5+×2=", "10")]           // a second operator only replaces the first
    [InlineData("1..5−4=", "-2.5")]       // a second point is ignored
    public void CalculatorComputes(string keys, string shown)
    {
        using (new MainForm())
        using (CalculatorForm f = new CalculatorForm())
        {
            Assert.Empty(Keys(f, keys));
            Assert.Equal(shown, Ui.Get<TextBox>(f, "textBoxResult").Text);
        }
    }

    [Fact]
    public void CalculatorRefusesDivisionByZero()
    {
        using (new MainForm())
        using (CalculatorForm f = new CalculatorForm())
        {
            Assert.Equal(new[] { "除数不能为零!" }, Keys(f, "8÷0="));
            // After the refusal the display resets to 0, and the next sum starts fresh.
            Assert.Equal("0", Ui.Get<TextBox>(f, "textBoxResult").Text);
            Keys(f, "3+4=");
            Assert.Equal("7", Ui.Get<TextBox>(f, "textBoxResult").Text);
        }
    }

    // ---- 万年历 ----
    static List<string> Pick(CalendarForm f, DateTime d)
    {
        MonthCalendar cal = Ui.Get<MonthCalendar>(f, "monthCalendar1");
        // Calls the DateChanged handler with a one-day range, as picking that day would.
        return Ui.Messages(() => Ui.Call(f, "monthCalendar1_DateChanged", cal, new DateRangeEventArgs(d, d)));
    }

    [Theory]
    [InlineData("2024-02-10", "公历：2024年2月10日  星期六\n农历：甲辰年 正月初一\n生肖：龙年")]
    [InlineData("2023-03-22", "公历：2023年3月22日  星期三\n农历：癸卯年 闰二月初一\n生肖：兔年")]  // the leap month
    [InlineData("2023-04-20", "公历：2023年4月20日  星期四\n农历：癸卯年 三月初一\n生肖：兔年")]  // the month after it
    [InlineData("2023-01-21", "公历：2023年1月21日  星期六\n农历：壬寅年 腊月三十\n生肖：虎年")]  // the animal changes at the lunar new year
    [InlineData("2020-06-20", "公历：2020年6月20日  星期六\n农历：庚子年 闰四月廿九\n生肖：鼠年")]
    public void CalendarShowsLunarDate(string date, string shown)
    {
        using (new MainForm())
        using (CalendarForm f = new CalendarForm())
        {
            Assert.Empty(Pick(f, DateTime.Parse(date)));
            Assert.Equal(shown, Result(f));
        }
    }

    [Fact]
    public void CalendarRefusesDateBeyondLunarTable()
    {
        using (new MainForm())
        using (CalendarForm f = new CalendarForm())
        {
            Assert.Equal(new[] { "农历只能查询1901年2月19日至2101年1月28日!" }, Pick(f, new DateTime(1900, 5, 1)));
            // Outside the lunar table only the Gregorian line is shown.
            Assert.Equal("公历：1900年5月1日  星期二", Result(f));
        }
    }

    // ---- 标准体重 ----
    static List<string> Weigh(WeightSelfForm f, bool male, string height, string weight)
    {
        Ui.Get<RadioButton>(f, male ? "radioButtonMale" : "radioButtonFemale").Checked = true;
        Ui.Get<TextBox>(f, "textBoxHeight").Text = height;
        Ui.Get<TextBox>(f, "textBoxWeight").Text = weight;
        return Click(f, "buttonCalc");
    }

    [Fact]
    public void WeightSelfGivesStandardWeight()
    {
        using (new MainForm())
        using (WeightSelfForm f = new WeightSelfForm())
        {
            Assert.Empty(Weigh(f, true, "170", "65"));
            // Male standard is (170−80)×70% = 63. Normal is ±10%, 56.7 to 69.3, and 65/63 ≈ 1.032
            // reads as 3.2% heavier.
            Assert.Equal("标准体重：63.0公斤(正常范围56.7～69.3公斤)\n您的体重比标准体重重3.2%，属于正常", Result(f));
        }
    }

    [Theory]
    [InlineData(true, "170", "69.3", "重10.0%，属于正常")]   // exactly +10% is still normal
    [InlineData(true, "170", "69.4", "重10.2%，属于偏胖")]
    [InlineData(false, "160", "48.6", "轻10.0%，属于正常")]  // (160-70)×60% = 54
    [InlineData(false, "160", "48.5", "轻10.2%，属于偏瘦")]
    public void WeightSelfBandEdges(bool male, string height, string weight, string tail)
    {
        using (new MainForm())
        using (WeightSelfForm f = new WeightSelfForm())
        {
            Weigh(f, male, height, weight);
            Assert.EndsWith(tail, Result(f));
        }
    }

    [Fact]
    public void WeightSelfRefusesBadHeightAndWeight()
    {
        using (new MainForm())
        using (WeightSelfForm f = new WeightSelfForm())
        {
            // The height has a letter O in place of zero, and it is refused.
            Assert.Equal(new[] { "请输入正确的身高(100-250厘米)!" }, Weigh(f, true, "17O", "65"));
            Assert.Equal(new[] { "请输入正确的体重(10-300公斤)!" }, Weigh(f, true, "170", ""));
            // Neither refusal leaves any result text.
            Assert.Equal("", Result(f));
        }
    }

    // ---- 女性生理期 ----
    [Fact]
    public void PhysiologicalGivesPeriodsAndOvulation()
    {
        using (new MainForm())
        using (PhysiologicalForm f = new PhysiologicalForm())
        {
            Ui.Get<DateTimePicker>(f, "dateTimePickerLast").Value = new DateTime(2024, 3, 1);
            Ui.Get<TextBox>(f, "textBoxCycle").Text = "30";
            Ui.Get<TextBox>(f, "textBoxDays").Text = "6";
            Assert.Empty(Click(f, "buttonCalc"));
            // Period 2 starts 30 days after 03-01, on 03-31, and lasts 6 days. Ovulation falls 14
            // days before the next period (03-17), inside a window from 5 days before to 4 days
            // after it.
            Assert.StartsWith("排卵期：2024-03-12 至 2024-03-21，排卵日：2024-03-17\n第1次月经：2024-03-31 至 2024-04-05\n\n"
                + "排卵期：2024-04-11 至 2024-04-20，排卵日：2024-04-16\n第2次月经：2024-04-30 至 2024-05-05", Result(f));
        }
    }

    [Fact]
    public void PhysiologicalRefusesBadCycleAndFutureDate()
    {
        using (new MainForm())
        using (PhysiologicalForm f = new PhysiologicalForm())
        {
            Ui.Get<TextBox>(f, "textBoxCycle").Text = "2x";
            Assert.Equal(new[] { "请输入正确的月经周期(20-45天)!" }, Click(f, "buttonCalc"));
            Ui.Get<DateTimePicker>(f, "dateTimePickerLast").Value = DateTime.Today.AddDays(1);
            Assert.Equal(new[] { "末次月经日期不能晚于今天!" }, Click(f, "buttonCalc"));
        }
    }

    // ---- 婴儿预产期 ----
    [Theory]
    [InlineData(45, "6周3天，离预产期还有235天")]
    [InlineData(290, "41周3天，已超过预产期10天")]
    public void DueDateGivesDateAndWeeks(int daysAgo, string tail)
    {
        using (new MainForm())
        using (DueDateForm f = new DueDateForm())
        {
            DateTime last = DateTime.Today.AddDays(-daysAgo);
            Ui.Get<DateTimePicker>(f, "dateTimePickerLast").Value = last;
            Assert.Empty(Click(f, "buttonCalc"));
            // The due date is always 280 days after the last period. 45 days is 6 weeks 3 days,
            // 235 to go; 290 is 41 weeks 3 days, 10 over.
            Assert.StartsWith("预产期：" + last.AddDays(280).ToString("yyyy年M月d日"), Result(f));
            Assert.EndsWith("今天已怀孕" + tail, Result(f));
        }
    }

    [Fact]
    public void DueDateRefusesFutureDate()
    {
        using (new MainForm())
        using (DueDateForm f = new DueDateForm())
        {
            Ui.Get<DateTimePicker>(f, "dateTimePickerLast").Value = DateTime.Today.AddDays(1);
            // Only today and up to 300 days back are accepted.
            Assert.Equal(new[] { "请选择正确的末次月经日期(今天及以前300天内)!" }, Click(f, "buttonCalc"));
            Assert.Equal("", Result(f));
        }
    }

    // ---- 血型查询 ----
    [Theory]
    [InlineData("A", "B", "孩子可能的血型：A型 B型 AB型 O型 \n孩子不可能的血型：无")]
    [InlineData("AB", "O", "孩子可能的血型：A型 B型 \n孩子不可能的血型：AB型 O型 ")]
    [InlineData("O", "O", "孩子可能的血型：O型 \n孩子不可能的血型：A型 B型 AB型 ")]
    public void BloodTypeGivesChildTypes(string father, string mother, string shown)
    {
        using (new MainForm())
        using (BloodTypeForm f = new BloodTypeForm())
        {
            Ui.Get<ComboBox>(f, "comboBoxFather").SelectedItem = father;
            Ui.Get<ComboBox>(f, "comboBoxMother").SelectedItem = mother;
            Assert.Empty(Click(f, "buttonCalc"));
            // Each type is followed by a space, and 无 stands for an empty set; the exact Equal
            // pins this spacing.
            Assert.Equal(shown, Result(f));
        }
    }

    [Fact]
    public void BloodTypeRefusesMissingParent()
    {
        using (new MainForm())
        using (BloodTypeForm f = new BloodTypeForm())
        {
            Ui.Get<ComboBox>(f, "comboBoxFather").SelectedItem = "A";
            Assert.Equal(new[] { "请选择父母双方的血型!" }, Click(f, "buttonCalc"));
        }
    }

    // ---- 元素周期表 ----
    [Fact]
    public void ChemistryFindsByNumberSymbolOrName()
    {
        using (new MainForm())
        using (ChemistryForm f = new ChemistryForm())
        {
            Panel table = Ui.Get<Panel>(f, "panelTable");
            // One control per element, in atomic-number order, so index Z−1 is element Z.
            Assert.Equal(118, table.Controls.Count);
            TextBox key = Ui.Get<TextBox>(f, "textBoxKey");
            // Symbols match regardless of case.
            key.Text = "fe";
            Assert.Empty(Click(f, "buttonFind"));
            Assert.Equal("原子序数：26    元素符号：Fe    中文名称：铁\n原子量：55.845    族：8    周期：4", Result(f));
            key.Text = "镧";
            Click(f, "buttonFind");
            Assert.EndsWith("族：镧系    周期：6", Result(f));
            key.Text = "118";
            Click(f, "buttonFind");
            Assert.StartsWith("原子序数：118    元素符号：Og", Result(f));
            // the table itself: Og sits at group 18, period 7; La starts the lanthanide row under it
            Assert.Equal(new System.Drawing.Point(17 * 34, 6 * 32), table.Controls[117].Location);
            Assert.Equal(new System.Drawing.Point(2 * 34, 7 * 32 + 10), table.Controls[56].Location);
            Ui.Click(table.Controls[0]);
            Assert.StartsWith("原子序数：1    元素符号：H    中文名称：氢", Result(f));
        }
    }

    [Fact]
    public void ChemistryRefusesEmptyAndUnknownKey()
    {
        using (new MainForm())
        using (ChemistryForm f = new ChemistryForm())
        {
            Assert.Equal(new[] { "请输入原子序数、元素符号或名称!" }, Click(f, "buttonFind"));
            Ui.Get<TextBox>(f, "textBoxKey").Text = "119";
            Assert.Equal(new[] { "没有找到该元素!" }, Click(f, "buttonFind"));
        }
    }

    // ---- 身份证 ----
    static List<string> Look(PersonIDForm f, string id)
    {
        Ui.Get<TextBox>(f, "textBoxID").Text = id;
        return Click(f, "buttonFind");
    }

    [Theory]
    [InlineData("11010519491231002X", "所在地区：北京\n出生日期：1949年12月31日\n性别：女\n校验码：正确")]
    [InlineData("11010519491231002x", "所在地区：北京\n出生日期：1949年12月31日\n性别：女\n校验码：正确")]  // lower-case x
    [InlineData("110105194912310021", "所在地区：北京\n出生日期：1949年12月31日\n性别：女\n校验码：错误，应为X")]
    [InlineData("650105491231001", "所在地区：新疆\n出生日期：1949年12月31日\n性别：男\n校验码：15位号码没有校验码")]
    public void PersonIDReadsNumber(string id, string shown)
    {
        using (new MainForm())
        using (PersonIDForm f = new PersonIDForm())
        {
            Assert.Empty(Look(f, id));
            Assert.Equal(shown, Result(f));
        }
    }

    [Theory]
    [InlineData("1101051949123100", "请输入正确的15位或18位身份证号码!")]   // 16 digits
    [InlineData("11010519491231002", "请输入正确的15位或18位身份证号码!")]  // 17 digits
    [InlineData("11010519491331002X", "身份证号码中的出生日期不正确!")]     // month 13
    public void PersonIDRefusesMalformedNumber(string id, string message)
    {
        using (new MainForm())
        using (PersonIDForm f = new PersonIDForm())
        {
            Assert.Equal(new[] { message }, Look(f, id));
            Assert.Equal("", Result(f));
        }
    }

    // ---- 看风水 ----
    static List<string> Estimate(FengShuiEstimatesForm f, string year, bool male, int house)
    {
        Ui.Get<TextBox>(f, "textBoxYear").Text = year;
        Ui.Get<RadioButton>(f, male ? "radioButtonMale" : "radioButtonFemale").Checked = true;
        Ui.Get<ComboBox>(f, "comboBoxHouse").SelectedIndex = house;
        return Click(f, "buttonCalc");
    }

    [Fact]
    public void FengShuiGivesGuaDirectionsAndHouse()
    {
        using (new MainForm())
        using (FengShuiEstimatesForm f = new FengShuiEstimatesForm())
        {
            Assert.Empty(Estimate(f, "1984", true, 6));
            Assert.Equal("您的命卦：兑卦，属西四命\n四吉方：生气-西北  天医-西南  延年-东北  伏位-西\n房屋坐西朝东，为兑宅，属西四宅，与您的命卦相配，宜居住。", Result(f));
            // Index 6 is a west-sitting house, which suits 兑; index 0, north-sitting, does not.
            Estimate(f, "1984", true, 0);
            Assert.EndsWith("房屋坐北朝南，为坎宅，属东四宅，与您的命卦不配，不宜居住。", Result(f));
        }
    }

    [Theory]
    [InlineData("1999", true, "坎卦，属东四命")]
    [InlineData("2000", true, "离卦，属东四命")]   // the count runs on across 2000
    [InlineData("1995", true, "坤卦，属西四命")]   // centre 5: a man goes to 坤
    [InlineData("1999", false, "艮卦，属西四命")]  // centre 5: a woman goes to 艮
    [InlineData("2000", false, "乾卦，属西四命")]
    public void FengShuiGuaBoundaries(string year, bool male, string gua)
    {
        using (new MainForm())
        using (FengShuiEstimatesForm f = new FengShuiEstimatesForm())
        {
            // Index −1 selects no house, so the house sentence is left out.
            Assert.Empty(Estimate(f, year, male, -1));
            Assert.StartsWith("您的命卦：" + gua + "\n", Result(f));
            Assert.DoesNotContain("房屋", Result(f));
        }
    }

    [Fact]
    public void FengShuiRefusesBadYear()
    {
        using (new MainForm())
        using (FengShuiEstimatesForm f = new FengShuiEstimatesForm())
        {
            Assert.Equal(new[] { "请输入正确的出生年份(1900-2100)!" }, Estimate(f, "19a4", true, 0));
            // Years outside 1900 to 2100 are refused like non-numeric ones.
            Assert.Equal(new[] { "请输入正确的出生年份(1900-2100)!" }, Estimate(f, "1899", true, 0));
        }
    }
}
