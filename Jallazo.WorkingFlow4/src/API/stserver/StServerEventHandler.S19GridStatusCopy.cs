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
        /// Grid-trade status push; the payload becomes BelsaRioRecordData in a ManageSkS15Response,
        /// not the combined-order data of the TWAP pushes.
        /// </summary>
        public void RtnSK_S19_RTNGridTradeStatus(IntPtr para)
        {
			stGridTrade2? pResult = APIMarshalHelper.DePackageApiStruct<stGridTrade2>(para);
            BelsaRioRecordData pData = null;
            // If no struct was unpacked, mOrderData stays null and the event still goes out.
            if (pResult != null)
            {
                pData = new BelsaRioRecordData(pResult.Value);

            }

            ManageSkS15Response data = new ManageSkS15Response(
                AppWorkingFlowType.K_S19_QryGridTradeOrder);
            data.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.OnGridTradeOrderUpdate,
                data);
        }
    }
}
