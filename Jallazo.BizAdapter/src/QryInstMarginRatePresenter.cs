/*
 * Serves a margin-rate view. It sends per-instrument margin-rate queries through the shared proxy,
 * passes each margin-rate response to the view, and forwards every market update raised by its own
 * MarketUpdateModel. Rates already held can also be read directly through
 * FindCtpInstrumentMarginRate. Dispose detaches both handlers and disposes the two models.
 */
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using System;
using FTDC_TraderApi;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter
{
    public class QryInstMarginRatePresenter : IDisposable
    {
        private IQryInstMarginRate<QryInstMarginRatePresenter> targetView;
        private MvpInstrumentModel instModel;
        private MarketUpdateModel marketModel;

        public QryInstMarginRatePresenter(IQryInstMarginRate<QryInstMarginRatePresenter> pView)
        {
            targetView = pView;
            instModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            marketModel.OnCtpMarketUpdated += MarketModel_OnCtpMarketUpdated;

            AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;
        }

        /// <summary>
        /// No instrument filter is applied here; every update the model raises goes to the view.
        /// </summary>
        private void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
            this.targetView.UpdateMarket(data);
        }

        private void Instance_RtnAppInstrument(AppResponse rsp)
        {
            ManageInstrumentResponse instResponse = rsp as ManageInstrumentResponse;
            switch (instResponse.WorkingFlowType)
            {
                // ResponseStatus is not checked, so the response's rate goes to the view whatever
                // the status.
                case AppWorkingFlowType.FLOW_BACKEND_RSP_INSTRUMENT_MARGIN_RATE:
                    {
                        this.targetView.UpdateInstMarginRate(instResponse.ctpInstMarginRate);
                        break;
                    }
            }
        }

        public CtpInstrumentMarginRate FindCtpInstrumentMarginRate(string pKey)
        {
            return this.instModel.FindCtpInstrumentMarginRate(pKey);
        }

        /// <summary>
        /// Only sends the request; margin-rate responses are passed to the view by
        /// Instance_RtnAppInstrument when they arrive.
        /// </summary>
        public void QryInstrumentMarginRate(string instId, string exchangeId)
        {
            ManageQueryPositionRequest lRequest = new ManageQueryPositionRequest(AppWorkingFlowType.FLOW_MANAGE_INSTRUMENT_MARGIN_RATE);
            lRequest.CtpQryInstMarginRate = new CThostFtdcQryInstrumentMarginRateField() { InstrumentID = instId, ExchangeID = exchangeId };
            AppProxyHandler.Instance.ManageQueryPosition(lRequest);
        }

        public void Dispose()
        {
            this.instModel.Dispose();
            this.marketModel.OnCtpMarketUpdated -= MarketModel_OnCtpMarketUpdated;
            this.marketModel.Dispose();
            AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;
        }
    }
}
