namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 收益率: endDate 日期 yyyyMMdd, yearlyROE 七日年化
    /// </summary>
    public class XJBIncomeRateItem
    {
        public string endDate { get; set; }
        public double yearlyROE { get; set; }
    }
}
