/*
 * Serializable page of results holding a page total and a list of NSightStockHisAssetItem entries.
 */
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    [Serializable]
    public class NSightStockHisAssetResp
    {
        public int pageTotal { get; set; }

        /// <summary>
        /// Stays null after the empty constructor until assigned.
        /// </summary>
        public List<NSightStockHisAssetItem> content { get; set; }

        #region  C#构造函数
        public NSightStockHisAssetResp()
        {
        }
        #endregion
    }
}
