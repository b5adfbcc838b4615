/*
 * Requests a futures settlement statement for a given trading day through the AppProxy singleton
 * and delivers the reply to the view as one text block. The reply arrives on the shared
 * RspManageQueryPosition event. The handler therefore acts only on responses whose flow type is
 * SM_FUTURE_JIE_SUAN_DAN and ignores the rest.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System.Linq;
using System.Text;


namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 期货结算单
    /// </summary>
    public class JieSuanDanPresenter
    {
        private IFutureJieSuanDanView<JieSuanDanPresenter> jsdView = null;

        public JieSuanDanPresenter(IFutureJieSuanDanView<JieSuanDanPresenter> pView)
        {
            this.jsdView = pView;
            ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition += Instance_RspManageQueryPosition;
        }
      


        private void Instance_RspManageQueryPosition(AppResponse rsp)
        {
            ManageQueryPositionResponse response = rsp as ManageQueryPositionResponse;

            if (response.WorkingFlowType == AppWorkingFlowType.SM_FUTURE_JIE_SUAN_DAN)
            {
                StringBuilder sb = new StringBuilder();
                // Content pieces are appended in list order; a null or empty list still sends an
                // empty StringBuilder to the view.
                if (response.futureJieSuanDan != null && response.futureJieSuanDan.Count > 0)
                {
                    foreach (AppFutureSettlementData settlement in response.futureJieSuanDan)
                    {
                        sb.Append(settlement.Content);
                    }
                }

                jsdView?.UpdateSettlementData(sb);
            }

        }

        public void RequestJieSuanDan(string pDate)
        {
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.SM_FUTURE_JIE_SUAN_DAN);

            request.m_CtpSettlementTradingDay = pDate;
            ((AppProxy)AppProxyHandler.Instance).ManageQueryPosition(request);
        }






        /// <summary>
        /// The class does not implement IDisposable, so this must be called directly to detach the
        /// proxy handler.
        /// </summary>
        public void Dispose()
        {
            ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition -= Instance_RspManageQueryPosition;

        }
    }
}
