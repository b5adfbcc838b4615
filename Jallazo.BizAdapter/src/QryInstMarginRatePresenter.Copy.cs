/*
 * Presenter for a margin-rate view. It sends margin-rate queries for an instrument and exchange
 * and forwards each margin-rate response to the view. It also forwards every market update from
 * its own MarketUpdateModel and looks up rates by key through MvpInstrumentModel. Unlike the
 * commission-rate presenter, it forwards responses without checking their status and does not
 * filter market data by instrument. Dispose releases both models and detaches both handlers.
 */
using FTDC_TraderApi;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;

namespace Jallazo.BizAdapter
{
    public class QryInstMarginRatePresenter : IDisposable
    {
        private IQryInstMarginRate<QryInstMarginRatePresenter> targetView;

        private MvpInstrumentModel instModel = null;
        private MarketUpdateModel marketModel = null;

        public QryInstMarginRatePresenter(IQryInstMarginRate<QryInstMarginRatePresenter> pView)
        {
            targetView = pView;

            instModel = new MvpInstrumentModel();

            marketModel = new MarketUpdateModel();
            marketModel.OnCtpMarketUpdated += MarketModel_OnCtpMarketUpdated;
            
            AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;
        }

        private void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
            // No instrument filter is applied, so the view must discard quotes it does not need.
            this.targetView.UpdateMarket(data);
        }

        private void Instance_RtnAppInstrument(Common.RequestResponse.AppResponse rsp)
        {
            ManageInstrumentResponse response = rsp as ManageInstrumentResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.WF_RSP_QRY_INSTRUMENT_MARGIN_RATE:
                    // The rate is passed on whatever the response status is, so the view may
                    // receive a failed response's value.
                    this.targetView.UpdateInstMarginRate(response.ctpInstMarginRate);
                    break;
            }
        }

        // Call from View layer
        public CtpInstrumentMarginRate FindCtpInstrumentMarginRate(string pKey)
        {
            // Returns whatever the instrument model holds for the key; LibraPresenter offers the
            // same lookup.
            return instModel.FindCtpInstrumentMarginRate(pKey);
        }

        // Custom operators
        public void QryInstrumentMarginRate(string instId, string exchangeId)
        {
            ManageQueryPositionRequest req_iy = new ManageQueryPositionRequest(AppWorkingFlowType.WF_QRY_INSTRUMENT_MARGIN_RATE);
            req_iy.CtpQryInstMarginRate = new CThostFtdcQryInstrumentMarginRateField { InstrumentID = instId, ExchangeID = exchangeId };
            // The response comes back as WF_RSP_QRY_INSTRUMENT_MARGIN_RATE on RtnAppInstrument.
            AppProxyHandler.Instance.ManageQueryPosition(req_iy);
        }

        public void Dispose()
        {
            instModel.Dispose();

            marketModel.OnCtpMarketUpdated -= MarketModel_OnCtpMarketUpdated;
            marketModel.Dispose();
            
            // Detaching from the singleton stops responses reaching a disposed view.
            AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;
        }
    }
}
