/*
 * Unpacks an S31 TWAP status push as S3031TWAPOrder and raises it as OnSharePositionOrderUpdate in
 * a ManageSkS07Response.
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
		public void RtnSK_S31_RTNTWAPOrderStatus(IntPtr para)
		{
			S3031TWAPOrder? pResult = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(para);
			S05CombOrderData pData = null;
			// A null result leaves pData null; the event is raised anyway.
			if (pResult != null)
			{
				pData = new S05CombOrderData(pResult.Value);
			}

			// Shares K_S31_QryTWAPOrder with the S31 query reply.
			ManageSkS07Response data = new ManageSkS07Response(
				AppWorkingFlowType.K_S31_QryTWAPOrder);
			data.mOrderData = pData;
			AppProxyHandler.Instance.SendEvent(
				AppWorkingFlowEventType.OnSharePositionOrderUpdate,
				data);
		}
    }
}
