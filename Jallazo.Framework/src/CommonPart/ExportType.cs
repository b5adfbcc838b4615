/*
 * Gives each export data kind a number, grouped as stock, credit (margin), futures and options.
 * The alias block below adds the names that individual screens pass in. Each alias equals one
 * canonical member, so a switch over the canonical members also handles every screen's name.
 */
namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 导出数据类型(ExportForm.Init按此选择导出字段)
    /// </summary>
    public enum ExportType
    {
        /// <summary>
        /// Canonical members take implicit values 0, 1, 2 and so on in declaration order, starting
        /// with StockOrder = 0. Inserting a member here shifts the value of every later member.
        /// Aliases refer to their targets by name and follow the shift.
        /// </summary>
        StockOrder, StockOrderCurrentDate, StockOrderHistroy, StockOrderAction,
        StockTrade, StockTradeHistroy, TradePool,
        StockAsset, StockPosition, StockPositionHistroy, StockDeposite, StockRealTimeProfit, StockHodingProit,
        StockHstyCapital, StockHstyFundSrl, StockHstyPost, StockHstyPrft, StockJSD,

        /// <summary>
        /// The credit group continues the same numbering directly after StockJSD, and the futures
        /// and options groups follow in the same way, with no gaps between markets.
        /// </summary>
        CreditOrder, CreditOrderCurrentDate, CreditOrderHistroy, CreditOrderAction,
        CreditTrade, CreditTradeHistroy, CreditTradePool,
        CreditAsset, CreditPosition, CreditDeposite, CreditRealTimeProfit, CreditDebt, CreditDebtHistroy, CreditRepayment,
        CreditBrokerSecuriy, CreditPostQuota, CreditHoldingHistroy,
        CreditHstyCapital, CreditHstyFundSrl, CreditHstyPrft, CreditJSD,

        FutureOrder, FutureTrade, FutureTradePool, FutureAsset, FuturePosition, FutureDeposite, FutureMarginRate, FutureCommRate,

        OptionCurOrder, OptionCurTrade, OptionCurTradeSmy, OptionCurAsset, OptionCurPosition, OptionCurFundSerial,
        OptionHstyOrder, OptionHstyDelivery, OptionHstyPosition, OptionHstyMoneyDtl, OptionHstyDepositeAply,

        // 各界面使用的别名
        AtDateTradeStockOrder = StockOrderCurrentDate, CurrentDateStockOrderData = StockOrderCurrentDate,
        /// <summary>
        /// An alias creates no new value. A switch may label each value only once, so an alias and
        /// its target in the same switch is a compile error. ToString or Enum.GetName on such a
        /// value may return any of the names that share it.
        /// </summary>
        AtDateTradeStockOrderAction = StockOrderAction, CurrentDateStockWithdrawData = StockOrderAction,
        /// <summary>
        /// Both trade aliases, including the AtDateTrade one, share StockTradeHistroy's value, so
        /// StockTrade itself is reached only by its own name.
        /// </summary>
        AtDateTradeStockTrade = StockTradeHistroy, StockTradeDataItem = StockTradeHistroy,
        AtDateTradeStockTradePool = TradePool, StockTradePool = TradePool,
        AtDateTradeStockAsset = StockAsset, AtDateTradeStockPosition = StockPosition,
        AtDateTradeStockDeposite = StockDeposite, CurrentDateStockDepositeData = StockDeposite,
        AtDateTradeStockProfit = StockRealTimeProfit, StockRealTimeProfitLoss = StockRealTimeProfit,
        /// <summary>
        /// Hsty_Order and Hsty_Trade, with the underscore, are stock aliases. HstyOrder and
        /// HstyTrade in the credit block are credit aliases, so the names differ only by the
        /// underscore.
        /// </summary>
        Stock_History_Order = StockOrderHistroy, Hsty_Order = StockOrderHistroy,
        Stock_History_Trade = StockTradeHistroy, Hsty_Trade = StockTradeHistroy,
        Stock_Hzjy_Trade = TradePool, Hsty_Asset = StockHstyCapital,
        Stock_History_Settlement = StockJSD, Hsty_StlmRpt = StockJSD,
        Hsty_DepositSerial = StockHstyFundSrl,
        Stock_History_Holding = StockHstyPost, Hsty_Position = StockHstyPost,
        Stock_History_Profit = StockHstyPrft, Hsty_Profit = StockHstyPrft,

        AtDateTradeCreditOrder = CreditOrderCurrentDate, CurrentDateInfoQry_Credit_Order = CreditOrderCurrentDate,
        AtDateTradeCreditOrderAction = CreditOrderAction, Std_Credit_Order_Action = CreditOrderAction,
        AtDateTradeCreditTrade = CreditTradeHistroy, CurrentDateInfoQry_Credit_Trade = CreditTradeHistroy,
        /// <summary>
        /// Three names, including Credit_Hzjy_Trade, share CreditTradePool's value.
        /// </summary>
        AtDateTradeCreditTradePool = CreditTradePool, CurrentDateInfoQry_Credit_TradePool = CreditTradePool, Credit_Hzjy_Trade = CreditTradePool,
        AtDateTradeCreditAsset = CreditAsset, CurrentDateInfoQry_Credit_Asset = CreditAsset,
        /// <summary>
        /// The Chinese-named aliases are ordinary identifiers and all map to credit members.
        /// </summary>
        AtDateTradeCreditPosition = CreditPosition, Std_Credit_Position = CreditPosition, 基础持仓 = CreditPosition,
        AtDateTradeCreditDeposite = CreditDeposite, CurrentDateInfoQry_Credit_Deposite = CreditDeposite,
        AtDateTradeCreditDebt = CreditDebt, CurrentDateInfoQry_Credit_Debt = CreditDebt,
        AtDateTradeCreditRepayment = CreditRepayment, Std_Credit_Repayment = CreditRepayment,
        AtDateTradeCreditProfit = CreditRealTimeProfit, CurrentDateInfoQry_Credit_RealTimeProfitLoss = CreditRealTimeProfit,
        AtDateTradeCreditBrokerSecurity = CreditBrokerSecuriy, Std_Credit_BrokerCreditSecurity = CreditBrokerSecuriy,
        AtDateTradeCreditPostQuota = CreditPostQuota, Std_Credit_PostitionQuota = CreditPostQuota,
        /// <summary>
        /// This is the only alias of CreditTrade. AtDateTradeCreditTrade maps to CreditTradeHistroy
        /// instead.
        /// </summary>
        基础成交 = CreditTrade,
        Credit_History_Order = CreditOrderHistroy, 历史委托 = CreditOrderHistroy, HstyOrder = CreditOrderHistroy,
        Credit_History_Trade = CreditTradeHistroy, 历史成交 = CreditTradeHistroy, HstyTrade = CreditTradeHistroy,
        Credit_History_Debt = CreditDebtHistroy, 历史负债 = CreditDebtHistroy, HstyDebt = CreditDebtHistroy,
        Credit_History_Holding = CreditHoldingHistroy, 历史持仓 = CreditHoldingHistroy, HstyPost = CreditHoldingHistroy,
        历史资金 = CreditHstyCapital, HstyCaptial = CreditHstyCapital,
        历史交割单 = CreditJSD, HstyStmt = CreditJSD,
        历史资金流水 = CreditHstyFundSrl, HstyFundSrl = CreditHstyFundSrl,
        历史盈亏 = CreditHstyPrft, HstyPrft = CreditHstyPrft,

        /// <summary>
        /// Each futures line pairs an AtDateTrade name with one other screen name for the same
        /// futures member.
        /// </summary>
        AtDateTradeCtpOrder = FutureOrder, CurrentDateFutureOrderData = FutureOrder,
        AtDateTradeCtpTrade = FutureTrade, CurrentDateFutureTradeData = FutureTrade,
        AtDateTradeCtpTradePool = FutureTradePool, CurrentDateFutureTradePool = FutureTradePool,
        AtDateTradeCtpAsset = FutureAsset, CurrentDateFutureAssetData = FutureAsset,
        AtDateTradeCtpPosition = FuturePosition, CurrentDateFuturePositionData = FuturePosition,
        AtDateTradeCtpDeposite = FutureDeposite, FutureDepositeData = FutureDeposite,
        AtDateTradeMarginRate = FutureMarginRate, Std_FutureMarginRate = FutureMarginRate,
        AtDateTradeCommRate = FutureCommRate, CurrentDateFutureInstCommissionRate = FutureCommRate,

        /// <summary>
        /// Every option member has exactly two aliases, and none of them shares a value with a
        /// stock, credit or futures member.
        /// </summary>
        OptionOrder = OptionCurOrder, AppOptionOrders = OptionCurOrder,
        OptionTrade = OptionCurTrade, AppOptionTrades = OptionCurTrade,
        OptionTradeSmy = OptionCurTradeSmy, AppOptionTradesmys = OptionCurTradeSmy,
        OptionAsset = OptionCurAsset, AppOptionAssets = OptionCurAsset,
        OptionPosition = OptionCurPosition, AppOptionPositions = OptionCurPosition,
        OptionFundSerial = OptionCurFundSerial, AppOptionFundSerials = OptionCurFundSerial,
        HistoryOptionOrder = OptionHstyOrder, HistoryOptionOrderData = OptionHstyOrder,
        HistoryOptionDelivery = OptionHstyDelivery, HistoryOptionDeliveryData = OptionHstyDelivery,
        HistoryOptionPosition = OptionHstyPosition, HistoryOptionPositionData = OptionHstyPosition,
        HistoryOptionMoneyDtl = OptionHstyMoneyDtl, HistoryOptionMoneyDetailData = OptionHstyMoneyDtl,
        HistoryOptionDeposit = OptionHstyDepositeAply, HistoryOptionDepositeApplyData = OptionHstyDepositeAply
    }
}
