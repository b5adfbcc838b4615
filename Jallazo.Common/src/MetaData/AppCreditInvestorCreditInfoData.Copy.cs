/*
 * Holds one investor's credit quotas and financing and securities-lending usage as a plain
 * settable record, filled by one of two constructors that copy a source field object member by
 * member. The first copies from a CTORATstpInvestorCreditInfoField and leaves ServerId unset. The
 * second copies the same members from a CQCVDCreditInvestorCreditInfoField and also takes its
 * ServerID. PrmKey joins ServerId and InvestorID, so the server must be set before the key is used
 * to store or look up records.
 */
using PELBELIX;
using Jallazo.Common.Mvp;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    public class AppCreditInvestorCreditInfoData
    {
        /// <summary>
        /// 投资者账户
        /// </summary>
        public string InvestorID { get; set; }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// 信用级别
        /// </summary>
        public string CreditRating { get; set; }
        /// <summary>
        /// 普通账户资金额度编码
        /// </summary>
        public string NormalFundQuotaID { get; set; }
        /// <summary>
        /// 普通持仓分配额度编码
        /// </summary>
        public string NormalPositionQuotaID { get; set; }
        /// <summary>
        /// 协议/警示账户资金额度编码
        /// </summary>
        public string SpecialFundQuotaID { get; set; }
        /// <summary>
        /// 协议/警示持仓分配额度编码
        /// </summary>
        public string SpecialPositionQuotaID { get; set; }
        /// <summary>
        /// 融资额度
        /// </summary>
        public double CreditBuyLimitAmount { get; set; }
        /// <summary>
        /// 融券额度
        /// </summary>
        public double CreditSellLimitAmount { get; set; }
        /// <summary>
        /// 融资买入金额
        /// </summary>
        public double CreditBuyAmount { get; set; }
        /// <summary>
        /// 融资买入未成交额
        /// </summary>
        public double CreditBuyUntradeAmount { get; set; }
        /// <summary>
        /// 融资买入冻结保证金
        /// </summary>
        public double CreditBuyFrozenMargin { get; set; }
        /// <summary>
        /// 融资买入利息费用
        /// </summary>
        public double CreditBuyInterestFee { get; set; }
        /// <summary>
        /// 融券卖出金额
        /// </summary>
        public double CreditSellAmount { get; set; }
        /// <summary>
        /// 融券卖出未成交额
        /// </summary>
        public double CreditSellUntradeAmount { get; set; }
        /// <summary>
        /// 融券卖出冻结保证金
        /// </summary>
        public double CreditSellFrozenMargin { get; set; }
        /// <summary>
        /// 融券卖出利息费用
        /// </summary>
        public double CreditSellInterestFee { get; set; }

        /// <summary>
        /// Key of the form ServerId.InvestorID, e.g. server "S1" and investor "123" give "S1.123".
        /// When ServerId is null, C# concatenation treats it as empty and the key starts with the
        /// dot. The order is the reverse of the InvestorID.ServerId keys in the real-time info and
        /// last-day debt classes, so these keys cannot be compared with those directly.
        /// </summary>
        public string PrmKey
        {
            get { return ServerId + "." + InvestorID; }
        }

        /// <summary>
        /// The CTORATstp constructor does not supply this; only the CQCVD constructor assigns it.
        /// Otherwise the caller must set it before PrmKey is meaningful.
        /// </summary>
        public string ServerId { get; set; }

        #region From DataServiceAPI
        /// <summary>
        /// Copies every credit-info member from the trading API field one to one. No amounts are
        /// converted or checked, so zero or negative values pass through as received.
        /// </summary>
        public AppCreditInvestorCreditInfoData(CTORATstpInvestorCreditInfoField pField)
        {
            InvestorID = pField.InvestorID;
            DepartmentID = pField.DepartmentID;
            CreditRating = pField.CreditRating;
            NormalFundQuotaID = pField.NormalFundQuotaID;
            NormalPositionQuotaID = pField.NormalPositionQuotaID;
            SpecialFundQuotaID = pField.SpecialFundQuotaID;
            SpecialPositionQuotaID = pField.SpecialPositionQuotaID;
            CreditBuyLimitAmount = pField.CreditBuyLimitAmount;
            CreditSellLimitAmount = pField.CreditSellLimitAmount;
            CreditBuyAmount = pField.CreditBuyAmount;
            CreditBuyUntradeAmount = pField.CreditBuyUntradeAmount;
            CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            CreditBuyInterestFee = pField.CreditBuyInterestFee;
            CreditSellAmount = pField.CreditSellAmount;
            CreditSellUntradeAmount = pField.CreditSellUntradeAmount;
            CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            CreditSellInterestFee = pField.CreditSellInterestFee;
        }
        #endregion

        #region CQCValueAdd
        /// <summary>
        /// Same copy as the other constructor, applied to the CQCVD field type. The server
        /// identifier is added at the end, so records from several servers can be told apart by
        /// PrmKey.
        /// </summary>
        public AppCreditInvestorCreditInfoData(CQCVDCreditInvestorCreditInfoField pField)
        {
            InvestorID = pField.InvestorID;
            DepartmentID = pField.DepartmentID;
            CreditRating = pField.CreditRating;
            NormalFundQuotaID = pField.NormalFundQuotaID;
            NormalPositionQuotaID = pField.NormalPositionQuotaID;
            SpecialFundQuotaID = pField.SpecialFundQuotaID;
            SpecialPositionQuotaID = pField.SpecialPositionQuotaID;
            CreditBuyLimitAmount = pField.CreditBuyLimitAmount;
            CreditSellLimitAmount = pField.CreditSellLimitAmount;
            CreditBuyAmount = pField.CreditBuyAmount;
            CreditBuyUntradeAmount = pField.CreditBuyUntradeAmount;
            CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            CreditBuyInterestFee = pField.CreditBuyInterestFee;
            CreditSellAmount = pField.CreditSellAmount;
            CreditSellUntradeAmount = pField.CreditSellUntradeAmount;
            CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            CreditSellInterestFee = pField.CreditSellInterestFee;
            ServerId = pField.ServerID;
        }
        #endregion

    }
}
