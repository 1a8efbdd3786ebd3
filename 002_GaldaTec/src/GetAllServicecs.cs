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
        #endregion

        #region --其它查询--
        #endregion
    }
}
