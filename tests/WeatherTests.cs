using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GaldaTec;
using Xunit;

public class WeatherTests
{
    static WeatherForm Open(MainForm main)
    {
        // TopLevel must be false before the form is added as a child control, because WinForms
        // refuses to place a top-level form inside another control.
        WeatherForm f = new WeatherForm { TopLevel = false, Dock = DockStyle.Fill };
        main.AddBodyControls(f);
        main.Show();
        f.Show();
        Ui.Pump(500);
        return f;
    }

    static List<string> Messages(WeatherForm f, string province, string city, string county)
    {
        Ui.Get<ComboBox>(f, "comboBoxProvince").SelectedItem = province;
        Ui.Get<ComboBox>(f, "comboBoxCity").SelectedItem = city;
        Ui.Get<ComboBox>(f, "comboBoxCounty").SelectedItem = county;
        return Ui.Messages(() => Ui.Click(Ui.Get<Button>(f, "buttonAdd")));
    }

    static IEnumerable<GroupBox> Boxes(WeatherForm f)
    {
        // Only visible boxes count, so at most six subscribed cities are ever read.
        return Enumerable.Range(1, 6).Select(i => Ui.Get<GroupBox>(f, "groupBox" + i)).Where(g => g.Visible);
    }

    static string Texts(Control c)
    {
        return string.Join(" ", c.Controls.Cast<Control>().Select(x => x.Text).ToArray());
    }

    [Fact]
    public void SubscribedCitiesShowWeatherAndForecastAndSurviveARestart()
    {
        // A fresh user name keeps subscriptions stored by earlier runs out of the lists this test
        // compares.
        string user = "wx" + Guid.NewGuid().ToString("N").Substring(0, 8);
        using (MainForm main = new MainForm())
        {
            main.lbUserText = user;
            WeatherForm f = Open(main);
            Messages(f, "北京", "北京", "朝阳");
            Messages(f, "上海", "上海", "浦东");
            Assert.Equal(new[] { "北京-北京", "上海-上海" }, Boxes(f).Select(g => g.Text));
            GroupBox first = Boxes(f).First();
            Assert.Contains("朝阳(010)", Texts(first));
            Assert.Contains("实时天气:晴23℃", Texts(first));

            Ui.Click(first.Controls.OfType<LinkLabel>().Single(l => l.Text == "未来7天预报"));
            GroupBox detail = Ui.Get<GroupBox>(f, "groupBoxShow");
            Assert.True(detail.Visible);
            Assert.Contains(DateTime.Today.AddDays(1).ToString("M月d日"), Texts(detail));
            Ui.Click(Ui.Get<Label>(f, "labelClose"));

            PictureBox delete = first.Controls.OfType<PictureBox>().Single(p => p.Width == 20);
            // Deleting may raise one message, presumably a prompt; any further message fails the
            // test.
            Assert.Empty(Ui.Messages(() => Ui.Click(delete)).Skip(1));
            Assert.Equal(new[] { "上海-上海" }, Boxes(f).Select(g => g.Text));
        }
        // A second MainForm with the same user checks that the deletion persisted.
        using (MainForm main = new MainForm())
        {
            main.lbUserText = user;
            Assert.Equal(new[] { "上海-上海" }, Boxes(Open(main)).Select(g => g.Text));
        }
    }

    [Fact]
    public void AnUnknownOrRepeatedRegionIsRefused()
    {
        using (MainForm main = new MainForm())
        {
            main.lbUserText = "wx" + Guid.NewGuid().ToString("N").Substring(0, 8);
            WeatherForm f = Open(main);
            Assert.Equal("你还没有定制任何城市的天气预报", Ui.Get<Label>(f, "labelTip").Text);
            Messages(f, "北京", "北京", "门头沟");
            Assert.Equal("定制失败或你已经定制了该城市天气", Ui.Get<Label>(f, "labelDing").Text);
            Messages(f, "北京", "北京", "海淀");
            // The repeat add must be refused, leaving a single box.
            Messages(f, "北京", "北京", "海淀");
            Assert.Equal("定制失败或你已经定制了该城市天气", Ui.Get<Label>(f, "labelDing").Text);
            Assert.Single(Boxes(f));
        }
    }
}
