/*
 * Lets a view query one instrument's commission rate and shows either the rate or the error
 * message. QryInstrumentCommissionRate sends the request through the shared proxy. Answers arrive
 * on the proxy's RtnAppInstrument event, which the constructor subscribes to and Dispose
 * unsubscribes from.
 */
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using System;
using FTDC_TraderApi;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;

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
        /// The handler receives every instrument response from the shared proxy but acts only on
        /// commission-rate responses. A success passes the rate to the view, and any other status
        /// passes the response message instead. Every undisposed instance of this presenter
        /// receives each answer.
        /// </summary>
        private void Instance_RtnAppInstrument(AppResponse rsp)
        {
            ManageInstrumentResponse instResponse = rsp as ManageInstrumentResponse;
            switch (instResponse.WorkingFlowType)
            {
                case AppWorkingFlowType.FLOW_BACKEND_RSP_INSTRUMENT_COMMISSIONRATE:
                    {
                        if (instResponse.ResponseStatus == AppResponseStatus.APPSTATUS_SUCCESS)
                        {
                            targetView.UpdateInstCommissionRate(instResponse.ctpInstCommissionRate);
                        }
                        else
                        {
                            targetView.ShowErrMsg(instResponse.ResponseMessage);
                        }
                        break;
                    }
            }
        }

        public void QryInstrumentCommissionRate(string instId, string exchangeId)
        {
            ManageQueryPositionRequest lRequest = new ManageQueryPositionRequest(AppWorkingFlowType.FLOW_MANAGE_INSTRUMENT_COMMISSIONRATE);
            lRequest.CtpQryInstCommissionRate = new CThostFtdcQryInstrumentCommissionRateField() { InstrumentID = instId, ExchangeID = exchangeId };
            AppProxyHandler.Instance.ManageQueryPosition(lRequest);
        }

        public void Dispose()
        {
            AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;
        }
    }
}
