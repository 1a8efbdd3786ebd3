using System;

namespace GaldaTec
{
    /// <summary>
    /// Static gateway over one shared CyviVioDB proxy, the data web service that the query tools
    /// ask. Each request is one "☆"-joined key; each reply is an array of "☆"-joined records.
    /// Failures return null instead of throwing, so callers must check the result.
    /// </summary>
    class GetAllServicecs
    {
        private static GaldaTec.CyviVioDB.CyviVioDB cyvi = new GaldaTec.CyviVioDB.CyviVioDB();

        #region --交通--
        #endregion

        #region --生活--
        #endregion

        #region --学习--
        /// <summary>
        /// 新华字典：所有拼音、所有部首，或按汉字、拼音、部首查询
        /// 示例：string[] str = GetAllServicecs.XinhuaDictionary("好☆1☆word");
        /// </summary>
        public static string[] XinhuaDictionary(string str)
        {
            try
            {
                return cyvi.XinhuaDictionary(str);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 成语词典：按成语内容查询
        /// 示例：string[] str = GetAllServicecs.IdiomsAll("亡羊☆SelIdioms");
        /// </summary>
        public static string[] IdiomsAll(string str)
        {
            try
            {
                return cyvi.IdiomsAll(str);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 古诗词：按名称、作者、内容分页查询，或按编号取一首
        /// 示例：string[] str = GetAllServicecs.OldPoetryAll("李白☆1☆selauthor");
        /// </summary>
        public static string[] OldPoetryAll(string str)
        {
            try
            {
                return cyvi.OldPoetryAll(str);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 中国朝代表
        /// 示例：string[] str = GetAllServicecs.HistoryInfoAll("SelAll");
        /// </summary>
        public static string[] HistoryInfoAll(string str)
        {
            try
            {
                return cyvi.HistoryInfoAll(str);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 世界各国：按名称分页查询
        /// 示例：string[] str = GetAllServicecs.CountryInfoAll("法国☆20☆1☆SelName");
        /// </summary>
        public static string[] CountryInfoAll(string str)
        {
            try
            {
                return cyvi.CountryInfoAll(str);
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region --其它查询--
        #endregion
    }
}
