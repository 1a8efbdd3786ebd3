using System;

namespace GaldaTec
{
    /// <summary>
    /// Static gateway over one shared WeatherService proxy. A request is "payload☆command"; the
    /// reply is an array of "☆"-separated weather records or names. Failures return null instead
    /// of throwing, so callers must check the result.
    /// </summary>
    class GetWeather
    {
        private static GaldaTec.WeatherService.WeatherService weather = new GaldaTec.WeatherService.WeatherService();

        /// <summary>
        /// 查询、定制、取消定制城市天气
        /// 示例：string[] str = GetWeather.GetCityWeather("北京☆selCity");
        /// </summary>
        public static string[] GetCityWeather(string str)
        {
            try
            {
                return weather.GetCityWeather(str);
            }
            catch
            {
                return null;
            }
        }
    }
}
