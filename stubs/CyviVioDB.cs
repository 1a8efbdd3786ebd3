// Stand-in for the data web service CyviVioDB that GetAllServicecs asks (bus, coach, metro, flights,
// map, life and learning data). The real service can't be had; this one answers each request by
// parsing its key and filtering and paging the small data files under stubs/data/ that ship beside
// the exe. The methods for each group of tools stand in the partial files CyviVioDB.*.cs beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GaldaTec.CyviVioDB
{
    public partial class CyviVioDB
    {
        /// <summary>
        /// The records of stubs/data/name.txt beside the exe: one a line, fields split by tabs;
        /// blank lines and lines starting with '#' are skipped.
        /// </summary>
        static List<string[]> Rows(string name)
        {
            string file = Path.Combine(Path.Combine(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "stubs"), "data"), name + ".txt");
            return File.ReadAllLines(file)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('\t'))
                .ToList();
        }

        /// <summary>
        /// The records, or null when there are none (the forms' "not found").
        /// </summary>
        static string[] Found(IEnumerable<string> records)
        {
            string[] a = records.ToArray();
            return a.Length > 0 ? a : null;
        }

        /// <summary>
        /// Page page (from 1) of pageSize items; the whole list when pageSize is not positive.
        /// </summary>
        static string[] Page(IEnumerable<string> items, int pageSize, int page)
        {
            if (pageSize <= 0)
                return items.ToArray();
            return items.Skip(Math.Max(0, page - 1) * pageSize).Take(pageSize).ToArray();
        }
    }
}
