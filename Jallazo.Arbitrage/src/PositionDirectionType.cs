namespace Jallazo.Arbitrage
{
    /// <summary>
    /// 期货持仓方向, 取值同 CTP 持仓的 PosiDirection ('2' 多头, '3' 空头)
    /// </summary>
    internal enum PositionDirectionType
    {
        Long = '2',
        Short = '3',
    }
}
