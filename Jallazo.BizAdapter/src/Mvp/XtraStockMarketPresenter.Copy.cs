/*
 * Forwards Tora market updates from a MarketUpdateModel to a chart view; Dispose detaches the
 * handler and disposes the model.
 */
using System;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraStockMarketPresenter : IDisposable
    {
        MarketUpdateModel Model = null;
        IMarketChartView<XtraStockMarketPresenter> View = null;
        public XtraStockMarketPresenter(IMarketChartView<XtraStockMarketPresenter> pView)
        {
            View = pView;
            Model = new MarketUpdateModel();
            Model.OnToraMarketUpdated += new OnMarketDataUpdated(Model_OnToraMarketUpdated);
        }

        void Model_OnToraMarketUpdated(AppMarketData data)
        {
            AppMarketData mk = data as AppMarketData;
            // A null update returns here and never reaches the view.
            if (mk == null) return;
            View.UpdateToraMarket(mk);
        }

        public void Dispose()
        {
            Model.OnToraMarketUpdated -= new OnMarketDataUpdated(Model_OnToraMarketUpdated);
            // The handler is removed before the model is disposed.
            Model.Dispose();
        }
    }
}
