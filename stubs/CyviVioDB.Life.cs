// Stand-in for the life-data methods of the CyviVioDB data service (菜谱, 食物营养, 疾病查询,
// 周公解梦, 星座, 生肖). Each one parses its ☆ key and filters and pages stubs/data/cookbook.txt,
// foods.txt, ills.txt, dreams.txt, constellations.txt and zodiac.txt. Nothing found is null, which
// every caller handles (several of them fail on an empty array).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace GaldaTec.CyviVioDB
{
    public partial class CyviVioDB
    {
        /// <summary>keyword☆pageSize☆page☆mode; list row id☆菜名☆主料☆图片☆total, SelOne the whole recipe.</summary>
        public string[] CookbookAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> rows = Rows("cookbook");
            if (k[3] == "SelOne")
                return Found(rows.Where(r => r[0] == k[0]).Select(r => string.Join("☆", r)));
            int col = Array.IndexOf(new[] { "SelTypeCuisine", "SelType", "SelTypeCrowd", "SelTaste" }, k[3]) + 2;
            List<string[]> hits = rows.Where(r => k[3] == "SelCookName" ? r[1].Contains(k[0])
                : k[3] == "SelIngredients" ? Like(r[8], k[0])
                : col > 1 && r[col] == k[0]).ToList();
            return Listed(hits.Select(r => string.Join("☆", r[0], r[1], r[8], r[14])), hits.Count, k);
        }

        /// <summary>keyword☆pageSize☆page☆mode; list row id☆名称☆别名☆大类☆小类☆热量☆图片☆total, selOneFood all 32 fields.</summary>
        public string[] FoodNutritionInfoAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> rows = Rows("foods");
            if (k[3] == "selOneFood")
                return Found(rows.Where(r => r[0] == k[0]).Select(r => string.Join("☆", r)));
            List<string[]> hits = rows.Where(r => k[3] == "selBigType" ? r[3] == k[0]
                : k[3] == "selFood" && (r[1].Contains(k[0]) || r[2].Contains(k[0]))).ToList();
            return Listed(hits.Select(r => string.Join("☆", r[0], r[1], r[2], r[3], r[4], r[9], r[31])), hits.Count, k);
        }

        /// <summary>keyword☆pageSize☆page☆mode; selBigType rows 科别☆科室, lists id☆科别☆科室☆名称☆症状☆total, selOne all 15 fields.</summary>
        public string[] IllInfoAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> rows = Rows("ills");
            if (k[3] == "selBigType")
                return Found(rows.GroupBy(r => r[1]).SelectMany(g => g.Select(r => r[1] + "☆" + r[2]).Distinct()));
            if (k[3] == "selOne")
                return Found(rows.Where(r => r[0] == k[0]).Select(r => string.Join("☆", r)));
            List<string[]> hits = rows.Where(r => k[3] == "selSubClass" ? r[2] == k[0]
                : k[3] == "selDiseaseName" ? r[3].Contains(k[0])
                : k[3] == "selSymptoms" && r[7].Contains(k[0])).ToList();
            return Listed(hits.Select(r => string.Join("☆", r[0], r[1], r[2], r[3], r[7])), hits.Count, k);
        }

        /// <summary>keyword☆pageSize☆page☆mode; rows id☆梦见的对象☆解梦.</summary>
        public string[] DreamsInfoAll(string key)
        {
            string[] k = key.Split('☆');
            IEnumerable<string> hits = Rows("dreams")
                .Where(r => k[3] == "SelType" ? r[1] == k[0] : k[3] == "SelDreamland" && r[2].Contains(k[0]))
                .Select(r => string.Join("☆", r[0], r[2], r[3]));
            return Found(Page(hits, int.Parse(k[1]), int.Parse(k[2])));
        }

        /// <summary>n☆selConstellationOne → n☆名称(日期)☆解读; A和B☆selConstellationPairOne → n☆A和B☆配对.</summary>
        public string[] ConstellationAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> rows = Rows("constellations");
            if (k[1] == "selConstellationOne")
                return Found(rows.Where(r => r[0] == k[0]).Select(r => r[0] + "☆" + r[1] + "(" + r[2] + ")☆" + r[1] + "属" + r[3] + "象星座，" + r[4]));
            string[] pair = k[0].Split('和');
            string[] a = rows.FirstOrDefault(r => r[1] == pair[0]);
            string[] b = pair.Length == 2 ? rows.FirstOrDefault(r => r[1] == pair[1]) : null;
            if (k[1] != "selConstellationPairOne" || a == null || b == null)
                return null;
            // 同元素最合, 火与风、土与水相生, 其余相异
            int score = a[3] == b[3] ? 90 : new[] { "火风", "风火", "土水", "水土" }.Contains(a[3] + b[3]) ? 80 : 60;
            string say = score == 90 ? "同为" + a[3] + "象星座，性情相投。" : score == 80 ? a[3] + "与" + b[3] + "相生，彼此成就。" : a[3] + "与" + b[3] + "相异，需要多些包容。";
            return new[] { a[0] + "☆" + k[0] + "☆配对指数：" + score + "。" + say + "<br/>" + a[1] + "：" + a[4] + "<br/>" + b[1] + "：" + b[4] };
        }

        /// <summary>n☆selLunarNewYearOne, M月D日☆selBirthdayOne, X和Y☆selLunarNewYearPairOne → id☆标题☆解读.</summary>
        public string[] LunarNewYearAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> zodiac = Rows("zodiac");
            if (k[1] == "selLunarNewYearOne")
            {
                // 1948 was a 鼠 year; the n-th animal's years follow twelve apart.
                return Found(zodiac.Where(z => z[0] == k[0]).Select(z => z[0] + "☆" + z[1] + "(" + z[2] + z[1] + ")☆属" + z[1] + "的年份："
                    + string.Join("、", Enumerable.Range(0, 7).Select(i => (1947 + int.Parse(z[0]) + 12 * i).ToString())) + "。<br/>" + z[3]));
            }
            if (k[1] == "selBirthdayOne")
            {
                Match m = Regex.Match(k[0], @"^(\d+)月(\d+)日$");
                if (!m.Success)
                    return null;
                int month = int.Parse(m.Groups[1].Value), day = int.Parse(m.Groups[2].Value);
                if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(2000, month))
                    return null;
                // The sign whose range (e.g. 3月21日～4月20日) holds the day.
                string[] c = Rows("constellations").First(r =>
                {
                    int[] d = Regex.Matches(r[2], @"\d+").Cast<Match>().Select(n => int.Parse(n.Value)).ToArray();
                    return month == d[0] && day >= d[1] || month == d[2] && day <= d[3];
                });
                return new[] { (month * 100 + day) + "☆" + k[0] + "☆这天出生的人是" + c[1] + "（" + c[2] + "），属" + c[3] + "象星座。" + c[4] };
            }
            string[] pair = k[0].Split('和');
            string[] xAnimal = zodiac.FirstOrDefault(z => z[1] == pair[0]);
            string[] yAnimal = pair.Length == 2 ? zodiac.FirstOrDefault(z => z[1] == pair[1]) : null;
            if (k[1] != "selLunarNewYearPairOne" || xAnimal == null || yAnimal == null)
                return null;
            // 地支相配: 六合 (子丑、寅亥…), 六冲 (相隔六位), 三合 (相隔四位)
            int x = int.Parse(xAnimal[0]) - 1, y = int.Parse(yAnimal[0]) - 1;
            string say = x == y ? "同属相，脾性相近，相处融洽。"
                : (x + y) % 12 == 1 ? xAnimal[2] + yAnimal[2] + "六合，天作之合。"
                : Math.Abs(x - y) == 6 ? xAnimal[2] + yAnimal[2] + "相冲，相处需多包容。"
                : (x - y) % 4 == 0 ? xAnimal[2] + yAnimal[2] + "三合，志趣相投。"
                : "关系平和，相安无事。";
            return new[] { xAnimal[0] + "☆" + k[0] + "☆属" + xAnimal[1] + "与属" + yAnimal[1] + "：" + say };
        }

        /// <summary>The page that k (keyword☆pageSize☆page☆…) asks for, each row ending in ☆total; null when empty.</summary>
        static string[] Listed(IEnumerable<string> rows, int total, string[] k)
        {
            return Found(Page(rows.Select(r => r + "☆" + total), int.Parse(k[1]), int.Parse(k[2])));
        }

        /// <summary>SQL LIKE '%a%b%': the %-separated parts occur in text in this order.</summary>
        static bool Like(string text, string pattern)
        {
            int at = 0;
            foreach (string part in pattern.Split('%'))
            {
                int i = text.IndexOf(part, at, StringComparison.Ordinal);
                if (i < 0)
                    return false;
                at = i + part.Length;
            }
            return true;
        }
    }
}
