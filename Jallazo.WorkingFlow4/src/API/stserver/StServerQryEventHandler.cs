/*
 * Handles callbacks from the query connection. Connect and disconnect are only logged. Each IOPV
 * push is unpacked from its native pointer and converted to an AppSKETFIOPV. That object goes to
 * the MarketDataHandler singleton.
 */
using System;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Newtonsoft.Json;
using System.Resources;

namespace Jallazo.WorkingFlow4.API.stserver
{
    class StServerQryEventHandler
    {
        #region Jallazo Skyway Events
        #region Qry Skyway OnConnected callback
        public void SK_OnConnected()
        {
            TraceHelper.Default.Info("极光Qry——已连接");
          
        }
        #endregion

        #region Qry Skyway OnDisConnected callback
        public void SK_OnDisConnected()
        {
            TraceHelper.Default.Info("极光Qry——已中断");
          
        }
        #endregion

        #region Skyway RtnSK_ETFIOPV回调
        public void RtnSK_ETFIOPV(IntPtr para)
        {
            // A zero pointer carries no data, so the push is dropped before unpacking.
            if (para == IntPtr.Zero) {
                return;
            }
            var skrsp = APIMarshalHelper.DePackageApiStruct<stETFIOPV>(para);

            //转换为Jallazo消息对象;
            var appSkMsg = new AppSKETFIOPV(skrsp.Value);

            // MarketDataHandler takes the converted message from here on.
            MarketDataHandler.Instance.RtnETFIOPV(appSkMsg);
        }
        #endregion
        #endregion
    }
}
