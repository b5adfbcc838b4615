namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 持有明细: ljccyk 累计持仓盈亏
    /// </summary>
    public class XJB_HoldingDetailItem
    {
        public string ljccyk { get; set; }
    }
}
