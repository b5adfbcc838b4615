/*
 * Builds the adapter's callback table: InitSkywayHandler creates one StServerEventHandler and one
 * StServerCallbacks, then fills the callbacks object's cb-named slots with delegates bound to
 * methods of that single handler. At run time data goes the other way: whatever invokes a slot of
 * skCallbacks lands in the matching handler method, with the handler created here as its target.
 * The two fields skywayHandler and skCallbacks are the shared state this partial class keeps for
 * the rest of the adapter. The handler must exist before any slot is bound, so it is created
 * first. Each call replaces both fields with fresh objects and rebinds every slot listed.
 */
using System;
using Jallazo.WorkingFlow4.skapi;
using Jallazo.WorkingFlow4.datatypes;
using Jallazo.WorkingFlow4.misc;

namespace Jallazo.WorkingFlow4.API.stserver {
    partial class StServerApiAdapter : IDisposable {
        /////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 初始化回调处理
        /// </summary>        
        public void InitSkywayHandler() {
            // Created first because every later line forms a delegate from an instance method of
            // skywayHandler. If the field were still null at that point, the first binding would
            // throw instead of producing a callback. Each call makes a new instance, so any
            // per-instance state the handler keeps starts over here. Every slot below targets this
            // one object, so a field that object holds can be seen from all of the callbacks.
            skywayHandler = new StServerEventHandler();

            // A fresh table is made on every call. Slots this method does not assign keep whatever
            // StServerCallbacks' own construction gives them, so a slot left out below gets no
            // handler from here. Each stored delegate captures the handler object created just
            // above, not the skywayHandler field. Reassigning that field later would not redirect
            // callbacks already stored in this table. The method only fills the table and leaves
            // it in skCallbacks.
            skCallbacks = new StServerCallbacks();
            // Connection slots come first. Each right-hand side is a method group converted to the
            // slot's delegate type, so a handler's parameters and return type must match that
            // slot's signature or the assignment does not compile. The disconnect handler is
            // spelled OnSkywayDisConnected, with a capital C. Bindings go by the names exactly as
            // written, so renaming either side means changing it here too.
            skCallbacks.cbOnConnected = skywayHandler.OnSkywayConnected;
            skCallbacks.cbOnDisconnected = skywayHandler.OnSkywayDisConnected;
            // The init response and the all-account login and logout responses each have their own
            // handler. These three use different naming forms (OnRspSK_Init, OnSkywayLoginAllRsp,
            // OnSkywayLogoutAllRsp), so searching the handler by the slot name alone will not find
            // them. Use the right-hand name instead.
            skCallbacks.cbRspSK_Init = skywayHandler.OnRspSK_Init;
            skCallbacks.cbRspSK_LoginAll = skywayHandler.OnSkywayLoginAllRsp;
            skCallbacks.cbRspSK_LogoutAll = skywayHandler.OnSkywayLogoutAllRsp;

            // Three per-account login slots, each with its own handler. The margin slot goes to a
            // handler named with Credit, not Margin. A response that arrives through
            // cbRspSK_LoginMargin therefore runs OnSkLoginCredit. Keep this pairing in mind when
            // searching the handler for margin-login logic.
            skCallbacks.cbRspSK_LoginFuture = skywayHandler.OnSkLoginFuture;
            skCallbacks.cbRspSK_LoginStock = skywayHandler.OnSkLoginStock;
            skCallbacks.cbRspSK_LoginMargin = skywayHandler.OnSkLoginCredit;

            // Five slots: forced logout, request-ID retrieval and three init checks. The Stock,
            // Future and Margin init checks mirror the three login slots just above, one handler
            // per slot. Unlike the login group, these handlers keep the slot's own wording
            // (RspSK_IsMarginInit), so the margin case can be found by name here.
            skCallbacks.cbRspSK_ForceLogout = skywayHandler.OnSkForceLogout;
            skCallbacks.cbRspSK_GetRequestID = skywayHandler.RspSK_GetRequestID;
            skCallbacks.cbRspSK_IsStockInit = skywayHandler.RspSK_IsStockInit;
            skCallbacks.cbRspSK_IsFutureInit = skywayHandler.RspSK_IsFutureInit;
            skCallbacks.cbRspSK_IsMarginInit = skywayHandler.RspSK_IsMarginInit;

            // The four G_ spot-basket slots (Add, Del, Upt, Qry) map one to one onto handlers with
            // the same suffixes. From here on most handler names repeat the slot name without the
            // cb prefix, which makes a mismatch easy to spot when scanning a block.
            skCallbacks.cbRspSK_G_AddSpotBasket = skywayHandler.RspSK_G_AddSpotBasket;
            skCallbacks.cbRspSK_G_DelSpotBasket = skywayHandler.RspSK_G_DelSpotBasket;
            skCallbacks.cbRspSK_G_UptSpotBasket = skywayHandler.RspSK_G_UptSpotBasket;
            skCallbacks.cbRspSK_G_QrySpotBasket = skywayHandler.RspSK_G_QrySpotBasket;

            // The S01 block mixes naming styles, so handler names do not follow slot names. For
            // example, cbRtnSK_S01_RTNInstrumentStatus goes to RtnSk_S01_Instrument, and
            // cbRtnSK_S01_RTNOrderStatus goes to OnSkywayRtnS01Order. The basket Add, Del and Upt
            // slots go to SKAddSpotBasket, SKDelSpotBasket and SKUptSpotBasket, with an upper-case
            // K.
            skCallbacks.cbRtnSK_S01_RTNInstrumentStatus = skywayHandler.RtnSk_S01_Instrument;
            skCallbacks.cbRtnSK_S01_RTNOrderStatus = skywayHandler.OnSkywayRtnS01Order;
            skCallbacks.cbRspSK_S01_QrySpotBasket = skywayHandler.OnSkywayRspQryS01SpotBasket;
            skCallbacks.cbRspSK_S01_AddSpotBasket = skywayHandler.SKAddSpotBasket;
            skCallbacks.cbRspSK_S01_DelSpotBasket = skywayHandler.SKDelSpotBasket;
            skCallbacks.cbRspSK_S01_UptSpotBasket = skywayHandler.SKUptSpotBasket;

            // Four S01 instrument slots. The query goes to an OnSkywayRsp-style handler, while
            // Add, Del and Upt go to handlers written SkAddInstrument, SkDelInstrument and
            // SkUptInstrument, with a lower-case k. Two S01 handler families in this file differ
            // only in that letter's case (SK... for baskets, Sk... here), and C# treats them as
            // distinct names.
            skCallbacks.cbRspSK_S01_QryInstrument = skywayHandler.OnSkywayRspS01QryInstrument;
            skCallbacks.cbRspSK_S01_AddInstrument = skywayHandler.SkAddInstrument;
            skCallbacks.cbRspSK_S01_DelInstrument = skywayHandler.SkDelInstrument;
            skCallbacks.cbRspSK_S01_UptInstrument = skywayHandler.SkUptInstrument;

            // Eleven S01 bindings: six for combination-order actions (Add, Del, Upt, Run, Stop,
            // Manual), four for fee parameters and one request-ID-to-order-ID return. The Manual
            // slot goes to SkMannualCombOrder, spelled as it stands on the handler. Renaming it
            // there requires matching this line.
            skCallbacks.cbRspSK_S01_AddCombOrder = skywayHandler.SkAddCombOrder;
            skCallbacks.cbRspSK_S01_DelCombOrder = skywayHandler.SkDelCombOrder;
            skCallbacks.cbRspSK_S01_UptCombOrder = skywayHandler.SkUptCombOrder;
            skCallbacks.cbRspSK_S01_RunCombOrder = skywayHandler.SkRunCombOrder;
            skCallbacks.cbRspSK_S01_StopCombOrder = skywayHandler.SkStopCombOrder;
            skCallbacks.cbRspSK_S01_ManualCombOrder = skywayHandler.SkMannualCombOrder;
            // The fee-parameter slots are assigned in the order Add, Upt, Del, Qry. The order has
            // no effect on the result: each slot here is written once, and nothing is invoked
            // while the table is filled.
            skCallbacks.cbRspSK_S01_AddFeeParam = skywayHandler.SkAddFeeParam;
            skCallbacks.cbRspSK_S01_UptFeeParam = skywayHandler.SkUptFeeParam;
            skCallbacks.cbRspSK_S01_DelFeeParam = skywayHandler.SkDelFeeParam;
            skCallbacks.cbRspSK_S01_QryFeeParam = skywayHandler.SkQryFeeParam;
            // This is the one S01 slot named for a map between request IDs and order IDs. Its
            // handler, SkRtnCombOrderIdMap, is the one to follow when tracing how a request made
            // through the combination-order slots above is matched to the order ID later reported.
            skCallbacks.cbRtnSK_S01_OnRtnReqIDMapOrderID = skywayHandler.SkRtnCombOrderIdMap;

            // Order returns for three account kinds. The slot names here use two patterns:
            // cbOnRtnStockOrder and cbOnRtnFutureOrder, versus cbRtnSK_OnRtnMarginOrder. As with
            // login, the margin slot goes to a Credit-named handler, SkRtnCreditOrder.
            skCallbacks.cbOnRtnStockOrder = skywayHandler.SkRtnStockOrder;
            skCallbacks.cbOnRtnFutureOrder = skywayHandler.SkRtnFutureOrder;
            skCallbacks.cbRtnSK_OnRtnMarginOrder = skywayHandler.SkRtnCreditOrder;

            // A single request-map return slot, separate from the S01 ID-map slot above; each has
            // its own handler. Do not merge the two when editing, because they are distinct slots
            // on StServerCallbacks.
            skCallbacks.cbRtnSK_S01_OnRtnRequestMap = skywayHandler.SkRtnRequestMap;

            // Ten S03 bindings, with handler names equal to the slot names minus the cb prefix.
            // Instruments get Add, Del and Qry. Combination orders get Add, Del, Qry, Run, Stop
            // and Manual. One Rtn slot reports order status.
            skCallbacks.cbRspSK_S03_AddInstrument = skywayHandler.RspSK_S03_AddInstrument;
            skCallbacks.cbRspSK_S03_DelInstrument = skywayHandler.RspSK_S03_DelInstrument;
            skCallbacks.cbRspSK_S03_QryInstrument = skywayHandler.RspSK_S03_QryInstrument;
            skCallbacks.cbRspSK_S03_AddCombOrder = skywayHandler.RspSK_S03_AddCombOrder;
            skCallbacks.cbRspSK_S03_DelCombOrder = skywayHandler.RspSK_S03_DelCombOrder;
            skCallbacks.cbRspSK_S03_QryCombOrder = skywayHandler.RspSK_S03_QryCombOrder;
            skCallbacks.cbRspSK_S03_RunCombOrder = skywayHandler.RspSK_S03_RunCombOrder;
            skCallbacks.cbRspSK_S03_StopCombOrder = skywayHandler.RspSK_S03_StopCombOrder;
            skCallbacks.cbRspSK_S03_ManualCombOrder = skywayHandler.RspSK_S03_ManualCombOrder;
            skCallbacks.cbRtnSK_S03_RTNOrderStatus = skywayHandler.RtnSK_S03_RTNOrderStatus;

            // Eight S02 bindings, assigned in a different order from S03 but still one name to one
            // handler. Unlike the S03 group, this one includes an instrument update
            // (UptInstrument) and two Rtn slots: instrument status and order status.
            skCallbacks.cbRspSK_S02_AddInstrument = skywayHandler.RspSK_S02_AddInstrument;
            skCallbacks.cbRspSK_S02_DelInstrument = skywayHandler.RspSK_S02_DelInstrument;
            skCallbacks.cbRspSK_S02_ManualCombOrder = skywayHandler.RspSK_S02_ManualCombOrder;
            skCallbacks.cbRspSK_S02_QryInstrument = skywayHandler.RspSK_S02_QryInstrument;
            skCallbacks.cbRspSK_S02_QryCombOrder = skywayHandler.RspSK_S02_QryCombOrder;
            skCallbacks.cbRspSK_S02_UptInstrument = skywayHandler.RspSK_S02_UptInstrument;
            skCallbacks.cbRtnSK_S02_RTNInstrumentStatus = skywayHandler.RtnSK_S02_RTNInstrumentStatus;
            skCallbacks.cbRtnSK_S02_RTNOrderStatus = skywayHandler.RtnSK_S02_RTNOrderStatus;

            // The S04 block holds eighteen bindings: four spot-basket slots, then seven for TWAP
            // orders and seven for TPOV orders. The basket handlers repeat their slot names
            // exactly.
            skCallbacks.cbRspSK_S04_AddSpotBasket = skywayHandler.RspSK_S04_AddSpotBasket;
            skCallbacks.cbRspSK_S04_DelSpotBasket = skywayHandler.RspSK_S04_DelSpotBasket;
            skCallbacks.cbRspSK_S04_UptSpotBasket = skywayHandler.RspSK_S04_UptSpotBasket;
            skCallbacks.cbRspSK_S04_QrySpotBasket = skywayHandler.RspSK_S04_QrySpotBasket;
            // The S04 TWAP slots are bound to handlers named CombOrder, not TWAPOrder. A response
            // through cbRspSK_S04_AddTWAPOrder runs RspSK_S04_AddCombOrder, and the same holds for
            // Del, Upt, Qry, Run and Stop. Searching the handler for an S04 TWAP name will find
            // nothing, so follow the right-hand side.
            skCallbacks.cbRspSK_S04_AddTWAPOrder = skywayHandler.RspSK_S04_AddCombOrder;
            skCallbacks.cbRspSK_S04_DelTWAPOrder = skywayHandler.RspSK_S04_DelCombOrder;
            skCallbacks.cbRspSK_S04_UptTWAPOrder = skywayHandler.RspSK_S04_UptCombOrder;
            skCallbacks.cbRspSK_S04_QryTWAPOrder = skywayHandler.RspSK_S04_QryCombOrder;
            skCallbacks.cbRspSK_S04_RunTWAPOrder = skywayHandler.RspSK_S04_RunCombOrder;
            skCallbacks.cbRspSK_S04_StopTWAPOrder = skywayHandler.RspSK_S04_StopCombOrder;
            // The S04 TWAP status return likewise goes to RtnSK_S04_RTNOrderStatus, without TWAP
            // in its name. Together with the six lines above, that makes seven S04 TWAP slots, all
            // reaching handlers whose names omit TWAP.
            skCallbacks.cbRtnSK_S04_RTNTWAPOrderStatus = skywayHandler.RtnSK_S04_RTNOrderStatus;
            // The S04 TPOV slots follow the usual pattern: six Rsp slots (Add, Del, Upt, Qry, Run,
            // Stop) and one Rtn status slot. Handler names match slot names exactly.
            skCallbacks.cbRspSK_S04_AddTPOVOrder = skywayHandler.RspSK_S04_AddTPOVOrder;
            skCallbacks.cbRspSK_S04_DelTPOVOrder = skywayHandler.RspSK_S04_DelTPOVOrder;
            skCallbacks.cbRspSK_S04_UptTPOVOrder = skywayHandler.RspSK_S04_UptTPOVOrder;
            skCallbacks.cbRspSK_S04_QryTPOVOrder = skywayHandler.RspSK_S04_QryTPOVOrder;
            skCallbacks.cbRspSK_S04_RunTPOVOrder = skywayHandler.RspSK_S04_RunTPOVOrder;
            skCallbacks.cbRspSK_S04_StopTPOVOrder = skywayHandler.RspSK_S04_StopTPOVOrder;
            skCallbacks.cbRtnSK_S04_RTNTPOVOrderStatus = skywayHandler.RtnSK_S04_RTNTPOVOrderStatus;

            // S05 has six order families bound in this order: TWAPOV, TPOV, TWAP, TWAPPLUS,
            // VWAPPLUS and VWAP. Their sizes are 7, 7, 10, 7, 7 and 9 bindings, 47 in all. This
            // first family has Add, Upt, Del, Qry, Run, Stop and an Rtn status slot.
            skCallbacks.cbRspSK_S05_AddTWAPOVOrder = skywayHandler.RspSK_S05_AddTWAPOVOrder;
            skCallbacks.cbRspSK_S05_UptTWAPOVOrder = skywayHandler.RspSK_S05_UptTWAPOVOrder;
            skCallbacks.cbRspSK_S05_DelTWAPOVOrder = skywayHandler.RspSK_S05_DelTWAPOVOrder;
            skCallbacks.cbRspSK_S05_QryTWAPOVOrder = skywayHandler.RspSK_S05_QryTWAPOVOrder;
            skCallbacks.cbRspSK_S05_RunTWAPOVOrder = skywayHandler.RspSK_S05_RunTWAPOVOrder;
            skCallbacks.cbRspSK_S05_StopTWAPOVOrder = skywayHandler.RspSK_S05_StopTWAPOVOrder;
            skCallbacks.cbRtnSK_S05_RTNTWAPOVOrderStatus = skywayHandler.RtnSK_S05_RTNTWAPOVOrderStatus;

            // The S05 TPOV family has seven bindings, named one to one. It is distinct from the
            // S04 TPOV slots above and the S07 TPOV slots below: each prefix has its own handler
            // methods, so changing one of them leaves the others untouched.
            skCallbacks.cbRspSK_S05_AddTPOVOrder = skywayHandler.RspSK_S05_AddTPOVOrder;
            skCallbacks.cbRspSK_S05_UptTPOVOrder = skywayHandler.RspSK_S05_UptTPOVOrder;
            skCallbacks.cbRspSK_S05_DelTPOVOrder = skywayHandler.RspSK_S05_DelTPOVOrder;
            skCallbacks.cbRspSK_S05_QryTPOVOrder = skywayHandler.RspSK_S05_QryTPOVOrder;
            skCallbacks.cbRspSK_S05_RunTPOVOrder = skywayHandler.RspSK_S05_RunTPOVOrder;
            skCallbacks.cbRspSK_S05_StopTPOVOrder = skywayHandler.RspSK_S05_StopTPOVOrder;
            skCallbacks.cbRtnSK_S05_RTNTPOVOrderStatus = skywayHandler.RtnSK_S05_RTNTPOVOrderStatus;

            // The S05 TWAP family is the largest at ten bindings: the six usual actions, two
            // volume queries (summary and detail), one detail update and the status return. All
            // handler names repeat the slot names.
            skCallbacks.cbRspSK_S05_AddTWAPOrder = skywayHandler.RspSK_S05_AddTWAPOrder;
            skCallbacks.cbRspSK_S05_UptTWAPOrder = skywayHandler.RspSK_S05_UptTWAPOrder;
            skCallbacks.cbRspSK_S05_DelTWAPOrder = skywayHandler.RspSK_S05_DelTWAPOrder;
            skCallbacks.cbRspSK_S05_QryTWAPOrder = skywayHandler.RspSK_S05_QryTWAPOrder;
            skCallbacks.cbRspSK_S05_RunTWAPOrder = skywayHandler.RspSK_S05_RunTWAPOrder;
            skCallbacks.cbRspSK_S05_StopTWAPOrder = skywayHandler.RspSK_S05_StopTWAPOrder;
            // These three volume slots appear only in the TWAP and VWAP families, not in the PLUS
            // variants. Each has its own handler, so a change to volume-detail handling for TWAP
            // does not reach the VWAP slots.
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolume = skywayHandler.RspSK_S05_QryTWAPOrderVolume;
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolumeDetail = skywayHandler.RspSK_S05_QryTWAPOrderVolumeDetail;
            skCallbacks.cbRspSK_S05_UptTWAPOrderVolumeDetail = skywayHandler.RspSK_S05_UptTWAPOrderVolumeDetail;
            skCallbacks.cbRtnSK_S05_RTNTWAPOrderStatus = skywayHandler.RtnSK_S05_RTNTWAPOrderStatus;

            // Seven S05 TWAPPLUS bindings: Add, Upt, Del, Qry, Run, Stop and the status return.
            // Handler names match slot names one to one.
            skCallbacks.cbRspSK_S05_AddTWAPPLUSOrder = skywayHandler.RspSK_S05_AddTWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_UptTWAPPLUSOrder = skywayHandler.RspSK_S05_UptTWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_DelTWAPPLUSOrder = skywayHandler.RspSK_S05_DelTWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_QryTWAPPLUSOrder = skywayHandler.RspSK_S05_QryTWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_RunTWAPPLUSOrder = skywayHandler.RspSK_S05_RunTWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_StopTWAPPLUSOrder = skywayHandler.RspSK_S05_StopTWAPPLUSOrder;
            skCallbacks.cbRtnSK_S05_RTNTWAPPLUSOrderStatus = skywayHandler.RtnSK_S05_RTNTWAPPLUSOrderStatus;

            // Seven S05 VWAPPLUS bindings in the same Add, Upt, Del, Qry, Run, Stop order, ending
            // with the status return.
            skCallbacks.cbRspSK_S05_AddVWAPPLUSOrder = skywayHandler.RspSK_S05_AddVWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_UptVWAPPLUSOrder = skywayHandler.RspSK_S05_UptVWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_DelVWAPPLUSOrder = skywayHandler.RspSK_S05_DelVWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_QryVWAPPLUSOrder = skywayHandler.RspSK_S05_QryVWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_RunVWAPPLUSOrder = skywayHandler.RspSK_S05_RunVWAPPLUSOrder;
            skCallbacks.cbRspSK_S05_StopVWAPPLUSOrder = skywayHandler.RspSK_S05_StopVWAPPLUSOrder;
            skCallbacks.cbRtnSK_S05_RTNVWAPPLUSOrderStatus = skywayHandler.RtnSK_S05_RTNVWAPPLUSOrderStatus;

            // Nine S05 VWAP bindings: the six actions, the volume summary and detail queries, and
            // the status return. Handlers are named after their slots.
            skCallbacks.cbRspSK_S05_AddVWAPOrder = skywayHandler.RspSK_S05_AddVWAPOrder;
            skCallbacks.cbRspSK_S05_UptVWAPOrder = skywayHandler.RspSK_S05_UptVWAPOrder;
            skCallbacks.cbRspSK_S05_DelVWAPOrder = skywayHandler.RspSK_S05_DelVWAPOrder;
            skCallbacks.cbRspSK_S05_QryVWAPOrder = skywayHandler.RspSK_S05_QryVWAPOrder;
            skCallbacks.cbRspSK_S05_RunVWAPOrder = skywayHandler.RspSK_S05_RunVWAPOrder;
            skCallbacks.cbRspSK_S05_StopVWAPOrder = skywayHandler.RspSK_S05_StopVWAPOrder;
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolume = skywayHandler.RspSK_S05_QryVWAPOrderVolume;
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolumeDetail = skywayHandler.RspSK_S05_QryVWAPOrderVolumeDetail;
            skCallbacks.cbRtnSK_S05_RTNVWAPOrderStatus = skywayHandler.RtnSK_S05_RTNVWAPOrderStatus;

            // The S06 block holds twenty-one bindings. Four are for spot baskets, four for
            // instruments, seven for combination orders (including Qry and Manual) and four for
            // fee parameters, followed by two Rtn status slots. Every handler name equals its slot
            // name without the cb prefix.
            skCallbacks.cbRspSK_S06_AddSpotBasket = skywayHandler.RspSK_S06_AddSpotBasket;
            skCallbacks.cbRspSK_S06_DelSpotBasket = skywayHandler.RspSK_S06_DelSpotBasket;
            skCallbacks.cbRspSK_S06_UptSpotBasket = skywayHandler.RspSK_S06_UptSpotBasket;
            skCallbacks.cbRspSK_S06_QrySpotBasket = skywayHandler.RspSK_S06_QrySpotBasket;
            skCallbacks.cbRspSK_S06_AddInstrument = skywayHandler.RspSK_S06_AddInstrument;
            skCallbacks.cbRspSK_S06_DelInstrument = skywayHandler.RspSK_S06_DelInstrument;
            skCallbacks.cbRspSK_S06_UptInstrument = skywayHandler.RspSK_S06_UptInstrument;
            skCallbacks.cbRspSK_S06_QryInstrument = skywayHandler.RspSK_S06_QryInstrument;
            skCallbacks.cbRspSK_S06_AddCombOrder = skywayHandler.RspSK_S06_AddCombOrder;
            skCallbacks.cbRspSK_S06_UptCombOrder = skywayHandler.RspSK_S06_UptCombOrder;
            skCallbacks.cbRspSK_S06_DelCombOrder = skywayHandler.RspSK_S06_DelCombOrder;
            skCallbacks.cbRspSK_S06_QryCombOrder = skywayHandler.RspSK_S06_QryCombOrder;
            skCallbacks.cbRspSK_S06_RunCombOrder = skywayHandler.RspSK_S06_RunCombOrder;
            skCallbacks.cbRspSK_S06_StopCombOrder = skywayHandler.RspSK_S06_StopCombOrder;
            skCallbacks.cbRspSK_S06_ManualCombOrder = skywayHandler.RspSK_S06_ManualCombOrder;
            skCallbacks.cbRspSK_S06_AddFeeParam = skywayHandler.RspSK_S06_AddFeeParam;
            skCallbacks.cbRspSK_S06_DelFeeParam = skywayHandler.RspSK_S06_DelFeeParam;
            skCallbacks.cbRspSK_S06_UptFeeParam = skywayHandler.RspSK_S06_UptFeeParam;
            skCallbacks.cbRspSK_S06_QryFeeParam = skywayHandler.RspSK_S06_QryFeeParam;
            // S06 reports two kinds of status, instrument and order, through separate Rtn slots
            // and separate handlers.
            skCallbacks.cbRtnSK_S06_RTNInstrumentStatus = skywayHandler.RtnSK_S06_RTNInstrumentStatus;
            skCallbacks.cbRtnSK_S06_RTNOrderStatus = skywayHandler.RtnSK_S06_RTNOrderStatus;

            // S07 has six families: TPOV (7), TPOVVA (7), TWAP (10), TWAPPLUS (7), VWAP (9) and
            // VWAPPLUS (7), 47 bindings in total. This first one follows the usual seven-slot
            // pattern.
            skCallbacks.cbRspSK_S07_AddTPOVOrder = skywayHandler.RspSK_S07_AddTPOVOrder;
            skCallbacks.cbRspSK_S07_UptTPOVOrder = skywayHandler.RspSK_S07_UptTPOVOrder;
            skCallbacks.cbRspSK_S07_DelTPOVOrder = skywayHandler.RspSK_S07_DelTPOVOrder;
            skCallbacks.cbRspSK_S07_QryTPOVOrder = skywayHandler.RspSK_S07_QryTPOVOrder;
            skCallbacks.cbRspSK_S07_RunTPOVOrder = skywayHandler.RspSK_S07_RunTPOVOrder;
            skCallbacks.cbRspSK_S07_StopTPOVOrder = skywayHandler.RspSK_S07_StopTPOVOrder;
            skCallbacks.cbRtnSK_S07_RTNTPOVOrderStatus = skywayHandler.RtnSK_S07_RTNTPOVOrderStatus;

            // Seven S07 TPOVVA bindings. The handler names are built the same way as the slot
            // names, so S07 TPOV and TPOVVA stay on separate handlers even though the two names
            // differ only by a suffix.
            skCallbacks.cbRspSK_S07_AddTPOVVAOrder = skywayHandler.RspSK_S07_AddTPOVVAOrder;
            skCallbacks.cbRspSK_S07_UptTPOVVAOrder = skywayHandler.RspSK_S07_UptTPOVVAOrder;
            skCallbacks.cbRspSK_S07_DelTPOVVAOrder = skywayHandler.RspSK_S07_DelTPOVVAOrder;
            skCallbacks.cbRspSK_S07_QryTPOVVAOrder = skywayHandler.RspSK_S07_QryTPOVVAOrder;
            skCallbacks.cbRspSK_S07_RunTPOVVAOrder = skywayHandler.RspSK_S07_RunTPOVVAOrder;
            skCallbacks.cbRspSK_S07_StopTPOVVAOrder = skywayHandler.RspSK_S07_StopTPOVVAOrder;
            skCallbacks.cbRtnSK_S07_RTNTPOVVAOrderStatus = skywayHandler.RtnSK_S07_RTNTPOVVAOrderStatus;

            // The ten S07 TWAP bindings mirror the S05 TWAP family: six actions, two volume
            // queries, one detail update and the status return.
            skCallbacks.cbRspSK_S07_AddTWAPOrder = skywayHandler.RspSK_S07_AddTWAPOrder;
            skCallbacks.cbRspSK_S07_UptTWAPOrder = skywayHandler.RspSK_S07_UptTWAPOrder;
            skCallbacks.cbRspSK_S07_DelTWAPOrder = skywayHandler.RspSK_S07_DelTWAPOrder;
            skCallbacks.cbRspSK_S07_QryTWAPOrder = skywayHandler.RspSK_S07_QryTWAPOrder;
            skCallbacks.cbRspSK_S07_RunTWAPOrder = skywayHandler.RspSK_S07_RunTWAPOrder;
            skCallbacks.cbRspSK_S07_StopTWAPOrder = skywayHandler.RspSK_S07_StopTWAPOrder;
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolume = skywayHandler.RspSK_S07_QryTWAPOrderVolume;
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolumeDetail = skywayHandler.RspSK_S07_QryTWAPOrderVolumeDetail;
            skCallbacks.cbRtnSK_S07_RTNTWAPOrderStatus = skywayHandler.RtnSK_S07_RTNTWAPOrderStatus;
            // The detail-update slot is assigned after the status return here, unlike S05. Since
            // each slot is written once and none is called during this method, the position of
            // this line does not change the resulting table.
            skCallbacks.cbRspSK_S07_UptTWAPOrderVolumeDetail = skywayHandler.RspSK_S07_UptTWAPOrderVolumeDetail;

            // Seven S07 TWAPPLUS bindings. The handlers are named after their slots.
            skCallbacks.cbRspSK_S07_AddTWAPPLUSOrder = skywayHandler.RspSK_S07_AddTWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_UptTWAPPLUSOrder = skywayHandler.RspSK_S07_UptTWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_DelTWAPPLUSOrder = skywayHandler.RspSK_S07_DelTWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_QryTWAPPLUSOrder = skywayHandler.RspSK_S07_QryTWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_RunTWAPPLUSOrder = skywayHandler.RspSK_S07_RunTWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_StopTWAPPLUSOrder = skywayHandler.RspSK_S07_StopTWAPPLUSOrder;
            skCallbacks.cbRtnSK_S07_RTNTWAPPLUSOrderStatus = skywayHandler.RtnSK_S07_RTNTWAPPLUSOrderStatus;

            // Nine S07 VWAP bindings, including the volume summary and detail queries, with
            // handlers named after their slots.
            skCallbacks.cbRspSK_S07_AddVWAPOrder = skywayHandler.RspSK_S07_AddVWAPOrder;
            skCallbacks.cbRspSK_S07_UptVWAPOrder = skywayHandler.RspSK_S07_UptVWAPOrder;
            skCallbacks.cbRspSK_S07_DelVWAPOrder = skywayHandler.RspSK_S07_DelVWAPOrder;
            skCallbacks.cbRspSK_S07_QryVWAPOrder = skywayHandler.RspSK_S07_QryVWAPOrder;
            skCallbacks.cbRspSK_S07_RunVWAPOrder = skywayHandler.RspSK_S07_RunVWAPOrder;
            skCallbacks.cbRspSK_S07_StopVWAPOrder = skywayHandler.RspSK_S07_StopVWAPOrder;
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolume = skywayHandler.RspSK_S07_QryVWAPOrderVolume;
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolumeDetail = skywayHandler.RspSK_S07_QryVWAPOrderVolumeDetail;
            skCallbacks.cbRtnSK_S07_RTNVWAPOrderStatus = skywayHandler.RtnSK_S07_RTNVWAPOrderStatus;

            // Seven S07 VWAPPLUS bindings. This closes the S07 group.
            skCallbacks.cbRspSK_S07_AddVWAPPLUSOrder = skywayHandler.RspSK_S07_AddVWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_UptVWAPPLUSOrder = skywayHandler.RspSK_S07_UptVWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_DelVWAPPLUSOrder = skywayHandler.RspSK_S07_DelVWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_QryVWAPPLUSOrder = skywayHandler.RspSK_S07_QryVWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_RunVWAPPLUSOrder = skywayHandler.RspSK_S07_RunVWAPPLUSOrder;
            skCallbacks.cbRspSK_S07_StopVWAPPLUSOrder = skywayHandler.RspSK_S07_StopVWAPPLUSOrder;
            skCallbacks.cbRtnSK_S07_RTNVWAPPLUSOrderStatus = skywayHandler.RtnSK_S07_RTNVWAPPLUSOrderStatus;

            // Eight S09 conditional-order bindings: Add, Upt, Cancel, Del and Qry, two limit
            // queries and the status return. The two limit slots go to handlers with Stock in the
            // name. cbRspSK_S09_QryCondOrderLimit runs RspSK_S09_QryStockCondOrderLimit, and the
            // rapid slot runs RspSK_S09_QryStockRapidCondOrderLimit.
            skCallbacks.cbRspSK_S09_AddCondOrder = skywayHandler.RspSK_S09_AddCondOrder;
            skCallbacks.cbRspSK_S09_UptCondOrder = skywayHandler.RspSK_S09_UptCondOrder;
            skCallbacks.cbRspSK_S09_CancelCondOrder = skywayHandler.RspSK_S09_CancelCondOrder;
            skCallbacks.cbRspSK_S09_DelCondOrder = skywayHandler.RspSK_S09_DelCondOrder;
            skCallbacks.cbRspSK_S09_QryCondOrder = skywayHandler.RspSK_S09_QryCondOrder;
            skCallbacks.cbRspSK_S09_QryCondOrderLimit = skywayHandler.RspSK_S09_QryStockCondOrderLimit;
            skCallbacks.cbRspSK_S09_QryRapidCondOrderLimit = skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit;
            skCallbacks.cbRtnSK_S09_RTNCondOrderStatus = skywayHandler.RtnSK_S09_RTNCondOrderStatus;

            // Eight S10 bindings with the same shape as S09. Watch the word order in the rapid
            // limit handler: S10 uses QryRapidStockCondOrderLimit, while S09 uses
            // QryStockRapidCondOrderLimit. Copying a line between the two groups without adjusting
            // this will not compile.
            skCallbacks.cbRspSK_S10_AddCondOrder = skywayHandler.RspSK_S10_AddCondOrder;
            skCallbacks.cbRspSK_S10_UptCondOrder = skywayHandler.RspSK_S10_UptCondOrder;
            skCallbacks.cbRspSK_S10_CancelCondOrder = skywayHandler.RspSK_S10_CancelCondOrder;
            skCallbacks.cbRspSK_S10_DelCondOrder = skywayHandler.RspSK_S10_DelCondOrder;
            skCallbacks.cbRspSK_S10_QryCondOrder = skywayHandler.RspSK_S10_QryCondOrder;
            skCallbacks.cbRspSK_S10_QryCondOrderLimit = skywayHandler.RspSK_S10_QryStockCondOrderLimit;
            skCallbacks.cbRspSK_S10_QryRapidCondOrderLimit = skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit;
            skCallbacks.cbRtnSK_S10_RTNCondOrderStatus = skywayHandler.RtnSK_S10_RTNCondOrderStatus;

            // Eight S11 PosMan bindings: Add, Upt, Run, Stop, Del and Qry, a combined AddAndRun
            // and the status return. AddAndRun has its own handler, separate from the Add and Run
            // handlers.
            skCallbacks.cbRspSK_S11_AddPosMan = skywayHandler.RspSK_S11_AddPosMan;
            skCallbacks.cbRspSK_S11_UptPosMan = skywayHandler.RspSK_S11_UptPosMan;
            skCallbacks.cbRspSK_S11_RunPosMan = skywayHandler.RspSK_S11_RunPosMan;
            skCallbacks.cbRspSK_S11_StopPosMan = skywayHandler.RspSK_S11_StopPosMan;
            skCallbacks.cbRspSK_S11_DelPosMan = skywayHandler.RspSK_S11_DelPosMan;
            skCallbacks.cbRspSK_S11_QryPosMan = skywayHandler.RspSK_S11_QryPosMan;
            skCallbacks.cbRspSK_S11_AddAndRunPosMan = skywayHandler.RspSK_S11_AddAndRunPosMan;
            skCallbacks.cbRtnSK_S11_RTNPosManStatus = skywayHandler.RtnSK_S11_RTNPosManStatus;

            // S12 repeats the S11 PosMan shape with its own eight handlers, named one to one after
            // the slots.
            skCallbacks.cbRspSK_S12_AddPosMan = skywayHandler.RspSK_S12_AddPosMan;
            skCallbacks.cbRspSK_S12_UptPosMan = skywayHandler.RspSK_S12_UptPosMan;
            skCallbacks.cbRspSK_S12_RunPosMan = skywayHandler.RspSK_S12_RunPosMan;
            skCallbacks.cbRspSK_S12_StopPosMan = skywayHandler.RspSK_S12_StopPosMan;
            skCallbacks.cbRspSK_S12_DelPosMan = skywayHandler.RspSK_S12_DelPosMan;
            skCallbacks.cbRspSK_S12_QryPosMan = skywayHandler.RspSK_S12_QryPosMan;
            skCallbacks.cbRspSK_S12_AddAndRunPosMan = skywayHandler.RspSK_S12_AddAndRunPosMan;
            skCallbacks.cbRtnSK_S12_RTNPosManStatus = skywayHandler.RtnSK_S12_RTNPosManStatus;

            // S13 has four order families (TWAP, TPOV, VWAP, ICE), each with eight bindings, 32 in
            // total. Compared with the S05 and S07 families, each adds an End action after Stop
            // and has no volume slots.
            skCallbacks.cbRspSK_S13_AddTWAPOrder = skywayHandler.RspSK_S13_AddTWAPOrder;
            skCallbacks.cbRspSK_S13_UptTWAPOrder = skywayHandler.RspSK_S13_UptTWAPOrder;
            skCallbacks.cbRspSK_S13_DelTWAPOrder = skywayHandler.RspSK_S13_DelTWAPOrder;
            skCallbacks.cbRspSK_S13_QryTWAPOrder = skywayHandler.RspSK_S13_QryTWAPOrder;
            skCallbacks.cbRspSK_S13_RunTWAPOrder = skywayHandler.RspSK_S13_RunTWAPOrder;
            skCallbacks.cbRspSK_S13_StopTWAPOrder = skywayHandler.RspSK_S13_StopTWAPOrder;
            skCallbacks.cbRspSK_S13_EndTWAPOrder = skywayHandler.RspSK_S13_EndTWAPOrder;
            skCallbacks.cbRtnSK_S13_RTNTWAPOrderStatus = skywayHandler.RtnSK_S13_RTNTWAPOrderStatus;

            // Eight S13 TPOV bindings, including End, with handlers named after their slots.
            skCallbacks.cbRspSK_S13_AddTPOVOrder = skywayHandler.RspSK_S13_AddTPOVOrder;
            skCallbacks.cbRspSK_S13_UptTPOVOrder = skywayHandler.RspSK_S13_UptTPOVOrder;
            skCallbacks.cbRspSK_S13_DelTPOVOrder = skywayHandler.RspSK_S13_DelTPOVOrder;
            skCallbacks.cbRspSK_S13_QryTPOVOrder = skywayHandler.RspSK_S13_QryTPOVOrder;
            skCallbacks.cbRspSK_S13_RunTPOVOrder = skywayHandler.RspSK_S13_RunTPOVOrder;
            skCallbacks.cbRspSK_S13_StopTPOVOrder = skywayHandler.RspSK_S13_StopTPOVOrder;
            skCallbacks.cbRspSK_S13_EndTPOVOrder = skywayHandler.RspSK_S13_EndTPOVOrder;
            skCallbacks.cbRtnSK_S13_RTNTPOVOrderStatus = skywayHandler.RtnSK_S13_RTNTPOVOrderStatus;

            // Eight S13 VWAP bindings, including End, with handlers named after their slots.
            skCallbacks.cbRspSK_S13_AddVWAPOrder = skywayHandler.RspSK_S13_AddVWAPOrder;
            skCallbacks.cbRspSK_S13_UptVWAPOrder = skywayHandler.RspSK_S13_UptVWAPOrder;
            skCallbacks.cbRspSK_S13_DelVWAPOrder = skywayHandler.RspSK_S13_DelVWAPOrder;
            skCallbacks.cbRspSK_S13_QryVWAPOrder = skywayHandler.RspSK_S13_QryVWAPOrder;
            skCallbacks.cbRspSK_S13_RunVWAPOrder = skywayHandler.RspSK_S13_RunVWAPOrder;
            skCallbacks.cbRspSK_S13_StopVWAPOrder = skywayHandler.RspSK_S13_StopVWAPOrder;
            skCallbacks.cbRspSK_S13_EndVWAPOrder = skywayHandler.RspSK_S13_EndVWAPOrder;
            skCallbacks.cbRtnSK_S13_RTNVWAPOrderStatus = skywayHandler.RtnSK_S13_RTNVWAPOrderStatus;

            // Eight S13 ICE bindings. The seven Rsp slots follow the usual naming.
            skCallbacks.cbRspSK_S13_AddICEOrder = skywayHandler.RspSK_S13_AddICEOrder;
            skCallbacks.cbRspSK_S13_UptICEOrder = skywayHandler.RspSK_S13_UptICEOrder;
            skCallbacks.cbRspSK_S13_DelICEOrder = skywayHandler.RspSK_S13_DelICEOrder;
            skCallbacks.cbRspSK_S13_QryICEOrder = skywayHandler.RspSK_S13_QryICEOrder;
            skCallbacks.cbRspSK_S13_RunICEOrder = skywayHandler.RspSK_S13_RunICEOrder;
            skCallbacks.cbRspSK_S13_StopICEOrder = skywayHandler.RspSK_S13_StopICEOrder;
            skCallbacks.cbRspSK_S13_EndICEOrder = skywayHandler.RspSK_S13_EndICEOrder;
            // The ICE status handler is a handler member whose own name starts with cb and is
            // identical to the slot name. It is a separate member from the slot being assigned,
            // since the left side belongs to skCallbacks and the right side to skywayHandler.
            skCallbacks.cbRtnSK_S13_RTNICEOrderStatus = skywayHandler.cbRtnSK_S13_RTNICEOrderStatus;

            // S14 repeats the S13 layout: four families of eight bindings each for TWAP, TPOV,
            // VWAP and ICE, 32 in all, with handlers named after their slots.
            skCallbacks.cbRspSK_S14_AddTWAPOrder = skywayHandler.RspSK_S14_AddTWAPOrder;
            skCallbacks.cbRspSK_S14_UptTWAPOrder = skywayHandler.RspSK_S14_UptTWAPOrder;
            skCallbacks.cbRspSK_S14_DelTWAPOrder = skywayHandler.RspSK_S14_DelTWAPOrder;
            skCallbacks.cbRspSK_S14_QryTWAPOrder = skywayHandler.RspSK_S14_QryTWAPOrder;
            skCallbacks.cbRspSK_S14_RunTWAPOrder = skywayHandler.RspSK_S14_RunTWAPOrder;
            skCallbacks.cbRspSK_S14_StopTWAPOrder = skywayHandler.RspSK_S14_StopTWAPOrder;
            skCallbacks.cbRspSK_S14_EndTWAPOrder = skywayHandler.RspSK_S14_EndTWAPOrder;
            skCallbacks.cbRtnSK_S14_RTNTWAPOrderStatus = skywayHandler.RtnSK_S14_RTNTWAPOrderStatus;

            // Eight S14 TPOV bindings, including End.
            skCallbacks.cbRspSK_S14_AddTPOVOrder = skywayHandler.RspSK_S14_AddTPOVOrder;
            skCallbacks.cbRspSK_S14_UptTPOVOrder = skywayHandler.RspSK_S14_UptTPOVOrder;
            skCallbacks.cbRspSK_S14_DelTPOVOrder = skywayHandler.RspSK_S14_DelTPOVOrder;
            skCallbacks.cbRspSK_S14_QryTPOVOrder = skywayHandler.RspSK_S14_QryTPOVOrder;
            skCallbacks.cbRspSK_S14_RunTPOVOrder = skywayHandler.RspSK_S14_RunTPOVOrder;
            skCallbacks.cbRspSK_S14_StopTPOVOrder = skywayHandler.RspSK_S14_StopTPOVOrder;
            skCallbacks.cbRspSK_S14_EndTPOVOrder = skywayHandler.RspSK_S14_EndTPOVOrder;
            skCallbacks.cbRtnSK_S14_RTNTPOVOrderStatus = skywayHandler.RtnSK_S14_RTNTPOVOrderStatus;

            // Eight S14 VWAP bindings, including End.
            skCallbacks.cbRspSK_S14_AddVWAPOrder = skywayHandler.RspSK_S14_AddVWAPOrder;
            skCallbacks.cbRspSK_S14_UptVWAPOrder = skywayHandler.RspSK_S14_UptVWAPOrder;
            skCallbacks.cbRspSK_S14_DelVWAPOrder = skywayHandler.RspSK_S14_DelVWAPOrder;
            skCallbacks.cbRspSK_S14_QryVWAPOrder = skywayHandler.RspSK_S14_QryVWAPOrder;
            skCallbacks.cbRspSK_S14_RunVWAPOrder = skywayHandler.RspSK_S14_RunVWAPOrder;
            skCallbacks.cbRspSK_S14_StopVWAPOrder = skywayHandler.RspSK_S14_StopVWAPOrder;
            skCallbacks.cbRspSK_S14_EndVWAPOrder = skywayHandler.RspSK_S14_EndVWAPOrder;
            skCallbacks.cbRtnSK_S14_RTNVWAPOrderStatus = skywayHandler.RtnSK_S14_RTNVWAPOrderStatus;

            // Eight S14 ICE bindings.
            skCallbacks.cbRspSK_S14_AddICEOrder = skywayHandler.RspSK_S14_AddICEOrder;
            skCallbacks.cbRspSK_S14_UptICEOrder = skywayHandler.RspSK_S14_UptICEOrder;
            skCallbacks.cbRspSK_S14_DelICEOrder = skywayHandler.RspSK_S14_DelICEOrder;
            skCallbacks.cbRspSK_S14_QryICEOrder = skywayHandler.RspSK_S14_QryICEOrder;
            skCallbacks.cbRspSK_S14_RunICEOrder = skywayHandler.RspSK_S14_RunICEOrder;
            skCallbacks.cbRspSK_S14_StopICEOrder = skywayHandler.RspSK_S14_StopICEOrder;
            skCallbacks.cbRspSK_S14_EndICEOrder = skywayHandler.RspSK_S14_EndICEOrder;
            // As in S13, the S14 ICE status goes to a cb-prefixed handler member with the same
            // name as the slot.
            skCallbacks.cbRtnSK_S14_RTNICEOrderStatus = skywayHandler.cbRtnSK_S14_RTNICEOrderStatus;

            // Nine S15 GridTrade bindings: Add, Upt, Del, Qry, Run, Stop, End, a combined
            // AddAndRun, and the status return.
            skCallbacks.cbRspSK_S15_AddGridTrade = skywayHandler.RspSK_S15_AddGridTrade;
            skCallbacks.cbRspSK_S15_UptGridTrade = skywayHandler.RspSK_S15_UptGridTrade;
            skCallbacks.cbRspSK_S15_DelGridTrade = skywayHandler.RspSK_S15_DelGridTrade;
            skCallbacks.cbRspSK_S15_QryGridTrade = skywayHandler.RspSK_S15_QryGridTrade;
            skCallbacks.cbRspSK_S15_RunGridTrade = skywayHandler.RspSK_S15_RunGridTrade;
            skCallbacks.cbRspSK_S15_StopGridTrade = skywayHandler.RspSK_S15_StopGridTrade;
            skCallbacks.cbRspSK_S15_EndGridTrade = skywayHandler.RspSK_S15_EndGridTrade;
            skCallbacks.cbRspSK_S15_AddAndRunGridTrade = skywayHandler.RspSK_S15_AddAndRunGridTrade;
            skCallbacks.cbRtnSK_S15_RTNGridTradeStatus = skywayHandler.RtnSK_S15_RTNGridTradeStatus;

            // S16 repeats the nine-slot GridTrade layout with its own handlers.
            skCallbacks.cbRspSK_S16_AddGridTrade = skywayHandler.RspSK_S16_AddGridTrade;
            skCallbacks.cbRspSK_S16_UptGridTrade = skywayHandler.RspSK_S16_UptGridTrade;
            skCallbacks.cbRspSK_S16_DelGridTrade = skywayHandler.RspSK_S16_DelGridTrade;
            skCallbacks.cbRspSK_S16_QryGridTrade = skywayHandler.RspSK_S16_QryGridTrade;
            skCallbacks.cbRspSK_S16_RunGridTrade = skywayHandler.RspSK_S16_RunGridTrade;
            skCallbacks.cbRspSK_S16_StopGridTrade = skywayHandler.RspSK_S16_StopGridTrade;
            skCallbacks.cbRspSK_S16_EndGridTrade = skywayHandler.RspSK_S16_EndGridTrade;
            skCallbacks.cbRspSK_S16_AddAndRunGridTrade = skywayHandler.RspSK_S16_AddAndRunGridTrade;
            skCallbacks.cbRtnSK_S16_RTNGridTradeStatus = skywayHandler.RtnSK_S16_RTNGridTradeStatus;

            // S17 and S18 are interleaved: S17 TWAP, then S18 TWAP, then S17 VWAP, then S18 VWAP.
            // Each family has eight bindings (the six actions plus End, and the status return).
            // The interleaving has no effect because no slot is assigned twice.
            skCallbacks.cbRspSK_S17_AddTWAPOrder = skywayHandler.RspSK_S17_AddTWAPOrder;
            skCallbacks.cbRspSK_S17_UptTWAPOrder = skywayHandler.RspSK_S17_UptTWAPOrder;
            skCallbacks.cbRspSK_S17_DelTWAPOrder = skywayHandler.RspSK_S17_DelTWAPOrder;
            skCallbacks.cbRspSK_S17_QryTWAPOrder = skywayHandler.RspSK_S17_QryTWAPOrder;
            skCallbacks.cbRspSK_S17_RunTWAPOrder = skywayHandler.RspSK_S17_RunTWAPOrder;
            skCallbacks.cbRspSK_S17_StopTWAPOrder = skywayHandler.RspSK_S17_StopTWAPOrder;
            skCallbacks.cbRspSK_S17_EndTWAPOrder = skywayHandler.RspSK_S17_EndTWAPOrder;
            skCallbacks.cbRtnSK_S17_RTNTWAPOrderStatus = skywayHandler.RtnSK_S17_RTNTWAPOrderStatus;

            // Eight S18 TWAP bindings, separate from S17's, each with its own handler.
            skCallbacks.cbRspSK_S18_AddTWAPOrder = skywayHandler.RspSK_S18_AddTWAPOrder;
            skCallbacks.cbRspSK_S18_UptTWAPOrder = skywayHandler.RspSK_S18_UptTWAPOrder;
            skCallbacks.cbRspSK_S18_DelTWAPOrder = skywayHandler.RspSK_S18_DelTWAPOrder;
            skCallbacks.cbRspSK_S18_QryTWAPOrder = skywayHandler.RspSK_S18_QryTWAPOrder;
            skCallbacks.cbRspSK_S18_RunTWAPOrder = skywayHandler.RspSK_S18_RunTWAPOrder;
            skCallbacks.cbRspSK_S18_StopTWAPOrder = skywayHandler.RspSK_S18_StopTWAPOrder;
            skCallbacks.cbRspSK_S18_EndTWAPOrder = skywayHandler.RspSK_S18_EndTWAPOrder;
            skCallbacks.cbRtnSK_S18_RTNTWAPOrderStatus = skywayHandler.RtnSK_S18_RTNTWAPOrderStatus;


            // Eight S17 VWAP bindings, placed after the S18 TWAP group rather than next to S17's
            // TWAP group.
            skCallbacks.cbRspSK_S17_AddVWAPOrder = skywayHandler.RspSK_S17_AddVWAPOrder;
            skCallbacks.cbRspSK_S17_UptVWAPOrder = skywayHandler.RspSK_S17_UptVWAPOrder;
            skCallbacks.cbRspSK_S17_DelVWAPOrder = skywayHandler.RspSK_S17_DelVWAPOrder;
            skCallbacks.cbRspSK_S17_QryVWAPOrder = skywayHandler.RspSK_S17_QryVWAPOrder;
            skCallbacks.cbRspSK_S17_RunVWAPOrder = skywayHandler.RspSK_S17_RunVWAPOrder;
            skCallbacks.cbRspSK_S17_StopVWAPOrder = skywayHandler.RspSK_S17_StopVWAPOrder;
            skCallbacks.cbRspSK_S17_EndVWAPOrder = skywayHandler.RspSK_S17_EndVWAPOrder;
            skCallbacks.cbRtnSK_S17_RTNVWAPOrderStatus = skywayHandler.RtnSK_S17_RTNVWAPOrderStatus;

            // Eight S18 VWAP bindings. This completes the four S17 and S18 families.
            skCallbacks.cbRspSK_S18_AddVWAPOrder = skywayHandler.RspSK_S18_AddVWAPOrder;
            skCallbacks.cbRspSK_S18_UptVWAPOrder = skywayHandler.RspSK_S18_UptVWAPOrder;
            skCallbacks.cbRspSK_S18_DelVWAPOrder = skywayHandler.RspSK_S18_DelVWAPOrder;
            skCallbacks.cbRspSK_S18_QryVWAPOrder = skywayHandler.RspSK_S18_QryVWAPOrder;
            skCallbacks.cbRspSK_S18_RunVWAPOrder = skywayHandler.RspSK_S18_RunVWAPOrder;
            skCallbacks.cbRspSK_S18_StopVWAPOrder = skywayHandler.RspSK_S18_StopVWAPOrder;
            skCallbacks.cbRspSK_S18_EndVWAPOrder = skywayHandler.RspSK_S18_EndVWAPOrder;
            skCallbacks.cbRtnSK_S18_RTNVWAPOrderStatus = skywayHandler.RtnSK_S18_RTNVWAPOrderStatus;

            // Nine S19 GridTrade bindings, the same layout as S15 and S16, including AddAndRun.
            skCallbacks.cbRspSK_S19_AddGridTrade = skywayHandler.RspSK_S19_AddGridTrade;
            skCallbacks.cbRspSK_S19_UptGridTrade = skywayHandler.RspSK_S19_UptGridTrade;
            skCallbacks.cbRspSK_S19_DelGridTrade = skywayHandler.RspSK_S19_DelGridTrade;
            skCallbacks.cbRspSK_S19_QryGridTrade = skywayHandler.RspSK_S19_QryGridTrade;
            skCallbacks.cbRspSK_S19_RunGridTrade = skywayHandler.RspSK_S19_RunGridTrade;
            skCallbacks.cbRspSK_S19_StopGridTrade = skywayHandler.RspSK_S19_StopGridTrade;
            skCallbacks.cbRspSK_S19_EndGridTrade = skywayHandler.RspSK_S19_EndGridTrade;
            skCallbacks.cbRspSK_S19_AddAndRunGridTrade = skywayHandler.RspSK_S19_AddAndRunGridTrade;
            skCallbacks.cbRtnSK_S19_RTNGridTradeStatus = skywayHandler.RtnSK_S19_RTNGridTradeStatus;

            // Nine S20 GridTrade bindings, again with AddAndRun.
            skCallbacks.cbRspSK_S20_AddGridTrade = skywayHandler.RspSK_S20_AddGridTrade;
            skCallbacks.cbRspSK_S20_UptGridTrade = skywayHandler.RspSK_S20_UptGridTrade;
            skCallbacks.cbRspSK_S20_DelGridTrade = skywayHandler.RspSK_S20_DelGridTrade;
            skCallbacks.cbRspSK_S20_QryGridTrade = skywayHandler.RspSK_S20_QryGridTrade;
            skCallbacks.cbRspSK_S20_RunGridTrade = skywayHandler.RspSK_S20_RunGridTrade;
            skCallbacks.cbRspSK_S20_StopGridTrade = skywayHandler.RspSK_S20_StopGridTrade;
            skCallbacks.cbRspSK_S20_EndGridTrade = skywayHandler.RspSK_S20_EndGridTrade;
            skCallbacks.cbRspSK_S20_AddAndRunGridTrade = skywayHandler.RspSK_S20_AddAndRunGridTrade;
            skCallbacks.cbRtnSK_S20_RTNGridTradeStatus = skywayHandler.RtnSK_S20_RTNGridTradeStatus;

            // Eight S21 AutoDebt bindings: Add, Upt, Del, Qry, Run, End, AddAndRun and the status
            // return. Unlike the GridTrade and order families, no Stop slot is among the bindings
            // made here.
            skCallbacks.cbRspSK_S21_AddAutoDebt = skywayHandler.RspSK_S21_AddAutoDebt;
            skCallbacks.cbRspSK_S21_UptAutoDebt = skywayHandler.RspSK_S21_UptAutoDebt;
            skCallbacks.cbRspSK_S21_DelAutoDebt = skywayHandler.RspSK_S21_DelAutoDebt;
            skCallbacks.cbRspSK_S21_QryAutoDebt = skywayHandler.RspSK_S21_QryAutoDebt;
            skCallbacks.cbRspSK_S21_RunAutoDebt = skywayHandler.RspSK_S21_RunAutoDebt;
            skCallbacks.cbRspSK_S21_EndAutoDebt = skywayHandler.RspSK_S21_EndAutoDebt;
            skCallbacks.cbRspSK_S21_AddAndRunAutoDebt = skywayHandler.RspSK_S21_AddAndRunAutoDebt;
            skCallbacks.cbRtnSK_S21_RTNAutoDebtStatus = skywayHandler.RtnSK_S21_RTNAutoDebtStatus;

            // S22 has four families of nine bindings (TWAP, TPOV, VWAP, ICE), 36 in all. Each has
            // Add, Upt, Del, Qry, Run, Stop, End, AddAndRun and a status return.
            skCallbacks.cbRspSK_S22_AddTWAPOrder = skywayHandler.RspSK_S22_AddTWAPOrder;
            skCallbacks.cbRspSK_S22_UptTWAPOrder = skywayHandler.RspSK_S22_UptTWAPOrder;
            skCallbacks.cbRspSK_S22_DelTWAPOrder = skywayHandler.RspSK_S22_DelTWAPOrder;
            skCallbacks.cbRspSK_S22_QryTWAPOrder = skywayHandler.RspSK_S22_QryTWAPOrder;
            skCallbacks.cbRspSK_S22_RunTWAPOrder = skywayHandler.RspSK_S22_RunTWAPOrder;
            skCallbacks.cbRspSK_S22_StopTWAPOrder = skywayHandler.RspSK_S22_StopTWAPOrder;
            skCallbacks.cbRspSK_S22_EndTWAPOrder = skywayHandler.RspSK_S22_EndTWAPOrder;
            skCallbacks.cbRspSK_S22_AddAndRunTWAPOrder = skywayHandler.RspSK_S22_AddAndRunTWAPOrder;
            skCallbacks.cbRtnSK_S22_RTNTWAPOrderStatus = skywayHandler.RtnSK_S22_RTNTWAPOrderStatus;

            // Nine S22 TPOV bindings, including AddAndRun.
            skCallbacks.cbRspSK_S22_AddTPOVOrder = skywayHandler.RspSK_S22_AddTPOVOrder;
            skCallbacks.cbRspSK_S22_UptTPOVOrder = skywayHandler.RspSK_S22_UptTPOVOrder;
            skCallbacks.cbRspSK_S22_DelTPOVOrder = skywayHandler.RspSK_S22_DelTPOVOrder;
            skCallbacks.cbRspSK_S22_QryTPOVOrder = skywayHandler.RspSK_S22_QryTPOVOrder;
            skCallbacks.cbRspSK_S22_RunTPOVOrder = skywayHandler.RspSK_S22_RunTPOVOrder;
            skCallbacks.cbRspSK_S22_StopTPOVOrder = skywayHandler.RspSK_S22_StopTPOVOrder;
            skCallbacks.cbRspSK_S22_EndTPOVOrder = skywayHandler.RspSK_S22_EndTPOVOrder;
            skCallbacks.cbRspSK_S22_AddAndRunTPOVOrder = skywayHandler.RspSK_S22_AddAndRunTPOVOrder;
            skCallbacks.cbRtnSK_S22_RTNTPOVOrderStatus = skywayHandler.RtnSK_S22_RTNTPOVOrderStatus;

            // Nine S22 VWAP bindings, including AddAndRun.
            skCallbacks.cbRspSK_S22_AddVWAPOrder = skywayHandler.RspSK_S22_AddVWAPOrder;
            skCallbacks.cbRspSK_S22_UptVWAPOrder = skywayHandler.RspSK_S22_UptVWAPOrder;
            skCallbacks.cbRspSK_S22_DelVWAPOrder = skywayHandler.RspSK_S22_DelVWAPOrder;
            skCallbacks.cbRspSK_S22_QryVWAPOrder = skywayHandler.RspSK_S22_QryVWAPOrder;
            skCallbacks.cbRspSK_S22_RunVWAPOrder = skywayHandler.RspSK_S22_RunVWAPOrder;
            skCallbacks.cbRspSK_S22_StopVWAPOrder = skywayHandler.RspSK_S22_StopVWAPOrder;
            skCallbacks.cbRspSK_S22_EndVWAPOrder = skywayHandler.RspSK_S22_EndVWAPOrder;
            skCallbacks.cbRspSK_S22_AddAndRunVWAPOrder = skywayHandler.RspSK_S22_AddAndRunVWAPOrder;
            skCallbacks.cbRtnSK_S22_RTNVWAPOrderStatus = skywayHandler.RtnSK_S22_RTNVWAPOrderStatus;

            // Nine S22 ICE bindings.
            skCallbacks.cbRspSK_S22_AddICEOrder = skywayHandler.RspSK_S22_AddICEOrder;
            skCallbacks.cbRspSK_S22_UptICEOrder = skywayHandler.RspSK_S22_UptICEOrder;
            skCallbacks.cbRspSK_S22_DelICEOrder = skywayHandler.RspSK_S22_DelICEOrder;
            skCallbacks.cbRspSK_S22_QryICEOrder = skywayHandler.RspSK_S22_QryICEOrder;
            skCallbacks.cbRspSK_S22_RunICEOrder = skywayHandler.RspSK_S22_RunICEOrder;
            skCallbacks.cbRspSK_S22_StopICEOrder = skywayHandler.RspSK_S22_StopICEOrder;
            skCallbacks.cbRspSK_S22_EndICEOrder = skywayHandler.RspSK_S22_EndICEOrder;
            skCallbacks.cbRspSK_S22_AddAndRunICEOrder = skywayHandler.RspSK_S22_AddAndRunICEOrder;
            // The S22 ICE status goes to the cb-prefixed handler member, like S13 and S14.
            skCallbacks.cbRtnSK_S22_RTNICEOrderStatus = skywayHandler.cbRtnSK_S22_RTNICEOrderStatus;

            // S23 matches the S22 layout exactly: four families of nine, 36 bindings. The handlers
            // carry the S23 prefix, so S22 and S23 events reach different methods.
            skCallbacks.cbRspSK_S23_AddTWAPOrder = skywayHandler.RspSK_S23_AddTWAPOrder;
            skCallbacks.cbRspSK_S23_UptTWAPOrder = skywayHandler.RspSK_S23_UptTWAPOrder;
            skCallbacks.cbRspSK_S23_DelTWAPOrder = skywayHandler.RspSK_S23_DelTWAPOrder;
            skCallbacks.cbRspSK_S23_QryTWAPOrder = skywayHandler.RspSK_S23_QryTWAPOrder;
            skCallbacks.cbRspSK_S23_RunTWAPOrder = skywayHandler.RspSK_S23_RunTWAPOrder;
            skCallbacks.cbRspSK_S23_StopTWAPOrder = skywayHandler.RspSK_S23_StopTWAPOrder;
            skCallbacks.cbRspSK_S23_EndTWAPOrder = skywayHandler.RspSK_S23_EndTWAPOrder;
            skCallbacks.cbRspSK_S23_AddAndRunTWAPOrder = skywayHandler.RspSK_S23_AddAndRunTWAPOrder;
            skCallbacks.cbRtnSK_S23_RTNTWAPOrderStatus = skywayHandler.RtnSK_S23_RTNTWAPOrderStatus;

            // Nine S23 TPOV bindings.
            skCallbacks.cbRspSK_S23_AddTPOVOrder = skywayHandler.RspSK_S23_AddTPOVOrder;
            skCallbacks.cbRspSK_S23_UptTPOVOrder = skywayHandler.RspSK_S23_UptTPOVOrder;
            skCallbacks.cbRspSK_S23_DelTPOVOrder = skywayHandler.RspSK_S23_DelTPOVOrder;
            skCallbacks.cbRspSK_S23_QryTPOVOrder = skywayHandler.RspSK_S23_QryTPOVOrder;
            skCallbacks.cbRspSK_S23_RunTPOVOrder = skywayHandler.RspSK_S23_RunTPOVOrder;
            skCallbacks.cbRspSK_S23_StopTPOVOrder = skywayHandler.RspSK_S23_StopTPOVOrder;
            skCallbacks.cbRspSK_S23_EndTPOVOrder = skywayHandler.RspSK_S23_EndTPOVOrder;
            skCallbacks.cbRspSK_S23_AddAndRunTPOVOrder = skywayHandler.RspSK_S23_AddAndRunTPOVOrder;
            skCallbacks.cbRtnSK_S23_RTNTPOVOrderStatus = skywayHandler.RtnSK_S23_RTNTPOVOrderStatus;

            // Nine S23 VWAP bindings.
            skCallbacks.cbRspSK_S23_AddVWAPOrder = skywayHandler.RspSK_S23_AddVWAPOrder;
            skCallbacks.cbRspSK_S23_UptVWAPOrder = skywayHandler.RspSK_S23_UptVWAPOrder;
            skCallbacks.cbRspSK_S23_DelVWAPOrder = skywayHandler.RspSK_S23_DelVWAPOrder;
            skCallbacks.cbRspSK_S23_QryVWAPOrder = skywayHandler.RspSK_S23_QryVWAPOrder;
            skCallbacks.cbRspSK_S23_RunVWAPOrder = skywayHandler.RspSK_S23_RunVWAPOrder;
            skCallbacks.cbRspSK_S23_StopVWAPOrder = skywayHandler.RspSK_S23_StopVWAPOrder;
            skCallbacks.cbRspSK_S23_EndVWAPOrder = skywayHandler.RspSK_S23_EndVWAPOrder;
            skCallbacks.cbRspSK_S23_AddAndRunVWAPOrder = skywayHandler.RspSK_S23_AddAndRunVWAPOrder;
            skCallbacks.cbRtnSK_S23_RTNVWAPOrderStatus = skywayHandler.RtnSK_S23_RTNVWAPOrderStatus;

            // Nine S23 ICE bindings. The status slot again goes to the cb-prefixed handler member.
            skCallbacks.cbRspSK_S23_AddICEOrder = skywayHandler.RspSK_S23_AddICEOrder;
            skCallbacks.cbRspSK_S23_UptICEOrder = skywayHandler.RspSK_S23_UptICEOrder;
            skCallbacks.cbRspSK_S23_DelICEOrder = skywayHandler.RspSK_S23_DelICEOrder;
            skCallbacks.cbRspSK_S23_QryICEOrder = skywayHandler.RspSK_S23_QryICEOrder;
            skCallbacks.cbRspSK_S23_RunICEOrder = skywayHandler.RspSK_S23_RunICEOrder;
            skCallbacks.cbRspSK_S23_StopICEOrder = skywayHandler.RspSK_S23_StopICEOrder;
            skCallbacks.cbRspSK_S23_EndICEOrder = skywayHandler.RspSK_S23_EndICEOrder;
            skCallbacks.cbRspSK_S23_AddAndRunICEOrder = skywayHandler.RspSK_S23_AddAndRunICEOrder;
            skCallbacks.cbRtnSK_S23_RTNICEOrderStatus = skywayHandler.cbRtnSK_S23_RTNICEOrderStatus;

            // Nine S24 TWAP bindings in the S22 layout, including AddAndRun.
            skCallbacks.cbRspSK_S24_AddTWAPOrder = skywayHandler.RspSK_S24_AddTWAPOrder;
            skCallbacks.cbRspSK_S24_UptTWAPOrder = skywayHandler.RspSK_S24_UptTWAPOrder;
            skCallbacks.cbRspSK_S24_DelTWAPOrder = skywayHandler.RspSK_S24_DelTWAPOrder;
            skCallbacks.cbRspSK_S24_QryTWAPOrder = skywayHandler.RspSK_S24_QryTWAPOrder;
            skCallbacks.cbRspSK_S24_RunTWAPOrder = skywayHandler.RspSK_S24_RunTWAPOrder;
            skCallbacks.cbRspSK_S24_StopTWAPOrder = skywayHandler.RspSK_S24_StopTWAPOrder;
            skCallbacks.cbRspSK_S24_EndTWAPOrder = skywayHandler.RspSK_S24_EndTWAPOrder;
            skCallbacks.cbRspSK_S24_AddAndRunTWAPOrder = skywayHandler.RspSK_S24_AddAndRunTWAPOrder;
            skCallbacks.cbRtnSK_S24_RTNTWAPOrderStatus = skywayHandler.RtnSK_S24_RTNTWAPOrderStatus;

            // Nine S25 TWAP bindings with the same layout and their own handlers.
            skCallbacks.cbRspSK_S25_AddTWAPOrder = skywayHandler.RspSK_S25_AddTWAPOrder;
            skCallbacks.cbRspSK_S25_UptTWAPOrder = skywayHandler.RspSK_S25_UptTWAPOrder;
            skCallbacks.cbRspSK_S25_DelTWAPOrder = skywayHandler.RspSK_S25_DelTWAPOrder;
            skCallbacks.cbRspSK_S25_QryTWAPOrder = skywayHandler.RspSK_S25_QryTWAPOrder;
            skCallbacks.cbRspSK_S25_RunTWAPOrder = skywayHandler.RspSK_S25_RunTWAPOrder;
            skCallbacks.cbRspSK_S25_StopTWAPOrder = skywayHandler.RspSK_S25_StopTWAPOrder;
            skCallbacks.cbRspSK_S25_EndTWAPOrder = skywayHandler.RspSK_S25_EndTWAPOrder;
            skCallbacks.cbRspSK_S25_AddAndRunTWAPOrder = skywayHandler.RspSK_S25_AddAndRunTWAPOrder;
            skCallbacks.cbRtnSK_S25_RTNTWAPOrderStatus = skywayHandler.RtnSK_S25_RTNTWAPOrderStatus;

            // Eight S26 PosMan bindings in the S11 layout: Add, Upt, Run, Stop, Del, Qry,
            // AddAndRun and the status return.
            skCallbacks.cbRspSK_S26_AddPosMan = skywayHandler.RspSK_S26_AddPosMan;
            skCallbacks.cbRspSK_S26_UptPosMan = skywayHandler.RspSK_S26_UptPosMan;
            skCallbacks.cbRspSK_S26_RunPosMan = skywayHandler.RspSK_S26_RunPosMan;
            skCallbacks.cbRspSK_S26_StopPosMan = skywayHandler.RspSK_S26_StopPosMan;
            skCallbacks.cbRspSK_S26_DelPosMan = skywayHandler.RspSK_S26_DelPosMan;
            skCallbacks.cbRspSK_S26_QryPosMan = skywayHandler.RspSK_S26_QryPosMan;
            skCallbacks.cbRspSK_S26_AddAndRunPosMan = skywayHandler.RspSK_S26_AddAndRunPosMan;
            skCallbacks.cbRtnSK_S26_RTNPosManStatus = skywayHandler.RtnSK_S26_RTNPosManStatus;

            // Eight S27 PosMan bindings with the same layout.
            skCallbacks.cbRspSK_S27_AddPosMan = skywayHandler.RspSK_S27_AddPosMan;
            skCallbacks.cbRspSK_S27_UptPosMan = skywayHandler.RspSK_S27_UptPosMan;
            skCallbacks.cbRspSK_S27_RunPosMan = skywayHandler.RspSK_S27_RunPosMan;
            skCallbacks.cbRspSK_S27_StopPosMan = skywayHandler.RspSK_S27_StopPosMan;
            skCallbacks.cbRspSK_S27_DelPosMan = skywayHandler.RspSK_S27_DelPosMan;
            skCallbacks.cbRspSK_S27_QryPosMan = skywayHandler.RspSK_S27_QryPosMan;
            skCallbacks.cbRspSK_S27_AddAndRunPosMan = skywayHandler.RspSK_S27_AddAndRunPosMan;
            skCallbacks.cbRtnSK_S27_RTNPosManStatus = skywayHandler.RtnSK_S27_RTNPosManStatus;

            // Eight S28 AutoDebt bindings in the S21 layout, with End but no Stop among the
            // bindings.
            skCallbacks.cbRspSK_S28_AddAutoDebt = skywayHandler.RspSK_S28_AddAutoDebt;
            skCallbacks.cbRspSK_S28_UptAutoDebt = skywayHandler.RspSK_S28_UptAutoDebt;
            skCallbacks.cbRspSK_S28_DelAutoDebt = skywayHandler.RspSK_S28_DelAutoDebt;
            skCallbacks.cbRspSK_S28_QryAutoDebt = skywayHandler.RspSK_S28_QryAutoDebt;
            skCallbacks.cbRspSK_S28_RunAutoDebt = skywayHandler.RspSK_S28_RunAutoDebt;
            skCallbacks.cbRspSK_S28_EndAutoDebt = skywayHandler.RspSK_S28_EndAutoDebt;
            skCallbacks.cbRspSK_S28_AddAndRunAutoDebt = skywayHandler.RspSK_S28_AddAndRunAutoDebt;
            skCallbacks.cbRtnSK_S28_RTNAutoDebtStatus = skywayHandler.RtnSK_S28_RTNAutoDebtStatus;

            // Eight S29 AutoDebt bindings, the same layout again.
            skCallbacks.cbRspSK_S29_AddAutoDebt = skywayHandler.RspSK_S29_AddAutoDebt;
            skCallbacks.cbRspSK_S29_UptAutoDebt = skywayHandler.RspSK_S29_UptAutoDebt;
            skCallbacks.cbRspSK_S29_DelAutoDebt = skywayHandler.RspSK_S29_DelAutoDebt;
            skCallbacks.cbRspSK_S29_QryAutoDebt = skywayHandler.RspSK_S29_QryAutoDebt;
            skCallbacks.cbRspSK_S29_RunAutoDebt = skywayHandler.RspSK_S29_RunAutoDebt;
            skCallbacks.cbRspSK_S29_EndAutoDebt = skywayHandler.RspSK_S29_EndAutoDebt;
            skCallbacks.cbRspSK_S29_AddAndRunAutoDebt = skywayHandler.RspSK_S29_AddAndRunAutoDebt;
            skCallbacks.cbRtnSK_S29_RTNAutoDebtStatus = skywayHandler.RtnSK_S29_RTNAutoDebtStatus;

            // S30 has a TWAP family and a VWAP family of nine bindings each, both including End
            // and AddAndRun.
            skCallbacks.cbRspSK_S30_AddTWAPOrder = skywayHandler.RspSK_S30_AddTWAPOrder;
            skCallbacks.cbRspSK_S30_UptTWAPOrder = skywayHandler.RspSK_S30_UptTWAPOrder;
            skCallbacks.cbRspSK_S30_DelTWAPOrder = skywayHandler.RspSK_S30_DelTWAPOrder;
            skCallbacks.cbRspSK_S30_QryTWAPOrder = skywayHandler.RspSK_S30_QryTWAPOrder;
            skCallbacks.cbRspSK_S30_RunTWAPOrder = skywayHandler.RspSK_S30_RunTWAPOrder;
            skCallbacks.cbRspSK_S30_StopTWAPOrder = skywayHandler.RspSK_S30_StopTWAPOrder;
            skCallbacks.cbRspSK_S30_EndTWAPOrder = skywayHandler.RspSK_S30_EndTWAPOrder;
            skCallbacks.cbRspSK_S30_AddAndRunTWAPOrder = skywayHandler.RspSK_S30_AddAndRunTWAPOrder;
            skCallbacks.cbRtnSK_S30_RTNTWAPOrderStatus = skywayHandler.RtnSK_S30_RTNTWAPOrderStatus;

            // Nine S30 VWAP bindings.
            skCallbacks.cbRspSK_S30_AddVWAPOrder = skywayHandler.RspSK_S30_AddVWAPOrder;
            skCallbacks.cbRspSK_S30_UptVWAPOrder = skywayHandler.RspSK_S30_UptVWAPOrder;
            skCallbacks.cbRspSK_S30_DelVWAPOrder = skywayHandler.RspSK_S30_DelVWAPOrder;
            skCallbacks.cbRspSK_S30_QryVWAPOrder = skywayHandler.RspSK_S30_QryVWAPOrder;
            skCallbacks.cbRspSK_S30_RunVWAPOrder = skywayHandler.RspSK_S30_RunVWAPOrder;
            skCallbacks.cbRspSK_S30_StopVWAPOrder = skywayHandler.RspSK_S30_StopVWAPOrder;
            skCallbacks.cbRspSK_S30_EndVWAPOrder = skywayHandler.RspSK_S30_EndVWAPOrder;
            skCallbacks.cbRspSK_S30_AddAndRunVWAPOrder = skywayHandler.RspSK_S30_AddAndRunVWAPOrder;
            skCallbacks.cbRtnSK_S30_RTNVWAPOrderStatus = skywayHandler.RtnSK_S30_RTNVWAPOrderStatus;

            // S31 mirrors S30: nine TWAP bindings followed by nine VWAP bindings.
            skCallbacks.cbRspSK_S31_AddTWAPOrder = skywayHandler.RspSK_S31_AddTWAPOrder;
            skCallbacks.cbRspSK_S31_UptTWAPOrder = skywayHandler.RspSK_S31_UptTWAPOrder;
            skCallbacks.cbRspSK_S31_DelTWAPOrder = skywayHandler.RspSK_S31_DelTWAPOrder;
            skCallbacks.cbRspSK_S31_QryTWAPOrder = skywayHandler.RspSK_S31_QryTWAPOrder;
            skCallbacks.cbRspSK_S31_RunTWAPOrder = skywayHandler.RspSK_S31_RunTWAPOrder;
            skCallbacks.cbRspSK_S31_StopTWAPOrder = skywayHandler.RspSK_S31_StopTWAPOrder;
            skCallbacks.cbRspSK_S31_EndTWAPOrder = skywayHandler.RspSK_S31_EndTWAPOrder;
            skCallbacks.cbRspSK_S31_AddAndRunTWAPOrder = skywayHandler.RspSK_S31_AddAndRunTWAPOrder;
            skCallbacks.cbRtnSK_S31_RTNTWAPOrderStatus = skywayHandler.RtnSK_S31_RTNTWAPOrderStatus;

            // Nine S31 VWAP bindings.
            skCallbacks.cbRspSK_S31_AddVWAPOrder = skywayHandler.RspSK_S31_AddVWAPOrder;
            skCallbacks.cbRspSK_S31_UptVWAPOrder = skywayHandler.RspSK_S31_UptVWAPOrder;
            skCallbacks.cbRspSK_S31_DelVWAPOrder = skywayHandler.RspSK_S31_DelVWAPOrder;
            skCallbacks.cbRspSK_S31_QryVWAPOrder = skywayHandler.RspSK_S31_QryVWAPOrder;
            skCallbacks.cbRspSK_S31_RunVWAPOrder = skywayHandler.RspSK_S31_RunVWAPOrder;
            skCallbacks.cbRspSK_S31_StopVWAPOrder = skywayHandler.RspSK_S31_StopVWAPOrder;
            skCallbacks.cbRspSK_S31_EndVWAPOrder = skywayHandler.RspSK_S31_EndVWAPOrder;
            skCallbacks.cbRspSK_S31_AddAndRunVWAPOrder = skywayHandler.RspSK_S31_AddAndRunVWAPOrder;
            skCallbacks.cbRtnSK_S31_RTNVWAPOrderStatus = skywayHandler.RtnSK_S31_RTNVWAPOrderStatus;


            // The S32 slots are bound to the S09 handlers, not to separate S32 methods. A response
            // through cbRspSK_S32_AddCondOrder runs RspSK_S09_AddCondOrder, the same method that
            // cbRspSK_S09_AddCondOrder runs. Any change to those S09 handlers affects both groups,
            // and whatever tells the two apart has to come from the data the handler receives.
            skCallbacks.cbRspSK_S32_AddCondOrder = skywayHandler.RspSK_S09_AddCondOrder;
            skCallbacks.cbRspSK_S32_UptCondOrder = skywayHandler.RspSK_S09_UptCondOrder;
            skCallbacks.cbRspSK_S32_CancelCondOrder = skywayHandler.RspSK_S09_CancelCondOrder;
            skCallbacks.cbRspSK_S32_DelCondOrder = skywayHandler.RspSK_S09_DelCondOrder;
            skCallbacks.cbRspSK_S32_QryCondOrder = skywayHandler.RspSK_S09_QryCondOrder;
            // The two S32 limit slots are named QryStockCondOrderLimit and
            // QryStockRapidCondOrderLimit. They reach the same handlers as S09's QryCondOrderLimit
            // and QryRapidCondOrderLimit slots, so eight S32 slots share eight S09 handlers.
            skCallbacks.cbRspSK_S32_QryStockCondOrderLimit = skywayHandler.RspSK_S09_QryStockCondOrderLimit;
            skCallbacks.cbRspSK_S32_QryStockRapidCondOrderLimit = skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit;
            // The S32 status return also runs the S09 status handler,
            // RtnSK_S09_RTNCondOrderStatus.
            skCallbacks.cbRtnSK_S32_RTNCondOrderStatus = skywayHandler.RtnSK_S09_RTNCondOrderStatus;

            // The S33 slots likewise reuse the S10 handlers: all eight S33 bindings target
            // RspSK_S10_* or RtnSK_S10_* methods. For example, cbRspSK_S33_CancelCondOrder runs
            // RspSK_S10_CancelCondOrder.
            skCallbacks.cbRspSK_S33_AddCondOrder = skywayHandler.RspSK_S10_AddCondOrder;
            skCallbacks.cbRspSK_S33_UptCondOrder = skywayHandler.RspSK_S10_UptCondOrder;
            skCallbacks.cbRspSK_S33_CancelCondOrder = skywayHandler.RspSK_S10_CancelCondOrder;
            skCallbacks.cbRspSK_S33_DelCondOrder = skywayHandler.RspSK_S10_DelCondOrder;
            skCallbacks.cbRspSK_S33_QryCondOrder = skywayHandler.RspSK_S10_QryCondOrder;
            // The S33 limit slots are named with Margin, but their handlers are the S10
            // Stock-named methods. cbRspSK_S33_QryMarginCondOrderLimit runs
            // RspSK_S10_QryStockCondOrderLimit, and the rapid slot runs
            // RspSK_S10_QryRapidStockCondOrderLimit.
            skCallbacks.cbRspSK_S33_QryMarginCondOrderLimit = skywayHandler.RspSK_S10_QryStockCondOrderLimit;
            skCallbacks.cbRspSK_S33_QryMarginRapidCondOrderLimit = skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit;
            skCallbacks.cbRtnSK_S33_RTNCondOrderStatus = skywayHandler.RtnSK_S10_RTNCondOrderStatus;


            // Four ACCT command bindings (Add, Upt, Del, Qry), named one to one, with no status
            // return slot in this group.
            skCallbacks.cbRspSK_ACCT_AddCommand = skywayHandler.RspSK_ACCT_AddCommand;
            skCallbacks.cbRspSK_ACCT_UptCommand = skywayHandler.RspSK_ACCT_UptCommand;
            skCallbacks.cbRspSK_ACCT_DelCommand = skywayHandler.RspSK_ACCT_DelCommand;
            skCallbacks.cbRspSK_ACCT_QryCommand = skywayHandler.RspSK_ACCT_QryCommand;

            // Four user-defined message bindings (Add, Upt, Del, Qry), each with a handler named
            // after its slot.
            skCallbacks.cbRspSK_AddUserDefineMsg = skywayHandler.RspSK_AddUserDefineMsg;
            skCallbacks.cbRspSK_UptUserDefineMsg = skywayHandler.RspSK_UptUserDefineMsg;
            skCallbacks.cbRspSK_DelUserDefineMsg = skywayHandler.RspSK_DelUserDefineMsg;
            skCallbacks.cbRspSK_QryUserDefineMsg = skywayHandler.RspSK_QryUserDefineMsg;

            // A single error-message return slot, with its own handler RtnSK_RtnErrMsg. It is
            // separate from every per-strategy status return above.
            skCallbacks.cbRtnSK_RtnErrMsg = skywayHandler.RtnSK_RtnErrMsg;

            // A single slot for the log-system login response, separate from the account login
            // slots near the top of the method.
            skCallbacks.cbRspSK_LogSysLogin = skywayHandler.RspSK_LogSysLogin;

            // The last binding covers the stock market subscription response. After this line
            // every slot this method sets is filled, and the table stays in skCallbacks until the
            // next call replaces it.
            skCallbacks.cbRspSK_StockSubMarket = skywayHandler.RspSK_StockSubMarket;
        }
    }
}
