namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 内部委托标记 (委托的 RequestID): 智能买入的信用委托, 未成部分由 MonitorSmartBuyOrderCredit 补单
    /// </summary>
    public enum AppInnerOrderType
    {
        CreditOrderSmartBuyFilled = -772,
        CreditOrderSmartBuySplited = -773,
    }
}
