/*
 * Groups a parent debt with its related debt rows and a holding count. Debts is created empty, so
 * it can be added to at once.
 */
using System.Collections.Generic;
using Jallazo.Common.Utility;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 负债合约及关联持仓信息
    /// </summary>
    public class AppCreditDebtParent:AppCreditCreditDebtData
    {
        /// <summary>
        /// 持仓数量
        /// </summary>
        public int RelativePosition { get; set; }
        /// <summary>
        /// 关联负债合约
        /// </summary>
        public List<AppCreditDebtAndPositionData> Debts { get; set; } = new List<AppCreditDebtAndPositionData>();

 
        public AppCreditDebtParent()
        {
        }


     
    }
}
