/*
 * Shows the historical settlement statement in the shared grid. The query goes through
 * PresenterHelper with dates only, and the stock presenter created here delivers results through
 * UpdateLiShiJSD into ShowPage. No paged query is registered, so QueryOrderByIndex leaves this
 * view alone.
 */
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 历史交割单
    /// </summary>
    public class LiShiSettlement : LiShiGridView, ILiShJSDView<LiShiStockPresenter>
    {
        public LiShiStockPresenter presenter { get; set; }

        public LiShiSettlement() : base("tradeDate", "日期", "tradeTime", "时间", "securityIdTx", "代码", "securityName", "名称",
            "entrustTypeName", "业务", "Price", "成交价", "volume", "成交数量", "Turnover", "成交金额", "ActualBrokerage", "佣金",
            "StampTax", "印花税", "TransferFee", "过户费", "ActuallyPayMoney", "发生金额", "FundBalance", "资金余额", "stockBalance", "股份余额")
        {
            presenter = new LiShiStockPresenter(this);
        }

        public void QueryStockJSD(string begDate, string endDate, int pageLocate)
        {
            // pageLocate is not passed on, and only the date range reaches the query.
            PresenterHelper.QueryStockJSD(begDate, endDate);
        }

        public void UpdateLiShiJSD(List<AppLiShiJSDDataItem> data, bool isTotalEnd, int pageLocate)
        {
            ShowPage(data, pageLocate);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }
    }
}
