using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

/// <summary>公交、长途客车、地铁、航班、地图: the transport forms driven as a user would.</summary>
public class TransportTests
{
    /// <summary>
    /// Ordered by Top, then Left, which is reading order row by row. The index-based asserts rely
    /// on this order.
    /// </summary>
    static List<string> Texts(Control panel)
    {
        return panel.Controls.Cast<Control>().OrderBy(c => c.Top).ThenBy(c => c.Left).Select(c => c.Text).ToList();
    }

    /// <summary>
    /// Throws when no control has that text.
    /// </summary>
    static Control Find(Control panel, string text)
    {
        return panel.Controls.Cast<Control>().First(c => c.Text == text);
    }

    static LinkLabel Link(Control panel, string text)
    {
        return panel.Controls.OfType<LinkLabel>().First(c => c.Text == text);
    }

    /// <summary>Types text into a box as a user does: a key press, then the new text.</summary>
    static void Type(Tools box, string text)
    {
        box.Focus();
        Ui.Call(box, "OnKeyPress", new KeyPressEventArgs(text[text.Length - 1]));
        box.Text = text;
    }

    /// <summary>
    /// Raises the key handler directly, without focus or a real key.
    /// </summary>
    static void Key(Control box, Keys key)
    {
        Ui.Call(box, "OnKeyDown", new KeyEventArgs(key));
    }

    [Fact]
    public void BusFindsLinesStopsAndRoutesAndRemembersTheCity()
    {
        using (var main = new MainForm())
        {
            using (var f = new BusForm())
            {
                f.Show();
                Ui.Pump();
                Tools city = Ui.Get<Tools>(f, "InputcomBox");
                Panel data = Ui.Get<Panel>(f, "panelData");
                // Typing "b" lists only 北京. Down then Enter chooses it.
                Type(city, "b");
                ListBox prompt = Ui.Get<ListBox>(city, "promptList");
                Assert.True(prompt.Visible);
                Assert.Equal(new object[] { "北京" }, prompt.Items.Cast<object>());
                Key(city, Keys.Down);
                Key(city, Keys.Enter);
                Ui.Pump(300);
                Assert.Equal("北京公交线路查询", Ui.Get<Label>(f, "labelTitle").Text);
                Assert.Contains("103路(北京站东—动物园枢纽站)", Texts(data));
                // Kept to show later that a new search disposes old results instead of hiding
                // them.
                Control top = data.Controls[0];

                Ui.Get<Tools>(f, "LinetextBox").Text = "103";
                Ui.Click(Ui.Get<Button>(f, "Linebut"));
                Ui.Pump();
                Assert.True(top.IsDisposed);
                Ui.Click(Link(data, "103路(北京站东—动物园枢纽站)"));
                Assert.Equal("103路:北京站东—动物园枢纽站(5:30-23:00)", Ui.Get<Label>(f, "Viewlab").Text);
                // A stop's left is 5 + column × 19, so columns 4 and 8 give 81 and 157. 美术馆
                // appears in two rows, at tops 50 and 210.
                Assert.Equal(new[] { 50, 210 }, data.Controls.Cast<Control>().Where(c => c.Text == "美术馆").Select(c => c.Top));
                Assert.Equal(new[] { 5 + 4 * 19, 5 + 8 * 19 }, data.Controls.Cast<Control>().Where(c => c.Text == "美术馆").Select(c => c.Left));

                Ui.Get<Tools>(f, "AddresstextBox").Text = "北京站口东";
                Ui.Click(Ui.Get<Button>(f, "AddressOnebutton"));
                Ui.Pump();
                Assert.Equal(new[] { "1路(老山公交场站—四惠枢纽站)", "52路(北京西站—光华桥东)", "103路(北京站东—动物园枢纽站)" }, Texts(data));

                Ui.Get<Tools>(f, "StartextBox").Text = "公主坟";
                Ui.Get<Tools>(f, "EndtextBox").Text = "王府井";
                Ui.Click(Ui.Get<Button>(f, "Addressbut"));
                Ui.Pump();
                // A direct route lists a heading, the line, then its stops from first to last.
                Assert.Equal(new[] { "你查找的线路无需换乘,有以下直达车!", "1路(公主坟—王府井)", "公主坟", "军事博物馆" }, Texts(data).Take(4));
                Assert.Equal("王府井", Texts(data).Last());

                Ui.Get<Tools>(f, "EndtextBox").Text = "美术馆";
                Ui.Click(Ui.Get<Button>(f, "Addressbut"));
                Ui.Pump();
                Assert.Equal("共找到1条换乘线路 在 公主坟 乘 1路 到 北京站口东 换乘 103路 到 美术馆 约14站", string.Join(" ", Texts(data)));

                // Searching a new city saves it; the second form below reopens on it.
                city.Text = "上海";
                Ui.Click(Ui.Get<Button>(f, "SelBut"));
                Ui.Pump();
                Assert.Equal(new[] { "20路(中山公园—九江路外滩)", "49路(汉口路江西中路—上海体育场)" }, Texts(data));
            }
            using (var g = new BusForm())
            {
                g.Show();
                Ui.Pump();
                Assert.Equal("上海", Ui.Get<Tools>(g, "InputcomBox").Text);
                Assert.Equal("上海公交线路查询", Ui.Get<Label>(g, "labelTitle").Text);
            }
        }
    }

    [Fact]
    public void BusSaysWhatIsMissing()
    {
        using (var main = new MainForm())
        using (var f = new BusForm())
        {
            f.Show();
            Ui.Pump();
            Panel data = Ui.Get<Panel>(f, "panelData");
            Ui.Get<Tools>(f, "InputcomBox").Text = "北京";
            Ui.Click(Ui.Get<Button>(f, "SelBut"));
            Ui.Pump();
            Ui.Get<Tools>(f, "LinetextBox").Text = "999路";
            Ui.Click(Ui.Get<Button>(f, "Linebut"));
            Ui.Pump();
            Assert.Equal(new[] { "没有您要查询的公交线路,\n请检查您输入的线路是否正确!" }, Texts(data));

            // Whitespace counts as no line entered.
            Ui.Get<Tools>(f, "LinetextBox").Text = " ";
            Assert.Equal(new[] { "请输入公交线路!\n如:1路" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "Linebut"))));
            Ui.Get<Tools>(f, "StartextBox").Text = "公主坟";
            Assert.Equal(new[] { "请输入终到站" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "Addressbut"))));
            // A partial name is refused as a city.
            Ui.Get<Tools>(f, "InputcomBox").Text = "京";
            Assert.Equal(new[] { "请输入城市!" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "AddressOnebutton"))));
        }
    }

    [Fact]
    public void CoachShowsStationsDestinationsAndTimetables()
    {
        using (var main = new MainForm())
        using (var f = new LongBusForm())
        {
            f.Show();
            Ui.Pump();
            Panel data = Ui.Get<Panel>(f, "panelData");
            Ui.Get<Tools>(f, "toolsCity").Text = "BJ";
            Ui.Click(Ui.Get<Button>(f, "button2"));
            Ui.Pump();
            Assert.Equal(new[] { "[BJ] 所有长途客车站", "六里桥长途汽车站", "赵公口长途汽车站", "四惠长途汽车站", "从 [BJ] 发往以下地点的长途客车(系统推荐)", "天津", "石家庄", "承德" }, Texts(data));

            Ui.Click(Link(data, "天津"));
            Assert.Equal("天津", Ui.Get<Tools>(f, "toolsEnd").Text);
            List<string> t = Texts(data);
            // The first 12 cells are headings. Each trip row then has 10 cells.
            Assert.Equal(new[] { "北京", "天津", "六里桥长途汽车站", "天津通莎客运站", "07:00", "137公里", "大型高一", "40元", "2小时", "每30分钟一班" }, t.Skip(12).Take(10));
            // The second row starts at index 22, so 24 is its departure station.
            Assert.Equal("赵公口长途汽车站", t[24]);

            Ui.Click(Link(data, "赵公口长途汽车站"));
            Ui.Pump();
            Assert.Equal(new[] { "从 [赵公口长途汽车站] 发往以下地点的长途客车", "天津", "石家庄" }, Texts(data));
            Ui.Click(Link(data, "石家庄"));
            // The last cell is empty when a trip gives no frequency.
            Assert.Equal(new[] { "北京", "石家庄", "赵公口长途汽车站", "石家庄客运总站", "09:00", "283公里", "大型高一", "90元", "3.5小时", "" }, Texts(data).Skip(12));

            // Kept to show that a failed search disposes the previous results.
            Control trip = data.Controls[0];
            Ui.Get<Tools>(f, "toolsCity").Text = "西安";
            Ui.Click(Ui.Get<Button>(f, "button2"));
            Ui.Pump();
            Assert.Equal(new[] { "没有找到西安相关信息,请重新输入!" }, Texts(data));
            Assert.True(trip.IsDisposed);
        }
    }

    [Fact]
    public void MetroShowsLinesTimetablesAndStations()
    {
        using (var main = new MainForm())
        using (var f = new MetroForm())
        {
            f.Show();
            Ui.Pump();
            Panel data = Ui.Get<Panel>(f, "panelData");
            // Choosing a city from the list reloads the form without a button click.
            Ui.Get<ComboBox>(f, "comboBoxCity").SelectedItem = "上海";
            Assert.Equal("上海地铁查询", Ui.Get<Label>(f, "labelTitle").Text);
            // Skips 4 heading cells. Each line then takes 4 cells: name, ends, hours, fare.
            Assert.Equal(new[] { "1号线", "莘庄 → 富锦路", "5:30 - 22:30", "3-8元", "2号线", "徐泾东 → 张江高科" }, Texts(data).Skip(4).Take(6));

            Ui.Click(Link(data, "2号线"));
            List<string> t = Texts(data);
            Assert.Equal(new[] { "上海地铁2号线 - 徐泾东 → 张江高科 票价:3-9元", "地铁站点", "往徐泾东(首 - 末)", "全程时间", "往张江高科(首 - 末)", "全程时间" }, t.Take(6));
            Assert.Equal(new[] { "虹桥火车站", "6:32", "23:32", "2分钟", "5:32", "22:32", "42分钟" }, t.Skip(13).Take(7));
            // The return heading sits on the heading row, directly right of the first 全程时间 column.
            Control back = Find(data, "往张江高科(首 - 末)");
            Assert.Equal(Find(data, "地铁站点").Top, back.Top);
            Assert.Equal(Find(data, "全程时间").Right, back.Left);

            Ui.Get<TextBox>(f, "AddresstextBox").Text = "人民广场";
            Ui.Click(Ui.Get<Button>(f, "AddressOnebutton"));
            Assert.Equal(new[] { "1号线", "2号线" }, data.Controls.OfType<LinkLabel>().Select(l => l.Text));

            // 1号线 has its own direction headings, so no generic one is written over them.
            Ui.Click(Link(data, "1号线"));
            Assert.Equal(new[] { "地铁站点", "往火车站(首班-末班)", "往富锦路(首班-末班)", "往莘庄(首班-末班)" }, Texts(data).Skip(1).Take(4));
            Assert.DoesNotContain(Texts(data), text => text.EndsWith("(首 - 末)"));
        }
    }

    [Fact]
    public void FlightsBetweenCitiesByNumberAndSuggested()
    {
        using (var main = new MainForm())
        using (var f = new FlightsForm())
        {
            f.Show();
            Ui.Pump();
            Panel data = Ui.Get<Panel>(f, "panelData");
            Assert.Equal(new[] { "北京", "上海", "广州", "武汉", "成都" }, Texts(data));

            Tools start = Ui.Get<Tools>(f, "toolsStart");
            // "上" prompts 上海; the text is then set directly.
            Type(start, "上");
            ListBox prompt = Ui.Get<ListBox>(start, "promptList");
            Assert.Equal(new object[] { "上海" }, prompt.Items.Cast<object>());
            start.Text = "北京";
            Ui.Get<Tools>(f, "toolsEnd").Text = "广州";
            Ui.Click(Ui.Get<Button>(f, "buttonStartoEnd"));
            Ui.Pump();
            Label status = Ui.Get<Label>(f, "labelerror");
            Assert.Equal("北京 到 广州", status.Text);
            List<string> t = Texts(data);
            Assert.Equal("距离:1967公里  机场建设费:50   燃油税:120   全价:1700", t[0]);
            // Each flight takes 9 cells after 10 header cells, so the second flight starts at 19.
            Assert.Equal(new[] { "南方航空(CZ3100)", "首都国际机场(08:00)", "白云国际机场(12:30)", "1357", "空客320", "有", "1", "88%", "航班详细" }, t.Skip(10).Take(9));
            Assert.Equal(new[] { "中国国航(CA1321)", "首都国际机场(08:30)", "白云国际机场(11:45)", "1234567", "空客321", "有", "0" }, t.Skip(19).Take(7));

            Ui.Click(Link(data, "航班详细"));
            Ui.Pump();
            Panel legs = Ui.Get<Panel>(f, "panelData2");
            Assert.Equal("CZ3100次 航班时刻表", status.Text);
            Assert.Equal("航空公司:南方航空  机型:空客320  经停:1站  准点率:88%  班期:1357  餐饮:有", Texts(legs)[0]);
            // Skips 7 header cells. Each leg is a row of 5 cells: route, departure time and
            // airport, arrival time and airport.
            Assert.Equal(new[] { "北京-武汉", "08:00", "首都国际机场", "10:05", "天河国际机场", "武汉-广州", "11:00", "天河国际机场", "12:30", "白云国际机场" }, Texts(legs).Skip(7).Take(10));
            Assert.Equal("起飞机场:首都国际机场  到达机场:白云国际机场", Texts(legs)[1]);

            Tools num = Ui.Get<Tools>(f, "toolsNum");
            // A lower-case prefix still finds CA1501.
            Type(num, "ca15");
            Assert.Equal(new object[] { "CA1501" }, Ui.Get<ListBox>(num, "promptList").Items.Cast<object>());
            num.Text = "CA1501";
            Ui.Click(Ui.Get<Button>(f, "buttonNum"));
            Ui.Pump();
            Assert.Contains("经停:直达", Texts(legs)[0]);

            num.Text = "XX1";
            Ui.Click(Ui.Get<Button>(f, "buttonNum"));
            Ui.Pump();
            Assert.Equal("没有找到 XX1次 航班时刻信息", status.Text);

            // No flight on the route: the old results go too.
            start.Text = "北京";
            Ui.Get<Tools>(f, "toolsEnd").Text = "成都";
            Ui.Click(Ui.Get<Button>(f, "buttonStartoEnd"));
            Ui.Pump();
            Assert.Equal("北京 到 成都", status.Text);
            Assert.Empty(data.Controls);
        }
    }

    [Fact]
    public void CoachMetroAndFlightsSayWhatIsMissing()
    {
        using (var main = new MainForm())
        {
            using (var f = new LongBusForm())
            {
                f.Show();
                Ui.Pump();
                Panel data = Ui.Get<Panel>(f, "panelData");
                // A city name in the station box gets the prompt for a station.
                Ui.Get<Tools>(f, "toolStation").Text = "北京";
                Ui.Click(Ui.Get<Button>(f, "button1"));
                Assert.Equal(new[] { "请输入长途汽车站!" }, Texts(data));
                Ui.Get<Tools>(f, "toolsStart").Text = "北京";
                Ui.Click(Ui.Get<Button>(f, "Addressbut"));
                Assert.Equal(new[] { "请输入您要到达的地点" }, Texts(data));
                Ui.Get<Tools>(f, "toolsEnd").Text = "西安";
                Ui.Click(Ui.Get<Button>(f, "Addressbut"));
                Assert.Equal(new[] { "没有找到 从 [北京] 到 [西安] 长途汽车信息" }, Texts(data));
            }
            using (var f = new MetroForm())
            {
                f.Show();
                Ui.Pump();
                Ui.Get<ComboBox>(f, "comboBoxCity").SelectedItem = "北京";
                Label status = Ui.Get<Label>(f, "label1");
                // A single character counts as no station entered.
                Ui.Get<TextBox>(f, "AddresstextBox").Text = "西";
                Assert.Equal(new[] { "请输入您要查询的站点" }, Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "AddressOnebutton"))));
                Ui.Get<TextBox>(f, "AddresstextBox").Text = "人民广场";
                Ui.Click(Ui.Get<Button>(f, "AddressOnebutton"));
                Assert.Equal("没有您要查询的地铁信息!", status.Text);
                Ui.Get<TextBox>(f, "StartextBox").Text = "苹果园";
                Ui.Get<TextBox>(f, "EndtextBox").Text = "中关村";
                Ui.Click(Ui.Get<Button>(f, "Addressbut"));
                Assert.Equal("没有找到可以直到的地铁信息!", status.Text);
                Ui.Get<TextBox>(f, "EndtextBox").Text = "国贸";
                Ui.Click(Ui.Get<Button>(f, "Addressbut"));
                Assert.Equal(new[] { "1号线" }, Ui.Get<Panel>(f, "panelData").Controls.OfType<LinkLabel>().Select(l => l.Text));
            }
            using (var f = new FlightsForm())
            {
                f.Show();
                Ui.Pump();
                Panel data = Ui.Get<Panel>(f, "panelData");
                Label status = Ui.Get<Label>(f, "labelerror");
                Ui.Click(Link(data, "北京"));
                Ui.Pump();
                Assert.Equal("北京-出港 - 航班时刻表", status.Text);
                Assert.Equal(new[] { "北京 - 上海", "北京 - 广州", "北京 - 武汉" }, Texts(data));
                Ui.Click(Link(data, "北京 - 上海"));
                Ui.Pump();
                Assert.Equal(new[] { "中国国航(CA1501)", "中国国航(CA1831)" }, data.Controls.Cast<Control>().Where(c => c.Text.Contains("(CA")).Select(c => c.Text));
                // Brings back the full city list so the 成都 link exists again.
                Ui.Call(f, "linkLabelAll_LinkClicked", null, null);
                Ui.Pump();
                Ui.Click(Link(data, "成都"));
                Ui.Pump();
                Assert.Equal("没有找到 成都-出港 - 航班时刻表", status.Text);
            }
        }
    }

    [Fact]
    public void MapOpensThePageThatTakesThePlace()
    {
        Browser.Watch();
        using (var main = new MainForm())
        using (var f = new MapForm())
        {
            f.Show();
            Ui.Pump();
            string page = Browser.Shown(Ui.Get<WebBrowser>(f, "MapwebBrowser"));
            // The map page is the Map.db file beside the exe, joined with '/'.
            Assert.Equal(Application.StartupPath + "/Map.db", page);
            Assert.Contains("id=\"hiddenText\"", File.ReadAllText(page));
            // The place the page is handed once it has loaded (setRich with an empty address).
            string[] place = GetAllServicecs.GetSelIpAddress("").Split(',');
            // Two comma-separated fields, the second non-empty.
            Assert.Equal(2, place.Length);
            Assert.NotEmpty(place[1]);
        }
    }
}
