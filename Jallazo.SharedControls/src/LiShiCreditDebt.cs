/*
 * Lists the credit account's historical debts in the shared read-only grid. A query is handed to
 * the credit presenter, and each page comes back through UpdateLiShiDebt into ShowPage, where page
 * 1 replaces the rows and later pages append to them.
 */
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 历史负债
    /// </summary>
    public class LiShiCreditDebt : LiShiGridView, ILiShiCreditDebtView<LiShiCreditPresenter>
    {
        public LiShiCreditPresenter presenter { get; set; }

        /// <summary>
        /// Each name/caption pair becomes one column, and the field name has to match a property of
        /// the debt data item for the column to fill.
        /// </summary>
        public LiShiCreditDebt() : base("tradeDate", "开仓日期", "securityId", "代码", "securityName", "名称", "tradeType", "负债类型",
            "debtAmount", "负债金额", "debtVolume", "负债数量", "repaymentAmount", "已还金额", "repaySecurityVolume", "已还数量",
            "interestRate", "利率", "expireDate", "到期日", "debtStatus", "状态", "shareholderId", "股东代码")
        {
            presenter = new LiShiCreditPresenter(this);
        }

        public void QueryHistoryDebt(string begDate, string endDate, int pageLocate, bool isToday)
        {
            // Only the dates and page number are forwarded.
            presenter.QueryCreditHistoryDebt(begDate, endDate, pageLocate);
        }

        public void UpdateLiShiDebt(List<AppLiShiCreditDebtDataItem> data, bool isTotalEnd, int pageLocate)
        {
            ShowPage(data, pageLocate);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }
    }
}
