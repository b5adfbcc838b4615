namespace Jallazo.Common.MetaData
{
    /// <summary>交易统计总计汇总行。</summary>
    public class OptionTradeSmyTotal
    {
    }
}
