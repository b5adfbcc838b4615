/*
 * Shows historical trades page by page in the shared history grid. The constructor passes the grid
 * its columns and binds a new presenter to this view. QueryHistoryTrade registers how to fetch any
 * page and then asks for the requested one. The presenter answers through UpdateLiShiTrade with
 * rows or through UpdateErrMsg with a message.
 */
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 历史成交
    /// </summary>
    public class LiShiStockTrade : LiShiGridView, ILiShiTradeView<LiShiStockPresenter>
    {
        public LiShiStockPresenter presenter { get; set; }

        /// <summary>
        /// Arguments alternate bound field name and column caption, which gives twelve columns in
        /// this order.
        /// </summary>
        public LiShiStockTrade() : base("tradeDate", "日期", "tradeTime", "时间", "securityId", "代码", "securityName", "名称",
            "entrustTypeName", "业务", "price", "成交价", "volume", "成交数量", "turnover", "成交金额", "actualBrokerage", "佣金",
            "tradeId", "成交编号", "shareholderId", "股东代码", "exchangeName", "市场")
        {
            presenter = new LiShiStockPresenter(this);
        }

        public void QueryHistoryTrade(string begDate, string endDate, int pageLocate, bool isToday)
        {
            // The registered lambda repeats this date range for any page number p; the call after
            // it fetches pageLocate itself.
            SetPagedQuery(p => presenter.QueryStockHistoryOrder(begDate, endDate, p, true), pageLocate);
            presenter.QueryStockHistoryOrder(begDate, endDate, pageLocate, true);
        }

        public void UpdateLiShiTrade(List<AppLiShiStockTradeDataItem> data, bool isTotalEnd, int pageLocate)
        {
            // Rows go to the grid as they arrive, together with the page number they belong to.
            ShowPage(data, pageLocate);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }
    }
}
