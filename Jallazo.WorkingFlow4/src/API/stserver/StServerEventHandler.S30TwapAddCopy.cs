/*
 * Fills a ManageSkS05Response with the S30 add reply's fields under K_S30_AddTWAPOrder and raises
 * it directly as OnTraderOrderUpdate.
 */
using Jallazo.Common;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
		
		
		public void RspSK_S30_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
		{
			ManageSkS05Response data=new ManageSkS05Response(AppWorkingFlowType.K_S30_AddTWAPOrder);
			data.OprtSequenceId=sequenceid;
			data.OprtSuccess=success;
			data.OprtErrMsg=msg;
			data.Id=id;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnTraderOrderUpdate, data);
		}
	}
	
}
