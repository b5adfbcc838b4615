/*
 * Connects the app to the Skyway strategy server and to a direct-connect layer through one
 * adapter. InitSkywayHandler builds a single event handler and keeps every native callback
 * delegate in fields. SkywayInit hands those delegates to the server and creates the profit
 * instance and the strategy status hooks, and SwExit releases the direct-connect side again. Most
 * public operations draw a request id from SequenceManager, raise a success event through
 * AppProxyHandler with that id, then pick a ReqSK_* call by SKOperationType and trace its return
 * code. The direct-connect add methods keep guard lists, so an instrument id is not added or
 * subscribed again while it stays listed. The init query methods retry each request up to three
 * times, and a flag shared by three of them sends the global basket query until it is accepted
 * once per instance.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Jallazo.WorkingFlow;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;

namespace Jallazo.API
{
    /// <summary>
    /// Sends requests to the Skyway server and to the direct-connect layer. It raises app events
    /// for each operation and keeps guard lists for instruments added by direct connect.
    /// </summary>
    class SkywayApiAdapter : IDisposable
    {
        /// <summary>
        /// 为星途API实例化一个回调接口指针
        /// </summary>
        ApiSkywayCallbacks skCallbacks;
        /// <summary>
        /// These direct-connect status delegates are held here so that the runtime keeps them alive
        /// while native code refers to them.
        /// </summary>
        DC_RtnStrategyInstBasisCallbacks dcStrgInstBasisCallbacks;
        /// <summary>
        /// The one handler object behind every server and direct-connect callback bound in
        /// InitSkywayHandler. DcUpdateFuture and DcUpdateStock also write trader pointers into it,
        /// so they depend on InitSkywayHandler having run first; until then this field is null.
        /// </summary>
        APISkywayEventHandler skywayHandler;
        /// <summary>
        /// Guard lists of instruments already added by direct connect: S03 is keyed by instrument
        /// id, S01 by S01InstrumentId and shared with S06, and S02 by EtfPmKey. They are plain
        /// lists with no locking.
        /// </summary>
        readonly List<string> S3BasisSubList = new List<string>();
        /// <summary>
        /// Contains on a List&lt;string&gt; scans every entry and compares with ordinal equality,
        /// so ids that differ only in letter case count as different keys. Every Add on this list
        /// comes after a Contains test that returns early, so each id appears at most once.
        /// </summary>
        readonly List<string> S1BasisSubList = new List<string>();
        /// <summary>
        /// Guards the S02 direct-connect add by EtfPmKey. DcOprtS02Inst is the only method that
        /// adds to or removes from it, and it adds a key only after DC_S02_AddInstrument reports
        /// success.
        /// </summary>
        readonly List<string> S2BasisSubList = new List<string>();

        /// <summary>
        /// Holds the profit callback delegate passed to DC_Profit_CreateInstance, so it stays
        /// reachable.
        /// </summary>
        DC_ProfitCallbacks mdcProfitCallbacks;

        /// <summary>
        /// Set only by a successful SkywayInit, and used by DcUpdateFuture, DcUpdateStock and
        /// SwExit.
        /// </summary>
        private int mdcProfitInstanceId;

        /// <summary>
        /// Null until BindFutureApiAdapter is called. Every use goes through ?., so with no adapter
        /// bound the direct-connect adds still record the instrument in their guard list but skip
        /// the futures market subscription, and nothing is traced.
        /// </summary>
        FutureApiAdapter mFutureApiAdapter = null;
        /// <summary>
        /// Null until BindStockApiAdapter is called. The S01, S06 and S02 direct-connect adds reach
        /// it through ?., so an unbound stock adapter leaves the stock legs unsubscribed while the
        /// instrument id is still marked as added.
        /// </summary>
        StockApiAdapter mStockApiAdapter = null;

        /// <summary>
        /// Becomes true after the first accepted global basket query, and nothing here resets it.
        /// Later init paths skip that query for the life of this instance.
        /// </summary>
        private bool b_HasGBasketQryDone = false;

        /// <summary>
        /// The constructor sets nothing. InitSkywayHandler fills skCallbacks and the direct-connect
        /// callback fields, and SkywayInit hands skCallbacks to ReqSK_Init, so the two must run in
        /// that order before any request method is used.
        /// </summary>
        public SkywayApiAdapter()
        {
        }

        /// <summary>
        /// Stores the reference as given. A later call replaces it, and passing null switches off
        /// the futures subscriptions that DCAddSkInstrument, DCAddS06Instrument and DcAddSkS03Inst
        /// make after a successful add.
        /// </summary>
        public void BindFutureApiAdapter(FutureApiAdapter pAdapter)
        {
            this.mFutureApiAdapter = pAdapter;
        }

        /// <summary>
        /// With bReleasing false the pointer is registered under mdcProfitInstanceId, which only
        /// SkywayInit sets, so this path belongs after a successful SkywayInit. Nothing records
        /// earlier registrations, so two non-releasing calls each call DC_Profit_InitFuture.
        /// </summary>
        public void DcUpdateFuture(IntPtr pTrader , Boolean bReleasing)
        {
            // Both branches store the pointer on the handler. Only the non-releasing branch also
            // registers it with the profit instance, so releasing never calls a direct-connect
            // removal.
            if (bReleasing)
            {
                //删除期货交易实例
                skywayHandler.mFutureTrader = pTrader;
            }
            else
            {
                // mdcProfitInstanceId is valid only after a successful SkywayInit.
                skywayHandler.mFutureTrader = pTrader;
                //直连添加期货交易实例
                APIDirectConnUtility.DC_Profit_InitFuture(this.mdcProfitInstanceId, pTrader);
            }
        }

        /// <summary>
        /// Same as BindFutureApiAdapter for the stock side. The stored adapter serves the
        /// ToraSubscribeMarket calls in DCAddSkInstrument, DCAddS06Instrument and DcOprtS02Inst,
        /// and passing null turns those subscriptions off.
        /// </summary>
        public void BindStockApiAdapter(StockApiAdapter pAdapter)
        {
            this.mStockApiAdapter = pAdapter;
        }

        /// <summary>
        /// Mirrors DcUpdateFuture: mStockTrader on the handler is overwritten on every call, and
        /// DC_Profit_InitStock runs only when bReleasing is false, using the profit instance id
        /// that SkywayInit created.
        /// </summary>
        public void DcUpdateStock(IntPtr pTrader, Boolean bReleasing)
        {
            // As with futures, releasing only updates the handler pointer.
            if (bReleasing)
            {
                //删除股票交易实例
                skywayHandler.mStockTrader = pTrader;
            }
            else
            {
                // The handler's pointer is updated before the direct-connect call, so once the
                // call returns the handler and the profit instance have been given the same
                // pointer.
                skywayHandler.mStockTrader = pTrader;
                //直连添加股票交易实例
                APIDirectConnUtility.DC_Profit_InitStock(mdcProfitInstanceId , pTrader);
            }
        }

        #region 星途API
        /// <summary>
        /// 初始化星途Skyway API句柄及显性API指针
        /// 通过显性API指针映射星途API所有函数
        /// 订阅所有响应和回调函数的委托
        /// </summary>
        public void InitSkywayHandler()
        {
            // Each call creates a fresh handler and fresh delegates, replacing any earlier set in
            // these fields. Only the set present when SkywayInit runs is handed to native code, so
            // this belongs once, before SkywayInit.
            skywayHandler = new APISkywayEventHandler();
            // The callback struct and every delegate in it are kept in fields, not locals. Native
            // code holds only function pointers, which do not stop the garbage collector from
            // collecting a delegate.
            skCallbacks = new ApiSkywayCallbacks();
            // Every handler here binds to skywayHandler. InitSkywayHandler must run before any
            // other member that touches skywayHandler or the callback fields.
            skCallbacks.cbOnConnected = new APISkywayEventDef.RtnSK_OnConnected(skywayHandler.OnSkywayConnected);
            // Connection callbacks are bound first. The disconnect event that SwExit raises is
            // built inside this class and does not pass through OnSkywayDisConnected.
            skCallbacks.cbOnDisconnected = new APISkywayEventDef.RtnSK_OnDisconnected(skywayHandler.OnSkywayDisConnected);

            // These answer ReqSK_Init from SkywayInit, ReqSK_LoginAll from SkywayLogin, and
            // ReqSK_LogoutAll from SkywayExit and SwLogoutAll. Those request methods only trace
            // the send result, so any server-side outcome arrives here rather than in them.
            skCallbacks.cbRspSK_Init = new APISkywayEventDef.RspSK_INIT(skywayHandler.OnSkywayInitRsp);
            skCallbacks.cbRspSK_LoginAll = new APISkywayEventDef.RspSK_LoginAll(skywayHandler.OnSkywayLoginAllRsp);
            skCallbacks.cbRspSK_LogoutAll = new APISkywayEventDef.RspSK_LogoutAll(skywayHandler.OnSkywayLogoutAllRsp);

            // Per-asset login replies for SkLoginFuture, SkLoginStock and SkLoginCredit. The
            // margin delegate type is bound to OnSkLoginCredit, matching this class's use of
            // credit for the margin asset.
            skCallbacks.cbRspSK_LoginFuture = new APISkywayEventDef.RspSK_LoginFuture(skywayHandler.OnSkLoginFuture);
            skCallbacks.cbRspSK_LoginStock = new APISkywayEventDef.RspSK_LoginStock(skywayHandler.OnSkLoginStock);
            skCallbacks.cbRspSK_LoginMargin = new APISkywayEventDef.RspSK_LoginMargin(skywayHandler.OnSkLoginCredit);
            // No method in this class sends a forced logout request; the callback is bound to
            // OnSkForceLogout like the other responses.
            skCallbacks.cbRspSK_ForceLogout = new APISkywayEventDef.RspSK_ForceLogout(skywayHandler.OnSkForceLogout);

            // No method in this class sends the matching request-id request. The callback is still
            // bound, so the handler receives it whenever native code invokes it.
            skCallbacks.cbRspSK_GetRequestID = new APISkywayEventDef.RspSK_GetRequestID(skywayHandler.RspSK_GetRequestID);
            // Global basket replies answer OperateGBasket and the ReqSK_G_QrySpotBasket calls in
            // SkQryInitDataFuture, SkQryInitDataStock and SkQryBaseDataCredit. The update callback
            // is bound, but OperateGBasket sends only add and delete.
            skCallbacks.cbRspSK_G_AddSpotBasket = new APISkywayEventDef.RspSK_G_AddSpotBasket(skywayHandler.RspSK_G_AddSpotBasket);
            skCallbacks.cbRspSK_G_DelSpotBasket = new APISkywayEventDef.RspSK_G_DelSpotBasket(skywayHandler.RspSK_G_DelSpotBasket);
            skCallbacks.cbRspSK_G_UptSpotBasket = new APISkywayEventDef.RspSK_G_UptSpotBasket(skywayHandler.RspSK_G_UptSpotBasket);
            skCallbacks.cbRspSK_G_QrySpotBasket = new APISkywayEventDef.RspSK_G_QrySpotBasket(skywayHandler.RspSK_G_QrySpotBasket);

            //期现套利回调函数
            skCallbacks.cbRtnSK_S01_RTNInstrumentStatus = new APISkywayEventDef.RtnSK_S01_RTNInstrumentStatus(skywayHandler.RtnSk_S01_Instrument);
            skCallbacks.cbRtnSK_S01_RTNOrderStatus = new APISkywayEventDef.RtnSK_S01_RTNOrderStatus(skywayHandler.OnSkywayRtnS01Order);
            // S01 basket and instrument replies answer SKOperateSpotBasket, SkOperateInstrument
            // and the two query loops in SkFutureStockQryInitData. Each of those requests carries
            // the same request id that the app event got as OprtSequenceId.
            skCallbacks.cbRspSK_S01_QrySpotBasket = new APISkywayEventDef.RspSK_S01_QrySpotBasket(skywayHandler.OnSkywayRspQryS01SpotBasket);
            skCallbacks.cbRspSK_S01_AddSpotBasket = new APISkywayEventDef.RspSK_S01_AddSpotBasket(skywayHandler.SKAddSpotBasket);
            skCallbacks.cbRspSK_S01_DelSpotBasket = new APISkywayEventDef.RspSK_S01_DelSpotBasket(skywayHandler.SKDelSpotBasket);
            // The basket update reply is bound, though SKOperateSpotBasket sends only add and
            // delete.
            skCallbacks.cbRspSK_S01_UptSpotBasket = new APISkywayEventDef.RspSK_S01_UptSpotBasket(skywayHandler.SKUptSpotBasket);
            skCallbacks.cbRspSK_S01_QryInstrument = new APISkywayEventDef.RspSK_S01_QryInstrument(skywayHandler.OnSkywayRspS01QryInstrument);
            skCallbacks.cbRspSK_S01_AddInstrument = new APISkywayEventDef.RspSK_S01_AddInstrument(skywayHandler.SkAddInstrument);
            skCallbacks.cbRspSK_S01_DelInstrument = new APISkywayEventDef.RspSK_S01_DelInstrument(skywayHandler.SkDelInstrument);
            // The instrument update reply is bound, though SkOperateInstrument sends only add and
            // delete.
            skCallbacks.cbRspSK_S01_UptInstrument = new APISkywayEventDef.RspSK_S01_UptInstrument(skywayHandler.SkUptInstrument);

            // Comb order replies line up with the AddData, DelData, StartData, StopData and
            // ManualOrder branches of SkOperateCombOrder. The update reply is bound too, although
            // SkOperateCombOrder has no ModifyData branch.
            skCallbacks.cbRspSK_S01_AddCombOrder = new APISkywayEventDef.RspSK_S01_AddCombOrder(skywayHandler.SkAddCombOrder);
            skCallbacks.cbRspSK_S01_DelCombOrder = new APISkywayEventDef.RspSK_S01_DelCombOrder(skywayHandler.SkDelCombOrder);
            skCallbacks.cbRspSK_S01_UptCombOrder = new APISkywayEventDef.RspSK_S01_UptCombOrder(skywayHandler.SkUptCombOrder);
            skCallbacks.cbRspSK_S01_RunCombOrder = new APISkywayEventDef.RspSK_S01_RunCombOrder(skywayHandler.SkRunCombOrder);
            skCallbacks.cbRspSK_S01_StopCombOrder = new APISkywayEventDef.RspSK_S01_StopCombOrder(skywayHandler.SkStopCombOrder);
            skCallbacks.cbRspSK_S01_ManualCombOrder = new APISkywayEventDef.RspSK_S01_ManualCombOrder(skywayHandler.SkMannualCombOrder);
            // SkOperateFeeParam sends only add and update, so the delete reply has no sender in
            // this class. The query reply answers the fee loop in SkFutureStockQryInitData.
            skCallbacks.cbRspSK_S01_AddFeeParam = new APISkywayEventDef.RspSK_S01_AddFeeParam(skywayHandler.SkAddFeeParam);
            skCallbacks.cbRspSK_S01_UptFeeParam = new APISkywayEventDef.RspSK_S01_UptFeeParam(skywayHandler.SkUptFeeParam);
            skCallbacks.cbRspSK_S01_DelFeeParam = new APISkywayEventDef.RspSK_S01_DelFeeParam(skywayHandler.SkDelFeeParam);
            skCallbacks.cbRspSK_S01_QryFeeParam = new APISkywayEventDef.RspSK_S01_QryFeeParam(skywayHandler.SkQryFeeParam);
            skCallbacks.cbRtnSK_S01_OnRtnReqIDMapOrderID = new APISkywayEventDef.RtnSK_S01_OnRtnReqIDMapOrderID(skywayHandler.SkRtnCombOrderIdMap);

            // Plain order returns for stock, futures and margin are bound once here rather than
            // per strategy, and all of them reach the same skywayHandler object as the strategy
            // callbacks.
            skCallbacks.cbOnRtnStockOrder = new APISkywayEventDef.RtnSK_OnRtnStockOrder(skywayHandler.SkRtnStockOrder);
            skCallbacks.cbOnRtnFutureOrder = new APISkywayEventDef.RtnSK_OnRtnFutureOrder(skywayHandler.SkRtnFutureOrder);
            skCallbacks.cbRtnSK_OnRtnMarginOrder = new APISkywayEventDef.RtnSK_OnRtnMarginOrder(skywayHandler.SkRtnCreditOrder);
            skCallbacks.cbRtnSK_S01_OnRtnRequestMap = new APISkywayEventDef.RtnSK_OnRtnRequestMap(skywayHandler.SkRtnRequestMap);

            //股指期现套利回调函数
            skCallbacks.cbRspSK_S03_AddInstrument = new APISkywayEventDef.RspSK_S03_AddInstrument(skywayHandler.RspSK_S03_AddInstrument);
            // S03 instrument replies answer SkS03OperateInstrument and the ReqSK_S03_QryInstrument
            // loop in SkQryInitDataFuture. No S03 instrument update reply is bound.
            skCallbacks.cbRspSK_S03_DelInstrument = new APISkywayEventDef.RspSK_S03_DelInstrument(skywayHandler.RspSK_S03_DelInstrument);
            skCallbacks.cbRspSK_S03_QryInstrument = new APISkywayEventDef.RspSK_S03_QryInstrument(skywayHandler.RspSK_S03_QryInstrument);

            // S03 comb order replies match the five branches of SkS03OperateCombOrder. The query
            // reply is bound, but no method in this class sends ReqSK_S03_QryCombOrder.
            skCallbacks.cbRspSK_S03_AddCombOrder = new APISkywayEventDef.RspSK_S03_AddCombOrder(skywayHandler.RspSK_S03_AddCombOrder);
            skCallbacks.cbRspSK_S03_DelCombOrder = new APISkywayEventDef.RspSK_S03_DelCombOrder(skywayHandler.RspSK_S03_DelCombOrder);
            skCallbacks.cbRspSK_S03_QryCombOrder = new APISkywayEventDef.RspSK_S03_QryCombOrder(skywayHandler.RspSK_S03_QryCombOrder);
            skCallbacks.cbRspSK_S03_RunCombOrder = new APISkywayEventDef.RspSK_S03_RunCombOrder(skywayHandler.RspSK_S03_RunCombOrder);
            skCallbacks.cbRspSK_S03_StopCombOrder = new APISkywayEventDef.RspSK_S03_StopCombOrder(skywayHandler.RspSK_S03_StopCombOrder);
            skCallbacks.cbRspSK_S03_ManualCombOrder = new APISkywayEventDef.RspSK_S03_ManualCombOrder(skywayHandler.RspSK_S03_ManualCombOrder);
            // S03 instrument status reaches the handler only through the direct-connect
            // dcS03RtnInstrumentStatus hook, since no server-side S03 instrument status field is
            // set in skCallbacks.
            skCallbacks.cbRtnSK_S03_RTNOrderStatus = new APISkywayEventDef.RtnSK_S03_RTNOrderStatus(skywayHandler.RtnSK_S03_RTNOrderStatus);

            //ETF套利回调函数
            skCallbacks.cbRspSK_S02_AddInstrument = new APISkywayEventDef.RspSK_S02_AddInstrument(skywayHandler.RspSK_S02_AddInstrument);
            // S02 delete and manual replies answer SkS02OperateInstrument and SkS02OperateOrder.
            // No S02 comb order add, delete, run or stop reply is bound, and SkS02OperateOrder
            // sends only manual orders.
            skCallbacks.cbRspSK_S02_DelInstrument = new APISkywayEventDef.RspSK_S02_DelInstrument(skywayHandler.RspSK_S02_DelInstrument);
            skCallbacks.cbRspSK_S02_ManualCombOrder = new APISkywayEventDef.RspSK_S02_ManualCombOrder(skywayHandler.RspSK_S02_ManualCombOrder);

            // The instrument query reply answers the loop in SkQryInitDataStock. The comb order
            // query and instrument update replies are bound, but neither request is sent from this
            // class.
            skCallbacks.cbRspSK_S02_QryInstrument = new APISkywayEventDef.RspSK_S02_QryInstrument(skywayHandler.RspSK_S02_QryInstrument);
            skCallbacks.cbRspSK_S02_QryCombOrder = new APISkywayEventDef.RspSK_S02_QryCombOrder(skywayHandler.RspSK_S02_QryCombOrder);
            skCallbacks.cbRspSK_S02_UptInstrument = new APISkywayEventDef.RspSK_S02_UptInstrument(skywayHandler.RspSK_S02_UptInstrument);
            // RtnSK_S02_RTNInstrumentStatus also receives the direct-connect S02 status hook built
            // below, so one handler method takes S02 status from both the server and direct
            // connect.
            skCallbacks.cbRtnSK_S02_RTNInstrumentStatus = new APISkywayEventDef.RtnSK_S02_RTNInstrumentStatus(skywayHandler.RtnSK_S02_RTNInstrumentStatus);
            skCallbacks.cbRtnSK_S02_RTNOrderStatus = new APISkywayEventDef.RtnSK_S02_RTNOrderStatus(skywayHandler.RtnSK_S02_RTNOrderStatus);

            //S04回调函数
            skCallbacks.cbRspSK_S04_AddSpotBasket = new APISkywayEventDef.RspSK_S04_AddSpotBasket(skywayHandler.RspSK_S04_AddSpotBasket);
            // S04 basket replies answer SkS04OperateBasket, which sends only add and delete; the
            // update and query replies are bound without a sender in this class.
            skCallbacks.cbRspSK_S04_DelSpotBasket = new APISkywayEventDef.RspSK_S04_DelSpotBasket(skywayHandler.RspSK_S04_DelSpotBasket);
            skCallbacks.cbRspSK_S04_UptSpotBasket = new APISkywayEventDef.RspSK_S04_UptSpotBasket(skywayHandler.RspSK_S04_UptSpotBasket);
            skCallbacks.cbRspSK_S04_QrySpotBasket = new APISkywayEventDef.RspSK_S04_QrySpotBasket(skywayHandler.RspSK_S04_QrySpotBasket);
            // The S04 TWAP delegate fields bind handler methods named ...CombOrder, so S04 TWAP
            // replies surface in the handler's comb order methods rather than TWAP-named ones.
            skCallbacks.cbRspSK_S04_AddTWAPOrder = new APISkywayEventDef.RspSK_S04_AddTWAPOrder(skywayHandler.RspSK_S04_AddCombOrder);
            skCallbacks.cbRspSK_S04_DelTWAPOrder = new APISkywayEventDef.RspSK_S04_DelTWAPOrder(skywayHandler.RspSK_S04_DelCombOrder);
            skCallbacks.cbRspSK_S04_UptTWAPOrder = new APISkywayEventDef.RspSK_S04_UptTWAPOrder(skywayHandler.RspSK_S04_UptCombOrder);
            skCallbacks.cbRspSK_S04_QryTWAPOrder = new APISkywayEventDef.RspSK_S04_QryTWAPOrder(skywayHandler.RspSK_S04_QryCombOrder);
            skCallbacks.cbRspSK_S04_RunTWAPOrder = new APISkywayEventDef.RspSK_S04_RunTWAPOrder(skywayHandler.RspSK_S04_RunCombOrder);
            skCallbacks.cbRspSK_S04_StopTWAPOrder = new APISkywayEventDef.RspSK_S04_StopTWAPOrder(skywayHandler.RspSK_S04_StopCombOrder);
            // S04 TWAP order status is a separate stream from the progress event that
            // SkS04OperateTWAPOrder raises before it sends.
            skCallbacks.cbRtnSK_S04_RTNTWAPOrderStatus = new APISkywayEventDef.RtnSK_S04_RTNTWAPOrderStatus(skywayHandler.RtnSK_S04_RTNOrderStatus);

            //S04回调函数
            skCallbacks.cbRspSK_S04_AddTPOVOrder = new APISkywayEventDef.RspSK_S04_AddTPOVOrder(skywayHandler.RspSK_S04_AddTPOVOrder);
            // S04 TPOV replies answer SkS04OperateTPOVOrder. Its app event uses the TWAP flow
            // type, but the server replies still come back through these TPOV handlers.
            skCallbacks.cbRspSK_S04_DelTPOVOrder = new APISkywayEventDef.RspSK_S04_DelTPOVOrder(skywayHandler.RspSK_S04_DelTPOVOrder);
            skCallbacks.cbRspSK_S04_UptTPOVOrder = new APISkywayEventDef.RspSK_S04_UptTPOVOrder(skywayHandler.RspSK_S04_UptTPOVOrder);
            skCallbacks.cbRspSK_S04_QryTPOVOrder = new APISkywayEventDef.RspSK_S04_QryTPOVOrder(skywayHandler.RspSK_S04_QryTPOVOrder);
            skCallbacks.cbRspSK_S04_RunTPOVOrder = new APISkywayEventDef.RspSK_S04_RunTPOVOrder(skywayHandler.RspSK_S04_RunTPOVOrder);
            skCallbacks.cbRspSK_S04_StopTPOVOrder = new APISkywayEventDef.RspSK_S04_StopTPOVOrder(skywayHandler.RspSK_S04_StopTPOVOrder);
            skCallbacks.cbRtnSK_S04_RTNTPOVOrderStatus = new APISkywayEventDef.RtnSK_S04_RTNTPOVOrderStatus(skywayHandler.RtnSK_S04_RTNTPOVOrderStatus);
            
            //S05回调函数
            skCallbacks.cbRspSK_S05_AddTWAPOVOrder = new APISkywayEventDef.RspSK_S05_AddTWAPOVOrder(skywayHandler.RspSK_S05_AddTWAPOVOrder);
            // S05 TWAPOV replies answer the TWAPOV branch of SKS05OperateCombOrder, the only
            // branch there that does not trace its return codes.
            skCallbacks.cbRspSK_S05_UptTWAPOVOrder = new APISkywayEventDef.RspSK_S05_UptTWAPOVOrder(skywayHandler.RspSK_S05_UptTWAPOVOrder);
            skCallbacks.cbRspSK_S05_DelTWAPOVOrder = new APISkywayEventDef.RspSK_S05_DelTWAPOVOrder(skywayHandler.RspSK_S05_DelTWAPOVOrder);
            skCallbacks.cbRspSK_S05_QryTWAPOVOrder = new APISkywayEventDef.RspSK_S05_QryTWAPOVOrder(skywayHandler.RspSK_S05_QryTWAPOVOrder);
            skCallbacks.cbRspSK_S05_RunTWAPOVOrder = new APISkywayEventDef.RspSK_S05_RunTWAPOVOrder(skywayHandler.RspSK_S05_RunTWAPOVOrder);
            skCallbacks.cbRspSK_S05_StopTWAPOVOrder = new APISkywayEventDef.RspSK_S05_StopTWAPOVOrder(skywayHandler.RspSK_S05_StopTWAPOVOrder);
            skCallbacks.cbRtnSK_S05_RTNTWAPOVOrderStatus = new APISkywayEventDef.RtnSK_S05_RTNTWAPOVOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPOVOrderStatus);

            // S05 TPOV callbacks are bound, but SKS05OperateCombOrder sends POV orders to the S13
            // calls, so no method in this class sends an S05 TPOV request.
            skCallbacks.cbRspSK_S05_AddTPOVOrder = new APISkywayEventDef.RspSK_S05_AddTPOVOrder(skywayHandler.RspSK_S05_AddTPOVOrder);
            skCallbacks.cbRspSK_S05_UptTPOVOrder = new APISkywayEventDef.RspSK_S05_UptTPOVOrder(skywayHandler.RspSK_S05_UptTPOVOrder);
            skCallbacks.cbRspSK_S05_DelTPOVOrder = new APISkywayEventDef.RspSK_S05_DelTPOVOrder(skywayHandler.RspSK_S05_DelTPOVOrder);
            skCallbacks.cbRspSK_S05_QryTPOVOrder = new APISkywayEventDef.RspSK_S05_QryTPOVOrder(skywayHandler.RspSK_S05_QryTPOVOrder);
            skCallbacks.cbRspSK_S05_RunTPOVOrder = new APISkywayEventDef.RspSK_S05_RunTPOVOrder(skywayHandler.RspSK_S05_RunTPOVOrder);
            skCallbacks.cbRspSK_S05_StopTPOVOrder = new APISkywayEventDef.RspSK_S05_StopTPOVOrder(skywayHandler.RspSK_S05_StopTPOVOrder);
            skCallbacks.cbRtnSK_S05_RTNTPOVOrderStatus = new APISkywayEventDef.RtnSK_S05_RTNTPOVOrderStatus(skywayHandler.RtnSK_S05_RTNTPOVOrderStatus);
            
            // The S05 TWAP order callbacks have no order sender here either, since
            // SKS05OperateCombOrder routes plain TWAP to S13. The S05 volume detail callbacks are
            // still used by SKS05QryVolume and SKSO5UpdateTwapVolume.
            skCallbacks.cbRspSK_S05_AddTWAPOrder = new APISkywayEventDef.RspSK_S05_AddTWAPOrder(skywayHandler.RspSK_S05_AddTWAPOrder);
            skCallbacks.cbRspSK_S05_UptTWAPOrder = new APISkywayEventDef.RspSK_S05_UptTWAPOrder(skywayHandler.RspSK_S05_UptTWAPOrder);
            skCallbacks.cbRspSK_S05_DelTWAPOrder = new APISkywayEventDef.RspSK_S05_DelTWAPOrder(skywayHandler.RspSK_S05_DelTWAPOrder);
            skCallbacks.cbRspSK_S05_QryTWAPOrder = new APISkywayEventDef.RspSK_S05_QryTWAPOrder(skywayHandler.RspSK_S05_QryTWAPOrder);
            skCallbacks.cbRspSK_S05_RunTWAPOrder = new APISkywayEventDef.RspSK_S05_RunTWAPOrder(skywayHandler.RspSK_S05_RunTWAPOrder);
            skCallbacks.cbRspSK_S05_StopTWAPOrder = new APISkywayEventDef.RspSK_S05_StopTWAPOrder(skywayHandler.RspSK_S05_StopTWAPOrder);

            // Volume detail replies answer SKS05QryVolume, which sends the S05 detail query for
            // both TWAP and VWAP orders even though those orders are placed through S13. The plain
            // volume query has no sender in this class.
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolume = new APISkywayEventDef.RspSK_S05_QryTWAPOrderVolume(skywayHandler.RspSK_S05_QryTWAPOrderVolume);
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolumeDetail = new APISkywayEventDef.RspSK_S05_QryTWAPOrderVolumeDetail(skywayHandler.RspSK_S05_QryTWAPOrderVolumeDetail);
            // Answers SKSO5UpdateTwapVolume, the only volume update request sent from this class.
            skCallbacks.cbRspSK_S05_UptTWAPOrderVolumeDetail = new APISkywayEventDef.RspSK_S05_UptTWAPOrderVolumeDetail(skywayHandler.RspSK_S05_UptTWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S05_RTNTWAPOrderStatus = new APISkywayEventDef.RtnSK_S05_RTNTWAPOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPOrderStatus);

            // S05 TWAPPLUS replies answer the TWAPPLUS branch of SKS05OperateCombOrder, which
            // sends add, delete, run, stop and update but no end request.
            skCallbacks.cbRspSK_S05_AddTWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_AddTWAPPLUSOrder(skywayHandler.RspSK_S05_AddTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_UptTWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_UptTWAPPLUSOrder(skywayHandler.RspSK_S05_UptTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_DelTWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_DelTWAPPLUSOrder(skywayHandler.RspSK_S05_DelTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_QryTWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_QryTWAPPLUSOrder(skywayHandler.RspSK_S05_QryTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_RunTWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_RunTWAPPLUSOrder(skywayHandler.RspSK_S05_RunTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_StopTWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_StopTWAPPLUSOrder(skywayHandler.RspSK_S05_StopTWAPPLUSOrder);
            skCallbacks.cbRtnSK_S05_RTNTWAPPLUSOrderStatus = new APISkywayEventDef.RtnSK_S05_RTNTWAPPLUSOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPPLUSOrderStatus);

            //VWAPPLUS
            skCallbacks.cbRspSK_S05_AddVWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_AddVWAPOrder(skywayHandler.RspSK_S05_AddVWAPPLUSOrder);
            // The VWAPPLUS fields use the RspSK_S05_*VWAPOrder delegate types shared with the
            // plain VWAP fields below; only the handler methods differ, so both handler sets must
            // keep the signature of those VWAP delegates.
            skCallbacks.cbRspSK_S05_UptVWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_UptVWAPOrder(skywayHandler.RspSK_S05_UptVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_DelVWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_DelVWAPOrder(skywayHandler.RspSK_S05_DelVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_QryVWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_QryVWAPOrder(skywayHandler.RspSK_S05_QryVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_RunVWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_RunVWAPOrder(skywayHandler.RspSK_S05_RunVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_StopVWAPPLUSOrder = new APISkywayEventDef.RspSK_S05_StopVWAPOrder(skywayHandler.RspSK_S05_StopVWAPPLUSOrder);
            skCallbacks.cbRtnSK_S05_RTNVWAPPLUSOrderStatus = new APISkywayEventDef.RtnSK_S05_RTNVWAPOrderStatus(skywayHandler.RtnSK_S05_RTNVWAPPLUSOrderStatus);

            // Plain S05 VWAP order callbacks have no sender in this class, because
            // SKS05OperateCombOrder routes VWAP to S13; only the volume detail query reaches S05
            // for VWAP.
            skCallbacks.cbRspSK_S05_AddVWAPOrder = new APISkywayEventDef.RspSK_S05_AddVWAPOrder(skywayHandler.RspSK_S05_AddVWAPOrder);
            skCallbacks.cbRspSK_S05_UptVWAPOrder = new APISkywayEventDef.RspSK_S05_UptVWAPOrder(skywayHandler.RspSK_S05_UptVWAPOrder);
            skCallbacks.cbRspSK_S05_DelVWAPOrder = new APISkywayEventDef.RspSK_S05_DelVWAPOrder(skywayHandler.RspSK_S05_DelVWAPOrder);
            skCallbacks.cbRspSK_S05_QryVWAPOrder = new APISkywayEventDef.RspSK_S05_QryVWAPOrder(skywayHandler.RspSK_S05_QryVWAPOrder);
            skCallbacks.cbRspSK_S05_RunVWAPOrder = new APISkywayEventDef.RspSK_S05_RunVWAPOrder(skywayHandler.RspSK_S05_RunVWAPOrder);
            skCallbacks.cbRspSK_S05_StopVWAPOrder = new APISkywayEventDef.RspSK_S05_StopVWAPOrder(skywayHandler.RspSK_S05_StopVWAPOrder);

            skCallbacks.cbRspSK_S05_QryVWAPOrderVolume = new APISkywayEventDef.RspSK_S05_QryVWAPOrderVolume(skywayHandler.RspSK_S05_QryVWAPOrderVolume);
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolumeDetail = new APISkywayEventDef.RspSK_S05_QryVWAPOrderVolumeDetail(skywayHandler.RspSK_S05_QryVWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S05_RTNVWAPOrderStatus = new APISkywayEventDef.RtnSK_S05_RTNVWAPOrderStatus(skywayHandler.RtnSK_S05_RTNVWAPOrderStatus);

            //S06回调函数
            skCallbacks.cbRspSK_S06_AddSpotBasket = new APISkywayEventDef.RspSK_S06_AddSpotBasket(skywayHandler.RspSK_S06_AddSpotBasket);

            // S06 basket, instrument, comb order and fee replies answer the S06Operate* methods
            // and the three query loops in SkFutureCreditQryBaseData.
            skCallbacks.cbRspSK_S06_DelSpotBasket = new APISkywayEventDef.RspSK_S06_DelSpotBasket(skywayHandler.RspSK_S06_DelSpotBasket);

            skCallbacks.cbRspSK_S06_UptSpotBasket = new APISkywayEventDef.RspSK_S06_UptSpotBasket(skywayHandler.RspSK_S06_UptSpotBasket);

            skCallbacks.cbRspSK_S06_QrySpotBasket = new APISkywayEventDef.RspSK_S06_QrySpotBasket(skywayHandler.RspSK_S06_QrySpotBasket);

            skCallbacks.cbRspSK_S06_AddInstrument = new APISkywayEventDef.RspSK_S06_AddInstrument(skywayHandler.RspSK_S06_AddInstrument);

            skCallbacks.cbRspSK_S06_DelInstrument = new APISkywayEventDef.RspSK_S06_DelInstrument(skywayHandler.RspSK_S06_DelInstrument);

            // The instrument update reply is bound, though S06OperateInstrument sends only add and
            // delete.
            skCallbacks.cbRspSK_S06_UptInstrument = new APISkywayEventDef.RspSK_S06_UptInstrument(skywayHandler.RspSK_S06_UptInstrument);

            skCallbacks.cbRspSK_S06_QryInstrument = new APISkywayEventDef.RspSK_S06_QryInstrument(skywayHandler.RspSK_S06_QryInstrument);

            skCallbacks.cbRspSK_S06_AddCombOrder = new APISkywayEventDef.RspSK_S06_AddCombOrder(skywayHandler.RspSK_S06_AddCombOrder);

            skCallbacks.cbRspSK_S06_UptCombOrder = new APISkywayEventDef.RspSK_S06_UptCombOrder(skywayHandler.RspSK_S06_UptCombOrder);

            skCallbacks.cbRspSK_S06_DelCombOrder = new APISkywayEventDef.RspSK_S06_DelCombOrder(skywayHandler.RspSK_S06_DelCombOrder);

            // The S06 comb order query reply has no sender here, as S06OperateCombOrder has no
            // query branch.
            skCallbacks.cbRspSK_S06_QryCombOrder = new APISkywayEventDef.RspSK_S06_QryCombOrder(skywayHandler.RspSK_S06_QryCombOrder);

            skCallbacks.cbRspSK_S06_RunCombOrder = new APISkywayEventDef.RspSK_S06_RunCombOrder(skywayHandler.RspSK_S06_RunCombOrder);

            skCallbacks.cbRspSK_S06_StopCombOrder = new APISkywayEventDef.RspSK_S06_StopCombOrder(skywayHandler.RspSK_S06_StopCombOrder);

            skCallbacks.cbRspSK_S06_ManualCombOrder = new APISkywayEventDef.RspSK_S06_ManualCombOrder(skywayHandler.RspSK_S06_ManualCombOrder);

            skCallbacks.cbRspSK_S06_AddFeeParam = new APISkywayEventDef.RspSK_S06_AddFeeParam(skywayHandler.RspSK_S06_AddFeeParam);

            skCallbacks.cbRspSK_S06_DelFeeParam = new APISkywayEventDef.RspSK_S06_DelFeeParam(skywayHandler.RspSK_S06_DelFeeParam);

            // Fee update replies answer the ModifyData branch of S06OperateFeeParam. Delete
            // replies have no sender, because S06OperateFeeParam sends only add and update.
            skCallbacks.cbRspSK_S06_UptFeeParam = new APISkywayEventDef.RspSK_S06_UptFeeParam(skywayHandler.RspSK_S06_UptFeeParam);

            skCallbacks.cbRspSK_S06_QryFeeParam = new APISkywayEventDef.RspSK_S06_QryFeeParam(skywayHandler.RspSK_S06_QryFeeParam);

            // Server S06 instrument status goes to RtnSK_S06_RTNInstrumentStatus, while the
            // direct-connect S06 hook goes to Rtn_S06_StrgInstrumentStatus, so the two sources
            // arrive in different handler methods.
            skCallbacks.cbRtnSK_S06_RTNInstrumentStatus = new APISkywayEventDef.RtnSK_S06_RTNInstrumentStatus(skywayHandler.RtnSK_S06_RTNInstrumentStatus);

            skCallbacks.cbRtnSK_S06_RTNOrderStatus = new APISkywayEventDef.RtnSK_S06_RTNOrderStatus(skywayHandler.RtnSK_S06_RTNOrderStatus);

            //POV
            skCallbacks.cbRspSK_S07_AddTPOVOrder = new APISkywayEventDef.RspSK_S07_AddTPOVOrder(skywayHandler.RspSK_S07_AddTPOVOrder);

            // S07 TPOV callbacks are bound, but S07OperateCombOrder sends POV either as an S07
            // TPOVVA order or as an S14 TPOV order, so no S07 TPOV request is sent from this
            // class.
            skCallbacks.cbRspSK_S07_UptTPOVOrder = new APISkywayEventDef.RspSK_S07_UptTPOVOrder(skywayHandler.RspSK_S07_UptTPOVOrder);

            skCallbacks.cbRspSK_S07_DelTPOVOrder = new APISkywayEventDef.RspSK_S07_DelTPOVOrder(skywayHandler.RspSK_S07_DelTPOVOrder);

            skCallbacks.cbRspSK_S07_QryTPOVOrder = new APISkywayEventDef.RspSK_S07_QryTPOVOrder(skywayHandler.RspSK_S07_QryTPOVOrder);

            skCallbacks.cbRspSK_S07_RunTPOVOrder = new APISkywayEventDef.RspSK_S07_RunTPOVOrder(skywayHandler.RspSK_S07_RunTPOVOrder);

            skCallbacks.cbRspSK_S07_StopTPOVOrder = new APISkywayEventDef.RspSK_S07_StopTPOVOrder(skywayHandler.RspSK_S07_StopTPOVOrder);

            skCallbacks.cbRtnSK_S07_RTNTPOVOrderStatus = new APISkywayEventDef.RtnSK_S07_RTNTPOVOrderStatus(skywayHandler.RtnSK_S07_RTNTPOVOrderStatus);
            //====POV

            //POVVA
            skCallbacks.cbRspSK_S07_AddTPOVVAOrder = new APISkywayEventDef.RspSK_S07_AddTPOVVAOrder(skywayHandler.RspSK_S07_AddTPOVVAOrder);

            // These answer both the POVVA case and the SELLSTOCKBACK POV case of
            // S07OperateCombOrder, since both send S07 TPOVVA requests; neither case sends an end
            // request.
            skCallbacks.cbRspSK_S07_UptTPOVVAOrder = new APISkywayEventDef.RspSK_S07_UptTPOVVAOrder(skywayHandler.RspSK_S07_UptTPOVVAOrder);

            skCallbacks.cbRspSK_S07_DelTPOVVAOrder = new APISkywayEventDef.RspSK_S07_DelTPOVVAOrder(skywayHandler.RspSK_S07_DelTPOVVAOrder);

            skCallbacks.cbRspSK_S07_QryTPOVVAOrder = new APISkywayEventDef.RspSK_S07_QryTPOVVAOrder(skywayHandler.RspSK_S07_QryTPOVVAOrder);

            skCallbacks.cbRspSK_S07_RunTPOVVAOrder = new APISkywayEventDef.RspSK_S07_RunTPOVVAOrder(skywayHandler.RspSK_S07_RunTPOVVAOrder);

            skCallbacks.cbRspSK_S07_StopTPOVVAOrder = new APISkywayEventDef.RspSK_S07_StopTPOVVAOrder(skywayHandler.RspSK_S07_StopTPOVVAOrder);

            skCallbacks.cbRtnSK_S07_RTNTPOVVAOrderStatus = new APISkywayEventDef.RtnSK_S07_RTNTPOVVAOrderStatus(skywayHandler.RtnSK_S07_RTNTPOVVAOrderStatus);
            //====POVVA

            //TWAP
            skCallbacks.cbRspSK_S07_AddTWAPOrder = new APISkywayEventDef.RspSK_S07_AddTWAPOrder(skywayHandler.RspSK_S07_AddTWAPOrder);

            // Plain S07 TWAP order callbacks have no sender here, since S07OperateCombOrder sends
            // TWAP and 新TWAP to S14. S07QryVolume does send the S07 volume detail query for TWAP.
            skCallbacks.cbRspSK_S07_UptTWAPOrder = new APISkywayEventDef.RspSK_S07_UptTWAPOrder(skywayHandler.RspSK_S07_UptTWAPOrder);

            skCallbacks.cbRspSK_S07_DelTWAPOrder = new APISkywayEventDef.RspSK_S07_DelTWAPOrder(skywayHandler.RspSK_S07_DelTWAPOrder);

            skCallbacks.cbRspSK_S07_QryTWAPOrder = new APISkywayEventDef.RspSK_S07_QryTWAPOrder(skywayHandler.RspSK_S07_QryTWAPOrder);

            skCallbacks.cbRspSK_S07_RunTWAPOrder = new APISkywayEventDef.RspSK_S07_RunTWAPOrder(skywayHandler.RspSK_S07_RunTWAPOrder);

            skCallbacks.cbRspSK_S07_StopTWAPOrder = new APISkywayEventDef.RspSK_S07_StopTWAPOrder(skywayHandler.RspSK_S07_StopTWAPOrder);

            skCallbacks.cbRspSK_S07_QryTWAPOrderVolume = new APISkywayEventDef.RspSK_S07_QryTWAPOrderVolume(skywayHandler.RspSK_S07_QryTWAPOrderVolume);

            skCallbacks.cbRspSK_S07_QryTWAPOrderVolumeDetail = new APISkywayEventDef.RspSK_S07_QryTWAPOrderVolumeDetail(skywayHandler.RspSK_S07_QryTWAPOrderVolumeDetail);

            skCallbacks.cbRtnSK_S07_RTNTWAPOrderStatus = new APISkywayEventDef.RtnSK_S07_RTNTWAPOrderStatus(skywayHandler.RtnSK_S07_RTNTWAPOrderStatus);

            // The S07 volume detail update reply is bound, but the only volume update this class
            // sends goes to S05.
            skCallbacks.cbRspSK_S07_UptTWAPOrderVolumeDetail = new APISkywayEventDef.RspSK_S07_UptTWAPOrderVolumeDetail(skywayHandler.RspSK_S07_UptTWAPOrderVolumeDetail);

            // S07 TWAPPLUS replies answer the TWAPPLUS branch of S07OperateCombOrder.
            skCallbacks.cbRspSK_S07_AddTWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_AddTWAPPLUSOrder(skywayHandler.RspSK_S07_AddTWAPPLUSOrder);

            skCallbacks.cbRspSK_S07_UptTWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_UptTWAPPLUSOrder(skywayHandler.RspSK_S07_UptTWAPPLUSOrder);

            skCallbacks.cbRspSK_S07_DelTWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_DelTWAPPLUSOrder(skywayHandler.RspSK_S07_DelTWAPPLUSOrder);

            skCallbacks.cbRspSK_S07_QryTWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_QryTWAPPLUSOrder(skywayHandler.RspSK_S07_QryTWAPPLUSOrder);

            skCallbacks.cbRspSK_S07_RunTWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_RunTWAPPLUSOrder(skywayHandler.RspSK_S07_RunTWAPPLUSOrder);

            skCallbacks.cbRspSK_S07_StopTWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_StopTWAPPLUSOrder(skywayHandler.RspSK_S07_StopTWAPPLUSOrder);

            skCallbacks.cbRtnSK_S07_RTNTWAPPLUSOrderStatus = new APISkywayEventDef.RtnSK_S07_RTNTWAPPLUSOrderStatus(skywayHandler.RtnSK_S07_RTNTWAPPLUSOrderStatus);
            //====TWAP

            //VWAPPLUS
            skCallbacks.cbRspSK_S07_AddVWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_AddVWAPPLUSOrder(skywayHandler.RspSK_S07_AddVWAPPLUSOrder);
            // Unlike S05, the S07 VWAPPLUS fields use their own VWAPPLUS delegate types.
            skCallbacks.cbRspSK_S07_UptVWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_UptVWAPPLUSOrder(skywayHandler.RspSK_S07_UptVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_DelVWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_DelVWAPPLUSOrder(skywayHandler.RspSK_S07_DelVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_QryVWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_QryVWAPPLUSOrder(skywayHandler.RspSK_S07_QryVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_RunVWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_RunVWAPPLUSOrder(skywayHandler.RspSK_S07_RunVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_StopVWAPPLUSOrder = new APISkywayEventDef.RspSK_S07_StopVWAPPLUSOrder(skywayHandler.RspSK_S07_StopVWAPPLUSOrder);
            skCallbacks.cbRtnSK_S07_RTNVWAPPLUSOrderStatus = new APISkywayEventDef.RtnSK_S07_RTNVWAPPLUSOrderStatus(skywayHandler.RtnSK_S07_RTNVWAPPLUSOrderStatus);

            //VWAP
            skCallbacks.cbRspSK_S07_AddVWAPOrder = new APISkywayEventDef.RspSK_S07_AddVWAPOrder(skywayHandler.RspSK_S07_AddVWAPOrder);
            // Plain S07 VWAP order callbacks have no sender, since S07OperateCombOrder routes VWAP
            // to S14; only S07QryVolume reaches S07 for VWAP, with the volume detail query.
            skCallbacks.cbRspSK_S07_UptVWAPOrder = new APISkywayEventDef.RspSK_S07_UptVWAPOrder(skywayHandler.RspSK_S07_UptVWAPOrder);
            skCallbacks.cbRspSK_S07_DelVWAPOrder = new APISkywayEventDef.RspSK_S07_DelVWAPOrder(skywayHandler.RspSK_S07_DelVWAPOrder);
            skCallbacks.cbRspSK_S07_QryVWAPOrder = new APISkywayEventDef.RspSK_S07_QryVWAPOrder(skywayHandler.RspSK_S07_QryVWAPOrder);
            skCallbacks.cbRspSK_S07_RunVWAPOrder = new APISkywayEventDef.RspSK_S07_RunVWAPOrder(skywayHandler.RspSK_S07_RunVWAPOrder);
            skCallbacks.cbRspSK_S07_StopVWAPOrder = new APISkywayEventDef.RspSK_S07_StopVWAPOrder(skywayHandler.RspSK_S07_StopVWAPOrder);

            skCallbacks.cbRspSK_S07_QryVWAPOrderVolume = new APISkywayEventDef.RspSK_S07_QryVWAPOrderVolume(skywayHandler.RspSK_S07_QryVWAPOrderVolume);
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolumeDetail = new APISkywayEventDef.RspSK_S07_QryVWAPOrderVolumeDetail(skywayHandler.RspSK_S07_QryVWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S07_RTNVWAPOrderStatus = new APISkywayEventDef.RtnSK_S07_RTNVWAPOrderStatus(skywayHandler.RtnSK_S07_RTNVWAPOrderStatus);

            //====VWAP

            //S09
            skCallbacks.cbRspSK_S09_AddCondOrder = new APISkywayEventDef.RspSK_S09_AddCondOrder(this.skywayHandler.RspSK_S09_AddCondOrder);

            // S09 replies answer SkS09OperateStockCondOrders for add, cancel and delete, and the
            // query sent by SkQryStockCondOrders.
            skCallbacks.cbRspSK_S09_CancelCondOrder = new APISkywayEventDef.RspSK_S09_CancelCondOrder(this.skywayHandler.RspSK_S09_CancelCondOrder);

            skCallbacks.cbRspSK_S09_DelCondOrder = new APISkywayEventDef.RspSK_S09_DelCondOrder(this.skywayHandler.RspSK_S09_DelCondOrder);

            skCallbacks.cbRspSK_S09_QryCondOrder = new APISkywayEventDef.RspSK_S09_QryCondOrder(this.skywayHandler.RspSK_S09_QryCondOrder);

            skCallbacks.cbRtnSK_S09_RTNCondOrderStatus = new APISkywayEventDef.RtnSK_S09_RTNCondOrderStatus(this.skywayHandler.RtnSK_S09_RTNCondOrderStatus);

            //S10
            skCallbacks.cbRspSK_S10_AddCondOrder = new APISkywayEventDef.RspSK_S10_AddCondOrder(this.skywayHandler.RspSK_S10_AddCondOrder);

            // S10 mirrors S09 for the credit side, answering SkS10OperateCreditCondOrders and
            // SkQryCreditCondOrders.
            skCallbacks.cbRspSK_S10_CancelCondOrder = new APISkywayEventDef.RspSK_S10_CancelCondOrder(this.skywayHandler.RspSK_S10_CancelCondOrder);

            skCallbacks.cbRspSK_S10_DelCondOrder = new APISkywayEventDef.RspSK_S10_DelCondOrder(this.skywayHandler.RspSK_S10_DelCondOrder);

            skCallbacks.cbRspSK_S10_QryCondOrder = new APISkywayEventDef.RspSK_S10_QryCondOrder(this.skywayHandler.RspSK_S10_QryCondOrder);

            skCallbacks.cbRtnSK_S10_RTNCondOrderStatus = new APISkywayEventDef.RtnSK_S10_RTNCondOrderStatus(this.skywayHandler.RtnSK_S10_RTNCondOrderStatus);

            //S11
            skCallbacks.cbRspSK_S11_AddPosMan = new APISkywayEventDef.RspSK_S11_AddPosMan(this.skywayHandler.RspSK_S11_AddPosMan);

            // S11 replies cover add, update, run, stop and delete from
            // SkS11OperateStockPosManOrders and the query from SkQryStockPosManOrders.
            skCallbacks.cbRspSK_S11_UptPosMan = new APISkywayEventDef.RspSK_S11_UptPosMan(this.skywayHandler.RspSK_S11_UptPosMan);

            skCallbacks.cbRspSK_S11_RunPosMan = new APISkywayEventDef.RspSK_S11_RunPosMan(this.skywayHandler.RspSK_S11_RunPosMan);

            skCallbacks.cbRspSK_S11_StopPosMan = new APISkywayEventDef.RspSK_S11_StopPosMan(this.skywayHandler.RspSK_S11_StopPosMan);

            skCallbacks.cbRspSK_S11_DelPosMan = new APISkywayEventDef.RspSK_S11_DelPosMan(this.skywayHandler.RspSK_S11_DelPosMan);

            skCallbacks.cbRspSK_S11_QryPosMan = new APISkywayEventDef.RspSK_S11_QryPosMan(this.skywayHandler.RspSK_S11_QryPosMan);

            skCallbacks.cbRtnSK_S11_RTNPosManStatus = new APISkywayEventDef.RtnSK_S11_RTNPosManStatus(this.skywayHandler.RtnSK_S11_RTNPosManStatus);

            //S12
            skCallbacks.cbRspSK_S12_AddPosMan = new APISkywayEventDef.RspSK_S12_AddPosMan(this.skywayHandler.RspSK_S12_AddPosMan);

            // S12 mirrors S11 for the credit position-management methods,
            // SkS12OperateCreditPosManOrders and SkQryCreditPosManOrders.
            skCallbacks.cbRspSK_S12_UptPosMan = new APISkywayEventDef.RspSK_S12_UptPosMan(this.skywayHandler.RspSK_S12_UptPosMan);

            skCallbacks.cbRspSK_S12_RunPosMan = new APISkywayEventDef.RspSK_S12_RunPosMan(this.skywayHandler.RspSK_S12_RunPosMan);

            skCallbacks.cbRspSK_S12_StopPosMan = new APISkywayEventDef.RspSK_S12_StopPosMan(this.skywayHandler.RspSK_S12_StopPosMan);

            skCallbacks.cbRspSK_S12_DelPosMan = new APISkywayEventDef.RspSK_S12_DelPosMan(this.skywayHandler.RspSK_S12_DelPosMan);

            skCallbacks.cbRspSK_S12_QryPosMan = new APISkywayEventDef.RspSK_S12_QryPosMan(this.skywayHandler.RspSK_S12_QryPosMan);

            skCallbacks.cbRtnSK_S12_RTNPosManStatus = new APISkywayEventDef.RtnSK_S12_RTNPosManStatus(this.skywayHandler.RtnSK_S12_RTNPosManStatus);

            // S13 replies answer the stock POV, TWAP, VWAP and ICE branches of
            // SKS05OperateCombOrder. End corresponds to the OKData operation there, or for VWAP to
            // its default branch.
            skCallbacks.cbRspSK_S13_AddTWAPOrder = new APISkywayEventDef.RspSK_S13_AddTWAPOrder(this.skywayHandler.RspSK_S13_AddTWAPOrder);

            skCallbacks.cbRspSK_S13_UptTWAPOrder = new APISkywayEventDef.RspSK_S13_UptTWAPOrder(this.skywayHandler.RspSK_S13_UptTWAPOrder);

            skCallbacks.cbRspSK_S13_DelTWAPOrder = new APISkywayEventDef.RspSK_S13_DelTWAPOrder(this.skywayHandler.RspSK_S13_DelTWAPOrder);

            skCallbacks.cbRspSK_S13_QryTWAPOrder = new APISkywayEventDef.RspSK_S13_QryTWAPOrder(this.skywayHandler.RspSK_S13_QryTWAPOrder);

            skCallbacks.cbRspSK_S13_RunTWAPOrder = new APISkywayEventDef.RspSK_S13_RunTWAPOrder(this.skywayHandler.RspSK_S13_RunTWAPOrder);

            skCallbacks.cbRspSK_S13_StopTWAPOrder = new APISkywayEventDef.RspSK_S13_StopTWAPOrder(this.skywayHandler.RspSK_S13_StopTWAPOrder);

            skCallbacks.cbRspSK_S13_EndTWAPOrder = new APISkywayEventDef.RspSK_S13_EndTWAPOrder(this.skywayHandler.RspSK_S13_EndTWAPOrder);

            skCallbacks.cbRtnSK_S13_RTNTWAPOrderStatus = new APISkywayEventDef.RtnSK_S13_RTNTWAPOrderStatus(this.skywayHandler.RtnSK_S13_RTNTWAPOrderStatus);

            skCallbacks.cbRspSK_S13_AddTPOVOrder = new APISkywayEventDef.RspSK_S13_AddTPOVOrder(this.skywayHandler.RspSK_S13_AddTPOVOrder);

            skCallbacks.cbRspSK_S13_UptTPOVOrder = new APISkywayEventDef.RspSK_S13_UptTPOVOrder(this.skywayHandler.RspSK_S13_UptTPOVOrder);

            skCallbacks.cbRspSK_S13_DelTPOVOrder = new APISkywayEventDef.RspSK_S13_DelTPOVOrder(this.skywayHandler.RspSK_S13_DelTPOVOrder);

            skCallbacks.cbRspSK_S13_QryTPOVOrder = new APISkywayEventDef.RspSK_S13_QryTPOVOrder(this.skywayHandler.RspSK_S13_QryTPOVOrder);

            skCallbacks.cbRspSK_S13_RunTPOVOrder = new APISkywayEventDef.RspSK_S13_RunTPOVOrder(this.skywayHandler.RspSK_S13_RunTPOVOrder);

            skCallbacks.cbRspSK_S13_StopTPOVOrder = new APISkywayEventDef.RspSK_S13_StopTPOVOrder(this.skywayHandler.RspSK_S13_StopTPOVOrder);

            skCallbacks.cbRspSK_S13_EndTPOVOrder = new APISkywayEventDef.RspSK_S13_EndTPOVOrder(this.skywayHandler.RspSK_S13_EndTPOVOrder);

            skCallbacks.cbRtnSK_S13_RTNTPOVOrderStatus = new APISkywayEventDef.RtnSK_S13_RTNTPOVOrderStatus(this.skywayHandler.RtnSK_S13_RTNTPOVOrderStatus);

            skCallbacks.cbRspSK_S13_AddVWAPOrder = new APISkywayEventDef.RspSK_S13_AddVWAPOrder(this.skywayHandler.RspSK_S13_AddVWAPOrder);

            skCallbacks.cbRspSK_S13_UptVWAPOrder = new APISkywayEventDef.RspSK_S13_UptVWAPOrder(this.skywayHandler.RspSK_S13_UptVWAPOrder);

            skCallbacks.cbRspSK_S13_DelVWAPOrder = new APISkywayEventDef.RspSK_S13_DelVWAPOrder(this.skywayHandler.RspSK_S13_DelVWAPOrder);

            skCallbacks.cbRspSK_S13_QryVWAPOrder = new APISkywayEventDef.RspSK_S13_QryVWAPOrder(this.skywayHandler.RspSK_S13_QryVWAPOrder);

            skCallbacks.cbRspSK_S13_RunVWAPOrder = new APISkywayEventDef.RspSK_S13_RunVWAPOrder(this.skywayHandler.RspSK_S13_RunVWAPOrder);

            skCallbacks.cbRspSK_S13_StopVWAPOrder = new APISkywayEventDef.RspSK_S13_StopVWAPOrder(this.skywayHandler.RspSK_S13_StopVWAPOrder);

            skCallbacks.cbRspSK_S13_EndVWAPOrder = new APISkywayEventDef.RspSK_S13_EndVWAPOrder(this.skywayHandler.RspSK_S13_EndVWAPOrder);

            skCallbacks.cbRtnSK_S13_RTNVWAPOrderStatus = new APISkywayEventDef.RtnSK_S13_RTNVWAPOrderStatus(this.skywayHandler.RtnSK_S13_RTNVWAPOrderStatus);

            skCallbacks.cbRspSK_S13_AddICEOrder = new APISkywayEventDef.RspSK_S13_AddICEOrder(this.skywayHandler.RspSK_S13_AddICEOrder);

            skCallbacks.cbRspSK_S13_UptICEOrder = new APISkywayEventDef.RspSK_S13_UptICEOrder(this.skywayHandler.RspSK_S13_UptICEOrder);

            skCallbacks.cbRspSK_S13_DelICEOrder = new APISkywayEventDef.RspSK_S13_DelICEOrder(this.skywayHandler.RspSK_S13_DelICEOrder);

            skCallbacks.cbRspSK_S13_QryICEOrder = new APISkywayEventDef.RspSK_S13_QryICEOrder(this.skywayHandler.RspSK_S13_QryICEOrder);

            skCallbacks.cbRspSK_S13_RunICEOrder = new APISkywayEventDef.RspSK_S13_RunICEOrder(this.skywayHandler.RspSK_S13_RunICEOrder);

            skCallbacks.cbRspSK_S13_StopICEOrder = new APISkywayEventDef.RspSK_S13_StopICEOrder(this.skywayHandler.RspSK_S13_StopICEOrder);

            skCallbacks.cbRspSK_S13_EndICEOrder = new APISkywayEventDef.RspSK_S13_EndICEOrder(this.skywayHandler.RspSK_S13_EndICEOrder);

            // This binds a handler member whose name begins with cb, unlike the Rsp/Rtn naming
            // used by the other handlers.
            skCallbacks.cbRtnSK_S13_RTNICEOrderStatus = new APISkywayEventDef.RtnSK_S13_RTNICEOrderStatus(this.skywayHandler.cbRtnSK_S13_RTNICEOrderStatus);

            // S14 replies answer the margin branches of S07OperateCombOrder: TWAP and 新TWAP, POV
            // when the direction is not SELLSTOCKBACK, VWAP and ICE.
            skCallbacks.cbRspSK_S14_AddTWAPOrder = new APISkywayEventDef.RspSK_S14_AddTWAPOrder(this.skywayHandler.RspSK_S14_AddTWAPOrder);

            skCallbacks.cbRspSK_S14_UptTWAPOrder = new APISkywayEventDef.RspSK_S14_UptTWAPOrder(this.skywayHandler.RspSK_S14_UptTWAPOrder);

            skCallbacks.cbRspSK_S14_DelTWAPOrder = new APISkywayEventDef.RspSK_S14_DelTWAPOrder(this.skywayHandler.RspSK_S14_DelTWAPOrder);

            skCallbacks.cbRspSK_S14_QryTWAPOrder = new APISkywayEventDef.RspSK_S14_QryTWAPOrder(this.skywayHandler.RspSK_S14_QryTWAPOrder);

            skCallbacks.cbRspSK_S14_RunTWAPOrder = new APISkywayEventDef.RspSK_S14_RunTWAPOrder(this.skywayHandler.RspSK_S14_RunTWAPOrder);

            skCallbacks.cbRspSK_S14_StopTWAPOrder = new APISkywayEventDef.RspSK_S14_StopTWAPOrder(this.skywayHandler.RspSK_S14_StopTWAPOrder);

            skCallbacks.cbRspSK_S14_EndTWAPOrder = new APISkywayEventDef.RspSK_S14_EndTWAPOrder(this.skywayHandler.RspSK_S14_EndTWAPOrder);

            skCallbacks.cbRtnSK_S14_RTNTWAPOrderStatus = new APISkywayEventDef.RtnSK_S14_RTNTWAPOrderStatus(this.skywayHandler.RtnSK_S14_RTNTWAPOrderStatus);

            skCallbacks.cbRspSK_S14_AddTPOVOrder = new APISkywayEventDef.RspSK_S14_AddTPOVOrder(this.skywayHandler.RspSK_S14_AddTPOVOrder);

            skCallbacks.cbRspSK_S14_UptTPOVOrder = new APISkywayEventDef.RspSK_S14_UptTPOVOrder(this.skywayHandler.RspSK_S14_UptTPOVOrder);

            skCallbacks.cbRspSK_S14_DelTPOVOrder = new APISkywayEventDef.RspSK_S14_DelTPOVOrder(this.skywayHandler.RspSK_S14_DelTPOVOrder);

            skCallbacks.cbRspSK_S14_QryTPOVOrder = new APISkywayEventDef.RspSK_S14_QryTPOVOrder(this.skywayHandler.RspSK_S14_QryTPOVOrder);

            skCallbacks.cbRspSK_S14_RunTPOVOrder = new APISkywayEventDef.RspSK_S14_RunTPOVOrder(this.skywayHandler.RspSK_S14_RunTPOVOrder);

            skCallbacks.cbRspSK_S14_StopTPOVOrder = new APISkywayEventDef.RspSK_S14_StopTPOVOrder(this.skywayHandler.RspSK_S14_StopTPOVOrder);

            skCallbacks.cbRspSK_S14_EndTPOVOrder = new APISkywayEventDef.RspSK_S14_EndTPOVOrder(this.skywayHandler.RspSK_S14_EndTPOVOrder);

            skCallbacks.cbRtnSK_S14_RTNTPOVOrderStatus = new APISkywayEventDef.RtnSK_S14_RTNTPOVOrderStatus(this.skywayHandler.RtnSK_S14_RTNTPOVOrderStatus);

            skCallbacks.cbRspSK_S14_AddVWAPOrder = new APISkywayEventDef.RspSK_S14_AddVWAPOrder(this.skywayHandler.RspSK_S14_AddVWAPOrder);

            skCallbacks.cbRspSK_S14_UptVWAPOrder = new APISkywayEventDef.RspSK_S14_UptVWAPOrder(this.skywayHandler.RspSK_S14_UptVWAPOrder);

            skCallbacks.cbRspSK_S14_DelVWAPOrder = new APISkywayEventDef.RspSK_S14_DelVWAPOrder(this.skywayHandler.RspSK_S14_DelVWAPOrder);

            skCallbacks.cbRspSK_S14_QryVWAPOrder = new APISkywayEventDef.RspSK_S14_QryVWAPOrder(this.skywayHandler.RspSK_S14_QryVWAPOrder);

            skCallbacks.cbRspSK_S14_RunVWAPOrder = new APISkywayEventDef.RspSK_S14_RunVWAPOrder(this.skywayHandler.RspSK_S14_RunVWAPOrder);

            skCallbacks.cbRspSK_S14_StopVWAPOrder = new APISkywayEventDef.RspSK_S14_StopVWAPOrder(this.skywayHandler.RspSK_S14_StopVWAPOrder);

            skCallbacks.cbRspSK_S14_EndVWAPOrder = new APISkywayEventDef.RspSK_S14_EndVWAPOrder(this.skywayHandler.RspSK_S14_EndVWAPOrder);

            skCallbacks.cbRtnSK_S14_RTNVWAPOrderStatus = new APISkywayEventDef.RtnSK_S14_RTNVWAPOrderStatus(this.skywayHandler.RtnSK_S14_RTNVWAPOrderStatus);

            skCallbacks.cbRspSK_S14_AddICEOrder = new APISkywayEventDef.RspSK_S14_AddICEOrder(this.skywayHandler.RspSK_S14_AddICEOrder);

            skCallbacks.cbRspSK_S14_UptICEOrder = new APISkywayEventDef.RspSK_S14_UptICEOrder(this.skywayHandler.RspSK_S14_UptICEOrder);

            skCallbacks.cbRspSK_S14_DelICEOrder = new APISkywayEventDef.RspSK_S14_DelICEOrder(this.skywayHandler.RspSK_S14_DelICEOrder);

            skCallbacks.cbRspSK_S14_QryICEOrder = new APISkywayEventDef.RspSK_S14_QryICEOrder(this.skywayHandler.RspSK_S14_QryICEOrder);

            skCallbacks.cbRspSK_S14_RunICEOrder = new APISkywayEventDef.RspSK_S14_RunICEOrder(this.skywayHandler.RspSK_S14_RunICEOrder);

            skCallbacks.cbRspSK_S14_StopICEOrder = new APISkywayEventDef.RspSK_S14_StopICEOrder(this.skywayHandler.RspSK_S14_StopICEOrder);

            skCallbacks.cbRspSK_S14_EndICEOrder = new APISkywayEventDef.RspSK_S14_EndICEOrder(this.skywayHandler.RspSK_S14_EndICEOrder);

            // The S14 ICE status uses the same cb-prefixed handler naming as the S13 ICE status.
            skCallbacks.cbRtnSK_S14_RTNICEOrderStatus = new APISkywayEventDef.RtnSK_S14_RTNICEOrderStatus(this.skywayHandler.cbRtnSK_S14_RTNICEOrderStatus);

            //QFII的指令回调函数
            skCallbacks.cbRspSK_ACCT_AddCommand = new APISkywayEventDef.RspSK_ACCT_AddCommand(skywayHandler.RspSK_ACCT_AddCommand);
            // Command replies answer OperateCommand. The update reply is bound, but OperateCommand
            // has no ModifyData branch.
            skCallbacks.cbRspSK_ACCT_UptCommand = new APISkywayEventDef.RspSK_ACCT_UptCommand(skywayHandler.RspSK_ACCT_UptCommand);
            skCallbacks.cbRspSK_ACCT_DelCommand = new APISkywayEventDef.RspSK_ACCT_DelCommand(skywayHandler.RspSK_ACCT_DelCommand);
            skCallbacks.cbRspSK_ACCT_QryCommand = new APISkywayEventDef.RspSK_ACCT_QryCommand(skywayHandler.RspSK_ACCT_QryCommand);

            // Answers SkLogStockLoginInfo, which discards its own send result.
            skCallbacks.cbRspSK_LogSysLogin = new APISkywayEventDef.RspSK_LogSysLogin(this.skywayHandler.RspSK_LogSysLogin);


            //DirecttConnect
            dcStrgInstBasisCallbacks = new DC_RtnStrategyInstBasisCallbacks()
            {
                dcS01RtnInstrumentStatus = new APIDirectConnUtility.DC_S01_Rtn_InstrumentStatus(skywayHandler.OnSkywayRtnS01Instrument),
                dcS02RtnInstrumentStatus = new APIDirectConnUtility.DC_S02_Rtn_InstrumentStatus(skywayHandler.RtnSK_S02_RTNInstrumentStatus),
                dcS03RtnInstrumentStatus = new APIDirectConnUtility.DC_S03_Rtn_InstrumentStatus(skywayHandler.RtnSK_S03_RTNInstrumentStatus),
                dcS06RtnInstrumentStatus = new APIDirectConnUtility.DC_S06_Rtn_InstrumentStatus(skywayHandler.Rtn_S06_StrgInstrumentStatus)
            };

            // The profit callbacks must be created here before SkywayInit passes them to
            // DC_Profit_CreateInstance.
            mdcProfitCallbacks = new DC_ProfitCallbacks()
            {
                cbProfit_RtnS01 = new APIDirectConnUtility.Profit_RtnS01(skywayHandler.OnSkRtnS1Profit)
            };

        }

        /// <summary>
        /// 根据与Skyway服务端连接相关信息,初始化连接服务端
        /// 连接成功后进入登录流程
        /// </summary>
        public void SkywayInit(string skIp, int skSendPort, int skRecvPort, string userId, char cSystem)
        {
            // A non-zero return skips all direct-connect setup, so mdcProfitInstanceId stays 0 and
            // later DC_Profit calls use that value.
            int rtn = APISkywayUtility.ReqSK_Init(skIp, skSendPort, skRecvPort, userId, cSystem, skCallbacks);

            if (rtn == 0)
            {
                // Traced only on success; when ReqSK_Init returns non-zero this method neither
                // traces nor raises an event, so the caller gets no signal from it.
                TraceHelper.Default.Info("星途 - 初始化连接");
                // The profit instance must exist before DcUpdateFuture or DcUpdateStock run,
                // because both pass mdcProfitInstanceId to the init calls.
                this.mdcProfitInstanceId = APIDirectConnUtility.DC_Profit_CreateInstance(this.mdcProfitCallbacks);
                // Each direct-connect strategy gets the status delegate stored in
                // dcStrgInstBasisCallbacks. That field keeps the delegate reachable for as long as
                // native code may call it.
                APIDirectConnUtility.DC_S01_Init(this.dcStrgInstBasisCallbacks.dcS01RtnInstrumentStatus, 3);
                // The four strategies are set up the same way and only after the profit instance
                // exists. SwExit releases the same four after DC_Profit_Exit.
                APIDirectConnUtility.DC_S02_Init(this.dcStrgInstBasisCallbacks.dcS02RtnInstrumentStatus, 3);
                APIDirectConnUtility.DC_S03_Init(this.dcStrgInstBasisCallbacks.dcS03RtnInstrumentStatus, 3);
                APIDirectConnUtility.DC_S06_Init(this.dcStrgInstBasisCallbacks.dcS06RtnInstrumentStatus, 3);

            }
        }

        /// <summary>
        /// 发起登陆请求,同时登陆股票/期货/ETF交易模块
        /// </summary>
        /// <param name="lgFld"></param>
        public void SkywayLogin(stLoginFields lgFld)
        {
            // Each request draws a fresh id from SequenceManager. A failure is only traced; no
            // event is raised here.
            int rtn = APISkywayUtility.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId);
            // The code is traced, not returned to the caller; the server's answer comes back
            // through the LoginAll callback bound in InitSkywayHandler.
            TraceHelper.Default.Assert(rtn == 0, "星途 - 登陆服务端");
        }

        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld,string tradeaddress)
        {
            // The login and authenticate structs go out together in one request, and the reply is
            // delivered to OnSkLoginFuture.
            int rtn = APISkywayUtility.ReqSK_LoginFuture(fld, authFld, tradeaddress , SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rtn == 0, "星途 - 登陆服务端 - 期货");
        }

        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress)
        {
            // Stock login sends its own login struct and no authenticate struct; the reply is
            // delivered to OnSkLoginStock.
            int rtn = APISkywayUtility.ReqSK_LoginStock(fld, tradeaddress, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rtn == 0, "星途 - 登陆服务端 - 股票");
        }

        public void SkLoginCredit(CTORATstpCreditReqUserLoginField fld, string tradeaddress)
        {
            // The credit login is sent with ReqSK_LoginMargin, and its reply goes to
            // OnSkLoginCredit.
            int rtn = APISkywayUtility.ReqSK_LoginMargin(fld, tradeaddress, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rtn == 0, "星途 - 登陆服务端 - 两融");
        }

        public void SkLogoutByAsset(AppAssetType assetType)
        {
            // Any asset type other than Future, Stock and Credit matches no case, so nothing is
            // sent and no event is raised.
            switch (assetType)
            {
                case AppAssetType.Future:
                    {
                        // The logout event is raised whatever ReqSK_LogoutFuture returns. Its
                        // return value is not read.
                        APISkywayUtility.ReqSK_LogoutFuture(SequenceManager.Instance.NextSkId);

                        ManageLoginResponse tmpResponse = new ManageLoginResponse(AppWorkingFlowType.FutureStrategyLogout);
                        tmpResponse.apiLoginType = ApiLoginType.SKFutureExit;
                        // Logout is reported to the app with Rejected status on the login response
                        // channel. Receivers read that combination as a strategy logout.
                        tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                        tmpResponse.ResponseMessage = "期货策略登出";
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
                    }
                    break;

                case AppAssetType.Stock:
                    {
                        // Stock follows the futures pattern: the logout request goes out, then a
                        // Rejected login response with StockStrategyLogout and SKStockExit is
                        // raised whatever the request returned.
                        APISkywayUtility.ReqSK_LogoutStock(SequenceManager.Instance.NextSkId);

                        ManageLoginResponse tmpResponse = new ManageLoginResponse(AppWorkingFlowType.StockStrategyLogout);
                        tmpResponse.apiLoginType = ApiLoginType.SKStockExit;
                        tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                        tmpResponse.ResponseMessage = "股票策略登出";
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
                    }
                    break;

                case AppAssetType.Credit:
                    {
                        // Credit uses ReqSK_LogoutMargin and reports CreditStrategyLogout with
                        // SKCreditExit in the same Rejected shape.
                        APISkywayUtility.ReqSK_LogoutMargin(SequenceManager.Instance.NextSkId);

                        ManageLoginResponse tmpResponse = new ManageLoginResponse(AppWorkingFlowType.CreditStrategyLogout);
                        tmpResponse.apiLoginType = ApiLoginType.SKCreditExit;
                        tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                        tmpResponse.ResponseMessage = "两融策略登出";
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
                    }
                    break;
            }
        }

        /// <summary>
        /// 发起退出登陆请求,发送请求成功后退出服务主动端口
        /// </summary>
        public bool SkywayExit()
        {
            // The second request is sent even if the first fails. The method always returns false.
            int rtn = APISkywayUtility.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rtn == 0, "星途 - 退出登陆");
            // ReqSK_Exit follows at once, without waiting for the logout reply to come back
            // through the LogoutAll callback.
            rtn = APISkywayUtility.ReqSK_Exit();
            TraceHelper.Default.Assert(rtn == 0, "星途 - 退出服务端");
            return false;
        }
        #endregion
        // 登出服务端
        public void SwLogoutAll()
        {
            // Sends the same logout as SkywayExit but leaves the connection open; SwExit is the
            // separate step that closes it and releases direct connect.
            int rtn = APISkywayUtility.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rtn == 0, "星途 - 退出登陆");
        }

        // 断开服务端
        public void SwExit()
        {
            // Direct-connect resources are released before the server exit request. The disconnect
            // event goes out regardless of the exit result.
            APIDirectConnUtility.DC_Profit_Exit(this.mdcProfitInstanceId);
            // The four releases match the four strategy Init calls in SkywayInit. The guard lists
            // are not cleared, so ids recorded before SwExit still make the DCAdd methods return
            // early afterwards.
            APIDirectConnUtility.DC_S01_Release();
            APIDirectConnUtility.DC_S02_Release();
            APIDirectConnUtility.DC_S03_Release();
            APIDirectConnUtility.DC_S06_Release();
           
            // The exit return code is not checked. The trace only records that the exit was
            // attempted.
            int rtn = APISkywayUtility.ReqSK_Exit();
            TraceHelper.Default.Info("星途 - 退出服务端");

            // Reported as Rejected with SkywayServerDisconnect on the same login channel that
            // carries the strategy logouts.
            ManageLoginResponse tmpResponse = new ManageLoginResponse(AppWorkingFlowType.SkyWaySvrDisconnect);
            tmpResponse.apiLoginType = ApiLoginType.SkywayServerDisconnect;
            tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
            tmpResponse.ResponseMessage = "SkyWay-星途服务端连接已断开";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

            // The calling thread blocks for half a second after the disconnect event.
            Thread.Sleep(500);
        }

        #region 期现套利业务
        /// <summary>
        /// Only AddData and DelData send requests; any other operation type still raises the
        /// success event. bDelAll is read only on the DelData path.
        /// </summary>
        public void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            if (basketData == null) return;
            string basketName = basketData.BasketName;
            // The id is drawn before the converted array is checked, so a null conversion uses up
            // an id that no event or request carries.
            int requestId = SequenceManager.Instance.NextSkId;

            // If the basket converts to null, the method returns without raising an event or
            // sending a request.
            stS01SpotBasket[] baskets = basketData.ToSkBasketAry();
            if (baskets == null) return;

            // The event carries the caller's basketData object, not the converted array, so
            // receivers see the app-side basket.
            ManageSkS01Response tmpResponse = new ManageSkS01Response(AppWorkingFlowType.SkS01ACBasket);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S1SpotBasketData = basketData;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayQDollar, tmpResponse);

            // The app is told the operation succeeded before the request goes out. The only record
            // of a failed send is the trace assert.
            if (optType == SKOperationType.AddData)
            {
                // Add sends every converted item; a basket that converts to 5 entries is sent with
                // count 5.
                int ret = APISkywayUtility.ReqSK_S01_AddSpotBasket(basketName, baskets, baskets.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加现货模板/成分股," + basketName);
            }
            else if (optType == SKOperationType.DelData)
            {
                // With bDelAll the array is still passed, but the item count is zero.
                int nItemCount = 0;
                // Example: a 4-item basket with bDelAll false sends count 4; with bDelAll true the
                // same 4-entry array goes out with count 0.
                if (!bDelAll) nItemCount = baskets.Length;

                // A partial delete passes the whole array of current basket items as the items to
                // remove.
                int ret = APISkywayUtility.ReqSK_S01_DelSpotBasket(basketName, baskets, nItemCount, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        /// <summary>
        /// Sends only for AddData and DelData; other operation types raise the event and stop.
        /// </summary>
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            if (instData == null) return;

            // Conversion runs for every operation, although only AddData sends skInstData; DelData
            // sends the S01InstrumentId string instead.
            SK_S01Instrument skInstData = instData.ToSkInstrument();
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS01Response tmpResponse = new ManageSkS01Response(AppWorkingFlowType.SkS01ACInst);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S1InstData = instData;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayQDollar, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S01_AddInstrument(skInstData, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.DelData)
            {
                int ret = APISkywayUtility.ReqSK_S01_DelInstrument(instData.S01InstrumentId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除期现套利合约");
            }
        }

        /// <summary>
        /// 直连添加期现套利合约并订阅合约
        /// </summary>
        /// <param name="pInst"></param>
        /// <param name="pBasket"></param>
        public void DCAddSkInstrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        {
            // S1BasisSubList records which instruments were already added by direct connect, so a
            // repeat call does not add or subscribe a second time. S01 and S06 share this list, so
            // an id added through either path blocks the other.
            if (S1BasisSubList.Contains(pInst.S01InstrumentId)) return;

            // A null pBasket ends the call before anything is converted, sent or subscribed.
            if (pInst == null || pBasket == null) return;

            // Direct connect gets the struct from ToDCInstrument, a different conversion from the
            // ToSkInstrument used for server requests.
            DC_S01Instrument skInst = pInst.ToDCInstrument();
            stS01SpotBasket[] skBasketAry = pBasket.ToSkBasketAry();

            // The id is added to the list only when direct connect accepts the instrument. On
            // failure nothing is subscribed, so a later call can try again.
            bool result = APIDirectConnUtility.DC_S01_AddInstrument(skInst, futureMult, skBasketAry, skBasketAry.Length);
            if (result)
            {
                // The id is recorded before the subscriptions run, so an exception thrown while
                // subscribing still leaves it marked as added.
                S1BasisSubList.Add(pInst.S01InstrumentId);
                TraceHelper.Default.Info("星途 - 直连 - 添加期现套利合约");
            }

            if (result)
            {
                // Market data is subscribed only after a successful add. The futures leg is
                // subscribed with count 1, and each basket stock is subscribed separately on its
                // own exchange.
                mFutureApiAdapter?.CTPSubscribeMarket(new string[] { pInst.FutureId }, 1);
                // One ToraSubscribeMarket call is made per basket item, so a 10-stock basket makes
                // 10 stock calls after the single futures call.
                foreach (var item in pBasket.BasketItems.Values)
                {
                    // The exchange code string is translated to the Tora enum before subscribing.
                    // An unmapped value is passed on as whatever GetEnumByValue returns.
                    var exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeId);
                    mStockApiAdapter?.ToraSubscribeMarket(new string[] { item.SecurityId }, exchangeId);
                }

            }
        }

        /// <summary>
        /// 删除期现套利合约
        /// </summary>
        /// <param name="skInstId"></param>
        public void DCDeleteSkInstrument(string skInstId)
        {
            // The id leaves the list only if direct connect confirms the delete. After a failed
            // delete, re-adding the same id stays blocked.
            bool result = APIDirectConnUtility.DC_S01_DeleteInstrument(skInstId);
            // The delete result is traced whether true or false, while the add path traces only on
            // success.
            TraceHelper.Default.Assert(result, "星途 - 直连 - 删除期现套利合约");

            if (result)
            {
                // The S01 delete removes the id from the list shared with S06, so after it an S06
                // direct-connect add of the same id is no longer blocked.
                if (S1BasisSubList.Contains(skInstId)) S1BasisSubList.Remove(skInstId);
            }
        }

        /// <summary>
        /// 更新期现套利费率
        /// </summary>
        /// <param name="data"></param>
        public void DcUptSkFee(S01FeeParamData data)
        {
            // The whole fee list goes to direct connect in one call; no server request and no app
            // event come from this method.
            FeeParamList param = data.ToDcFeeParam();
            bool result = APIDirectConnUtility.DC_UpdateFeeParam(param);
            TraceHelper.Default.Assert(result, "星途 - 直连 - 更新股指期现套利费率");
        }

        /// <summary>
        /// combOrderId is used by delete, run and stop, while add and manual send the converted
        /// combOrder. ModifyData matches no branch and sends nothing after the event.
        /// </summary>
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            if (combOrder == null) return;

            // Converted for every operation, though only the AddData and ManualOrder branches send
            // skOrder.
            var skOrder = combOrder.ToSkOrder();
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS01Response tmpResponse = new ManageSkS01Response(AppWorkingFlowType.SkS01ACComb);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S1OrderData = combOrder;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayQDollar, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S01_AddCombOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.DelData)
            {
                int ret = APISkywayUtility.ReqSK_S01_DelCombOrder(combOrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.StartData)
            {
                int ret = APISkywayUtility.ReqSK_S01_RunCombOrder(combOrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.StopData)
            {
                int ret = APISkywayUtility.ReqSK_S01_StopCombOrder(combOrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.ManualOrder)
            {
                int ret = APISkywayUtility.ReqSK_S01_ManualCombOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 期现套利手工下单");
            }
        }

        /// <summary>
        /// AddData and ModifyData send the same converted array with its length; for example three
        /// fee rows go out with count 3.
        /// </summary>
        public void SkOperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // An empty fee list returns before a sequence id is consumed or any event is raised.
            var skParams = feeData.ToSkFeeList().ToArray();
            if (skParams.Length == 0)
            {
                //提示传入空参数数据
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }

            // Drawn only after the empty check, so an empty fee list consumes no id.
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS01Response tmpResponse = new ManageSkS01Response(AppWorkingFlowType.SkS01ACFeeParam);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S1FeeData = feeData;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayQDollar, tmpResponse);

            // Only Add and Modify are sent. A Del operation raises the success event but sends no
            // request.
            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S01_AddFeeParam(skParams, skParams.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.ModifyData)
            {
                int ret = APISkywayUtility.ReqSK_S01_UptFeeParam(skParams, skParams.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 更新费率参数");
            }
        }
        #endregion
        #region 两融期现套利业务
        /// <summary>
        /// Same flow as SKOperateSpotBasket, using the S06 requests and the
        /// ResponseSkyWayMarginDollar channel; it reuses the S01 basket type and its conversion.
        /// </summary>
        public void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            if (basketData == null) return;
            string basketName = basketData.BasketName;
            // As in the S01 path, the id is drawn before the converted array is checked for null.
            int requestId = SequenceManager.Instance.NextSkId;

            stS01SpotBasket[] baskets = basketData.ToSkBasketAry();
            if (baskets == null) return;


            ManageSkS06Response tmpResponse = new ManageSkS06Response(AppWorkingFlowType.S6SpotBasket);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S1SpotBasketData = basketData;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayMarginDollar, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S06_AddSpotBasket(basketName, baskets, baskets.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加现货模板/成分股," + basketName);
            }
            else if (optType == SKOperationType.DelData)
            {
                // Example: bDelAll true sends the array with count 0, bDelAll false sends count
                // baskets.Length.
                int nItemCount = 0;
                if (!bDelAll) nItemCount = baskets.Length;

                int ret = APISkywayUtility.ReqSK_S06_DelSpotBasket(basketName, baskets, nItemCount, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        /// <summary>
        /// Mirrors SkOperateInstrument with the S06 requests and the margin channel; delete sends
        /// S01InstrumentId as the key.
        /// </summary>
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            if (instData == null) return;

            SK_S01Instrument skInstData = instData.ToSkInstrument();
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS06Response tmpResponse = new ManageSkS06Response(AppWorkingFlowType.S6Inst);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S1InstData = instData;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayMarginDollar, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S06_AddInstrument(skInstData, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.DelData)
            {
                int ret = APISkywayUtility.ReqSK_S06_DelInstrument(instData.S01InstrumentId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除期现套利合约");
            }
        }

        /// <summary>
        /// 直连添加期现套利合约并订阅合约
        /// </summary>
        /// <param name="pInst"></param>
        /// <param name="pBasket"></param>
        public void DCAddS06Instrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        {
            // This shares S1BasisSubList with S01. An instrument id already added through
            // DCAddSkInstrument is skipped here, and the reverse also holds.
            if (S1BasisSubList.Contains(pInst.S01InstrumentId)) return;

            // A null pBasket ends the call before conversion, as in DCAddSkInstrument.
            if (pInst == null || pBasket == null) return;

            DC_S01Instrument s06Inst = pInst.ToDCInstrument();
            stS01SpotBasket[] skBasketAry = pBasket.ToSkBasketAry();

            // Calls DC_S06_AddInstrument with the same S01 struct conversion and the same count of
            // converted basket entries as the S01 add.
            bool result = APIDirectConnUtility.DC_S06_AddInstrument(s06Inst, futureMult, skBasketAry, skBasketAry.Length);
            if (result)
            {
                S1BasisSubList.Add(pInst.S01InstrumentId);
                TraceHelper.Default.Info("星途 - 直连 - 添加期现套利合约");
            }

            if (result)
            {
                // The subscription steps match the S01 add: one futures call with count 1, then
                // one stock call per basket item on its own exchange.
                mFutureApiAdapter?.CTPSubscribeMarket(new string[] { pInst.FutureId }, 1);
                foreach (var item in pBasket.BasketItems.Values)
                {
                    var exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeId);
                    mStockApiAdapter?.ToraSubscribeMarket(new string[] { item.SecurityId }, exchangeId);
                }
            }
        }

        /// <summary>
        /// 删除期现套利合约
        /// </summary>
        /// <param name="skInstId"></param>
        public void DCDeleteS06Instrument(string skInstId)
        {
            // On success the id is removed from the list shared with S01.
            bool result = APIDirectConnUtility.DC_S06_DeleteInstrument(skInstId);
            TraceHelper.Default.Assert(result, "星途 - 直连 - 删除期现套利合约");

            if (result)
            {
                // Removal here also unblocks an S01 direct-connect add of the same id, because
                // both strategies share this list.
                if (S1BasisSubList.Contains(skInstId)) S1BasisSubList.Remove(skInstId);
            }
        }

        /// <summary>
        /// 更新期现套利费率
        /// </summary>
        /// <param name="data"></param>
        public void DcUptS06Fee(S01FeeParamData data)
        {
            FeeParamList param = data.ToDcFeeParam();
            // Uses the credit fee update, which is separate from DC_UpdateFeeParam used by S01.
            bool result = APIDirectConnUtility.DC_UpdateFeeParam_Credit(param);
            TraceHelper.Default.Assert(result, "星途 - 直连 - 更新股指期现套利费率");
        }

        /// <summary>
        /// S06 mirrors the S01 order flow, but the event goes to the margin channel
        /// (ResponseSkyWayMarginDollar) and requests use the ReqSK_S06_* calls.
        /// </summary>
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            if (combOrder == null) return;

            // Converted for every operation; only AddData and ManualOrder send the struct, and
            // ModifyData sends nothing.
            var skOrder = combOrder.ToSkOrder();

            // The id is drawn after the null check, so a null combOrder consumes none.
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS06Response tmpResponse = new ManageSkS06Response(AppWorkingFlowType.S6Comb);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S1OrderData = combOrder;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayMarginDollar, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S06_AddCombOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.DelData)
            {
                int ret = APISkywayUtility.ReqSK_S06_DelCombOrder(combOrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.StartData)
            {
                int ret = APISkywayUtility.ReqSK_S06_RunCombOrder(combOrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.StopData)
            {
                int ret = APISkywayUtility.ReqSK_S06_StopCombOrder(combOrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.ManualOrder)
            {
                int ret = APISkywayUtility.ReqSK_S06_ManualCombOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 期现套利手工下单");
            }
        }

        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // An empty converted list stops the call before an id is drawn or an event is raised.
            var skParams = feeData.ToSkFeeList().ToArray();
            if (skParams.Length == 0)
            {
                //提示传入空参数数据
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }

            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS06Response tmpResponse = new ManageSkS06Response(AppWorkingFlowType.S6FeeParam);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S1FeeData = feeData;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayMarginDollar, tmpResponse);

            // Only Add and Modify are sent. Other operation types raise the event and stop.
            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S06_AddFeeParam(skParams, skParams.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.ModifyData)
            {
                int ret = APISkywayUtility.ReqSK_S06_UptFeeParam(skParams, skParams.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 更新费率参数");
            }
        }

        #endregion


        #region 股指期现套利(S03)
        /// <summary>
        /// 通过直连方式添加跨期合约
        /// </summary>
        /// <param name="data">跨期合约对象</param>
        public void DcAddSkS03Inst(S03InstrumentData data)
        {
            // S03 entries are keyed by szInstrumentID. A duplicate returns early, with no add and
            // no subscribe.
            if (S3BasisSubList.Contains(data.szInstrumentID))
            {
                return;
            }
            // Conversion happens only after the duplicate check, so a repeated id neither converts
            // nor calls direct connect.
            dcS03Instrument s3Inst = data.ToDcS03InstrumentStruct();
            bool result = APIDirectConnUtility.DC_S03_AddInstrument(s3Inst);
            if (result)
            {
                // Recorded only on success, so a failed add can be retried with the same id.
                S3BasisSubList.Add(data.szInstrumentID);
                TraceHelper.Default.Info("星途 - 直连 - 添加跨期合约");
            }

            if (result)
            {
                // Both legs are subscribed together with count 2, and only after direct connect
                // accepts the instrument.
                mFutureApiAdapter?.CTPSubscribeMarket(new string[] { data.szNearFutureID, data.szFarFutureID }, 2);
            }
        }

        /// <summary>
        /// 通过直连方式删除跨期合约
        /// </summary>
        /// <param name="data">跨期合约对象</param>
        public void DcDelSkS03Inst(S03InstrumentData data)
        {
            // Deletes by szInstrumentID, the same key the add path stores in S3BasisSubList.
            bool result = APIDirectConnUtility.DC_S03_DeleteInstrument(data.szInstrumentID);
            TraceHelper.Default.Assert(result, "星途 - 直连 - 删除跨期合约");

            if (result)
            {
                // The key is dropped only after a confirmed delete; after a failed delete it
                // stays, and DcAddSkS03Inst keeps returning early for that id.
                if (S3BasisSubList.Contains(data.szInstrumentID)) S3BasisSubList.Remove(data.szInstrumentID);
            }
        }

        /// <summary>
        /// 向星途服务端发送添加/删除S03合约的请求
        /// </summary>
        /// <param name="s03Inst">跨期合约对象</param>
        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType)
        {
            // The struct is built before the event, so a conversion exception stops the method
            // before the app is told anything.
            S03Instrument skInstData = s03Inst.ToS03InstrumentStruct();
            // The same id goes into the event's OprtSequenceId and into whichever request follows.
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS03Response tmpResponse = new ManageSkS03Response(AppWorkingFlowType.SkS03ACInst);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S3InstData = s03Inst;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseCahedTripleTraderS3, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S03_AddInstrument(skInstData, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加S03合约");
            }
            else if (optType == SKOperationType.DelData)
            {
                // Unlike S01, which deletes by an id string, the S03 delete sends the whole
                // converted struct.
                int ret = APISkywayUtility.ReqSK_S03_DelInstrument(skInstData, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除S03合约");
            }
        }

        /// <summary>
        /// 向星途服务端发送S03条件单的操作请求
        /// </summary>
        /// <param name="s03Order">股指期现套利条件单对象</param>
        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType)
        {
            // Conversion runs for every operation; add and manual send skOrder, while delete, run
            // and stop send S3OrderId. ModifyData sends nothing.
            S03CombOrder skOrder = s03Order.ToS03CombOrderStruct();
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS03Response tmpResponse = new ManageSkS03Response(AppWorkingFlowType.SkS03ACComb);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S3OrderData = s03Order;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            // S03 events go out on ResponseCahedTripleTraderS3, a channel separate from the S01
            // and S06 ones.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseCahedTripleTraderS3, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S03_AddCombOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加条件单");
            }
            else if (optType == SKOperationType.DelData)
            {
                int ret = APISkywayUtility.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.StartData)
            {
                int ret = APISkywayUtility.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 执行条件单");
            }
            else if (optType == SKOperationType.StopData)
            {
                int ret = APISkywayUtility.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.ManualOrder)
            {
                int ret = APISkywayUtility.ReqSK_S03_ManualCombOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 手工单");
            }
        }
        #endregion
        #region ETF套利业务(S02)

        /// <summary>
        /// Sends for AddData and DelData, and both send the converted struct; other operation types
        /// only raise the event.
        /// </summary>
        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType)
        {
            S02Instrument skInst = s02Inst.ToS02InstrumentStruct();
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS02Response tmpResponse = new ManageSkS02Response(AppWorkingFlowType.SkS02ACInst);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S2InstData = s02Inst;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            // S02 events use the ResponseCahedMultiTrader channel for both instruments and orders.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseCahedMultiTrader, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S02_AddInstrument(skInst, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加S02合约");
            }
            else if (optType == SKOperationType.DelData)
            {
                int ret = APISkywayUtility.ReqSK_S02_DelInstrument(skInst, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除S02合约");
            }
        }

        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType)
        {
            // The struct is converted for every operation but used only by the ManualOrder branch.
            S02CombOrder skOrder = s02Order.ToS2OrderStruct();
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS02Response tmpResponse = new ManageSkS02Response(AppWorkingFlowType.SkS02ACComb);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.S2OrderData = s02Order;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseCahedMultiTrader, tmpResponse);

            // Only ManualOrder reaches the server. Other operation types raise the event but send
            // nothing.
            if (optType == SKOperationType.ManualOrder)
            {
                int ret = APISkywayUtility.ReqSK_S02_ManualCombOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 创建S02套利委托");
            }
        }

        /// <summary>
        /// 直连添加/删除ETF套利合约并订阅合约
        /// </summary>
        /// <param name="data"></param>
        /// <param name="bskAry"></param>
        /// <param name="etf"></param>
        /// <param name="optType"></param>
        public void DcOprtS02Inst(S02InstrumentData data, List<AppEtfBasketData> bskAry, AppEtfInstrumentData etf, SKOperationType optType)
        {
            // S02 entries are keyed by EtfPmKey, but the delete call below uses szInstrumentID.
            // Both must identify the same instrument for the list to stay in step.
            if (optType == SKOperationType.AddData)
            {
                // A null data ends an add before the component count or the guard list is checked.
                if (data == null) return;
                // An empty component list returns before anything is sent or subscribed.
                if (bskAry.Count <= 0) return;
                // A key already listed returns before any struct is built or sent.
                if (S2BasisSubList.Contains(data.EtfPmKey)) return;

                var s02_inst = new dcS02Instrument();
                // The direct-connect struct takes szInstrumentID, while the guard list records
                // EtfPmKey.
                s02_inst.sInstrumentID = data.szInstrumentID;
                s02_inst.etf = etf.ToEtfStruct();
                List<CTORATstpETFBasketField> s02Bsk = new List<CTORATstpETFBasketField>();
                // Each component becomes one CTORATstpETFBasketField, and the list's Count goes
                // out as the item count; for example 50 components send 50.
                foreach (var item in bskAry)
                {
                    s02Bsk.Add(item.ToToraEtfBasketStruct());
                }

                bool result = APIDirectConnUtility.DC_S02_AddInstrument(s02_inst, s02Bsk.ToArray(), s02Bsk.Count);
                if (result)
                {
                    S2BasisSubList.Add(data.EtfPmKey);
                    TraceHelper.Default.Info("星途 - 直连 - 添加ETF套利合约");

                    // The ETF itself is subscribed first, then each component on its own exchange.
                    mStockApiAdapter?.ToraSubscribeMarket(new string[] { etf.ETFSecurityID }, etf.ExchangeID);
                    // One subscription per component on its own exchange, after the ETF's own
                    // subscription, so a 50-component basket makes 51 calls.
                    foreach (var item in bskAry)
                    {
                        mStockApiAdapter?.ToraSubscribeMarket(new string[] { item.SecurityID }, item.ExchangeID);
                    }
                }
            }
            else if (optType == SKOperationType.DelData)
            {
                // The delete path reads only data; bskAry and etf are not used here.
                if (data == null) return;

                // Deletion does not cancel market subscriptions. It only removes the key from the
                // duplicate-guard list.
                bool result = APIDirectConnUtility.DC_S02_DeleteInstrument(data.szInstrumentID);
                // On a failed delete the key stays listed and nothing is traced, so a later add
                // with the same EtfPmKey keeps returning early.
                if (result)
                {
                    if (S2BasisSubList.Contains(data.EtfPmKey)) S2BasisSubList.Remove(data.EtfPmKey);
                    TraceHelper.Default.Info("星途 - 直连 - 删除ETF套利合约");
                }
            }
        }
        #endregion

        #region 股票篮子交易S04
        /// <summary>
        /// S04 baskets reuse the S01 basket data type and its ToSkBasketAry conversion.
        /// </summary>
        public void SkS04OperateBasket(S01SpotBasketData pBasket, SKOperationType optType)
        {

            // pBasket is dereferenced without a null check. An empty name or an empty item list
            // returns before an event is raised.
            string basketName = pBasket.BasketName;
            stS01SpotBasket[] baskets = pBasket.ToSkBasketAry();
            // Example: a named basket with zero items returns here with no id drawn and no event;
            // one with 3 items passes on.
            if (string.IsNullOrEmpty(basketName) || baskets.Length == 0) return;

            // Drawn only after the checks pass, so rejected baskets consume no id.
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS04Response tmpResponse = new ManageSkS04Response(AppWorkingFlowType.SkS04Basket);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.spotBasketData = pBasket;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            // S04 basket and order events go out on ResponseSkyWayStockDollar, the same channel
            // the S05 stock orders use.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayStockDollar, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S04_AddSpotBasket(basketName, baskets, baskets.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加S04股票篮子");
            }
            else if (optType == SKOperationType.DelData)
            {
                // Unlike the S01, S06 and global basket paths, S04 delete always sends the full
                // item count; there is no delete-all switch.
                int ret = APISkywayUtility.ReqSK_S04_DelSpotBasket(basketName, baskets, baskets.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除S04股票篮子");
            }
        }
        #endregion
        #region 股票条件单交易-S04
        /// <summary>
        /// Handles add, delete, run, stop and update; other operation types raise the event only.
        /// </summary>
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // Converted with ToSkStruct for every operation; add and update send it, while delete,
            // run and stop send szComOrderID.
            var skOrder = pOrder.ToSkStruct();
            int requestId = SequenceManager.Instance.NextSkId;


            ManageSkS04Response tmpResponse = new ManageSkS04Response(AppWorkingFlowType.SkS04TraderTwap);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.orderData = pOrder;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayStockDollar, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                int ret = APISkywayUtility.ReqSK_S04_AddTWAPOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.DelData)
            {
                int ret = APISkywayUtility.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.StartData)
            {
                int ret = APISkywayUtility.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.StopData)
            {
                int ret = APISkywayUtility.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.ModifyData)
            {
                int ret = APISkywayUtility.ReqSK_S04_UptTWAPOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 更新S04策略方便");
            }
        }
        #endregion
        #region 条件单交易-POV-S04
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // TPOV uses its own struct conversion, but the event reuses the SkS04TraderTwap flow
            // type, so consumers cannot tell TPOV from TWAP by flow type.
            var skOrder = pOrder.ToSkTpovStruct();
            int requestId = SequenceManager.Instance.NextSkId;


            ManageSkS04Response tmpResponse = new ManageSkS04Response(AppWorkingFlowType.SkS04TraderTwap);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.orderData = pOrder;
            tmpResponse.OprtType = optType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayStockDollar, tmpResponse);

            if (optType == SKOperationType.AddData)
            {
                // The TPOV branches mirror the TWAP method one for one, differing only in the
                // struct and the ReqSK_S04 TPOV calls.
                int ret = APISkywayUtility.ReqSK_S04_AddTPOVOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.DelData)
            {
                int ret = APISkywayUtility.ReqSK_S04_DelTPOVOrder(pOrder.szComOrderID, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.StartData)
            {
                int ret = APISkywayUtility.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.StopData)
            {
                int ret = APISkywayUtility.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.ModifyData)
            {
                int ret = APISkywayUtility.ReqSK_S04_UptTPOVOrder(skOrder, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 更新S04策略方便");
            }
        }
        #endregion

        #region 股票条件单交易-S05

        public void SKS05OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // One id serves both the event and whichever request the switch sends.
            int requestId = SequenceManager.Instance.NextSkId;

            // The progress event is raised before the account defaults below are filled in and
            // before the request is sent. OprtSuccess is true even if the send later fails.
            ManageSkS05Response tmpResponse = new ManageSkS05Response(AppWorkingFlowType.SkS05TraderTwap);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.mOrderData = pOrder;
            tmpResponse.OprtType = pOptType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayStockDollar, tmpResponse);

            //请求时自动赋用户及账户信息
            string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)pOrder.iExchangeID);
            // If no stock asset is loaded, the account id falls back to an empty string, and an
            // empty AccountID on the order stays empty.
            string stockAccountID = "";
            // A new XtraMyAssetModel is created on each call to read the stock asset; when
            // GetToraAsset returns null the account id stays empty.
            var toraAssetModel = new XtraMyAssetModel();
            var dotnetAsset = toraAssetModel.GetToraAsset();
            if (null != dotnetAsset)
                stockAccountID = dotnetAsset.AccountId;
            // Each identity field is filled only when null or empty, so values supplied by the
            // caller are kept.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                pOrder.InvestorID = Global.LoginedStockInvestorID;
            }
            // UserID is defaulted separately from InvestorID, so a caller can supply one and let
            // the other take the login value.
            if (string.IsNullOrEmpty(pOrder.UserID))
            {
                pOrder.UserID = Global.LoginedStockUserId;
            }

            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                pOrder.AccountID = stockAccountID;
            }

            // The shareholder id was looked up on every call, before this check, using iExchangeID
            // cast to ToraExchangeType. A C# enum cast accepts any number, so an unlisted exchange
            // value is passed through as it is.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                pOrder.ShareHolderID = stockShareholder;
            }

            // Routing for stock orders depends on the algorithm name: POV, TWAP, VWAP and ICE go
            // to the S13 calls, while TWAPPLUS, VWAPPLUS and TWAPOV go to S05. A name not listed
            // sends nothing, but the event above has already been raised.
            switch (pOrder.SuanFaMing)
            {
                // Each case matches the exact, case-sensitive string; for example "pov" matches
                // nothing, and only the event goes out.
                case "POV":
                    {
                        // POV converts with the shared S13/S14 struct and handles six operations,
                        // including OKData as an end request.
                        var skOrder = pOrder.ToS134TPOVStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_AddTPOVOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S05 TPOV策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_DelTPOVOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S05 TPOV策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_RunTPOVOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S05 TPOV策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_StopTPOVOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 TPOV策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_UptTPOVOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S05 TPOV策略");
                                }
                                break;
                            // OKData ends the S13 TPOV order with its own end request, separate
                            // from StopData.
                            case SKOperationType.OKData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_EndTPOVOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 TPOV策略");
                                }
                                break;
                        }
                    }
                    break;
                case "TWAP":
                    {
                        // TWAP also uses the S13 calls, with the same six operations as POV.
                        var skOrder = pOrder.ToS134TWAPStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_AddTWAPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_DelTWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_RunTWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_StopTWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_UptTWAPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.OKData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_EndTWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 TWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                // TWAPPLUS and VWAPPLUS have no OKData case, so an end request for them sends
                // nothing.
                case "TWAPPLUS":
                    {
                        // TWAPPLUS converts with ToTWAPPLUSStruct and sends to S05; delete, run
                        // and stop are keyed by szCombOrderID.
                        var skOrder = pOrder.ToTWAPPLUSStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_AddTWAPPLUSOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_DelTWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_RunTWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_StopTWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_UptTWAPPLUSOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S05 TWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                case "VWAP":
                    {
                        // VWAP converts with the shared S13/S14 VWAP struct and sends to S13.
                        var skOrder = pOrder.ToS134VWAPStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_AddVWAPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S05 VWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_DelVWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S05 VWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_RunVWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S05 VWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_StopVWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 VWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_UptVWAPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S05 VWAP策略");
                                }
                                break;
                            // This default catches every operation not listed above, not only
                            // OKData. CancelData or QryData would also end the VWAP order.
                            default:
                                { //SKOperationType.OKData
                                    int ret = APISkywayUtility.ReqSK_S13_EndVWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 结束S13 VWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                case "VWAPPLUS":
                    {
                        // VWAPPLUS converts with its own struct and sends to S05, with the same
                        // five operations as TWAPPLUS.
                        var skOrder = pOrder.ToVWAPPLUSStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_AddVWAPPLUSOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S05 VWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_DelVWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S05 VWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_RunVWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S05 VWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_StopVWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 VWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S05_UptVWAPPLUSOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S05 VWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                // Return codes from the TWAPOV calls are not checked or traced, so a failed send
                // leaves no trace entry.
                case "TWAPOV":
                    {
                        // TWAPOV sends five operations to S05 with its own struct; OKData matches
                        // no case.
                        var skOrder = pOrder.ToTWAPOVStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    APISkywayUtility.ReqSK_S05_AddTWAPOVOrder(skOrder, requestId);
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    APISkywayUtility.ReqSK_S05_DelTWAPOVOrder(pOrder.szCombOrderID, requestId);
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    APISkywayUtility.ReqSK_S05_RunTWAPOVOrder(pOrder.szCombOrderID, requestId);

                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    APISkywayUtility.ReqSK_S05_StopTWAPOVOrder(pOrder.szCombOrderID, requestId);
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    APISkywayUtility.ReqSK_S05_UptTWAPOVOrder(skOrder, requestId);
                                }
                                break;
                        }
                    }
                    break;
                case "ICE":
                    {
                        // ICE uses the S13 calls with six operations; ModifyData sends the whole
                        // struct through ReqSK_S13_UptICEPOrder.
                        var skOrder = pOrder.ToIceStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_AddICEOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_DelICEOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_RunICEOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_StopICEOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_UptICEPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.OKData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S13_EndICEOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 TWAP策略");
                                }
                                break;
                        }
                    }
                    break;
            }

        }




        /// <summary>
        /// 请求查询成交量
        /// </summary>
        /// <param name="pOrder"></param>
        public void SKS05QryVolume(S05CombOrderData pOrder)
        {
            // Only TWAP and VWAP have a volume query. Any other algorithm name is ignored
            // silently.
            switch (pOrder.SuanFaMing)
            {
                // Each branch draws its own id and discards the return code; neither raises an app
                // event.
                case "TWAP":
                    APISkywayUtility.ReqSK_S05_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID,
                        SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    APISkywayUtility.ReqSK_S05_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID,
                        SequenceManager.Instance.NextSkId);
                    break;
            }
        }

        /// <summary>
        /// 请求修改成交量
        /// </summary>
        /// <param name="volumeData"></param>
        public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
        {
            // Each call takes a new sequence id. The return code is discarded.
            APISkywayUtility.ReqSK_S05_UptTWAPOrderVolumeDetail(volumeData.ToMarketDllOrderVolumeDetail(), SequenceManager.Instance.NextSkId);
        }

        #endregion
        #region 条件单交易-S07
        /// <summary>
        /// Margin algorithm orders follow the same event, then defaults, then dispatch order as
        /// SKS05OperateCombOrder, but with the credit login values, the credit asset and the margin
        /// channel.
        /// </summary>
        public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS07Response tmpResponse = new ManageSkS07Response(AppWorkingFlowType.SkS07TraderTwap);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.mOrderData = pOrder;
            tmpResponse.OprtType = pOptType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayMarginDollar, tmpResponse);

            //请求时自动赋用户及账户信息
            string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)pOrder.iExchangeID);
            string stockAccountID = "";
            var toraAssetModel = new XtraMyAssetModel();
            // The credit asset exposes its account id as AccountID; if no credit asset is loaded
            // the fallback stays an empty string.
            var dotnetAsset = toraAssetModel.GetCreditAsset();
            if (null != dotnetAsset)
                stockAccountID = dotnetAsset.AccountID;
            // As on the stock side, only null or empty fields are replaced, here with the credit
            // investor and user ids.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                pOrder.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(pOrder.UserID))
            {
                pOrder.UserID = Global.LoginedCreditUserId;
            }

            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                pOrder.AccountID = stockAccountID;
            }

            // The shareholder fallback was looked up with AppAssetType.Credit and the credit
            // investor id before this check.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                pOrder.ShareHolderID = stockShareholder;
            }

            // Routing for margin orders: POVVA, TWAPPLUS and VWAPPLUS go to S07. POV goes to S07
            // or S14 depending on direction. TWAP, VWAP, 新TWAP and ICE go to S14. Any other
            // algorithm name sends nothing, but the event above has already been raised.
            switch (pOrder.SuanFaMing)
            {
                case "POV":
                    // A POV order with direction SELLSTOCKBACK is sent as a POVVA order to S07.
                    // Every other POV order goes to S14 with the S13/S14 struct. Changing the
                    // direction test moves orders between two server strategies.
                    if (pOrder.iDirection == (byte)ToraStpDirectionType.SELLSTOCKBACK)
                    {
                        // The SELLSTOCKBACK branch handles five operations; OKData matches no
                        // case, so an end request for such an order sends nothing.
                        var skOrder = pOrder.ToTPOVVAStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_AddTPOVVAOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_UptTPOVVAOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S07 TPOV策略");
                                }
                                break;
                        }

                    }
                    else
                    {
                        // Other directions use the shared S13/S14 struct and the S14 calls,
                        // including the OKData end request.
                        var skOrder = pOrder.ToS134TPOVStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_AddTPOVOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_DelTPOVOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_RunTPOVOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_StopTPOVOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 暂停S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_UptTPOVOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S05 TPOV策略");
                                }
                                break;
                            case SKOperationType.OKData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_EndTPOVOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S07 TPOV策略");
                                }
                                break;
                        }
                    }

                    break;
                case "POVVA":
                    {
                        // POVVA by name takes the same S07 route as a SELLSTOCKBACK POV order,
                        // whatever its direction.
                        var skOrder = pOrder.ToTPOVVAStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_AddTPOVVAOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_UptTPOVVAOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S07 TPOV策略");
                                }
                                break;
                        }
                    }
                    break;
                case "TWAP":
                    {
                        // TWAP goes to S14 with six operations, each traced.
                        var skOrder = pOrder.ToS134TWAPStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_AddTWAPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_DelTWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_RunTWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_StopTWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_UptTWAPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.OKData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_EndTWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 结束S14 TWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                case "TWAPPLUS":
                    {
                        // TWAPPLUS goes to the S07 calls with five operations and no end request.
                        var skOrder = pOrder.ToTWAPPLUSStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_AddTWAPPLUSOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_UptTWAPPLUSOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S05 TWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                case "VWAP":
                    {
                        // VWAP goes to S14, with the same default-branch rule as the stock-side
                        // VWAP.
                        var skOrder = pOrder.ToS134VWAPStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_AddVWAPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S14 VWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_DelVWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S14 VWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_RunVWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S14 VWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_StopVWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S14 VWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_UptVWAPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S14 VWAP策略");
                                }
                                break;
                            // This default catches every operation not listed above, not only
                            // OKData. Any unlisted operation type ends the S14 VWAP order.
                            default:
                                { //SKOperationType.OKData
                                    int ret = APISkywayUtility.ReqSK_S14_EndVWAPOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 结束S13 VWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                case "VWAPPLUS":
                    {
                        // VWAPPLUS goes to S07 with five operations and no end request.
                        var skOrder = pOrder.ToVWAPPLUSStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_AddVWAPPLUSOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S07_UptVWAPPLUSOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S07 VWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                // 新TWAP uses the same S14 TWAP calls as the "TWAP" case, but ignores the return
                // codes.
                case "新TWAP":
                    {
                        // Converts with the same struct as the TWAP case, so the two names send
                        // the same requests for the same operation.
                        var skOrder = pOrder.ToS134TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    APISkywayUtility.ReqSK_S14_AddTWAPOrder(skOrder, requestId);
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    APISkywayUtility.ReqSK_S14_DelTWAPOrder(pOrder.szCombOrderID, requestId);
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    APISkywayUtility.ReqSK_S14_RunTWAPOrder(pOrder.szCombOrderID, requestId);

                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    APISkywayUtility.ReqSK_S14_StopTWAPOrder(pOrder.szCombOrderID, requestId);
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    APISkywayUtility.ReqSK_S14_UptTWAPOrder(skOrder, requestId);
                                }
                                break;
                            case SKOperationType.OKData:
                                {
                                    APISkywayUtility.ReqSK_S14_EndTWAPOrder(pOrder.szCombOrderID, requestId);
                                }
                                break;
                        }
                    }
                    break;
                case "ICE":
                    {
                        // ICE goes to S14 with six operations; ModifyData uses
                        // ReqSK_S14_UptICEPOrder with the whole struct.
                        var skOrder = pOrder.ToIceStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.AddData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_AddICEOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 创建S14 ICE策略");
                                }
                                break;
                            case SKOperationType.DelData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_DelICEOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 删除S14 ICE策略");
                                }
                                break;
                            case SKOperationType.StartData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_RunICEOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 执行S14 ICE策略");
                                }
                                break;
                            case SKOperationType.StopData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_StopICEOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S14 ICE策略");
                                }
                                break;
                            case SKOperationType.ModifyData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_UptICEPOrder(skOrder, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 更新S14 ICE策略");
                                }
                                break;
                            case SKOperationType.OKData:
                                {
                                    int ret = APISkywayUtility.ReqSK_S14_EndICEOrder(pOrder.szCombOrderID, requestId);
                                    TraceHelper.Default.Assert(ret == 0, "星途 - 停止S14 ICE策略");
                                }
                                break;
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// 请求查询成交量
        /// </summary>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            // Only TWAP and VWAP have an S07 volume query. Any other algorithm name is ignored.
            switch (pOrder.SuanFaMing)
            {
                // Each branch draws its own id and discards the return code; no event is raised.
                case "TWAP":
                    APISkywayUtility.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID,
                        SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    APISkywayUtility.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID,
                        SequenceManager.Instance.NextSkId);
                    break;
            }
        }

        #endregion

        #region 股票和全局篮子交易
        /// <summary>
        /// pBasket may be null. Any other input raises the success event before the request is
        /// sent.
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            // A null basket returns before an id is drawn.
            if (pBasket == null) return;
            int requestId = SequenceManager.Instance.NextSkId;
            string pBasketName = pBasket.BasketName;
            // Converted once and reused for both add and delete.
            stGSpotBasket[] pBasketItems = pBasket.ToBasketItemAry();

            ManageGBasketResponse tmpResponse = new ManageGBasketResponse(AppWorkingFlowType.GlobalBasketOprt);
            tmpResponse.oprtSeqID = requestId;
            tmpResponse.mTargetGBasket = pBasket;
            tmpResponse.oprtType = oprtType;
            tmpResponse.oprtSuccess = true;
            // Global basket events go out on ResponseSkyWayPublicBasket, with the lowercase oprt*
            // fields of ManageGBasketResponse.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayPublicBasket, tmpResponse);

            if (oprtType == SKOperationType.AddData)
            {
                // Example: 6 converted items are sent with count 6.
                int ret = APISkywayUtility.ReqSK_G_AddSpotBasket(pBasketName, pBasketItems, pBasketItems.Length, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 添加全局篮子模板/成分股," + pBasketName);
            }
            else if (oprtType == SKOperationType.DelData)
            {
                // With bDelAll the array is still passed, but the item count is zero.
                int nItemCount = 0;
                // Example: 6 items with bDelAll true send the array with count 0; with false,
                // count 6.
                if (!bDelAll) nItemCount = pBasketItems.Length;

                int ret = APISkywayUtility.ReqSK_G_DelSpotBasket(pBasketName, pBasketItems, nItemCount, requestId);
                TraceHelper.Default.Assert(ret == 0, "星途 - 删除全局篮子模板/成分股," + pBasketName);
            }
        }
        #endregion
        #region 条件单交易-S09
        /// <summary>
        /// Stock conditional orders: the event first, then identity defaults, then add, delete or
        /// cancel.
        /// </summary>
        public void SkS09OperateStockCondOrders(stCondOrder orderData, SKOperationType operationType)
        {
            int requestId = SequenceManager.Instance.NextSkId;

            ManageSkS09Response tmpResponse = new ManageSkS09Response(AppWorkingFlowType.S9OrderTrader);
            tmpResponse.OprtSequenceId = requestId;
            // The event wrapper is built from orderData before the defaults below are applied, so
            // it carries the identity fields exactly as passed in.
            tmpResponse.StockCondOrder = new S09CondOrderData(orderData);
            tmpResponse.OprtType = operationType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayStrategyTrader, tmpResponse);

            //请求时自动赋用户及账户信息
            string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            // As in the S05 path, the stock asset supplies the account id, falling back to an
            // empty string.
            string stockAccountID = "";
            var toraAssetModel = new XtraMyAssetModel();
            var dotnetAsset = toraAssetModel.GetToraAsset();
            if (null != dotnetAsset)
                stockAccountID = dotnetAsset.AccountId;
            // The defaults are written into orderData, which reaches ReqSK_S09_AddCondOrder;
            // delete and cancel send only szCondOrderID, so for them the defaults are not sent.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserId;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = stockAccountID;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = stockShareholder;
            }

            // Return codes are not checked for S09 requests. Only Add, Del and Cancel send
            // anything; other operation types only raise the event.
            switch (operationType)
            {
                // The return code is stored but not read, so a failed add leaves no trace entry.
                case SKOperationType.AddData:
                    {
                        int ret = APISkywayUtility.ReqSK_S09_AddCondOrder(orderData, requestId);
                    }
                    break;
                case SKOperationType.DelData:
                    {
                        int ret = APISkywayUtility.ReqSK_S09_DelCondOrder(orderData.szCondOrderID, requestId);
                    }
                    break;
                case SKOperationType.CancelData:
                    {
                        int ret = APISkywayUtility.ReqSK_S09_CancelCondOrder(orderData.szCondOrderID, requestId);
                    }
                    break;
            }
        }
        #endregion
        #region 条件单交易-S10
        /// <summary>
        /// Credit conditional orders follow the S09 sequence with the credit login values, the
        /// credit asset and the margin strategy channel.
        /// </summary>
        public void SkS10OperateCreditCondOrders(stCondOrder orderData, SKOperationType operationType)
        {
            int requestId = SequenceManager.Instance.NextSkId;
            ManageSkS10Response tmpResponse = new ManageSkS10Response(AppWorkingFlowType.S10OrderTrader);
            tmpResponse.OprtSequenceId = requestId;
            // The wrapper is built before defaulting, so the event sees the caller's original
            // identity fields.
            tmpResponse.CreditCondOrder = new S10CondOrderData(orderData);
            tmpResponse.OprtType = operationType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayMarginStrategyTrader, tmpResponse);

            //请求时自动赋用户及账户信息
            string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string stockAccountID = "";
            var toraAssetModel = new XtraMyAssetModel();
            // GetCreditAsset supplies the credit account id through its AccountID property.
            var dotnetAsset = toraAssetModel.GetCreditAsset();
            if (null != dotnetAsset)
                stockAccountID = dotnetAsset.AccountID;
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserId;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = stockAccountID;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = stockShareholder;
            }

            // Only Add, Del and Cancel reach the server. Return codes are not checked.
            switch (operationType)
            {
                case SKOperationType.AddData:
                    {
                        int ret = APISkywayUtility.ReqSK_S10_AddCondOrder(orderData, requestId);
                    }
                    break;
                case SKOperationType.DelData:
                    {
                        int ret = APISkywayUtility.ReqSK_S10_DelCondOrder(orderData.szCondOrderID, requestId);
                    }
                    break;
                case SKOperationType.CancelData:
                    {
                        int ret = APISkywayUtility.ReqSK_S10_CancelCondOrder(orderData.szCondOrderID, requestId);
                    }
                    break;
            }
        }
        #endregion
        #region 条件单交易-positionMan
        /// <summary>
        /// Stock position management: event, identity defaults, then one of five requests.
        /// </summary>
        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            int requestId = SequenceManager.Instance.NextSkId;
            ManageSkS11Response tmpResponse = new ManageSkS11Response(AppWorkingFlowType.S11PosMan);
            tmpResponse.OprtSequenceId = requestId;
            // The event holds the same orderData object that is defaulted below, so changes made
            // here are visible through it.
            tmpResponse.StockPosMan = orderData;
            tmpResponse.OprtType = operationType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayPostionMan, tmpResponse);

            //请求时自动赋用户及账户信息

            string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, orderData.cExchangeID);
            // The shareholder lookup just before this passed cExchangeID straight through, without
            // the enum cast used by the conditional order methods.
            string stockAccountID = "";

            var toraAssetModel = new XtraMyAssetModel();
            var dotnetAsset = toraAssetModel.GetToraAsset();
            if (null != dotnetAsset)
                stockAccountID = dotnetAsset.AccountId;
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserId;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = stockAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = stockShareholder;
            }

            // Add and Modify send the full converted struct. Run, Delete and Stop send only
            // PrmKey. Return codes are not checked.
            switch (operationType)
            {
                case SKOperationType.AddData:
                    {
                        // Add and Modify convert orderData with ToSkPosMan after the defaults, so
                        // the sent struct carries the filled-in identity fields.
                        int ret = APISkywayUtility.ReqSK_S11_AddPosMan(orderData.ToSkPosMan(), requestId);
                    }
                    break;
                case SKOperationType.ModifyData:
                    {
                        int ret = APISkywayUtility.ReqSK_S11_UptPosMan(orderData.ToSkPosMan(), requestId);
                    }
                    break;
                case SKOperationType.StartData:
                    {
                        // Run, delete and stop send only PrmKey, so the identity defaults have no
                        // effect on them.
                        int ret = APISkywayUtility.ReqSK_S11_RunPosMan(orderData.PrmKey, requestId);
                    }
                    break;
                case SKOperationType.DelData:
                    {
                        int ret = APISkywayUtility.ReqSK_S11_DelPosMan(orderData.PrmKey, requestId);
                    }
                    break;
                case SKOperationType.StopData:
                    {
                        int ret = APISkywayUtility.ReqSK_S11_StopPosMan(orderData.PrmKey, requestId);
                    }
                    break;
            }
        }
        #endregion
        #region 条件单交易-positionMan
        /// <summary>
        /// Credit position management, the S12 counterpart of SkS11OperateStockPosManOrders,
        /// defaulting from the credit login and credit asset.
        /// </summary>
        public void SkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType)
        {
            int requestId = SequenceManager.Instance.NextSkId;
            ManageSkS12Response tmpResponse = new ManageSkS12Response(AppWorkingFlowType.S12PosMan);
            tmpResponse.OprtSequenceId = requestId;
            // The event holds the same orderData object that is defaulted below, so changes made
            // here are visible through it.
            tmpResponse.CreditPosMan = orderData;
            tmpResponse.OprtType = operationType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayMarginPostionMan, tmpResponse);

            //请求时自动赋用户及账户信息
            string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, orderData.cExchangeID);
            string stockAccountID = "";
            var toraAssetModel = new XtraMyAssetModel();
            var dotnetAsset = toraAssetModel.GetCreditAsset();
            if (null != dotnetAsset)
                stockAccountID = dotnetAsset.AccountID;
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserId;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = stockAccountID;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = stockShareholder;
            }

            // Same dispatch as S11, using the credit position-management calls.
            switch (operationType)
            {
                case SKOperationType.AddData:
                    {
                        int ret = APISkywayUtility.ReqSK_S12_AddPosMan(orderData.ToSkPosMan(), requestId);
                    }
                    break;
                case SKOperationType.ModifyData:
                    {
                        int ret = APISkywayUtility.ReqSK_S12_UptPosMan(orderData.ToSkPosMan(), requestId);
                    }
                    break;
                case SKOperationType.StartData:
                    {
                        int ret = APISkywayUtility.ReqSK_S12_RunPosMan(orderData.PrmKey, requestId);
                    }
                    break;
                case SKOperationType.DelData:
                    {
                        int ret = APISkywayUtility.ReqSK_S12_DelPosMan(orderData.PrmKey, requestId);
                    }
                    break;
                case SKOperationType.StopData:
                    {
                        int ret = APISkywayUtility.ReqSK_S12_StopPosMan(orderData.PrmKey, requestId);
                    }
                    break;
            }
        }
        #endregion


        #region QFII相关请求
        /// <summary>
        /// Command requests reuse ManageSkS05Response with the SkQfiiCommand flow type and go out
        /// on ResponseSkyWayAlgoTrader.
        /// </summary>
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType)
        {
            int requestId = SequenceManager.Instance.NextSkId;
            ManageSkS05Response tmpResponse = new ManageSkS05Response(AppWorkingFlowType.SkQfiiCommand);
            tmpResponse.OprtSequenceId = requestId;
            tmpResponse.mQfiiOrder = pOrder;
            tmpResponse.OprtType = oprtType;
            tmpResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ResponseSkyWayAlgoTrader, tmpResponse);

            // Only Add, Query and Delete are sent. Modify and other operation types only raise the
            // event.
            switch (oprtType)
            {
                case SKOperationType.AddData:
                    {
                        // Add and delete both send pOrder converted with ToSkCommand.
                        int ret = APISkywayUtility.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), requestId);
                        TraceHelper.Default.Assert(ret == 0, "星途 - 请求添加QFII指令");
                    }
                    break;
                case SKOperationType.QryData:
                    {

                        // A query ignores pOrder. It asks for type '0' commands for the logged-in
                        // stock user id.
                        reqSkywayCommand s5_command = new reqSkywayCommand();
                        s5_command.iType = '0';
                        // szAccount takes the logged-in stock user id, not an account id from the
                        // asset model as the order methods use.
                        s5_command.szAccount = Global.LoginedStockUserId;
                        int ret = APISkywayUtility.ReqSK_ACCT_QryCommand(s5_command, requestId);
                        TraceHelper.Default.Assert(ret == 0, "星途 - 请求查询QFII指令");
                    }
                    break;
                case SKOperationType.DelData:
                    {
                        int ret = APISkywayUtility.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), requestId);
                        TraceHelper.Default.Assert(ret == 0, "星途 - 请求删除QFII指令");
                    }
                    break;
            }
        }
        #endregion

        #region 初始化星途服务端的交易资料
        public void SkFutureStockQryInitData()
        {
            // The flow type SkywayLogined is the same for every event in this method; only
            // apiLoginType, status and message change between sends.
            var tmpResponse = new ManageLoginResponse(AppWorkingFlowType.SkywayLogined);

            // Example: replies -1, -1, 0 mean three calls, three ids and ret 0 at exit; three
            // non-zero replies leave nCount at 0 and ret non-zero, so the rejection branch runs.
            int ret = -1;
            int nCount = 3;

            // Each attempt takes a new sequence id. The loop tries at most three times and stops
            // on the first zero return, with no wait between attempts.
            do
            {
                // An empty string is passed as the filter for this query.
                ret = APISkywayUtility.ReqSK_S01_QryInstrument("", SequenceManager.Instance.NextSkId);
                nCount--;
            } while (ret != 0 && nCount > 0);

            // A failed instrument query stops the sequence, so the basket and fee queries are
            // never issued.
            if (ret != 0)
            {
                tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQryInstrument;
                tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                tmpResponse.ResponseMessage = "查询期现套利合约时出错.";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

                return;
            }

            // Progress is reported once the request call returns 0, not when data arrives; replies
            // come back through the S01 query callbacks bound in InitSkywayHandler.
            tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQrying;
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;
            tmpResponse.ResponseMessage = "正在查询期现套利合约";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

            ret = -1;
            nCount = 3;

            do
            {
                // The basket query follows the same three-attempt pattern with an empty filter.
                ret = APISkywayUtility.ReqSK_S01_QrySpotBasket("", SequenceManager.Instance.NextSkId);
                nCount--;
            } while (ret != 0 && nCount > 0);

            if (ret != 0)
            {
                // A basket failure reports the same SKStockFutureQryInstrument login type as the
                // instrument failure; only the message differs.
                tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQryInstrument;
                tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                tmpResponse.ResponseMessage = "查询期现套利基金时出错.";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
                return;
            }

            tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQrying;
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;
            tmpResponse.ResponseMessage = "正在查询期现套利基金";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

            ret = -1;
            nCount = 3;
            do
            {
                ret = APISkywayUtility.ReqSK_S01_QryFeeParam(SequenceManager.Instance.NextSkId);
                nCount--;

                // The 1.5 s sleep runs after every attempt, including a successful one, so this
                // step always blocks the caller for at least 1.5 s and at most 4.5 s.
                System.Threading.Thread.Sleep(1500);

            } while (ret != 0 && nCount > 0);

            // A fee failure also reports SKStockFutureQryInstrument, so only the message tells
            // which of the three steps failed.
            if (ret != 0)
            {
                tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQryInstrument;
                tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                tmpResponse.ResponseMessage = "查询期现套利费率时出错.";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
                return;
            }

            // The final progress event follows at least one 1.5 s wait, so the caller blocks for
            // that long before it is raised.
            tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQrying;
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;

            tmpResponse.ResponseMessage = "正在查询期现套利费率";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
        }

        /// <summary>
        /// Futures-side init: the one-time global basket query, then the S03 instrument query, with
        /// progress or rejection on the login channel.
        /// </summary>
        public void SkQryInitDataFuture()
        {
            var tmpResponse = new ManageLoginResponse(AppWorkingFlowType.SkywayLogined);

            int ret = -1;
            int nCount = 3;//星途查询全局篮子的次数
            do
            {
                // The global basket is queried only once across the future, stock and credit init
                // paths. When the flag is already set, no request is sent, ret stays -1, and the
                // loop simply uses up its three passes.
                if (!b_HasGBasketQryDone) ret = APISkywayUtility.ReqSK_G_QrySpotBasket("", SequenceManager.Instance.NextSkId);
                // Example: with the flag false and a first reply of 0, the flag is set and the
                // loop breaks with nCount still 3; after that none of the three init methods sends
                // the basket query again.
                if (ret == 0)
                {
                    b_HasGBasketQryDone = true;
                    break;
                }
                nCount--;
            } while (ret != 0 && nCount > 0);

            // ret is reused from the basket loop. Its outcome does not decide success here,
            // because the S03 query below overwrites it.
            nCount = 3;//星途查询股指期现套利合约的次数
            // No event reports the basket outcome, so a basket failure here is silent.
            do
            {
                // This loop breaks on the first 0; for example replies -1 then 0 send two
                // requests.
                ret = APISkywayUtility.ReqSK_S03_QryInstrument("", SequenceManager.Instance.NextSkId);
                if (ret == 0)
                {
                    break;
                }
                nCount--;
            } while (ret != 0 && nCount > 0);

            if (ret != 0)
            {
                // On failure this reports the SKFutureExit login type, not a query type, so the
                // app treats it as the futures strategy side exiting.
                tmpResponse.apiLoginType = ApiLoginType.SKFutureExit;
                tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                tmpResponse.ResponseMessage = "SKFuture: 查询期货跨期合约时出错.";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
                return;
            }

            tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQrying;
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;
            tmpResponse.ResponseMessage = "SKFuture: 正在查询期货跨期合约";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
        }

        /// <summary>
        /// Stock-side init: the one-time global basket query, then the S02 instrument query.
        /// </summary>
        public void SkQryInitDataStock()
        {
            var tmpResponse = new ManageLoginResponse(AppWorkingFlowType.SkywayLogined);

            int ret = -1;
            int nCount = 3;//星途查询全局篮子的次数

            do
            {
                if (!b_HasGBasketQryDone) ret = APISkywayUtility.ReqSK_G_QrySpotBasket("", SequenceManager.Instance.NextSkId);
                if (ret == 0)
                {
                    b_HasGBasketQryDone = true;
                    break;
                }
                nCount--;
            } while (ret != 0 && nCount > 0);

            nCount = 3;//星途查询ETF篮子的次数
            do
            {
                // The S02 loop has no explicit break; it ends when ret is 0 or after three
                // attempts, which gives the same outcome.
                ret = APISkywayUtility.ReqSK_S02_QryInstrument("", SequenceManager.Instance.NextSkId);
                nCount--;
            } while (ret != 0 && nCount > 0);

            if (ret != 0)
            {
                // On failure this reports SKStockExit, so the app treats it as the stock strategy
                // side exiting.
                tmpResponse.apiLoginType = ApiLoginType.SKStockExit;
                tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                tmpResponse.ResponseMessage = "SKStock: 查询ETF套利合约时出错.";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

                return;
            }

            tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQrying;
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;
            tmpResponse.ResponseMessage = "SKStock: 正在查询ETF套利合约";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

        }

        /// <summary>
        /// Credit futures init: S06 instruments, baskets and fees, each with up to three attempts,
        /// stopping at the first step that fails.
        /// </summary>
        public void SkFutureCreditQryBaseData()
        {
            var tmpResponse = new ManageLoginResponse(AppWorkingFlowType.SkywayLogined);

            int ret = -1;
            int nCount = 3;

            do
            {
                ret = APISkywayUtility.ReqSK_S06_QryInstrument("", SequenceManager.Instance.NextSkId);
                nCount--;
            } while (ret != 0 && nCount > 0);

            if (ret != 0)
            {
                tmpResponse.apiLoginType = ApiLoginType.SKStockFutureCreditPriorQryInstrument;
                tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                tmpResponse.ResponseMessage = "查询两融期现套利合约时出错.";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

                return;
            }

            tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQrying;
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;
            tmpResponse.ResponseMessage = "正在查询两融期现套利合约";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

            ret = -1;
            nCount = 3;

            do
            {
                ret = APISkywayUtility.ReqSK_S06_QrySpotBasket("", SequenceManager.Instance.NextSkId);
                nCount--;
            } while (ret != 0 && nCount > 0);

            if (ret != 0)
            {
                tmpResponse.apiLoginType = ApiLoginType.SKStockFutureCreditPriorQryInstrument;
                tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                tmpResponse.ResponseMessage = "查询两融期现套利基金时出错.";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
                return;
            }

            tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQrying;
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;
            tmpResponse.ResponseMessage = "正在查询两融期现套利基金";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);

            ret = -1;
            nCount = 3;
            do
            {
                // Unlike the S01 fee loop in SkFutureStockQryInitData, this loop does not sleep
                // between attempts.
                ret = APISkywayUtility.ReqSK_S06_QryFeeParam(SequenceManager.Instance.NextSkId);
                nCount--;
            } while (ret != 0 && nCount > 0);

            // All three S06 failures report SKStockFutureCreditPriorQryInstrument; the message
            // names the failing step.
            if (ret != 0)
            {
                tmpResponse.apiLoginType = ApiLoginType.SKStockFutureCreditPriorQryInstrument;
                tmpResponse.ResponseStatus = AppResponseStatus.Rejected;
                tmpResponse.ResponseMessage = "查询两融期现套利费率时出错.";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
                return;
            }

            tmpResponse.apiLoginType = ApiLoginType.SKStockFutureQrying;
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;

            tmpResponse.ResponseMessage = "正在查询两融期现套利费率";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
        }

        /// <summary>
        /// Credit init sends only the one-time global basket query, then a single progress event
        /// that, unlike the other init methods, sets no message.
        /// </summary>
        public void SkQryBaseDataCredit()
        {
            int ret = -1;
            int nCount = 3;
            do
            {
                if (!b_HasGBasketQryDone) ret = APISkywayUtility.ReqSK_G_QrySpotBasket("", SequenceManager.Instance.NextSkId);
                if (ret == 0)
                {
                    b_HasGBasketQryDone = true;
                    break;
                }
                nCount--;
            } while (ret != 0 && nCount > 0);

            // The progress event is raised even if all three global basket attempts failed. The
            // basket outcome is not reported.
            var tmpResponse = new ManageLoginResponse(AppWorkingFlowType.SkywayLogined);
            tmpResponse.ResponseStatus = AppResponseStatus.InProgress;

            // This reports SKCreditExit with InProgress status. Receivers must read the status
            // together with the login type.
            tmpResponse.apiLoginType = ApiLoginType.SKCreditExit;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eResponseApiLogin, tmpResponse);
        }
        /// <summary>
        /// Three rejected sends consume three ids and leave no trace entry.
        /// </summary>
        public void SkQryCreditCondOrders()
        {
            int ret = -1;
            int nCount = 3;
            // The loop returns on the first accepted query. After three rejections it exits
            // silently, with no event.
            do
            {
                ret = APISkywayUtility.ReqSK_S10_QryCondOrder(SequenceManager.Instance.NextSkId);
                if (ret == 0)
                {
                    return;
                }
                nCount--;
            } while (ret != 0 && nCount > 0);
        }
        /// <summary>
        /// Same three-attempt pattern for the S09 stock conditional order query.
        /// </summary>
        public void SkQryStockCondOrders()
        {
            int ret = -1;
            int nCount = 3;
            do
            {
                ret = APISkywayUtility.ReqSK_S09_QryCondOrder(SequenceManager.Instance.NextSkId);
                if (ret == 0)
                {
                    return;
                }
                nCount--;
            } while (ret != 0 && nCount > 0);
        }
        /// <summary>
        /// Same pattern for the S11 stock position management query.
        /// </summary>
        public void SkQryStockPosManOrders()
        {
            int ret = -1;
            int nCount = 3;
            do
            {
                ret = APISkywayUtility.ReqSK_S11_QryPosMan(SequenceManager.Instance.NextSkId);
                if (ret == 0)
                {
                    return;
                }
                nCount--;
            } while (ret != 0 && nCount > 0);
        }
        /// <summary>
        /// Same pattern for the S12 credit position management query.
        /// </summary>
        public void SkQryCreditPosManOrders()
        {
            int ret = -1;
            int nCount = 3;
            do
            {
                ret = APISkywayUtility.ReqSK_S12_QryPosMan(SequenceManager.Instance.NextSkId);
                if (ret == 0)
                {
                    return;
                }
                nCount--;
            } while (ret != 0 && nCount > 0);
        }
        #endregion


        /// <summary>
        /// Sends the login record once with a fresh id; there is no retry and no event.
        /// </summary>
        public void SkLogStockLoginInfo(stLogSysLogin fld)
        {
            // The return code is discarded.
            int ret = APISkywayUtility.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Dispose releases nothing. Teardown goes through SwExit.
        /// </summary>
        public void Dispose()
        {
        }


    }
}
