// Stand-in for the learning part of the data web service CyviVioDB (新华字典, 成语, 古诗词,
// 中国朝代表, 世界各国). It answers from stubs/data/xinhua.txt, radicals.txt, idioms.txt,
// poetry.txt, dynasties.txt and countries.txt; nothing found, or a key it does not know, is null
// (its helpers are named Learn* so they stay apart from the other partial files).
using System;
using System.Collections.Generic;
using System.Linq;

namespace GaldaTec.CyviVioDB
{
    public partial class CyviVioDB
    {
        /// <summary>
        /// "☆☆XinHuaPinYin" / "☆☆XinhuaRadical": the index, "heading☆item&amp;item..." a group.
        /// "text☆page☆mode": word (the character), Pyin (pinyin, an optional tone digit; 0 is the
        /// neutral tone) or radical (25 a page, the total count in field 8).
        /// </summary>
        public string[] XinhuaDictionary(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> chars = Rows("xinhua");
            if (k[2] == "XinHuaPinYin")
                return Found(chars.Select(r => r[2]).Distinct().OrderBy(p => p, StringComparer.Ordinal)
                    .GroupBy(p => p.Substring(0, 1).ToUpper())
                    .Select(g => g.Key + "☆" + string.Join("&", g)));
            if (k[2] == "XinhuaRadical")
            {
                List<string> groups = Rows("radicals").GroupBy(r => r[1])
                    .Select(g => g.Key + "☆" + string.Join("&", g.Select(r => r[0]))).ToList();
                string hard = string.Join("&", chars.Where(r => r.Length > 9 && r[9] == "难检字").Select(r => r[1]).Distinct());
                if (hard.Length > 0)
                    groups.Add("难检字☆" + hard);
                return Found(groups);
            }
            string text = k[0];
            if (k[2] == "word")
                return Found(chars.Where(r => r[1] == text).Select(r => LearnRec(r, 9)));
            if (k[2] == "Pyin")
            {
                int tone = -1;
                if (text.Length > 1 && char.IsDigit(text[text.Length - 1]))
                {
                    tone = text[text.Length - 1] - '0';
                    text = text.Substring(0, text.Length - 1);
                }
                return Found(chars.Where(r => r[2] == text && (tone < 0 || PinyinTone(r[6]) == tone)).Select(r => LearnRec(r, 9)));
            }
            if (k[2] == "radical")
            {
                List<string[]> hits = chars.Where(r => r[4] == text).ToList();
                return Found(Page(hits.Select(r => LearnRec(r, 8) + "☆" + hits.Count + "☆" + r[8]), 25, int.Parse(k[1])));
            }
            return null;
        }

        /// <summary>Tone 1-4 of a marked pinyin, 0 when it carries no mark.</summary>
        static int PinyinTone(string pinyin)
        {
            const string marks = "āáǎàēéěèīíǐìōóǒòūúǔùǖǘǚǜ";
            foreach (char c in pinyin)
                if (marks.IndexOf(c) >= 0)
                    return marks.IndexOf(c) % 4 + 1;
            return 0;
        }

        /// <summary>"text☆SelIdioms": the idioms that contain text.</summary>
        public string[] IdiomsAll(string key)
        {
            string[] k = key.Split('☆');
            if (k.Length != 2 || k[1] != "SelIdioms")
                return null;
            return Found(Rows("idioms").Where(r => r[0].Contains(k[0])).Select(r => LearnRec(r, 5)));
        }

        /// <summary>
        /// "text☆page☆mode": selArtist (title contains), selauthor (author contains), selArticle
        /// (the poem without its line breaks contains), 25 a page with the total in field 5;
        /// selOne: the poem whose id is text.
        /// </summary>
        public string[] OldPoetryAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> poems = Rows("poetry");
            Func<string[], bool> match;
            if (k[2] == "selOne")
                return Found(poems.Where(r => r[0] == k[0])
                    .Select(r => LearnRec(r, 5) + "☆" + LearnRec(r.Skip(6).ToArray(), 3) + "☆" + r[5]));
            else if (k[2] == "selArtist")
                match = r => r[1].Contains(k[0]);
            else if (k[2] == "selauthor")
                match = r => r[2].Contains(k[0]);
            else if (k[2] == "selArticle")
                match = r => r[6].Replace("<br>", "").Contains(k[0]);
            else
                return null;
            List<string[]> hits = poems.Where(match).ToList();
            return Found(Page(hits.Select(r => LearnRec(r, 5) + "☆" + hits.Count + "☆" + r[5]), 25, int.Parse(k[1])));
        }

        /// <summary>"SelAll": every dynasty in order.</summary>
        public string[] HistoryInfoAll(string key)
        {
            return key == "SelAll" ? Found(Rows("dynasties").Select(r => LearnRec(r, 4))) : null;
        }

        /// <summary>
        /// "name☆pageSize☆page☆mode": SelTop (every country) or SelName (name contains), with the
        /// total count in field 7.
        /// </summary>
        public string[] CountryInfoAll(string key)
        {
            string[] k = key.Split('☆');
            List<string[]> hits = Rows("countries").Where(r => k[3] == "SelTop" || (k[3] == "SelName" && r[0].Contains(k[0]))).ToList();
            return Found(Page(hits.Select(r => LearnRec(r, 7) + "☆" + hits.Count), int.Parse(k[1]), int.Parse(k[2])));
        }

        /// <summary>The first n fields of a row joined by '☆', missing ones empty.</summary>
        static string LearnRec(string[] row, int n)
        {
            return string.Join("☆", row.Concat(Enumerable.Repeat("", n)).Take(n));
        }
    }
}
