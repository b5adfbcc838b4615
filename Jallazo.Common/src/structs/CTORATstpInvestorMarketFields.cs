/*
 * Declares plain value types that mirror native records for investor credit, position limits,
 * trading fees, LOF fund data, markets and negotiation parameters, so interop marshaling can copy
 * them to and from unmanaged memory. The types hold no methods and share no state. Each one only
 * carries data. With no StructLayout attribute, C# lays out each struct sequentially, so the
 * declared field order and the MarshalAs sizes fix the byte layout. Reordering, inserting or
 * resizing a field shifts every later offset for that struct.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// Each ByValTStr string is an inline buffer of SizeConst characters, one of which is the
    /// terminator. So SizeConst = 11 holds at most 10 visible characters, and the marshaler cuts
    /// longer values to fit.
    /// </summary>
    public struct CTORATstpInvestorCreditBenefitInterestRateField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;//合作方机构代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;//投资者代码
        /// <summary>
        /// The two strings take 11 + 16 = 27 bytes under the default Ansi character set. With
        /// default packing, this double is aligned to offset 32 after 5 padding bytes.
        /// </summary>
        public double BenefitInterestRate;//权益利息率
        public Int32 BenefitDays;//权益天数
    };
    public struct CTORATstpInvestorCreditDiscountCouponField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;//投资者代码
        /// <summary>
        /// int and Int32 are the same 32-bit type, so the mixed spelling across these structs does
        /// not change the layout.
        /// </summary>
        public int DiscountCouponID;//折扣券编码
        public int Volume;//份数
    };
    /// <summary>
    /// The seven strings take 16 + 11 + 11 + 4 × 17 = 106 bytes. The first double therefore starts
    /// at offset 112, after 6 padding bytes.
    /// </summary>
    public struct CTORATstpInvestorCreditInfoField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;//投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;//信用合作方代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string CreditRating;//客户信用等级
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string NormalFundQuotaID;//普通资金额度编码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string NormalPositionQuotaID;//普通持仓额度编码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string SpecialFundQuotaID;//特殊资金额度编码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string SpecialPositionQuotaID;//特殊持仓额度编码
        /// <summary>
        /// These amounts are only stored. Nothing in this type relates a limit to its used,
        /// untraded or frozen parts.
        /// </summary>
        public double CreditBuyLimitAmount;//买入融资额度
        public double CreditSellLimitAmount;//卖出融券额度
        public double CreditBuyAmount;//买入融资已占用额度
        public double CreditBuyUntradeAmount;//买入融资未成交额度
        public double CreditBuyFrozenMargin;//买入担保品未成交冻结额度
        public double CreditBuyInterestFee;//买入融资累计利息金额
        public double CreditSellAmount;//卖出融券已占用额度
        public double CreditSellUntradeAmount;//卖出融券未成交额度
        public double CreditSellFrozenMargin;//卖出保证金未成交冻结额度
        public double CreditSellInterestFee;//卖出融券累计利息金额
        public double CreditBuyFrozenCirculateMargin;//买入流通担保品未成交冻结额度
        public double CreditSellFrozenCirculateMargin;//卖出流通保证金未成交冻结额度
    };
    public struct CTORATstpInvestorCreditInterestRateField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;//合作方机构代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;//投资者代码
        public double InterestRate;//利率
        public double FeeRate;//费率
        public double SpecialInterestRate;//特殊利率
        public double SpecialFeeRate;//特殊费率
    };
    public struct CTORATstpInvestorCreditMarginRateField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;//信用合作方代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;//投资者代码
        /// <summary>
        /// A C# char is two bytes, but under the default Ansi character set each char field is
        /// marshaled as one byte. A character outside that set will not round-trip.
        /// </summary>
        public char ExchangeID;//交易所代码
        public char ProductID;//产品类型
        public char SecurityType;//证券类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;//证券代码
        public double CreditBuyRate;//买入信用担保折算率
        public double CreditSellRate;//卖出信用担保折算率
    };
    public struct CTORATstpInvestorPositionLimitField
    {
        /// <summary>
        /// ExchangeID comes first here but sits elsewhere in other structs. Each struct's order is
        /// independent and must match its own native record.
        /// </summary>
        public char ExchangeID;//交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;//投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;//证券代码
        /// <summary>
        /// These counts are signed 32-bit, so they cannot hold values above 2,147,483,647.
        /// </summary>
        public Int32 BuyLimit;//买额度
        public Int32 BuyFrozen;//买冻结额度
        public Int32 SellLimit;//卖额度
        public Int32 SellFrozen;//卖冻结额度
        public Int32 PurchaseLimit;//基金申购额度
        public Int32 PurchaseFrozen;//基金申购冻结额度
        public Int32 RedeemLimit;//基金赎回额度
        public Int32 RedeemFrozen;//基金赎回冻结额度
        /// <summary>
        /// These fields still occupy their slots. Removing them would move every later limit and
        /// misread the rest of the record.
        /// </summary>
        public Int32 PledgeInLimit;//质押入库额度（三期废弃）
        public Int32 PledgeInFrozen;//质押入库冻结额度（三期废弃）
        public Int32 PledgeOutLimit;//质押出库额度（三期废弃）
        public Int32 PledgeOutFrozen;//质押出库冻结额度（三期废弃）
        public Int32 ConvertLimit;//可转股转债额度
        public Int32 ConvertFrozen;//可转股转债冻结额度
        public Int32 PutbackLimit;//回售额度
        public Int32 PutbackFrozen;//回售冻结额度
        public Int32 RationalLimit;//配股可配余额
        public Int32 RationalFrozen;//配股可配冻结余额
        public Int32 TotalPositionLimit;//总持仓额度
        public Int32 TotalPositionFrozen;//总持仓冻结额度
        public Int32 SplitLimit;//ETF拆分额度
        public Int32 SplitFrozen;//ETF拆分冻结额度
        public Int32 MergeLimit;//ETF合并额度
        public Int32 MergeFrozen;//ETF合并冻结额度
    };
    public struct CTORATstpInvestorRealTimeCreditInfoField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;//投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;//信用合作方代码
        /// <summary>
        /// This type computes nothing. For example, NetAsset is carried as received and is not
        /// derived here from TotalAsset and TotalDebt.
        /// </summary>
        public double CollateralRatio;//维持担保比例
        public double UsefulMargin;//可用保证金
        public double PreDeposit;//T-1日存入保证金
        public double UsefulMoney;//可用资金
        public double Deposit;//当日存入保证金
        public double Withdraw;//当日提取保证金
        public double StockMarketValue;//证券市值
        public double CollateralValue;//可充抵保证金证券折算金额
        public double CreditBuyDebt;//买入融资待归还负债
        public double CreditBuyUntradeDebt;//买入融资未成交的合约负债
        public double CreditBuyFrozenMargin;//买入担保品未成交股票市值
        public double CreditBuyProfit;//买入融资待归还负债盈亏
        public double CreditSellMoney;//卖出融券未了结资金
        public double CreditSellDebt;//卖出融券待归还负债
        public double CreditSellUntradeDebt;//卖出融券未成交的合约负债
        public double CreditSellFrozenMargin;//卖出保证金未成交证券资金
        public double CreditSellProfit;//卖出融券待归还负债盈亏
        public double InterestFee;//融资融券费用和利息
        public double TotalAsset;//总资产
        public double TotalDebt;//总负债
        public double NetAsset;//净资产
        public double CreditBuyMargin;//买入融资已占用保证金
        public double CreditSellMargin;//卖出融券已占用保证金
        public double CreditConvertBuyProfit;//买入融资了结出库证券盈亏
        public double CreditConvertSellProfit;//卖出融券了结出库证券盈亏
        public double PredictCollateralRatio;//维保预警线
        public double TotalCirculateAsset;//流通总资产
        public double RemainCirculateAsset;//流通剩余资产
        public double CreditBuyCirculateMargin;//买入流通担保品已占用保证金
        public double CreditBuyFrozenCirculateMargin;//买入流通担保品未成交冻结额度
        public double CreditSellCirculateMargin;//卖出流通保证金已占用保证金
        public double CreditSellFrozenCirculateMargin;//卖出流通保证金未成交冻结额度
        /// <summary>
        /// With 9 slots, UpdateTime holds at most 8 characters. It stays last, so resizing it
        /// changes only the struct's total size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string UpdateTime;//信用合作方信用信息更新时间
    };
    public struct CTORATstpInvestorTradingFeeField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;//投资者代码
        public char ExchangeID;//交易所代码
        public char ProductID;//产品类型
        public char SecurityType;//证券类型
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;//证券代码
        /// <summary>
        /// BizClass, BrokerageType and the earlier char fields each marshal as single bytes. Under
        /// default packing, the doubles that follow are padded to the next 8-byte boundary.
        /// </summary>
        public char BizClass;//业务类型
        public char BrokerageType;//费用类型
        public double RatioByAmt;//按成交金额比例
        public double RatioByPar;//按面值比例
        public double FeePerOrder;//单笔委托费用
        public double FeeMin;//费用下限
        public double FeeMax;//费用上限
        public double FeeByVolume;//按成交数量比例
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;//部门代码
        /// <summary>
        /// OrderType follows the DepartmentID string and is the struct's final field. Adding fields
        /// after it is the only change that leaves existing offsets intact.
        /// </summary>
        public char OrderType;//委托方式
    };
    public struct CTORATstpLofFundInfoField
    {
        public char ExchangeID;//交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string FundID;//子基金代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string MainFundID;//母基金代码
        /// <summary>
        /// FundType sits between the 31-slot MainFundID and the Int32 counts. The marshaler pads
        /// after it so SplitUnit stays 4-byte aligned.
        /// </summary>
        public char FundType;//基金类型
        public Int32 SplitUnit;//基金拆分单位份数
        public Int32 SplitMinVol;//基金拆分最小申报单位份数
        public Int32 MergeUnit;//基金合并单位份数
        public Int32 MergeMinVol;//基金合并最小申报单位份数
        public double FundRatio;//基金配套系数
    };
    /// <summary>
    /// MarketName allows up to 60 characters plus the terminator. The two char fields after it keep
    /// their single-byte slots.
    /// </summary>
    public struct CTORATstpMarketField
    {
        public char MarketID;//市场代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
        public string MarketName;//市场名称
        public char ExchangeID;//交易所代码
        public char MarketStatus;//市场状态
    };
    /// <summary>
    /// Holds only the two single-byte codes, so its native size stays small and depends solely on
    /// these two fields.
    /// </summary>
    public struct CTORATstpMarketStatusField
    {
        public char MarketID;//市场代码
        public char MarketStatus;//市场状态
    };
    public struct CTORATstpNegotiationParamField
    {
        public char ExchangeID;//交易所代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;//证券代码
        public Int32 BuyTradingUnit;//买入交易单位
        public Int32 SellTradingUnit;//卖出交易单位
        public Int32 MinOrderVolume;//最小申报数量
        public double MinOrderAmt;//最小申报金额
        public double PriceTick;//价位档位
        public double UpperLimitPrice;//上限价格
        public double LowerLimitPrice;//下限价格
        /// <summary>
        /// bMarketMaker is stored as a 32-bit integer rather than a bool. Callers must test it
        /// against zero themselves.
        /// </summary>
        public Int32 bMarketMaker;//是否为做市商产品
    };
}
