using PELBELIX;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// HistDebt,负债数据
    /// </summary>
    public class AppCQCCreditHistoryDebtInfoData
    {
        /// <summary>
        /// 交易日 string32
        /// </summary>
        public string TradingDay { get; set; }
        /// <summary>
        /// 投资者 string64
        /// </summary>
        public string InvestorID { get; set; }
        /// <summary>
        /// 投资者名称 string64
        /// </summary>
        public string InvestorName { get; set; }
        /// <summary>
        /// 委托日期 string32
        /// </summary>
        public string TradeDate { get; set; }
        /// <summary>
        /// 委托编号 string64
        /// </summary>
        public string EntrustNo { get; set; }
        /// <summary>
        /// 交易类型
        /// </summary>
        public int TradeType { get; set; }
        /// <summary>
        /// 市场代码
        /// </summary>
        public char ExchangeID { get; set; }
        /// <summary>
        /// 股东号 string32
        /// </summary>
        public string ShareholderID { get; set; }
        /// <summary>
        /// 证券代码 string32
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// 证券名称 gbk64
        /// </summary>
        public string SecurityName { get; set; }
        /// <summary>
        /// 融资数量
        /// </summary>
        public int FinancingVolume { get; set; }
        /// <summary>
        /// 融资金额
        /// </summary>
        public double FinancingAmount { get; set; }
        /// <summary>
        /// 融券数量
        /// </summary>
        public int SecurityLoanVolume { get; set; }
        /// <summary>
        /// 融券金额
        /// </summary>
        public double SecurityLoanAmount { get; set; }
        /// <summary>
        /// 融资负债金额
        /// </summary>
        public double DebtAmount { get; set; }
        /// <summary>
        /// 融券负债金额
        /// </summary>
        public double RepaymentAmount { get; set; }
        /// <summary>
        /// 融券负债数量
        /// </summary>
        public int DebtVolume { get; set; }
        /// <summary>
        /// 融券负债数量
        /// </summary>
        public int RepaySecurityVolume { get; set; }
        /// <summary>
        /// 融资费用
        /// </summary>
        public double FinancingFee { get; set; }
        /// <summary>
        /// 融券费用
        /// </summary>
        public double SecurityLoanFee { get; set; }
        /// <summary>
        /// 变更日期 string32
        /// </summary>
        public string ChangeDate { get; set; }
        /// <summary>
        /// 计息基数
        /// </summary>
        public double InterestBase { get; set; }
        /// <summary>
        /// 预计正常利息
        /// </summary>
        public double PredictInterest { get; set; }
        /// <summary>
        /// 补缴正常利息
        /// </summary>
        public double BackInterest { get; set; }
        /// <summary>
        /// 币种 string32
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 利率
        /// </summary>
        public double InterestRate { get; set; }
        /// <summary>
        /// 截止日期 string32
        /// </summary>
        public string ExpireDate { get; set; }
        /// <summary>
        /// 权益类型
        /// </summary>
        public int RightType { get; set; }
        /// <summary>
        /// 最新市值
        /// </summary>
        public double NewMarketValue { get; set; }
        /// <summary>
        /// 计息截止日 string32
        /// </summary>
        public string CalcInterestDate { get; set; }
        /// <summary>
        /// 计息基数
        /// </summary>
        public double PenaltyInterestBase { get; set; }
        /// <summary>
        /// 预计罚息
        /// </summary>
        public double PenaltyPredictInterest { get; set; }
        /// <summary>
        /// 补缴罚息
        /// </summary>
        public double PenaltyBackInterest { get; set; }
        /// <summary>
        /// 融券余额
        /// </summary>
        public double SecurityLoanRemainAmount { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int DebtStatus { get; set; }
        /// <summary>
        /// 保证金比例
        /// </summary>
        public double MarginRate { get; set; }
        /// <summary>
        /// 保证金占用
        /// </summary>
        public double MarginOccupied { get; set; }
        /// <summary>
        /// 负债时持仓数量
        /// </summary>
        public int PresentVolume { get; set; }
        /// <summary>
        /// 分红数量
        /// </summary>
        public double BonusAmount { get; set; }
        /// <summary>
        /// 其他数量
        /// </summary>
        public int OtherVolume { get; set; }
        /// <summary>
        /// 其他金额
        /// </summary>
        public double OtherAmount { get; set; }
        /// <summary>
        /// 已实现盈亏
        /// </summary>
        public double TotalProfit { get; set; }
        /// <summary>
        /// 委托有效期至 string32
        /// </summary>
        public string EntrustValidDate { get; set; }
        /// <summary>
        /// 未清数量
        /// </summary>
        public int OutstandingVolume { get; set; }
        /// <summary>
        /// 新增利息
        /// </summary>
        public double NewInterestFee { get; set; }
        /// <summary>
        /// 新增罚息
        /// </summary>
        public double NewInterestPenalty { get; set; }
        /// <summary>
        /// 偿还利息
        /// </summary>
        public double RepaymentInterest { get; set; }
        /// <summary>
        /// 计息截止日 string32
        /// </summary>
        public string CalcInterestEndDate { get; set; }
        /// <summary>
        /// 优惠券编号 string32
        /// </summary>
        public string DiscountCouponNo { get; set; }
        /// <summary>
        /// 优惠券折算率
        /// </summary>
        public double DiscountCouponfactor { get; set; }
        /// <summary>
        /// 罚息利率
        /// </summary>
        public double PenaltyInterestRate { get; set; }
        /// <summary>
        /// 罚息阶段利息
        /// </summary>
        public double PenaltySegmentInterest { get; set; }
        /// <summary>
        /// 期初合约利息
        /// </summary>
        public double OpeningContractInterest { get; set; }
        /// <summary>
        /// 期初合约罚息
        /// </summary>
        public double OpeningPenaltyInterestAmount { get; set; }
        /// <summary>
        /// 期初合约数量
        /// </summary>
        public int OpeningContractNum { get; set; }
        /// <summary>
        /// 负债成交价格
        /// </summary>
        public double TradePrice { get; set; }
        /// <summary>
        /// 合同编号 string64
        /// </summary>
        public string ContractNo { get; set; }
        /// <summary>
        /// 定位页码
        /// </summary>
        public int PageLocate { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageTotal { get; set; }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="fld"></param>
        public AppCQCCreditHistoryDebtInfoData(CQCVDCreditHistoryDebtInfoField fld)
        {
            // Every value is copied unchanged from the record with the same member name. Codes
            // stay raw, dates stay strings and amounts are not rounded, so any parsing or
            // formatting is left to whoever displays them.
            TradingDay = fld.TradingDay;
            InvestorID = fld.InvestorID;
            InvestorName = fld.InvestorName;
            TradeDate = fld.TradeDate;
            EntrustNo = fld.EntrustNo;
            // TradeType, RightType and DebtStatus are kept as plain int codes. Nothing here maps
            // them to text, so an unknown code passes through as is.
            TradeType = fld.TradeType;
            // ExchangeID stays a raw char. Nothing converts it to an exchange enum here, so
            // callers must do that themselves.
            ExchangeID = fld.ExchangeID;
            ShareholderID = fld.ShareholderID;
            SecurityID = fld.SecurityID;
            // SecurityName is taken as the API already delivers it. No conversion or trimming
            // happens here.
            SecurityName = fld.SecurityName;
            FinancingVolume = fld.FinancingVolume;
            // The financing and short-selling amounts are doubles copied exactly. Formatting such
            // as two decimals is up to the view.
            FinancingAmount = fld.FinancingAmount;
            SecurityLoanVolume = fld.SecurityLoanVolume;
            SecurityLoanAmount = fld.SecurityLoanAmount;
            // DebtAmount and RepaymentAmount are filled from the source members of the same names.
            // Keep that pairing when editing, since the labels on the properties do not decide the
            // mapping.
            DebtAmount = fld.DebtAmount;
            RepaymentAmount = fld.RepaymentAmount;
            DebtVolume = fld.DebtVolume;
            RepaySecurityVolume = fld.RepaySecurityVolume;
            FinancingFee = fld.FinancingFee;
            SecurityLoanFee = fld.SecurityLoanFee;
            // Dates such as ChangeDate, ExpireDate and CalcInterestDate are kept in whatever
            // string form the API sends. An empty or malformed date does not fail here.
            ChangeDate = fld.ChangeDate;
            InterestBase = fld.InterestBase;
            PredictInterest = fld.PredictInterest;
            BackInterest = fld.BackInterest;
            Currency = fld.Currency;
            InterestRate = fld.InterestRate;
            ExpireDate = fld.ExpireDate;
            RightType = fld.RightType;
            NewMarketValue = fld.NewMarketValue;
            CalcInterestDate = fld.CalcInterestDate;
            PenaltyInterestBase = fld.PenaltyInterestBase;
            PenaltyPredictInterest = fld.PenaltyPredictInterest;
            PenaltyBackInterest = fld.PenaltyBackInterest;
            SecurityLoanRemainAmount = fld.SecurityLoanRemainAmount;
            DebtStatus = fld.DebtStatus;
            // The margin and interest figures are copied raw. Nothing here derives, totals or
            // checks them against one another.
            MarginRate = fld.MarginRate;
            MarginOccupied = fld.MarginOccupied;
            PresentVolume = fld.PresentVolume;
            BonusAmount = fld.BonusAmount;
            OtherVolume = fld.OtherVolume;
            OtherAmount = fld.OtherAmount;
            TotalProfit = fld.TotalProfit;
            EntrustValidDate = fld.EntrustValidDate;
            OutstandingVolume = fld.OutstandingVolume;
            NewInterestFee = fld.NewInterestFee;
            NewInterestPenalty = fld.NewInterestPenalty;
            RepaymentInterest = fld.RepaymentInterest;
            CalcInterestEndDate = fld.CalcInterestEndDate;
            DiscountCouponNo = fld.DiscountCouponNo;
            // The coupon number and factor are copied even when there is no coupon. Any empty or
            // zero value comes from the record itself.
            DiscountCouponfactor = fld.DiscountCouponfactor;
            PenaltyInterestRate = fld.PenaltyInterestRate;
            PenaltySegmentInterest = fld.PenaltySegmentInterest;
            OpeningContractInterest = fld.OpeningContractInterest;
            OpeningPenaltyInterestAmount = fld.OpeningPenaltyInterestAmount;
            OpeningContractNum = fld.OpeningContractNum;
            TradePrice = fld.TradePrice;
            ContractNo = fld.ContractNo;
            // PageLocate and PageTotal belong to the query's paging, not to the debt. Each record
            // carries the page position it arrived in, so paging code can read it from any row.
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
        }
    }
}
