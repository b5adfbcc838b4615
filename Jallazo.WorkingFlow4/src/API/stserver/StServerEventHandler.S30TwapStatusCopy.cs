/*
 * Unpacks an S30 TWAP status push as S3031TWAPOrder and raises it as OnTraderOrderUpdate in a
 * ManageSkS05Response.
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
        public void RtnSK_S30_RTNTWAPOrderStatus(IntPtr para)
        {
			S3031TWAPOrder? pResult = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(para);
			S05CombOrderData pData = null;
			// A null result leaves pData null and the event still goes out.
			if (pResult != null)
			{
				pData = new S05CombOrderData(pResult.Value);
			}

			// Shares K_S30_QryTWAPOrder with the S30 query reply.
			ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.K_S30_QryTWAPOrder);
			data.mOrderData = pData;
			AppProxyHandler.Instance.SendEvent(
				AppWorkingFlowEventType.OnTraderOrderUpdate,
				data);
		}
    }
}
