/*
 * Fixes the signatures through which the market library reports on-screen actions to the host, so
 * every handler must match them exactly. Order actions name their target by syscode and eSysType,
 * and add a key when a single order is meant. The message, history-trade and copy-parameter
 * callbacks each carry one string payload.
 */
namespace MarketDll
{
    // 行情库回调: 画面上的操作交回程序处理.
    public delegate void Rtn_ClickPrice(string sysCode, double price, string other);
    public delegate void Rtn_CancelOrder(string syscode, eSysType sys, string key);
    /// <summary>
    /// The price arrives here as a string, unlike the double in Rtn_ClickPrice, so the handler has
    /// to parse it and decide what a non-numeric value means.
    /// </summary>
    public delegate void Rtn_ChangeOrder(string syscode, eSysType sys, string key, string price);
    public delegate void Rtn_KeyDown(int key);
    public delegate void Rtn_Setting();
    public delegate void Rtn_S05_UptTWAPOrderVolumeDetail(stS05OrderVolume para);
    /// <summary>
    /// The All forms carry no key, only the instrument and the system.
    /// </summary>
    public delegate void Rtn_CancelOrderAll(string syscode, eSysType sys);
    public delegate void Rtn_OrderToTradeAll(string syscode, eSysType sys);
    public delegate void Rtn_OrderToTrade(string syscode, eSysType sys, string key);
    public delegate void Rtn_SetShow(eSysType sys, bool b);
    public delegate void Rtn_Market_Ready();
    public delegate void Rtn_Market_SendMsg(string msg);
    public delegate void Rtn_Market_QryHistoryTrade(string data);
    public delegate void Rtn_GT_CopyParameter(string jsonstr);
    public delegate void Rtn_Market_SubPosition(string key);
    public delegate void Rtn_Market_UnSubPosition(string key);
    public delegate void Rtn_JRRL_SendMsg(string msg);
    public delegate void Rtn_Market_CQCReq(string key, string value);
    public delegate void Rtn_HLX_SendMsg(string msg);
    public delegate void Rtn_HLX2_SendMsg(string msg);
    public delegate void Rtn_HLX3_SendMsg(string msg);
    public delegate void Rtn_Tip_SendMsg(string msg);
}
