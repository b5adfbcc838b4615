namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 持有基金: zxsz 最新市值, jjdm 基金代码, jjjc 基金简称
    /// </summary>
    public class XJB_HoldingItem
    {
        public string zxsz { get; set; }
        public string jjdm { get; set; }
        public string jjjc { get; set; }
    }
}
