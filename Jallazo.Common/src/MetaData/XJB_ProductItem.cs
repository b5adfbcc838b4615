namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 产品: jjdm 基金代码, jjjc 简称, jjqc 全称, nsyl 年化收益率
    /// </summary>
    public class XJB_ProductItem
    {
        public string jjdm { get; set; }
        public string jjjc { get; set; }
        public string jjqc { get; set; }
        public string nsyl { get; set; }
    }
}
