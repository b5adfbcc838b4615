/*
 * Shows historical stock holdings in the shared grid. The query goes through PresenterHelper with
 * dates only, and results come back via UpdateLiShiHolding. GetAppSource exposes whatever list is
 * currently bound, so an export reflects the last result received.
 */
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 历史持仓
    /// </summary>
    public class LiShiStockHolding : LiShiGridView, ILiShiHoldingView<LiShiStockPresenter>
    {
        public LiShiStockPresenter presenter { get; set; }

        public LiShiStockHolding() : base("tradingDay", "日期", "securityIdTx", "代码", "instrumentName", "名称", "securityTypeName", "类别",
            "volume", "持仓数量", "holdCostStr", "持仓成本", "openAvgStr", "开仓均价", "totalProfitStr", "累计盈亏", "shareholderId", "股东代码", "exchangeName", "市场")
        {
            presenter = new LiShiStockPresenter(this);
        }

        public void QueryStockHolding(string begDate, string endDate, int pageLocate, bool isToday)
        {
            // isToday and pageLocate are not forwarded.
            PresenterHelper.QueryStockHolding(begDate, endDate);
        }

        public void UpdateLiShiHolding(List<AppLiShiHoldingDataItem> data, bool isTotalEnd, int pageLocate)
        {
            ShowPage(data, pageLocate);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }

        /// <summary>
        /// 导出用的持仓数据
        /// </summary>
        public object GetAppSource()
        {
            // This returns null before any result arrives and after DisposeGuiDataSource.
            return GetSource();
        }
    }
}
