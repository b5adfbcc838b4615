/*
 * Converts per-account credit records received as CTORATstpInvestorCreditInfoField,
 * CQCVDCreditInvestorCreditInfoField or CTORATstpInvestorCreditInterestRateField objects into
 * plain C# objects. AppCreditInvestorCreditInfoData holds an investor's rating, quota type IDs,
 * credit buy and sell limits, and the current amounts, frozen margins and interest fees on both
 * sides. AppCreditInvestorCreditInterestRateData holds the annual interest and fee rates. Each
 * constructor copies the source values field by field and computes nothing. Only the
 * CQCVDCreditInvestorCreditInfoField constructor fills ServerId, so PrmKey separates servers only
 * for objects built that way.
 */
using PELBELIX;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 资金账户信用信息【查询】
    /// </summary>
    public class AppCreditInvestorCreditInfoData
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 资金账户归属对应的部门
        /// </summary>
        public string DepartmentID { get; set; }

        /// <summary>
        /// 信用评级
        /// </summary>
        public string CreditRating { get; set; }
        /// <summary>
        /// 普通客户的融资融券规模额度类型
        /// </summary>
        public string NormalFundQuotaID { get; set; }
        /// <summary>
        /// 普通客户的融资融券标的股票数量类型
        /// </summary>
        public string NormalPositionQuotaID { get; set; }
        /// <summary>
        /// 优质客户的融资融券规模额度类型
        /// </summary>
        public string SpecialFundQuotaID { get; set; }
        /// <summary>
        /// 优质客户的融资融券标的股票数量类型
        /// </summary>
        public string SpecialPositionQuotaID { get; set; }

        /// <summary>
        /// 融资买入额度 
        /// </summary>
        public double CreditBuyLimitAmount { get; set; }
        /// <summary>
        /// 融券卖出额度
        /// </summary>
        public double CreditSellLimitAmount { get; set; }


        /// <summary>
        /// 融资买入金额
        /// </summary>
        public double CreditBuyAmount { get; set; }
        /// <summary>
        /// 融资买入未成交金额
        /// </summary>
        public double CreditBuyUntradeAmount { get; set; }
        /// <summary>
        /// 融资买入冻结保证金
        /// </summary>
        public double CreditBuyFrozenMargin { get; set; }
        /// <summary>
        /// 融资买入利息费
        /// </summary>
        public double CreditBuyInterestFee { get; set; }

        /// <summary>
        /// 融券卖出金额
        /// </summary>
        public double CreditSellAmount { get; set; }

        /// <summary>
        /// 融券卖出未成交金额
        /// </summary>
        public double CreditSellUntradeAmount { get; set; }
        /// <summary>
        /// 融券卖出冻结保证金
        /// </summary>
        public double CreditSellFrozenMargin { get; set; }
        /// <summary>
        /// 融券卖出利息费
        /// </summary>
        public double CreditSellInterestFee { get; set; }

        //扩展参考字段
        public string PrmKey
        {
            get
            {
                // Composite key 'ServerId.InvestorID'. When the object came from the
                // CTORATstpInvestorCreditInfoField constructor, ServerId is null, and C# string
                // concatenation treats null as empty. Investor 'A' then yields '.A', so such
                // objects from different servers would share a key.
                return this.ServerId + "." + this.InvestorID;
            }
        }
        /// <summary>
        /// Set only by the CQCVDCreditInvestorCreditInfoField constructor, from its ServerID;
        /// otherwise it stays null unless a caller assigns it.
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 服务器上的QC信用客户信息转成原生C# class
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditInvestorCreditInfoData(CTORATstpInvestorCreditInfoField pField)
        {
            // Copies all seventeen values one to one and leaves ServerId untouched. A caller that
            // needs PrmKey to carry a server must set ServerId after construction.
            this.InvestorID = pField.InvestorID;
            this.DepartmentID = pField.DepartmentID;
            this.CreditRating = pField.CreditRating;
            this.NormalFundQuotaID = pField.NormalFundQuotaID;
            this.NormalPositionQuotaID = pField.NormalPositionQuotaID;
            this.SpecialFundQuotaID = pField.SpecialFundQuotaID;
            this.SpecialPositionQuotaID = pField.SpecialPositionQuotaID;
            this.CreditBuyLimitAmount = pField.CreditBuyLimitAmount;
            this.CreditSellLimitAmount = pField.CreditSellLimitAmount;
            this.CreditBuyAmount = pField.CreditBuyAmount;
            this.CreditBuyUntradeAmount = pField.CreditBuyUntradeAmount;
            this.CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            this.CreditBuyInterestFee = pField.CreditBuyInterestFee;
            this.CreditSellAmount = pField.CreditSellAmount;
            this.CreditSellUntradeAmount = pField.CreditSellUntradeAmount;
            this.CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            this.CreditSellInterestFee = pField.CreditSellInterestFee;
        }

        /// <summary>
        /// Same mapping as the constructor above, from the other source type, with ServerId also
        /// filled. Keep both assignment lists in step when a field is added to either source.
        /// </summary>
        public AppCreditInvestorCreditInfoData(CQCVDCreditInvestorCreditInfoField pField)
        {
            this.InvestorID = pField.InvestorID;
            this.DepartmentID = pField.DepartmentID;
            this.CreditRating = pField.CreditRating;
            this.NormalFundQuotaID = pField.NormalFundQuotaID;
            this.NormalPositionQuotaID = pField.NormalPositionQuotaID;
            this.SpecialFundQuotaID = pField.SpecialFundQuotaID;
            this.SpecialPositionQuotaID = pField.SpecialPositionQuotaID;
            this.CreditBuyLimitAmount = pField.CreditBuyLimitAmount;
            this.CreditSellLimitAmount = pField.CreditSellLimitAmount;
            this.CreditBuyAmount = pField.CreditBuyAmount;
            this.CreditBuyUntradeAmount = pField.CreditBuyUntradeAmount;
            this.CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            this.CreditBuyInterestFee = pField.CreditBuyInterestFee;
            this.CreditSellAmount = pField.CreditSellAmount;
            this.CreditSellUntradeAmount = pField.CreditSellUntradeAmount;
            this.CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            this.CreditSellInterestFee = pField.CreditSellInterestFee;

            this.ServerId = pField.ServerID;
        }
    }

    /// <summary>
    /// An investor's annual credit rates, in percent according to the property docs. It is built
    /// only from CTORATstpInvestorCreditInterestRateField, has no ServerId and builds no key, so a
    /// caller must track which server it came from.
    /// </summary>
    public class AppCreditInvestorCreditInterestRateData
    {
        /// <summary>
        /// 资金账号
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 利息率，年化，%
        /// </summary>
        public double InterestRate { get; set; }

        /// <summary>
        /// 服务费率，年化，%
        /// </summary>
        public double FeeRate { get; set; }

        /// <summary>
        /// 规模额度利息率，年化，%
        /// </summary>
        public double QuotaInterestRate { get; set; }

        /// <summary>
        /// 规模额度占用利息率，年化，%
        /// </summary>
        public double QuotaOccupyFeeRate { get; set; }


        /// <summary>
        /// 服务器上的信用费率信息转成原生C# class
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditInvestorCreditInterestRateData(CTORATstpInvestorCreditInterestRateField pField)
        {
            // Direct copies with no unit conversion, so the rates stay in whatever percent form
            // the source delivers them.
            this.DepartmentID = pField.DepartmentID;
            this.InvestorID = pField.InvestorID;
            this.InterestRate = pField.InterestRate;
            this.FeeRate = pField.FeeRate;
            // The two quota rates come from the source's SpecialInterestRate and SpecialFeeRate,
            // not from fields named Quota*. A search for where these values originate has to look
            // for the Special names.
            this.QuotaInterestRate = pField.SpecialInterestRate;
            this.QuotaOccupyFeeRate = pField.SpecialFeeRate;
        }
    }
}
