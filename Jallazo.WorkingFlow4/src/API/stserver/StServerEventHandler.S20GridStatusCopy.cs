/*
 * Unpacks an S20 grid-trade status push from native memory as stGridTrade2 and raises it to
 * listeners as an OnColoVolumeTradeOrderUpdate event.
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
        /// S20 grid status push with the same BelsaRioRecordData payload as S19, wrapped in
        /// ManageSkS16Response under K_S20_QryGridTradeOrder.
        /// </summary>
        public void RtnSK_S20_RTNGridTradeStatus(IntPtr para)
        {
            // The same stGridTrade2 layout the S19 grid status push unpacks.
            stGridTrade2? pResult = APIMarshalHelper.DePackageApiStruct<stGridTrade2>(para);
            BelsaRioRecordData pData = null;
            // When unpacking yields null, pData stays null and the event is still raised with no
            // record attached.
            if (pResult != null)
            {
                pData = new BelsaRioRecordData(pResult.Value);

            }

            // The query flow type K_S20_QryGridTradeOrder is also what the S20 query reply passes,
            // so pushes and query replies arrive under one type.
            ManageSkS16Response data = new ManageSkS16Response(
                AppWorkingFlowType.K_S20_QryGridTradeOrder);
            data.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.OnColoVolumeTradeOrderUpdate,
                data);
        }
    }
}
