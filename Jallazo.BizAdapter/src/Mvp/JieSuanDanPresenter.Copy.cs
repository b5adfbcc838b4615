/*
 * Requests a futures settlement statement for one trading day through AppProxyHandler. The reply
 * arrives on the RspManageQueryPosition event and is passed to the view as a single StringBuilder.
 * The constructor attaches the handler, and Dispose detaches it.
 */
using System.Linq;
using System.Text;

using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;


namespace Jallazo.BizAdapter.Mvp
{
    public class JieSuanDanPresenter
    {
        private IFutureJieSuanDanView<JieSuanDanPresenter> jsdView = null;
        public JieSuanDanPresenter(IFutureJieSuanDanView<JieSuanDanPresenter> pView)
        {
            jsdView = pView;
            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
        }

        private void Instance_RspManageQueryPosition(AppResponse rsp)
        {
            ManageQueryPositionResponse mqpResponse = rsp as ManageQueryPositionResponse;
            // Replies for other working flows share this event and are ignored.
            if (mqpResponse.WorkingFlowType == AppWorkingFlowType.FUTURE_JIESUANDAN)
            {
                StringBuilder builder = new StringBuilder();
                // The Content of every entry is joined in list order with no separator. A null or
                // empty list still updates the view, with an empty builder.
                if (mqpResponse.futureJieSuanDan != null && mqpResponse.futureJieSuanDan.Count > 0)
                {
                    foreach (var sdItem in mqpResponse.futureJieSuanDan)
                    {
                        builder.Append(sdItem.Content);
                    }
                }

                jsdView?.UpdateSettlementData(builder);
            }
        }

        public void RequestJieSuanDan(string pDate)
        {
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.FUTURE_JIESUANDAN);
            // The date string is passed into the request unchanged as the settlement trading day.
            req.m_CtpSettlementTradingDay = pDate;
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }


        public void Dispose()
        {
            AppProxyHandler.Instance.RspManageQueryPosition -= Instance_RspManageQueryPosition;
        }


    }
}
