namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 导出数据类型(ExportForm.Init按此选择导出字段)
    /// </summary>
    public enum ExportType
    {
        StockOrder, StockOrderCurrentDate, StockOrderHistroy, StockOrderAction,
        StockTrade, StockTradeHistroy, TradePool,
        StockAsset, StockPosition, StockPositionHistroy, StockDeposite, StockRealTimeProfit, StockHodingProit,
        StockHstyCapital, StockHstyFundSrl, StockHstyPost, StockHstyPrft, StockJSD,

        CreditOrder, CreditOrderCurrentDate, CreditOrderHistroy, CreditOrderAction,
        CreditTrade, CreditTradeHistroy, CreditTradePool,
        CreditAsset, CreditPosition, CreditDeposite, CreditRealTimeProfit, CreditDebt, CreditDebtHistroy, CreditRepayment,
        CreditBrokerSecuriy, CreditPostQuota, CreditHoldingHistroy,
        CreditHstyCapital, CreditHstyFundSrl, CreditHstyPrft, CreditJSD,

        FutureOrder, FutureTrade, FutureTradePool, FutureAsset, FuturePosition, FutureDeposite, FutureMarginRate, FutureCommRate,

        OptionCurOrder, OptionCurTrade, OptionCurTradeSmy, OptionCurAsset, OptionCurPosition, OptionCurFundSerial,
        OptionHstyOrder, OptionHstyDelivery, OptionHstyPosition, OptionHstyMoneyDtl, OptionHstyDepositeAply
    }
}
