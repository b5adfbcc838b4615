/*
 * Exposes one process-wide object that forwards the application's requests to a single
 * MarketDll.Market instance and converts the application's order, trade and quote records into
 * MarketDll's record types. Callers run InitMarketHandler once; it hands MarketDll the caller's
 * callbacks plus this class's own S05 volume callback. After that, Create methods return WinForms
 * UserControls, each released by its matching Destroy method and sometimes addressed by a page id.
 * Trade and order returns arrive through the OnRtn overloads, which map their input with a private
 * converter before forwarding. Account node changes and logouts become MarketDll node records, and
 * Dispose ends the market object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MarketDll;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;

using System.Runtime.InteropServices;
using Jallazo.Common.structs;
using Jallazo.Common.Mvp;


namespace Jallazo.Common.Utility
{
    /// <summary>
    /// The constructor is private, so the only instance is the one held in Instance. Every member
    /// works through the one marketHandler field, so all callers share one market object, one set
    /// of Init callbacks and one init flag.
    /// </summary>
    public class WebMarketHandler : IDisposable
    {
        /// <summary>
        /// Built the first time the class is used. Building it also creates the market object and
        /// subscribes to account node changes, so the first access to Instance has those side
        /// effects.
        /// </summary>
        public static readonly WebMarketHandler Instance = new WebMarketHandler();
        /// <summary>
        /// Signature that callers supply to CreateTIPUserControl. It is wrapped in
        /// MarketDll.Rtn_Tip_SendMsg there, so both delegate types must keep parameter lists that
        /// match.
        /// </summary>
        public  delegate void Rtn_Tip_SendMessage(string msg);
        /// <summary>
        /// 市场类处理结构（新商城）。目前该类所有操作不应该依赖于TA账户存在，应该在没有TA账户时也可以对市场页面进行操作
        /// </summary>
        MarketDll.Market marketHandler;

        private WebMarketHandler()
        {
            // Cleared here so that the first InitMarketHandler call passes its guard.
            alreadyInited = false;
            // The market object exists from construction on. Methods called before
            // InitMarketHandler therefore still reach it, and what it does with them before Init
            // is decided by MarketDll.
            marketHandler = new MarketDll.Market();
            // The handler stays attached for the life of the process-wide instance. Each node
            // change is turned into a current-node record by Default_OnNodeChanged and sent to the
            // market object.
            AppAccountLogouedHandler.Default.OnNodeChanged += new EventHandler<AccountNodeChangedEventArgs>(Default_OnNodeChanged);
        }

        #region 公开方法
        /// <summary>
        /// Raised from Rtn_S05_UptTWAPOrderVolumeDetail each time MarketDll reports a volume detail
        /// through the callback that InitMarketHandler registers. Subscribers receive the converted
        /// S05OrderVolumeData.
        /// </summary>
        public event S05_UptTWAPOrderVolumeDetailHandle S05_UpdateOrderVolumeEvent;
        /// <summary>
        /// Raised by ModifyMarketServer only when the address or the port actually changes. Both
        /// the sender and the event args are null.
        /// </summary>
        public event EventHandler OnMarketServerUpdated;
        /// <summary>
        /// Becomes true once Init has returned. Later InitMarketHandler calls return without
        /// touching MarketDll, so any new config or callbacks passed then are ignored. Use
        /// UpdateBubbleConfig, ModifyMarketServer or UpdateBaseData to change settings afterward.
        /// </summary>
        private bool alreadyInited;
        /// <summary>
        /// 初始化市场类，含行情服务器设置
        /// </summary>
        /// <param name="serverConfig">市场类服务器配置</param>
        public void InitMarketHandler(
            stMarketServer serverConfig,
            stGlobalSetting setting,
            stConfig mkCfg,
            Jallazo.Common.MetaData.BaseData baseData,
            Rtn_ClickPrice evtRtnClickPrice,
            Rtn_CancelOrder evtCancelOrder, Rtn_ChangeOrder evtChangeOrder,
            Rtn_KeyDown evtKeyDown, Rtn_Setting evtSetting, Rtn_CancelOrderAll evtCancelOrderAll,
            Rtn_OrderToTradeAll evtOrderToTradeAll, Rtn_OrderToTrade evtOrderToTrade,
            Rtn_SetShow evtSetBubbleShow, Rtn_Market_Ready evtMarketReady, Rtn_Market_SendMsg evtMarketSendMsg,
            Rtn_Market_QryHistoryTrade evtMarketQryHistoryTrade, Rtn_GT_CopyParameter evtSTKRtn_GT_CopyParameter,
            Rtn_GT_CopyParameter evtCRTRtn_GT_CopyParameter, Rtn_GT_CopyParameter evtCTPRtn_GT_CopyParameter,
            Rtn_Market_SubPosition evtMarket_SubPosition, Rtn_Market_UnSubPosition evtMarket_UnSubPosition, Rtn_JRRL_SendMsg evtRtnJRRLSendMsg, Rtn_Market_CQCReq evtRtnSectorReq,
             Rtn_HLX_SendMsg evtHlxSendMsg, Rtn_HLX2_SendMsg evtHlx2SendMsg, Rtn_HLX3_SendMsg evtHlx3SendMsg)
        {
            // Guard against repeat initialization. There is no lock, so two threads calling here
            // at the same moment could both pass this check.
            if (!alreadyInited)
            {
                // BaseData is converted with ToMarketDllBaseData before the call. The sixth
                // callback slot is filled with this class's own Rtn_S05_UptTWAPOrderVolumeDetail
                // instead of a caller parameter, and that is how S05_UpdateOrderVolumeEvent gets
                // its data. Three arguments share the Rtn_GT_CopyParameter type, so swapping them
                // still compiles. Their order must therefore be checked by hand against Init's
                // parameter list.
                marketHandler.Init(serverConfig, setting, mkCfg, baseData.ToMarketDllBaseData(),
                    evtRtnClickPrice, evtCancelOrder, evtChangeOrder, evtKeyDown, evtSetting, 
                    Rtn_S05_UptTWAPOrderVolumeDetail, evtCancelOrderAll, evtOrderToTradeAll, evtOrderToTrade,
                    evtSetBubbleShow, evtMarketReady, evtMarketSendMsg, evtMarketQryHistoryTrade,
                    evtSTKRtn_GT_CopyParameter, evtCRTRtn_GT_CopyParameter, evtCTPRtn_GT_CopyParameter,
                    evtMarket_SubPosition, evtMarket_UnSubPosition, evtRtnJRRLSendMsg, evtRtnSectorReq,
                    evtHlxSendMsg,evtHlx2SendMsg,evtHlx3SendMsg);
                // Set only after Init returns. If Init throws, the flag stays false and a later
                // call tries again with the arguments it is given.
                alreadyInited = true;
            }
        }

        public void UpdateBubbleConfig(MarketDll_StConfig cfg)
        {
            // Converts the app-side config with ToSTConfig and applies it through ChangeConfig.
            // This is how the config changes after start-up, because InitMarketHandler ignores
            // repeat calls.
            marketHandler.ChangeConfig(cfg.ToSTConfig());
        }

        /// <summary>
        /// 方法：创建市场
        /// </summary>
        public System.Windows.Forms.UserControl CreateUserControl(MarketDll.stMarketPara para)
        {
            // Returns the control that MarketDll builds for these parameters. Release it with
            // DestroyUserControl. That method takes no argument, so it does not say which created
            // control to remove.
            return marketHandler.Market_Create(para);
        }

        /// <summary>
        /// 方法：深红线
        /// </summary>
        public UserControl CreateHLXUserControl(string stockId, string InstrumentName,bool isSTK = true)
        {

            // Only the instrument id and name are filled; any other stHLXPara fields keep their
            // default values.
            stHLXPara para = new stHLXPara { sInstrumentID = (stockId), sInstrumentName = (InstrumentName) };
            // isSTK selects one of two separate MarketDll control families: HLX when true and HLX2
            // when false. DestroyHLXUserControl, ChangeHLXPara and HLXShowMsg branch the same way.
            // The caller must pass the same flag to them, or they act on the other family.
            if (isSTK)
            {
                return marketHandler.HLX_Create(para);
            }
            else
            {
                return marketHandler.HLX2_Create(para);
            }
        }

        /// <summary>
        /// 方法：深红线V2
        /// </summary>
        public UserControl CreateHLXUserControlV2(string stockId, string InstrumentName)
        {
            stHLXPara para = new stHLXPara { sInstrumentID = (stockId), sInstrumentName = (InstrumentName) };
                // Always uses the HLX3 family and has no isSTK switch. Its destroy,
                // parameter-change and message counterparts are the methods ending in V2.
                return marketHandler.HLX3_Create(para);
        }

        /// <summary>
        /// 方法：销毁深红线
        /// </summary>
        public void DestroyHLXUserControl(bool isSTK = true)
        {
            // Destroys HLX when isSTK is true and HLX2 otherwise. Nothing in this class records
            // which family was created, so the caller's flag alone decides.
            if (isSTK)
            {
                marketHandler.HLX_Destroy();
            }
            else
            {
                marketHandler.HLX2_Destroy();
            }
        }

        /// <summary>
        /// 方法：销毁深红线
        /// </summary>
        public void DestroyHLXUserControlV2()
        {
            // Counterpart of CreateHLXUserControlV2; takes no id, so it addresses the one HLX3
            // control by family alone.
            marketHandler.HLX3_Destroy();
        }

        /// <summary>
        /// 方法：切换深红线参数
        /// </summary>
        public void ChangeHLXPara(string stockId, string InstrumentName, bool isSTK = true)
        {
            // Builds the same two-field parameter as CreateHLXUserControl and sends it to an
            // existing control instead of creating one.
            stHLXPara para = new stHLXPara { sInstrumentID = (stockId), sInstrumentName = (InstrumentName) };
            if (isSTK)
            {
                marketHandler.HLX_ChangePara(para);
            }
            else
            {
                marketHandler.HLX2_ChangePara(para);
            }
            
        }

        /// <summary>
        /// 方法：切换深红线参数V2
        /// </summary>
        public void ChangeHLXParaV2(string stockId, string InstrumentName)
        {
            stHLXPara para = new stHLXPara { sInstrumentID = (stockId), sInstrumentName = (InstrumentName) };
            // Sends new instrument parameters to the HLX3 control made by CreateHLXUserControlV2.
            marketHandler.HLX3_ChangePara(para);
             
        }
        
        /// <summary>
        /// 方法：深红线推送消息
        /// </summary>
        public void HLXShowMsg(string sysCode, string msg, bool isSTK = true)
        {
           
            // Routes the message to HLX or HLX2 by the same flag rule as the create method.
            // sysCode and msg are passed on unchanged.
            if (isSTK)
            {
                marketHandler.HLX_SendMsg(sysCode, msg); 
            }
            else
            {
                marketHandler.HLX2_SendMsg(sysCode, msg);
            }
            
        }

        /// <summary>
        /// 方法：深红线推送消息V2
        /// </summary>
        public void HLXShowMsgV2(string sysCode, string msg)
        {
            // Message path for the HLX3 control; no family switch is involved.
            marketHandler.HLX3_SendMsg(sysCode, msg);

        }
        
        /// <summary>
        /// 创建资金调拨控件
        /// </summary>
        public System.Windows.Forms.UserControl CreateTIPUserControl(Rtn_Tip_SendMessage param)
        {
            // Building a MarketDll.Rtn_Tip_SendMsg from the caller's delegate gives MarketDll a
            // delegate of its own type that calls param when invoked. A null param makes this
            // construction throw before MarketDll is reached.
            MarketDll.Rtn_Tip_SendMsg p = new MarketDll.Rtn_Tip_SendMsg(param);
            // Release the control with DestroyTIPUserControl. Messages for it go through
            // Notice_SendMsg.
            return marketHandler.TIP_Create(p);
        }

        /// <summary>
        /// 销毁资金调拨控件
        /// </summary>
        public bool DestroyTIPUserControl()
        {
            // MarketDll's bool result is returned to the caller unchanged.
            return marketHandler.TIP_Destroy();
        }

        /// <summary>
        /// 方法：销毁市场
        /// </summary>
        public bool DestroyUserControl()
        {
            // Takes no argument; MarketDll's bool result is returned unchanged.
            return marketHandler.Market_Destroy();
        }
        /// <summary>
        /// 方法：跳转市场
        /// </summary>
        public void JumpMarket(string sysCode)
        {
            // sysCode is forwarded as given, with no lookup or validation here.
            marketHandler.Market_Jump(sysCode);
        }

        /// <summary>
        /// 方法：市场跳转至持仓查询，并查询历史成交记录
        /// </summary>
        public void Market_OnQryHistoryTrade(string sysCode, string data)
        {
            // Both strings go to MarketDll unchanged; this class does not read or build data.
            marketHandler.Market_OnQryHistoryTrade(sysCode, data);
        }

        /// <summary>
        /// 方法：手机用户登录
        /// </summary>
        public void MobileUserLogin(string loginInfo)
        {
            // loginInfo is passed through as an opaque string; this class neither parses nor
            // stores it.
            marketHandler.UserLogin(loginInfo);
        }
        /// <summary>
        /// 方法：手机用户退出
        /// </summary>
        public void MobileUserLogout()
        {
            // No state in this class changes on logout; only MarketDll is told.
            marketHandler.UserLogout();
        }
        /// <summary>
        /// 方法：创建权益分析-普通账户
        /// </summary>
        public System.Windows.Forms.UserControl CreateZCFXView(string accountID, string openDate,string token)
        {
            // The three ZCFX create methods build the same stZCFXPara: account id, start time
            // taken from openDate, and token. They differ only in the MarketDll constructor they
            // call: ZCFX, ZCFX2 or ZCFX3. Each control must be released with its own destroy
            // method.
            stZCFXPara para = new stZCFXPara { sAccountID = accountID, sStartTime = openDate,  sJallazoToken = token };
            return marketHandler.ZCFX_Create(para);
        }

        /// <summary>
        /// 方法：创建权益分析-信用账户
        /// </summary>
        public System.Windows.Forms.UserControl CreateZCFXViewCredit(string accountID, string openDate, string token)
        {
            stZCFXPara para = new stZCFXPara { sAccountID = accountID, sStartTime = openDate, sJallazoToken = token };
            // Same parameter layout as CreateZCFXView, routed to ZCFX2; DestroyZCFXViewCredit is
            // its release call.
            return marketHandler.ZCFX2_Create(para);
        }

        /// <summary>
        /// 方法：创建权益分析-期权账户
        /// </summary>
        public System.Windows.Forms.UserControl CreateZCFXViewOption(string accountID, string openDate, string token)
        {
            stZCFXPara para = new stZCFXPara { sAccountID = accountID, sStartTime = openDate, sJallazoToken = token };
            // Same parameter layout again, routed to ZCFX3; DestroyZCFXViewOption is its release
            // call.
            return marketHandler.ZCFX3_Create(para);
        }

        /// <summary>
        /// 方法：创建资产报表
        /// </summary>
        public System.Windows.Forms.UserControl CreateTZBT(string accountID)
        {
            stTZBTPara para = new stTZBTPara() { sClientId = accountID };
            // Only the client id is set on stTZBTPara; DestroyTZBT is the matching release call.
            return marketHandler.TZBT_Create(para);
        }

        /// <summary>
        /// 方法：销毁资产报表
        /// </summary>
        public void DestroyTZBT()
        {
            marketHandler.TZBT_Destroy();
        }

        /// <summary>
        /// 方法：销毁权益分析-普通账户
        /// </summary>
        public void DestroyZCFXView()
        {
            // Releases only the ZCFX control. ZCFX2 and ZCFX3 have their own destroy methods,
            // which take no id either.
            marketHandler.ZCFX_Destroy();
        }

        /// <summary>
        /// 方法：销毁权益分析-信用账户
        /// </summary>
        public void DestroyZCFXViewCredit()
        {
            marketHandler.ZCFX2_Destroy();
        }

        /// <summary>
        /// 方法：销毁权益分析-期权账户
        /// </summary>
        public void DestroyZCFXViewOption()
        {
            marketHandler.ZCFX3_Destroy();
        }


        /// <summary>
        /// 方法：设置股票自定义列表
        /// </summary>
        public void Market_SetToraData(ToraData data)
        {
            // This setter and the two after it pass the caller's data objects straight to
            // MarketDll, with no conversion and no null check.
            marketHandler.Market_SetToraData(data);
        }

        /// <summary>
        /// 方法：设置新股日期数据
        /// </summary>
        public void Market_SetIPODate(IPODate data)
        {
            marketHandler.Market_SetIPODate(data);
        }

        /// <summary>
        /// 方法：设置CTP自定义列表
        /// </summary>
        public void Market_SetCTPData(CtpData data)
        {
            // The wrapper spells CTP in capitals, while the MarketDll call is Market_SetCtpData.
            marketHandler.Market_SetCtpData(data);
        }

        /// <summary>
        /// 方法：智能调度创建
        /// </summary>
        public UserControl Market_ZNCDCreateUserControl(out int PageId)
        {
            // MarketDll returns the page id through the out parameter. Keep it, because
            // Market_ZNCDDestroyUserControl and Market_ZNCDSendMsg both need it to address this
            // page.
            UserControl result = marketHandler.ZNCD_CreateUserControl(out PageId);
            return result;
        }

        /// <summary>
        /// 方法：智能调度销毁
        /// </summary>
        public void Market_ZNCDDestroyUserControl(int pageId)
        {
            // pageId should be one returned by Market_ZNCDCreateUserControl. This class keeps no
            // list of open pages to check it against.
            marketHandler.ZNCD_DestroyUserControl(pageId);
        }

        /// <summary>
        /// 方法：智能调度订单填值
        /// </summary>
        public void Market_ZNCDSendMsg(int pageId, string orderInfo)
        {
            // orderInfo is forwarded as a string to the page named by pageId; no formatting
            // happens here.
            marketHandler.ZNCD_SendMsg(pageId,orderInfo);
        }

        /// <summary>
        /// 方法：自选管理添加股票
        /// </summary>
        public void Market_AddPortfolio(string sysCodeList)
        {
            // sysCodeList is passed as one string; this method does not split or validate it.
            marketHandler.Market_AddPortfolio(sysCodeList);
        }

        public void JumpToModule(string module)
        {
            // Same call as Function_Response further down; both forward a module key to
            // Market_ShowModule.
            marketHandler.Market_ShowModule(module);
        }


        /// <summary>
        /// 方法：创建用户自定义页面
        /// </summary>
        public System.Windows.Forms.UserControl ZDY_CreateUserControl(string html, out int PageId)
        {
            // The html argument is placed unchanged into the page record's sURL field.
            stUserDefinedPage para = new stUserDefinedPage { sURL = html };
            // The page id comes back into a local and is then copied to PageId. Keep it for
            // ZDY_DestroyUserControl.
            UserControl result = marketHandler.ZDY_CreateUserControl(para, out int pageId);
            PageId = pageId;
            return result;
        }

        /// <summary>
        /// 方法：销毁用户自定义页面
        /// </summary>
        public void ZDY_DestroyUserControl(int pageId)
        {
            // pageId should be one returned by ZDY_CreateUserControl.
            marketHandler.ZDY_DestroyUserControl(pageId);
        }

        public void SetEefData(List<string> etfdata)
        {
            // A fresh ETFData with an empty list is built first, so a null etfdata reaches
            // MarketDll as an empty list rather than null.
            ETFData  data= new ETFData();
            data.t_etf = new List<string>();
            if (etfdata != null)
            {
                // A non-null list is assigned by reference, so the ETFData holds the caller's own
                // list object and not a copy.
                data.t_etf = etfdata;
            }

            marketHandler.Market_SetETFData(data);
        }

        /// <summary>
        /// 创建“智能订单列表”管理画面
        /// </summary>
        public System.Windows.Forms.UserControl OrderManage_Create(MarketDll_StMonitorIndexPara para)
        {
            // The app-side parameter is converted with ToStMonitorIndexPara before creation;
            // release the control with OrderManage_Destroy.
            return marketHandler.MonitorIndex_Create(para.ToStMonitorIndexPara());
        }


        /// <summary>
        /// 销毁“智能订单列表”管理画面
        /// </summary>
        public void OrderManage_Destroy()
        {
            // With this null check the method can be called after Dispose without throwing.
            // OrderManage_Destroy and SmartOrder_Destroy are the only forwarding methods that
            // check.
            if (marketHandler != null)
                marketHandler.MonitorIndex_Destroy();
        }

        /// <summary>
        /// 创建智能订单管理画面
        /// </summary>
        public System.Windows.Forms.UserControl SmartOrder_Create()
        {
            // Takes no parameters. SmartOrder_Set picks the instrument afterward, and
            // SmartOrder_Destroy releases the control.
            return marketHandler.MonitorSingle_Create();
        }

        /// <summary>
        /// 销毁智能订单管理画面
        /// </summary>
        public void SmartOrder_Destroy()
        {
            if (marketHandler != null)
                marketHandler.MonitorSingle_Destroy();
        }

        /// <summary>
        /// 设置智能订单管理的标的
        /// </summary>
        public void SmartOrder_Set(string sysCode)
        {
            // sysCode is forwarded as given. This call has no null check on the market object,
            // unlike SmartOrder_Destroy.
            this.marketHandler.MonitorSingle_SetStock(sysCode);
        }

        public void OnRtnFutureOrder(IntPtr pOrder)
        {
            // The IntPtr overloads take a raw pointer to unmanaged memory. A zero pointer is
            // dropped without any message.
            if (pOrder == IntPtr.Zero) return;
            // Marshal.PtrToStructure reads the memory at pOrder as the named field type. The
            // pointer must refer to a block with exactly that type's layout, or the fields come
            // out wrong or the read fails.
            var order = (MarketDll.Library.APIFutureStruct.CThostFtdcOrderField)
                System.Runtime.InteropServices.Marshal.PtrToStructure(pOrder, typeof(MarketDll.Library.APIFutureStruct.CThostFtdcOrderField));
            marketHandler.Future_OnRtnOrder(order);
        }

        public void OnRtnFutureTrade(IntPtr pTrade)
        {
            if (pTrade == IntPtr.Zero) return;
            // Same pattern for a futures trade: a zero pointer is ignored; otherwise the block is
            // read as the trade field type and forwarded.
            var trade=(MarketDll.Library.APIFutureStruct.CThostFtdcTradeField)
                System.Runtime.InteropServices.Marshal.PtrToStructure(pTrade, typeof(MarketDll.Library.APIFutureStruct.CThostFtdcTradeField));
            marketHandler.Future_OnRtnTrade(trade);
        }

        public void OnRtnStockOrder(IntPtr pOrder)
        {
            if (pOrder == IntPtr.Zero) return;
            // Stock order pointer, read as MarketDll's stock order layout and sent to
            // Stock_OnRtnOrder without a nodeId.
            var order = (MarketDll.Library.APIStockStruct.CTORATstpOrderField)
                System.Runtime.InteropServices.Marshal.PtrToStructure(pOrder, typeof(MarketDll.Library.APIStockStruct.CTORATstpOrderField));
            marketHandler.Stock_OnRtnOrder(order);
        }

        public void OnRtnStockTrade(IntPtr pTrade)
        {
            if (pTrade == IntPtr.Zero) return;
            // Stock trade pointer, read and forwarded the same way.
            var trade = (MarketDll.Library.APIStockStruct.CTORATstpTradeField)
                System.Runtime.InteropServices.Marshal.PtrToStructure(pTrade, typeof(MarketDll.Library.APIStockStruct.CTORATstpTradeField));
            marketHandler.Stock_OnRtnTrade(trade);
        }

        public void OnRtnCreditOrder(IntPtr pOrder)
        {
            if (pOrder == IntPtr.Zero) return;
            // Credit order pointer, read as MarketDll's credit order layout.
            var order = (MarketDll.Library.APICreditStructs.CTORATstpCreditOrderField)
                System.Runtime.InteropServices.Marshal.PtrToStructure(pOrder, typeof(MarketDll.Library.APICreditStructs.CTORATstpCreditOrderField));
            marketHandler.Credit_OnRtnOrder(order);
        }

        public void OnRtnCreditTrade(IntPtr pTrade)
        {
            if (pTrade == IntPtr.Zero) return;
            // Credit trade pointer, read as MarketDll's credit trade layout.
            var trade=(MarketDll.Library.APICreditStructs.CTORATstpCreditTradeField)
                System.Runtime.InteropServices.Marshal.PtrToStructure(pTrade, typeof(MarketDll.Library.APICreditStructs.CTORATstpCreditTradeField));
            marketHandler.Credit_OnRtnTrade(trade);
        }

        public void OnRtnOptionOrder(IntPtr pOrder)
        {
            if (pOrder == IntPtr.Zero) return;
        }

        public void OnRtnOptionTrade(IntPtr pTrade)
        {
            if (pTrade == IntPtr.Zero) return;
        }

        public void OnRtnStockOrder(TSTP_TraderAPI.CTORATstpOrderField pOrder, string nodeId = "")
        {
            // The overloads that take TSTP or FTDC API objects return early on null. Otherwise
            // they convert the object with a private mapper that copies field by field into the
            // MarketDll type. nodeId is empty by default and is passed along unchanged.
            if (pOrder == null) return;
            marketHandler.Stock_OnRtnOrder(TstpOrderToMarketDllOrder(pOrder), nodeId);
        }
        public void OnRtnStockTrade(TSTP_TraderAPI.CTORATstpTradeField pTrade, string nodeId = "")
        {
            if (pTrade == null) return;
            // Same shape for a stock trade, converted by TstpTradeToMarketDllTrade.
            marketHandler.Stock_OnRtnTrade(TstpTradeToMarketDllTrade(pTrade), nodeId);
        }

        public void OnRtnCreditOrder(TSTP_CreditTraderApi.CTORATstpOrderField pOrder, string nodeId = "")
        {
            if (pOrder == null) return;
            // Credit order from the credit API, converted by
            // TstpCreditOrderToMarketDllCreditOrder.
            marketHandler.Credit_OnRtnOrder(TstpCreditOrderToMarketDllCreditOrder(pOrder), nodeId);
        }
        public void OnRtnCreditTrade(TSTP_CreditTraderApi.CTORATstpTradeField pTrade, string nodeId = "")
        {
            if (pTrade == null) return;
            // Credit trade from the credit API, converted by
            // TstpCreditTradeToMarketDllCreditTrade.
            marketHandler.Credit_OnRtnTrade(TstpCreditTradeToMarketDllCreditTrade(pTrade), nodeId);
        }

        public void OnRtnStockOrder(AppToraOrderData pOrder, string nodeId = "")
        {
            // The App stock and credit overloads have no null check. A null record fails inside
            // the mapper when it reads the first field.
            marketHandler.Stock_OnRtnOrder(ToraOrderToMarketDllOrder(pOrder), nodeId);
        }

        public void OnRtnStockTrade(AppCommonFillData pTrade, string nodeId = "")
        {
            // Fills arrive as AppCommonFillData, the same input type as the App overload of
            // OnRtnCtpTrade. The overload the caller picks decides whether the fill is mapped as a
            // stock trade or a futures trade.
            marketHandler.Stock_OnRtnTrade(ToraTradeToMarketDllTrade(pTrade), nodeId);
        }

        public void OnRtnCreditOrder(AppCreditOrderData pOrder, string nodeId = "")
        {
            // Credit order from the app layer, converted by ToraCreditOrderToMarketDllCreditOrder.
            marketHandler.Credit_OnRtnOrder(ToraCreditOrderToMarketDllCreditOrder(pOrder), nodeId);
        }

        public void OnRtnCreditTrade(AppCreditTradeData pTrade, string nodeId = "")
        {
            // Credit trade from the app layer, converted by ToraCreditTradeToMarketDllCreditTrade.
            marketHandler.Credit_OnRtnTrade(ToraCreditTradeToMarketDllCreditTrade(pTrade), nodeId);
        }

        public void OnRtnCtpOrder(FTDC_TraderApi.CThostFtdcOrderField pOrder, string nodeId = "")
        {
            if (pOrder == null) return;
            // CTP orders go to MarketDll's Future_ entry points, the same ones the IntPtr futures
            // overloads use.
            marketHandler.Future_OnRtnOrder(CtpOrderToMarketDllOrder(pOrder), nodeId);
        }
        public void OnRtnCtpTrade(FTDC_TraderApi.CThostFtdcTradeField pTrade, string nodeId = "")
        {
            if (pTrade == null) return;
            // CTP trade from the FTDC API, converted by the FTDC overload of
            // CtpTradeToMarketDllTrade.
            marketHandler.Future_OnRtnTrade(CtpTradeToMarketDllTrade(pTrade), nodeId);
        }

        public void OnRtnCtpOrder(AppCtpOrderData pOrder, string nodeId = "")
        {
            // No null check in this overload. Its mapper sets fewer fields than the FTDC one; see
            // CtpOrderToMarketDllOrder.
            marketHandler.Future_OnRtnOrder(CtpOrderToMarketDllOrder(pOrder), nodeId);
        }

        public void OnRtnCtpTrade(AppCommonFillData pTrade, string nodeId = "")
        {
            // Same AppCommonFillData input as the stock fill overload, but mapped into the futures
            // trade type.
            marketHandler.Future_OnRtnTrade(CtpTradeToMarketDllTrade(pTrade), nodeId);
        }

        public void OnRtnOptionOrder(TSTP_SPTraderApi.CTORATstpSPOrderField pOrder, string nodeId = "")
        {
            if (pOrder == null) return;
            // Option orders from the TSTP option API, converted by TstpSPOrderToMarketDllOrder.
            marketHandler.Option_OnRtnOrder(TstpSPOrderToMarketDllOrder(pOrder), nodeId);
        }
        public void OnRtnOptionTrade(TSTP_SPTraderApi.CTORATstpSPTradeField pTrade, string nodeId = "")
        {
            if (pTrade == null) return;
            // Option trades from the TSTP option API, converted by TstpSPTradeToMarketDllTrade.
            marketHandler.Option_OnRtnTrade(TstpSPTradeToMarketDllTrade(pTrade), nodeId);
        }

        /// <summary>
        /// OnRtnOptionOrder
        /// </summary>
        /// <param name="pOrder">期权报单回报</param>
        public void OnRtnOptionOrder(AppOptionOrderData pOrder, string nodeId = "")
        {
            if (pOrder == null) return;
            // Unlike the App stock and credit overloads, the two App option overloads check for
            // null first.
            marketHandler.Option_OnRtnOrder(OptionOrderToMarketDllOrder(pOrder), nodeId);
        }

        /// <summary>
        /// OnRtnOptionOrder
        /// </summary>
        /// <param name="pTrade">期权成交回报</param>
        public void OnRtnOptionTrade(AppOptionTradeData pTrade, string nodeId = "")
        {
            if (pTrade == null) return;
            // Converted by OptionTradeToMarketDllTrade before going to Option_OnRtnTrade.
            marketHandler.Option_OnRtnTrade(OptionTradeToMarketDllTrade(pTrade), nodeId);
        }

        public void OnRtnPosition(string key, string data)
        {
            // key and data go through as strings with no conversion.
            marketHandler.Market_RtnPosition(key, data);
        }




        /// <summary>
        /// 方法：设置前置白名单
        /// </summary>
        public void SetWhiteList(string para)
        {
            // The white-list string is passed through unparsed.
            marketHandler.SetWhiteList(para);
        }

        /// <summary>
        /// 设置节点下线回调
        /// </summary>
        /// <param name="pAssetType"></param>
        public void Sys_Logout(AppAssetType pAssetType)
        {
            // Each branch builds stSysNode records, each naming a system type and a node id, and
            // hands them one by one to LogOutSysNode. Any other asset type falls to default and
            // does nothing.
            switch (pAssetType)
            {
                case AppAssetType.AssetType_Future:
                    MarketDll.stSysNode node;
                    // Futures have no node list here. A single record with an empty node id is
                    // sent with the FTD_TS system type.
                    node = new MarketDll.stSysNode();
                    node.node = string.Empty;
                    node.sys = MarketDll.eSysType.FTD_TS;
                    marketHandler.LogOutSysNode(node);
                    break;
                case AppAssetType.AssetType_Stock:  
                    // A null node list means nothing is logged out. Otherwise each listed node
                    // gets its own call, in list order. Example: two stock nodes give two
                    // LogOutSysNode calls, each carrying STK_TS and that node's nodeId.
                    if (MtpNodeManger.Dft.StkNodes != null)
                    {
                        foreach (var n in MtpNodeManger.Dft.StkNodes)
                        {
                            MarketDll.stSysNode _node;
                            _node = new MarketDll.stSysNode();
                            _node.sys = MarketDll.eSysType.STK_TS;
                            _node.node = n.nodeId;
                            marketHandler.LogOutSysNode(_node);
                        }
                    }

                    break;
                case AppAssetType.AssetType_Credit:
                    // Credit nodes follow the stock pattern with the RZR_TS system type.
                    if (MtpNodeManger.Dft.CrtNodes != null)
                    {
                        foreach (var n in MtpNodeManger.Dft.CrtNodes)
                        {
                            MarketDll.stSysNode _node;
                            _node = new MarketDll.stSysNode();
                            _node.sys = MarketDll.eSysType.RZR_TS;
                            _node.node = n.nodeId;
                            marketHandler.LogOutSysNode(_node);
                        }
                    }
                    break;
                case AppAssetType.AssetType_Option:
                    // Option nodes follow the same pattern with the OPT_TS system type.
                    if (MtpNodeManger.Dft.OPTNodes != null)
                    {
                        foreach (var n in MtpNodeManger.Dft.OPTNodes)
                        {
                            MarketDll.stSysNode _node;
                            _node = new MarketDll.stSysNode();
                            _node.sys = MarketDll.eSysType.OPT_TS;
                            _node.node = n.nodeId;
                            marketHandler.LogOutSysNode(_node);
                        }
                    }
                    break;
                default:
                    break;
            }
        }



        void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {

            // uv starts as the default struct, so any field a branch does not set keeps its
            // default value.
            MarketDll.stSysNode uv;
            uv = default(MarketDll.stSysNode);
            // Only stock, credit and futures set fields. For any other account type the default
            // record is still passed to SetCurrentSysNode.
            switch (e.AccountType)
            {
                case AppAssetType.AssetType_Stock:
                    uv.sys = MarketDll.eSysType.STK_TS;
                    // The node id is read from MtpNodeManger when the event fires, not from the
                    // event args. It is whatever that manager holds as current at that moment.
                    uv.node = MtpNodeManger.Dft.CurSTKNodeId;
                    break;
                case AppAssetType.AssetType_Credit:
                    uv.sys = MarketDll.eSysType.RZR_TS;
                    // Credit uses RZR_TS and the manager's current credit node id, matching the
                    // system type used for credit in Sys_Logout.
                    uv.node = MtpNodeManger.Dft.CurCRTNodeId;
                    break;
                case AppAssetType.AssetType_Future:
                    uv.sys = MarketDll.eSysType.FTD_TS;
                    // Futures use an empty node id, matching the futures record that Sys_Logout
                    // sends.
                    uv.node = string.Empty;
                    break;
            }

            // Called for every node-change event, including those where the account type matched
            // no case.
            marketHandler.SetCurrentSysNode(uv);
        }


        /// <summary>
        /// 设置节点显示权限。
        /// </summary>
        public void Sys_SetPriorityShow(Jallazo.Common.AppAssetType pAssetType, string nodeId = "")
        {
        }
        #endregion
        #region S05
        public UserControl InitS05UserControl(MarketDll_StS05Para para)
        {
            // Converts the parameter with ToStS05Para and returns the control that MarketDll
            // builds; later changes go through SetUserControPara.
            return marketHandler.S05_Init(para.ToStS05Para());
        }

        public UserControl InitS07UserControl(MarketDll_StS07Para para)
        {
            // S07 counterpart; updates go through SetS07UserControPara and volume results through
            // SetS07OrderVolume.
            return marketHandler.S07_Init(para.ToStS07Para());
        }


        #endregion

        #region 股票
        /// <summary>
        /// 股票-创建界面
        /// </summary>
        /// <param name="dataList"></param>
        /// <returns></returns>
        public UserControl GTStock_Create(List<AppInstrumentData> dataList)
        {
            MarketDll.ToraData SWData;
            SWData = new MarketDll.ToraData();
            // The list is created up front, so a null dataList still sends an empty list rather
            // than null.
            SWData.t_security = new List<MarketDll.Tora_Security>();
            if (dataList != null)
            {
                SWData.t_security = new List<MarketDll.Tora_Security>();
                dataList.ForEach(x =>
                {
                    // Only instruments whose ToraSecurityType, read as an int, equals one of the
                    // four listed codes are kept; the rest are skipped and the input order is
                    // kept. Example: inputs with types 105, 1 and 55 produce a list of two
                    // entries.
                    if ((int)x.ToraSecurityType == 105 || (int)x.ToraSecurityType == 71 || (int)x.ToraSecurityType == 74 || (int)x.ToraSecurityType == 55)
                    {
                        // Each kept instrument is converted to MarketDll's security type through
                        // SWToraSecurity.CloneSWToraSecurity.
                        SWData.t_security.Add(Jallazo.Common.MetaData.SWToraSecurity.CloneSWToraSecurity(x));
                    }
                });
            }

            // Release the control with GTStock_Destroy.
            return marketHandler.GTStock_Create(SWData);
        }

        /// <summary>
        /// 股票转托-销毁
        /// </summary>
        /// <returns></returns>
        public bool GTStock_Destroy()
        {
            // Returns MarketDll's bool result unchanged.
            return marketHandler.GTStock_Destroy();
        }
        #endregion
        #region 现货
        /// <summary>
        /// 现货-创建界面
        /// </summary>
        public UserControl GTFuture_Create()
        {
            // Built with an empty security list, not from caller data.
            MarketDll.ToraData data = new MarketDll.ToraData();
            data.t_security = new List<MarketDll.Tora_Security>();
            return marketHandler.GTFuture_Create(data);
        }

        /// <summary>
        /// 现货转托-销毁
        /// </summary>
        public bool GTFuture_Destroy()
        {
            // Returns MarketDll's bool result unchanged.
            return marketHandler.GTFuture_Destroy();
        }

        #endregion
        #region 创建信用账户界面
        /// <summary>
        /// 信用转托-创建界面
        /// </summary>
        public UserControl GCredit_Create(List<AppInstrumentData> dataList)
        {
            MarketDll.ToraData SWData;
            SWData = new MarketDll.ToraData();

            // Unlike GTStock_Create, t_security is allocated only inside this check. A null
            // dataList therefore sends a ToraData whose list was never set.
            if (dataList != null)
            {
                SWData.t_security = new List<MarketDll.Tora_Security>();
                dataList.ForEach(x =>
                {
                    // Same four-code filter and converter as GTStock_Create.
                    if ((int)x.ToraSecurityType == 105 || (int)x.ToraSecurityType == 71 || (int)x.ToraSecurityType == 74 || (int)x.ToraSecurityType == 55)
                    {
                        SWData.t_security.Add(Jallazo.Common.MetaData.SWToraSecurity.CloneSWToraSecurity(x));
                    }
                });
            }
            return marketHandler.GTCredit_Create(SWData);
        }

        /// <summary>
        /// 信用转托-创建界面带标的
        /// </summary>
        public UserControl GCredit_Create(List<AppCreditSecurityData> dataList)
        {
            MarketDll.ToraData SWData;
            SWData = new MarketDll.ToraData();

            if (dataList != null)
            {
                SWData.t_security = new List<MarketDll.Tora_Security>();
                dataList.ForEach(x =>
                {
                    // This overload filters AppCreditSecurityData on its char SecurityType,
                    // keeping four codes, and converts each match with CloneSWCreditSecurity. As
                    // in the other overload, a null dataList leaves t_security unset.
                    if (x.SecurityType == 'i' || x.SecurityType == 'G' || x.SecurityType == 'J' || x.SecurityType == '7')
                    {
                        SWData.t_security.Add(SWToraSecurity.CloneSWCreditSecurity(x));
                    }
                });
            }
            // Both overloads end in the same GTCredit_Create call; release with GTCredit_Destroy.
            return marketHandler.GTCredit_Create(SWData);
        }

        /// <summary>
        /// 信用转托-销毁
        /// </summary>
        /// <returns></returns>
        public bool GTCredit_Destroy()
        {
            // Returns MarketDll's bool result unchanged.
            return marketHandler.GTCredit_Destroy();
        }
        #endregion

        #region 行情消息设置
        /// <summary>
        /// 设置S05界面参数.
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public bool SetUserControPara(MarketDll_StS05Para para)
        {
            // Converts the parameter with ToStS05Para and applies it to the S05 control;
            // MarketDll's bool result is returned.
            return marketHandler.S05_SetPara(para.ToStS05Para());
        }
        public bool SetS07UserControPara(MarketDll_StS07Para para)
        {
            // S07 counterpart using ToStS07Para.
            return marketHandler.S07_SetPara(para.ToStS07Para());
        }

        /// <summary>
        /// 设置S05的订单状态：是否可以修改数量
        /// </summary>
        /// <param name="sOrderID"></param>
        /// <param name="canModity"></param>
        public void SetS05CanModifyVolume(string sOrderID, bool canModity)
        {
            // Marks whether the order with id sOrderID may have its volume changed in the S05
            // control.
            this.marketHandler.S05_CanModifyVolume(sOrderID, canModity);
        }

        /// <summary>
        /// 设置S05的TWAP结果.
        /// </summary>
        /// <param name="pDataList"></param>
        /// <returns></returns>
        public bool SetS05OrderVolume(int pUserControlID, List<S05OrderVolumeData> pDataList)
        {
            // Each entry is converted with ToMarketDllOrderVolume, in list order. pDataList must
            // not be null, because foreach on null throws before MarketDll is called. An empty
            // list sends an empty list.
            List<stS05OrderVolume> stList = new List<stS05OrderVolume>();
            foreach (var data in pDataList)
            {
                stList.Add(data.ToMarketDllOrderVolume());
            }
            return marketHandler.S05_SetOrderVolume(stList);
        }

        /// <summary>
        /// 设置S07的VWAP结果.
        /// </summary>
        /// <param name="pDataList"></param>
        /// <returns></returns>
        public bool SetS07OrderVolume(int pUserControlID, List<S05OrderVolumeData> pDataList)
        {
            // Takes the same S05OrderVolumeData input, but converts with ToMarketDllS07OrderVolume
            // for the S07 control; the same null rule applies.
            List<stS07OrderVolume> stList = new List<stS07OrderVolume>();
            foreach (var data in pDataList)
            {
                stList.Add(data.ToMarketDllS07OrderVolume());
            }
            return marketHandler.S07_SetOrderVolume(stList);
        }



        /// <summary>
        /// 设置单条订单的状态变更.
        /// </summary>
        /// <param name="data"></param>
        public void SetSingleOrderVolume(S05OrderVolumeData data)
        {
            // Single-record form of SetS05OrderVolume, using the same conversion.
            this.marketHandler.S05_SetSingleOrderVolume(data.ToMarketDllOrderVolume());
        }




        /// <summary>
        /// 返回返回调用.
        /// </summary>
        /// <param name="para"></param>
        public void Rtn_S05_UptTWAPOrderVolumeDetail(stS05OrderVolume para)
        {
            // Works in the opposite direction to SetSingleOrderVolume: MarketDll's record becomes
            // the app type. sOrderID goes to szCombOrderID and sTime to szTime, and iVolume is
            // copied as is.
            S05OrderVolumeData data = new S05OrderVolumeData(new S05OrderVolume()
            {
                iVolume = para.iVolume,
                szCombOrderID = para.sOrderID,
                szTime = para.sTime,
            });
            {
                // The event runs on whatever thread MarketDll invokes this callback from. With no
                // subscribers the converted data is simply dropped.
                if (S05_UpdateOrderVolumeEvent != null)
                {
                    S05_UpdateOrderVolumeEvent(data);
                }
            }
        }
        #endregion

        #region 提供资料库
        /// <summary>
        /// 提供市场服务资料库
        /// </summary>
        /// <param name="baseData">资料库</param>
        public void UpdateBaseData(Jallazo.Common.MetaData.BaseData baseData)
        {
            // Both consumers are updated in this order: MarketDll first, with the converted copy,
            // then SwBaseDataCollector, with the app-side object. If the first call throws, the
            // second does not run.
            marketHandler.RefreshBaseData(baseData.ToMarketDllBaseData());

            SwBaseDataCollector.Instance.FillSwInstInfo(baseData);
        }
        #endregion

        public UserControl S15_InitUserControl(MarketDll_StS05Para para)
        {
            // Takes the S05 parameter type but converts it with ToStS15Para before creating the
            // S15 control.
            return marketHandler.S15_Init(para.ToStS15Para());
        }

        public bool S15_SetPara(MarketDll_StS15Para para)
        {
            // S15 settings take their own MarketDll_StS15Para type.
            return marketHandler.S15_SetPara(para.ToStS15Para());
        }

        public bool S15_Exit()
        {
            // Returns MarketDll's bool result unchanged.
            return marketHandler.S15_Exit();
        }

        public UserControl S16_InitUserControl(MarketDll_StS16Para para)
        {
            // Converts with ToStS16Para; S16_SetPara and S16_Exit act on the same control.
            return marketHandler.S16_Init(para.ToStS16Para());
        }

        public bool S16_SetPara(MarketDll_StS16Para para)
        {
            // Converts with ToStS16Para and returns MarketDll's bool result.
            return marketHandler.S16_SetPara(para.ToStS16Para());
        }

        public bool S16_Exit()
        {
            // Returns MarketDll's bool result unchanged.
            return marketHandler.S16_Exit();
        }

        public void VA_OnRtnEffectPriceMarketData(APPCQCVDEffectPriceMarketDataField data)
        {
            // Converts the app record into MarketDll's price record and forwards it.
            marketHandler.VA_OnRtnEffectPriceMarketData(CqcVDEffectPriceMarketDataField(data));
        }

        public void VA_OnRtnEffectVolumeMarketData(APPCQCVDEffectPriceMarketDataField data)
        {
            // Takes the same app record type as the price method. Its converter copies the same
            // seven fields into the volume record type.
            marketHandler.VA_OnRtnEffectVolumeMarketData(CqcVDEffectVolumeMarketDataField(data));

        }

        public void SetCTPCombo(List<string> data)
        {
            // The caller's list is assigned by reference into t_data; a null list is passed on as
            // null.
            CtpCombo ctp = new CtpCombo();
            ctp.t_data = data;
            marketHandler.Market_SetCtpCombo(ctp);
        }
        #region 市场类行情服务器
        /// <summary>
        ///修改市场类配置行情服务器，及时存储
        /// </summary>
        public void ModifyMarketServer(string ip, int port)
        {
            // Reads the current config from MarketDll so the new values can be compared first.
            stMarketServer server = marketHandler.GetMarketServerConfig();
            // The early return needs both ip and port to match; string == in C# is an ordinal,
            // case-sensitive comparison. Example: same ip with the port going from 9000 to 9001
            // updates and raises the event, while same ip and 9000 does nothing.
            if (server.sIP == ip && server.iPort == port)
                return;
            // A fresh stMarketServer is built with only these two fields; any other fields keep
            // their defaults rather than the old config's values.
            stMarketServer newServer = new stMarketServer { sIP = ip, iPort = port };
            marketHandler.ModifyMarketServer(newServer);
            // Raised only after ModifyMarketServer returns. The null-conditional call skips it
            // when there are no subscribers.
            OnMarketServerUpdated?.Invoke(null,null);
        }
        /// <summary>
        /// 获取市场类行情服务器ip及port
        /// </summary>
        public void GetMarketServerIp(out string ip, out int port)
        {
            // Reads the live config from MarketDll on each call; nothing is cached here.
            stMarketServer server = marketHandler.GetMarketServerConfig();
            ip = server.sIP; port = server.iPort;
        }
        #endregion
        #region private method

        private MarketDll.Library.APIOptionStruct.CTORATstpSPOrderField OptionOrderToMarketDllOrder(AppOptionOrderData oldOrder)
        {
            // Values cast with (char) keep their numeric value as the character code. The app-side
            // values must therefore equal the codes MarketDll expects. Some fields are paired
            // across different names: OrderTime to InsertTime, LimitPrice to Price, Volume to
            // VolumeTotalOriginal, OffsetID to CombOffsetFlag and HedgeID to CombHedgeFlag. Fields
            // not listed keep their default values.
            return new MarketDll.Library.APIOptionStruct.CTORATstpSPOrderField()
            {
                InvestorID = oldOrder.InvestorID,
                StatusMsg = oldOrder.StatusMsg,
                BInfo = oldOrder.Binfo,
                SInfo = oldOrder.Sinfo,
                IInfo = oldOrder.Iinfo,
                ForceCloseReason = (char)oldOrder.ForceCloseReason,
                Operway = (char)oldOrder.Operway,
                InsertTime = oldOrder.OrderTime,
                VolumeTraded = oldOrder.VolumeTraded,
                ExchangeID = (char)oldOrder.ExchangeIDType,
                SecurityID = oldOrder.SecurityID,
                FrontID = oldOrder.frontID,
                SessionID = oldOrder.sessionID,
                OrderRef = oldOrder.OrderRef,
                OrderSysID = oldOrder.OrderSysID,
                OrderPriceType = (char)oldOrder.orderPriceTypeType,
                Direction = (char)oldOrder.DirectionType,
                CombOffsetFlag = oldOrder.OffsetID,
                Price = oldOrder.LimitPrice,
                VolumeTotalOriginal = oldOrder.Volume,
                ShareholderID = oldOrder.ShareholderID,
                OrderStatus = (char)oldOrder.orderStatusType,
                CombHedgeFlag = oldOrder.HedgeID,
                TradeAmount = oldOrder.TradeAmount,

            };
        }
        private MarketDll.Library.APIOptionStruct.CTORATstpSPTradeField OptionTradeToMarketDllTrade(AppOptionTradeData oldOrder)
        {
            // Trade counterpart. OffsetFlagType, DirectionType, ExchangeIDType and HedgeFlagType
            // are cast to char the same way, and fields not listed, such as TradingDay, keep their
            // defaults.
            return new MarketDll.Library.APIOptionStruct.CTORATstpSPTradeField()
            {
                InvestorID = oldOrder.InvestorID,
                TradeTime = oldOrder.TradeTime,
                Volume = oldOrder.Volume,
                Price = oldOrder.Price,
                OffsetFlag = (char)oldOrder.OffsetFlagType,
                ShareholderID = oldOrder.ShareholderID,
                Direction = (char)oldOrder.DirectionType,
                TradeID = oldOrder.TraderID,
                ExchangeID = (char)oldOrder.ExchangeIDType,
                SecurityID = oldOrder.SecurityID,
                HedgeFlag = (char)oldOrder.HedgeFlagType,
            };
        }

        private MarketDll.Library.APIOptionStruct.CTORATstpSPOrderField TstpSPOrderToMarketDllOrder(TSTP_SPTraderApi.CTORATstpSPOrderField oldOrder)
        {
            // Copies the TSTP option order field by field, with matching names and no casts. Each
            // pair of fields must already share a type, so a type change on either side shows up
            // as a compile error here.
            return new MarketDll.Library.APIOptionStruct.CTORATstpSPOrderField()
            {
                TradingDay = oldOrder.TradingDay,
                CancelTime = oldOrder.CancelTime,
                InvestorID = oldOrder.InvestorID,
                StatusMsg = oldOrder.StatusMsg,
                UserForceClose = oldOrder.UserForceClose,
                InsertUserID = oldOrder.InsertUserID,
                CancelUserID = oldOrder.CancelUserID,
                BusinessUnitID = oldOrder.BusinessUnitID,
                DepartmentID = oldOrder.DepartmentID,
                AccountID = oldOrder.AccountID,
                CurrencyID = oldOrder.CurrencyID,
                AcceptTime = oldOrder.AcceptTime,
                InnerIPAddress = oldOrder.InnerIPAddress,
                BInfo = oldOrder.BInfo,
                SInfo = oldOrder.SInfo,
                IInfo = oldOrder.IInfo,
                ForceCloseReason = oldOrder.ForceCloseReason,
                TerminalInfo = oldOrder.TerminalInfo,
                Operway = oldOrder.Operway,
                HDSerial = oldOrder.HDSerial,
                VolumeCanceled = oldOrder.VolumeCanceled,
                ExchangeCombID = oldOrder.ExchangeCombID,
                OuterIPAddress = oldOrder.OuterIPAddress,
                MacAddress = oldOrder.MacAddress,
                OuterPort = oldOrder.OuterPort,
                InsertTime = oldOrder.InsertTime,
                VolumeTraded = oldOrder.VolumeTraded,
                ExchangeID = oldOrder.ExchangeID,
                SecurityID = oldOrder.SecurityID,
                FrontID = oldOrder.FrontID,
                SessionID = oldOrder.SessionID,
                OrderRef = oldOrder.OrderRef,
                OrderSysID = oldOrder.OrderSysID,
                PbuID = oldOrder.PbuID,
                OrderLocalID = oldOrder.OrderLocalID,
                OrderPriceType = oldOrder.OrderPriceType,
                Direction = oldOrder.Direction,
                InsertDate = oldOrder.InsertDate,
                CombOffsetFlag = oldOrder.CombOffsetFlag,
                Price = oldOrder.Price,
                VolumeTotalOriginal = oldOrder.VolumeTotalOriginal,
                TimeCondition = oldOrder.TimeCondition,
                VolumeCondition = oldOrder.VolumeCondition,
                MinVolume = oldOrder.MinVolume,
                RequestID = oldOrder.RequestID,
                MarketID = oldOrder.MarketID,
                ShareholderID = oldOrder.ShareholderID,
                OrderOperateStatus = oldOrder.OrderOperateStatus,
                OrderStatus = oldOrder.OrderStatus,
                CombHedgeFlag = oldOrder.CombHedgeFlag,
                TradeAmount = oldOrder.TradeAmount,
            };
        }

        private MarketDll.Library.APIOptionStruct.CTORATstpSPTradeField TstpSPTradeToMarketDllTrade(TSTP_SPTraderApi.CTORATstpSPTradeField oldOrder)
        {
            // Same direct copy for option trades: every assigned field has the same name on both
            // sides.
            return new MarketDll.Library.APIOptionStruct.CTORATstpSPTradeField()
            {
                InvestorID = oldOrder.InvestorID,
                CurrencyID = oldOrder.CurrencyID,
                AccountID = oldOrder.AccountID,
                BusinessUnitID = oldOrder.BusinessUnitID,
                TradingDay = oldOrder.TradingDay,
                OrderLocalID = oldOrder.OrderLocalID,
                PbuID = oldOrder.PbuID,
                TradeTime = oldOrder.TradeTime,
                TradeDate = oldOrder.TradeDate,
                Volume = oldOrder.Volume,
                OrderRef = oldOrder.OrderRef,
                Price = oldOrder.Price,
                OffsetFlag = oldOrder.OffsetFlag,
                ShareholderID = oldOrder.ShareholderID,
                MarketID = oldOrder.MarketID,
                OrderSysID = oldOrder.OrderSysID,
                Direction = oldOrder.Direction,
                TradeID = oldOrder.TradeID,
                ExchangeID = oldOrder.ExchangeID,
                InsertUserID = oldOrder.InsertUserID,
                SecurityID = oldOrder.SecurityID,
                HedgeFlag = oldOrder.HedgeFlag,
                DepartmentID = oldOrder.DepartmentID,
            };
        }
        private MarketDll.Library.APIStockStruct.CTORATstpOrderField TstpOrderToMarketDllOrder(TSTP_TraderAPI.CTORATstpOrderField oldOrder)
        {
            // Stock order copy with matching names throughout. Credit quota and debt fields are
            // copied too, because both types carry them.
            return new MarketDll.Library.APIStockStruct.CTORATstpOrderField()
            {
                ExchangeID = oldOrder.ExchangeID,
                TradingDay = oldOrder.TradingDay,
                InsertUser = oldOrder.InsertUser,
                InsertDate = oldOrder.InsertDate,
                InsertTime = oldOrder.InsertTime,
                AcceptTime = oldOrder.AcceptTime,
                CancelUser = oldOrder.CancelUser,
                CancelTime = oldOrder.CancelTime,
                DepartmentID = oldOrder.DepartmentID,
                AccountID = oldOrder.AccountID,
                CurrencyID = oldOrder.CurrencyID,
                VolumeCanceled = oldOrder.VolumeCanceled,
                PbuID = oldOrder.PbuID,
                OrderType = oldOrder.OrderType,
                UserProductInfo = oldOrder.UserProductInfo,
                ForceCloseReason = oldOrder.ForceCloseReason,
                CreditQuotaID = oldOrder.CreditQuotaID,
                CreditQuotaType = oldOrder.CreditQuotaType,
                CreditDebtID = oldOrder.CreditDebtID,
                IPAddress = oldOrder.IPAddress,
                MacAddress = oldOrder.MacAddress,
                RtnFloatInfo = oldOrder.RtnFloatInfo,
                RtnIntInfo = oldOrder.RtnIntInfo,
                Turnover = oldOrder.Turnover,
                VolumeTraded = oldOrder.VolumeTraded,
                StatusMsg = oldOrder.StatusMsg,
                OrderSubmitStatus = oldOrder.OrderSubmitStatus,
                InvestorID = oldOrder.InvestorID,
                BusinessUnitID = oldOrder.BusinessUnitID,
                ShareholderID = oldOrder.ShareholderID,
                SecurityID = oldOrder.SecurityID,
                Direction = oldOrder.Direction,
                OrderPriceType = oldOrder.OrderPriceType,
                TimeCondition = oldOrder.TimeCondition,
                VolumeCondition = oldOrder.VolumeCondition,
                LimitPrice = oldOrder.LimitPrice,
                VolumeTotalOriginal = oldOrder.VolumeTotalOriginal,
                LotType = oldOrder.LotType,
                GTDate = oldOrder.GTDate,
                Operway = oldOrder.Operway,
                CondCheck = oldOrder.CondCheck,
                SInfo = oldOrder.SInfo,
                IInfo = oldOrder.IInfo,
                RequestID = oldOrder.RequestID,
                FrontID = oldOrder.FrontID,
                SessionID = oldOrder.SessionID,
                OrderRef = oldOrder.OrderRef,
                OrderLocalID = oldOrder.OrderLocalID,
                OrderSysID = oldOrder.OrderSysID,
                OrderStatus = oldOrder.OrderStatus,
                RtnFloatInfo1 = oldOrder.RtnFloatInfo1,
                RtnFloatInfo2 = oldOrder.RtnFloatInfo2,
            };
        }

        private MarketDll.Library.APIStockStruct.CTORATstpTradeField TstpTradeToMarketDllTrade(TSTP_TraderAPI.CTORATstpTradeField oldTrade)
        {
            // Direct copy of the stock trade fields; anything not listed keeps its default in the
            // MarketDll record.
            return new MarketDll.Library.APIStockStruct.CTORATstpTradeField
            {
                ExchangeID = oldTrade.ExchangeID,
                OrderRef = oldTrade.OrderRef,
                PbuID = oldTrade.PbuID,
                TradingDay = oldTrade.TradingDay,
                TradeTime = oldTrade.TradeTime,
                TradeDate = oldTrade.TradeDate,
                Volume = oldTrade.Volume,
                Price = oldTrade.Price,
                AccountID = oldTrade.AccountID,
                OrderLocalID = oldTrade.OrderLocalID,
                Direction = oldTrade.Direction,
                TradeID = oldTrade.TradeID,
                SecurityID = oldTrade.SecurityID,
                ShareholderID = oldTrade.ShareholderID,
                BusinessUnitID = oldTrade.BusinessUnitID,
                InvestorID = oldTrade.InvestorID,
                DepartmentID = oldTrade.DepartmentID,
                OrderSysID = oldTrade.OrderSysID,
                CurrencyID = oldTrade.CurrencyID,
            };
        }
        private MarketDll.Library.APICreditStructs.CTORATstpCreditOrderField TstpCreditOrderToMarketDllCreditOrder(TSTP_CreditTraderApi.CTORATstpOrderField oldOrder)
        {
            // Credit order copy. It lists the same fields as the stock mapper except RtnFloatInfo1
            // and RtnFloatInfo2.
            return new MarketDll.Library.APICreditStructs.CTORATstpCreditOrderField()
            {
                ExchangeID = oldOrder.ExchangeID,
                TradingDay = oldOrder.TradingDay,
                InsertUser = oldOrder.InsertUser,
                InsertDate = oldOrder.InsertDate,
                InsertTime = oldOrder.InsertTime,
                AcceptTime = oldOrder.AcceptTime,
                CancelUser = oldOrder.CancelUser,
                CancelTime = oldOrder.CancelTime,
                DepartmentID = oldOrder.DepartmentID,
                AccountID = oldOrder.AccountID,
                CurrencyID = oldOrder.CurrencyID,
                VolumeCanceled = oldOrder.VolumeCanceled,
                PbuID = oldOrder.PbuID,
                OrderType = oldOrder.OrderType,
                UserProductInfo = oldOrder.UserProductInfo,
                ForceCloseReason = oldOrder.ForceCloseReason,
                CreditQuotaID = oldOrder.CreditQuotaID,
                CreditQuotaType = oldOrder.CreditQuotaType,
                CreditDebtID = oldOrder.CreditDebtID,
                IPAddress = oldOrder.IPAddress,
                MacAddress = oldOrder.MacAddress,
                RtnFloatInfo = oldOrder.RtnFloatInfo,
                RtnIntInfo = oldOrder.RtnIntInfo,
                Turnover = oldOrder.Turnover,
                VolumeTraded = oldOrder.VolumeTraded,
                StatusMsg = oldOrder.StatusMsg,
                OrderSubmitStatus = oldOrder.OrderSubmitStatus,
                InvestorID = oldOrder.InvestorID,
                BusinessUnitID = oldOrder.BusinessUnitID,
                ShareholderID = oldOrder.ShareholderID,
                SecurityID = oldOrder.SecurityID,
                Direction = oldOrder.Direction,
                OrderPriceType = oldOrder.OrderPriceType,
                TimeCondition = oldOrder.TimeCondition,
                VolumeCondition = oldOrder.VolumeCondition,
                LimitPrice = oldOrder.LimitPrice,
                VolumeTotalOriginal = oldOrder.VolumeTotalOriginal,
                LotType = oldOrder.LotType,
                GTDate = oldOrder.GTDate,
                Operway = oldOrder.Operway,
                CondCheck = oldOrder.CondCheck,
                SInfo = oldOrder.SInfo,
                IInfo = oldOrder.IInfo,
                RequestID = oldOrder.RequestID,
                FrontID = oldOrder.FrontID,
                SessionID = oldOrder.SessionID,
                OrderRef = oldOrder.OrderRef,
                OrderLocalID = oldOrder.OrderLocalID,
                OrderSysID = oldOrder.OrderSysID,
                OrderStatus = oldOrder.OrderStatus,
            };
        }
        private MarketDll.Library.APICreditStructs.CTORATstpCreditTradeField TstpCreditTradeToMarketDllCreditTrade(TSTP_CreditTraderApi.CTORATstpTradeField oldTrade)
        {
            // Direct copy of the credit trade fields with matching names.
            return new MarketDll.Library.APICreditStructs.CTORATstpCreditTradeField
            {
                InvestorID = oldTrade.InvestorID,
                CurrencyID = oldTrade.CurrencyID,
                AccountID = oldTrade.AccountID,
                BusinessUnitID = oldTrade.BusinessUnitID,
                TradingDay = oldTrade.TradingDay,
                OrderLocalID = oldTrade.OrderLocalID,
                PbuID = oldTrade.PbuID,
                TradeTime = oldTrade.TradeTime,
                TradeDate = oldTrade.TradeDate,
                OrderRef = oldTrade.OrderRef,
                Volume = oldTrade.Volume,
                ShareholderID = oldTrade.ShareholderID,
                OrderSysID = oldTrade.OrderSysID,
                Direction = oldTrade.Direction,
                TradeID = oldTrade.TradeID,
                ExchangeID = oldTrade.ExchangeID,
                SecurityID = oldTrade.SecurityID,
                Price = oldTrade.Price,
                DepartmentID = oldTrade.DepartmentID
            };
        }

        private MarketDll.Library.APIStockStruct.CTORATstpOrderField ToraOrderToMarketDllOrder(AppToraOrderData oldOrder)
        {
            // Field-by-field copy from the app's stock order record, with a few renames and one
            // derived value; CurrencyID, PbuID, AcceptTime and CancelUser are not set and keep
            // their defaults.
            MarketDll.Library.APIStockStruct.CTORATstpOrderField order = new MarketDll.Library.APIStockStruct.CTORATstpOrderField();

            order.ExchangeID = oldOrder.ExchangeID;
            order.TradingDay = oldOrder.TradingDay;
            // The app record's UserID fills InsertUser.
            order.InsertUser = oldOrder.UserID;
            order.InsertDate = oldOrder.InsertDate;
            order.InsertTime = oldOrder.InsertTime;
            order.CancelTime = oldOrder.CancelTime;
            order.DepartmentID = oldOrder.DepartmentID;
            order.AccountID = oldOrder.AccountID;
            // VolumeCanceled is derived, not copied: original volume minus volume left. Example:
            // 1000 ordered with 300 left gives 700.
            order.VolumeCanceled = oldOrder.VolumeTotalOriginal - oldOrder.VolumeLeft;
            order.OrderType = oldOrder.OrderType;
            order.UserProductInfo = oldOrder.UserProductInfo;
            order.ForceCloseReason = oldOrder.ForceCloseReason;
            order.IPAddress = oldOrder.IPAddress;
            order.MacAddress = oldOrder.MacAddress;
            // Explicit conversions to double here, and for Turnover and LimitPrice below, bring
            // the app values into MarketDll's double fields.
            order.RtnFloatInfo = (double)oldOrder.RtnFloatInfo;
            order.RtnIntInfo = oldOrder.RtnIntInfo;
            order.Turnover = (double)oldOrder.Turnover;
            //成交量
            order.VolumeTraded = oldOrder.VolumeTraded;
            order.StatusMsg = oldOrder.StatusMsg;
            //报单提交状态
            order.OrderSubmitStatus = oldOrder.OrderSubmitStatus;
            order.InvestorID = oldOrder.InvestorID;
            order.BusinessUnitID = oldOrder.BusinessUnitID;
            order.ShareholderID = oldOrder.ShareholderID;
            order.SecurityID = oldOrder.SecurityID;
            order.Direction = oldOrder.Direction;
            order.OrderPriceType = oldOrder.OrderPriceType;
            order.TimeCondition = oldOrder.TimeCondition;
            order.VolumeCondition = oldOrder.VolumeCondition;
            order.LimitPrice = (double)oldOrder.LimitPrice;
            order.VolumeTotalOriginal = oldOrder.VolumeTotalOriginal;
            order.GTDate = oldOrder.GTDate;
            order.Operway = oldOrder.Operway;
            order.CondCheck = oldOrder.CondCheck;
            order.SInfo = oldOrder.SInfo;
            order.IInfo = oldOrder.IInfo;
            order.RequestID = oldOrder.RequestID;
            order.FrontID = oldOrder.FrontID;
            order.SessionID = oldOrder.SessionID;
            int OrderRef;
            // OrderRef is a string on the app side and an int in MarketDll. TryParse's bool result
            // is not checked, so a non-numeric or null string becomes 0. Example: "42" gives 42,
            // and "A42" gives 0.
            int.TryParse(oldOrder.OrderRef, out OrderRef);
            order.OrderRef = OrderRef;
            order.OrderLocalID = oldOrder.OrderLocalID;
            order.OrderSysID = oldOrder.OrderSysID;
            order.OrderStatus = oldOrder.OrderStatus;
            return order;

        }

        private MarketDll.Library.APIStockStruct.CTORATstpTradeField ToraTradeToMarketDllTrade(AppCommonFillData oldTrade)
        {
            // Fill record to stock trade: FillAmount becomes Volume and FillPrice becomes Price,
            // and the remaining Id-suffixed fields map to their ID-suffixed counterparts.
            MarketDll.Library.APIStockStruct.CTORATstpTradeField order = new MarketDll.Library.APIStockStruct.CTORATstpTradeField();
            order.ExchangeID = oldTrade.ExchangeId;
            int OrderRef;
            // Same parse rule as the order mapper: a non-numeric OrderRefId gives 0.
            int.TryParse(oldTrade.OrderRefId, out OrderRef);
            order.OrderRef = OrderRef;
            order.TradingDay = oldTrade.TradingDay;
            order.TradeTime = oldTrade.TradeTime;
            order.TradeDate = oldTrade.TradeDate;
            order.Volume = oldTrade.FillAmount;
            order.Price = oldTrade.FillPrice;
            order.AccountID = oldTrade.AccountId;
            order.OrderLocalID = oldTrade.OrderLocalId;
            order.Direction = oldTrade.Direction;
            order.TradeID = oldTrade.TradeId;
            order.SecurityID = oldTrade.SecurityId;
            order.ShareholderID = oldTrade.ShareHolderId;
            order.InvestorID = oldTrade.InvestorId;
            order.DepartmentID = oldTrade.DepartmentID;
            order.OrderSysID = oldTrade.OrderSysId;

            return order;
        }

        private MarketDll.Library.APICreditStructs.CTORATstpCreditOrderField ToraCreditOrderToMarketDllCreditOrder(AppCreditOrderData oldOrder)
        {
            MarketDll.Library.APICreditStructs.CTORATstpCreditOrderField order = new MarketDll.Library.APICreditStructs.CTORATstpCreditOrderField();
            // InsertUserID and CancelUserID fill InsertUser and CancelUser, and Price fills
            // LimitPrice. VolumeCanceled is copied here, not derived as in the stock mapper.
            order.ExchangeID = oldOrder.ExchangeID;
            order.TradingDay = oldOrder.TradingDay;
            order.InsertUser = oldOrder.InsertUserID;
            order.InsertDate = oldOrder.InsertDate;
            order.InsertTime = oldOrder.InsertTime;
            order.AcceptTime = oldOrder.AcceptTime;
            order.CancelUser = oldOrder.CancelUserID;
            order.CancelTime = oldOrder.CancelTime;
            order.DepartmentID = oldOrder.DepartmentID;
            order.AccountID = oldOrder.AccountID;
            order.CurrencyID = oldOrder.CurrencyID;
            order.PbuID = oldOrder.PbuID;
            order.ForceCloseReason = oldOrder.ForceCloseReason;
            order.VolumeCanceled = oldOrder.VolumeCanceled;
            order.CreditQuotaID = oldOrder.CreditQuotaID;
            order.CreditQuotaType = oldOrder.CreditQuotaType;
            order.CreditDebtID = oldOrder.CreditDebtID;
            order.IPAddress = oldOrder.IPAddress;
            order.MacAddress = oldOrder.MacAddress;
            //成交量
            order.VolumeTraded = oldOrder.VolumeTraded;
            order.StatusMsg = oldOrder.StatusMsg;
            order.InvestorID = oldOrder.InvestorID;
            order.BusinessUnitID = oldOrder.BusinessUnitID;
            order.ShareholderID = oldOrder.ShareholderID;
            order.SecurityID = oldOrder.SecurityID;
            order.Direction = oldOrder.Direction;
            order.OrderPriceType = oldOrder.OrderPriceType;
            order.TimeCondition = oldOrder.TimeCondition;
            order.VolumeCondition = oldOrder.VolumeCondition;
            order.LimitPrice = (double)oldOrder.Price;
            order.VolumeTotalOriginal = oldOrder.VolumeTotalOriginal;
            order.Operway = oldOrder.Operway;
            order.SInfo = oldOrder.SInfo;
            order.IInfo = oldOrder.IInfo;
            order.RequestID = oldOrder.RequestID;
            order.FrontID = oldOrder.FrontID;
            order.SessionID = oldOrder.SessionID;
            // OrderRef is assigned directly here with no parsing, unlike the stock mapper.
            order.OrderRef = oldOrder.OrderRef;
            order.OrderLocalID = oldOrder.OrderLocalID;
            order.OrderSysID = oldOrder.OrderSysID;
            order.OrderStatus = oldOrder.OrderStatus;
            return order;
        }

        private MarketDll.Library.APICreditStructs.CTORATstpCreditTradeField ToraCreditTradeToMarketDllCreditTrade(AppCreditTradeData oldTrade)
        {
            // Straight copy of the credit trade fields, including DepartmentID.
            MarketDll.Library.APICreditStructs.CTORATstpCreditTradeField order = new MarketDll.Library.APICreditStructs.CTORATstpCreditTradeField();
            order.InvestorID = oldTrade.InvestorID;
            order.CurrencyID = oldTrade.CurrencyID;
            order.AccountID = oldTrade.AccountID;
            order.BusinessUnitID = oldTrade.BusinessUnitID;
            order.TradingDay = oldTrade.TradingDay;
            order.OrderLocalID = oldTrade.OrderLocalID;
            order.PbuID = oldTrade.PbuID;
            order.TradeTime = oldTrade.TradeTime;
            order.TradeDate = oldTrade.TradeDate;
            order.OrderRef = oldTrade.OrderRef;
            order.Volume = oldTrade.Volume;
            order.ShareholderID = oldTrade.ShareholderID;
            order.OrderSysID = oldTrade.OrderSysID;
            order.Direction = oldTrade.Direction;
            order.TradeID = oldTrade.TradeID;
            order.ExchangeID = oldTrade.ExchangeID;
            order.SecurityID = oldTrade.SecurityID;
            order.Price = oldTrade.Price;
            order.DepartmentID = oldTrade.DepartmentID;
            return order;
        }

        private MarketDll.Library.APIFutureStruct.CThostFtdcOrderField CtpOrderToMarketDllOrder(FTDC_TraderApi.CThostFtdcOrderField oldOrder)
        {
            // CTP order copy. Fields cast to MarketDll's futures types keep their underlying value
            // through the explicit cast. Each value on the FTDC side must therefore mean the same
            // thing on the MarketDll side.
            return new MarketDll.Library.APIFutureStruct.CThostFtdcOrderField()
            {
                BrokerID = oldOrder.BrokerID,
                OrderType = (MarketDll.Library.APIFutureStruct.TThostFtdcOrderTypeType)oldOrder.OrderType,
                VolumeTraded = oldOrder.VolumeTraded,
                VolumeTotal = oldOrder.VolumeTotal,
                InsertDate = oldOrder.InsertDate,
                InsertTime = oldOrder.InsertTime,
                ActiveTime = oldOrder.ActiveTime,
                SuspendTime = oldOrder.SuspendTime,
                UpdateTime = oldOrder.UpdateTime,
                CancelTime = oldOrder.CancelTime,
                ActiveTraderID = oldOrder.ActiveTraderID,
                ClearingPartID = oldOrder.ClearingPartID,
                SequenceNo = oldOrder.SequenceNo,
                FrontID = oldOrder.FrontID,
                OrderStatus = (MarketDll.Library.APIFutureStruct.TThostFtdcOrderStatusType)oldOrder.OrderStatus,
                SessionID = oldOrder.SessionID,
                StatusMsg = oldOrder.StatusMsg,
                UserForceClose = oldOrder.UserForceClose,
                ActiveUserID = oldOrder.ActiveUserID,
                BrokerOrderSeq = oldOrder.BrokerOrderSeq,
                RelativeOrderSysID = oldOrder.RelativeOrderSysID,
                ZCETotalTradedVolume = oldOrder.ZCETotalTradedVolume,
                IsSwapOrder = oldOrder.IsSwapOrder,
                BranchID = oldOrder.BranchID,
                InvestUnitID = oldOrder.InvestUnitID,
                AccountID = oldOrder.AccountID,
                CurrencyID = oldOrder.CurrencyID,
                IPAddress = oldOrder.IPAddress,
                MacAddress = oldOrder.MacAddress,
                UserProductInfo = oldOrder.UserProductInfo,
                OrderSource = (MarketDll.Library.APIFutureStruct.TThostFtdcOrderSourceType)oldOrder.OrderSource,  //报单来源
                OrderSysID = oldOrder.OrderSysID,//报单编号
                ContingentCondition = (MarketDll.Library.APIFutureStruct.TThostFtdcContingentConditionType)oldOrder.ContingentCondition,
                OrderRef = oldOrder.OrderRef,
                UserID = oldOrder.UserID,
                OrderPriceType = (MarketDll.Library.APIFutureStruct.TThostFtdcOrderPriceTypeType)oldOrder.OrderPriceType,//报单价格条件
                Direction = (MarketDll.Library.APIFutureStruct.TThostFtdcDirectionType)oldOrder.Direction,
                CombOffsetFlag = oldOrder.CombOffsetFlag,
                CombHedgeFlag = oldOrder.CombHedgeFlag,
                LimitPrice = oldOrder.LimitPrice,
                VolumeTotalOriginal = oldOrder.VolumeTotalOriginal,
                TimeCondition = (MarketDll.Library.APIFutureStruct.TThostFtdcTimeConditionType)oldOrder.TimeCondition,
                GTDDate = oldOrder.GTDDate,
                VolumeCondition = (MarketDll.Library.APIFutureStruct.TThostFtdcVolumeConditionType)oldOrder.VolumeCondition,
                MinVolume = oldOrder.MinVolume,
                SettlementID = oldOrder.SettlementID,
                InstrumentID = oldOrder.InstrumentID,//标的代码
                StopPrice = oldOrder.StopPrice,
                IsAutoSuspend = oldOrder.IsAutoSuspend,
                BusinessUnit = oldOrder.BusinessUnit,
                RequestID = oldOrder.RequestID,
                OrderLocalID = oldOrder.OrderLocalID,
                ExchangeID = oldOrder.ExchangeID,
                ParticipantID = oldOrder.ParticipantID,
                ClientID = oldOrder.ClientID,
                ExchangeInstID = oldOrder.ExchangeInstID,
                TraderID = oldOrder.TraderID,
                InstallID = oldOrder.InstallID,
                OrderSubmitStatus = (MarketDll.Library.APIFutureStruct.TThostFtdcOrderSubmitStatusType)oldOrder.OrderSubmitStatus,
                NotifySequence = oldOrder.NotifySequence,
                TradingDay = oldOrder.TradingDay,
                ForceCloseReason = (MarketDll.Library.APIFutureStruct.TThostFtdcForceCloseReasonType)oldOrder.ForceCloseReason,
                InvestorID = oldOrder.InvestorID
            };
        }

        private MarketDll.Library.APIFutureStruct.CThostFtdcTradeField CtpTradeToMarketDllTrade(FTDC_TraderApi.CThostFtdcTradeField oldTrade)
        {
            // CTP trade copy. TradeSource, PriceSource, TradeType, Direction, HedgeFlag,
            // OffsetFlag and TradingRole go through the same value-preserving casts.
            return new MarketDll.Library.APIFutureStruct.CThostFtdcTradeField()
            {
                BrokerID = oldTrade.BrokerID,
                InvestUnitID = oldTrade.InvestUnitID,
                TradeSource = (MarketDll.Library.APIFutureStruct.TThostFtdcTradeSourceType)oldTrade.TradeSource,
                BrokerOrderSeq = oldTrade.BrokerOrderSeq,
                SettlementID = oldTrade.SettlementID,
                TradingDay = oldTrade.TradingDay,
                SequenceNo = oldTrade.SequenceNo,
                BusinessUnit = oldTrade.BusinessUnit,
                ClearingPartID = oldTrade.ClearingPartID,
                OrderLocalID = oldTrade.OrderLocalID,
                TraderID = oldTrade.TraderID,
                PriceSource = (MarketDll.Library.APIFutureStruct.TThostFtdcPriceSourceType)oldTrade.PriceSource,
                TradeType = (MarketDll.Library.APIFutureStruct.TThostFtdcTradeTypeType)oldTrade.TradeType,
                TradeTime = oldTrade.TradeTime,
                TradeDate = oldTrade.TradeDate,
                Volume = oldTrade.Volume,
                Direction = (MarketDll.Library.APIFutureStruct.TThostFtdcDirectionType)oldTrade.Direction,
                HedgeFlag = (MarketDll.Library.APIFutureStruct.TThostFtdcHedgeFlagType)oldTrade.HedgeFlag,
                OffsetFlag = (MarketDll.Library.APIFutureStruct.TThostFtdcOffsetFlagType)oldTrade.OffsetFlag,
                ExchangeInstID = oldTrade.ExchangeInstID,
                TradingRole = (MarketDll.Library.APIFutureStruct.TThostFtdcTradingRoleType)oldTrade.TradingRole,
                ClientID = oldTrade.ClientID,
                ParticipantID = oldTrade.ParticipantID,
                OrderSysID = oldTrade.OrderSysID,
                Price = oldTrade.Price,
                TradeID = oldTrade.TradeID,
                ExchangeID = oldTrade.ExchangeID,
                UserID = oldTrade.UserID,
                OrderRef = oldTrade.OrderRef,
                InstrumentID = oldTrade.InstrumentID,
                InvestorID = oldTrade.InvestorID,
            };
        }
        private MarketDll.Library.APIFutureStruct.CThostFtdcOrderField CtpOrderToMarketDllOrder(AppCtpOrderData oldOrder)
        {
            // App CTP order mapping. Unlike the FTDC overload it sets only Direction and
            // OrderStatus through casts. OrderType, OrderPriceType, TimeCondition,
            // VolumeCondition, CombOffsetFlag, CombHedgeFlag, OrderSubmitStatus and
            // ForceCloseReason therefore keep their defaults. LimitPrice and StopPrice are
            // converted to double explicitly.
            return new MarketDll.Library.APIFutureStruct.CThostFtdcOrderField()
            {
                BrokerID = oldOrder.BrokerID,
                VolumeTraded = oldOrder.VolumeTraded,
                VolumeTotal = oldOrder.VolumeTotal,
                InsertDate = oldOrder.InsertDate,
                InsertTime = oldOrder.InsertTime,
                ActiveTime = oldOrder.ActiveTime,
                SuspendTime = oldOrder.SuspendTime,
                UpdateTime = oldOrder.UpdateTime,
                CancelTime = oldOrder.CancelTime,
                ActiveTraderID = oldOrder.ActiveTraderID,
                ClearingPartID = oldOrder.ClearingPartID,
                SequenceNo = oldOrder.SequenceNo,
                FrontID = oldOrder.FrontID,
                OrderStatus = (MarketDll.Library.APIFutureStruct.TThostFtdcOrderStatusType)oldOrder.OrderStatus,
                SessionID = oldOrder.SessionID,
                StatusMsg = oldOrder.StatusMsg,
                UserForceClose = oldOrder.UserForceClose,
                ActiveUserID = oldOrder.ActiveUserID,
                BrokerOrderSeq = oldOrder.BrokerOrderSeq,
                RelativeOrderSysID = oldOrder.RelativeOrderSysID,
                ZCETotalTradedVolume = oldOrder.ZCETotalTradedVolume,
                IsSwapOrder = oldOrder.IsSwapOrder,
                BranchID = oldOrder.BranchID,
                InvestUnitID = oldOrder.InvestUnitID,
                AccountID = oldOrder.AccountID,
                CurrencyID = oldOrder.CurrencyID,
                IPAddress = oldOrder.IPAddress,
                MacAddress = oldOrder.MacAddress,
                UserProductInfo = oldOrder.UserProductInfo,
                OrderSysID = oldOrder.OrderSysID,//报单编号
                OrderRef = oldOrder.OrderRef,
                UserID = oldOrder.UserID,
                Direction = (MarketDll.Library.APIFutureStruct.TThostFtdcDirectionType)oldOrder.Direction,
                LimitPrice = (double)oldOrder.LimitPrice,
                VolumeTotalOriginal = oldOrder.VolumeTotalOriginal,
                GTDDate = oldOrder.GTDDate,
                MinVolume = oldOrder.MinVolume,
                SettlementID = oldOrder.SettlementID,
                InstrumentID = oldOrder.InstrumentID,//标的代码
                StopPrice = (double)oldOrder.StopPrice,
                IsAutoSuspend = oldOrder.IsAutoSuspend,
                BusinessUnit = oldOrder.BusinessUnit,
                RequestID = oldOrder.RequestID,
                OrderLocalID = oldOrder.OrderLocalID,
                ExchangeID = oldOrder.ExchangeID,
                ParticipantID = oldOrder.ParticipantID,
                ClientID = oldOrder.ClientID,
                ExchangeInstID = oldOrder.ExchangeInstID,
                TraderID = oldOrder.TraderID,
                InstallID = oldOrder.InstallID,
                NotifySequence = oldOrder.NotifySequence,
                TradingDay = oldOrder.TradingDay,
                InvestorID = oldOrder.InvestorID
            };
        }

        private MarketDll.Library.APIFutureStruct.CThostFtdcTradeField CtpTradeToMarketDllTrade(AppCommonFillData oldTrade)
        {
            // Fill record to futures trade: FillAmount becomes Volume, FillPrice becomes Price,
            // ExchangeIdStr becomes ExchangeID and SecurityId becomes InstrumentID, and OrderRefId
            // is copied as is. Fields with no source here, such as BrokerID, keep their defaults.
            return new MarketDll.Library.APIFutureStruct.CThostFtdcTradeField()
            {
                BrokerOrderSeq = oldTrade.BrokerOrderSeq,
                TradingDay = oldTrade.TradingDay,
                TradeTime = oldTrade.TradeTime,
                TradeDate = oldTrade.TradeDate,
                Volume = oldTrade.FillAmount,
                Direction = (MarketDll.Library.APIFutureStruct.TThostFtdcDirectionType)oldTrade.Direction,
                HedgeFlag = (MarketDll.Library.APIFutureStruct.TThostFtdcHedgeFlagType)oldTrade.HedgeFlag,
                OffsetFlag = (MarketDll.Library.APIFutureStruct.TThostFtdcOffsetFlagType)oldTrade.OffsetFlag,
                OrderSysID = oldTrade.OrderSysId,
                Price = oldTrade.FillPrice,
                TradeID = oldTrade.TradeId,
                ExchangeID = oldTrade.ExchangeIdStr,
                OrderRef = oldTrade.OrderRefId,
                InstrumentID = oldTrade.SecurityId,
                InvestorID = oldTrade.InvestorId
            };
        }

        /// <summary>
        /// 生效价转为市场类实体
        /// </summary>
        /// <param name="data">app生效价数据</param>
        /// <returns>市场类生效价数据</returns>
        private CQCVDEffectPriceMarketDataField CqcVDEffectPriceMarketDataField(APPCQCVDEffectPriceMarketDataField data)
        {
            // Copies the seven fields the app record shares with MarketDll's price record.
            CQCVDEffectPriceMarketDataField field = new CQCVDEffectPriceMarketDataField()
            {
                ExchangeID = data.ExchangeID,
                SecurityID = data.SecurityID,
                LastPrice = data.LastPrice,
                TradeVol = data.TradeVol,
                TradeTurnover = data.TradeTurnover,
                UpdateTime = data.UpdateTime,
                UpdateMillisec = data.UpdateMillisec
            };
            return field;
        }
        /// <summary>
        /// 生效价转为市场类实体
        /// </summary>
        /// <param name="data">app生效价数据</param>
        /// <returns>市场类生效价数据</returns>
        private CQCVDEffectVolumeMarketDataField CqcVDEffectVolumeMarketDataField(APPCQCVDEffectPriceMarketDataField data)
        {
            // Same seven fields as the price converter, placed in the volume record type.
            CQCVDEffectVolumeMarketDataField field = new CQCVDEffectVolumeMarketDataField()
            {
                ExchangeID = data.ExchangeID,
                SecurityID = data.SecurityID,
                LastPrice = data.LastPrice,
                TradeVol = data.TradeVol,
                TradeTurnover = data.TradeTurnover,
                UpdateTime = data.UpdateTime,
                UpdateMillisec = data.UpdateMillisec
            };
            return field;
        }
        #endregion private method

        /// <summary>
        /// 市场类返回板块请求
        /// </summary>
        /// <param name="data">板块返回信息</param>
        public void Sector_Response(string key, string data)
        {
            // Sector reply: key and data go to Market_CQCRsp unchanged.
            marketHandler.Market_CQCRsp(key, data);
        }

        /// <summary>
        /// 板块监控推送消息
        /// </summary>
        /// <param name="data">订阅数据</param>
        public void Sector_Push(string key, string data)
        {
            // Sector push: key and data go to Market_CQCRtn unchanged.
            marketHandler.Market_CQCRtn(key, data);
        }
        
        /// <summary>
        /// 功能跳转方法
        /// </summary>
        /// <param name="key"></param>
        public void Function_Response(string key)
        {
            // Same MarketDll call as JumpToModule; the key is passed through as the module name.
            marketHandler.Market_ShowModule(key);
        }

        #region 近日热绿画面控制
        public UserControl JRRL_Create()
        {
            // Release the control with JRRL_Destroy.
            return marketHandler.JRRL_Create();
        }

        public void JRRL_Destroy()
        {
            marketHandler.JRRL_Destroy();
        }

        public void JRRL_SendMsg(string msg)
        { }
        #endregion 近日热绿画面控制
       /// <summary>
       /// 市场服务：推送消息
       /// </summary>
       /// <param name="msg">消息</param>
        public void Notice_SendMsg(string msg)
        {
            // Writes a trace line with the local time before sending, so the log shows when each
            // notice reached this method.
            TraceHelper.Default.Info("Notice" + DateTime.Now.ToLongTimeString());
            bool b = marketHandler.TIP_SendMsg(msg);
        }
        /// <summary>
        /// 市场服务：推送消息到市场服务节点托盘区
        /// </summary>
        /// <param name="key">消息类型</param>
        /// <param name="value">消息内容</param>
        public void Market_SendMsg(string key, string value)
        {
            // key and value are forwarded unchanged to MarketDll.
            marketHandler.Market_SendMsg(key, value);
        }

        public void Dispose()
        {
            // The null check makes repeat calls harmless: the first call runs Exit and clears the
            // field, and later calls do nothing.
            if (marketHandler != null)
            {
                // Exit runs before the field is cleared. If it throws, the field still holds the
                // object, and a later Dispose calls Exit again.
                marketHandler.Exit();

                // Nothing in this class creates a new market object afterward, and Instance keeps
                // pointing at this object. Call no other forwarding member once this has run.
                marketHandler = null;
            }
        }
    }
}
