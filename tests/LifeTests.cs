using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

/// <summary>
/// The 生活 tools as a user drives them: 菜谱, 食物营养, 疾病查询, 周公解梦, 星座查询, 生肖查询, answered by
/// the CyviVioDB stand-in from stubs/data.
/// </summary>
public class LifeTests
{
    /// <summary>
    /// Watch runs before the form is built, so pages shown during Load are recorded too.
    /// </summary>
    static T Open<T>() where T : Form, new()
    {
        Browser.Watch();
        T f = new T();
        f.Show();
        Ui.Pump(300);
        return f;
    }

    static IEnumerable<Control> All(Control c)
    {
        foreach (Control x in c.Controls)
        {
            yield return x;
            foreach (Control y in All(x))
                yield return y;
        }
    }

    static List<string> Texts(Control c) { return All(c).Select(x => x.Text).ToList(); }

    static Control Find(Control c, string text) { return All(c).First(x => x.Text == text); }

    /// <summary>Clicks the control and lets the form's worker thread post its work back.</summary>
    static void Click(Control c) { Ui.Click(c); Ui.Pump(300); }

    /// <summary>
    /// Counts only direct GroupBox children; each result is one box in the panel.
    /// </summary>
    static int Boxes(Control panel) { return panel.Controls.OfType<GroupBox>().Count(); }

    /// <summary>The page last handed to the form's browser; Mono's HtmlEncode writes every non-ASCII char as &#N;.</summary>
    static string Html(Form f, string browser) { return System.Net.WebUtility.HtmlDecode(Browser.Shown(Ui.Get<WebBrowser>(f, browser))); }

    [Fact]
    public void Cookbook_ByNameByIngredientAndDetail()
    {
        using (new MainForm())
        using (CookbookForm f = Open<CookbookForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            Ui.Get<TextBox>(f, "textBoxName").Text = "番茄";
            Click(Ui.Get<Button>(f, "buttonSel"));
            Assert.Contains("以下是包含【番茄】的菜谱", Texts(data));
            // The dish name is the second control in each result box.
            Assert.Equal(new[] { "番茄炒蛋", "番茄牛腩", "番茄蛋汤" }, data.Controls.OfType<GroupBox>().Select(b => b.Controls[1].Text));

            Ui.Get<ComboBox>(f, "comboBoxType").SelectedItem = "主料";
            // With 主料 chosen, the full-width comma splits the ingredients and a dish must have
            // them all, leaving two of the three tomato dishes.
            Ui.Get<TextBox>(f, "textBoxName").Text = "番茄，鸡蛋";
            Click(Ui.Get<Button>(f, "buttonSel"));
            Assert.Contains("以下是主料包含【番茄，鸡蛋】的菜谱", Texts(data));
            Assert.Contains("主料:番茄2个、鸡蛋3个", Texts(data));
            Assert.Equal(2, Boxes(data));

            Click(Find(data, "番茄炒蛋"));
            string html = Html(f, "ShowwebBrowser");
            Assert.Contains("菜名:</font>番茄炒蛋", html);
            Assert.Contains("口味:</font>酸甜", html);
            Assert.Contains("<div style='padding-left:20px;'>盐、白糖、葱花</div>", html);
            // The picture path comes from the recipe number.
            Assert.Contains("CookBookImg/101.jpg", html);
            // An empty 心情故事 field is left out of the page.
            Assert.DoesNotContain("心情故事", html);
            Assert.True(Ui.Get<WebBrowser>(f, "ShowwebBrowser").Visible);
        }
    }

    [Fact]
    public void Cookbook_CategoryPagesAndRefusals()
    {
        using (new MainForm())
        using (CookbookForm f = Open<CookbookForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            Label tip = Ui.Get<Label>(f, "labeltip");
            Click(Find(data, "家常菜"));
            Assert.Contains("以下是类型为【家常菜】的菜谱", Texts(data));
            // Categories page ten recipes at a time. The first page has no 上页, and the last holds
            // one recipe and has no 下页, so 家常菜 has 11 or more.
            Assert.Equal(10, Boxes(data));
            Assert.DoesNotContain("上页", Texts(data));
            Click(Find(data, "尾页"));
            Assert.Equal(1, Boxes(data));
            Assert.Contains("糖醋里脊", Texts(data));
            Assert.DoesNotContain("下页", Texts(data));
            Click(Find(data, "首页"));
            Assert.Equal(10, Boxes(data));

            TextBox box = Ui.Get<TextBox>(f, "textBoxName");
            box.Text = "佛跳墙";
            Click(Ui.Get<Button>(f, "buttonSel"));
            Assert.Equal("没有你要查询的数据", tip.Text);
            // A failed search leaves the previous results in place and reports only on labeltip.
            Assert.Equal(10, Boxes(data));
            // Whitespace-only input counts as empty.
            box.Text = "  ";
            Click(Ui.Get<Button>(f, "buttonSel"));
            Assert.Equal("请输入菜名", tip.Text);
            box.Text = "鸡☆蛋";
            Click(Ui.Get<Button>(f, "buttonSel"));
            Assert.Equal("菜名不能包含特殊字符", tip.Text);
        }
    }

    [Fact]
    public void Cookbook_MissingRecipeClearsTheWaitingTip()
    {
        using (new MainForm())
        using (CookbookForm f = Open<CookbookForm>())
        {
            // The handler reads the recipe number from the sender's Tag. 999 matches no recipe,
            // which must still hide the waiting tip.
            Ui.Call(f, "SelOneShow", new Label { Tag = "999" }, System.EventArgs.Empty);
            Assert.Equal("<font color='red'>没有您要查看的菜谱信息</font>", Html(f, "ShowwebBrowser"));
            Assert.False(Ui.Get<Label>(f, "labeltip").Visible);
        }
    }

    [Fact]
    public void Food_ByCategoryPagesByNameAndNutrients()
    {
        using (new MainForm())
        using (FoodandNutritionForm f = Open<FoodandNutritionForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            Click(Find(data, "水果"));
            // LinkLabel derives from Label, so links are filtered out to leave only the breadcrumb
            // labels.
            Assert.Equal(new[] { "水果", "→ 仁果类" }, data.Controls.OfType<Label>().Where(l => !(l is LinkLabel)).Select(l => l.Text));
            Assert.Equal(10, Boxes(data));
            Click(Find(data, "下页"));
            Assert.Equal(1, Boxes(data));
            Assert.Contains("柿子", Texts(data));
            Assert.Contains("上页", Texts(data));

            Assert.Equal("食物名称(如:苹果)", Ui.Get<ToolTip>(f, "toolTipStr").GetToolTip(Ui.Get<TextBox>(f, "textBoxName")));
            Ui.Get<TextBox>(f, "textBoxName").Text = "果";
            Click(Ui.Get<Button>(f, "buttonSelname"));
            Assert.Contains("以下是与【果】相关食物信息", Texts(data));
            // Only names containing 果 match; other fruits do not.
            Assert.Equal(new[] { "苹果", "猕猴桃" }, All(data).OfType<LinkLabel>().Select(l => l.Text));
            Assert.Contains("热量:52大卡/100克", Texts(data));

            Click(Find(data, "苹果"));
            string html = Html(f, "ShowwebBrowser");
            Assert.Contains("食物营养查询→水果→仁果类", html);
            Assert.Contains("食物名称:<font color='black'>苹果</font><br>其他名称:平安果<br>热量:52(大卡)", html);
            Assert.Contains(">胡萝卜素:20(微克)<br/>", html);
            // A nutrient with no value is left out of the page.
            Assert.DoesNotContain("胆固醇", html);
            Assert.Contains("FoodNutritionImg/2001.jpg", html);
        }
    }

    [Fact]
    public void Food_NothingFoundAndEmptyInput()
    {
        using (new MainForm())
        using (FoodandNutritionForm f = Open<FoodandNutritionForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            Ui.Get<TextBox>(f, "textBoxName").Text = "榴莲";
            Click(Ui.Get<Button>(f, "buttonSelname"));
            // A name with no match leaves the panel empty, with no message; only empty input gets
            // one.
            Assert.Empty(data.Controls);
            Ui.Get<TextBox>(f, "textBoxName").Text = "";
            Click(Ui.Get<Button>(f, "buttonSelname"));
            Assert.Equal(new[] { "请输入食物名称" }, Texts(data));
        }
    }

    [Fact]
    public void Ill_DepartmentsByNameBySymptomPagesAndDetail()
    {
        using (new MainForm())
        using (IllForm f = Open<IllForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            Assert.Equal("疾病查询 → 所有科室列表", data.Controls[0].Text);
            Assert.Equal(new[] { "内科▶", "外科▶", "儿科▶", "五官科▶", "皮肤科▶" }, Texts(data).Where(t => t.EndsWith("▶")));
            Click(Find(data, "消化内科"));
            Assert.Equal(new[] { "内科→", "[消化内科]所有疾病信息", "返回科室列表" }, data.Controls.OfType<Label>().Take(3).Select(l => l.Text));
            Assert.Equal(5, Boxes(data));

            // The name is trimmed before searching, so surrounding spaces still find 肺炎.
            Ui.Get<TextBox>(f, "textBoxName").Text = " 肺炎 ";
            Click(Ui.Get<Button>(f, "buttonSelname"));
            Assert.Contains("以下是所有疾病名称包含【肺炎】的疾病信息", Texts(data));
            Assert.Equal(new[] { "肺炎", "小儿肺炎" }, All(data).OfType<LinkLabel>().Select(l => l.Text));
            Click(Find(data, "肺炎"));
            string html = Html(f, "ShowwebBrowser");
            Assert.Contains("疾病查询→内科→呼吸内科", html);
            Assert.Contains("疾病名称:</font>【肺炎】", html);
            Assert.Contains("此病检查</font>】<div style='padding-left:20px;'>胸部X线。</div>", html);
            Assert.DoesNotContain("此病预防", html);

            Ui.Get<TextBox>(f, "textBoxSymptoms").Text = "发热";
            Click(Ui.Get<Button>(f, "buttonSelSymptoms"));
            // A new list search hides the browser left from the detail page.
            Assert.False(Ui.Get<WebBrowser>(f, "ShowwebBrowser").Visible);
            Assert.Contains("以下是所有症状包含【发热】的疾病信息", Texts(data));
            // Symptom results page 25 at a time, unlike the cookbook and food lists.
            Assert.Equal(25, Boxes(data));
            Click(Find(data, "尾页"));
            Assert.Equal(1, Boxes(data));
            Assert.Contains("急性鼻窦炎", Texts(data));
            Assert.Contains("上页", Texts(data));
        }
    }

    [Fact]
    public void Ill_RefusedInputNothingFoundAndWheelStep()
    {
        using (new MainForm())
        using (IllForm f = Open<IllForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            TextBox name = Ui.Get<TextBox>(f, "textBoxName"), symptom = Ui.Get<TextBox>(f, "textBoxSymptoms");
            // A one-character disease name is refused with the same prompt as an empty one.
            name.Text = "癌";
            Click(Ui.Get<Button>(f, "buttonSelname"));
            Assert.Equal(new[] { "请输入疾病名称" }, Texts(data));
            symptom.Text = "fever";
            Click(Ui.Get<Button>(f, "buttonSelSymptoms"));
            Assert.Equal(new[] { "症状必须为中文" }, Texts(data));
            name.Text = "脚气病";
            Click(Ui.Get<Button>(f, "buttonSelname"));
            Assert.Equal(new[] { "没有您要查询的信息" }, Texts(data));

            // One wheel notch over the list scrolls it 50 px (the handler was registered twice).
            symptom.Text = "发热";
            Click(Ui.Get<Button>(f, "buttonSelSymptoms"));
            // OnMouseWheel is protected, so it is invoked by reflection. Delta −120 is one notch
            // down, and AutoScrollPosition.Y is negative once scrolled.
            typeof(Control).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(f, new object[] { new MouseEventArgs(MouseButtons.None, 0, 300, 200, -120) });
            Assert.Equal(-50, data.AutoScrollPosition.Y);
        }
    }

    [Fact]
    public void Dream_ByKeywordLinkByCategoryAndByTypedKeyword()
    {
        using (new MainForm())
        using (DukeDreamForm f = Open<DukeDreamForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            Click(Find(data, "庄稼"));
            // A keyword link copies its word into WordtextBox as well as showing the reading.
            Assert.Equal("庄稼", Ui.Get<TextBox>(f, "WordtextBox").Text);
            Assert.Contains("梦见庄稼</font>", Html(f, "ShowwebBrowser"));
            Assert.Contains("梦见庄稼茂盛，预示丰收。", Html(f, "ShowwebBrowser"));
            Click(Ui.Get<Button>(f, "Revbutton"));

            GroupBox animals = data.Controls.OfType<GroupBox>().Single(g => g.Text == "动物类");
            Click(Find(animals, "更多梦境>>"));
            Assert.Equal(new[] { "以下是所有【动物类】相关梦境", "白蛇", "白马", "兔子" }, Texts(data));

            Ui.Get<TextBox>(f, "WordtextBox").Text = "花";
            Click(Ui.Get<Button>(f, "SelWordbutton"));
            Assert.Equal(new[] { "以下是包含关键字【花】相关梦境", "梅花", "荷花", "花海" }, Texts(data));
            Click(Find(data, "荷花"));
            Assert.Contains("梦见荷花</font><br><div style='padding-top:5px;'>", Html(f, "ShowwebBrowser"));
            WebBrowser browser = Ui.Get<WebBrowser>(f, "ShowwebBrowser");
            Assert.True(browser.Visible);
            // The detail browser stretches to the form's right edge.
            Assert.Equal(f.Width, browser.Right);
        }
    }

    [Fact]
    public void Dream_NothingFoundAndRefusedInput()
    {
        using (new MainForm())
        using (DukeDreamForm f = Open<DukeDreamForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            TextBox box = Ui.Get<TextBox>(f, "WordtextBox");
            foreach (var c in new[] { new[] { "外星人", "没有您要查询的信息" }, new[] { " ", "请输入梦境关键字" }, new[] { "dog", "请正确输入梦境关键字" } })
            {
                box.Text = c[0];
                Click(Ui.Get<Button>(f, "SelWordbutton"));
                Assert.Equal(new[] { c[1] }, Texts(data));
            }
        }
    }

    [Fact]
    public void Constellation_SignReadingAndPairing()
    {
        using (new MainForm())
        using (ConstellationForm f = Open<ConstellationForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            Assert.Contains("(4月21日～5月21日)", Texts(data));
            Click(Find(data, "狮子座"));
            string html = Html(f, "webBrowserShow");
            Assert.Contains("font-size:14px'>狮子座</font>", html);
            Assert.Contains("出生日期:(7月23日～8月23日)<br/><br/>狮子座属火象星座，", html);
            Click(Ui.Get<Button>(f, "buttonrev"));
            // Each sign's PictureBox is named after the sign, and clicking it shows the same page
            // as the link.
            Click(All(data).OfType<PictureBox>().Single(p => p.Name == "双鱼座"));
            Assert.Contains("出生日期:(2月20日～3月20日)", Html(f, "webBrowserShow"));

            Ui.Get<ComboBox>(f, "comboBoxTwo").SelectedItem = "白羊座";
            Ui.Get<ComboBox>(f, "comboBoxThree").SelectedItem = "天秤座";
            Click(Ui.Get<Button>(f, "SelPairbutton"));
            html = Html(f, "webBrowserShow");
            Assert.Contains("font-size:14px'>白羊座和天秤座</font>", html);
            Assert.Contains("配对指数：80。火与风相生", html);
        }
    }

    [Fact]
    public void Constellation_TypedUnknownSignGivesBlankPage()
    {
        using (new MainForm())
        using (ConstellationForm f = Open<ConstellationForm>())
        {
            Ui.Get<ComboBox>(f, "comboBoxThree").Text = "地球座";
            Click(Ui.Get<Button>(f, "SelPairbutton"));
            // An unknown typed sign shows an empty page, but the back button still appears.
            Assert.Equal("", Html(f, "webBrowserShow"));
            Assert.True(Ui.Get<Button>(f, "buttonrev").Visible);
        }
    }

    [Fact]
    public void Zodiac_AnimalBirthdayAndPairing()
    {
        using (new MainForm())
        using (LunarNewYearForm f = Open<LunarNewYearForm>())
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            // The link text has three spaces between branch and animal and must match exactly.
            Click(Find(data, "辰   龙"));
            string html = Html(f, "webBrowserShow");
            Assert.Contains("font-size:14px'>属相:龙</font>", html);
            Assert.Contains("属龙的年份：1952、1964、1976、1988、2000、2012、2024。", html);
            Click(Ui.Get<Button>(f, "buttonrev"));

            Ui.Get<ComboBox>(f, "comboBoxMonth").SelectedItem = "3月";
            Ui.Get<ComboBox>(f, "comboBoxDays").SelectedItem = "15日";
            Click(Ui.Get<Button>(f, "button1"));
            html = Html(f, "webBrowserShow");
            Assert.Contains("font-size:14px'>生日:3月15日</font>", html);
            Assert.Contains("这天出生的人是双鱼座（2月20日～3月20日）", html);

            Ui.Get<ComboBox>(f, "comboBoxTwo").SelectedItem = "属鼠";
            Ui.Get<ComboBox>(f, "comboBoxThree").SelectedItem = "属牛";
            Click(Ui.Get<Button>(f, "SelPairbutton"));
            html = Html(f, "webBrowserShow");
            Assert.Contains("font-size:14px'>鼠和牛</font>", html);
            Assert.Contains("属鼠与属牛：子丑六合", html);
        }
    }

    [Fact]
    public void Zodiac_EachMonthOffersItsDaysAndTheLeapDayReads()
    {
        using (new MainForm())
        using (LunarNewYearForm f = Open<LunarNewYearForm>())
        {
            ComboBox month = Ui.Get<ComboBox>(f, "comboBoxMonth"), days = Ui.Get<ComboBox>(f, "comboBoxDays");
            foreach (var m in new[] { new object[] { "2月", 29 }, new object[] { "4月", 30 }, new object[] { "8月", 31 }, new object[] { "11月", 30 }, new object[] { "12月", 31 } })
            {
                // Choosing a month refills the day list. February always offers 29 days, whatever
                // the year.
                month.SelectedItem = m[0];
                Assert.Equal(m[1], days.Items.Count);
            }
            month.SelectedItem = "2月";
            days.SelectedItem = "29日";
            Click(Ui.Get<Button>(f, "button1"));
            Assert.Contains("生日:2月29日</font>", Html(f, "webBrowserShow"));
            Assert.Contains("双鱼座", Html(f, "webBrowserShow"));
        }
    }
}
