/*
 * Fills a ManageSkS07Response with the S31 add reply's fields under K_S31_AddTVOrder, shared with
 * add-and-run, raised as OnSharePositionOrderUpdate.
 */
using Jallazo.Common;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
		
		
		
		public void RspSK_S31_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
		{
			ManageSkS07Response data=new ManageSkS07Response(AppWorkingFlowType.K_S31_AddTVOrder);
			data.OprtSequenceId=sequenceid;
			data.OprtSuccess=success;
			data.OprtErrMsg=msg;
			data.Id=id;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OnSharePositionOrderUpdate, data);
		}
	}
	
}
