// Stand-in for the weather web service that GetWeather asks. The real service can't be had; this
// one keeps each user's subscribed regions in WeatherUsers.txt beside the exe and answers from
// stubs/data/weather.txt: each region's current conditions and its forecast, dated from today.
// Requests are "payload☆command" (payload fields split by ','), as WeatherForm sends them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GaldaTec.WeatherService
{
    public class WeatherService
    {
        static readonly string[] Icons = { "晴", "多云", "阴", "阵雨", "雷阵雨", "雨夹雪", "小雨", "中雨", "大雨" };

        static string Dir
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        static string UsersFile
        {
            get { return Path.Combine(Dir, "WeatherUsers.txt"); }
        }

        // id, province, city, county, area code, postal code, temperature, wind direction, wind
        // level, humidity, pressure, wind speed, days ("day,night,high,low,wind,force;...")
        static List<string[]> Regions()
        {
            return File.ReadAllLines(Path.Combine(Path.Combine(Path.Combine(Dir, "stubs"), "data"), "weather.txt"))
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('\t'))
                .ToList();
        }

        // user, region id
        static List<string[]> Subscriptions()
        {
            if (!File.Exists(UsersFile))
                return new List<string[]>();
            return File.ReadAllLines(UsersFile).Where(l => l.Length > 0).Select(l => l.Split('\t')).ToList();
        }

        static void Save(List<string[]> subs)
        {
            File.WriteAllLines(UsersFile, subs.Select(s => s[0] + "\t" + s[1]).ToArray());
        }

        public string[] GetCityWeather(string request)
        {
            int cut = request.LastIndexOf('☆');
            string[] p = request.Substring(0, cut).Split(',');
            string command = request.Substring(cut + 1);
            List<string[]> regions = Regions();
            List<string[]> subs = Subscriptions();
            switch (command)
            {
                case "selCity":
                    return regions.Where(r => r[1] == p[0]).Select(r => r[2]).Distinct().ToArray();
                case "selCounty":
                    return regions.Where(r => r[2] == p[0]).Select(r => r[3]).ToArray();
                case "selAccordingUserGetWeather":
                    return subs.Where(s => s[0] == p[0])
                        .Select(s => regions.First(r => r[0] == s[1]))
                        .Select(Record).ToArray();
                case "selAddUserWeather":
                    string[] region = regions.FirstOrDefault(r => r[1] == p[0] && r[2] == p[1] && r[3] == p[2]);
                    if (region == null || subs.Any(s => s[0] == p[3] && s[1] == region[0]))
                        return null;
                    subs.Add(new[] { p[3], region[0] });
                    Save(subs);
                    return new[] { Record(region) };
                case "DelUserWeather":
                    if (subs.RemoveAll(s => s[0] == p[0] && s[1] == p[1]) == 0)
                        return null;
                    Save(subs);
                    return new[] { subs.Count(s => s[0] == p[0]).ToString() };
            }
            return null;
        }

        /// <summary>
        /// The 11-field record WeatherForm draws: [9] the current conditions in 7 '|' parts, [10]
        /// the days split by '‖', each a day half and a night half in 13 '|' fields.
        /// </summary>
        static string Record(string[] r)
        {
            DateTime today = DateTime.Today;
            string now = today.ToString("yyyy-MM-dd") + " 08:00|" + r[6] + "℃|" + r[7] + "|" + r[8] + "|" + r[9] + "|" + r[10] + "|" + r[11];
            string[] days = r[12].Split(';');
            string forecast = string.Join("‖", days.Select((d, i) =>
            {
                string[] f = d.Split(',');
                return today.AddDays(i).ToString("M月d日") + "|白天|" + Icon(f[0]) + "|" + f[0] + "|高温" + f[2] + "℃|" + f[4] + "|" + f[5]
                    + "|夜间|" + Icon(f[1]) + "|" + f[1] + "|低温" + f[3] + "℃|" + f[4] + "|" + f[5];
            }).ToArray());
            return string.Join("☆", new[] { r[0], r[1], r[2], r[3], "", "", r[4], r[5], "", now, forecast });
        }

        static string Icon(string weather)
        {
            return Math.Max(0, Array.IndexOf(Icons, weather)) + ".gif";
        }
    }
}
