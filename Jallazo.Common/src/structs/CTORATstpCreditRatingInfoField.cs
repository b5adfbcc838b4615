using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 信用等级信息
    /// </summary>
    public struct CTORATstpCreditRatingInfoField
    {
        /// <summary>
        /// 信用等级
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string CreditRating;
        /// <summary>
        /// 担保券折算率
        /// </summary>

        public double CollateralCreditRatio;
        /// <summary>
        /// 买入融资利率
        /// </summary>

        public double CreditBuyInterestRate;
        /// <summary>
        /// 卖出融资费率
        /// </summary>

        public double CreditSellFeeRate;
        /// <summary>
        /// [v3.0.0.1]额度融资买入利率
        /// </summary>

        public double QuotaCreditBuyInterestRate;
        /// <summary>
        /// [v3.0.0.1]额度融资买入占用折算率
        /// </summary>

        public double QuotaCreditBuyOccupyRate;
    }
}
