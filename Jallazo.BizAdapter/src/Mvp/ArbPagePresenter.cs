/*
 * Fans out order updates from a trade update model to registered trade-data views. A Tora order
 * event refreshes every registered stock view, and a CTP order event refreshes every registered
 * futures view.
 */
using System;
using System.Collections.Generic;

using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;


namespace Jallazo.BizAdapter.Mvp
{
    public class ArbPagePresenter : IDisposable
    {
        IArbPageView<ArbPagePresenter> vw_page = null;
        /// <summary>
        /// Views are added through the Reg methods and never removed. A view registered twice is
        /// notified twice, because List keeps duplicates.
        /// </summary>
        List<IArbStockTradeDataView<ArbPagePresenter>> stock_tradedata_vws = new List<IArbStockTradeDataView<ArbPagePresenter>>(10);
        List<IArbFutureTradeDataView<ArbPagePresenter>> fut_tradedata_vws = new List<IArbFutureTradeDataView<ArbPagePresenter>>(10);

        TradeUpdateModel mdl_trade = null;

        public ArbPagePresenter(IArbPageView<ArbPagePresenter> view)
        {
            this.vw_page = view;
            this.mdl_trade = new TradeUpdateModel();
            // The handlers are attached before any view can register, so an early event meets an
            // empty list and ForEach does nothing.
            mdl_trade.evtToraOrderUpdated +=new DlgToraOrderUpdated(Mdl_trade_evtToraOrderUpdated);
            mdl_trade.evtCtpOrderUpdated +=new DlgCtpOrderUpdated(Mdl_trade_evtCtpOrderUpdated); 
        }

        void Mdl_trade_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            // The order data is ignored. Each view only gets a parameterless signal and must fetch
            // what it shows itself.
            fut_tradedata_vws.ForEach(x => x.Future_Orders_Updated());
        }

        void Mdl_trade_evtToraOrderUpdated(AppToraOrderData data)
        {
            stock_tradedata_vws.ForEach(x => x.Stock_Orders_Updated());
        }

        

        public void RegStockTradeDataVw(IArbStockTradeDataView<ArbPagePresenter> view)
        {
            this.stock_tradedata_vws.Add(view);
        }

        public void RegFutureTradeDataVw(IArbFutureTradeDataView<ArbPagePresenter> view)
        {
            this.fut_tradedata_vws.Add(view);
        }

     
        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
