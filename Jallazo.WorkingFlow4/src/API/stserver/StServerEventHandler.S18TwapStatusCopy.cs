/*
 * Unpacks an S18 TWAP status push into combined-order data and raises it as
 * OnSharePositionOrderUpdate; unlike S17, the data travels in a ManageSkS07Response.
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
        public void RtnSK_S18_RTNTWAPOrderStatus(IntPtr para)
        {
            // The S178TWAPOrder layout is the same one the S17 TWAP status and query handlers
            // unpack.
            S178TWAPOrder? pResult = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            S05CombOrderData pData = null;
            // On a null result pData stays null and the event is still raised with no order
            // record.
            if (pResult != null)
            {
                pData = new S05CombOrderData(pResult.Value);
            }

            // Tagged with the query flow type, so status pushes and query replies share
            // K_S18_QryTwapVwapOrder.
            ManageSkS07Response data = new ManageSkS07Response(AppWorkingFlowType.K_S18_QryTwapVwapOrder);
            data.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.OnSharePositionOrderUpdate,
                data);
        }
    }
}
