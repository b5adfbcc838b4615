/*
 * Presenter for the arbitrage page that forwards order events from its trade model to sub-views. A
 * Tora order update calls Stock_Orders_Updated on every registered stock trade-data view, and a
 * CTP order update calls Future_Orders_Updated on every registered future trade-data view. Views
 * join through the two Reg methods and are never removed, and the order data itself is not passed
 * on, so each view has to read what it needs when notified.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    using Jallazo.Common.Mvp;
    using Jallazo.Cache.Mvp;

    /// <summary>
    /// presenter
    /// </summary>
    public class ArbPagePresenter:IDisposable
    {
        IArbPageView<ArbPagePresenter> vw_page = null;
        /// <summary>
        /// Both lists start with room for 10 views but grow past that; registering the same view
        /// twice adds it twice, so it is notified twice per update.
        /// </summary>
        List<IArbStockTradeDataView<ArbPagePresenter>> stock_tradedata_vws = new List<IArbStockTradeDataView<ArbPagePresenter>>(10);
        List<IArbFutureTradeDataView<ArbPagePresenter>> fut_tradedata_vws = new List<IArbFutureTradeDataView<ArbPagePresenter>>(10);
        TradeUpdateModel mdl_trade = null;
        public ArbPagePresenter(IArbPageView<ArbPagePresenter> view)
        {
            vw_page = view;
            mdl_trade = new TradeUpdateModel();
            mdl_trade.evtToraOrderUpdated += Mdl_trade_evtToraOrderUpdated;
            mdl_trade.evtCtpOrderUpdated += Mdl_trade_evtCtpOrderUpdated;
        }

        private void Mdl_trade_evtCtpOrderUpdated(Common.MetaData.AppCtpOrderData data)
        {
            fut_tradedata_vws.ForEach(x => x.Future_Orders_Updated());
        }

        private void Mdl_trade_evtToraOrderUpdated(Common.MetaData.AppToraOrderData data)
        {
            stock_tradedata_vws.ForEach(x => x.Stock_Orders_Updated());
        }

        public void RegStockTradeDataVw(IArbStockTradeDataView<ArbPagePresenter> view)
        {
            stock_tradedata_vws.Add(view);
        }

        public void RegFutureTradeDataVw(IArbFutureTradeDataView<ArbPagePresenter> view)
        {
            fut_tradedata_vws.Add(view);
        }
        public void Dispose()
        {

        }
    }
}
