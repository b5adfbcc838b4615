/*
 * Shows historical credit orders in the shared grid. QueryHistoryOrder passes dates and page to
 * the credit presenter, and returned pages go through ShowPage, so page 1 replaces the list and
 * later pages extend it.
 */
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 信用历史委托
    /// </summary>
    public class LiShiCreditOrder : LiShiGridView, ILiShiCreditOrderView<LiShiCreditPresenter>
    {
        public LiShiCreditPresenter presenter { get; set; }

        public LiShiCreditOrder() : base("tradingDay", "日期", "entrustTime", "时间", "securityId", "代码", "securityName", "名称",
            "entrustTypeName", "业务", "price", "委托价", "volumeTotal", "委托数量", "volumeTraded", "成交数量", "volumeCancel", "撤单数量",
            "orderStatusName", "状态", "shareholderId", "股东代码", "exchangeName", "市场")
        {
            presenter = new LiShiCreditPresenter(this);
        }

        public void QueryHistoryOrder(string begDate, string endDate, int pageLocate, bool isToday)
        {
            // isToday is not forwarded. This view does not call SetPagedQuery, so
            // QueryOrderByIndex does nothing here.
            presenter.QueryCreditHistoryOrder(begDate, endDate, pageLocate);
        }

        public void UpdateLiShiOrder(List<AppLiShiCreditOrderDataItem> data, bool isTotalEnd, int pageLocate)
        {
            ShowPage(data, pageLocate);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }
    }
}
