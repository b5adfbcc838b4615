/*
 * Unpacks an S22 TWAP status push as S223TWAPOrder, converts it to combined-order data and raises
 * it as OnTraderOrderUpdate in a ManageSkS05Response.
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
		public void RtnSK_S22_RTNTWAPOrderStatus(IntPtr para)
		{
			S223TWAPOrder? pResult = APIMarshalHelper.DePackageApiStruct<S223TWAPOrder>(para);
			S05CombOrderData pData = null;
			// A null result leaves pData null; the event is raised anyway.
			if (pResult != null)
			{
				pData = new S05CombOrderData(pResult.Value);
			}

			// Shares K_S22_QryTWAPOrder with the S22 query reply.
			ManageSkS05Response data = new ManageSkS05Response(
				AppWorkingFlowType.K_S22_QryTWAPOrder);
			data.mOrderData = pData;
			AppProxyHandler.Instance.SendEvent(
				AppWorkingFlowEventType.OnTraderOrderUpdate,
				data);
		}
    }
}
