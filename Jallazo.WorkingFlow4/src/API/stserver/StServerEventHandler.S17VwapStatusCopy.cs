/*
 * Turns an S17 VWAP status push into combined-order data and raises it as OnTraderOrderUpdate
 * inside a ManageSkS05Response, the same wrapper and flow type the S17 TWAP status push uses.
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
        public void RtnSK_S17_RTNVWAPOrderStatus(IntPtr para)
        {
			S178VWAPOrder? pResult = APIMarshalHelper.DePackageApiStruct<S178VWAPOrder>(para);
            S05CombOrderData pData = null;
            // A null unpack result still raises the event, with null order data, so listeners must
            // cope with a missing record.
            if (pResult != null)
            {
                pData = new S05CombOrderData(pResult.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(
                AppWorkingFlowType.K_S17_QryTwapVwapOrder);
            data.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.OnTraderOrderUpdate,
                data);
        }
    }
}
