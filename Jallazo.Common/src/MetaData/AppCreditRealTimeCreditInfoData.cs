/*
 * Holds a credit account's real-time funds, collateral, debt, margin and profit figures, copied
 * from a CTORATstpInvestorRealTimeCreditInfoField or a CQCVDCreditInvestorRealTimeCreditInfoField.
 * On top of the copied values, it derives yesterday's net asset and two forms of today's profit
 * from previous-day balances and today's deposits and withdrawals. Several inputs to these
 * derivations, namely LastMarketValue, LastBuyDebt and LastSellDebt, are not set by either
 * constructor. A caller must assign them before PreNetAsset, TodayProfit and DToadyProfit give
 * meaningful values. PrmKey joins InvestorID and ServerId to identify the account per server.
 */
using PELBELIX;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 资金账户实时信用信息【查询】
    /// </summary>
    public class AppCreditRealTimeCreditInfoData
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 资金账户归属对应的部门
        /// </summary>
        public string DepartmentID { get; set; }

        //扩展QC字段
        /// <summary>
        /// 担保品比例，当0为-1
        /// </summary>
        public double CollateralRatio { get; set; }//字段由 FFund 修改为 double。来自QC的担保品折算比例

        /// <summary>
        /// 资金账户账面可用保证金 
        /// </summary>
        public double UsefulMargin { get; set; }//扩展字段，来自1014（account）的账面可用保证金

        /// <summary>
        /// 昨平余额
        /// </summary>
        public double PreDeposit { get; set; }

        /// <summary>
        /// 可用资金 （昨可用资金)
        /// </summary>
        public double UsefulMoney { get; set; }

        //可取资金 （昨可取资金）
        //不计金额
        /// <summary>
        /// 可取资金 （昨可取资金）
        /// </summary>
        public double FetchLimit { get; set; }

        //冻结资金
        /// <summary>
        /// 委托资金冻结 ----被系统冻结的资金
        /// </summary>
        public double FrozenCash { get; set; }

        /// <summary>
        /// 委托手续费冻结 
        /// </summary>
        public double FrozenCommion { get; set; }//扩展字段，来自1014（account）的委托费用冻结

        /// <summary>
        /// 当日可用资金
        /// </summary>
        public double AssetJDAvailable { get; set; }//扩展字段,该字段来自qc1014表（account）的可用资金
        /// <summary>
        /// 当日可取资金
        /// </summary>
        public double AssetJDFetchLimit { get; set; }//扩展字段,该字段来自qc1014表（account）的可取资金

        /// <summary>
        /// 资金账户当日出入金金额的累计值（包括母账户从上次备份到当前的累计出入金金额数据）
        /// </summary>
        public double Deposit { get; set; }//今日入金：Deposit-Withdraw

        /// <summary>
        /// 昨日市值
        /// </summary>
        public double LastMarketValue { get; set; }

        /// <summary>
        /// 资金账户当日出入金金额的累计值（包括母账户从上次备份到当前的累计出入金金额数据）
        /// </summary>
        public double Withdraw { get; set; }


        /// <summary>
        /// 股票市值
        /// </summary>
        public double StockMarketValue { get; set; }

        /// <summary>
        /// 担保品折算后资金
        /// </summary>
        public double CollateralValue { get; set; }//字段由 FFund 修改为 double。来自QC的担保品折算为现金的部分
        

        /// <summary>
        /// 融资买入负债,因为目前没有担保品所以是融资总资产
        /// </summary>
        public double CreditBuyDebt { get; set; }//字段由 FFund 修改为 double。来自QC的融资买入金额

        /// <summary>
        /// 融资买入未成交金额
        /// </summary>
        public double CreditBuyUntradeDebt { get; set; }//字段由 FFund 修改为 double。来自QC的信用买入未成交

        /// <summary>
        /// 融资买入冻结保证金
        /// </summary>
        public double CreditBuyFrozenMargin { get; set; }//字段由 FFund 修改为 double。来自QC的融资买入冻结

        /// <summary>
        /// 融资买入持仓盈亏
        /// </summary>
        public double CreditBuyProfit { get; set; }//扩展字段，来源1014（account）的融资买入今日盈亏；其本质就是融资持仓盈亏







        /// <summary>
        /// 融券卖出负债
        /// </summary>
        public double CreditSellMoney { get; set; }//字段由 FFund 修改为 double。来源 1014（account）的融券卖出的负债价值金额
        /// <summary>
        /// 融券卖出负债
        /// </summary>
        public double CreditSellDebt { get; set; }//字段由 FFund 修改为 double。来源 1014（account）的融券卖出的负债价值金额

        /// <summary>
        /// 融券卖出未成交金额
        /// </summary>
        public double CreditSellUntradeDebt { get; set; }//字段由 FFund 修改为 double。来源1014（account）的融券卖出未成交金额

        /// <summary>
        /// 融券卖出冻结保证金
        /// </summary>
        public double CreditSellFrozenMargin { get; set; }//字段由 FFund 修改为 double。来源1014（account）的融券卖出冻结保证金

        /// <summary>
        /// 融券卖出持仓盈亏
        /// </summary>
        public double CreditSellProfit { get; set; }//扩展字段，来源1014（account）的融券卖出今日盈亏；其本质就是融券持仓盈亏

        /// <summary>
        /// 利息费 
        /// </summary>
        public double InterestFee { get; set; }//扩展字段，来自1014（account）的融资买入利息费+融券卖出利息费+融资买入转换国债利息费+融券卖出转换国债利息费+卖券还款利息费

        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalAsset { get; set; }//扩展字段，来自1014（account）的总资产

        /// <summary>
        /// 总负载 
        /// </summary>
        public double TotalDebt { get; set; }//字段由 FFund 修改为 double。来自QC的负债

        /// <summary>
        /// 净资产
        /// </summary>
        public double NetAsset { get; set; }

        /// <summary>
        /// Not set by either constructor; it stays 0 until a caller assigns it.
        /// </summary>
        public double AssetProfit { get; set; }

        //扩展QC数据
        //扩展字段，全部来自QC的相应字段
        /// <summary>
        /// 融资买入保证金占用
        /// </summary>
        public double CreditBuyMargin { get; set; }

        /// <summary>
        /// 融券卖出保证金占用
        /// </summary>
        public double CreditSellMargin { get; set; }

        /// <summary>
        /// 融资买入可转国债利息费
        /// </summary>
        public double CreditConvertBuyProfit { get; set; }

        /// <summary>
        /// 融券卖出可转国债利息费，只有深交所有
        /// </summary>
        public double CreditConvertSellProfit { get; set; }


        //新增字段
        /// <summary>
        /// 预计维持担保比例
        /// </summary>
        public double PredictCollateralRatio { get; set; }

        /// <summary>
        /// 可流通证券金额，不包括利息费
        /// </summary>
        public double TotalCirculateAsset { get; set; }

        /// <summary>
        /// 剩余可流通证券金额不包括利息费
        /// </summary>
        public double RemainCirculateAsset { get; set; }

        /// <summary>
        /// 融资买入可流通证券金额
        /// </summary>
        public double CreditBuyCirculateMargin { get; set; }

        /// <summary>
        /// 融资买入冻结可流通证券金额
        /// </summary>
        public double CreditBuyFrozenCirculateMargin { get; set; }

        /// <summary>
        /// 融券卖出可流通证券金额
        /// </summary>
        public double CreditSellCirculateMargin { get; set; }

        /// <summary>
        /// 融券卖出冻结可流通证券金额
        /// </summary>
        public double CreditSellFrozenCirculateMargin { get; set; }


        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// Filled only by the CQCVDCreditInvestorRealTimeCreditInfoField constructor. Otherwise it
        /// is null, and PrmKey then ends in '.'.
        /// </summary>
        public string ServerId { get; set; }

        public string PrmKey
        {
            get
            {
                // Puts InvestorID first, matching AppCreditPositionData.AccountKey, so an account
                // record and its positions can be paired by this string. For example, investor 'A'
                // on server 'S' gives 'A.S'.
                return this.InvestorID + "." + this.ServerId;
            }
        }

        //昨日负债
        public double LastBuyDebt { get; set; }
        /// <summary>
        /// LastBuyDebt and LastSellDebt are not filled by the constructors. They feed PreNetAsset
        /// and default to 0.
        /// </summary>
        public double LastSellDebt { get; set; }

        /// <summary>
        /// 计算得出昨日净资产
        /// </summary>
        public double PreNetAsset
        {
            get
            {
                // Example: PreDeposit 200,000 + LastMarketValue 800,000 - LastBuyDebt 300,000 -
                // LastSellDebt 50,000 = 650,000. While the last three are unset, the result is
                // just PreDeposit.
                return this.PreDeposit + this.LastMarketValue - this.LastBuyDebt - this.LastSellDebt;
            }
        }

        /// <summary>
        /// 计算得出今日总盈亏
        /// </summary>
        public double TodayProfit // 总资产-昨平余额-昨日市值-今出入金
        {
            get
            {
                // Deposit and Withdraw are daily totals, so subtracting Deposit and adding
                // Withdraw removes the day's net cash inflow from the asset change. Example:
                // TotalAsset 1,050,000 - PreDeposit 200,000 - LastMarketValue 800,000 - Deposit
                // 30,000 + Withdraw 10,000 = 30,000. No debt enters this figure, unlike
                // DToadyProfit.
                return this.TotalAsset - this.PreDeposit - this.LastMarketValue - this.Deposit + Withdraw;
            }
        }

        /// <summary>
        /// 计算得出今日盈亏
        /// </summary>
        public double DToadyProfit // 净资产-昨日净资产-今出入金
        {
            get
            {
                // Same correction applied to net asset. With PreNetAsset 650,000, NetAsset
                // 690,000, Deposit 30,000 and Withdraw 10,000, the result is 690,000 - 650,000 -
                // 30,000 + 10,000 = 20,000.
                return this.NetAsset - this.PreNetAsset - this.Deposit + Withdraw;
            }
        }

        //参考计算
        public AppToraMarketValue CreditMarketValue = new AppToraMarketValue();

        /// <summary>
        /// Copies the API values one to one. ServerId, LastMarketValue, LastBuyDebt, LastSellDebt,
        /// AssetProfit, FetchLimit, FrozenCash, FrozenCommion, AssetJDAvailable and
        /// AssetJDFetchLimit keep their defaults.
        /// </summary>
        public AppCreditRealTimeCreditInfoData(CTORATstpInvestorRealTimeCreditInfoField pField)
        {
            this.InvestorID = pField.InvestorID;
            this.DepartmentID = pField.DepartmentID;
            this.CollateralRatio = pField.CollateralRatio;
            this.UsefulMargin = pField.UsefulMargin;
            this.PreDeposit = pField.PreDeposit;
            this.UsefulMoney = pField.UsefulMoney;
            // Deposit and Withdraw are the only cash-flow inputs to TodayProfit and DToadyProfit,
            // so both profits shift by any change in either value.
            this.Deposit = pField.Deposit;
            this.Withdraw = pField.Withdraw;
            this.StockMarketValue = pField.StockMarketValue;
            this.CollateralValue = pField.CollateralValue;
            this.CreditBuyDebt = pField.CreditBuyDebt;
            this.CreditBuyUntradeDebt = pField.CreditBuyUntradeDebt;
            this.CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            this.CreditBuyProfit = pField.CreditBuyProfit;
            this.CreditSellMoney = pField.CreditSellMoney;
            this.CreditSellDebt = pField.CreditSellDebt;
            this.CreditSellUntradeDebt = pField.CreditSellUntradeDebt;
            this.CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            this.CreditSellProfit = pField.CreditSellProfit;
            this.InterestFee = pField.InterestFee;
            // TotalAsset drives TodayProfit, and NetAsset two lines below drives DToadyProfit.
            // Both are taken as delivered and not recomputed from the debt or market-value fields.
            this.TotalAsset = pField.TotalAsset;
            this.TotalDebt = pField.TotalDebt;
            this.NetAsset = pField.NetAsset;
            this.CreditBuyMargin = pField.CreditBuyMargin;
            this.CreditSellMargin = pField.CreditSellMargin;
            this.CreditConvertBuyProfit = pField.CreditConvertBuyProfit;
            this.CreditConvertSellProfit = pField.CreditConvertSellProfit;
            this.PredictCollateralRatio = pField.PredictCollateralRatio;
            this.TotalCirculateAsset = pField.TotalCirculateAsset;
            this.RemainCirculateAsset = pField.RemainCirculateAsset;
            this.CreditBuyCirculateMargin = pField.CreditBuyCirculateMargin;
            this.CreditBuyFrozenCirculateMargin = pField.CreditBuyFrozenCirculateMargin;
            this.CreditSellCirculateMargin = pField.CreditSellCirculateMargin;
            this.CreditSellFrozenCirculateMargin = pField.CreditSellFrozenCirculateMargin;
            // Kept as the source string; no time parsing or validation happens here.
            this.UpdateTime = pField.UpdateTime;
        }


        /// <summary>
        /// Same mapping as the constructor above, plus ServerId. Add new fields to both
        /// constructors.
        /// </summary>
        public AppCreditRealTimeCreditInfoData(CQCVDCreditInvestorRealTimeCreditInfoField pField)
        {
            this.InvestorID = pField.InvestorID;
            this.DepartmentID = pField.DepartmentID;
            this.CollateralRatio = pField.CollateralRatio;
            this.UsefulMargin = pField.UsefulMargin;
            this.PreDeposit = pField.PreDeposit;
            this.UsefulMoney = pField.UsefulMoney;
            this.Deposit = pField.Deposit;
            this.Withdraw = pField.Withdraw;
            this.StockMarketValue = pField.StockMarketValue;
            this.CollateralValue = pField.CollateralValue;
            this.CreditBuyDebt = pField.CreditBuyDebt;
            this.CreditBuyUntradeDebt = pField.CreditBuyUntradeDebt;
            this.CreditBuyFrozenMargin = pField.CreditBuyFrozenMargin;
            this.CreditBuyProfit = pField.CreditBuyProfit;
            this.CreditSellMoney = pField.CreditSellMoney;
            this.CreditSellDebt = pField.CreditSellDebt;
            this.CreditSellUntradeDebt = pField.CreditSellUntradeDebt;
            this.CreditSellFrozenMargin = pField.CreditSellFrozenMargin;
            this.CreditSellProfit = pField.CreditSellProfit;
            this.InterestFee = pField.InterestFee;
            this.TotalAsset = pField.TotalAsset;
            this.TotalDebt = pField.TotalDebt;
            this.NetAsset = pField.NetAsset;
            this.CreditBuyMargin = pField.CreditBuyMargin;
            this.CreditSellMargin = pField.CreditSellMargin;
            this.CreditConvertBuyProfit = pField.CreditConvertBuyProfit;
            this.CreditConvertSellProfit = pField.CreditConvertSellProfit;
            this.PredictCollateralRatio = pField.PredictCollateralRatio;
            this.TotalCirculateAsset = pField.TotalCirculateAsset;
            this.RemainCirculateAsset = pField.RemainCirculateAsset;
            this.CreditBuyCirculateMargin = pField.CreditBuyCirculateMargin;
            this.CreditBuyFrozenCirculateMargin = pField.CreditBuyFrozenCirculateMargin;
            this.CreditSellCirculateMargin = pField.CreditSellCirculateMargin;
            this.CreditSellFrozenCirculateMargin = pField.CreditSellFrozenCirculateMargin;
            this.UpdateTime = pField.UpdateTime;
            this.ServerId = pField.ServerID;
        }

        /// <summary>
        /// Leaves every value at 0 or null, while CreditMarketValue is still created by its field
        /// initializer.
        /// </summary>
        public AppCreditRealTimeCreditInfoData()
        {

        }
    }
}
