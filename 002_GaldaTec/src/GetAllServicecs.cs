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
        #endregion

        #region --其它查询--
        #endregion
    }
}
