using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

/// <summary>
/// The learning tools (新华字典, 成语词典, 古诗词, 中国朝代表, 世界各国) driven as a user would,
/// against the data-service stand-in.
/// </summary>
public class LearnTests
{
    /// <summary>Shows the form as the desk opens it and lets its Load work finish.</summary>
    static T Open<T>(T f, int ms = 300) where T : Form
    {
        f.Show();
        Ui.Pump(ms);
        return f;
    }

    /// <summary>
    /// Walks the tree depth-first, each parent before its children, so lists built from it follow
    /// the panel's layout order and the asserts can compare exact sequences.
    /// </summary>
    static IEnumerable<Control> All(Control c)
    {
        foreach (Control k in c.Controls)
        {
            yield return k;
            foreach (Control d in All(k))
                yield return d;
        }
    }

    /// <summary>
    /// Link texts in tree order. Equal-based asserts therefore fix both the order and any repeats.
    /// </summary>
    static List<string> Links(Control c)
    {
        return All(c).OfType<LinkLabel>().Select(l => l.Text).ToList();
    }

    /// <summary>Clicks the link with this text and lets what it starts run.</summary>
    static void Click(Control c, string text)
    {
        Ui.Click(All(c).OfType<LinkLabel>().First(l => l.Text == text));
        Ui.Pump();
    }

    /// <summary>
    /// Collects the text of every control, labels included. Asserting a one-item list proves the
    /// panel holds nothing but that message.
    /// </summary>
    static List<string> Texts(Control c)
    {
        return All(c).Select(k => k.Text).ToList();
    }

    /// <summary>The page last handed to the browser, its character references decoded.</summary>
    static string Html(WebBrowser web)
    {
        return WebUtility.HtmlDecode(Browser.Shown(web));
    }

    /// <summary>
    /// Fills the box, presses the button, then pumps, so the refreshed panel and browser page are
    /// in place before the asserts run.
    /// </summary>
    static void Search(Form f, string box, string text, string button)
    {
        Ui.Get<TextBox>(f, box).Text = text;
        Ui.Click(Ui.Get<Button>(f, button));
        Ui.Pump();
    }

    [Fact]
    public void XinhuaFindsByCharacterPinyinAndRadical()
    {
        using (new MainForm())
        {
            // Starts recording what is handed to the browser. Html reads that record, so tests
            // that inspect pages call this before the form opens.
            Browser.Watch();
            // Opened with a longer pump than the default 300 ms so its Load work has finished
            // before the first click.
            using (XinhuaDictionaryForm f = Open(new XinhuaDictionaryForm(), 900))
            {
                Panel data = Ui.Get<Panel>(f, "panelData");
                WebBrowser web = Ui.Get<WebBrowser>(f, "ShowwebBrowser");

                Click(data, "hao");
                // 好 is listed twice; the exact-sequence assert keeps that repeat expected.
                Assert.Equal(new[] { "号", "好", "好" }, Links(data));
                Click(data, "号");
                Assert.Contains("拼音:【hào】  五笔字根:【KGNB】  部首:【口】  笔画:【5】", Html(web));
                Assert.True(web.Visible);

                Search(f, "WordtextBox", "海", "SelWordbutton");
                Assert.Contains("【基本解释】<div style='padding-left:20px;'>①靠近大陆的广大水域。", Html(web));
                Assert.Contains("【详细解释】<div style='padding-left:20px;'>〈名〉海，天池也。", Html(web));

                // The handler is called with null sender and args, so it must not read either. The
                // pump then lets the radical list build.
                Ui.Call(f, "BSlinkLabel_LinkClicked", null, null);
                Ui.Pump(300);
                Assert.Equal(new[] { "一", "丨", "丿", "丶", "乙" }, Links(data).Take(5));
                Click(data, "氵");
                List<string> page1 = Links(data);
                // A first page holds 25 characters plus 下页 and 尾页, with no 首页 or 上页. The second
                // page's three characters make 28 under 氵.
                Assert.Equal(27, page1.Count);
                Assert.Equal(new[] { "江", "下页", "尾页" }, new[] { page1[0], page1[25], page1[26] });
                Control first = data.Controls[0];
                Click(data, "下页");
                Assert.Equal(new[] { "活", "治", "浮", "首页", "上页" }, Links(data));
                // Paging disposes the previous page's controls rather than only removing them.
                Assert.True(first.IsDisposed);
                Click(data, "浮");
                Assert.Contains("【详细解释】<div style='padding-left:20px;'>〈动〉浮，泛也。", Html(web));

                Ui.Click(Ui.Get<Button>(f, "Revbutton"));
                Ui.Call(f, "BSlinkLabel_LinkClicked", null, null);
                Ui.Pump(300);
                // A radical that is also a character is looked up as one: it is copied into
                // WordtextBox and its entry shown.
                Click(data, "九");
                Assert.Equal("九", Ui.Get<TextBox>(f, "WordtextBox").Text);
                Assert.Contains("拼音:【jiǔ】", Html(web));
            }
        }
    }

    [Fact]
    public void XinhuaRefusesBadInputAndSaysWhatIsMissing()
    {
        using (new MainForm())
        using (XinhuaDictionaryForm f = Open(new XinhuaDictionaryForm(), 900))
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            Label error = Ui.Get<Label>(f, "labelError");
            // Empty input, non-Chinese input and an unknown character each give their own wording
            // on labelError.
            Search(f, "WordtextBox", "", "SelWordbutton");
            Assert.Equal("请输入您要查询的汉字", error.Text);
            Search(f, "WordtextBox", "a", "SelWordbutton");
            Assert.Equal("请输入您要查询的汉字,必须是中文", error.Text);
            Search(f, "WordtextBox", "龙", "SelWordbutton");
            Assert.True(error.Visible);
            Assert.Equal("没有您要查询的汉字", error.Text);

            // Upper-case pinyin is refused, so the pinyin box accepts lower case only.
            Search(f, "PYtextBox", "Hao", "PYbutton");
            Assert.Equal(new[] { "请正确输入您要查询的拼音" }, Texts(data));
            Search(f, "PYtextBox", "zou", "PYbutton");
            Assert.Equal(new[] { "没有您要查询的拼音" }, Texts(data));
            // A tone digit narrows the pinyin to that tone.
            Search(f, "PYtextBox", "hao3", "PYbutton");
            Assert.Equal(new[] { "好" }, Links(data));

            Ui.Call(f, "BSlinkLabel_LinkClicked", null, null);
            Ui.Pump(300);
            Click(data, "木");
            Assert.Equal(new[] { "没有您要查询的部首" }, Texts(data));
        }
    }

    [Fact]
    public void IdiomsSearchAndShowOne()
    {
        using (new MainForm())
        {
            Browser.Watch();
            using (IdiomsForm f = Open(new IdiomsForm()))
            {
                Panel data = Ui.Get<Panel>(f, "panelData");
                WebBrowser web = Ui.Get<WebBrowser>(f, "ShowwebBrowser");
                // The form lists idioms as soon as it opens, each link followed by its pinyin
                // label.
                Assert.Equal(new[] { "亡羊补牢", "歧路亡羊" }, Links(data));
                Assert.Contains("wáng yáng bǔ láo", Texts(data));

                Click(data, "歧路亡羊");
                string html = Html(web);
                Assert.Contains("拼音:【qí lù wáng yáng】", html);
                Assert.Contains("【解释】<div style='padding-left:20px;'>岔路太多", html);
                Assert.Contains("【来至】<div style='padding-left:20px;'>《列子·说符》", html);
                // A section with no content is left out, heading included. 守株待兔 below has 【例子】, so
                // its presence is tested too.
                Assert.DoesNotContain("【例子】", html);
                Assert.True(web.Visible);

                Ui.Click(Ui.Get<Button>(f, "Revbutton"));
                // Revbutton brings the result panel back after a detail page hid it.
                Assert.True(data.Visible);
                Search(f, "CYtextBox", "守株", "SelCYbutton");
                Click(data, "守株待兔");
                Assert.Contains("【例子】<div style='padding-left:20px;'>做事要主动，不能守株待兔。", Html(web));
            }
        }
    }

    [Fact]
    public void IdiomsRefuseOneCharacterAndSayWhenNoneFound()
    {
        using (new MainForm())
        using (IdiomsForm f = Open(new IdiomsForm()))
        {
            Panel data = Ui.Get<Panel>(f, "panelData");
            // A one-character idiom query is refused before any lookup.
            Search(f, "CYtextBox", "亡", "SelCYbutton");
            Assert.Equal(new[] { "成语内容至少2字" }, Texts(data));
            Search(f, "CYtextBox", "九牛一毛", "SelCYbutton");
            Assert.Equal(new[] { "没有您要查询的成语" }, Texts(data));
        }
    }

    [Fact]
    public void PoemsByAuthorTitleAndContentWithPagesAndOnePoem()
    {
        using (new MainForm())
        {
            Browser.Watch();
            using (OldPoetryForm f = Open(new OldPoetryForm(), 800))
            {
                Panel data = Ui.Get<Panel>(f, "panelData");
                WebBrowser web = Ui.Get<WebBrowser>(f, "webBrowserShow");
                List<string> page1 = Links(data);
                // The opening list is paged like the radical list: 25 titles plus 下页 and 尾页, then
                // two titles on page 2, so 27 poems in all.
                Assert.Equal(27, page1.Count);
                Assert.Equal(new[] { "静夜思", "下页", "尾页" }, new[] { page1[0], page1[25], page1[26] });
                Control first = data.Controls[0];
                Click(data, "下页");
                Assert.Equal(new[] { "送友人", "渡荆门送别", "首页", "上页" }, Links(data));
                Assert.True(first.IsDisposed);

                Search(f, "pNametextBox", "山", "SelNamebutton");
                // A title search matches the text anywhere in the title, not only at its start.
                Assert.Equal(new[] { "望庐山瀑布", "望天门山", "峨眉山月歌", "独坐敬亭山", "夜宿山寺", "山中问答", "山中与幽人对酌", "望木瓜山" }, Links(data));

                Search(f, "pStrtextBox", "床前明月光", "SelStrbutton");
                Assert.Equal(new[] { "静夜思" }, Links(data));
                Assert.Contains("五言绝句", Texts(data));
                Click(data, "静夜思");
                string html = Html(web);
                Assert.Contains("作者:【李白】(唐) 体裁:【五言绝句】 类别:【思乡】", html);
                Assert.Contains("【文章】<div style='padding-left:20px;'>床前明月光，疑是地上霜。<br>举头望明月", html);
                Assert.Contains("【注释】<div style='padding-left:20px;'>疑：好像。", html);
                Assert.Contains("【出处】<div style='padding-left:20px;'>《李太白全集》", html);

                Ui.Click(Ui.Get<Button>(f, "buttonrev"));
                Search(f, "pAothortextBox", "李清照", "SelAuthorbutton");
                Click(data, "如梦令");
                html = Html(web);
                Assert.Contains("作者:【李清照】(宋) 类别:【婉约】", html);
                // A poem without a 体裁 value drops that field from the header line.
                Assert.DoesNotContain("体裁", html);
            }
        }
    }

    [Fact]
    public void PoemsRefuseShortOrOddInputAndSayWhenNoneFound()
    {
        using (new MainForm())
        {
            using (OldPoetryForm f = Open(new OldPoetryForm(), 800))
            {
                Panel data = Ui.Get<Panel>(f, "panelData");
                // A one-character author is refused, content must be 4 to 7 characters, and
                // symbols such as ☆ are refused in titles.
                Search(f, "pAothortextBox", "李", "SelAuthorbutton");
                Assert.Equal(new[] { "请输入您要查询的作者" }, Texts(data));
                Search(f, "pStrtextBox", "明月光", "SelStrbutton");
                Assert.Equal(new[] { "请输入4-7个字符" }, Texts(data));
                Search(f, "pNametextBox", "静夜☆", "SelNamebutton");
                Assert.Equal(new[] { "您输入信息包含特殊字符" }, Texts(data));

                // Each search mode words its not-found message differently, so the exact texts are
                // pinned.
                Search(f, "pAothortextBox", "白居易", "SelAuthorbutton");
                Assert.Equal(new[] { "没有您要查询的信息" }, Texts(data));
                Search(f, "pStrtextBox", "大漠孤烟直", "SelStrbutton");
                Assert.Equal(new[] { "没有找到您查的信息" }, Texts(data));
                Search(f, "pNametextBox", "长恨歌", "SelNamebutton");
                Assert.Equal(new[] { "没有您查询的信息" }, Texts(data));
            }
        }
    }

    [Fact]
    public void DynastyTableListsEveryDynastyInOrder()
    {
        using (new MainForm())
        using (DynastyTableForm f = Open(new DynastyTableForm(), 500))
        {
            List<string> cells = Texts(Ui.Get<Panel>(f, "panelData"));
            // Four cells per row: a header row plus 22 dynasties, 23 rows, and the panel holds
            // nothing else.
            Assert.Equal(4 * 23, cells.Count);
            Assert.Equal(new[] { "朝代", "时间", "开国皇帝", "都城", "夏", "约前2070年—约前1600年", "禹", "阳城" }, cells.Take(8));
            // Skip(88) is the start of row 22, the last one, so 清 closes the table.
            Assert.Equal(new[] { "清", "1636年—1912年", "皇太极", "北京" }, cells.Skip(88));
        }
    }

    [Fact]
    public void CountriesPageForwardFromTheMiddleAndShowOne()
    {
        using (new MainForm())
        {
            Browser.Watch();
            using (WorldCountriesForm f = Open(new WorldCountriesForm()))
            {
                Panel data = Ui.Get<Panel>(f, "panelData");
                WebBrowser web = Ui.Get<WebBrowser>(f, "webBrowserShow");
                Assert.Equal(20, All(data).OfType<PictureBox>().Count());
                // 20 flags per page. Indices 0 and 20 on pick the first country and the pager,
                // which has only 下页 and 尾页 on page 1.
                Assert.Equal(new[] { "中国", "下页", "尾页" }, Links(data).Where((t, i) => i == 0 || i >= 20));
                Click(data, "下页");
                Assert.Equal("英国", Links(data)[0]);
                // On a middle page all four pager links show, and 下页 is the one under its spot.
                LinkLabel next = All(data).OfType<LinkLabel>().First(l => l.Text == "下页");
                // The hit test proves no other control overlaps 下页 at its spot, so a real click
                // reaches it.
                Assert.Same(next, data.GetChildAtPoint(new Point(next.Left + 10, next.Top + 5)));
                Assert.Equal(new[] { "首页", "上页", "下页", "尾页" }, Links(data).Skip(20));
                Click(data, "下页");
                // The third page holds 13 countries, and 冰岛 is its 13th and last.
                Assert.Equal(13, All(data).OfType<PictureBox>().Count());
                Assert.Equal("冰岛", Links(data)[12]);

                Search(f, "pNametextBox", "斯坦", "SelNamebutton");
                Assert.Equal(new[] { "巴基斯坦", "乌兹别克斯坦", "哈萨克斯坦" }, Links(data));
                PictureBox flag = All(data).OfType<PictureBox>().First();
                Assert.Equal("http://www.flagimages.example/images/CountryImg/pakistan.gif", flag.ImageLocation);
                // Clicking the flag opens the same detail page as clicking the name.
                Ui.Click(flag);
                Assert.Contains("面积(km2):【796095】<br>人口(人):【235820000】<br>首都:【伊斯兰堡】", Html(web));
                Assert.Contains("【概况】<div style='padding-left:20px;'>巴基斯坦位于南亚次大陆西北部。", Html(web));

                Ui.Click(Ui.Get<Button>(f, "buttonrev"));
                Search(f, "pNametextBox", "法国", "SelNamebutton");
                Click(data, "法国");
                // Here the area note follows the capital inline rather than as a section of its
                // own.
                Assert.Contains("首都:【巴黎】<br>【面积说明】本土面积约55万平方千米。", Html(web));
                Assert.True(web.Visible);
            }
        }
    }

    [Fact]
    public void CountriesRefuseOneCharacterAndSayWhenNoneFound()
    {
        Browser.Watch();
        using (new MainForm())
        using (WorldCountriesForm f = Open(new WorldCountriesForm()))
        {
            Label error = Ui.Get<Label>(f, "labelerror");
            Search(f, "pNametextBox", "中", "SelNamebutton");
            Assert.Equal("请输入国家或地区", error.Text);
            Search(f, "pNametextBox", "火星", "SelNamebutton");
            // A not-found country is reported on the label and leaves the panel empty, unlike the
            // other forms, which put the message in the panel.
            Assert.Equal("没有您查询的国家或地区", error.Text);
            Assert.Empty(Ui.Get<Panel>(f, "panelData").Controls);

            // Where the area note is the overview, it is shown once, titled 【面积说明】.
            Search(f, "pNametextBox", "新加坡", "SelNamebutton");
            Click(Ui.Get<Panel>(f, "panelData"), "新加坡");
            string html = Html(Ui.Get<WebBrowser>(f, "webBrowserShow"));
            Assert.Contains("【面积说明】<div style='padding-left:20px;'>国土面积734平方千米", html);
            Assert.DoesNotContain("【概况】", html);
        }
    }
}
