namespace Jallazo.Common4
{
    /// <summary>
    /// Unlike the other enums here, members use implicit values: Order is 0 and Trade is 1.
    /// </summary>
    public enum TodayInfoMethod
    {
        Order,
        Trade,
        // names the other parts use for the members above
        order = Order,
        QryOrderData = Order,
        Orders = Order,
        trade = Trade,
        QryTradeData = Trade,
        Trades = Trade,
    }
}
