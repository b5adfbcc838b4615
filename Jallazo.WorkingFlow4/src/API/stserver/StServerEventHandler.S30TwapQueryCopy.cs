/*
 * Unpacks an S30 TWAP query reply as S3031TWAPOrder, converts it to combined-order data and raises
 * it as OnTraderOrderUpdate in a ManageSkS05Response. Unlike the S17 query handler, no separate
 * RspOperateS07TPOVOrder status event is raised, so each call yields exactly one event.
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
        /// <summary>
        /// 查询TWAP订单 响应
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S30_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
			// The comborder pointer is unpacked with no IntPtr.Zero check here, unlike the S17
			// query handler.
			S3031TWAPOrder? pResult =
				APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(comborder);
			S05CombOrderData pData = null;
			// A null result still produces an event, with null order data.
			if (pResult != null)
			{
				pData = new S05CombOrderData(pResult.Value);
			}

			// K_S30_QryTWAPOrder is also what the S30 status push uses, so query rows and pushes
			// look alike to listeners.
			ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.K_S30_QryTWAPOrder);
			data.mOrderData = pData;
			AppProxyHandler.Instance.SendEvent(
				AppWorkingFlowEventType.OnTraderOrderUpdate,
				data);
		}
    }
}
