namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 份额收益: sumProfit 累计收益
    /// </summary>
    public class XJB_HoldShareItem
    {
        public double sumProfit { get; set; }
    }
}
