/*
 * Shows accumulated profit per instrument in the shared grid. The query goes through
 * PresenterHelper with dates only, and results come back through UpdateLiShiProfit into ShowPage.
 * No paged query is registered, so paging has no effect here.
 */
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 持仓累计盈亏
    /// </summary>
    public class LiShiStockProfit : LiShiGridView, ILiShiProfitView<LiShiStockPresenter>
    {
        public LiShiStockPresenter presenter { get; set; }

        public LiShiStockProfit() : base("instrumentName", "名称", "begEndAmount", "期初/期末市值", "openCloseAmount", "买入/卖出金额", "totalProfit", "累计盈亏")
        {
            presenter = new LiShiStockPresenter(this);
        }

        public void QueryStockProit(string begDate, string endDate, int pageLocate)
        {
            // pageLocate is not passed on.
            PresenterHelper.QueryStockProfit(begDate, endDate);
        }

        public void UpdateLiShiProfit(List<AppLiShiProfitDataUser> data, bool isTotalEnd, int pageLocate)
        {
            ShowPage(data, pageLocate);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }
    }
}
