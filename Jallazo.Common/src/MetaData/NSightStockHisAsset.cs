/*
 * Serializable response envelope holding a status code, a kind string, an error string and one
 * nested paged response.
 */
using Jallazo.Common.Utility;
using System;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 返回的数据可能字段都有 null ， Price  不会有null
    /// </summary>
    [Serializable]
    public class NSightStockHisAsset
    {
        public int code { get; set; }

        public string kind { get; set; }

        /// <summary>
        /// Stays null unless assigned; it carries pageTotal and content.
        /// </summary>
        public NSightStockHisAssetResp response { get; set; }


        public string error { get; set; }


    }
}
