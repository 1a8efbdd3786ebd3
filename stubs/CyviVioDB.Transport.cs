// Stand-in for the transport part of the data web service CyviVioDB: city buses (GetTopBus),
// long-distance coaches (GetCoach), metro (GetMetroAll), flights (FlightsInfoAll) and the place of
// the asking machine's IP (GetSelIpAddress). Each answer is worked out from the request key and
// the files transport_cities, bus_lines, coach_stations, coach_trips, metro_lines, metro_stations,
// flights, air_fares and ip_places under stubs/data/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace GaldaTec.CyviVioDB
{
    public partial class CyviVioDB
    {
        static readonly string[] None = { "无" };

        #region 城市
        /// <summary>The Chinese name of a city given in Chinese, pinyin or initials; else the text.</summary>
        static string CityName(string text)
        {
            string t = text.Trim();
            string[] c = Rows("transport_cities").FirstOrDefault(r => r[0] == t || r[1] == t.ToLower() || r[2] == t.ToUpper());
            return c == null ? t : c[0];
        }

        /// <summary>The names among names that start with text, in Chinese, pinyin or initials.</summary>
        static IEnumerable<string> CitiesLike(IEnumerable<string> names, string text)
        {
            string t = text.Trim();
            var cities = Rows("transport_cities");
            return names.Distinct().Where(n => n.StartsWith(t) || cities.Any(r => r[0] == n
                && (r[1].StartsWith(t.ToLower()) || r[2].StartsWith(t.ToUpper()))));
        }
        #endregion

        #region 公交
        static string[] BusStops(string[] line, string dir)
        {
            string[] go = line[5].Split('、');
            if (dir == "1")
                return go;
            return line.Length > 6 && line[6] != "" ? line[6].Split('、') : go.Reverse().ToArray();
        }

        static string BusEnds(string[] line)
        {
            string[] go = BusStops(line, "1");
            return go[0] + "—" + go[go.Length - 1];
        }

        /// <summary>Index of the stop named text, else of the first stop containing it, else -1.</summary>
        static int StopAt(string[] stops, string text)
        {
            int i = Array.IndexOf(stops, text);
            return i >= 0 ? i : Array.FindIndex(stops, s => s.Contains(text));
        }

        /// <summary>
        /// Key "line,city,stop,end": suggestions when field 2 or 4 is a
        /// command; else line detail, line search, city search, stop search or route search.
        /// </summary>
        public string[] GetTopBus(string key)
        {
            string[] f = key.Split(',');
            if (f.Length != 4)
                return None;
            if (f[1] == "GetEnCity" || f[1] == "GetCnCity")
                return Page(CitiesLike(Rows("bus_lines").Select(l => l[1]), f[0]), 10, 1);
            string city = CityName(f[1]);
            var lines = Rows("bus_lines").Where(l => city == "" || l[1] == city).ToList();
            if (f[3] == "GetBusNum")
                return Page(lines.Select(l => l[2]).Where(n => n.StartsWith(f[0].Trim())), 10, 1);
            if (f[3] == "GetCnAddress")
                return Page(lines.SelectMany(l => BusStops(l, "1").Concat(BusStops(l, "2"))).Distinct().Where(s => s.Contains(f[2].Trim())), 10, 1);
            string[] r;
            if (f[0] != "" && f[1] == "")
            {
                string[] line = Rows("bus_lines").FirstOrDefault(l => l[0] == f[0]);
                if (line == null)
                    return new string[0];
                List<string> rows = new List<string> { line[2] + "☆" + BusEnds(line) + "☆" + line[3] + "Ⅸ" + line[4] };
                foreach (string dir in new[] { "1", "2" })
                    rows.AddRange(BusStops(line, dir).Select((s, i) => (i + 1) + "☆" + s + "☆" + dir));
                return rows.ToArray();
            }
            if (f[0] != "")
            {
                string n = f[0].Trim();
                r = Page(lines.Where(l => l[2].Contains(n))
                    .OrderBy(l => l[2] == n || l[2] == n + "路" ? 0 : 1)
                    .Select(l => l[0] + "☆" + l[2] + "☆" + BusEnds(l)), 20, 1);
            }
            else if (f[2] == "")
                r = Page(lines.Select(l => l[0] + "☆" + l[2] + "☆" + BusEnds(l)), 20, 1);
            else if (f[3] == "")
                r = Page(lines.Where(l => StopAt(BusStops(l, "1"), f[2].Trim()) >= 0 || StopAt(BusStops(l, "2"), f[2].Trim()) >= 0)
                    .Select(l => l[0] + "☆" + l[2] + "☆" + BusEnds(l)), 20, 1);
            else
                r = BusRoute(lines, f[2].Trim(), f[3].Trim());
            return r.Length > 0 ? r : None;
        }

        /// <summary>
        /// Direct lines from start to end as groups (header row, then the stops on the way), or
        /// else the pairs of lines with the stops where one can change, fewest stops first.
        /// </summary>
        static string[] BusRoute(List<string[]> lines, string start, string end)
        {
            List<string> direct = new List<string>();
            foreach (string[] l in lines)
            {
                foreach (string dir in new[] { "1", "2" })
                {
                    string[] s = BusStops(l, dir);
                    int i = StopAt(s, start), j = StopAt(s, end);
                    if (i < 0 || j <= i)
                        continue;
                    direct.Add(l[0] + "☆" + l[2] + "☆★" + l[2] + "★" + s[i] + "—" + s[j] + "☆☆☆");
                    direct.AddRange(s.Skip(i).Take(j - i + 1).Select(x => l[0] + "☆" + l[2] + "☆" + x + "☆☆☆"));
                    break;
                }
            }
            if (direct.Count > 0)
                return direct.ToArray();
            var changes = new List<KeyValuePair<int, string>>();
            foreach (string[] a in lines)
                foreach (string[] b in lines.Where(b => b != a))
                {
                    int best = int.MaxValue;
                    List<string> at = null;
                    foreach (string da in new[] { "1", "2" })
                        foreach (string db in new[] { "1", "2" })
                        {
                            string[] sa = BusStops(a, da), sb = BusStops(b, db);
                            int i = StopAt(sa, start), j = StopAt(sb, end);
                            if (i < 0 || j < 0)
                                continue;
                            var ts = sa.Skip(i + 1).Where(t => Array.IndexOf(sb, t) >= 0 && Array.IndexOf(sb, t) < j).ToList();
                            if (ts.Count == 0)
                                continue;
                            int n = ts.Min(t => Array.IndexOf(sa, t) - i + j - Array.IndexOf(sb, t));
                            if (n < best)
                            {
                                best = n;
                                at = ts;
                            }
                        }
                    if (at != null)
                        changes.Add(new KeyValuePair<int, string>(best, a[0] + "☆" + a[2] + "☆" + string.Join("★", at) + "☆" + b[0] + "☆" + b[2] + "☆" + best));
                }
            return Page(changes.OrderBy(c => c.Key).Select(c => c.Value), 10, 1);
        }
        #endregion

        #region 长途客车
        /// <summary>
        /// Key "verb☆…": StartCity☆city, StartStation☆station, StartEnd☆from☆to,
        /// StartEndStartStation☆station☆to, and the suggestions GetCityEN/GetCityCN☆text☆n (n: 1
        /// stations, 2 cities with stations, 3 all places).
        /// </summary>
        public string[] GetCoach(string key)
        {
            string[] f = key.Split('☆');
            var stations = Rows("coach_stations");
            var trips = Rows("coach_trips");
            Func<string[], string> from = t => stations.First(s => s[1] == t[0])[0];
            Func<string[], string> row = t => from(t) + "☆" + t[1] + "☆" + t[0] + "☆" + string.Join("☆", t.Skip(2));
            string[] r = new string[0];
            switch (f[0])
            {
                case "GetCityEN":
                case "GetCityCN":
                    if (f[2] == "1")
                        return Page(stations.Where(s => f[0] == "GetCityCN" ? s[1].Contains(f[1]) : CitiesLike(new[] { s[0] }, f[1]).Any()).Select(s => s[1]), 10, 1);
                    var places = stations.Select(s => s[0]);
                    return Page(CitiesLike(f[2] == "2" ? places : places.Concat(trips.Select(t => t[1])), f[1]), 10, 1);
                case "StartCity":
                    string city = CityName(f[1]);
                    var own = stations.Where(s => s[0] == city).Select(s => s[1]).ToList();
                    if (own.Count > 0)
                        r = own.Select(s => s + "☆" + own.Count)
                            .Concat(trips.Where(t => own.Contains(t[0])).Select(t => t[1]).Distinct().Select(d => d + "☆" + city)).ToArray();
                    break;
                case "StartStation":
                    r = trips.Where(t => t[0] == f[1]).Select(t => t[0] + "☆" + t[1]).Distinct().ToArray();
                    break;
                case "StartEnd":
                    r = trips.Where(t => from(t) == CityName(f[1]) && t[1] == CityName(f[2])).OrderBy(t => t[3]).Select(row).ToArray();
                    break;
                case "StartEndStartStation":
                    r = trips.Where(t => t[0] == f[1] && t[1] == CityName(f[2])).OrderBy(t => t[3]).Select(row).ToArray();
                    break;
            }
            return r.Length > 0 ? r : None;
        }
        #endregion

        #region 地铁
        static string Clock(string hm, int minutes)
        {
            string[] p = hm.Split(':');
            int m = (int.Parse(p[0]) * 60 + int.Parse(p[1]) + minutes) % (24 * 60);
            return m / 60 + ":" + (m % 60).ToString("00");
        }

        /// <summary>"id☆线路☆起点 → 终点☆首班 - 末班☆票价☆全称"</summary>
        static string MetroLine(string[] l, List<string[]> stations)
        {
            var s = stations.Where(x => x[0] == l[0]).ToList();
            return l[0] + "☆" + l[2] + "☆" + s[0][1] + " → " + s[s.Count - 1][1] + "☆" + l[5] + " - " + l[6] + "☆" + l[3] + "☆" + l[4];
        }

        /// <summary>
        /// Key "a☆b☆c☆verb": city☆☆☆GetMetro (the city's lines), id☆☆☆GetMetroLines (one line),
        /// id☆☆☆GetMetroNum (its timetable: per station first/last train and minutes towards each
        /// end), station☆city☆[end]☆GetMetroStation (the lines through the station, and the end).
        /// </summary>
        public string[] GetMetroAll(string key)
        {
            string[] f = key.Split('☆');
            if (f.Length != 4)
                return new string[0];
            var lines = Rows("metro_lines");
            var stations = Rows("metro_stations");
            Func<string[], string, bool> has = (l, s) => stations.Any(x => x[0] == l[0] && x[1].Contains(s));
            IEnumerable<string[]> found = new string[0][];
            switch (f[3])
            {
                case "GetMetro":
                    found = lines.Where(l => l[1] == CityName(f[0]));
                    break;
                case "GetMetroLines":
                    found = lines.Where(l => l[0] == f[0]);
                    break;
                case "GetMetroStation":
                    found = lines.Where(l => l[1] == CityName(f[1]) && has(l, f[0].Trim()) && (f[2] == "" || has(l, f[2].Trim())));
                    break;
                case "GetMetroNum":
                    string[] line = lines.FirstOrDefault(l => l[0] == f[0]);
                    if (line == null)
                        return new string[0];
                    var s = stations.Where(x => x[0] == line[0]).ToList();
                    int all = int.Parse(s[s.Count - 1][2]);
                    return s.Select(x =>
                    {
                        int m = int.Parse(x[2]);
                        return line[0] + "☆" + line[0] + "☆" + x[1]
                            + "☆" + Clock(line[7], all - m) + "☆" + Clock(line[8], all - m) + "☆" + m + "分钟"
                            + "☆" + Clock(line[5], m) + "☆" + Clock(line[6], m) + "☆" + (all - m) + "分钟";
                    }).ToArray();
            }
            return Page(found.Select(l => MetroLine(l, stations)), 20, 1);
        }
        #endregion

        #region 航班
        /// <summary>The stops of a flight: city, airport, arrival, departure.</summary>
        static List<string[]> FlightStops(string[] fl)
        {
            return fl.Skip(6).Select(s => s.Split('/')).ToList();
        }

        static int StopOf(List<string[]> stops, string place, int from)
        {
            return stops.FindIndex(from, s => s[0] == place || s[1] == place);
        }

        /// <summary>
        /// Key "a☆b☆verb": ☆☆SelAllAirport, city☆☆SelStart, a☆b☆SelStartAndEnd[M] (flights with
        /// a before b, 18 fields), text☆☆SelNum/SelStarStr/SelEndStr (suggestions), no☆☆SelflightsNum
        /// (the legs, then the whole journey when there are several legs, 12 fields).
        /// </summary>
        public string[] FlightsInfoAll(string key)
        {
            string[] f = key.Split('☆');
            if (f.Length != 3)
                return new string[0];
            var flights = Rows("flights");
            string a = f[0].Trim(), b = f[1].Trim();
            switch (f[2])
            {
                case "SelAllAirport":
                    return flights.SelectMany(fl => FlightStops(fl).Select(s => s[0])).Distinct().ToArray();
                case "SelStart":
                    return flights.SelectMany(fl =>
                    {
                        var s = FlightStops(fl);
                        int i = StopOf(s, a, 0);
                        return i < 0 ? new string[0] : s.Skip(i + 1).Select(x => s[i][0] + "‖" + x[0]);
                    }).Distinct().ToArray();
                case "SelStartAndEnd":
                case "SelStartAndEndM":
                    var fares = Rows("air_fares");
                    var rows = new List<string[]>();
                    foreach (string[] fl in flights)
                    {
                        var s = FlightStops(fl);
                        int i = StopOf(s, a, 0);
                        int j = i < 0 ? -1 : StopOf(s, b, i + 1);
                        if (j < 0)
                            continue;
                        string[] fare = fares.FirstOrDefault(x => (x[0] == s[i][0] && x[1] == s[j][0]) || (x[1] == s[i][0] && x[0] == s[j][0]))
                            ?? new[] { "", "", "", "", "", "" };
                        rows.Add(new[] { fl[1], fl[0], s[i][3], s[j][2], s[i][0], s[i][1], s[j][0], s[j][1], fl[2], fl[3], (j - i - 1).ToString(), fl[4], fl[5], fare[2], fare[3], fare[4], fare[5] });
                    }
                    return rows.OrderBy(x => x[2]).Select((x, n) => (n + 1) + "‖" + string.Join("‖", x)).ToArray();
                case "SelNum":
                    return Page(flights.Select(fl => fl[0]).Where(n => n.StartsWith(a.ToUpper())), 10, 1);
                case "SelStarStr":
                case "SelEndStr":
                    bool start = f[2] == "SelStarStr";
                    return Page(flights.SelectMany(fl =>
                    {
                        var s = FlightStops(fl);
                        return (start ? s.Take(s.Count - 1) : s.Skip(1)).Select(x => x[0]);
                    }).Distinct().Where(c => c.StartsWith(a)), 10, 1);
                case "SelflightsNum":
                    string[] one = flights.FirstOrDefault(fl => fl[0] == a.ToUpper());
                    if (one == null)
                        return new string[0];
                    var st = FlightStops(one);
                    var legs = new List<string[][]>();
                    for (int k = 1; k < st.Count; k++)
                        legs.Add(new[] { st[k - 1], st[k] });
                    if (legs.Count > 1)
                        legs.Add(new[] { st[0], st[st.Count - 1] });
                    return legs.Select((l, n) => (n + 1) + "‖" + one[1] + "‖" + one[0] + "‖" + l[0][3] + "‖" + l[1][2] + "‖" + l[0][1] + "‖" + l[1][1]
                        + "‖" + one[2] + "‖" + one[3] + "‖" + one[4] + "‖" + l[0][0] + "-" + l[1][0] + "‖" + one[5]).ToArray();
            }
            return new string[0];
        }
        #endregion

        #region 本机所在地
        static uint IpNumber(IPAddress ip)
        {
            byte[] b = ip.GetAddressBytes();
            return (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }

        /// <summary>
        /// "ip,place" for ip, or when ip is empty for the first of this machine's IPv4 addresses
        /// (loopback last) that lies in a network of ip_places; "ip," when none does.
        /// </summary>
        public string GetSelIpAddress(string ip)
        {
            List<IPAddress> own = new List<IPAddress>();
            if (ip != "")
                own.Add(IPAddress.Parse(ip));
            else
            {
                try
                {
                    own.AddRange(Dns.GetHostAddresses(Dns.GetHostName()).Where(x => x.AddressFamily == AddressFamily.InterNetwork));
                }
                catch (SocketException)
                {
                }
                own.Add(IPAddress.Loopback);
            }
            foreach (IPAddress x in own)
                foreach (string[] net in Rows("ip_places"))
                {
                    string[] p = net[0].Split('/');
                    int bits = int.Parse(p[1]);
                    uint mask = bits == 0 ? 0 : uint.MaxValue << (32 - bits);
                    if ((IpNumber(x) & mask) == (IpNumber(IPAddress.Parse(p[0])) & mask))
                        return x + "," + net[1];
                }
            return own[0] + ",";
        }
        #endregion
    }
}
