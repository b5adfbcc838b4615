/*
 * Event arguments naming the account type that ChangeCostType reports.
 */
using System;

namespace Jallazo.Common.Mvp
{
    public class TradeProfitCalcEventArgs : EventArgs
    {
        /// <summary>
        /// 帐户类型
        /// </summary>
        public AppAssetType AccountType;
    }
}
