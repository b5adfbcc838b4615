/*
 * Relays each Tora market update from its own MarketUpdateModel to a chart view. Dispose
 * unsubscribes and then disposes the model.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraStockMarketPresenter : IDisposable
    {
        MarketUpdateModel Model;
        IMarketChartView<XtraStockMarketPresenter> View;

        public XtraStockMarketPresenter(IMarketChartView<XtraStockMarketPresenter> pView)
        {
            View = pView;

            Model = new MarketUpdateModel();
            Model.OnToraMarketUpdated += new OnMarketDataUpdated(Model_OnToraMarketUpdated);
        }

        private void Model_OnToraMarketUpdated(AppMarketData data)
        {
            // The cast to the same type lets null through, and the check below returns before the
            // view is called.
            AppMarketData mData = (AppMarketData)data;
            if (mData == null)
                return;
            View.UpdateToraMarket(mData);
        }
        
        public void Dispose()
        {
            Model.OnToraMarketUpdated -= new OnMarketDataUpdated(Model_OnToraMarketUpdated);
            // The model is disposed only after the handler has been detached.
            Model.Dispose();
        }
    }
}
