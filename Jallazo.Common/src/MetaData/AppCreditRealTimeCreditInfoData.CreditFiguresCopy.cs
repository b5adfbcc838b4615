/*
 * Holds a credit account's real-time funds, collateral, financing and lending debts, margins and
 * totals. These are copied member by member from either the TORA real-time credit field or the
 * CQCVD one, which also brings ServerID. Neither constructor touches the previous-day debts,
 * LastMarketValue, or the fetch and frozen amounts, so callers must set them. Three computed
 * properties derive previous net asset and two daily profit figures on every read, so they reflect
 * whatever values are present at that moment.
 */
using PELBELIX;
using Jallazo.Common.Mvp;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// A plain settable record. None of its members are validated, so zero, negative or missing
    /// values from the source are kept as given.
    /// </summary>
    public class AppCreditRealTimeCreditInfoData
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
        /// 维持担保比例
        /// </summary>
        public double CollateralRatio { get; set; }
        /// <summary>
        /// 有效保证金
        /// </summary>
        public double UsefulMargin { get; set; }
        /// <summary>
        /// 上日结存资金
        /// </summary>
        public double PreDeposit { get; set; }
        /// <summary>
        /// 可用资金
        /// </summary>
        public double UsefulMoney { get; set; }
        /// <summary>
        /// 可取资金
        /// </summary>
        public double FetchLimit { get; set; }
        /// <summary>
        /// 冻结资金
        /// </summary>
        public double FrozenCash { get; set; }
        /// <summary>
        /// 冻结费用
        /// </summary>
        public double FrozenCommion { get; set; }
        /// <summary>
        /// 今计算差可用(汇总信用+普通+协议+直接转+有借无还的差异)
        /// </summary>
        public double AssetJDAvailable { get; set; }
        /// <summary>
        /// 今计算差可取(同上)
        /// </summary>
        public double AssetJDFetchLimit { get; set; }
        /// <summary>
        /// 当日存入资金
        /// </summary>
        public double Deposit { get; set; }
        /// <summary>
        /// 昨日市值
        /// </summary>
        public double LastMarketValue { get; set; }
        /// <summary>
        /// 当日取出资金
        /// </summary>
        public double Withdraw { get; set; }
        /// <summary>
        /// 股票市值
        /// </summary>
        public double StockMarketValue { get; set; }
        /// <summary>
        /// 担保品市值
        /// </summary>
        public double CollateralValue { get; set; }
        /// <summary>
        /// 融资买入待还金额
        /// </summary>
        public double CreditBuyDebt { get; set; }
        /// <summary>
        /// 融资买入未成交额
        /// </summary>
        public double CreditBuyUntradeDebt { get; set; }
        /// <summary>
        /// 融资买入冻结保证金
        /// </summary>
        public double CreditBuyFrozenMargin { get; set; }
        /// <summary>
        /// 融资买入浮动盈亏
        /// </summary>
        public double CreditBuyProfit { get; set; }
        /// <summary>
        /// 融券卖出所得资金
        /// </summary>
        public double CreditSellMoney { get; set; }
        /// <summary>
        /// 融券卖出待还金额
        /// </summary>
        public double CreditSellDebt { get; set; }
        /// <summary>
        /// 融券卖出未成交额
        /// </summary>
        public double CreditSellUntradeDebt { get; set; }
        /// <summary>
        /// 融券卖出冻结保证金
        /// </summary>
        public double CreditSellFrozenMargin { get; set; }
        /// <summary>
        /// 融券卖出浮动盈亏
        /// </summary>
        public double CreditSellProfit { get; set; }
        /// <summary>
        /// 未计提的利息费用
        /// </summary>
        public double InterestFee { get; set; }
        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalAsset { get; set; }
        /// <summary>
        /// 总负债
        /// </summary>
        public double TotalDebt { get; set; }
        /// <summary>
        /// 净资产
        /// </summary>
        public double NetAsset { get; set; }
        /// <summary>
        /// Neither constructor assigns this, so it stays 0 unless a caller sets it.
        /// </summary>
        public double AssetProfit { get; set; }
        /// <summary>
        /// 融资买入保证金
        /// </summary>
        public double CreditBuyMargin { get; set; }
        /// <summary>
        /// 融券卖出保证金
        /// </summary>
        public double CreditSellMargin { get; set; }
        /// <summary>
        /// 融资买入合约盈亏
        /// </summary>
        public double CreditConvertBuyProfit { get; set; }
        /// <summary>
        /// 融券卖出合约盈亏
        /// </summary>
        public double CreditConvertSellProfit { get; set; }
        /// <summary>
        /// 预测维持担保比例
        /// </summary>
        public double PredictCollateralRatio { get; set; }
        /// <summary>
        /// Totals of circulating assets, copied straight from the source field in both
        /// constructors.
        /// </summary>
        public double TotalCirculateAsset { get; set; }
        public double RemainCirculateAsset { get; set; }
        /// <summary>
        /// 融资买入所需保证金(流通)
        /// </summary>
        public double CreditBuyCirculateMargin { get; set; }
        /// <summary>
        /// 融资买入冻结保证金(流通)
        /// </summary>
        public double CreditBuyFrozenCirculateMargin { get; set; }
        /// <summary>
        /// 融券卖出所需保证金(流通)
        /// </summary>
        public double CreditSellCirculateMargin { get; set; }
        /// <summary>
        /// 融券卖出冻结保证金(流通)
        /// </summary>
        public double CreditSellFrozenCirculateMargin { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }


        /// <summary>
        /// Second part of PrmKey; set only by the CQCVD constructor.
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// Previous-day financing debt used by PreNetAsset. Neither constructor sets it, so until a
        /// caller fills it, PreNetAsset counts no prior financing debt.
        /// </summary>
        public double LastBuyDebt { get; set; }

        /// <summary>
        /// Previous-day lending debt, under the same rule as LastBuyDebt.
        /// </summary>
        public double LastSellDebt { get; set; }

        /// <summary>
        /// Key of the form InvestorID.ServerId, e.g. "123.S1". It uses the same order as the
        /// last-day debt record's PrmKy, so the two match for one account and server.
        /// </summary>
        public string PrmKey
        {
            get { return InvestorID + "." + ServerId; }
        }
        /// <summary>
        /// 昨净资产（包含今日将要到账的申购返款）
        /// </summary>
        public double PreNetAsset
        {
            get
            {
                // Example: PreDeposit 100000 + LastMarketValue 50000 - LastBuyDebt 30000 -
                // LastSellDebt 0 = 120000. LastMarketValue is also left for callers to set.
                return PreDeposit + LastMarketValue - LastBuyDebt - LastSellDebt;
            }
        }

        /// <summary>
        /// 今盈亏(总资产-上日结存-市值-当日入金+当日出金)
        /// </summary>
        public double TodayProfit
        {
            get
            {
                // Example: TotalAsset 160000 - PreDeposit 100000 - LastMarketValue 50000 - Deposit
                // 5000 + Withdraw 0 = 5000. Deposits are removed and withdrawals added back so
                // cash movements do not count as profit; debts are not part of this figure.
                return TotalAsset - PreDeposit - LastMarketValue - Deposit + Withdraw;
            }
        }

        /// <summary>
        /// 动态盈亏(净资产-昨净资产-当日入金+当日出金)
        /// </summary>
        public double DToadyProfit
        {
            get
            {
                // Example with the figures above: NetAsset 128000 - PreNetAsset 120000 - Deposit
                // 5000 + Withdraw 0 = 3000. Unlike TodayProfit, it nets out debts on both days.
                return NetAsset - PreNetAsset - Deposit + Withdraw;
            }
        }

        /// <summary>
        /// Created with the record, so it is not null on a fresh instance. Neither constructor
        /// fills it.
        /// </summary>
        public AppToraMarketValue CreditMarketValue = new AppToraMarketValue();

        #region From DataServiceAPI
        /// <summary>
        /// Copies the TORA real-time credit field. ServerId is left null, so PrmKey ends with a
        /// trailing dot.
        /// </summary>
        public AppCreditRealTimeCreditInfoData(CTORATstpInvestorRealTimeCreditInfoField pField)
        {
            InvestorID = pField.InvestorID;
            DepartmentID = pField.DepartmentID;
            // The collateral ratio and its predicted counterpart are copied as delivered; the
            // class does not recompute them from assets and debts.
            CollateralRatio = pField.CollateralRatio;
            UsefulMargin = pField.UsefulMargin;
            PreDeposit = pField.PreDeposit;
            UsefulMoney = pField.UsefulMoney;
            Deposit = pField.Deposit;
            Withdraw = pField.Withdraw;
            StockMarketValue = pField.StockMarketValue;
            CollateralValue = pField.CollateralValue;
            CreditBuyDebt = pField.CreditBuyDebt;
            CreditBuyUntradeDebt = pField.CreditBuyUntradeDebt;
            CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            CreditBuyProfit = pField.CreditBuyProfit;
            CreditSellMoney = pField.CreditSellMoney;
            CreditSellDebt = pField.CreditSellDebt;
            CreditSellUntradeDebt = pField.CreditSellUntradeDebt;
            CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            CreditSellProfit = pField.CreditSellProfit;
            InterestFee = pField.InterestFee;
            TotalAsset = pField.TotalAsset;
            TotalDebt = pField.TotalDebt;
            // TotalAsset, TotalDebt and NetAsset arrive as separate values. The class does not
            // check that NetAsset equals TotalAsset minus TotalDebt, and DToadyProfit uses
            // NetAsset as delivered.
            NetAsset = pField.NetAsset;
            CreditBuyMargin = pField.CreditBuyMargin;
            CreditSellMargin = pField.CreditSellMargin;
            CreditConvertBuyProfit = pField.CreditConvertBuyProfit;
            CreditConvertSellProfit = pField.CreditConvertSellProfit;
            PredictCollateralRatio = pField.PredictCollateralRatio;
            TotalCirculateAsset = pField.TotalCirculateAsset;
            RemainCirculateAsset = pField.RemainCirculateAsset;
            CreditBuyCirculateMargin = pField.CreditBuyCirculateMargin;
            CreditBuyFrozenCirculateMargin = pField.CreditBuyFrozenCirculateMargin;
            CreditSellCirculateMargin = pField.CreditSellCirculateMargin;
            CreditSellFrozenCirculateMargin = pField.CreditSellFrozenCirculateMargin;
            // UpdateTime stays as the source string, with no parsing.
            UpdateTime = pField.UpdateTime;
        }
        #endregion

        #region CQCValueAdd
        /// <summary>
        /// Same copy from the CQCVD field, plus ServerID at the end.
        /// </summary>
        public AppCreditRealTimeCreditInfoData(CQCVDCreditInvestorRealTimeCreditInfoField pField)
        {
            InvestorID = pField.InvestorID;
            DepartmentID = pField.DepartmentID;
            CollateralRatio = pField.CollateralRatio;
            UsefulMargin = pField.UsefulMargin;
            PreDeposit = pField.PreDeposit;
            UsefulMoney = pField.UsefulMoney;
            Deposit = pField.Deposit;
            Withdraw = pField.Withdraw;
            StockMarketValue = pField.StockMarketValue;
            CollateralValue = pField.CollateralValue;
            CreditBuyDebt = pField.CreditBuyDebt;
            CreditBuyUntradeDebt = pField.CreditBuyUntradeDebt;
            CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            CreditBuyProfit = pField.CreditBuyProfit;
            CreditSellMoney = pField.CreditSellMoney;
            CreditSellDebt = pField.CreditSellDebt;
            CreditSellUntradeDebt = pField.CreditSellUntradeDebt;
            CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            CreditSellProfit = pField.CreditSellProfit;
            InterestFee = pField.InterestFee;
            TotalAsset = pField.TotalAsset;
            TotalDebt = pField.TotalDebt;
            NetAsset = pField.NetAsset;
            CreditBuyMargin = pField.CreditBuyMargin;
            CreditSellMargin = pField.CreditSellMargin;
            CreditConvertBuyProfit = pField.CreditConvertBuyProfit;
            CreditConvertSellProfit = pField.CreditConvertSellProfit;
            PredictCollateralRatio = pField.PredictCollateralRatio;
            TotalCirculateAsset = pField.TotalCirculateAsset;
            RemainCirculateAsset = pField.RemainCirculateAsset;
            CreditBuyCirculateMargin = pField.CreditBuyCirculateMargin;
            CreditBuyFrozenCirculateMargin = pField.CreditBuyFrozenCirculateMargin;
            CreditSellCirculateMargin = pField.CreditSellCirculateMargin;
            CreditSellFrozenCirculateMargin = pField.CreditSellFrozenCirculateMargin;
            UpdateTime = pField.UpdateTime;
            ServerId = pField.ServerID;
        }
        #endregion
    }
}
