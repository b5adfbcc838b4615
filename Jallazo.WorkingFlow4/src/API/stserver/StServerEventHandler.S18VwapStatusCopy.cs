/*
 * Unpacks an S18 VWAP status push as S178VWAPOrder, wraps it in a ManageSkS07Response and raises
 * it as OnSharePositionOrderUpdate, matching the S18 TWAP push's wrapper and flow type.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        public void RtnSK_S18_RTNVWAPOrderStatus(IntPtr para)
        {
            // The VWAP layout still converts to S05CombOrderData, so listeners receive the same
            // data type as for TWAP.
            S178VWAPOrder? pResult = APIMarshalHelper.DePackageApiStruct<S178VWAPOrder>(para);
            S05CombOrderData pData = null;
            // A null result leaves pData null and the event still goes out.
            if (pResult != null)
            {
                pData = new S05CombOrderData(pResult.Value);
            }

            // Shares K_S18_QryTwapVwapOrder with the S18 TWAP pushes and query replies.
            ManageSkS07Response data = new ManageSkS07Response(AppWorkingFlowType.K_S18_QryTwapVwapOrder);
            data.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.OnSharePositionOrderUpdate,
                data);
        }
    }
}
