/*
 * Connects a deep-order view to an instrument model, an S05Model and the request proxy. Name
 * lookups go to the MvpInstrumentModel, while start, cancel and query calls each build a
 * ManageSkS07Request tagged with a workflow type and send it through AppProxyHandler.Instance.
 * Deep-order updates raised by the S05Model are passed straight on to the view. Dispose removes
 * the event subscription made in the constructor.
 */
using System.Collections.Generic;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.RequestResponse;

namespace Jallazo.BizAdapter
{
    public class BasketCreditDeepOrderPresenter
    {
        IBasketCreditDeepOrderView<BasketCreditDeepOrderPresenter> basketTradeView;
        MvpInstrumentModel instModel;

        S05Model s5Model = null;

        public BasketCreditDeepOrderPresenter(IBasketCreditDeepOrderView<BasketCreditDeepOrderPresenter> view)
        {
            basketTradeView = view;
            instModel = new MvpInstrumentModel();           
            s5Model = new S05Model(false);
            // This subscription is what carries deep-order updates to the view, and Dispose
            // removes it.
            s5Model.evtDeepOrderUpdated += S5Model_evtDeepOrderUpdated;
        }

        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity()
        {
            return instModel.GetCreditBrokerSecurities();
        }

        /// <summary>
        /// Forwards every argument unchanged, so the view decides how to handle the operation type,
        /// the message and isLast.
        /// </summary>
        private void S5Model_evtDeepOrderUpdated(BasketDeepOrderRecordData data, SKOperationType optType, string msg, bool isLast)
        {
            basketTradeView.UpdateDeepOrder(data, optType, msg, isLast);
        }

        /// <summary>
        /// 信用合约名字
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <param name="pExchangeId"></param>
        /// <returns></returns>
        public string GetStockName(string pSecurityId, string pExchangeId)
        {
            // The lookup key joins the two ids with a dot, so "600000" and "SH" become
            // "600000.SH".
            var key = pSecurityId + "." + pExchangeId;
            return instModel.GetCreditInstrumentName(key);
        }
        /// <summary>
        /// 提交篮子交易请求
        /// </summary>
        /// <param name="record"></param>
        public void HandleDeepOrder(BasketDeepOrderRecordData record, bool isStart, bool cancleAll)
        {
            // Start and cancel requests differ only in workflow type and in cancleAll, which is
            // set only on cancel requests and ignored when isStart is true.
            if (isStart)
            {
                ManageSkS07Request request = null;
                request = new ManageSkS07Request(AppWorkingFlowType.DeepOrderStart);
                request.mDeepOrder = record;
                AppProxyHandler.Instance.ManageSkS07(request);
            }
            else
            {
                ManageSkS07Request request = null;
                request = new ManageSkS07Request(AppWorkingFlowType.DeepOrderCancel);
                request.mDeepOrder = record;
                request.cancleAll = cancleAll;
                AppProxyHandler.Instance.ManageSkS07(request);
            }
        }

        public void QryDeepOrder(BasketDeepOrderRecordData record, bool isChildQry = false)
        {
            ManageSkS07Request request = null;
            // isChildQry selects DeepOrderChildQry instead of DeepOrderQry, and the record is
            // attached in both cases.
            if (isChildQry)
            {
                request = new ManageSkS07Request(AppWorkingFlowType.DeepOrderChildQry);
            }
            else
            {
                request = new ManageSkS07Request(AppWorkingFlowType.DeepOrderQry);
            }
            request.mDeepOrder = record;

            AppProxyHandler.Instance.ManageSkS07(request);
        }

        /// <summary>
        /// Only detaches the event handler, leaving the models and the view reference in place.
        /// </summary>
        public void Dispose()
        {
            s5Model.evtDeepOrderUpdated -= S5Model_evtDeepOrderUpdated;
        }
               
    }
}
