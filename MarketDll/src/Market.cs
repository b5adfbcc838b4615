/*
 * Keeps every view and every value the host passes in, using three stores: views maps a name to
 * its UserControl, given keeps the last value sent under each key, and reports collects order and
 * trade reports in arrival order. Create, Destroy and SetPara are the only code that touches
 * views, every data or message call goes through Keep, and every report call goes through Report.
 * Init should run before the market view's handle is created, because the ready callback is read
 * only at that moment.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MarketDll.Library.APICreditStructs;
using MarketDll.Library.APIFutureStruct;
using MarketDll.Library.APIOptionStruct;
using MarketDll.Library.APIStockStruct;

namespace MarketDll
{
    /// <summary>
    /// Stand-in for the market display library (charts/quotes renderer), which is not in the code
    /// and is not rebuilt. Each *_Create returns a plain UserControl (its Tag holds the para it was
    /// made with); the settings, base data, lists, reports and callbacks handed in are kept as
    /// given. The market view reports ready (Rtn_Market_Ready) once its window exists.
    /// </summary>
    public class Market
    {
        /// <summary>
        /// marketServer is set by Init and ModifyMarketServer and returned by
        /// GetMarketServerConfig; config is set by Init and ChangeConfig; globalSetting is set only
        /// by Init. Each call replaces the stored value whole.
        /// </summary>
        private stMarketServer marketServer;
        private stGlobalSetting globalSetting;
        private stConfig config;
        /// <summary>
        /// One instance lives as long as this Market, and both Init and RefreshBaseData call its
        /// Init, so a refresh reuses the instance rather than replacing it.
        /// </summary>
        private readonly BasedataUtility basedata = new BasedataUtility();

        /// <summary> 画面操作的回调, 依 Init 的参数次序. </summary>
        private System.Delegate[] callbacks;
        /// <summary>
        /// Read inside the market view's HandleCreated handler; if it is null at that moment, no
        /// ready signal is sent.
        /// </summary>
        private Rtn_Market_Ready rtnMarketReady;
        /// <summary>
        /// Assigned only by TIP_Create, so it stays null until the TIP view has been created once.
        /// </summary>
        private Rtn_Tip_SendMsg rtnTipSendMsg;

        /// <summary> 画面, 按名称(ZNCD/ZDY 按页号). </summary>
        private readonly Dictionary<string, UserControl> views = new Dictionary<string, UserControl>();
        /// <summary> 收到的数据与消息, 按名称保存最近一次. </summary>
        private readonly Dictionary<string, object> given = new Dictionary<string, object>();
        /// <summary> 收到的委托/成交回报及其节点. </summary>
        private readonly List<KeyValuePair<string, object>> reports = new List<KeyValuePair<string, object>>();
        private readonly List<stSysNode> loggedOutNodes = new List<stSysNode>();
        private stSysNode currentSysNode;
        /// <summary>
        /// ZNCD and ZDY share this counter and it is only ever incremented, so page IDs never
        /// repeat between the two kinds: starting from 0, a ZNCD page gets 1, then a ZDY page gets
        /// 2, then a ZNCD page gets 3.
        /// </summary>
        private int lastPageId;

        public void Init(stMarketServer server, stGlobalSetting setting, stConfig cfg, BaseData baseData,
            Rtn_ClickPrice evtRtnClickPrice, Rtn_CancelOrder evtCancelOrder, Rtn_ChangeOrder evtChangeOrder,
            Rtn_KeyDown evtKeyDown, Rtn_Setting evtSetting, Rtn_S05_UptTWAPOrderVolumeDetail evtS05OrderVolume,
            Rtn_CancelOrderAll evtCancelOrderAll, Rtn_OrderToTradeAll evtOrderToTradeAll, Rtn_OrderToTrade evtOrderToTrade,
            Rtn_SetShow evtSetShow, Rtn_Market_Ready evtMarketReady, Rtn_Market_SendMsg evtMarketSendMsg,
            Rtn_Market_QryHistoryTrade evtQryHistoryTrade, Rtn_GT_CopyParameter evtStkCopyParameter,
            Rtn_GT_CopyParameter evtCrtCopyParameter, Rtn_GT_CopyParameter evtCtpCopyParameter,
            Rtn_Market_SubPosition evtSubPosition, Rtn_Market_UnSubPosition evtUnSubPosition,
            Rtn_JRRL_SendMsg evtJRRLSendMsg, Rtn_Market_CQCReq evtCQCReq,
            Rtn_HLX_SendMsg evtHlxSendMsg, Rtn_HLX2_SendMsg evtHlx2SendMsg, Rtn_HLX3_SendMsg evtHlx3SendMsg)
        {
            // A second Init replaces the settings and callbacks but leaves existing views, kept
            // data and reports in place.
            marketServer = server;
            globalSetting = setting;
            config = cfg;
            basedata.Init(baseData);
            rtnMarketReady = evtMarketReady;
            // Delegates are stored in parameter order: index 0 is evtRtnClickPrice, and index 10
            // is evtMarketReady, the same delegate that is also kept in rtnMarketReady.
            callbacks = new System.Delegate[] { evtRtnClickPrice, evtCancelOrder, evtChangeOrder, evtKeyDown, evtSetting,
                evtS05OrderVolume, evtCancelOrderAll, evtOrderToTradeAll, evtOrderToTrade, evtSetShow, evtMarketReady,
                evtMarketSendMsg, evtQryHistoryTrade, evtStkCopyParameter, evtCrtCopyParameter, evtCtpCopyParameter,
                evtSubPosition, evtUnSubPosition, evtJRRLSendMsg, evtCQCReq, evtHlxSendMsg, evtHlx2SendMsg, evtHlx3SendMsg };
        }

        public void Exit()
        {
            // Disposes a snapshot of the values and then clears the map, so later Destroy calls
            // for those names return false and SetPara does nothing; kept data and reports are
            // left as they are.
            foreach (var v in new List<UserControl>(views.Values))
                v.Dispose();
            views.Clear();
        }

        #region 画面
        private UserControl Create(string name, object para)
        {
            // Tag carries the para exactly as it was passed in; the map holds one control per
            // name, so a repeated name replaces the entry.
            var view = new UserControl { Name = name, Tag = para };
            views[name] = view;
            return view;
        }

        private bool Destroy(string name)
        {
            UserControl view;
            if (!views.TryGetValue(name, out view))
                return false;
            // The entry is removed before Dispose runs, so the name is already free even if
            // disposal throws.
            views.Remove(name);
            view.Dispose();
            return true;
        }

        private void SetPara(string name, object para)
        {
            UserControl view;
            // When no view has that name this is a silent no-op; callers that need to know check
            // views themselves, as the S*_SetPara methods do.
            if (views.TryGetValue(name, out view))
                view.Tag = para;
        }

        private void Keep(string name, object value)
        {
            // Only the latest value per key survives; an earlier value under the same key is
            // dropped.
            given[name] = value;
        }

        public UserControl Market_Create(stMarketPara para)
        {
            var view = Create("Market", para);
            // HandleCreated fires when the control's window is created, and again whenever the
            // handle is recreated, so the ready callback can run more than once.
            view.HandleCreated += (s, e) => rtnMarketReady?.Invoke();
            return view;
        }

        public bool Market_Destroy() { return Destroy("Market"); }

        public UserControl HLX_Create(stHLXPara para) { return Create("HLX", para); }
        public UserControl HLX2_Create(stHLXPara para) { return Create("HLX2", para); }
        public UserControl HLX3_Create(stHLXPara para) { return Create("HLX3", para); }
        public bool HLX_Destroy() { return Destroy("HLX"); }
        public bool HLX2_Destroy() { return Destroy("HLX2"); }
        public bool HLX3_Destroy() { return Destroy("HLX3"); }
        public void HLX_ChangePara(stHLXPara para) { SetPara("HLX", para); }
        public void HLX2_ChangePara(stHLXPara para) { SetPara("HLX2", para); }
        public void HLX3_ChangePara(stHLXPara para) { SetPara("HLX3", para); }
        /// <summary>
        /// Messages are kept per sysCode whether or not the matching view exists: HLX_SendMsg("X",
        /// m) stores m under "HLX:X".
        /// </summary>
        public void HLX_SendMsg(string sysCode, string msg) { Keep("HLX:" + sysCode, msg); }
        public void HLX2_SendMsg(string sysCode, string msg) { Keep("HLX2:" + sysCode, msg); }
        public void HLX3_SendMsg(string sysCode, string msg) { Keep("HLX3:" + sysCode, msg); }

        public UserControl TIP_Create(Rtn_Tip_SendMsg evtTipSendMsg)
        {
            rtnTipSendMsg = evtTipSendMsg;
            return Create("TIP", null);
        }

        public bool TIP_Destroy() { return Destroy("TIP"); }

        public bool TIP_SendMsg(string msg)
        {
            // The message is kept even when no TIP view exists; the return value only reports
            // whether one does.
            Keep("TIP", msg);
            return views.ContainsKey("TIP");
        }

        public UserControl ZCFX_Create(stZCFXPara para) { return Create("ZCFX", para); }
        public UserControl ZCFX2_Create(stZCFXPara para) { return Create("ZCFX2", para); }
        public UserControl ZCFX3_Create(stZCFXPara para) { return Create("ZCFX3", para); }
        public bool ZCFX_Destroy() { return Destroy("ZCFX"); }
        public bool ZCFX2_Destroy() { return Destroy("ZCFX2"); }
        public bool ZCFX3_Destroy() { return Destroy("ZCFX3"); }

        public UserControl TZBT_Create(stTZBTPara para) { return Create("TZBT", para); }
        public bool TZBT_Destroy() { return Destroy("TZBT"); }

        public UserControl JRRL_Create() { return Create("JRRL", null); }
        public bool JRRL_Destroy() { return Destroy("JRRL"); }

        public UserControl ZNCD_CreateUserControl(out int pageId)
        {
            // Pre-incrementing makes the first ID 1, so the first page is named "ZNCD1"; the
            // returned ID is the only handle for later ZNCD calls.
            pageId = ++lastPageId;
            return Create("ZNCD" + pageId, null);
        }

        public void ZNCD_DestroyUserControl(int pageId) { Destroy("ZNCD" + pageId); }
        /// <summary>
        /// An unknown page ID is ignored; otherwise the page's Tag is replaced by the order string,
        /// so it holds only the latest message.
        /// </summary>
        public void ZNCD_SendMsg(int pageId, string orderInfo) { SetPara("ZNCD" + pageId, orderInfo); }

        public UserControl ZDY_CreateUserControl(stUserDefinedPage para, out int pageId)
        {
            pageId = ++lastPageId;
            return Create("ZDY" + pageId, para);
        }

        public void ZDY_DestroyUserControl(int pageId) { Destroy("ZDY" + pageId); }

        public UserControl MonitorIndex_Create(stMonitorIndexPara para) { return Create("MonitorIndex", para); }
        public bool MonitorIndex_Destroy() { return Destroy("MonitorIndex"); }
        public UserControl MonitorSingle_Create() { return Create("MonitorSingle", null); }
        public bool MonitorSingle_Destroy() { return Destroy("MonitorSingle"); }
        /// <summary>
        /// Replaces the Tag, which starts as null, with the sysCode; if no view exists, nothing is
        /// stored.
        /// </summary>
        public void MonitorSingle_SetStock(string sysCode) { SetPara("MonitorSingle", sysCode); }

        public UserControl S05_Init(stS05Para para) { return Create("S05", para); }
        public UserControl S07_Init(stS07Para para) { return Create("S07", para); }
        public UserControl S15_Init(stS15Para para) { return Create("S15", para); }
        public UserControl S16_Init(stS16Para para) { return Create("S16", para); }

        public bool S05_SetPara(stS05Para para)
        {
            // The Tag is replaced before the check, and the result is false when no S05 view
            // exists, in which case the para is not kept anywhere; the S07, S15 and S16 versions
            // follow the same pattern.
            SetPara("S05", para);
            return views.ContainsKey("S05");
        }

        public bool S07_SetPara(stS07Para para)
        {
            SetPara("S07", para);
            return views.ContainsKey("S07");
        }

        public bool S15_SetPara(stS15Para para)
        {
            SetPara("S15", para);
            return views.ContainsKey("S15");
        }

        public bool S16_SetPara(stS16Para para)
        {
            SetPara("S16", para);
            return views.ContainsKey("S16");
        }

        public bool S15_Exit() { return Destroy("S15"); }
        public bool S16_Exit() { return Destroy("S16"); }

        /// <summary>
        /// Keyed by order ID, so each order's flag is kept separately and a later call for the same
        /// ID overrides it.
        /// </summary>
        public void S05_CanModifyVolume(string sOrderID, bool canModify) { Keep("S05CanModify:" + sOrderID, canModify); }

        public bool S05_SetOrderVolume(List<stS05OrderVolume> list)
        {
            // The list reference is kept under one key and true is always returned; entries from
            // S05_SetSingleOrderVolume live under separate per-order keys and are never merged
            // into this list.
            Keep("S05OrderVolume", list);
            return true;
        }

        public bool S07_SetOrderVolume(List<stS07OrderVolume> list)
        {
            Keep("S07OrderVolume", list);
            return true;
        }

        public void S05_SetSingleOrderVolume(stS05OrderVolume volume) { Keep("S05OrderVolume:" + volume.sOrderID, volume); }

        /// <summary>
        /// Each GT view's Tag keeps the ToraData it was created with; a later Market_SetToraData
        /// does not update it.
        /// </summary>
        public UserControl GTStock_Create(ToraData data) { return Create("GTStock", data); }
        public UserControl GTFuture_Create(ToraData data) { return Create("GTFuture", data); }
        public UserControl GTCredit_Create(ToraData data) { return Create("GTCredit", data); }
        public bool GTStock_Destroy() { return Destroy("GTStock"); }
        public bool GTFuture_Destroy() { return Destroy("GTFuture"); }
        public bool GTCredit_Destroy() { return Destroy("GTCredit"); }
        #endregion

        #region 设置与数据
        public void ChangeConfig(stConfig cfg) { config = cfg; }

        public stMarketServer GetMarketServerConfig() { return marketServer; }

        public void ModifyMarketServer(stMarketServer server) { marketServer = server; }

        public void RefreshBaseData(BaseData data) { basedata.Init(data); }

        public void Market_SetToraData(ToraData data) { Keep("ToraData", data); }
        public void Market_SetIPODate(IPODate data) { Keep("IPODate", data); }
        public void Market_SetCtpData(CtpData data) { Keep("CtpData", data); }
        public void Market_SetETFData(ETFData data) { Keep("ETFData", data); }
        public void Market_SetCtpCombo(CtpCombo data) { Keep("CtpCombo", data); }

        /// <summary>
        /// Replaces the market view's Tag, so after a jump it holds the sysCode string instead of
        /// the stMarketPara passed to Market_Create.
        /// </summary>
        public void Market_Jump(string sysCode) { SetPara("Market", sysCode); }
        public void Market_OnQryHistoryTrade(string sysCode, string data) { Keep("QryHistoryTrade:" + sysCode, data); }
        public void Market_AddPortfolio(string sysCodeList) { Keep("Portfolio", sysCodeList); }
        public void Market_ShowModule(string module) { Keep("ShowModule", module); }
        public void Market_RtnPosition(string key, string data) { Keep("Position:" + key, data); }
        public void Market_CQCRsp(string key, string data) { Keep("CQCRsp:" + key, data); }
        public void Market_CQCRtn(string key, string data) { Keep("CQCRtn:" + key, data); }
        public void Market_SendMsg(string key, string value) { Keep("Msg:" + key, value); }

        public void UserLogin(string loginInfo) { Keep("UserLogin", loginInfo); }
        /// <summary>
        /// Removes only the login entry; other kept data, views and reports remain.
        /// </summary>
        public void UserLogout() { given.Remove("UserLogin"); }
        public void SetWhiteList(string para) { Keep("WhiteList", para); }

        public void LogOutSysNode(stSysNode node) { loggedOutNodes.Add(node); }
        public void SetCurrentSysNode(stSysNode node) { currentSysNode = node; }

        /// <summary>
        /// Keyed by SecurityID, so the latest price record and the latest volume record are kept
        /// per security, under separate prefixes.
        /// </summary>
        public void VA_OnRtnEffectPriceMarketData(CQCVDEffectPriceMarketDataField data) { Keep("EffectPrice:" + data.SecurityID, data); }
        public void VA_OnRtnEffectVolumeMarketData(CQCVDEffectVolumeMarketDataField data) { Keep("EffectVolume:" + data.SecurityID, data); }
        #endregion

        #region 委托与成交回报
        private void Report(object report, string nodeId)
        {
            // Each append happens under a lock on the list, so concurrent report calls take turns;
            // entries keep their arrival order and duplicates are not filtered.
            lock (reports)
                reports.Add(new KeyValuePair<string, object>(nodeId, report));
        }

        /// <summary>
        /// The struct is boxed on the way in, so the stored report is a copy that later changes to
        /// the caller's variable do not reach; nodeId defaults to an empty string.
        /// </summary>
        public void Stock_OnRtnOrder(CTORATstpOrderField order, string nodeId = "") { Report(order, nodeId); }
        public void Stock_OnRtnTrade(CTORATstpTradeField trade, string nodeId = "") { Report(trade, nodeId); }
        public void Credit_OnRtnOrder(CTORATstpCreditOrderField order, string nodeId = "") { Report(order, nodeId); }
        public void Credit_OnRtnTrade(CTORATstpCreditTradeField trade, string nodeId = "") { Report(trade, nodeId); }
        public void Future_OnRtnOrder(CThostFtdcOrderField order, string nodeId = "") { Report(order, nodeId); }
        public void Future_OnRtnTrade(CThostFtdcTradeField trade, string nodeId = "") { Report(trade, nodeId); }
        public void Option_OnRtnOrder(CTORATstpSPOrderField order, string nodeId = "") { Report(order, nodeId); }
        public void Option_OnRtnTrade(CTORATstpSPTradeField trade, string nodeId = "") { Report(trade, nodeId); }
        #endregion
    }
}
