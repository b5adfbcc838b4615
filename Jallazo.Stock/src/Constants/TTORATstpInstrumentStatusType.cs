namespace Jallazo.Stock
{
    /// <summary>
    /// 条件单合约的交易状态 (InstrumentStatus): 非交易时段为 NoTrading
    /// </summary>
    public enum TTORATstpInstrumentStatusType
    {
        Trading = 0,
        NoTrading = 1,
    }
}
