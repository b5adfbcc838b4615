/*
 * Serializable response envelope holding a status code, a message and a list of
 * AppLiShiCreditDebtDataItem entries. The empty constructor sets nothing, so deserialization or
 * the caller fills every member.
 */
using Jallazo.Common.Utility;
using System;
using Jallazo.Common4;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /***********************************************************************
     * 信用->历史归还
     * *********************************************************************/
    [Serializable]
    public partial class AppLiShiCreditDebtData
    {
        public int code { get; set; } 

        public string message { get; set; }

        /// <summary>
        /// Stays null until assigned, since the constructor does not create the list.
        /// </summary>
        public List<AppLiShiCreditDebtDataItem> data { get; set; }
        #region  C#构造函数

        public AppLiShiCreditDebtData()
        {
        }
        #endregion
    }
}
