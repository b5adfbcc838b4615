namespace Jallazo.SharedControls
{
    /// <summary>
    /// Tag of OptionChosePositionRowEventArgs (written from its callers): which row the option trade form takes, 0 order, 1 trade, 2 position (to sell).
    /// </summary>
    public enum BuySellFuncType
    {
        Order = 0,
        Trade = 1,
        Sell = 2,
    }
}
