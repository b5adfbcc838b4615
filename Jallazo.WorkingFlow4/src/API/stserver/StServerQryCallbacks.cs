/*
 * Holds three delegate fields, typed by StServerQryDef, for connect, disconnect and ETFIOPV
 * notifications.
 */
namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// As a struct, each copy holds its own delegate references, so assigning a field on a copy
    /// leaves the original unchanged.
    /// </summary>
    internal struct StServerQryCallbacks
    {
        /// <summary>
        /// 连接到行情中转服务器信道分发器时 的 回调函数
        /// </summary>
        public StServerQryDef.RtnSK_OnConnected cbOnConnected;
        public StServerQryDef.RtnSK_OnDisconnected cbOnDisconnected;
        public StServerQryDef.RtnSK_ETFIOPV cbRtnSK_ETFIOPV;
    }
}
