/*
 * Sums historical trades into one grid row per security, business type and shareholder account.
 * Pages from the presenter build up in a private list: a first page empties it, every page is
 * appended, and the whole list is regrouped and shown again. The grid therefore always holds a
 * summary of every page received since the last first page.
 */
using System.Collections.Generic;
using System.Linq;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 历史成交汇总: 历史成交按代码、业务、股东代码汇总(笔数、数量、金额、均价、最高最低价)
    /// </summary>
    public class LiShiStockTradePool : LiShiGridView, ILiShiTradeView<LiShiStockPresenter>
    {
        public LiShiStockPresenter presenter { get; set; }

        private readonly List<AppLiShiStockTradeDataItem> trades = new List<AppLiShiStockTradeDataItem>();

        /// <summary>
        /// TradeCount, PriceAvg, HighestPrice and LowestPrice are set on the summary rows built in
        /// UpdateLiShiTrade; the other columns are copied from the trades.
        /// </summary>
        public LiShiStockTradePool() : base("securityId", "代码", "securityName", "名称", "entrustTypeName", "业务", "TradeCount", "成交笔数",
            "volume", "成交数量", "turnover", "成交金额", "PriceAvg", "成交均价", "HighestPrice", "最高价", "LowestPrice", "最低价",
            "shareholderId", "股东代码", "exchangeName", "市场")
        {
            presenter = new LiShiStockPresenter(this);
        }

        public void QueryHistoryTrade(string begDate, string endDate, int pageLocate, bool isToday)
        {
            presenter.QueryStockHistoryOrder(begDate, endDate, pageLocate, true);
        }

        public void UpdateLiShiTrade(List<AppLiShiStockTradeDataItem> data, bool isTotalEnd, int pageLocate)
        {
            // 每页到达时按已收到的全部成交重新汇总
            if (pageLocate <= 1)
                trades.Clear();
            // A null page adds nothing, but the summary is still rebuilt and redrawn.
            if (data != null)
                trades.AddRange(data);
            // Trades share a group when code, entrustType and shareholderId all match. Names,
            // business name and market come from the first trade in each group.
            var pool = trades.GroupBy(x => new { x.securityId, x.entrustType, x.shareholderId }).Select(g =>
            {
                var first = g.First();
                var volume = g.Sum(x => x.volume);
                var turnover = g.Sum(x => x.turnover);
                // PriceAvg is total turnover over total volume. For example, 100 at 10.0 and 300
                // at 10.4 give (1000 + 3120) / 400 = 10.3 when turnover is price times volume. A
                // zero total volume gives 0.
                return new AppLiShiStockTradeDataItem
                {
                    securityId = first.securityId,
                    securityName = first.securityName,
                    entrustType = first.entrustType,
                    entrustTypeName = first.entrustTypeName,
                    shareholderId = first.shareholderId,
                    exchangeName = first.exchangeName,
                    TradeCount = g.Count(),
                    volume = volume,
                    turnover = turnover,
                    PriceAvg = volume != 0 ? turnover / volume : 0,
                    HighestPrice = g.Max(x => x.price),
                    LowestPrice = g.Min(x => x.price),
                };
            }).ToList();
            // Always page 1, since the whole summary is a single list.
            ShowPage(pool, 1);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }
    }
}
