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
        /// <summary>
        /// 公交查询：请求为逗号分隔的四段 "线路,城市,站点,终点或命令"
        /// 示例：string[] str=GetTopBus(",北京,,");  返回 "编号☆线路☆起止" 等记录
        /// </summary>
        /// <param name="key">查询条件</param>
        /// <returns>记录数组，失败返回 null</returns>
        public static string[] GetTopBus(string key)
        {
            try
            {
                return cyvi.GetTopBus(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 长途客车查询：请求为 "命令☆条件..."，如 "StartCity☆北京"、"StartEnd☆北京☆天津"
        /// </summary>
        /// <param name="key">查询条件</param>
        /// <returns>"☆" 分隔的记录数组，失败返回 null</returns>
        public static string[] GetCoach(string key)
        {
            try
            {
                return cyvi.GetCoach(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 地铁查询：请求为四段 "☆" 分隔、命令在最后，如 "北京☆☆☆GetMetro"
        /// </summary>
        /// <param name="key">查询条件</param>
        /// <returns>"☆" 分隔的记录数组，失败返回 null</returns>
        public static string[] GetMetroAll(string key)
        {
            try
            {
                return cyvi.GetMetroAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 航班查询：请求为 "条件1☆条件2☆命令"，如 "北京☆上海☆SelStartAndEnd"
        /// </summary>
        /// <param name="key">查询条件</param>
        /// <returns>"‖" 分隔的记录数组，失败返回 null</returns>
        public static string[] FlightsInfoAll(string key)
        {
            try
            {
                return cyvi.FlightsInfoAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 按本机 IP 查所在地，返回 "IP,地名"
        /// </summary>
        /// <param name="ip">为空时查本机</param>
        /// <returns>"IP,地名"，失败返回 null</returns>
        public static string GetSelIpAddress(string ip)
        {
            try
            {
                return cyvi.GetSelIpAddress(ip);
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region --生活--
        #endregion

        #region --学习--
        #endregion

        #region --其它查询--
        #endregion
    }
}
