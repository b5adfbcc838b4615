/*
 * Copies one PELBELIX.CQCVDCMoneyMarketDailyFIncomeField into public mutable fields whose
 * lowercase names match the source members. The ten values are strings, ints and doubles, so later
 * changes to the source object do not reach this copy.
 */
namespace Jallazo.Common.MetaData
{
    public class AppCQCMoneyMarketDailyFIncomField
    {
        public double accunitNav;
        public string annDate;
        public string beginDate;
        public string endDate;
        public double incomePerMillion;
        public int pageLocate;
        public int pageTotal;
        public string tradeCode;
        public double unityield;
        public double yearlyROE;

        /// <summary>
        /// This is the only constructor, so instances need a source. A null one, where its type
        /// allows it, throws on the first read.
        /// </summary>
        public AppCQCMoneyMarketDailyFIncomField(PELBELIX.CQCVDCMoneyMarketDailyFIncomeField field)
        {
            this.accunitNav = field.accunitNav;
            this.annDate = field.annDate;
            this.beginDate = field.beginDate;
            this.endDate = field.endDate;
            this.incomePerMillion = field.incomePerMillion;
            this.pageLocate = field.pageLocate;
            this.pageTotal = field.pageTotal;
            this.tradeCode = field.tradeCode;
            this.unityield = field.unityield;
            this.yearlyROE = field.yearlyROE;
        }
    }
}
