// Stand-in for the "other queries" of the data web service CyviVioDB: trains, mobile number and area
// code lookups, express tracking, RMB exchange rates and word-by-word translation. Each request is
// one "☆"-joined key whose last part is the mode word; each reply is an array of "☆"-joined records,
// found by filtering the small files trains, mobileprefix, areacode, expresscompany, expresstrack,
// exchangerate and enwords under stubs/data/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace GaldaTec.CyviVioDB
{
    public partial class CyviVioDB
    {
        /// <summary>
        /// "start☆end☆SelStation": trains stopping at a station starting with start and later at one
        /// starting with end, as number☆from☆to☆departs☆arrives☆duration.
        /// "number☆☆SelNum": that train's stops in order, as order☆station☆arrives☆departs.
        /// </summary>
        public string[] TrainInfoAll(string key)
        {
            string[] k = key.Split('☆');
            List<string> result = new List<string>();
            foreach (IGrouping<string, string[]> train in Rows("trains").GroupBy(r => r[0]))
            {
                List<string[]> stops = train.ToList();
                if (k[2] == "SelNum")
                {
                    if (string.Equals(train.Key, k[0], StringComparison.OrdinalIgnoreCase))
                        for (int i = 0; i < stops.Count; i++)
                            result.Add((i + 1) + "☆" + stops[i][1] + "☆" + stops[i][2] + "☆" + stops[i][3]);
                    continue;
                }
                int a = stops.FindIndex(r => r[1].StartsWith(k[0]));
                int b = stops.FindLastIndex(r => r[1].StartsWith(k[1]));
                if (a >= 0 && b > a)
                {
                    int minutes = Minutes(stops[b][2], stops[b][4]) - Minutes(stops[a][3], stops[a][4]);
                    result.Add(string.Join("☆", train.Key, stops[a][1], stops[b][1], stops[a][3], stops[b][2], minutes / 60 + "小时" + minutes % 60 + "分"));
                }
            }
            return result.ToArray();
        }

        static int Minutes(string time, string day)
        {
            return int.Parse(day) * 1440 + (int)TimeSpan.Parse(time).TotalMinutes;
        }

        /// <summary>
        /// "prefix☆SelMobile": province☆city☆carrier☆areacode of a seven-digit mobile prefix.
        /// "city☆SelCityCode" (a city or province name) and "code☆SelCodeCity": province☆city☆code.
        /// </summary>
        public string[] PhoneAreaAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> areas = Rows("areacode");
            if (k[1] == "SelMobile")
                return Rows("mobileprefix").Where(r => r[0] == k[0])
                    .Select(r => string.Join("☆", r[1], r[2], r[3], areas.Where(a => a[1] == r[2]).Select(a => a[2]).FirstOrDefault() ?? ""))
                    .ToArray();
            string city = k[0].TrimEnd('市', '省');
            return areas.Where(a => k[1] == "SelCodeCity" ? a[2] == k[0] : a[1] == city || a[0] == city)
                .Select(a => string.Join("☆", a)).ToArray();
        }

        /// <summary>
        /// "☆☆SelCompany": code☆name of each company. "code☆number☆SelTrack": time☆event of that
        /// parcel, oldest first.
        /// </summary>
        public string[] ExpressInfoAll(string key)
        {
            string[] k = key.Split('☆');
            if (k[2] == "SelCompany")
                return Rows("expresscompany").Select(r => r[0] + "☆" + r[1]).ToArray();
            return Rows("expresstrack")
                .Where(r => r[0] == k[0] && string.Equals(r[1], k[1], StringComparison.OrdinalIgnoreCase))
                .OrderBy(r => r[2], StringComparer.Ordinal)
                .Select(r => r[2] + "☆" + r[3]).ToArray();
        }

        /// <summary>
        /// "☆☆☆SelAll": name☆code☆spot buying☆cash buying☆spot selling☆middle, RMB per 100 units.
        /// "from☆to☆amount☆SelConvert": amount☆from☆to☆result at the middle rates; none when a
        /// currency (name or code; 人民币/CNY is 100) has no rate.
        /// </summary>
        public string[] ExchangeRateAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> rates = Rows("exchangerate");
            if (k[3] == "SelAll")
                return rates.Select(r => string.Join("☆", r)).ToArray();
            Func<string, decimal?> rate = c => c == "人民币" || c.ToUpper() == "CNY" ? 100m
                : rates.Where(r => r[0] == c || r[1] == c.ToUpper()).Select(r => (decimal?)decimal.Parse(r[5], CultureInfo.InvariantCulture)).FirstOrDefault();
            decimal? from = rate(k[0]), to = rate(k[1]);
            if (from == null || to == null)
                return new string[0];
            decimal amount = decimal.Parse(k[2], CultureInfo.InvariantCulture);
            return new[] { string.Join("☆", k[2], k[0], k[1], (amount * from.Value / to.Value).ToString("0.00", CultureInfo.InvariantCulture)) };
        }

        /// <summary>
        /// "text☆EnToCn" or "text☆CnToEn": the text cut into words (English by letters, Chinese by
        /// the longest word in the list), each as word☆translation, translation empty when the
        /// list lacks the word. Spaces are dropped.
        /// </summary>
        public string[] TranslationAll(string key)
        {
            int cut = key.LastIndexOf('☆');
            string text = key.Substring(0, cut);
            bool enToCn = key.Substring(cut + 1) == "EnToCn";
            Dictionary<string, string> words = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string[] r in Rows("enwords"))
                if (!words.ContainsKey(enToCn ? r[0] : r[1]))
                    words.Add(enToCn ? r[0] : r[1], enToCn ? r[1] : r[0]);
            List<string> tokens = new List<string>();
            if (enToCn)
                tokens.AddRange(Regex.Matches(text, @"[A-Za-z']+|[^\sA-Za-z']+").Cast<Match>().Select(m => m.Value));
            else
            {
                int longest = words.Keys.Max(w => w.Length);
                string rest = "";
                for (int i = 0; i < text.Length; )
                {
                    string word = null;
                    for (int n = Math.Min(longest, text.Length - i); n > 0 && word == null; n--)
                        if (words.ContainsKey(text.Substring(i, n)))
                            word = text.Substring(i, n);
                    if (word != null || char.IsWhiteSpace(text[i]))
                    {
                        if (rest != "") tokens.Add(rest);
                        rest = "";
                        if (word != null) tokens.Add(word);
                        i += word == null ? 1 : word.Length;
                    }
                    else
                        rest += text[i++];
                }
                if (rest != "") tokens.Add(rest);
            }
            return tokens.Select(t => t + "☆" + (words.ContainsKey(t) ? words[t] : "")).ToArray();
        }
    }
}
