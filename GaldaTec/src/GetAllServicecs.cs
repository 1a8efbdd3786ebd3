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
        /// <summary>
        /// 菜谱: "关键字☆每页条数☆页码☆方式" (SelCookName, SelIngredients, SelTypeCuisine, SelType, SelTaste, SelTypeCrowd, SelOne)
        /// </summary>
        public static string[] CookbookAll(string key)
        {
            try
            {
                return cyvi.CookbookAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 食物营养: "关键字☆每页条数☆页码☆方式" (selFood, selBigType, selOneFood)
        /// </summary>
        public static string[] FoodNutritionInfoAll(string key)
        {
            try
            {
                return cyvi.FoodNutritionInfoAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 疾病查询: "关键字☆每页条数☆页码☆方式" (selBigType, selSubClass, selDiseaseName, selSymptoms, selOne)
        /// </summary>
        public static string[] IllInfoAll(string key)
        {
            try
            {
                return cyvi.IllInfoAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 周公解梦: "关键字☆每页条数☆页码☆方式" (SelDreamland, SelType)
        /// </summary>
        public static string[] DreamsInfoAll(string key)
        {
            try
            {
                return cyvi.DreamsInfoAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 星座: "序号☆selConstellationOne" or "星座和星座☆selConstellationPairOne"
        /// </summary>
        public static string[] ConstellationAll(string key)
        {
            try
            {
                return cyvi.ConstellationAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 生肖: "序号☆selLunarNewYearOne", "M月D日☆selBirthdayOne" or "生肖和生肖☆selLunarNewYearPairOne"
        /// </summary>
        public static string[] LunarNewYearAll(string key)
        {
            try
            {
                return cyvi.LunarNewYearAll(key);
            }
            catch
            {
                return null;
            }
        }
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
        /// <summary>
        /// 火车查询：出发站☆到达站☆SelStation 得到 车次☆出发站☆到达站☆开车☆到站☆历时；
        /// 车次☆☆SelNum 得到 站序☆站名☆到站☆开车
        /// </summary>
        public static string[] TrainInfoAll(string key)
        {
            try
            {
                return cyvi.TrainInfoAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 通讯查询：号码前七位☆SelMobile 得到 省份☆城市☆运营商☆区号；
        /// 城市☆SelCityCode 或 区号☆SelCodeCity 得到 省份☆城市☆区号
        /// </summary>
        public static string[] PhoneAreaAll(string key)
        {
            try
            {
                return cyvi.PhoneAreaAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 快递查询：☆☆SelCompany 得到 公司代码☆公司名称；公司代码☆单号☆SelTrack 得到 时间☆跟踪进度
        /// </summary>
        public static string[] ExpressInfoAll(string key)
        {
            try
            {
                return cyvi.ExpressInfoAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 外汇牌价：☆☆☆SelAll 得到 币种☆代码☆现汇买入价☆现钞买入价☆现汇卖出价☆中间价；
        /// 币种☆币种☆金额☆SelConvert 得到 金额☆币种☆币种☆换算结果
        /// </summary>
        public static string[] ExchangeRateAll(string key)
        {
            try
            {
                return cyvi.ExchangeRateAll(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 翻译：内容☆EnToCn 或 内容☆CnToEn 得到每个词的 词☆译文（词库没有时译文为空）
        /// </summary>
        public static string[] TranslationAll(string key)
        {
            try
            {
                return cyvi.TranslationAll(key);
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
