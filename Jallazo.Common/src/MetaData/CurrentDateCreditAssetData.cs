/*
 * Holds one row of the day's credit asset table as plain settable numbers, plus a percent string
 * computed from CollateralRatio. UpdateRealTimeCreditInfoData overwrites every field from one
 * real-time credit info record. A row therefore shows only the latest record passed in: nothing is
 * added up or merged.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 当日信用资产表的一行: 由实时信用信息(AppCreditRealTimeCreditInfoData)填入, 当日查询界面显示并导出。
    /// </summary>
    public class CurrentDateCreditAssetData
    {
        public string AccountID { get; set; }
        public double TotalAsset { get; set; }
        public double NetAsset { get; set; }
        public double TotalDebt { get; set; }
        public double UsefulMoney { get; set; }
        public double FetchLimit { get; set; }
        public double UsefulMargin { get; set; }
        public double StockMarketValue { get; set; }
        /// <summary>
        /// 维持担保比例(比值, 1.5 即 150%)
        /// </summary>
        public double CollateralRatio { get; set; }
        /// <summary>
        /// Computed on each read with the current culture's percent format and two decimals, so a
        /// CollateralRatio of 1.5 reads as 150.00 percent. It has no setter and always follows
        /// CollateralRatio.
        /// </summary>
        public string CollateralRatioStr => CollateralRatio.ToString("P2");
        public double TotalFrozenCash { get; set; }
        public double CreditBuyDebt { get; set; }
        public double CreditSellDebt { get; set; }
        public double CreditBuyProfit { get; set; }
        public double CreditSellProfit { get; set; }
        public string ServerId { get; set; }

        /// <summary>
        /// 实时信用信息更新本行。
        /// </summary>
        public void UpdateRealTimeCreditInfoData(AppCreditRealTimeCreditInfoData info)
        {
            // The info's InvestorID becomes AccountID and its FrozenCash becomes TotalFrozenCash.
            // Every other field copies across under the same name.
            AccountID = info.InvestorID;
            TotalAsset = info.TotalAsset;
            NetAsset = info.NetAsset;
            TotalDebt = info.TotalDebt;
            UsefulMoney = info.UsefulMoney;
            FetchLimit = info.FetchLimit;
            UsefulMargin = info.UsefulMargin;
            StockMarketValue = info.StockMarketValue;
            CollateralRatio = info.CollateralRatio;
            TotalFrozenCash = info.FrozenCash;
            CreditBuyDebt = info.CreditBuyDebt;
            CreditSellDebt = info.CreditSellDebt;
            CreditBuyProfit = info.CreditBuyProfit;
            CreditSellProfit = info.CreditSellProfit;
            ServerId = info.ServerId;
        }
    }
}
