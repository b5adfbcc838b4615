/*
 * Presenter that asks for the commission rate of one instrument on one exchange through
 * AppProxyHandler and reports the result to its view. The answer arrives on the shared
 * RtnAppInstrument event. Only commission-rate responses are handled: success passes the rate to
 * the view, and any other status shows the response message. Dispose detaches the handler from the
 * singleton.
 */
using FTDC_TraderApi;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;

namespace Jallazo.BizAdapter
{
    public class QryInstCommissionRatePresenter : IDisposable
    {
        private IQryInstCommissionRate<QryInstCommissionRatePresenter> targetView;

        public QryInstCommissionRatePresenter(IQryInstCommissionRate<QryInstCommissionRatePresenter> pView)
        {
            targetView = pView;
            AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;
        }

        /// <summary>
        /// RtnAppInstrument is shared with other presenters, so this switch acts only on
        /// commission-rate responses.
        /// </summary>
        private void Instance_RtnAppInstrument(Common.RequestResponse.AppResponse rsp)
        {
            ManageInstrumentResponse response = rsp as ManageInstrumentResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.WF_RSP_QRY_INSTRUMENT_COMMISSION_RATE:
                    if (response.ResponseStatus == AppResponseStatus.RSP_SUCCESS)
                    {
                        this.targetView.UpdateInstCommissionRate(response.ctpInstCommissionRate);
                    }
                    else
                    {
                        this.targetView.ShowErrMsg(response.ResponseMessage);
                    }
                    break;
            }
        }

        // Custom operators
        public void QryInstrumentCommissionRate(string instId, string exchangeId)
        {
            ManageQueryPositionRequest req_iy = new ManageQueryPositionRequest(AppWorkingFlowType.WF_QRY_INSTRUMENT_COMMISSION_RATE);
            // Nothing is returned here; the result arrives later through
            // Instance_RtnAppInstrument.
            req_iy.CtpQryInstCommissionRate = new CThostFtdcQryInstrumentCommissionRateField { InstrumentID = instId, ExchangeID = exchangeId };
            AppProxyHandler.Instance.ManageQueryPosition(req_iy);
        }

        public void Dispose()
        {
            AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;
        }
    }
}
