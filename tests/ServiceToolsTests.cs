using System;
using System.Linq;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

public class ServiceToolsTests
{
    static string[] Row(ListView list, int i)
    {
        return list.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
    }

    static string Tip(Form f)
    {
        return Ui.Get<Label>(f, "labelTip").Text;
    }

    [Fact]
    public void TrainsBetweenStationsRunOnlyThatWayAndCountOvernightTime()
    {
        using (var main = new MainForm())
        using (var f = new TrainForm())
        {
            Ui.Get<TextBox>(f, "StarttextBox").Text = "北京";
            Ui.Get<TextBox>(f, "EndtextBox").Text = "上海";
            Ui.Click(Ui.Get<Button>(f, "SelStationbutton"));
            ListView list = Ui.Get<ListView>(f, "listViewData");
            // Only trains running from 北京 towards 上海 are listed, not trains running the other way.
            Assert.Equal(2, list.Items.Count);
            Assert.Equal(new[] { "G1", "北京南", "上海虹桥", "07:00", "11:29", "4小时29分" }, Row(list, 0));
            // T109 leaves at 20:05 and arrives at 10:23 the next day. From 20:05 to 24:00 is 3h55,
            // and adding 10h23 gives 14h18, so an arrival earlier than the departure adds a day.
            Assert.Equal(new[] { "T109", "北京", "上海", "20:05", "10:23", "14小时18分" }, Row(list, 1));
        }
    }

    [Fact]
    public void TrainStopsByNumber()
    {
        using (var main = new MainForm())
        using (var f = new TrainForm())
        {
            // The lowercase g79 still finds the train, so matching ignores case.
            Ui.Get<TextBox>(f, "NumtextBox").Text = "g79";
            Ui.Click(Ui.Get<Button>(f, "SelNumbutton"));
            ListView list = Ui.Get<ListView>(f, "listViewData");
            Assert.Equal(6, list.Items.Count);
            // A '-' marks the missing arrival at the first stop and the missing departure at the
            // last stop.
            Assert.Equal(new[] { "1", "北京西", "-", "10:00" }, Row(list, 0));
            Assert.Equal(new[] { "6", "深圳北", "18:27", "-" }, Row(list, 5));
        }
    }

    [Fact]
    public void TrainSaysNothingRunsAndRefusesABadNumber()
    {
        using (var main = new MainForm())
        using (var f = new TrainForm())
        {
            Ui.Get<TextBox>(f, "StarttextBox").Text = "上海";
            Ui.Get<TextBox>(f, "EndtextBox").Text = "天津";
            Ui.Click(Ui.Get<Button>(f, "SelStationbutton"));
            Assert.Equal("没有找到从上海到天津的列车", Tip(f));

            // A train number must be letters followed by digits, so 高铁1 is refused with a message
            // and never searched.
            Ui.Get<TextBox>(f, "NumtextBox").Text = "高铁1";
            Assert.Equal(new[] { "请输入正确的车次,如G1、T109" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "SelNumbutton"))));
        }
    }

    [Fact]
    public void MobileNumberGivesItsAreaByTheFirstSevenDigits()
    {
        using (var main = new MainForm())
        using (var f = new ComeSelForm())
        {
            // Only the first seven digits are looked up, so the full eleven-digit number still
            // finds its area.
            Ui.Get<TextBox>(f, "MobiletextBox").Text = "13800138000";
            Ui.Click(Ui.Get<Button>(f, "SelMobilebutton"));
            Assert.Equal(new[] { "北京", "北京", "中国移动", "010" }, Row(Ui.Get<ListView>(f, "listViewData"), 0));

            // A bare seven-digit prefix is accepted and searched. The tip reports that it has no
            // entry.
            Ui.Get<TextBox>(f, "MobiletextBox").Text = "1990000";
            Ui.Click(Ui.Get<Button>(f, "SelMobilebutton"));
            Assert.Equal("没有找到号段1990000的归属地", Tip(f));
        }
    }

    [Fact]
    public void AreaCodeOfACityAndCityOfACodeRefusingABadCode()
    {
        using (var main = new MainForm())
        using (var f = new ComeSelForm())
        {
            TextBox area = Ui.Get<TextBox>(f, "AreatextBox");
            ListView list = Ui.Get<ListView>(f, "listViewData");
            // A trailing 市 is ignored, so 杭州市 finds 杭州.
            area.Text = "杭州市";
            Ui.Click(Ui.Get<Button>(f, "SelAreabutton"));
            Assert.Equal(new[] { "浙江", "杭州", "0571" }, Row(list, 0));

            area.Text = "0755";
            Ui.Click(Ui.Get<Button>(f, "SelAreabutton"));
            Assert.Equal(new[] { "广东", "深圳", "0755" }, Row(list, 0));

            // A code must start with 0 and have 3 or 4 digits, so 755 is refused.
            area.Text = "755";
            Assert.Equal(new[] { "请输入城市名称或0开头的3到4位区号" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "SelAreabutton"))));
        }
    }

    [Fact]
    public void ExpressEventsComeInTimeOrder()
    {
        using (var main = new MainForm())
        using (var f = new SpeedPostForm())
        {
            // Load is not raised for a form that is never shown, so it is called by hand before
            // the company box is used.
            Ui.Call(f, "SpeedPostForm_Load", f, EventArgs.Empty);
            Ui.Get<ComboBox>(f, "CompanycomboBox").SelectedItem = "顺丰速运";
            Ui.Get<TextBox>(f, "NumtextBox").Text = "SF1402516283795";
            Ui.Click(Ui.Get<Button>(f, "Selbutton"));
            ListView list = Ui.Get<ListView>(f, "listViewData");
            string[] times = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
            Assert.Equal(5, times.Length);
            // Ordinal order of the time texts matches time order only while every time uses one
            // fixed-width format.
            Assert.Equal(times.OrderBy(t => t, StringComparer.Ordinal), times);
            Assert.Equal("[上海] 顺丰速运已收取快件", Row(list, 0)[1]);
        }
    }

    [Fact]
    public void ExpressNumberOfAnotherCompanyFindsNothingAndAnEmptyNumberIsRefused()
    {
        using (var main = new MainForm())
        using (var f = new SpeedPostForm())
        {
            Ui.Call(f, "SpeedPostForm_Load", f, EventArgs.Empty);
            Ui.Get<ComboBox>(f, "CompanycomboBox").SelectedItem = "中通快递";
            TextBox num = Ui.Get<TextBox>(f, "NumtextBox");
            // A number that exists under one company is not found under another, so the lookup
            // uses both the company and the number.
            num.Text = "SF1402516283795";
            Ui.Click(Ui.Get<Button>(f, "Selbutton"));
            Assert.Equal("没有找到中通快递单号SF1402516283795的跟踪记录", Tip(f));

            num.Text = "";
            Assert.Equal(new[] { "请选择快递公司并输入正确的快递单号" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "Selbutton"))));
        }
    }

    [Fact]
    public void RateTableAndConversionBetweenTwoForeignCurrencies()
    {
        using (var main = new MainForm())
        using (var f = new ForeignExchangeRateForm())
        {
            Ui.Call(f, "ForeignExchangeRateForm_Load", f, EventArgs.Empty);
            ListView list = Ui.Get<ListView>(f, "listViewData");
            Assert.Equal(10, list.Items.Count);
            // Ten currencies are listed, with 美元 first.
            Assert.Equal(new[] { "美元", "USD", "722.94", "722.94", "725.98", "710.23" }, Row(list, 0));

            Ui.Get<ComboBox>(f, "TocomboBox").Text = "港币";
            Ui.Click(Ui.Get<Button>(f, "Convertbutton"));
            // From keeps its default of 美元 and the amount keeps its default of 100.
            Assert.Equal("100美元 = 781.85港币", Ui.Get<Label>(f, "ResultLabel").Text);
        }
    }

    [Fact]
    public void ConversionWithoutARateSaysSoAndABadAmountIsRefused()
    {
        using (var main = new MainForm())
        using (var f = new ForeignExchangeRateForm())
        {
            Ui.Call(f, "ForeignExchangeRateForm_Load", f, EventArgs.Empty);
            // To keeps its default of 人民币. A missing rate is reported in the label, not in a
            // message box.
            Ui.Get<ComboBox>(f, "FromcomboBox").Text = "泰铢";
            Ui.Click(Ui.Get<Button>(f, "Convertbutton"));
            Assert.Equal("没有找到泰铢或人民币的牌价", Ui.Get<Label>(f, "ResultLabel").Text);

            // A non-numeric amount is refused with a message box.
            Ui.Get<TextBox>(f, "AmounttextBox").Text = "一百";
            Assert.Equal(new[] { "请输入大于0的金额并选择币种" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "Convertbutton"))));
        }
    }

    [Fact]
    public void TranslatesBothWaysWordByWordKeepingUnknownWords()
    {
        using (var main = new MainForm())
        using (var f = new TranslationForm())
        {
            TextBox source = Ui.Get<TextBox>(f, "SourcetextBox");
            TextBox result = Ui.Get<TextBox>(f, "ResulttextBox");
            source.Text = "Hello Tom, I love China";
            Ui.Click(Ui.Get<Button>(f, "Translatebutton"));
            // Unknown words such as Tom stay as written. Spaces next to Chinese output are dropped
            // and punctuation is kept.
            Assert.Equal("你好Tom,我爱中国", result.Text);

            Ui.Get<RadioButton>(f, "CnEnradioButton").Checked = true;
            source.Text = "张三爱北京的学校";
            Ui.Click(Ui.Get<Button>(f, "Translatebutton"));
            // Adjacent English words get one space between them, and no space is added next to
            // Chinese text.
            Assert.Equal("张三love Beijing的school", result.Text);
            // A partial translation leaves the tip empty. The tip appears only when no word was
            // found.
            Assert.Equal("", Tip(f));
        }
    }

    [Fact]
    public void TranslationOfUnknownWordsSaysSoAndEmptyTextIsRefused()
    {
        using (var main = new MainForm())
        using (var f = new TranslationForm())
        {
            TextBox source = Ui.Get<TextBox>(f, "SourcetextBox");
            source.Text = "qwerty xyz";
            Ui.Click(Ui.Get<Button>(f, "Translatebutton"));
            Assert.Equal("qwerty xyz", Ui.Get<TextBox>(f, "ResulttextBox").Text);
            Assert.Equal("词库中没有找到这些词,按原文显示", Tip(f));

            // Text that is only whitespace counts as empty.
            source.Text = "  ";
            Assert.Equal(new[] { "请输入要翻译的内容" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "Translatebutton"))));
        }
    }

    [Fact]
    public void ProvidentFundOpensTheSavedRegionAndRemembersTheNextOne()
    {
        // The saved region is stored as province|city before the form reads it.
        CommonClass.WriteFile("上海|上海", "ProvidentFund", "6", "1");
        Browser.Watch();
        using (var main = new MainForm())
        using (var f = new ProvidentFundForm())
        {
            WebBrowser web = Ui.Get<WebBrowser>(f, "webBrowserShow");
            Ui.Call(f, "ProvidentFundForm_Load", f, EventArgs.Empty);
            Assert.Equal("https://www.shzfgjj.cn/", Browser.Shown(web));

            Ui.Get<ComboBox>(f, "comboBoxProvince").SelectedItem = "广东";
            Ui.Get<ComboBox>(f, "comboBoxCity").SelectedItem = "深圳";
            Ui.Click(Ui.Get<Button>(f, "buttonAdd"));
            Assert.Equal("https://zjj.sz.gov.cn/", Browser.Shown(web));
            // Opening a region saves it, so the next start opens the same region.
            Assert.Equal("广东|深圳", CommonClass.ReadFile("ProvidentFund", "6"));
        }
    }

    [Fact]
    public void ProvidentFundResetsAMalformedSavedRegionAndSaysWhenACityHasNoPage()
    {
        // A saved value without the | separator is not usable. The form falls back to 北京|北京 and
        // writes that value back.
        CommonClass.WriteFile("上海", "ProvidentFund", "6", "1");
        Browser.Watch();
        using (var main = new MainForm())
        using (var f = new ProvidentFundForm())
        {
            WebBrowser web = Ui.Get<WebBrowser>(f, "webBrowserShow");
            Ui.Call(f, "ProvidentFundForm_Load", f, EventArgs.Empty);
            Assert.Equal("https://gjj.beijing.gov.cn/", Browser.Shown(web));
            Assert.Equal("北京|北京", CommonClass.ReadFile("ProvidentFund", "6"));

            Ui.Get<ComboBox>(f, "comboBoxProvince").SelectedItem = "广东";
            Ui.Get<ComboBox>(f, "comboBoxCity").SelectedItem = "东莞";
            // A city with no page gives a message and leaves the saved region unchanged.
            Assert.Equal(new[] { "该地区暂时还不支持在线查询" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "buttonAdd"))));
            Assert.Equal("北京|北京", CommonClass.ReadFile("ProvidentFund", "6"));
        }
    }
}
