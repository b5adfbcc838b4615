/*
 * Wraps StServerQryUtility calls for a query connection that subscribes to ETF IOPV values. The
 * constructor builds one event handler and a callback struct bound to it. InitQrySkyway passes
 * that struct to ReqSKQ_Init, so connect, disconnect and IOPV pushes reach that handler. Subscribe
 * and unsubscribe requests name a security and exchange, and each takes a fresh sequence id.
 * SkExit closes the connection.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal class StServerQryApiAdapter
    {
        //skyway事件struct
        private StServerQryCallbacks skCallbacks;
        private StServerQryEventHandler skywayHandler;
        public StServerQryApiAdapter()
        {
            this.initHandler();
        }

        private void initHandler()
        {
            // 初始化Skyway事件处理器
            skywayHandler = new StServerQryEventHandler();
            skCallbacks = new StServerQryCallbacks();
            skCallbacks.cbOnConnected = new StServerQryDef.RtnSK_OnConnected(skywayHandler.SK_OnConnected);
            skCallbacks.cbOnDisconnected = new StServerQryDef.RtnSK_OnDisconnected(skywayHandler.SK_OnDisConnected);
            skCallbacks.cbRtnSK_ETFIOPV = new StServerQryDef.RtnSK_ETFIOPV(skywayHandler.RtnSK_ETFIOPV);
        }
        public void InitQrySkyway(
            string skIp,
            int skSendPort, int skRecvPort, string userId, char cSystem)
        {
            // Only a zero return code is logged; any other code returns without a log or an
            // exception.
            if (StServerQryUtility.ReqSKQ_Init(
                skIp,
                skSendPort, skRecvPort, userId, cSystem, this.skCallbacks) == 0) {
                TraceHelper.Default.Info(string.Format("极光IOPV——初始化连接,{0},{1}:{2}/{3}",
                    cSystem, skIp, skSendPort, skRecvPort));
            }
        }
        public void SkSubIopv(
            string securityID, char exchangeID)
        {
            var req = new stETFIOPV();
            req.sSecurityID = securityID;
            req.cExchangeID = exchangeID;
            // Each request takes the next id from the shared SequenceManager, so subscriptions and
            // unsubscriptions get distinct ids.
            StServerQryUtility.ReqSKQ_SubIOPV(req, SequenceManager.Instance.NextSkId);
        }
        public void SkUnSubIopv(
           string securityID, char exchangeID)
        {
            var req = new stETFIOPV();
            req.sSecurityID = securityID;
            req.cExchangeID = exchangeID;
            StServerQryUtility.ReqSKQ_UnSubIOPV(req, SequenceManager.Instance.NextSkId);
        }
        
        public void SkExit()
        {
            StServerQryUtility.ReqSKQ_Exit();
        }

    }
}
