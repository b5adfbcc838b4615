/*
 * Groups a debt with its split debt rows and the security's total available position. Debts starts
 * as an empty list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppCreditDebtParent : AppCreditCreditDebtData
    {
        /// <summary>
        /// 证券的总可用持仓
        /// </summary>
        public int RelativePosition { get; set; }
        /// <summary>
        /// 属于当前负债的分拆记录
        /// </summary>
        public List<AppCreditDebtAndPositionData> Debts { get; set; } = new List<AppCreditDebtAndPositionData>();

        public AppCreditDebtParent() { }
    }
}
