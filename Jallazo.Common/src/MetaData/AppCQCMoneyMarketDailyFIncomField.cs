using PELBELIX;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 货币市场基金历史盈利查询
    /// </summary>
    public class AppCQCMoneyMarketDailyFIncomField
    {        /// <summary>
             /// 份额基金单位净值
             /// </summary>
        public double accunitNav;

        /// <summary>
        /// 年化日期 string32
        /// </summary>
        public string annDate;

        /// <summary>
        /// 开始日期 string32
        /// </summary>
        public string beginDate;

        /// <summary>
        /// 截止日期 string32
        /// </summary>
        public string endDate;

        /// <summary>
        /// 万份基金每日收益
        /// </summary>
        public double incomePerMillion;

        /// <summary>
        /// 定位页码
        /// </summary>
        public int pageLocate;

        /// <summary>
        /// 总页数
        /// </summary>
        public int pageTotal;

        /// <summary>
        /// 代码 string32
        /// </summary>
        public string tradeCode;

        /// <summary>
        /// 七日年化利率
        /// </summary>
        public double unityield;

        /// <summary>
        /// 年化收益率
        /// </summary>
        public double yearlyROE;

        /// <summary>
        /// Each member is copied unchanged from the API record. Dates stay strings and yields stay
        /// doubles, so no conversion or rounding happens here.
        /// </summary>
        public AppCQCMoneyMarketDailyFIncomField(CQCVDCMoneyMarketDailyFIncomeField field)
        {
            accunitNav = field.accunitNav;
            annDate = field.annDate;
            beginDate = field.beginDate;
            endDate = field.endDate;
            incomePerMillion = field.incomePerMillion;
            // The paging values are repeated on every record. Any row of a page can tell the
            // caller the current page and the total page count.
            pageLocate = field.pageLocate;
            pageTotal = field.pageTotal;
            tradeCode = field.tradeCode;
            unityield = field.unityield;
            yearlyROE = field.yearlyROE;
        }
    }
}
