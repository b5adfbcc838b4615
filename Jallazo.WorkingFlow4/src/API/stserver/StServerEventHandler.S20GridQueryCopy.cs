using System;
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.stserver
{
	partial class StServerEventHandler
	{
		/// <summary>
		/// Raised with a null id under K_S20_QryGridTradeOrder and OnColoVolumeTradeOrderUpdate.
		/// </summary>
		public void RspSK_S20_QryGridTrade(IntPtr comborder,bool success, int sequenceid, string msg , bool last)
		{
			RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.K_S20_QryGridTradeOrder, AppWorkingFlowEventType.OnColoVolumeTradeOrderUpdate);
		}
    }
}
