/*
 * Shows historical credit trades row by row in the shared grid. The query goes to the credit
 * presenter with the trade flag set, and returned pages flow through ShowPage, where the first
 * page replaces the rows and later pages append.
 */
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 信用历史成交
    /// </summary>
    public class LiShiCreditTrade : LiShiGridView, ILiShiCreditTradeView<LiShiCreditPresenter>
    {
        public LiShiCreditPresenter presenter { get; set; }

        public LiShiCreditTrade() : base("tradeDate", "日期", "tradeTime", "时间", "securityId", "代码", "securityName", "名称",
            "entrustTypeName", "业务", "price", "成交价", "volume", "成交数量", "turnover", "成交金额", "actualBrokerage", "佣金",
            "tradeId", "成交编号", "shareholderId", "股东代码", "exchangeName", "市场")
        {
            presenter = new LiShiCreditPresenter(this);
        }

        public void QueryHistoryTrade(string begDate, string endDate, int pageLocate, bool isToday)
        {
            // The trailing true selects the trade query on the same presenter method that the
            // order view calls without it.
            presenter.QueryCreditHistoryOrder(begDate, endDate, pageLocate, true);
        }

        public void UpdateLiShiTrade(List<AppLiShiCreditTradeDataItem> data, bool isTotalEnd, int pageLocate)
        {
            ShowPage(data, pageLocate);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }
    }
}
