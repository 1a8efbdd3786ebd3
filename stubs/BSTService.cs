// Stand-in for the account web service BSTService behind Connectioncs (users and login, machine ids,
// profiles, my-panel tools, notes, alarm clocks, schedule, version and upgrade codes, error reports).
// The real service can't be had. This one keeps its state in BSTService.xml beside the exe, reloaded
// on every call so that it survives a restart, and reads provinces, cities, the version code and the
// upgrade code and URL from stubs/data/account.txt. webpass is ignored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GaldaTec.BSTService
{
    public class BSTService
    {
        static readonly object Gate = new object();
        const string Star = "☆";

        static string Dir
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        /// <summary>Loads the state, lets change edit it, saves it when change returns true.</summary>
        static T State<T>(Func<XElement, T> change, bool save)
        {
            lock (Gate)
            {
                string file = Path.Combine(Dir, "BSTService.xml");
                XElement root = File.Exists(file) ? XElement.Load(file) : new XElement("bst", new XAttribute("next", 1));
                T result = change(root);
                if (save)
                    root.Save(file);
                return result;
            }
        }

        static string NewId(XElement root)
        {
            int id = (int)root.Attribute("next");
            root.SetAttributeValue("next", id + 1);
            return id.ToString();
        }

        static IEnumerable<XElement> Of(XElement root, string kind, string attr, string value)
        {
            return root.Elements(kind).Where(x => (string)x.Attribute(attr) == value);
        }

        static XElement ByPkid(XElement root, string kind, string pkid)
        {
            return Of(root, kind, "pkid", pkid).FirstOrDefault();
        }

        static string Join(XElement x, params string[] attrs)
        {
            return string.Join(Star, attrs.Select(a => (string)x.Attribute(a)));
        }

        static void Set(XElement x, string[] attrs, string[] values)
        {
            for (int i = 0; i < attrs.Length; i++)
                x.SetAttributeValue(attrs[i], values[i] ?? "");
        }

        /// <summary>The rows of stubs/data/account.txt whose first field is key (tab-separated, '#' comments).</summary>
        static List<string[]> Data(string key)
        {
            string file = Path.Combine(Path.Combine(Path.Combine(Dir, "stubs"), "data"), "account.txt");
            return File.ReadAllLines(file)
                .Where(l => !l.StartsWith("#"))
                .Select(l => l.Split('\t'))
                .Where(f => f[0] == key)
                .ToList();
        }

        static XElement User(XElement root, string name)
        {
            return root.Elements("user").FirstOrDefault(u => string.Equals((string)u.Attribute("name"), name, StringComparison.OrdinalIgnoreCase));
        }

        static readonly string[] UserFields = { "name", "pass", "email", "nick", "headpic", "sex", "province", "city", "phone" };

        /// <summary>Registers a user; the user name, or "^" when a field is empty or the name is taken.</summary>
        public string RegUser(string name, string pass, string email, string nick, string webpass)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(pass) || string.IsNullOrEmpty(email) || string.IsNullOrEmpty(nick))
                return "^";
            return State(root =>
            {
                if (User(root, name) != null)
                    return "^";
                XElement u = new XElement("user");
                Set(u, UserFields, new[] { name, pass, email, nick, "", "", "", "", "" });
                root.Add(u);
                return name;
            }, true);
        }

        /// <summary>["1", name, nick, email] on success, ["0"] for a wrong password, ["-1"] for an unknown user.</summary>
        public string[] LoginUser(string name, string pass, string webpass)
        {
            return State(root =>
            {
                XElement u = User(root, name);
                if (u == null)
                    return new[] { "-1" };
                if ((string)u.Attribute("pass") != pass)
                    return new[] { "0" };
                return new[] { "1", (string)u.Attribute("name"), (string)u.Attribute("nick"), (string)u.Attribute("email") };
            }, false);
        }

        /// <summary>Records a machine id with the time it was last seen.</summary>
        public void RegComputerID(string id, string webpass)
        {
            State(root =>
            {
                XElement c = Of(root, "computer", "id", id).FirstOrDefault();
                if (c == null)
                    root.Add(c = new XElement("computer", new XAttribute("id", id)));
                c.SetAttributeValue("time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return true;
            }, true);
        }

        /// <summary>Provinces as "id^name".</summary>
        public string[] GetProvince(string webpass)
        {
            return Data("province").Select(f => f[1] + "^" + f[2]).ToArray();
        }

        /// <summary>The cities of a province as "id^name".</summary>
        public string[] GetCity(string provinceid, string webpass)
        {
            return Data("city").Where(f => f[1] == provinceid).Select(f => f[2] + "^" + f[3]).ToArray();
        }

        /// <summary>[name, email, nick, headpic, sex, province, city, phone]; null for an unknown user.</summary>
        public string[] GetUserInfo(string username, string webpass)
        {
            return State(root =>
            {
                XElement u = User(root, username);
                return u == null ? null : UserFields.Where(f => f != "pass").Select(f => (string)u.Attribute(f)).ToArray();
            }, false);
        }

        /// <summary>Changes a user's profile; an empty tBpass keeps the password. False for an unknown user.</summary>
        public bool UpdateUserInfo(string username, string tBpass, string headpic, string email, string nick, string sex, string prevention, string city, string phone, string webpass)
        {
            return State(root =>
            {
                XElement u = User(root, username);
                if (u == null)
                    return false;
                Set(u, UserFields.Skip(2).ToArray(), new[] { email, nick, headpic, sex, prevention, city, phone });
                if (!string.IsNullOrEmpty(tBpass))
                    u.SetAttributeValue("pass", tBpass);
                return true;
            }, true);
        }

        static readonly string[] AlarmFields = { "name", "datetime", "repeat", "repeatDate", "content" };

        /// <summary>The user's alarms as "pkid☆name☆datetime☆repeat☆repeatDate☆content".</summary>
        public string[] GetAlarmClockInfo(string username, string webpass)
        {
            return State(root => Of(root, "alarm", "user", username)
                .Select(a => Join(a, new[] { "pkid" }.Concat(AlarmFields).ToArray())).ToArray(), false);
        }

        public bool AddAlarmClockInfo(string username, string webpass, string Name, string DateTime, string Repeat, string RepeatDate, string Content)
        {
            if (string.IsNullOrEmpty(username))
                return false;
            return State(root =>
            {
                XElement a = new XElement("alarm", new XAttribute("pkid", NewId(root)), new XAttribute("user", username));
                Set(a, AlarmFields, new[] { Name, DateTime, Repeat, RepeatDate, Content });
                root.Add(a);
                return true;
            }, true);
        }

        public bool UpdateAlarmClockInfo(string pkid, string webpass, string Name, string DateTime, string Repeat, string RepeatDate, string Content)
        {
            return State(root =>
            {
                XElement a = ByPkid(root, "alarm", pkid);
                if (a != null)
                    Set(a, AlarmFields, new[] { Name, DateTime, Repeat, RepeatDate, Content });
                return a != null;
            }, true);
        }

        public bool DeleteAlarmClockInfo(string pkid, string webpass)
        {
            return State(root =>
            {
                XElement a = ByPkid(root, "alarm", pkid);
                if (a != null)
                    a.Remove();
                return a != null;
            }, true);
        }

        /// <summary>
        /// type 1: the user's notes as "pkid☆title☆content☆time☆order" by order; 2: add with order
        /// curentOrder; 3: change title and content of pkid; 4: delete pkid. 2-4 answer [pkid];
        /// null for an unknown type or pkid.
        /// </summary>
        public string[] GetNotepad(string user, int type, string title, string content, int curentOrder, string pkid, string webpass)
        {
            if (string.IsNullOrEmpty(user))
                return null;
            return State(root =>
            {
                string now = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                XElement n = type == 2 ? null : Of(root, "note", "user", user).FirstOrDefault(x => (string)x.Attribute("pkid") == pkid);
                switch (type)
                {
                    case 1:
                        return Of(root, "note", "user", user).OrderBy(x => (int)x.Attribute("order"))
                            .Select(x => Join(x, "pkid", "title", "content", "time", "order")).ToArray();
                    case 2:
                        n = new XElement("note", new XAttribute("pkid", NewId(root)), new XAttribute("user", user), new XAttribute("order", curentOrder));
                        root.Add(n);
                        break;
                    case 3:
                        if (n == null)
                            return null;
                        break;
                    case 4:
                        if (n == null)
                            return null;
                        n.Remove();
                        return new[] { pkid };
                    default:
                        return null;
                }
                Set(n, new[] { "title", "content", "time" }, new[] { title, content, now });
                return new[] { (string)n.Attribute("pkid") };
            }, type != 1);
        }

        static readonly string[] ScheduleFields = { "title", "content", "date", "begin", "end", "nature", "status" };

        /// <summary>"yyyy-MM-dd" of s ("yyyy-MM-dd" or "yyyy-MM"); null when it is no date.</summary>
        static string Day(string s)
        {
            DateTime d;
            string[] formats = { "yyyy-MM-dd", "yyyy-M-d", "yyyy-MM", "yyyy-M" };
            return System.DateTime.TryParseExact((s ?? "").Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                ? d.ToString("yyyy-MM-dd") : null;
        }

        /// <summary>
        /// type 1: the days of the month of s_date with entries of s_user, as "yyyy-MM-dd"; 2: add,
        /// answers [pkid]; 3: the entries of day s_date as
        /// "pkid☆title☆content☆date☆begin☆end☆nature☆status"; 4: change every field of pk_ID,
        /// answers [pkid]. null on failure.
        /// </summary>
        public string[] GetSchedule(int type, string s_title, string s_content, string s_date, string s_begin, string s_end, string s_nature, string s_status, string s_user, string pk_ID, string webpass)
        {
            string day = Day(s_date);
            if (string.IsNullOrEmpty(s_user) || day == null)
                return null;
            string[] values = { s_title, s_content, day, s_begin, s_end, s_nature, s_status };
            return State(root =>
            {
                IEnumerable<XElement> mine = Of(root, "schedule", "user", s_user);
                XElement s;
                switch (type)
                {
                    case 1:
                        return mine.Select(x => (string)x.Attribute("date")).Where(d => d.StartsWith(day.Substring(0, 8)))
                            .Distinct().OrderBy(d => d).ToArray();
                    case 2:
                        s = new XElement("schedule", new XAttribute("pkid", NewId(root)), new XAttribute("user", s_user));
                        root.Add(s);
                        break;
                    case 3:
                        return mine.Where(x => (string)x.Attribute("date") == day)
                            .Select(x => Join(x, new[] { "pkid" }.Concat(ScheduleFields).ToArray())).ToArray();
                    case 4:
                        s = mine.FirstOrDefault(x => (string)x.Attribute("pkid") == pk_ID);
                        if (s == null)
                            return null;
                        break;
                    default:
                        return null;
                }
                Set(s, ScheduleFields, values);
                return new[] { (string)s.Attribute("pkid") };
            }, type == 2 || type == 4);
        }

        /// <summary>"version^patch" from the data file.</summary>
        public string GetVersionCode(string webpass)
        {
            string[] f = Data("version")[0];
            return f[1] + "^" + f[2];
        }

        /// <summary>"code^url" of the offered upgrade from the data file.</summary>
        public string GetUpgradeCode(string webpass)
        {
            string[] f = Data("upgrade")[0];
            return f[1] + "^" + f[2];
        }

        /// <summary>True when the name is known and the email is the one it registered with (the password would be mailed there).</summary>
        public bool FindBackPass(string userName, string usermail, string webpass)
        {
            return State(root =>
            {
                XElement u = User(root, userName);
                return u != null && !string.IsNullOrEmpty(usermail) && string.Equals((string)u.Attribute("email"), usermail.Trim(), StringComparison.OrdinalIgnoreCase);
            }, false);
        }

        /// <summary>
        /// type 1: the user's my-panel tools as "code^title"; 2: add (code, title), answers
        /// ["code^title"]; 3: remove code, answers [code]. null on failure.
        /// </summary>
        public string[] GetUserTool(string user, int type, string ut_code, string ut_title, string webpass)
        {
            if (string.IsNullOrEmpty(user))
                return null;
            return State(root =>
            {
                XElement t = Of(root, "tool", "user", user).FirstOrDefault(x => string.Equals((string)x.Attribute("code"), ut_code, StringComparison.OrdinalIgnoreCase));
                switch (type)
                {
                    case 1:
                        return Of(root, "tool", "user", user).Select(x => (string)x.Attribute("code") + "^" + (string)x.Attribute("title")).ToArray();
                    case 2:
                        if (string.IsNullOrEmpty(ut_code) || string.IsNullOrEmpty(ut_title))
                            return null;
                        if (t == null)
                            root.Add(t = new XElement("tool", new XAttribute("user", user), new XAttribute("code", ut_code)));
                        t.SetAttributeValue("title", ut_title);
                        return new[] { ut_code + "^" + ut_title };
                    case 3:
                        if (t == null)
                            return null;
                        t.Remove();
                        return new[] { ut_code };
                    default:
                        return null;
                }
            }, type == 2 || type == 3);
        }

        /// <summary>Records an error report; false when the description is empty.</summary>
        public bool GetErrorList(string e_Location, string e_Description, string e_User, string webpass)
        {
            if (string.IsNullOrEmpty(e_Description))
                return false;
            return State(root =>
            {
                root.Add(new XElement("error", new XAttribute("location", e_Location ?? ""), new XAttribute("description", e_Description),
                    new XAttribute("user", e_User ?? ""), new XAttribute("time", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))));
                return true;
            }, true);
        }
    }
}
