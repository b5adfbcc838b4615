/*
 * Bundles three delegate fields holding the connect, disconnect and RtnSK_ETFIOPV callbacks.
 */
namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// As a struct, each copy holds its own delegate references rather than sharing one holder.
    /// </summary>
    struct StServerQryCallbacks
    {
        public StServerQryDef.RtnSK_OnConnected cbOnConnected;
        public StServerQryDef.RtnSK_OnDisconnected cbOnDisconnected;
        public StServerQryDef.RtnSK_ETFIOPV cbRtnSK_ETFIOPV;
    }
}
