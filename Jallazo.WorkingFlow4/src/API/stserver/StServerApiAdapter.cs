/*
 * Wires each callback slot of a server API callback table to a member of one event handler object.
 * InitSkywayHandler creates a new StServerEventHandler and a new StServerCallbacks, then fills the
 * callback fields channel by channel. Each field gets a delegate of the matching StServerDef type
 * whose target is that handler. Nothing is invoked here; later calls through those fields run the
 * bound handler methods. The handler must exist before any delegate is built. Several channels
 * share handler methods: channel 32 reuses the channel 9 methods and channel 33 the channel 10
 * methods, while the nine Deep_M slots are set to null.
 */
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerApiAdapter : IDisposable  // ← 实现 IDisposable
    {
        /// <summary>
        /// skyway事件对象
        /// </summary>
        public void InitSkywayHandler()
        {

            // The handler is created before any binding because each new StServerDef delegate
            // below captures the current value of skywayHandler as its target. If this assignment
            // moved below the bindings, they would capture the previous handler instead, or throw
            // if the field were still null. Calling this method a second time replaces the
            // handler. Delegates built on the first call keep pointing at the old instance, but
            // they are discarded too, because skCallbacks is replaced on the next line.
            skywayHandler = new StServerEventHandler();
            // Each call starts from a fresh callbacks table, so no binding from an earlier call
            // survives. Every slot below is set with plain =, so each slot holds exactly the one
            // delegate assigned here. A slot this method never touches keeps whatever the
            // StServerCallbacks constructor leaves in it. While skCallbacks stays referenced,
            // every stored delegate, and through it the handler instance, stays reachable for the
            // garbage collector.
            skCallbacks = new StServerCallbacks();

            //连线，断线回报函数初始化
            skCallbacks.cbOnConnected = new StServerDef.RtnSK_OnConnected(skywayHandler.OnSkywayConnected);
            // The handler names here do not follow the slot names: OnSkywayConnected, and
            // OnSkywayDisConnected with a capital C after Dis. Searching the handler for the slot
            // name finds nothing, so follow the method named inside the delegate constructor. The
            // delegate type fixes the parameter list the handler method must declare, and a
            // mismatch fails at compile time on that statement, not at run time.
            skCallbacks.cbOnDisconnected = new StServerDef.RtnSK_OnDisconnected(skywayHandler.OnSkywayDisConnected);

            // Session-level response slots begin here. The compiler checks a slot and its handler
            // method only by signature, so it accepts any method with a matching parameter list.
            // That is what allows the shared bindings further down, where one handler method is
            // the target of slots on different channels.
            skCallbacks.cbRspSK_Init = new StServerDef.RspSK_INIT(skywayHandler.OnRspSK_Init);
            // Login-all and logout-all go to OnSkywayLoginAllRsp and OnSkywayLogoutAllRsp. These
            // names carry an Rsp suffix that the neighbouring OnSk... handlers lack, so the method
            // named in each constructor is the only reliable link between slot and handler.
            skCallbacks.cbRspSK_LoginAll = new StServerDef.RspSK_LoginAll(skywayHandler.OnSkywayLoginAllRsp);
            skCallbacks.cbRspSK_LogoutAll = new StServerDef.RspSK_LogoutAll(skywayHandler.OnSkywayLogoutAllRsp);
            // The per-market login slots bind to OnSkLoginFuture, OnSkLoginStock and, for the
            // margin slot, OnSkLoginCredit. Margin slots in this method route to handler methods
            // named Credit. The same pattern repeats for the fast margin login and the margin
            // order return further down.
            skCallbacks.cbRspSK_LoginFuture = new StServerDef.RspSK_LoginFuture(skywayHandler.OnSkLoginFuture);
            skCallbacks.cbRspSK_LoginStock = new StServerDef.RspSK_LoginStock(skywayHandler.OnSkLoginStock);
            skCallbacks.cbRspSK_LoginMargin = new StServerDef.RspSK_LoginMargin(skywayHandler.OnSkLoginCredit);
            // Force-logout has its own delegate type and its own handler, OnSkForceLogout,
            // separate from the logout-all response above. A forced logout and a logout-all
            // response therefore arrive in different handler methods.
            skCallbacks.cbRspSK_ForceLogout = new StServerDef.RspSK_ForceLogout(skywayHandler.OnSkForceLogout);
            // The request-id slot is bound with its own delegate type, and its handler carries the
            // same name as that type. Many of the channel blocks further down follow this naming,
            // which makes a slot name minus its cb prefix enough to find the handler.
            skCallbacks.cbRspSK_GetRequestID = new StServerDef.RspSK_GetRequestID(skywayHandler.RspSK_GetRequestID);
            // The stock init-check slot is built with the RspSK_LoginStock delegate type, not a
            // type of its own. So RspSK_IsStockInit must have exactly the parameter list of
            // OnSkLoginStock. Changing the signature of either method, or of that delegate type,
            // affects both this slot and the stock login slot.
            skCallbacks.cbRspSK_IsStockInit = new StServerDef.RspSK_LoginStock(skywayHandler.RspSK_IsStockInit);
            // Futures follow the same arrangement: RspSK_LoginFuture types both the futures login
            // slot and this init-check slot. RspSK_IsFutureInit and OnSkLoginFuture therefore
            // share one signature.
            skCallbacks.cbRspSK_IsFutureInit = new StServerDef.RspSK_LoginFuture(skywayHandler.RspSK_IsFutureInit);
            // Margin follows it too: RspSK_LoginMargin is shared with the margin login slot. This
            // ties RspSK_IsMarginInit to the signature of OnSkLoginCredit.
            skCallbacks.cbRspSK_IsMarginInit = new StServerDef.RspSK_LoginMargin(skywayHandler.RspSK_IsMarginInit);
            // Only stock and margin have _Fast login and init slots in this method. Each _Fast
            // slot uses a dedicated _Fast delegate type, so these handler signatures are free to
            // differ from the non-fast login handlers. The margin one again goes to a Credit-named
            // handler, OnSkLoginCreditFast.
            skCallbacks.cbRspSK_LoginStock_Fast = new StServerDef.RspSK_LoginStock_Fast(skywayHandler.OnSkLoginStockFast);
            skCallbacks.cbRspSK_LoginMargin_Fast = new StServerDef.RspSK_LoginMargin_Fast(skywayHandler.OnSkLoginCreditFast);
            // The fast init checks have their own types, RspSK_IsStockInit_Fast and
            // RspSK_IsMarginInit_Fast. The non-fast init checks above, by contrast, borrow the
            // login delegate types.
            skCallbacks.cbRspSK_IsStockInit_Fast = new StServerDef.RspSK_IsStockInit_Fast(skywayHandler.RspSK_IsStockInit_Fast);
            skCallbacks.cbRspSK_IsMarginInit_Fast = new StServerDef.RspSK_IsMarginInit_Fast(skywayHandler.RspSK_IsMarginInit_Fast);
            // The four G_ spot-basket responses are add, delete, update and query, each with a
            // same-named handler. The same four-operation basket pattern appears for channels 1, 4
            // and 6, each with separate delegate types and handler methods. A change to basket
            // handling must therefore be made in each group separately.
            skCallbacks.cbRspSK_G_AddSpotBasket = new StServerDef.RspSK_G_AddSpotBasket(skywayHandler.RspSK_G_AddSpotBasket);
            skCallbacks.cbRspSK_G_DelSpotBasket = new StServerDef.RspSK_G_DelSpotBasket(skywayHandler.RspSK_G_DelSpotBasket);
            skCallbacks.cbRspSK_G_UptSpotBasket = new StServerDef.RspSK_G_UptSpotBasket(skywayHandler.RspSK_G_UptSpotBasket);
            skCallbacks.cbRspSK_G_QrySpotBasket = new StServerDef.RspSK_G_QrySpotBasket(skywayHandler.RspSK_G_QrySpotBasket);
            // Channel 1 opens with two pushed status slots, instrument status and order status.
            // They are bound to RtnSk_S01_Instrument (lower-case k) and OnSkywayRtnS01Order. Both
            // use Rtn delegate types, while the basket, instrument, combination-order and
            // fee-parameter slots that follow use Rsp types.
            skCallbacks.cbRtnSK_S01_RTNInstrumentStatus = new StServerDef.RtnSK_S01_RTNInstrumentStatus(skywayHandler.RtnSk_S01_Instrument);
            skCallbacks.cbRtnSK_S01_RTNOrderStatus = new StServerDef.RtnSK_S01_RTNOrderStatus(skywayHandler.OnSkywayRtnS01Order);
            // Channel 1 lists basket query first, then add, delete and update. Query goes to
            // OnSkywayRspQryS01SpotBasket. Add, delete and update go to SKAddSpotBasket,
            // SKDelSpotBasket and SKUptSpotBasket, whose names omit the channel, so only this
            // binding marks them as channel 1 handlers.
            skCallbacks.cbRspSK_S01_QrySpotBasket = new StServerDef.RspSK_S01_QrySpotBasket(skywayHandler.OnSkywayRspQryS01SpotBasket);
            skCallbacks.cbRspSK_S01_AddSpotBasket = new StServerDef.RspSK_S01_AddSpotBasket(skywayHandler.SKAddSpotBasket);
            skCallbacks.cbRspSK_S01_DelSpotBasket = new StServerDef.RspSK_S01_DelSpotBasket(skywayHandler.SKDelSpotBasket);
            skCallbacks.cbRspSK_S01_UptSpotBasket = new StServerDef.RspSK_S01_UptSpotBasket(skywayHandler.SKUptSpotBasket);
            // Channel 1 instrument query, add, delete and update are bound to
            // OnSkywayRspS01QryInstrument and three Sk-prefixed methods. These use Sk with a
            // lower-case k, unlike the SK-prefixed basket handlers just above; the spelling must
            // match the handler exactly or this statement fails to compile.
            skCallbacks.cbRspSK_S01_QryInstrument = new StServerDef.RspSK_S01_QryInstrument(skywayHandler.OnSkywayRspS01QryInstrument);
            skCallbacks.cbRspSK_S01_AddInstrument = new StServerDef.RspSK_S01_AddInstrument(skywayHandler.SkAddInstrument);
            skCallbacks.cbRspSK_S01_DelInstrument = new StServerDef.RspSK_S01_DelInstrument(skywayHandler.SkDelInstrument);
            skCallbacks.cbRspSK_S01_UptInstrument = new StServerDef.RspSK_S01_UptInstrument(skywayHandler.SkUptInstrument);
            // Channel 1 has six combination-order operations: add, delete, update, run, stop and
            // manual. The manual slot's handler is spelled SkMannualCombOrder. The method group
            // name is resolved at compile time, so this spelling must stay exactly as the handler
            // declares it.
            skCallbacks.cbRspSK_S01_AddCombOrder = new StServerDef.RspSK_S01_AddCombOrder(skywayHandler.SkAddCombOrder);
            skCallbacks.cbRspSK_S01_DelCombOrder = new StServerDef.RspSK_S01_DelCombOrder(skywayHandler.SkDelCombOrder);
            skCallbacks.cbRspSK_S01_UptCombOrder = new StServerDef.RspSK_S01_UptCombOrder(skywayHandler.SkUptCombOrder);
            skCallbacks.cbRspSK_S01_RunCombOrder = new StServerDef.RspSK_S01_RunCombOrder(skywayHandler.SkRunCombOrder);
            skCallbacks.cbRspSK_S01_StopCombOrder = new StServerDef.RspSK_S01_StopCombOrder(skywayHandler.SkStopCombOrder);
            skCallbacks.cbRspSK_S01_ManualCombOrder = new StServerDef.RspSK_S01_ManualCombOrder(skywayHandler.SkMannualCombOrder);
            // Channel 1 fee-parameter slots are add, update, delete and query. Channel 6 carries
            // the same four fee-parameter operations later, bound to separate RspSK_S06_ handler
            // methods, so fee handling for the two channels never shares a method.
            skCallbacks.cbRspSK_S01_AddFeeParam = new StServerDef.RspSK_S01_AddFeeParam(skywayHandler.SkAddFeeParam);
            skCallbacks.cbRspSK_S01_UptFeeParam = new StServerDef.RspSK_S01_UptFeeParam(skywayHandler.SkUptFeeParam);
            skCallbacks.cbRspSK_S01_DelFeeParam = new StServerDef.RspSK_S01_DelFeeParam(skywayHandler.SkDelFeeParam);
            skCallbacks.cbRspSK_S01_QryFeeParam = new StServerDef.RspSK_S01_QryFeeParam(skywayHandler.SkQryFeeParam);
            // The request-id to order-id mapping push goes to SkRtnCombOrderIdMap. It is the third
            // Rtn slot of channel 1, after the two status slots at the top of the block.
            skCallbacks.cbRtnSK_S01_OnRtnReqIDMapOrderID = new StServerDef.RtnSK_S01_OnRtnReqIDMapOrderID(skywayHandler.SkRtnCombOrderIdMap);
            // These are the order returns for stock, futures and margin. The stock and futures
            // slots are named cbOnRtn..., while the margin slot is cbRtnSK_OnRtnMarginOrder. The
            // margin return routes to a Credit-named handler, SkRtnCreditOrder, as the margin
            // logins do.
            skCallbacks.cbOnRtnStockOrder = new StServerDef.RtnSK_OnRtnStockOrder(skywayHandler.SkRtnStockOrder);
            skCallbacks.cbOnRtnFutureOrder = new StServerDef.RtnSK_OnRtnFutureOrder(skywayHandler.SkRtnFutureOrder);
            skCallbacks.cbRtnSK_OnRtnMarginOrder = new StServerDef.RtnSK_OnRtnMarginOrder(skywayHandler.SkRtnCreditOrder);
            // The slot name contains S01, but its delegate type RtnSK_OnRtnRequestMap has no
            // channel marker. Its handler SkRtnRequestMap is separate from SkRtnCombOrderIdMap, so
            // the two mapping pushes land in different methods.
            skCallbacks.cbRtnSK_S01_OnRtnRequestMap = new StServerDef.RtnSK_OnRtnRequestMap(skywayHandler.SkRtnRequestMap);

            //多腿指令channel3
            skCallbacks.cbRspSK_S03_AddInstrument = new StServerDef.RspSK_S03_AddInstrument(skywayHandler.RspSK_S03_AddInstrument);
            // Channel 3 has ten slots, starting with instrument add just above. They are
            // instrument add, delete and query; combination-order add, delete, query, run, stop
            // and manual; and one order-status push. Each handler name repeats its delegate type
            // name exactly, e.g. RspSK_S03_DelInstrument.
            skCallbacks.cbRspSK_S03_DelInstrument = new StServerDef.RspSK_S03_DelInstrument(skywayHandler.RspSK_S03_DelInstrument);
            skCallbacks.cbRspSK_S03_QryInstrument = new StServerDef.RspSK_S03_QryInstrument(skywayHandler.RspSK_S03_QryInstrument);
            skCallbacks.cbRspSK_S03_AddCombOrder = new StServerDef.RspSK_S03_AddCombOrder(skywayHandler.RspSK_S03_AddCombOrder);
            skCallbacks.cbRspSK_S03_DelCombOrder = new StServerDef.RspSK_S03_DelCombOrder(skywayHandler.RspSK_S03_DelCombOrder);
            skCallbacks.cbRspSK_S03_QryCombOrder = new StServerDef.RspSK_S03_QryCombOrder(skywayHandler.RspSK_S03_QryCombOrder);
            skCallbacks.cbRspSK_S03_RunCombOrder = new StServerDef.RspSK_S03_RunCombOrder(skywayHandler.RspSK_S03_RunCombOrder);
            skCallbacks.cbRspSK_S03_StopCombOrder = new StServerDef.RspSK_S03_StopCombOrder(skywayHandler.RspSK_S03_StopCombOrder);
            skCallbacks.cbRspSK_S03_ManualCombOrder = new StServerDef.RspSK_S03_ManualCombOrder(skywayHandler.RspSK_S03_ManualCombOrder);
            // The channel 3 status push goes to RtnSK_S03_RTNOrderStatus; it is the only Rtn slot
            // bound for channel 3 in this method.
            skCallbacks.cbRtnSK_S03_RTNOrderStatus = new StServerDef.RtnSK_S03_RTNOrderStatus(skywayHandler.RtnSK_S03_RTNOrderStatus);


          
            
            
            //多腿指令channel2
            skCallbacks.cbRspSK_S02_AddInstrument = new StServerDef.RspSK_S02_AddInstrument(skywayHandler.RspSK_S02_AddInstrument);
            // Channel 2 binds six Rsp slots, starting with instrument add just above: instrument
            // add, delete, query and update, plus combination-order manual and query. Two status
            // pushes follow. The order of these statements has no effect, since each writes a
            // distinct field and building a delegate calls nothing.
            skCallbacks.cbRspSK_S02_DelInstrument = new StServerDef.RspSK_S02_DelInstrument(skywayHandler.RspSK_S02_DelInstrument);
            skCallbacks.cbRspSK_S02_ManualCombOrder = new StServerDef.RspSK_S02_ManualCombOrder(skywayHandler.RspSK_S02_ManualCombOrder);
            skCallbacks.cbRspSK_S02_QryInstrument = new StServerDef.RspSK_S02_QryInstrument(skywayHandler.RspSK_S02_QryInstrument);
            skCallbacks.cbRspSK_S02_QryCombOrder = new StServerDef.RspSK_S02_QryCombOrder(skywayHandler.RspSK_S02_QryCombOrder);
            skCallbacks.cbRspSK_S02_UptInstrument = new StServerDef.RspSK_S02_UptInstrument(skywayHandler.RspSK_S02_UptInstrument);

            // Channel 2 has two status pushes, instrument status then order status. Each has its
            // own Rtn delegate type and a handler method of the same name.
            skCallbacks.cbRtnSK_S02_RTNInstrumentStatus = new StServerDef.RtnSK_S02_RTNInstrumentStatus(skywayHandler.RtnSK_S02_RTNInstrumentStatus);
            skCallbacks.cbRtnSK_S02_RTNOrderStatus = new StServerDef.RtnSK_S02_RTNOrderStatus(skywayHandler.RtnSK_S02_RTNOrderStatus);



            
            //篮子指令channel4
            skCallbacks.cbRspSK_S04_AddSpotBasket = new StServerDef.RspSK_S04_AddSpotBasket(skywayHandler.RspSK_S04_AddSpotBasket);
            // Channel 4 basket slots are add (just above), delete, update and query, bound
            // one-to-one to RspSK_S04_ methods of the same names. Channel 4 has eighteen slots in
            // all: these four, seven TWAP and seven TPOV.
            skCallbacks.cbRspSK_S04_DelSpotBasket = new StServerDef.RspSK_S04_DelSpotBasket(skywayHandler.RspSK_S04_DelSpotBasket);
            skCallbacks.cbRspSK_S04_UptSpotBasket = new StServerDef.RspSK_S04_UptSpotBasket(skywayHandler.RspSK_S04_UptSpotBasket);
            skCallbacks.cbRspSK_S04_QrySpotBasket = new StServerDef.RspSK_S04_QrySpotBasket(skywayHandler.RspSK_S04_QrySpotBasket);
            //TWAP指令channel4
            skCallbacks.cbRspSK_S04_AddTWAPOrder = new StServerDef.RspSK_S04_AddTWAPOrder(skywayHandler.RspSK_S04_AddCombOrder);
            // Channel 4 TWAP slots use TWAP delegate types but are bound to handler methods named
            // for combination orders. For example, cbRspSK_S04_AddTWAPOrder (just above) runs
            // RspSK_S04_AddCombOrder, and delete, update, query, run and stop follow the same
            // pattern. When tracing a TWAP response on this channel, search by the CombOrder name.
            skCallbacks.cbRspSK_S04_DelTWAPOrder = new StServerDef.RspSK_S04_DelTWAPOrder(skywayHandler.RspSK_S04_DelCombOrder);
            skCallbacks.cbRspSK_S04_UptTWAPOrder = new StServerDef.RspSK_S04_UptTWAPOrder(skywayHandler.RspSK_S04_UptCombOrder);
            skCallbacks.cbRspSK_S04_QryTWAPOrder = new StServerDef.RspSK_S04_QryTWAPOrder(skywayHandler.RspSK_S04_QryCombOrder);
            skCallbacks.cbRspSK_S04_RunTWAPOrder = new StServerDef.RspSK_S04_RunTWAPOrder(skywayHandler.RspSK_S04_RunCombOrder);
            skCallbacks.cbRspSK_S04_StopTWAPOrder = new StServerDef.RspSK_S04_StopTWAPOrder(skywayHandler.RspSK_S04_StopCombOrder);
            // The TWAP status slot is named RTNTWAPOrderStatus, but its handler
            // RtnSK_S04_RTNOrderStatus drops TWAP from the name. The TPOV group below keeps TPOV
            // in its handler names, so the two are easy to confuse when reading the handler.
            skCallbacks.cbRtnSK_S04_RTNTWAPOrderStatus = new StServerDef.RtnSK_S04_RTNTWAPOrderStatus(skywayHandler.RtnSK_S04_RTNOrderStatus);
            //TPOV指令channel4
            skCallbacks.cbRspSK_S04_AddTPOVOrder = new StServerDef.RspSK_S04_AddTPOVOrder(skywayHandler.RspSK_S04_AddTPOVOrder);
            // Channel 4 TPOV has seven slots: add (just above), delete, update, query, run, stop
            // and status. Each handler is named exactly like its delegate type, so, unlike the
            // TWAP group, nothing is renamed here.
            skCallbacks.cbRspSK_S04_DelTPOVOrder = new StServerDef.RspSK_S04_DelTPOVOrder(skywayHandler.RspSK_S04_DelTPOVOrder);
            skCallbacks.cbRspSK_S04_UptTPOVOrder = new StServerDef.RspSK_S04_UptTPOVOrder(skywayHandler.RspSK_S04_UptTPOVOrder);
            skCallbacks.cbRspSK_S04_QryTPOVOrder = new StServerDef.RspSK_S04_QryTPOVOrder(skywayHandler.RspSK_S04_QryTPOVOrder);
            skCallbacks.cbRspSK_S04_RunTPOVOrder = new StServerDef.RspSK_S04_RunTPOVOrder(skywayHandler.RspSK_S04_RunTPOVOrder);
            skCallbacks.cbRspSK_S04_StopTPOVOrder = new StServerDef.RspSK_S04_StopTPOVOrder(skywayHandler.RspSK_S04_StopTPOVOrder);
            skCallbacks.cbRtnSK_S04_RTNTPOVOrderStatus = new StServerDef.RtnSK_S04_RTNTPOVOrderStatus(skywayHandler.RtnSK_S04_RTNTPOVOrderStatus);





            //TWAP指令channel5
            skCallbacks.cbRspSK_S05_AddTWAPOVOrder = new StServerDef.RspSK_S05_AddTWAPOVOrder(skywayHandler.RspSK_S05_AddTWAPOVOrder);
            // This is the first of six channel 5 groups, TWAPOV, with seven slots: add (just
            // above), update, delete, query, run, stop and a status push. Channel 5 lists update
            // before delete where channel 4 lists delete first; only the listing order differs.
            skCallbacks.cbRspSK_S05_UptTWAPOVOrder = new StServerDef.RspSK_S05_UptTWAPOVOrder(skywayHandler.RspSK_S05_UptTWAPOVOrder);
            skCallbacks.cbRspSK_S05_DelTWAPOVOrder = new StServerDef.RspSK_S05_DelTWAPOVOrder(skywayHandler.RspSK_S05_DelTWAPOVOrder);
            skCallbacks.cbRspSK_S05_QryTWAPOVOrder = new StServerDef.RspSK_S05_QryTWAPOVOrder(skywayHandler.RspSK_S05_QryTWAPOVOrder);
            skCallbacks.cbRspSK_S05_RunTWAPOVOrder = new StServerDef.RspSK_S05_RunTWAPOVOrder(skywayHandler.RspSK_S05_RunTWAPOVOrder);
            skCallbacks.cbRspSK_S05_StopTWAPOVOrder = new StServerDef.RspSK_S05_StopTWAPOVOrder(skywayHandler.RspSK_S05_StopTWAPOVOrder);
            skCallbacks.cbRtnSK_S05_RTNTWAPOVOrderStatus = new StServerDef.RtnSK_S05_RTNTWAPOVOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPOVOrderStatus);
            //TPOV指令channel5
            skCallbacks.cbRspSK_S05_AddTPOVOrder = new StServerDef.RspSK_S05_AddTPOVOrder(skywayHandler.RspSK_S05_AddTPOVOrder);
            // Channel 5 TPOV has the same seven operations as TWAPOV. Each uses an S05 TPOV
            // delegate type and handler, so a call through these slots never reaches a channel 4
            // TPOV handler.
            skCallbacks.cbRspSK_S05_UptTPOVOrder = new StServerDef.RspSK_S05_UptTPOVOrder(skywayHandler.RspSK_S05_UptTPOVOrder);
            skCallbacks.cbRspSK_S05_DelTPOVOrder = new StServerDef.RspSK_S05_DelTPOVOrder(skywayHandler.RspSK_S05_DelTPOVOrder);
            skCallbacks.cbRspSK_S05_QryTPOVOrder = new StServerDef.RspSK_S05_QryTPOVOrder(skywayHandler.RspSK_S05_QryTPOVOrder);
            skCallbacks.cbRspSK_S05_RunTPOVOrder = new StServerDef.RspSK_S05_RunTPOVOrder(skywayHandler.RspSK_S05_RunTPOVOrder);
            skCallbacks.cbRspSK_S05_StopTPOVOrder = new StServerDef.RspSK_S05_StopTPOVOrder(skywayHandler.RspSK_S05_StopTPOVOrder);
            skCallbacks.cbRtnSK_S05_RTNTPOVOrderStatus = new StServerDef.RtnSK_S05_RTNTPOVOrderStatus(skywayHandler.RtnSK_S05_RTNTPOVOrderStatus);


            //TWAP指令channel5
            skCallbacks.cbRspSK_S05_AddTWAPOrder = new StServerDef.RspSK_S05_AddTWAPOrder(skywayHandler.RspSK_S05_AddTWAPOrder);
            // Channel 5 plain TWAP has ten slots: the usual seven plus volume query, volume-detail
            // query and volume-detail update. The three volume slots are listed before the status
            // push, which affects nothing but reading order.
            skCallbacks.cbRspSK_S05_UptTWAPOrder = new StServerDef.RspSK_S05_UptTWAPOrder(skywayHandler.RspSK_S05_UptTWAPOrder);
            skCallbacks.cbRspSK_S05_DelTWAPOrder = new StServerDef.RspSK_S05_DelTWAPOrder(skywayHandler.RspSK_S05_DelTWAPOrder);
            skCallbacks.cbRspSK_S05_QryTWAPOrder = new StServerDef.RspSK_S05_QryTWAPOrder(skywayHandler.RspSK_S05_QryTWAPOrder);
            skCallbacks.cbRspSK_S05_RunTWAPOrder = new StServerDef.RspSK_S05_RunTWAPOrder(skywayHandler.RspSK_S05_RunTWAPOrder);
            skCallbacks.cbRspSK_S05_StopTWAPOrder = new StServerDef.RspSK_S05_StopTWAPOrder(skywayHandler.RspSK_S05_StopTWAPOrder);
            // Among the channel 5 groups, only plain TWAP and plain VWAP have volume and
            // volume-detail query slots, each bound to its own S05 handler.
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolume = new StServerDef.RspSK_S05_QryTWAPOrderVolume(skywayHandler.RspSK_S05_QryTWAPOrderVolume);
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolumeDetail = new StServerDef.RspSK_S05_QryTWAPOrderVolumeDetail(skywayHandler.RspSK_S05_QryTWAPOrderVolumeDetail);
            // Volume-detail update appears only for TWAP, on channels 5 and 7. Here it goes to
            // RspSK_S05_UptTWAPOrderVolumeDetail.
            skCallbacks.cbRspSK_S05_UptTWAPOrderVolumeDetail = new StServerDef.RspSK_S05_UptTWAPOrderVolumeDetail(skywayHandler.RspSK_S05_UptTWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S05_RTNTWAPOrderStatus = new StServerDef.RtnSK_S05_RTNTWAPOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPOrderStatus);

            //TWAPPLUS指令channel5
            skCallbacks.cbRspSK_S05_AddTWAPPLUSOrder = new StServerDef.RspSK_S05_AddTWAPPLUSOrder(skywayHandler.RspSK_S05_AddTWAPPLUSOrder);
            // Channel 5 TWAPPLUS has seven slots starting with add just above. Each uses its own
            // TWAPPLUS delegate type and handler, unlike the VWAPPLUS group that follows.
            skCallbacks.cbRspSK_S05_UptTWAPPLUSOrder = new StServerDef.RspSK_S05_UptTWAPPLUSOrder(skywayHandler.RspSK_S05_UptTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_DelTWAPPLUSOrder = new StServerDef.RspSK_S05_DelTWAPPLUSOrder(skywayHandler.RspSK_S05_DelTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_QryTWAPPLUSOrder = new StServerDef.RspSK_S05_QryTWAPPLUSOrder(skywayHandler.RspSK_S05_QryTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_RunTWAPPLUSOrder = new StServerDef.RspSK_S05_RunTWAPPLUSOrder(skywayHandler.RspSK_S05_RunTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_StopTWAPPLUSOrder = new StServerDef.RspSK_S05_StopTWAPPLUSOrder(skywayHandler.RspSK_S05_StopTWAPPLUSOrder);
            skCallbacks.cbRtnSK_S05_RTNTWAPPLUSOrderStatus = new StServerDef.RtnSK_S05_RTNTWAPPLUSOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPPLUSOrderStatus);

            //VWAP指令channel5
            skCallbacks.cbRspSK_S05_AddVWAPPLUSOrder = new StServerDef.RspSK_S05_AddVWAPOrder(skywayHandler.RspSK_S05_AddVWAPPLUSOrder);
            // The channel 5 VWAPPLUS slots, from add just above, are built with the plain VWAP
            // delegate types such as RspSK_S05_UptVWAPOrder, yet bound to the VWAPPLUS handlers.
            // The compiler therefore requires each RspSK_S05_...VWAPPLUSOrder handler to match the
            // corresponding VWAP signature. The two handler sets share one parameter list per
            // operation, so changing a VWAP delegate type changes what both groups must accept.
            skCallbacks.cbRspSK_S05_UptVWAPPLUSOrder = new StServerDef.RspSK_S05_UptVWAPOrder(skywayHandler.RspSK_S05_UptVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_DelVWAPPLUSOrder = new StServerDef.RspSK_S05_DelVWAPOrder(skywayHandler.RspSK_S05_DelVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_QryVWAPPLUSOrder = new StServerDef.RspSK_S05_QryVWAPOrder(skywayHandler.RspSK_S05_QryVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_RunVWAPPLUSOrder = new StServerDef.RspSK_S05_RunVWAPOrder(skywayHandler.RspSK_S05_RunVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_StopVWAPPLUSOrder = new StServerDef.RspSK_S05_StopVWAPOrder(skywayHandler.RspSK_S05_StopVWAPPLUSOrder);
            // The VWAPPLUS status push also uses RtnSK_S05_RTNVWAPOrderStatus as its type.
            // RtnSK_S05_RTNVWAPPLUSOrderStatus and RtnSK_S05_RTNVWAPOrderStatus below therefore
            // take the same arguments.
            skCallbacks.cbRtnSK_S05_RTNVWAPPLUSOrderStatus = new StServerDef.RtnSK_S05_RTNVWAPOrderStatus(skywayHandler.RtnSK_S05_RTNVWAPPLUSOrderStatus);

            //VWAP指令channel5
            skCallbacks.cbRspSK_S05_AddVWAPOrder = new StServerDef.RspSK_S05_AddVWAPOrder(skywayHandler.RspSK_S05_AddVWAPOrder);
            // Plain VWAP on channel 5 has nine slots: the seven standard ones plus volume and
            // volume-detail queries. For example, cbRspSK_S05_AddVWAPOrder runs
            // RspSK_S05_AddVWAPOrder. cbRspSK_S05_AddVWAPPLUSOrder, although built from the same
            // delegate type, runs RspSK_S05_AddVWAPPLUSOrder on the same handler instance.
            skCallbacks.cbRspSK_S05_UptVWAPOrder = new StServerDef.RspSK_S05_UptVWAPOrder(skywayHandler.RspSK_S05_UptVWAPOrder);
            skCallbacks.cbRspSK_S05_DelVWAPOrder = new StServerDef.RspSK_S05_DelVWAPOrder(skywayHandler.RspSK_S05_DelVWAPOrder);
            skCallbacks.cbRspSK_S05_QryVWAPOrder = new StServerDef.RspSK_S05_QryVWAPOrder(skywayHandler.RspSK_S05_QryVWAPOrder);
            skCallbacks.cbRspSK_S05_RunVWAPOrder = new StServerDef.RspSK_S05_RunVWAPOrder(skywayHandler.RspSK_S05_RunVWAPOrder);
            skCallbacks.cbRspSK_S05_StopVWAPOrder = new StServerDef.RspSK_S05_StopVWAPOrder(skywayHandler.RspSK_S05_StopVWAPOrder);
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolume = new StServerDef.RspSK_S05_QryVWAPOrderVolume(skywayHandler.RspSK_S05_QryVWAPOrderVolume);
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolumeDetail = new StServerDef.RspSK_S05_QryVWAPOrderVolumeDetail(skywayHandler.RspSK_S05_QryVWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S05_RTNVWAPOrderStatus = new StServerDef.RtnSK_S05_RTNVWAPOrderStatus(skywayHandler.RtnSK_S05_RTNVWAPOrderStatus);


            //篮子指令channel6
            skCallbacks.cbRspSK_S06_AddSpotBasket = new StServerDef.RspSK_S06_AddSpotBasket(skywayHandler.RspSK_S06_AddSpotBasket);
            // Channel 6 basket slots are add (just above), delete, update and query. The G_,
            // channel 1, channel 4 and channel 6 groups each carry these four operations under
            // separate delegate types and handlers.
            skCallbacks.cbRspSK_S06_DelSpotBasket = new StServerDef.RspSK_S06_DelSpotBasket(skywayHandler.RspSK_S06_DelSpotBasket);
            skCallbacks.cbRspSK_S06_UptSpotBasket = new StServerDef.RspSK_S06_UptSpotBasket(skywayHandler.RspSK_S06_UptSpotBasket);
            skCallbacks.cbRspSK_S06_QrySpotBasket = new StServerDef.RspSK_S06_QrySpotBasket(skywayHandler.RspSK_S06_QrySpotBasket);

            //多腿指令channel6
            skCallbacks.cbRspSK_S06_AddInstrument = new StServerDef.RspSK_S06_AddInstrument(skywayHandler.RspSK_S06_AddInstrument);
            // The channel 6 multi-leg group has seventeen slots. They are instrument add (just
            // above), delete, update and query; combination-order add, update, delete, query, run,
            // stop and manual; fee-parameter add, delete, update and query; and instrument-status
            // and order-status pushes. Unlike channel 1, channel 6 includes a combination-order
            // query. Every slot goes to an RspSK_S06_ or RtnSK_S06_ handler, never to channel 1's
            // Sk... methods.
            skCallbacks.cbRspSK_S06_DelInstrument = new StServerDef.RspSK_S06_DelInstrument(skywayHandler.RspSK_S06_DelInstrument);
            skCallbacks.cbRspSK_S06_UptInstrument = new StServerDef.RspSK_S06_UptInstrument(skywayHandler.RspSK_S06_UptInstrument);
            skCallbacks.cbRspSK_S06_QryInstrument = new StServerDef.RspSK_S06_QryInstrument(skywayHandler.RspSK_S06_QryInstrument);
            skCallbacks.cbRspSK_S06_AddCombOrder = new StServerDef.RspSK_S06_AddCombOrder(skywayHandler.RspSK_S06_AddCombOrder);
            skCallbacks.cbRspSK_S06_UptCombOrder = new StServerDef.RspSK_S06_UptCombOrder(skywayHandler.RspSK_S06_UptCombOrder);
            skCallbacks.cbRspSK_S06_DelCombOrder = new StServerDef.RspSK_S06_DelCombOrder(skywayHandler.RspSK_S06_DelCombOrder);
            skCallbacks.cbRspSK_S06_QryCombOrder = new StServerDef.RspSK_S06_QryCombOrder(skywayHandler.RspSK_S06_QryCombOrder);
            skCallbacks.cbRspSK_S06_RunCombOrder = new StServerDef.RspSK_S06_RunCombOrder(skywayHandler.RspSK_S06_RunCombOrder);
            skCallbacks.cbRspSK_S06_StopCombOrder = new StServerDef.RspSK_S06_StopCombOrder(skywayHandler.RspSK_S06_StopCombOrder);
            skCallbacks.cbRspSK_S06_ManualCombOrder = new StServerDef.RspSK_S06_ManualCombOrder(skywayHandler.RspSK_S06_ManualCombOrder);
            // Channel 6 lists fee parameters as add, delete, update, query, where channel 1 used
            // add, update, delete, query. Only the listing differs; each statement writes its own
            // slot.
            skCallbacks.cbRspSK_S06_AddFeeParam = new StServerDef.RspSK_S06_AddFeeParam(skywayHandler.RspSK_S06_AddFeeParam);
            skCallbacks.cbRspSK_S06_DelFeeParam = new StServerDef.RspSK_S06_DelFeeParam(skywayHandler.RspSK_S06_DelFeeParam);
            skCallbacks.cbRspSK_S06_UptFeeParam = new StServerDef.RspSK_S06_UptFeeParam(skywayHandler.RspSK_S06_UptFeeParam);
            skCallbacks.cbRspSK_S06_QryFeeParam = new StServerDef.RspSK_S06_QryFeeParam(skywayHandler.RspSK_S06_QryFeeParam);
            // Both channel 6 pushes close the group. They use Rtn delegate types, so their handler
            // signatures are fixed by those types and not by the Rsp types above.
            skCallbacks.cbRtnSK_S06_RTNInstrumentStatus = new StServerDef.RtnSK_S06_RTNInstrumentStatus(skywayHandler.RtnSK_S06_RTNInstrumentStatus);
            skCallbacks.cbRtnSK_S06_RTNOrderStatus = new StServerDef.RtnSK_S06_RTNOrderStatus(skywayHandler.RtnSK_S06_RTNOrderStatus);

            // Channel 7 starts here without a heading and has six strategy groups: TPOV, TPOVVA,
            // TWAP, TWAPPLUS, VWAP and VWAPPLUS, 47 slots in all. This TPOV group has the seven
            // standard slots: add, update, delete, query, run, stop and status.
            skCallbacks.cbRspSK_S07_AddTPOVOrder = new StServerDef.RspSK_S07_AddTPOVOrder(skywayHandler.RspSK_S07_AddTPOVOrder);
            skCallbacks.cbRspSK_S07_UptTPOVOrder = new StServerDef.RspSK_S07_UptTPOVOrder(skywayHandler.RspSK_S07_UptTPOVOrder);
            skCallbacks.cbRspSK_S07_DelTPOVOrder = new StServerDef.RspSK_S07_DelTPOVOrder(skywayHandler.RspSK_S07_DelTPOVOrder);
            skCallbacks.cbRspSK_S07_QryTPOVOrder = new StServerDef.RspSK_S07_QryTPOVOrder(skywayHandler.RspSK_S07_QryTPOVOrder);
            skCallbacks.cbRspSK_S07_RunTPOVOrder = new StServerDef.RspSK_S07_RunTPOVOrder(skywayHandler.RspSK_S07_RunTPOVOrder);
            skCallbacks.cbRspSK_S07_StopTPOVOrder = new StServerDef.RspSK_S07_StopTPOVOrder(skywayHandler.RspSK_S07_StopTPOVOrder);
            skCallbacks.cbRtnSK_S07_RTNTPOVOrderStatus = new StServerDef.RtnSK_S07_RTNTPOVOrderStatus(skywayHandler.RtnSK_S07_RTNTPOVOrderStatus);

            // TPOVVA appears only on channel 7 in this method. Its seven slots use their own S07
            // TPOVVA delegate types and handlers.
            skCallbacks.cbRspSK_S07_AddTPOVVAOrder = new StServerDef.RspSK_S07_AddTPOVVAOrder(skywayHandler.RspSK_S07_AddTPOVVAOrder);
            skCallbacks.cbRspSK_S07_UptTPOVVAOrder = new StServerDef.RspSK_S07_UptTPOVVAOrder(skywayHandler.RspSK_S07_UptTPOVVAOrder);
            skCallbacks.cbRspSK_S07_DelTPOVVAOrder = new StServerDef.RspSK_S07_DelTPOVVAOrder(skywayHandler.RspSK_S07_DelTPOVVAOrder);
            skCallbacks.cbRspSK_S07_QryTPOVVAOrder = new StServerDef.RspSK_S07_QryTPOVVAOrder(skywayHandler.RspSK_S07_QryTPOVVAOrder);
            skCallbacks.cbRspSK_S07_RunTPOVVAOrder = new StServerDef.RspSK_S07_RunTPOVVAOrder(skywayHandler.RspSK_S07_RunTPOVVAOrder);
            skCallbacks.cbRspSK_S07_StopTPOVVAOrder = new StServerDef.RspSK_S07_StopTPOVVAOrder(skywayHandler.RspSK_S07_StopTPOVVAOrder);
            skCallbacks.cbRtnSK_S07_RTNTPOVVAOrderStatus = new StServerDef.RtnSK_S07_RTNTPOVVAOrderStatus(skywayHandler.RtnSK_S07_RTNTPOVVAOrderStatus);

            // Channel 7 TWAP has ten slots, like channel 5 TWAP: the seven standard ones plus
            // volume query, volume-detail query and volume-detail update. Here the volume-detail
            // update slot comes after the status push, at the end of the group.
            skCallbacks.cbRspSK_S07_AddTWAPOrder = new StServerDef.RspSK_S07_AddTWAPOrder(skywayHandler.RspSK_S07_AddTWAPOrder);
            skCallbacks.cbRspSK_S07_UptTWAPOrder = new StServerDef.RspSK_S07_UptTWAPOrder(skywayHandler.RspSK_S07_UptTWAPOrder);
            skCallbacks.cbRspSK_S07_DelTWAPOrder = new StServerDef.RspSK_S07_DelTWAPOrder(skywayHandler.RspSK_S07_DelTWAPOrder);
            skCallbacks.cbRspSK_S07_QryTWAPOrder = new StServerDef.RspSK_S07_QryTWAPOrder(skywayHandler.RspSK_S07_QryTWAPOrder);
            skCallbacks.cbRspSK_S07_RunTWAPOrder = new StServerDef.RspSK_S07_RunTWAPOrder(skywayHandler.RspSK_S07_RunTWAPOrder);
            skCallbacks.cbRspSK_S07_StopTWAPOrder = new StServerDef.RspSK_S07_StopTWAPOrder(skywayHandler.RspSK_S07_StopTWAPOrder);
            // As on channel 5, only TWAP and VWAP have volume queries here, not the PLUS variants.
            // Each goes to its own RspSK_S07_ handler.
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolume = new StServerDef.RspSK_S07_QryTWAPOrderVolume(skywayHandler.RspSK_S07_QryTWAPOrderVolume);
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolumeDetail = new StServerDef.RspSK_S07_QryTWAPOrderVolumeDetail(skywayHandler.RspSK_S07_QryTWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S07_RTNTWAPOrderStatus = new StServerDef.RtnSK_S07_RTNTWAPOrderStatus(skywayHandler.RtnSK_S07_RTNTWAPOrderStatus);
            skCallbacks.cbRspSK_S07_UptTWAPOrderVolumeDetail = new StServerDef.RspSK_S07_UptTWAPOrderVolumeDetail(skywayHandler.RspSK_S07_UptTWAPOrderVolumeDetail);
            
            // Channel 7 TWAPPLUS has seven slots, each with its own TWAPPLUS delegate type and
            // handler.
            skCallbacks.cbRspSK_S07_AddTWAPPLUSOrder = new StServerDef.RspSK_S07_AddTWAPPLUSOrder(skywayHandler.RspSK_S07_AddTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_UptTWAPPLUSOrder = new StServerDef.RspSK_S07_UptTWAPPLUSOrder(skywayHandler.RspSK_S07_UptTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_DelTWAPPLUSOrder = new StServerDef.RspSK_S07_DelTWAPPLUSOrder(skywayHandler.RspSK_S07_DelTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_QryTWAPPLUSOrder = new StServerDef.RspSK_S07_QryTWAPPLUSOrder(skywayHandler.RspSK_S07_QryTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_RunTWAPPLUSOrder = new StServerDef.RspSK_S07_RunTWAPPLUSOrder(skywayHandler.RspSK_S07_RunTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_StopTWAPPLUSOrder = new StServerDef.RspSK_S07_StopTWAPPLUSOrder(skywayHandler.RspSK_S07_StopTWAPPLUSOrder);
            skCallbacks.cbRtnSK_S07_RTNTWAPPLUSOrderStatus = new StServerDef.RtnSK_S07_RTNTWAPPLUSOrderStatus(skywayHandler.RtnSK_S07_RTNTWAPPLUSOrderStatus);


            // Channel 7 VWAP has nine slots: the seven standard ones plus volume and volume-detail
            // queries.
            skCallbacks.cbRspSK_S07_AddVWAPOrder = new StServerDef.RspSK_S07_AddVWAPOrder(skywayHandler.RspSK_S07_AddVWAPOrder);
            skCallbacks.cbRspSK_S07_UptVWAPOrder = new StServerDef.RspSK_S07_UptVWAPOrder(skywayHandler.RspSK_S07_UptVWAPOrder);
            skCallbacks.cbRspSK_S07_DelVWAPOrder = new StServerDef.RspSK_S07_DelVWAPOrder(skywayHandler.RspSK_S07_DelVWAPOrder);
            skCallbacks.cbRspSK_S07_QryVWAPOrder = new StServerDef.RspSK_S07_QryVWAPOrder(skywayHandler.RspSK_S07_QryVWAPOrder);
            skCallbacks.cbRspSK_S07_RunVWAPOrder = new StServerDef.RspSK_S07_RunVWAPOrder(skywayHandler.RspSK_S07_RunVWAPOrder);
            skCallbacks.cbRspSK_S07_StopVWAPOrder = new StServerDef.RspSK_S07_StopVWAPOrder(skywayHandler.RspSK_S07_StopVWAPOrder);
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolume = new StServerDef.RspSK_S07_QryVWAPOrderVolume(skywayHandler.RspSK_S07_QryVWAPOrderVolume);
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolumeDetail = new StServerDef.RspSK_S07_QryVWAPOrderVolumeDetail(skywayHandler.RspSK_S07_QryVWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S07_RTNVWAPOrderStatus = new StServerDef.RtnSK_S07_RTNVWAPOrderStatus(skywayHandler.RtnSK_S07_RTNVWAPOrderStatus);

            // Unlike channel 5, channel 7 VWAPPLUS uses dedicated VWAPPLUS delegate types such as
            // RspSK_S07_AddVWAPPLUSOrder. Its handlers are therefore not tied to the signatures of
            // the channel 7 VWAP handlers.
            skCallbacks.cbRspSK_S07_AddVWAPPLUSOrder = new StServerDef.RspSK_S07_AddVWAPPLUSOrder(skywayHandler.RspSK_S07_AddVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_UptVWAPPLUSOrder = new StServerDef.RspSK_S07_UptVWAPPLUSOrder(skywayHandler.RspSK_S07_UptVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_DelVWAPPLUSOrder = new StServerDef.RspSK_S07_DelVWAPPLUSOrder(skywayHandler.RspSK_S07_DelVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_QryVWAPPLUSOrder = new StServerDef.RspSK_S07_QryVWAPPLUSOrder(skywayHandler.RspSK_S07_QryVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_RunVWAPPLUSOrder = new StServerDef.RspSK_S07_RunVWAPPLUSOrder(skywayHandler.RspSK_S07_RunVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_StopVWAPPLUSOrder = new StServerDef.RspSK_S07_StopVWAPPLUSOrder(skywayHandler.RspSK_S07_StopVWAPPLUSOrder);
            skCallbacks.cbRtnSK_S07_RTNVWAPPLUSOrderStatus = new StServerDef.RtnSK_S07_RTNVWAPPLUSOrderStatus(skywayHandler.RtnSK_S07_RTNVWAPPLUSOrderStatus);





            //条件单channel9
            skCallbacks.cbRspSK_S09_AddCondOrder = new StServerDef.RspSK_S09_AddCondOrder(skywayHandler.RspSK_S09_AddCondOrder);
            // Channel 9 conditional orders have eight slots: add (just above), update, cancel,
            // delete, query, two limit queries and a status push. These eight handler methods are
            // also the targets of every channel 32 slot bound near the end, so a change to one of
            // them changes the handling of both channels.
            skCallbacks.cbRspSK_S09_UptCondOrder = new StServerDef.RspSK_S09_UptCondOrder(skywayHandler.RspSK_S09_UptCondOrder);
            skCallbacks.cbRspSK_S09_CancelCondOrder = new StServerDef.RspSK_S09_CancelCondOrder(skywayHandler.RspSK_S09_CancelCondOrder);//撤单指令，目前证券条件单不支持
            skCallbacks.cbRspSK_S09_DelCondOrder = new StServerDef.RspSK_S09_DelCondOrder(skywayHandler.RspSK_S09_DelCondOrder);//删除单笔指令，目前证券条件单不支持
            skCallbacks.cbRspSK_S09_QryCondOrder = new StServerDef.RspSK_S09_QryCondOrder(skywayHandler.RspSK_S09_QryCondOrder);
            // The two limit slots are named QryCondOrderLimit and QryRapidCondOrderLimit. Their
            // delegate types and handlers, however, carry Stock in the name:
            // RspSK_S09_QryStockCondOrderLimit and RspSK_S09_QryStockRapidCondOrderLimit.
            skCallbacks.cbRspSK_S09_QryCondOrderLimit = new StServerDef.RspSK_S09_QryStockCondOrderLimit(skywayHandler.RspSK_S09_QryStockCondOrderLimit);//查条件单池
            skCallbacks.cbRspSK_S09_QryRapidCondOrderLimit = new StServerDef.RspSK_S09_QryStockRapidCondOrderLimit(skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit);//查快速单池
            // Channel 32 reuses this status handler for both its normal and _Fast status slots.
            // RtnSK_S09_RTNCondOrderStatus is therefore the target of three slots.
            skCallbacks.cbRtnSK_S09_RTNCondOrderStatus = new StServerDef.RtnSK_S09_RTNCondOrderStatus(skywayHandler.RtnSK_S09_RTNCondOrderStatus);

            //条件单channel10
            skCallbacks.cbRspSK_S10_AddCondOrder = new StServerDef.RspSK_S10_AddCondOrder(skywayHandler.RspSK_S10_AddCondOrder);
            // Channel 10 mirrors channel 9 with eight slots of its own S10 types. Its handler
            // methods are in turn reused by all sixteen channel 33 slots.
            skCallbacks.cbRspSK_S10_UptCondOrder = new StServerDef.RspSK_S10_UptCondOrder(skywayHandler.RspSK_S10_UptCondOrder);
            skCallbacks.cbRspSK_S10_CancelCondOrder = new StServerDef.RspSK_S10_CancelCondOrder(skywayHandler.RspSK_S10_CancelCondOrder);
            skCallbacks.cbRspSK_S10_DelCondOrder = new StServerDef.RspSK_S10_DelCondOrder(skywayHandler.RspSK_S10_DelCondOrder);
            skCallbacks.cbRspSK_S10_QryCondOrder = new StServerDef.RspSK_S10_QryCondOrder(skywayHandler.RspSK_S10_QryCondOrder);
            // Here the delegate types say Margin (RspSK_S10_QryMarginCondOrderLimit,
            // RspSK_S10_QryMarginRapidCondOrderLimit) while the handlers say Stock. The second
            // handler, RspSK_S10_QryRapidStockCondOrderLimit, puts Rapid and Stock in the opposite
            // order from channel 9, so search by the exact spelling.
            skCallbacks.cbRspSK_S10_QryCondOrderLimit = new StServerDef.RspSK_S10_QryMarginCondOrderLimit(skywayHandler.RspSK_S10_QryStockCondOrderLimit);
            skCallbacks.cbRspSK_S10_QryRapidCondOrderLimit = new StServerDef.RspSK_S10_QryMarginRapidCondOrderLimit(skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit);
            // RtnSK_S10_RTNCondOrderStatus also receives both channel 33 status slots, three slots
            // in total.
            skCallbacks.cbRtnSK_S10_RTNCondOrderStatus = new StServerDef.RtnSK_S10_RTNCondOrderStatus(skywayHandler.RtnSK_S10_RTNCondOrderStatus);


            //子单管理channel11
            skCallbacks.cbRspSK_S11_AddPosMan = new StServerDef.RspSK_S11_AddPosMan(skywayHandler.RspSK_S11_AddPosMan);//新增单条子单管理
            // Channel 11 sub-order management has eight slots: add (just above), update, run,
            // stop, delete, query, add-and-run and status. Add-and-run has a delegate type and
            // handler separate from add and run, so its response is not delivered to
            // RspSK_S11_AddPosMan or RspSK_S11_RunPosMan.
            skCallbacks.cbRspSK_S11_UptPosMan = new StServerDef.RspSK_S11_UptPosMan(skywayHandler.RspSK_S11_UptPosMan);//修改单条子单管理
            skCallbacks.cbRspSK_S11_RunPosMan = new StServerDef.RspSK_S11_RunPosMan(skywayHandler.RspSK_S11_RunPosMan);//运行单条子单管理
            skCallbacks.cbRspSK_S11_StopPosMan = new StServerDef.RspSK_S11_StopPosMan(skywayHandler.RspSK_S11_StopPosMan);//停止单条子单管理
            skCallbacks.cbRspSK_S11_DelPosMan = new StServerDef.RspSK_S11_DelPosMan(skywayHandler.RspSK_S11_DelPosMan);//删除单条子单管理
            skCallbacks.cbRspSK_S11_QryPosMan = new StServerDef.RspSK_S11_QryPosMan(skywayHandler.RspSK_S11_QryPosMan);//查询子单管理
            skCallbacks.cbRspSK_S11_AddAndRunPosMan = new StServerDef.RspSK_S11_AddAndRunPosMan(skywayHandler.RspSK_S11_AddAndRunPosMan);//发送并运行子单管理
            skCallbacks.cbRtnSK_S11_RTNPosManStatus = new StServerDef.RtnSK_S11_RTNPosManStatus(skywayHandler.RtnSK_S11_RTNPosManStatus);//子单管理状态回报

            //子单管理channel12
            skCallbacks.cbRspSK_S12_AddPosMan = new StServerDef.RspSK_S12_AddPosMan(skywayHandler.RspSK_S12_AddPosMan);//新增单条子单管理
            // Channel 12 repeats the channel 11 layout slot for slot with S12 types and handlers.
            // Channels 26 and 27 repeat it again further down.
            skCallbacks.cbRspSK_S12_UptPosMan = new StServerDef.RspSK_S12_UptPosMan(skywayHandler.RspSK_S12_UptPosMan);//修改单条子单管理
            skCallbacks.cbRspSK_S12_RunPosMan = new StServerDef.RspSK_S12_RunPosMan(skywayHandler.RspSK_S12_RunPosMan);//运行单条子单管理
            skCallbacks.cbRspSK_S12_StopPosMan = new StServerDef.RspSK_S12_StopPosMan(skywayHandler.RspSK_S12_StopPosMan);//停止单条子单管理
            skCallbacks.cbRspSK_S12_DelPosMan = new StServerDef.RspSK_S12_DelPosMan(skywayHandler.RspSK_S12_DelPosMan);//删除单条子单管理
            skCallbacks.cbRspSK_S12_QryPosMan = new StServerDef.RspSK_S12_QryPosMan(skywayHandler.RspSK_S12_QryPosMan);//查询子单管理
            skCallbacks.cbRspSK_S12_AddAndRunPosMan = new StServerDef.RspSK_S12_AddAndRunPosMan(skywayHandler.RspSK_S12_AddAndRunPosMan);//发送并运行子单管理
            skCallbacks.cbRtnSK_S12_RTNPosManStatus = new StServerDef.RtnSK_S12_RTNPosManStatus(skywayHandler.RtnSK_S12_RTNPosManStatus);//子单管理状态回报

            //TWAP指令channel13
            skCallbacks.cbRspSK_S13_AddTWAPOrder = new StServerDef.RspSK_S13_AddTWAPOrder(skywayHandler.RspSK_S13_AddTWAPOrder);//新增TWAP指令
            // Channel 13 has four groups, TWAP, TPOV, VWAP and ICE, each with eight slots, 32 in
            // all. The slots are add (just above), update, delete, query, run, stop, end and
            // status. The groups on channels 22 and 23 add a ninth slot, add-and-run.
            skCallbacks.cbRspSK_S13_UptTWAPOrder = new StServerDef.RspSK_S13_UptTWAPOrder(skywayHandler.RspSK_S13_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S13_DelTWAPOrder = new StServerDef.RspSK_S13_DelTWAPOrder(skywayHandler.RspSK_S13_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S13_QryTWAPOrder = new StServerDef.RspSK_S13_QryTWAPOrder(skywayHandler.RspSK_S13_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S13_RunTWAPOrder = new StServerDef.RspSK_S13_RunTWAPOrder(skywayHandler.RspSK_S13_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S13_StopTWAPOrder = new StServerDef.RspSK_S13_StopTWAPOrder(skywayHandler.RspSK_S13_StopTWAPOrder);//停止TWAP指令
            // The end slot has its own handler, RspSK_S13_EndTWAPOrder, separate from stop, so the
            // two responses arrive in different methods.
            skCallbacks.cbRspSK_S13_EndTWAPOrder = new StServerDef.RspSK_S13_EndTWAPOrder(skywayHandler.RspSK_S13_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRtnSK_S13_RTNTWAPOrderStatus = new StServerDef.RtnSK_S13_RTNTWAPOrderStatus(skywayHandler.RtnSK_S13_RTNTWAPOrderStatus);//TWAP指令状态回报
            //TPOV指令channel13
            skCallbacks.cbRspSK_S13_AddTPOVOrder = new StServerDef.RspSK_S13_AddTPOVOrder(skywayHandler.RspSK_S13_AddTPOVOrder);//新增TPOV指令
            // Channel 13 TPOV follows the same eight-slot layout with S13 TPOV types.
            skCallbacks.cbRspSK_S13_UptTPOVOrder = new StServerDef.RspSK_S13_UptTPOVOrder(skywayHandler.RspSK_S13_UptTPOVOrder);//修改TPOV指令
            skCallbacks.cbRspSK_S13_DelTPOVOrder = new StServerDef.RspSK_S13_DelTPOVOrder(skywayHandler.RspSK_S13_DelTPOVOrder);//删除单笔TPOV指令
            skCallbacks.cbRspSK_S13_QryTPOVOrder = new StServerDef.RspSK_S13_QryTPOVOrder(skywayHandler.RspSK_S13_QryTPOVOrder);//查询TPOV指令
            skCallbacks.cbRspSK_S13_RunTPOVOrder = new StServerDef.RspSK_S13_RunTPOVOrder(skywayHandler.RspSK_S13_RunTPOVOrder);//运行TPOV指令
            skCallbacks.cbRspSK_S13_StopTPOVOrder = new StServerDef.RspSK_S13_StopTPOVOrder(skywayHandler.RspSK_S13_StopTPOVOrder);//停止TPOV指令
            skCallbacks.cbRspSK_S13_EndTPOVOrder = new StServerDef.RspSK_S13_EndTPOVOrder(skywayHandler.RspSK_S13_EndTPOVOrder);//强制完成TPOV指令
            skCallbacks.cbRtnSK_S13_RTNTPOVOrderStatus = new StServerDef.RtnSK_S13_RTNTPOVOrderStatus(skywayHandler.RtnSK_S13_RTNTPOVOrderStatus);//TPOV指令状态回报
        

        // VWAP指令channel13

            skCallbacks.cbRspSK_S13_AddVWAPOrder = new StServerDef.RspSK_S13_AddVWAPOrder(skywayHandler.RspSK_S13_AddVWAPOrder);//新增VWAP指令
            // Channel 13 VWAP has eight slots starting with add just above. It has no volume
            // slots, unlike VWAP on channels 5 and 7.
            skCallbacks.cbRspSK_S13_UptVWAPOrder = new StServerDef.RspSK_S13_UptVWAPOrder(skywayHandler.RspSK_S13_UptVWAPOrder);//修改VWAP指令
            skCallbacks.cbRspSK_S13_DelVWAPOrder = new StServerDef.RspSK_S13_DelVWAPOrder(skywayHandler.RspSK_S13_DelVWAPOrder);//删除单笔VWAP指令
            skCallbacks.cbRspSK_S13_QryVWAPOrder = new StServerDef.RspSK_S13_QryVWAPOrder(skywayHandler.RspSK_S13_QryVWAPOrder);//查询VWAP指令
            skCallbacks.cbRspSK_S13_RunVWAPOrder = new StServerDef.RspSK_S13_RunVWAPOrder(skywayHandler.RspSK_S13_RunVWAPOrder);//运行VWAP指令
            skCallbacks.cbRspSK_S13_StopVWAPOrder = new StServerDef.RspSK_S13_StopVWAPOrder(skywayHandler.RspSK_S13_StopVWAPOrder);//停止VWAP指令
            skCallbacks.cbRspSK_S13_EndVWAPOrder = new StServerDef.RspSK_S13_EndVWAPOrder(skywayHandler.RspSK_S13_EndVWAPOrder);//强制完成VWAP指令
            skCallbacks.cbRtnSK_S13_RTNVWAPOrderStatus = new StServerDef.RtnSK_S13_RTNVWAPOrderStatus(skywayHandler.RtnSK_S13_RTNVWAPOrderStatus);//VWAP指令状态回报

            //ICE冰山指令channel13
            skCallbacks.cbRspSK_S13_AddICEOrder = new StServerDef.RspSK_S13_AddICEOrder(skywayHandler.RspSK_S13_AddICEOrder);//新增ICE冰山指令
            // Channel 13 ICE has eight slots starting with add just above.
            skCallbacks.cbRspSK_S13_UptICEOrder = new StServerDef.RspSK_S13_UptICEOrder(skywayHandler.RspSK_S13_UptICEOrder);//修改ICE冰山指令
            skCallbacks.cbRspSK_S13_DelICEOrder = new StServerDef.RspSK_S13_DelICEOrder(skywayHandler.RspSK_S13_DelICEOrder);//删除单笔ICE冰山指令
            skCallbacks.cbRspSK_S13_QryICEOrder = new StServerDef.RspSK_S13_QryICEOrder(skywayHandler.RspSK_S13_QryICEOrder);//查询ICE冰山指令
            skCallbacks.cbRspSK_S13_RunICEOrder = new StServerDef.RspSK_S13_RunICEOrder(skywayHandler.RspSK_S13_RunICEOrder);//运行ICE冰山指令
            skCallbacks.cbRspSK_S13_StopICEOrder = new StServerDef.RspSK_S13_StopICEOrder(skywayHandler.RspSK_S13_StopICEOrder);//停止ICE冰山指令
            skCallbacks.cbRspSK_S13_EndICEOrder = new StServerDef.RspSK_S13_EndICEOrder(skywayHandler.RspSK_S13_EndICEOrder);//强制完成ICE冰山指令
            // The handler member passed here is named cbRtnSK_S13_RTNICEOrderStatus, with the same
            // cb prefix as the slot it fills, so a search for that name finds both. The ICE status
            // on channels 14, 22 and 23 uses the same naming.
            skCallbacks.cbRtnSK_S13_RTNICEOrderStatus = new StServerDef.RtnSK_S13_RTNICEOrderStatus(skywayHandler.cbRtnSK_S13_RTNICEOrderStatus);//ICE冰山指令状态回报

            //TWAP指令channel14
            skCallbacks.cbRspSK_S14_AddTWAPOrder = new StServerDef.RspSK_S14_AddTWAPOrder(skywayHandler.RspSK_S14_AddTWAPOrder);//新增TWAP指令
            // Channel 14 repeats channel 13: four groups (TWAP, TPOV, VWAP, ICE) of eight slots
            // each, 32 in all, with S14 types and handlers.
            skCallbacks.cbRspSK_S14_UptTWAPOrder = new StServerDef.RspSK_S14_UptTWAPOrder(skywayHandler.RspSK_S14_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S14_DelTWAPOrder = new StServerDef.RspSK_S14_DelTWAPOrder(skywayHandler.RspSK_S14_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S14_QryTWAPOrder = new StServerDef.RspSK_S14_QryTWAPOrder(skywayHandler.RspSK_S14_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S14_RunTWAPOrder = new StServerDef.RspSK_S14_RunTWAPOrder(skywayHandler.RspSK_S14_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S14_StopTWAPOrder = new StServerDef.RspSK_S14_StopTWAPOrder(skywayHandler.RspSK_S14_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S14_EndTWAPOrder = new StServerDef.RspSK_S14_EndTWAPOrder(skywayHandler.RspSK_S14_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRtnSK_S14_RTNTWAPOrderStatus = new StServerDef.RtnSK_S14_RTNTWAPOrderStatus(skywayHandler.RtnSK_S14_RTNTWAPOrderStatus);//TWAP指令状态回报
            //TPOV指令channel14
            skCallbacks.cbRspSK_S14_AddTPOVOrder = new StServerDef.RspSK_S14_AddTPOVOrder(skywayHandler.RspSK_S14_AddTPOVOrder);//新增TPOV指令
            // Channel 14 TPOV has eight slots starting with add just above.
            skCallbacks.cbRspSK_S14_UptTPOVOrder = new StServerDef.RspSK_S14_UptTPOVOrder(skywayHandler.RspSK_S14_UptTPOVOrder);//修改TPOV指令
            skCallbacks.cbRspSK_S14_DelTPOVOrder = new StServerDef.RspSK_S14_DelTPOVOrder(skywayHandler.RspSK_S14_DelTPOVOrder);//删除单笔TPOV指令
            skCallbacks.cbRspSK_S14_QryTPOVOrder = new StServerDef.RspSK_S14_QryTPOVOrder(skywayHandler.RspSK_S14_QryTPOVOrder);//查询TPOV指令
            skCallbacks.cbRspSK_S14_RunTPOVOrder = new StServerDef.RspSK_S14_RunTPOVOrder(skywayHandler.RspSK_S14_RunTPOVOrder);//运行TPOV指令
            skCallbacks.cbRspSK_S14_StopTPOVOrder = new StServerDef.RspSK_S14_StopTPOVOrder(skywayHandler.RspSK_S14_StopTPOVOrder);//停止TPOV指令
            skCallbacks.cbRspSK_S14_EndTPOVOrder = new StServerDef.RspSK_S14_EndTPOVOrder(skywayHandler.RspSK_S14_EndTPOVOrder);//强制完成TPOV指令
            skCallbacks.cbRtnSK_S14_RTNTPOVOrderStatus = new StServerDef.RtnSK_S14_RTNTPOVOrderStatus(skywayHandler.RtnSK_S14_RTNTPOVOrderStatus);//TPOV指令状态回报
            // VWAP指令channel14
            skCallbacks.cbRspSK_S14_AddVWAPOrder = new StServerDef.RspSK_S14_AddVWAPOrder(skywayHandler.RspSK_S14_AddVWAPOrder);//新增VWAP指令
            // Channel 14 VWAP has eight slots starting with add just above.
            skCallbacks.cbRspSK_S14_UptVWAPOrder = new StServerDef.RspSK_S14_UptVWAPOrder(skywayHandler.RspSK_S14_UptVWAPOrder);//修改VWAP指令
            skCallbacks.cbRspSK_S14_DelVWAPOrder = new StServerDef.RspSK_S14_DelVWAPOrder(skywayHandler.RspSK_S14_DelVWAPOrder);//删除单笔VWAP指令
            skCallbacks.cbRspSK_S14_QryVWAPOrder = new StServerDef.RspSK_S14_QryVWAPOrder(skywayHandler.RspSK_S14_QryVWAPOrder);//查询VWAP指令
            skCallbacks.cbRspSK_S14_RunVWAPOrder = new StServerDef.RspSK_S14_RunVWAPOrder(skywayHandler.RspSK_S14_RunVWAPOrder);//运行VWAP指令
            skCallbacks.cbRspSK_S14_StopVWAPOrder = new StServerDef.RspSK_S14_StopVWAPOrder(skywayHandler.RspSK_S14_StopVWAPOrder);//停止VWAP指令
            skCallbacks.cbRspSK_S14_EndVWAPOrder = new StServerDef.RspSK_S14_EndVWAPOrder(skywayHandler.RspSK_S14_EndVWAPOrder);//强制完成VWAP指令
            skCallbacks.cbRtnSK_S14_RTNVWAPOrderStatus = new StServerDef.RtnSK_S14_RTNVWAPOrderStatus(skywayHandler.RtnSK_S14_RTNVWAPOrderStatus);//VWAP指令状态回报

            //ICE冰山指令channel14
            skCallbacks.cbRspSK_S14_AddICEOrder = new StServerDef.RspSK_S14_AddICEOrder(skywayHandler.RspSK_S14_AddICEOrder);//新增ICE冰山指令
            // Channel 14 ICE has eight slots starting with add just above.
            skCallbacks.cbRspSK_S14_UptICEOrder = new StServerDef.RspSK_S14_UptICEOrder(skywayHandler.RspSK_S14_UptICEOrder);//修改ICE冰山指令
            skCallbacks.cbRspSK_S14_DelICEOrder = new StServerDef.RspSK_S14_DelICEOrder(skywayHandler.RspSK_S14_DelICEOrder);//删除单笔ICE冰山指令
            skCallbacks.cbRspSK_S14_QryICEOrder = new StServerDef.RspSK_S14_QryICEOrder(skywayHandler.RspSK_S14_QryICEOrder);//查询ICE冰山指令
            skCallbacks.cbRspSK_S14_RunICEOrder = new StServerDef.RspSK_S14_RunICEOrder(skywayHandler.RspSK_S14_RunICEOrder);//运行ICE冰山指令
            skCallbacks.cbRspSK_S14_StopICEOrder = new StServerDef.RspSK_S14_StopICEOrder(skywayHandler.RspSK_S14_StopICEOrder);//停止ICE冰山指令
            skCallbacks.cbRspSK_S14_EndICEOrder = new StServerDef.RspSK_S14_EndICEOrder(skywayHandler.RspSK_S14_EndICEOrder);//强制完成ICE冰山指令
            // The ICE status handler member is again cb-prefixed: cbRtnSK_S14_RTNICEOrderStatus.
            skCallbacks.cbRtnSK_S14_RTNICEOrderStatus = new StServerDef.RtnSK_S14_RTNICEOrderStatus(skywayHandler.cbRtnSK_S14_RTNICEOrderStatus);//ICE冰山指令状态回报


            //格子策略 channel15
            skCallbacks.cbRspSK_S15_AddGridTrade = new StServerDef.RspSK_S15_AddGridTrade(skywayHandler.RspSK_S15_AddGridTrade);//新增格子策略
            // The channel 15 grid strategy has nine slots: add (just above), update, delete,
            // query, run, stop, end, add-and-run and status. Channels 16, 19 and 20 repeat this
            // layout with their own types and handlers.
            skCallbacks.cbRspSK_S15_UptGridTrade = new StServerDef.RspSK_S15_UptGridTrade(skywayHandler.RspSK_S15_UptGridTrade);//修改格子策略
            skCallbacks.cbRspSK_S15_DelGridTrade = new StServerDef.RspSK_S15_DelGridTrade(skywayHandler.RspSK_S15_DelGridTrade);//删除格子策略
            skCallbacks.cbRspSK_S15_QryGridTrade = new StServerDef.RspSK_S15_QryGridTrade(skywayHandler.RspSK_S15_QryGridTrade);//查询格子策略
            skCallbacks.cbRspSK_S15_RunGridTrade = new StServerDef.RspSK_S15_RunGridTrade(skywayHandler.RspSK_S15_RunGridTrade);//运行格子策略
            skCallbacks.cbRspSK_S15_StopGridTrade = new StServerDef.RspSK_S15_StopGridTrade(skywayHandler.RspSK_S15_StopGridTrade);//停止格子策略
            skCallbacks.cbRspSK_S15_EndGridTrade = new StServerDef.RspSK_S15_EndGridTrade(skywayHandler.RspSK_S15_EndGridTrade);//强制完成格子策略
            // Add-and-run has its own handler, RspSK_S15_AddAndRunGridTrade, distinct from the add
            // and run handlers.
            skCallbacks.cbRspSK_S15_AddAndRunGridTrade = new StServerDef.RspSK_S15_AddAndRunGridTrade(skywayHandler.RspSK_S15_AddAndRunGridTrade);//发送并运行格子策略
            skCallbacks.cbRtnSK_S15_RTNGridTradeStatus = new StServerDef.RtnSK_S15_RTNGridTradeStatus(skywayHandler.RtnSK_S15_RTNGridTradeStatus);//格子策略状态回报

            //格子策略 channel16
            skCallbacks.cbRspSK_S16_AddGridTrade = new StServerDef.RspSK_S16_AddGridTrade(skywayHandler.RspSK_S16_AddGridTrade);//新增格子策略
            // The channel 16 grid strategy has the same nine slots with S16 types.
            skCallbacks.cbRspSK_S16_UptGridTrade = new StServerDef.RspSK_S16_UptGridTrade(skywayHandler.RspSK_S16_UptGridTrade);//修改格子策略
            skCallbacks.cbRspSK_S16_DelGridTrade = new StServerDef.RspSK_S16_DelGridTrade(skywayHandler.RspSK_S16_DelGridTrade);//删除格子策略
            skCallbacks.cbRspSK_S16_QryGridTrade = new StServerDef.RspSK_S16_QryGridTrade(skywayHandler.RspSK_S16_QryGridTrade);//查询格子策略
            skCallbacks.cbRspSK_S16_RunGridTrade = new StServerDef.RspSK_S16_RunGridTrade(skywayHandler.RspSK_S16_RunGridTrade);//运行格子策略
            skCallbacks.cbRspSK_S16_StopGridTrade = new StServerDef.RspSK_S16_StopGridTrade(skywayHandler.RspSK_S16_StopGridTrade);//停止格子策略
            skCallbacks.cbRspSK_S16_EndGridTrade = new StServerDef.RspSK_S16_EndGridTrade(skywayHandler.RspSK_S16_EndGridTrade);//强制完成格子策略
            skCallbacks.cbRspSK_S16_AddAndRunGridTrade = new StServerDef.RspSK_S16_AddAndRunGridTrade(skywayHandler.RspSK_S16_AddAndRunGridTrade);//发送并运行格子策略
            skCallbacks.cbRtnSK_S16_RTNGridTradeStatus = new StServerDef.RtnSK_S16_RTNGridTradeStatus(skywayHandler.RtnSK_S16_RTNGridTradeStatus);//格子策略状态回报

            //TWAP指令channel17
            skCallbacks.cbRspSK_S17_AddTWAPOrder = new StServerDef.RspSK_S17_AddTWAPOrder(skywayHandler.RspSK_S17_AddTWAPOrder);//新增TWAP指令
            // Channel 17 TWAP has eight slots in the channel 13 layout, starting with add just
            // above. Both channels' TWAP groups are listed before their VWAP groups, so each
            // channel's slots appear in two places in this method.
            skCallbacks.cbRspSK_S17_UptTWAPOrder = new StServerDef.RspSK_S17_UptTWAPOrder(skywayHandler.RspSK_S17_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S17_DelTWAPOrder = new StServerDef.RspSK_S17_DelTWAPOrder(skywayHandler.RspSK_S17_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S17_QryTWAPOrder = new StServerDef.RspSK_S17_QryTWAPOrder(skywayHandler.RspSK_S17_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S17_RunTWAPOrder = new StServerDef.RspSK_S17_RunTWAPOrder(skywayHandler.RspSK_S17_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S17_StopTWAPOrder = new StServerDef.RspSK_S17_StopTWAPOrder(skywayHandler.RspSK_S17_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S17_EndTWAPOrder = new StServerDef.RspSK_S17_EndTWAPOrder(skywayHandler.RspSK_S17_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRtnSK_S17_RTNTWAPOrderStatus = new StServerDef.RtnSK_S17_RTNTWAPOrderStatus(skywayHandler.RtnSK_S17_RTNTWAPOrderStatus);//TWAP指令状态回报
           
            // TWAP指令channel18
            skCallbacks.cbRspSK_S18_AddTWAPOrder = new StServerDef.RspSK_S18_AddTWAPOrder(skywayHandler.RspSK_S18_AddTWAPOrder);//新增TWAP指令
            // Channel 18 TWAP has eight slots with S18 types and handlers.
            skCallbacks.cbRspSK_S18_UptTWAPOrder = new StServerDef.RspSK_S18_UptTWAPOrder(skywayHandler.RspSK_S18_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S18_DelTWAPOrder = new StServerDef.RspSK_S18_DelTWAPOrder(skywayHandler.RspSK_S18_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S18_QryTWAPOrder = new StServerDef.RspSK_S18_QryTWAPOrder(skywayHandler.RspSK_S18_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S18_RunTWAPOrder = new StServerDef.RspSK_S18_RunTWAPOrder(skywayHandler.RspSK_S18_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S18_StopTWAPOrder = new StServerDef.RspSK_S18_StopTWAPOrder(skywayHandler.RspSK_S18_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S18_EndTWAPOrder = new StServerDef.RspSK_S18_EndTWAPOrder(skywayHandler.RspSK_S18_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRtnSK_S18_RTNTWAPOrderStatus = new StServerDef.RtnSK_S18_RTNTWAPOrderStatus(skywayHandler.RtnSK_S18_RTNTWAPOrderStatus);//TWAP指令状态回报



            // VWAP指令channel17
            skCallbacks.cbRspSK_S17_AddVWAPOrder = new StServerDef.RspSK_S17_AddVWAPOrder(skywayHandler.RspSK_S17_AddVWAPOrder);//新增VWAP指令
            // Channel 17 VWAP has eight slots; with its TWAP group above, channel 17 has sixteen
            // slots.
            skCallbacks.cbRspSK_S17_UptVWAPOrder = new StServerDef.RspSK_S17_UptVWAPOrder(skywayHandler.RspSK_S17_UptVWAPOrder);//修改VWAP指令
            skCallbacks.cbRspSK_S17_DelVWAPOrder = new StServerDef.RspSK_S17_DelVWAPOrder(skywayHandler.RspSK_S17_DelVWAPOrder);//删除单笔VWAP指令
            skCallbacks.cbRspSK_S17_QryVWAPOrder = new StServerDef.RspSK_S17_QryVWAPOrder(skywayHandler.RspSK_S17_QryVWAPOrder);//查询VWAP指令
            skCallbacks.cbRspSK_S17_RunVWAPOrder = new StServerDef.RspSK_S17_RunVWAPOrder(skywayHandler.RspSK_S17_RunVWAPOrder);//运行VWAP指令
            skCallbacks.cbRspSK_S17_StopVWAPOrder = new StServerDef.RspSK_S17_StopVWAPOrder(skywayHandler.RspSK_S17_StopVWAPOrder);//停止VWAP指令
            skCallbacks.cbRspSK_S17_EndVWAPOrder = new StServerDef.RspSK_S17_EndVWAPOrder(skywayHandler.RspSK_S17_EndVWAPOrder);//强制完成VWAP指令
            skCallbacks.cbRtnSK_S17_RTNVWAPOrderStatus = new StServerDef.RtnSK_S17_RTNVWAPOrderStatus(skywayHandler.RtnSK_S17_RTNVWAPOrderStatus);//VWAP指令状态回报

            // VWAP指令channel18
            skCallbacks.cbRspSK_S18_AddVWAPOrder = new StServerDef.RspSK_S18_AddVWAPOrder(skywayHandler.RspSK_S18_AddVWAPOrder);//新增VWAP指令
            // Channel 18 VWAP has eight slots, completing sixteen for channel 18.
            skCallbacks.cbRspSK_S18_UptVWAPOrder = new StServerDef.RspSK_S18_UptVWAPOrder(skywayHandler.RspSK_S18_UptVWAPOrder);//修改VWAP指令
            skCallbacks.cbRspSK_S18_DelVWAPOrder = new StServerDef.RspSK_S18_DelVWAPOrder(skywayHandler.RspSK_S18_DelVWAPOrder);//删除单笔VWAP指令
            skCallbacks.cbRspSK_S18_QryVWAPOrder = new StServerDef.RspSK_S18_QryVWAPOrder(skywayHandler.RspSK_S18_QryVWAPOrder);//查询VWAP指令
            skCallbacks.cbRspSK_S18_RunVWAPOrder = new StServerDef.RspSK_S18_RunVWAPOrder(skywayHandler.RspSK_S18_RunVWAPOrder);//运行VWAP指令
            skCallbacks.cbRspSK_S18_StopVWAPOrder = new StServerDef.RspSK_S18_StopVWAPOrder(skywayHandler.RspSK_S18_StopVWAPOrder);//停止VWAP指令
            skCallbacks.cbRspSK_S18_EndVWAPOrder = new StServerDef.RspSK_S18_EndVWAPOrder(skywayHandler.RspSK_S18_EndVWAPOrder);//强制完成VWAP指令
            skCallbacks.cbRtnSK_S18_RTNVWAPOrderStatus = new StServerDef.RtnSK_S18_RTNVWAPOrderStatus(skywayHandler.RtnSK_S18_RTNVWAPOrderStatus);//VWAP指令状态回报

            //格子策略 channel19
            skCallbacks.cbRspSK_S19_AddGridTrade = new StServerDef.RspSK_S19_AddGridTrade(skywayHandler.RspSK_S19_AddGridTrade);//新增格子策略
            // The channel 19 grid strategy has nine slots in the channel 15 layout.
            skCallbacks.cbRspSK_S19_UptGridTrade = new StServerDef.RspSK_S19_UptGridTrade(skywayHandler.RspSK_S19_UptGridTrade);//修改格子策略
            skCallbacks.cbRspSK_S19_DelGridTrade = new StServerDef.RspSK_S19_DelGridTrade(skywayHandler.RspSK_S19_DelGridTrade);//删除格子策略
            skCallbacks.cbRspSK_S19_QryGridTrade = new StServerDef.RspSK_S19_QryGridTrade(skywayHandler.RspSK_S19_QryGridTrade);//查询格子策略
            skCallbacks.cbRspSK_S19_RunGridTrade = new StServerDef.RspSK_S19_RunGridTrade(skywayHandler.RspSK_S19_RunGridTrade);//运行格子策略
            skCallbacks.cbRspSK_S19_StopGridTrade = new StServerDef.RspSK_S19_StopGridTrade(skywayHandler.RspSK_S19_StopGridTrade);//停止格子策略
            skCallbacks.cbRspSK_S19_EndGridTrade = new StServerDef.RspSK_S19_EndGridTrade(skywayHandler.RspSK_S19_EndGridTrade);//强制完成格子策略
            skCallbacks.cbRspSK_S19_AddAndRunGridTrade = new StServerDef.RspSK_S19_AddAndRunGridTrade(skywayHandler.RspSK_S19_AddAndRunGridTrade);//发送并运行格子策略
            skCallbacks.cbRtnSK_S19_RTNGridTradeStatus = new StServerDef.RtnSK_S19_RTNGridTradeStatus(skywayHandler.RtnSK_S19_RTNGridTradeStatus);//格子策略状态回报
                                                                                                                                                 
            //格子策略 channel20
            skCallbacks.cbRspSK_S20_AddGridTrade = new StServerDef.RspSK_S20_AddGridTrade(skywayHandler.RspSK_S20_AddGridTrade);//新增格子策略
            // The channel 20 grid strategy has nine slots in the same layout.
            skCallbacks.cbRspSK_S20_UptGridTrade = new StServerDef.RspSK_S20_UptGridTrade(skywayHandler.RspSK_S20_UptGridTrade);//修改格子策略
            skCallbacks.cbRspSK_S20_DelGridTrade = new StServerDef.RspSK_S20_DelGridTrade(skywayHandler.RspSK_S20_DelGridTrade);//删除格子策略
            skCallbacks.cbRspSK_S20_QryGridTrade = new StServerDef.RspSK_S20_QryGridTrade(skywayHandler.RspSK_S20_QryGridTrade);//查询格子策略
            skCallbacks.cbRspSK_S20_RunGridTrade = new StServerDef.RspSK_S20_RunGridTrade(skywayHandler.RspSK_S20_RunGridTrade);//运行格子策略
            skCallbacks.cbRspSK_S20_StopGridTrade = new StServerDef.RspSK_S20_StopGridTrade(skywayHandler.RspSK_S20_StopGridTrade);//停止格子策略
            skCallbacks.cbRspSK_S20_EndGridTrade = new StServerDef.RspSK_S20_EndGridTrade(skywayHandler.RspSK_S20_EndGridTrade);//强制完成格子策略
            skCallbacks.cbRspSK_S20_AddAndRunGridTrade = new StServerDef.RspSK_S20_AddAndRunGridTrade(skywayHandler.RspSK_S20_AddAndRunGridTrade);//发送并运行格子策略
            skCallbacks.cbRtnSK_S20_RTNGridTradeStatus = new StServerDef.RtnSK_S20_RTNGridTradeStatus(skywayHandler.RtnSK_S20_RTNGridTradeStatus);//格子策略状态回报

            //自动还款策略 channel21
            skCallbacks.cbRspSK_S21_AddAutoDebt = new StServerDef.RspSK_S21_AddAutoDebt(skywayHandler.RspSK_S21_AddAutoDebt);//新增自动还款策略
            // The channel 21 auto-debt strategy has eight slots: add (just above), update, delete,
            // query, run, end, add-and-run and status. Channels 28 and 29 repeat exactly these
            // eight operations.
            skCallbacks.cbRspSK_S21_UptAutoDebt = new StServerDef.RspSK_S21_UptAutoDebt(skywayHandler.RspSK_S21_UptAutoDebt);//修改自动还款策略
            skCallbacks.cbRspSK_S21_DelAutoDebt = new StServerDef.RspSK_S21_DelAutoDebt(skywayHandler.RspSK_S21_DelAutoDebt);//删除自动还款策略
            skCallbacks.cbRspSK_S21_QryAutoDebt = new StServerDef.RspSK_S21_QryAutoDebt(skywayHandler.RspSK_S21_QryAutoDebt);//查询自动还款策略
            skCallbacks.cbRspSK_S21_RunAutoDebt = new StServerDef.RspSK_S21_RunAutoDebt(skywayHandler.RspSK_S21_RunAutoDebt);//运行自动还款策略
            skCallbacks.cbRspSK_S21_EndAutoDebt = new StServerDef.RspSK_S21_EndAutoDebt(skywayHandler.RspSK_S21_EndAutoDebt);//强制完成自动还款策略
            skCallbacks.cbRspSK_S21_AddAndRunAutoDebt = new StServerDef.RspSK_S21_AddAndRunAutoDebt(skywayHandler.RspSK_S21_AddAndRunAutoDebt);//发送并运行自动还款策略
            skCallbacks.cbRtnSK_S21_RTNAutoDebtStatus = new StServerDef.RtnSK_S21_RTNAutoDebtStatus(skywayHandler.RtnSK_S21_RTNAutoDebtStatus);//自动还款策略状态回报

            // TWAP指令channel22
            skCallbacks.cbRspSK_S22_AddTWAPOrder = new StServerDef.RspSK_S22_AddTWAPOrder(skywayHandler.RspSK_S22_AddTWAPOrder);//新增TWAP指令
            // Channel 22 has four groups, TWAP, TPOV, VWAP and ICE, each with nine slots, 36 in
            // all. The slots are add (just above), update, delete, query, run, stop, end,
            // add-and-run and status. Channel 23 repeats this exactly.
            skCallbacks.cbRspSK_S22_UptTWAPOrder = new StServerDef.RspSK_S22_UptTWAPOrder(skywayHandler.RspSK_S22_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S22_DelTWAPOrder = new StServerDef.RspSK_S22_DelTWAPOrder(skywayHandler.RspSK_S22_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S22_QryTWAPOrder = new StServerDef.RspSK_S22_QryTWAPOrder(skywayHandler.RspSK_S22_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S22_RunTWAPOrder = new StServerDef.RspSK_S22_RunTWAPOrder(skywayHandler.RspSK_S22_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S22_StopTWAPOrder = new StServerDef.RspSK_S22_StopTWAPOrder(skywayHandler.RspSK_S22_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S22_EndTWAPOrder = new StServerDef.RspSK_S22_EndTWAPOrder(skywayHandler.RspSK_S22_EndTWAPOrder);//强制完成TWAP指令
            // In every channel 22 and 23 group, add-and-run is bound after end and before the
            // status push.
            skCallbacks.cbRspSK_S22_AddAndRunTWAPOrder = new StServerDef.RspSK_S22_AddAndRunTWAPOrder(skywayHandler.RspSK_S22_AddAndRunTWAPOrder);// 发送并运行TWAP指令
            skCallbacks.cbRtnSK_S22_RTNTWAPOrderStatus = new StServerDef.RtnSK_S22_RTNTWAPOrderStatus(skywayHandler.RtnSK_S22_RTNTWAPOrderStatus);//TWAP指令状态回报
            // TPOV指令channel22
            skCallbacks.cbRspSK_S22_AddTPOVOrder = new StServerDef.RspSK_S22_AddTPOVOrder(skywayHandler.RspSK_S22_AddTPOVOrder);//新增TPOV指令
            // Channel 22 TPOV has nine slots.
            skCallbacks.cbRspSK_S22_UptTPOVOrder = new StServerDef.RspSK_S22_UptTPOVOrder(skywayHandler.RspSK_S22_UptTPOVOrder);//修改TPOV指令
            skCallbacks.cbRspSK_S22_DelTPOVOrder = new StServerDef.RspSK_S22_DelTPOVOrder(skywayHandler.RspSK_S22_DelTPOVOrder);//删除单笔TPOV指令
            skCallbacks.cbRspSK_S22_QryTPOVOrder = new StServerDef.RspSK_S22_QryTPOVOrder(skywayHandler.RspSK_S22_QryTPOVOrder);//查询TPOV指令
            skCallbacks.cbRspSK_S22_RunTPOVOrder = new StServerDef.RspSK_S22_RunTPOVOrder(skywayHandler.RspSK_S22_RunTPOVOrder);//运行TPOV指令
            skCallbacks.cbRspSK_S22_StopTPOVOrder = new StServerDef.RspSK_S22_StopTPOVOrder(skywayHandler.RspSK_S22_StopTPOVOrder);//停止TPOV指令
            skCallbacks.cbRspSK_S22_EndTPOVOrder = new StServerDef.RspSK_S22_EndTPOVOrder(skywayHandler.RspSK_S22_EndTPOVOrder);//强制完成TPOV指令
            skCallbacks.cbRspSK_S22_AddAndRunTPOVOrder = new StServerDef.RspSK_S22_AddAndRunTPOVOrder(skywayHandler.RspSK_S22_AddAndRunTPOVOrder);// 发送并运行TPOV指令
            skCallbacks.cbRtnSK_S22_RTNTPOVOrderStatus = new StServerDef.RtnSK_S22_RTNTPOVOrderStatus(skywayHandler.RtnSK_S22_RTNTPOVOrderStatus);//TPOV指令状态回报
            // VWAP指令channel22
            skCallbacks.cbRspSK_S22_AddVWAPOrder = new StServerDef.RspSK_S22_AddVWAPOrder(skywayHandler.RspSK_S22_AddVWAPOrder);//新增VWAP指令
            // Channel 22 VWAP has nine slots.
            skCallbacks.cbRspSK_S22_UptVWAPOrder = new StServerDef.RspSK_S22_UptVWAPOrder(skywayHandler.RspSK_S22_UptVWAPOrder);//修改VWAP指令
            skCallbacks.cbRspSK_S22_DelVWAPOrder = new StServerDef.RspSK_S22_DelVWAPOrder(skywayHandler.RspSK_S22_DelVWAPOrder);//删除单笔VWAP指令
            skCallbacks.cbRspSK_S22_QryVWAPOrder = new StServerDef.RspSK_S22_QryVWAPOrder(skywayHandler.RspSK_S22_QryVWAPOrder);//查询VWAP指令
            skCallbacks.cbRspSK_S22_RunVWAPOrder = new StServerDef.RspSK_S22_RunVWAPOrder(skywayHandler.RspSK_S22_RunVWAPOrder);//运行VWAP指令
            skCallbacks.cbRspSK_S22_StopVWAPOrder = new StServerDef.RspSK_S22_StopVWAPOrder(skywayHandler.RspSK_S22_StopVWAPOrder);//停止VWAP指令
            skCallbacks.cbRspSK_S22_EndVWAPOrder = new StServerDef.RspSK_S22_EndVWAPOrder(skywayHandler.RspSK_S22_EndVWAPOrder);//强制完成VWAP指令
            skCallbacks.cbRspSK_S22_AddAndRunVWAPOrder = new StServerDef.RspSK_S22_AddAndRunVWAPOrder(skywayHandler.RspSK_S22_AddAndRunVWAPOrder);// 发送并运行VWAP指令
            skCallbacks.cbRtnSK_S22_RTNVWAPOrderStatus = new StServerDef.RtnSK_S22_RTNVWAPOrderStatus(skywayHandler.RtnSK_S22_RTNVWAPOrderStatus);//VWAP指令状态回报

            //ICE冰山指令channel22
            skCallbacks.cbRspSK_S22_AddICEOrder = new StServerDef.RspSK_S22_AddICEOrder(skywayHandler.RspSK_S22_AddICEOrder);//新增ICE冰山指令
            // Channel 22 ICE has nine slots.
            skCallbacks.cbRspSK_S22_UptICEOrder = new StServerDef.RspSK_S22_UptICEOrder(skywayHandler.RspSK_S22_UptICEOrder);//修改ICE冰山指令
            skCallbacks.cbRspSK_S22_DelICEOrder = new StServerDef.RspSK_S22_DelICEOrder(skywayHandler.RspSK_S22_DelICEOrder);//删除单笔ICE冰山指令
            skCallbacks.cbRspSK_S22_QryICEOrder = new StServerDef.RspSK_S22_QryICEOrder(skywayHandler.RspSK_S22_QryICEOrder);//查询ICE冰山指令
            skCallbacks.cbRspSK_S22_RunICEOrder = new StServerDef.RspSK_S22_RunICEOrder(skywayHandler.RspSK_S22_RunICEOrder);//运行ICE冰山指令
            skCallbacks.cbRspSK_S22_StopICEOrder = new StServerDef.RspSK_S22_StopICEOrder(skywayHandler.RspSK_S22_StopICEOrder);//停止ICE冰山指令
            skCallbacks.cbRspSK_S22_EndICEOrder = new StServerDef.RspSK_S22_EndICEOrder(skywayHandler.RspSK_S22_EndICEOrder);//强制完成ICE冰山指令
            skCallbacks.cbRspSK_S22_AddAndRunICEOrder = new StServerDef.RspSK_S22_AddAndRunICEOrder(skywayHandler.RspSK_S22_AddAndRunICEOrder);//执行策略
            // The ICE status member passed here is again cb-prefixed:
            // cbRtnSK_S22_RTNICEOrderStatus.
            skCallbacks.cbRtnSK_S22_RTNICEOrderStatus = new StServerDef.RtnSK_S22_RTNICEOrderStatus(skywayHandler.cbRtnSK_S22_RTNICEOrderStatus);//ICE冰山指令状态回报

            //TWAP指令channel23
            skCallbacks.cbRspSK_S23_AddTWAPOrder = new StServerDef.RspSK_S23_AddTWAPOrder(skywayHandler.RspSK_S23_AddTWAPOrder);//新增TWAP指令
            // Channel 23 repeats channel 22: 36 slots across TWAP, TPOV, VWAP and ICE, each group
            // of nine.
            skCallbacks.cbRspSK_S23_UptTWAPOrder = new StServerDef.RspSK_S23_UptTWAPOrder(skywayHandler.RspSK_S23_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S23_DelTWAPOrder = new StServerDef.RspSK_S23_DelTWAPOrder(skywayHandler.RspSK_S23_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S23_QryTWAPOrder = new StServerDef.RspSK_S23_QryTWAPOrder(skywayHandler.RspSK_S23_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S23_RunTWAPOrder = new StServerDef.RspSK_S23_RunTWAPOrder(skywayHandler.RspSK_S23_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S23_StopTWAPOrder = new StServerDef.RspSK_S23_StopTWAPOrder(skywayHandler.RspSK_S23_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S23_EndTWAPOrder = new StServerDef.RspSK_S23_EndTWAPOrder(skywayHandler.RspSK_S23_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRspSK_S23_AddAndRunTWAPOrder = new StServerDef.RspSK_S23_AddAndRunTWAPOrder(skywayHandler.RspSK_S23_AddAndRunTWAPOrder);// 发送并运行TWAP指令
            skCallbacks.cbRtnSK_S23_RTNTWAPOrderStatus = new StServerDef.RtnSK_S23_RTNTWAPOrderStatus(skywayHandler.RtnSK_S23_RTNTWAPOrderStatus);//TWAP指令状态回报
            // TPOV指令channel23
            skCallbacks.cbRspSK_S23_AddTPOVOrder = new StServerDef.RspSK_S23_AddTPOVOrder(skywayHandler.RspSK_S23_AddTPOVOrder);//新增TPOV指令
            // Channel 23 TPOV has nine slots.
            skCallbacks.cbRspSK_S23_UptTPOVOrder = new StServerDef.RspSK_S23_UptTPOVOrder(skywayHandler.RspSK_S23_UptTPOVOrder);//修改TPOV指令
            skCallbacks.cbRspSK_S23_DelTPOVOrder = new StServerDef.RspSK_S23_DelTPOVOrder(skywayHandler.RspSK_S23_DelTPOVOrder);//删除单笔TPOV指令
            skCallbacks.cbRspSK_S23_QryTPOVOrder = new StServerDef.RspSK_S23_QryTPOVOrder(skywayHandler.RspSK_S23_QryTPOVOrder);//查询TPOV指令
            skCallbacks.cbRspSK_S23_RunTPOVOrder = new StServerDef.RspSK_S23_RunTPOVOrder(skywayHandler.RspSK_S23_RunTPOVOrder);//运行TPOV指令
            skCallbacks.cbRspSK_S23_StopTPOVOrder = new StServerDef.RspSK_S23_StopTPOVOrder(skywayHandler.RspSK_S23_StopTPOVOrder);//停止TPOV指令
            skCallbacks.cbRspSK_S23_EndTPOVOrder = new StServerDef.RspSK_S23_EndTPOVOrder(skywayHandler.RspSK_S23_EndTPOVOrder);//强制完成TPOV指令
            skCallbacks.cbRspSK_S23_AddAndRunTPOVOrder = new StServerDef.RspSK_S23_AddAndRunTPOVOrder(skywayHandler.RspSK_S23_AddAndRunTPOVOrder);// 发送并运行TPOV指令
            skCallbacks.cbRtnSK_S23_RTNTPOVOrderStatus = new StServerDef.RtnSK_S23_RTNTPOVOrderStatus(skywayHandler.RtnSK_S23_RTNTPOVOrderStatus);//TPOV指令状态回报
            // VWAP指令channel23
            skCallbacks.cbRspSK_S23_AddVWAPOrder = new StServerDef.RspSK_S23_AddVWAPOrder(skywayHandler.RspSK_S23_AddVWAPOrder);//新增VWAP指令
            // Channel 23 VWAP has nine slots.
            skCallbacks.cbRspSK_S23_UptVWAPOrder = new StServerDef.RspSK_S23_UptVWAPOrder(skywayHandler.RspSK_S23_UptVWAPOrder);//修改VWAP指令
            skCallbacks.cbRspSK_S23_DelVWAPOrder = new StServerDef.RspSK_S23_DelVWAPOrder(skywayHandler.RspSK_S23_DelVWAPOrder);//删除单笔VWAP指令
            skCallbacks.cbRspSK_S23_QryVWAPOrder = new StServerDef.RspSK_S23_QryVWAPOrder(skywayHandler.RspSK_S23_QryVWAPOrder);//查询VWAP指令
            skCallbacks.cbRspSK_S23_RunVWAPOrder = new StServerDef.RspSK_S23_RunVWAPOrder(skywayHandler.RspSK_S23_RunVWAPOrder);//运行VWAP指令
            skCallbacks.cbRspSK_S23_StopVWAPOrder = new StServerDef.RspSK_S23_StopVWAPOrder(skywayHandler.RspSK_S23_StopVWAPOrder);//停止VWAP指令
            skCallbacks.cbRspSK_S23_EndVWAPOrder = new StServerDef.RspSK_S23_EndVWAPOrder(skywayHandler.RspSK_S23_EndVWAPOrder);//强制完成VWAP指令
            skCallbacks.cbRspSK_S23_AddAndRunVWAPOrder = new StServerDef.RspSK_S23_AddAndRunVWAPOrder(skywayHandler.RspSK_S23_AddAndRunVWAPOrder);// 发送并运行VWAP指令
            skCallbacks.cbRtnSK_S23_RTNVWAPOrderStatus = new StServerDef.RtnSK_S23_RTNVWAPOrderStatus(skywayHandler.RtnSK_S23_RTNVWAPOrderStatus);//VWAP指令状态回报
            //ICE冰山指令channel23
            skCallbacks.cbRspSK_S23_AddICEOrder = new StServerDef.RspSK_S23_AddICEOrder(skywayHandler.RspSK_S23_AddICEOrder);//新增ICE冰山指令
            // Channel 23 ICE has nine slots.
            skCallbacks.cbRspSK_S23_UptICEOrder = new StServerDef.RspSK_S23_UptICEOrder(skywayHandler.RspSK_S23_UptICEOrder);//修改ICE冰山指令
            skCallbacks.cbRspSK_S23_DelICEOrder = new StServerDef.RspSK_S23_DelICEOrder(skywayHandler.RspSK_S23_DelICEOrder);//删除单笔ICE冰山指令
            skCallbacks.cbRspSK_S23_QryICEOrder = new StServerDef.RspSK_S23_QryICEOrder(skywayHandler.RspSK_S23_QryICEOrder);//查询ICE冰山指令
            skCallbacks.cbRspSK_S23_RunICEOrder = new StServerDef.RspSK_S23_RunICEOrder(skywayHandler.RspSK_S23_RunICEOrder);//运行ICE冰山指令
            skCallbacks.cbRspSK_S23_StopICEOrder = new StServerDef.RspSK_S23_StopICEOrder(skywayHandler.RspSK_S23_StopICEOrder);//停止ICE冰山指令
            skCallbacks.cbRspSK_S23_EndICEOrder = new StServerDef.RspSK_S23_EndICEOrder(skywayHandler.RspSK_S23_EndICEOrder);//强制完成ICE冰山指令
            skCallbacks.cbRspSK_S23_AddAndRunICEOrder = new StServerDef.RspSK_S23_AddAndRunICEOrder(skywayHandler.RspSK_S23_AddAndRunICEOrder);//执行策略
            // The ICE status handler member is cbRtnSK_S23_RTNICEOrderStatus, cb-prefixed as on
            // channels 13, 14 and 22.
            skCallbacks.cbRtnSK_S23_RTNICEOrderStatus = new StServerDef.RtnSK_S23_RTNICEOrderStatus(skywayHandler.cbRtnSK_S23_RTNICEOrderStatus);//ICE冰山指令状态回报

            //TWAP指令channel24
            skCallbacks.cbRspSK_S24_AddTWAPOrder = new StServerDef.RspSK_S24_AddTWAPOrder(skywayHandler.RspSK_S24_AddTWAPOrder);//新增TWAP指令
            // Channel 24 TWAP has nine slots, including add-and-run; channel 25 follows with the
            // same nine.
            skCallbacks.cbRspSK_S24_UptTWAPOrder = new StServerDef.RspSK_S24_UptTWAPOrder(skywayHandler.RspSK_S24_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S24_DelTWAPOrder = new StServerDef.RspSK_S24_DelTWAPOrder(skywayHandler.RspSK_S24_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S24_QryTWAPOrder = new StServerDef.RspSK_S24_QryTWAPOrder(skywayHandler.RspSK_S24_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S24_RunTWAPOrder = new StServerDef.RspSK_S24_RunTWAPOrder(skywayHandler.RspSK_S24_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S24_StopTWAPOrder = new StServerDef.RspSK_S24_StopTWAPOrder(skywayHandler.RspSK_S24_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S24_EndTWAPOrder = new StServerDef.RspSK_S24_EndTWAPOrder(skywayHandler.RspSK_S24_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRspSK_S24_AddAndRunTWAPOrder = new StServerDef.RspSK_S24_AddAndRunTWAPOrder(skywayHandler.RspSK_S24_AddAndRunTWAPOrder);//执行策略
            skCallbacks.cbRtnSK_S24_RTNTWAPOrderStatus = new StServerDef.RtnSK_S24_RTNTWAPOrderStatus(skywayHandler.RtnSK_S24_RTNTWAPOrderStatus);//TWAP指令状态回报

            //TWAP指令channel25
            skCallbacks.cbRspSK_S25_AddTWAPOrder = new StServerDef.RspSK_S25_AddTWAPOrder(skywayHandler.RspSK_S25_AddTWAPOrder);//新增TWAP指令
            // Channel 25 TWAP has nine slots with S25 types.
            skCallbacks.cbRspSK_S25_UptTWAPOrder = new StServerDef.RspSK_S25_UptTWAPOrder(skywayHandler.RspSK_S25_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S25_DelTWAPOrder = new StServerDef.RspSK_S25_DelTWAPOrder(skywayHandler.RspSK_S25_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S25_QryTWAPOrder = new StServerDef.RspSK_S25_QryTWAPOrder(skywayHandler.RspSK_S25_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S25_RunTWAPOrder = new StServerDef.RspSK_S25_RunTWAPOrder(skywayHandler.RspSK_S25_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S25_StopTWAPOrder = new StServerDef.RspSK_S25_StopTWAPOrder(skywayHandler.RspSK_S25_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S25_EndTWAPOrder = new StServerDef.RspSK_S25_EndTWAPOrder(skywayHandler.RspSK_S25_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRspSK_S25_AddAndRunTWAPOrder = new StServerDef.RspSK_S25_AddAndRunTWAPOrder(skywayHandler.RspSK_S25_AddAndRunTWAPOrder);//执行策略
            skCallbacks.cbRtnSK_S25_RTNTWAPOrderStatus = new StServerDef.RtnSK_S25_RTNTWAPOrderStatus(skywayHandler.RtnSK_S25_RTNTWAPOrderStatus);//TWAP指令状态回报
                                                                                                                                                 
            //子单管理channel26
            skCallbacks.cbRspSK_S26_AddPosMan = new StServerDef.RspSK_S26_AddPosMan(skywayHandler.RspSK_S26_AddPosMan);//新增单条子单管理
            // Channel 26 sub-order management uses the eight-slot layout of channels 11 and 12.
            skCallbacks.cbRspSK_S26_UptPosMan = new StServerDef.RspSK_S26_UptPosMan(skywayHandler.RspSK_S26_UptPosMan);//修改单条子单管理
            skCallbacks.cbRspSK_S26_RunPosMan = new StServerDef.RspSK_S26_RunPosMan(skywayHandler.RspSK_S26_RunPosMan);//运行单条子单管理
            skCallbacks.cbRspSK_S26_StopPosMan = new StServerDef.RspSK_S26_StopPosMan(skywayHandler.RspSK_S26_StopPosMan);//停止单条子单管理
            skCallbacks.cbRspSK_S26_DelPosMan = new StServerDef.RspSK_S26_DelPosMan(skywayHandler.RspSK_S26_DelPosMan);//删除单条子单管理
            skCallbacks.cbRspSK_S26_QryPosMan = new StServerDef.RspSK_S26_QryPosMan(skywayHandler.RspSK_S26_QryPosMan);//查询子单管理
            skCallbacks.cbRspSK_S26_AddAndRunPosMan = new StServerDef.RspSK_S26_AddAndRunPosMan(skywayHandler.RspSK_S26_AddAndRunPosMan);//发送并执行子单管理
            skCallbacks.cbRtnSK_S26_RTNPosManStatus = new StServerDef.RtnSK_S26_RTNPosManStatus(skywayHandler.RtnSK_S26_RTNPosManStatus);//子单管理状态回报
            //子单管理channel27
            skCallbacks.cbRspSK_S27_AddPosMan = new StServerDef.RspSK_S27_AddPosMan(skywayHandler.RspSK_S27_AddPosMan);//新增单条子单管理
            // Channel 27 has the same eight slots with S27 types.
            skCallbacks.cbRspSK_S27_UptPosMan = new StServerDef.RspSK_S27_UptPosMan(skywayHandler.RspSK_S27_UptPosMan);//修改单条子单管理
            skCallbacks.cbRspSK_S27_RunPosMan = new StServerDef.RspSK_S27_RunPosMan(skywayHandler.RspSK_S27_RunPosMan);//运行单条子单管理
            skCallbacks.cbRspSK_S27_StopPosMan = new StServerDef.RspSK_S27_StopPosMan(skywayHandler.RspSK_S27_StopPosMan);//停止单条子单管理
            skCallbacks.cbRspSK_S27_DelPosMan = new StServerDef.RspSK_S27_DelPosMan(skywayHandler.RspSK_S27_DelPosMan);//删除单条子单管理
            skCallbacks.cbRspSK_S27_QryPosMan = new StServerDef.RspSK_S27_QryPosMan(skywayHandler.RspSK_S27_QryPosMan);//查询子单管理
            skCallbacks.cbRspSK_S27_AddAndRunPosMan = new StServerDef.RspSK_S27_AddAndRunPosMan(skywayHandler.RspSK_S27_AddAndRunPosMan);//发送并执行子单管理
            skCallbacks.cbRtnSK_S27_RTNPosManStatus = new StServerDef.RtnSK_S27_RTNPosManStatus(skywayHandler.RtnSK_S27_RTNPosManStatus);//子单管理状态回报

            //自动还款策略 channel28
            skCallbacks.cbRspSK_S28_AddAutoDebt = new StServerDef.RspSK_S28_AddAutoDebt(skywayHandler.RspSK_S28_AddAutoDebt);//新增自动还款策略
            // Channel 28 auto-debt has the eight slots of channel 21.
            skCallbacks.cbRspSK_S28_UptAutoDebt = new StServerDef.RspSK_S28_UptAutoDebt(skywayHandler.RspSK_S28_UptAutoDebt);//修改自动还款策略
            skCallbacks.cbRspSK_S28_DelAutoDebt = new StServerDef.RspSK_S28_DelAutoDebt(skywayHandler.RspSK_S28_DelAutoDebt);//删除自动还款策略
            skCallbacks.cbRspSK_S28_QryAutoDebt = new StServerDef.RspSK_S28_QryAutoDebt(skywayHandler.RspSK_S28_QryAutoDebt);//查询自动还款策略
            skCallbacks.cbRspSK_S28_RunAutoDebt = new StServerDef.RspSK_S28_RunAutoDebt(skywayHandler.RspSK_S28_RunAutoDebt);//运行自动还款策略
            skCallbacks.cbRspSK_S28_EndAutoDebt = new StServerDef.RspSK_S28_EndAutoDebt(skywayHandler.RspSK_S28_EndAutoDebt);//强制完成自动还款策略
            skCallbacks.cbRspSK_S28_AddAndRunAutoDebt = new StServerDef.RspSK_S28_AddAndRunAutoDebt(skywayHandler.RspSK_S28_AddAndRunAutoDebt);//发送并运行自动还款策略
            skCallbacks.cbRtnSK_S28_RTNAutoDebtStatus = new StServerDef.RtnSK_S28_RTNAutoDebtStatus(skywayHandler.RtnSK_S28_RTNAutoDebtStatus);//自动还款策略状态回报

            //自动还款策略 channel29
            skCallbacks.cbRspSK_S29_AddAutoDebt = new StServerDef.RspSK_S29_AddAutoDebt(skywayHandler.RspSK_S29_AddAutoDebt);//新增自动还款策略
            // Channel 29 auto-debt has the same eight slots with S29 types.
            skCallbacks.cbRspSK_S29_UptAutoDebt = new StServerDef.RspSK_S29_UptAutoDebt(skywayHandler.RspSK_S29_UptAutoDebt);//修改自动还款策略
            skCallbacks.cbRspSK_S29_DelAutoDebt = new StServerDef.RspSK_S29_DelAutoDebt(skywayHandler.RspSK_S29_DelAutoDebt);//删除自动还款策略
            skCallbacks.cbRspSK_S29_QryAutoDebt = new StServerDef.RspSK_S29_QryAutoDebt(skywayHandler.RspSK_S29_QryAutoDebt);//查询自动还款策略
            skCallbacks.cbRspSK_S29_RunAutoDebt = new StServerDef.RspSK_S29_RunAutoDebt(skywayHandler.RspSK_S29_RunAutoDebt);//运行自动还款策略
            skCallbacks.cbRspSK_S29_EndAutoDebt = new StServerDef.RspSK_S29_EndAutoDebt(skywayHandler.RspSK_S29_EndAutoDebt);//强制完成自动还款策略
            skCallbacks.cbRspSK_S29_AddAndRunAutoDebt = new StServerDef.RspSK_S29_AddAndRunAutoDebt(skywayHandler.RspSK_S29_AddAndRunAutoDebt);//发送并运行自动还款策略
            skCallbacks.cbRtnSK_S29_RTNAutoDebtStatus = new StServerDef.RtnSK_S29_RTNAutoDebtStatus(skywayHandler.RtnSK_S29_RTNAutoDebtStatus);//自动还款策略状态回报

            //TWAP指令channel30
            skCallbacks.cbRspSK_S30_AddTWAPOrder = new StServerDef.RspSK_S30_AddTWAPOrder(skywayHandler.RspSK_S30_AddTWAPOrder);//新增TWAP指令
            // Channel 30 TWAP has nine slots. Channel 30 also has a nine-slot VWAP group, eighteen
            // in all, and channel 31 repeats both.
            skCallbacks.cbRspSK_S30_UptTWAPOrder = new StServerDef.RspSK_S30_UptTWAPOrder(skywayHandler.RspSK_S30_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S30_DelTWAPOrder = new StServerDef.RspSK_S30_DelTWAPOrder(skywayHandler.RspSK_S30_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S30_QryTWAPOrder = new StServerDef.RspSK_S30_QryTWAPOrder(skywayHandler.RspSK_S30_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S30_RunTWAPOrder = new StServerDef.RspSK_S30_RunTWAPOrder(skywayHandler.RspSK_S30_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S30_StopTWAPOrder = new StServerDef.RspSK_S30_StopTWAPOrder(skywayHandler.RspSK_S30_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S30_EndTWAPOrder = new StServerDef.RspSK_S30_EndTWAPOrder(skywayHandler.RspSK_S30_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRspSK_S30_AddAndRunTWAPOrder = new StServerDef.RspSK_S30_AddAndRunTWAPOrder(skywayHandler.RspSK_S30_AddAndRunTWAPOrder);// 发送并运行TWAP指令
            skCallbacks.cbRtnSK_S30_RTNTWAPOrderStatus = new StServerDef.RtnSK_S30_RTNTWAPOrderStatus(skywayHandler.RtnSK_S30_RTNTWAPOrderStatus);//TWAP指令状态回报
            // VWAP指令channel30
            skCallbacks.cbRspSK_S30_AddVWAPOrder = new StServerDef.RspSK_S30_AddVWAPOrder(skywayHandler.RspSK_S30_AddVWAPOrder);//新增VWAP指令
            // Channel 30 VWAP has nine slots.
            skCallbacks.cbRspSK_S30_UptVWAPOrder = new StServerDef.RspSK_S30_UptVWAPOrder(skywayHandler.RspSK_S30_UptVWAPOrder);//修改VWAP指令
            skCallbacks.cbRspSK_S30_DelVWAPOrder = new StServerDef.RspSK_S30_DelVWAPOrder(skywayHandler.RspSK_S30_DelVWAPOrder);//删除单笔VWAP指令
            skCallbacks.cbRspSK_S30_QryVWAPOrder = new StServerDef.RspSK_S30_QryVWAPOrder(skywayHandler.RspSK_S30_QryVWAPOrder);//查询VWAP指令
            skCallbacks.cbRspSK_S30_RunVWAPOrder = new StServerDef.RspSK_S30_RunVWAPOrder(skywayHandler.RspSK_S30_RunVWAPOrder);//运行VWAP指令
            skCallbacks.cbRspSK_S30_StopVWAPOrder = new StServerDef.RspSK_S30_StopVWAPOrder(skywayHandler.RspSK_S30_StopVWAPOrder);//停止VWAP指令
            skCallbacks.cbRspSK_S30_EndVWAPOrder = new StServerDef.RspSK_S30_EndVWAPOrder(skywayHandler.RspSK_S30_EndVWAPOrder);//强制完成VWAP指令
            skCallbacks.cbRspSK_S30_AddAndRunVWAPOrder = new StServerDef.RspSK_S30_AddAndRunVWAPOrder(skywayHandler.RspSK_S30_AddAndRunVWAPOrder);// 发送并运行VWAP指令
            skCallbacks.cbRtnSK_S30_RTNVWAPOrderStatus = new StServerDef.RtnSK_S30_RTNVWAPOrderStatus(skywayHandler.RtnSK_S30_RTNVWAPOrderStatus);//VWAP指令状态回报

            //TWAP指令channel31
            skCallbacks.cbRspSK_S31_AddTWAPOrder = new StServerDef.RspSK_S31_AddTWAPOrder(skywayHandler.RspSK_S31_AddTWAPOrder);//新增TWAP指令
            // Channel 31 TWAP has nine slots.
            skCallbacks.cbRspSK_S31_UptTWAPOrder = new StServerDef.RspSK_S31_UptTWAPOrder(skywayHandler.RspSK_S31_UptTWAPOrder);//修改TWAP指令
            skCallbacks.cbRspSK_S31_DelTWAPOrder = new StServerDef.RspSK_S31_DelTWAPOrder(skywayHandler.RspSK_S31_DelTWAPOrder);//删除单笔TWAP指令
            skCallbacks.cbRspSK_S31_QryTWAPOrder = new StServerDef.RspSK_S31_QryTWAPOrder(skywayHandler.RspSK_S31_QryTWAPOrder);//查询TWAP指令
            skCallbacks.cbRspSK_S31_RunTWAPOrder = new StServerDef.RspSK_S31_RunTWAPOrder(skywayHandler.RspSK_S31_RunTWAPOrder);//运行TWAP指令
            skCallbacks.cbRspSK_S31_StopTWAPOrder = new StServerDef.RspSK_S31_StopTWAPOrder(skywayHandler.RspSK_S31_StopTWAPOrder);//停止TWAP指令
            skCallbacks.cbRspSK_S31_EndTWAPOrder = new StServerDef.RspSK_S31_EndTWAPOrder(skywayHandler.RspSK_S31_EndTWAPOrder);//强制完成TWAP指令
            skCallbacks.cbRspSK_S31_AddAndRunTWAPOrder = new StServerDef.RspSK_S31_AddAndRunTWAPOrder(skywayHandler.RspSK_S31_AddAndRunTWAPOrder);// 发送并运行TWAP指令
            skCallbacks.cbRtnSK_S31_RTNTWAPOrderStatus = new StServerDef.RtnSK_S31_RTNTWAPOrderStatus(skywayHandler.RtnSK_S31_RTNTWAPOrderStatus);//TWAP指令状态回报
            // VWAP指令channel31
            skCallbacks.cbRspSK_S31_AddVWAPOrder = new StServerDef.RspSK_S31_AddVWAPOrder(skywayHandler.RspSK_S31_AddVWAPOrder);//新增VWAP指令
            // Channel 31 VWAP has nine slots.
            skCallbacks.cbRspSK_S31_UptVWAPOrder = new StServerDef.RspSK_S31_UptVWAPOrder(skywayHandler.RspSK_S31_UptVWAPOrder);//修改VWAP指令
            skCallbacks.cbRspSK_S31_DelVWAPOrder = new StServerDef.RspSK_S31_DelVWAPOrder(skywayHandler.RspSK_S31_DelVWAPOrder);//删除单笔VWAP指令
            skCallbacks.cbRspSK_S31_QryVWAPOrder = new StServerDef.RspSK_S31_QryVWAPOrder(skywayHandler.RspSK_S31_QryVWAPOrder);//查询VWAP指令
            skCallbacks.cbRspSK_S31_RunVWAPOrder = new StServerDef.RspSK_S31_RunVWAPOrder(skywayHandler.RspSK_S31_RunVWAPOrder);//运行VWAP指令
            skCallbacks.cbRspSK_S31_StopVWAPOrder = new StServerDef.RspSK_S31_StopVWAPOrder(skywayHandler.RspSK_S31_StopVWAPOrder);//停止VWAP指令
            skCallbacks.cbRspSK_S31_EndVWAPOrder = new StServerDef.RspSK_S31_EndVWAPOrder(skywayHandler.RspSK_S31_EndVWAPOrder);//强制完成VWAP指令
            skCallbacks.cbRspSK_S31_AddAndRunVWAPOrder = new StServerDef.RspSK_S31_AddAndRunVWAPOrder(skywayHandler.RspSK_S31_AddAndRunVWAPOrder);// 发送并运行VWAP指令
            skCallbacks.cbRtnSK_S31_RTNVWAPOrderStatus = new StServerDef.RtnSK_S31_RTNVWAPOrderStatus(skywayHandler.RtnSK_S31_RTNVWAPOrderStatus);//VWAP指令状态回报
            //条件单channel32
            skCallbacks.cbRspSK_S32_AddCondOrder = new StServerDef.RspSK_S32_AddCondOrder(skywayHandler.RspSK_S09_AddCondOrder);
            // Every channel 32 slot, starting with add just above, has its own S32 delegate type
            // but is bound to the channel 9 handler for the same operation. For example,
            // cbRspSK_S32_UptCondOrder runs RspSK_S09_UptCondOrder, so each S32 type must match
            // the S09 handler signature. The binding itself records no channel. Any distinction
            // between channel 9 and channel 32 calls has to come from the callback arguments.
            skCallbacks.cbRspSK_S32_UptCondOrder = new StServerDef.RspSK_S32_UptCondOrder(skywayHandler.RspSK_S09_UptCondOrder);
            skCallbacks.cbRspSK_S32_CancelCondOrder = new StServerDef.RspSK_S32_CancelCondOrder(skywayHandler.RspSK_S09_CancelCondOrder);//撤单指令，目前证券条件单不支持
            skCallbacks.cbRspSK_S32_DelCondOrder = new StServerDef.RspSK_S32_DelCondOrder(skywayHandler.RspSK_S09_DelCondOrder);//删除单笔指令，目前证券条件单不支持
            skCallbacks.cbRspSK_S32_QryCondOrder = new StServerDef.RspSK_S32_QryCondOrder(skywayHandler.RspSK_S09_QryCondOrder);
            // Channel 32 names this slot QryStockCondOrderLimit where channel 9 used
            // QryCondOrderLimit. Both go to RspSK_S09_QryStockCondOrderLimit.
            skCallbacks.cbRspSK_S32_QryStockCondOrderLimit = new StServerDef.RspSK_S32_QryStockCondOrderLimit(skywayHandler.RspSK_S09_QryStockCondOrderLimit);//查条件单池
            skCallbacks.cbRspSK_S32_QryStockRapidCondOrderLimit = new StServerDef.RspSK_S32_QryStockRapidCondOrderLimit(skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit);//查快速单池
            // The channel 32 status push goes to the channel 9 status handler.
            skCallbacks.cbRtnSK_S32_RTNCondOrderStatus = new StServerDef.RtnSK_S32_RTNCondOrderStatus(skywayHandler.RtnSK_S09_RTNCondOrderStatus);

            // The _Fast set adds eight more channel 32 slots with _Fast delegate types, bound to
            // the same eight channel 9 handlers as the normal set. For example, status reports
            // through cbRtnSK_S32_RTNCondOrderStatus_Fast, cbRtnSK_S32_RTNCondOrderStatus and
            // cbRtnSK_S09_RTNCondOrderStatus all run RtnSK_S09_RTNCondOrderStatus on the single
            // handler created at the top of this method.
            skCallbacks.cbRspSK_S32_AddCondOrder_Fast = new StServerDef.RspSK_S32_AddCondOrder_Fast(skywayHandler.RspSK_S09_AddCondOrder);
            skCallbacks.cbRspSK_S32_UptCondOrder_Fast = new StServerDef.RspSK_S32_UptCondOrder_Fast(skywayHandler.RspSK_S09_UptCondOrder);
            skCallbacks.cbRspSK_S32_CancelCondOrder_Fast = new StServerDef.RspSK_S32_CancelCondOrder_Fast(skywayHandler.RspSK_S09_CancelCondOrder);//撤单指令，目前证券条件单不支持
            skCallbacks.cbRspSK_S32_DelCondOrder_Fast = new StServerDef.RspSK_S32_DelCondOrder_Fast(skywayHandler.RspSK_S09_DelCondOrder);//删除单笔指令，目前证券条件单不支持
            skCallbacks.cbRspSK_S32_QryCondOrder_Fast = new StServerDef.RspSK_S32_QryCondOrder_Fast(skywayHandler.RspSK_S09_QryCondOrder);
            skCallbacks.cbRspSK_S32_QryStockCondOrderLimit_Fast = new StServerDef.RspSK_S32_QryStockCondOrderLimit_Fast(skywayHandler.RspSK_S09_QryStockCondOrderLimit);//查条件单池
            skCallbacks.cbRspSK_S32_QryStockRapidCondOrderLimit_Fast = new StServerDef.RspSK_S32_QryStockRapidCondOrderLimit_Fast(skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit);//查快速单池
            // After this slot, each channel 9 handler method is the target of three slots: the
            // channel 9 one, the channel 32 one and the channel 32 _Fast one.
            skCallbacks.cbRtnSK_S32_RTNCondOrderStatus_Fast = new StServerDef.RtnSK_S32_RTNCondOrderStatus_Fast(skywayHandler.RtnSK_S09_RTNCondOrderStatus);
            //条件单channel33
            skCallbacks.cbRspSK_S33_AddCondOrder = new StServerDef.RspSK_S33_AddCondOrder(skywayHandler.RspSK_S10_AddCondOrder); skCallbacks.cbRspSK_S33_UptCondOrder = new StServerDef.RspSK_S33_UptCondOrder(skywayHandler.RspSK_S10_UptCondOrder);
            // Channel 33 mirrors channel 32 but uses the channel 10 handlers. The line above holds
            // two assignments, add and update, so deleting or moving that line affects both slots.
            skCallbacks.cbRspSK_S33_CancelCondOrder = new StServerDef.RspSK_S33_CancelCondOrder(skywayHandler.RspSK_S10_CancelCondOrder);
            skCallbacks.cbRspSK_S33_DelCondOrder = new StServerDef.RspSK_S33_DelCondOrder(skywayHandler.RspSK_S10_DelCondOrder);
            skCallbacks.cbRspSK_S33_QryCondOrder = new StServerDef.RspSK_S33_QryCondOrder(skywayHandler.RspSK_S10_QryCondOrder);
            // Channel 33 names these slots with Margin, matching the S10 delegate types. They
            // still go to the Stock-named channel 10 handlers, RspSK_S10_QryStockCondOrderLimit
            // and RspSK_S10_QryRapidStockCondOrderLimit.
            skCallbacks.cbRspSK_S33_QryMarginCondOrderLimit = new StServerDef.RspSK_S33_QryMarginCondOrderLimit(skywayHandler.RspSK_S10_QryStockCondOrderLimit);
            skCallbacks.cbRspSK_S33_QryMarginRapidCondOrderLimit = new StServerDef.RspSK_S33_QryMarginRapidCondOrderLimit(skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit);
            // The channel 33 status push is bound to the channel 10 status handler.
            skCallbacks.cbRtnSK_S33_RTNCondOrderStatus = new StServerDef.RtnSK_S33_RTNCondOrderStatus(skywayHandler.RtnSK_S10_RTNCondOrderStatus);

            // This line also holds two assignments, the _Fast add and update slots. Each of the
            // eight channel 33 _Fast slots uses the same channel 10 handler as its normal
            // counterpart.
            skCallbacks.cbRspSK_S33_AddCondOrder_Fast = new StServerDef.RspSK_S33_AddCondOrder_Fast(skywayHandler.RspSK_S10_AddCondOrder); skCallbacks.cbRspSK_S33_UptCondOrder_Fast = new StServerDef.RspSK_S33_UptCondOrder_Fast(skywayHandler.RspSK_S10_UptCondOrder);
            skCallbacks.cbRspSK_S33_CancelCondOrder_Fast = new StServerDef.RspSK_S33_CancelCondOrder_Fast(skywayHandler.RspSK_S10_CancelCondOrder);
            skCallbacks.cbRspSK_S33_DelCondOrder_Fast = new StServerDef.RspSK_S33_DelCondOrder_Fast(skywayHandler.RspSK_S10_DelCondOrder);
            skCallbacks.cbRspSK_S33_QryCondOrder_Fast = new StServerDef.RspSK_S33_QryCondOrder_Fast(skywayHandler.RspSK_S10_QryCondOrder);
            skCallbacks.cbRspSK_S33_QryMarginCondOrderLimit_Fast = new StServerDef.RspSK_S33_QryMarginCondOrderLimit_Fast(skywayHandler.RspSK_S10_QryStockCondOrderLimit);
            skCallbacks.cbRspSK_S33_QryMarginRapidCondOrderLimit_Fast = new StServerDef.RspSK_S33_QryMarginRapidCondOrderLimit_Fast(skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit);
            // After this slot, each channel 10 handler method is the target of three slots:
            // channel 10, channel 33 and channel 33 _Fast. For example, an update response through
            // cbRspSK_S33_UptCondOrder_Fast runs RspSK_S10_UptCondOrder.
            skCallbacks.cbRtnSK_S33_RTNCondOrderStatus_Fast = new StServerDef.RtnSK_S33_RTNCondOrderStatus_Fast(skywayHandler.RtnSK_S10_RTNCondOrderStatus);

            //acctserver通讯回调
            skCallbacks.cbRspSK_ACCT_AddCommand = new StServerDef.RspSK_ACCT_AddCommand(skywayHandler.RspSK_ACCT_AddCommand);
            // The account-server command slots are add (just above), update, delete and query.
            // None of these types carries a channel number. Together with the user-defined message
            // slots and the error push below, they form a block of nine.
            skCallbacks.cbRspSK_ACCT_UptCommand = new StServerDef.RspSK_ACCT_UptCommand(skywayHandler.RspSK_ACCT_UptCommand);
            skCallbacks.cbRspSK_ACCT_DelCommand = new StServerDef.RspSK_ACCT_DelCommand(skywayHandler.RspSK_ACCT_DelCommand);
            skCallbacks.cbRspSK_ACCT_QryCommand = new StServerDef.RspSK_ACCT_QryCommand(skywayHandler.RspSK_ACCT_QryCommand);
            // The user-defined message slots are add, update, delete and query, each bound to a
            // handler of the same name.
            skCallbacks.cbRspSK_AddUserDefineMsg = new StServerDef.RspSK_AddUserDefineMsg(skywayHandler.RspSK_AddUserDefineMsg);
            skCallbacks.cbRspSK_UptUserDefineMsg = new StServerDef.RspSK_UptUserDefineMsg(skywayHandler.RspSK_UptUserDefineMsg);
            skCallbacks.cbRspSK_DelUserDefineMsg = new StServerDef.RspSK_DelUserDefineMsg(skywayHandler.RspSK_DelUserDefineMsg);
            skCallbacks.cbRspSK_QryUserDefineMsg = new StServerDef.RspSK_QryUserDefineMsg(skywayHandler.RspSK_QryUserDefineMsg);
            // The error-message push is the only Rtn slot in this block of nine.
            skCallbacks.cbRtnSK_RtnErrMsg = new StServerDef.RtnSK_RtnErrMsg(skywayHandler.RtnSK_RtnErrMsg);
            //日志推送回调
            skCallbacks.cbRspSK_LogSysLogin = new StServerDef.RspSK_LogSysLogin(skywayHandler.RspSK_LogSysLogin);
            // 行情订阅回调
            skCallbacks.cbRspSK_StockSubMarket = new StServerDef.RspSK_StockSubMarket(skywayHandler.RspSK_StockSubMarket);
            // The log-login and stock market-subscription slots just above are bound singly. The
            // nine Deep_M slots are set to null explicitly, so their value no longer depends on
            // the StServerCallbacks constructor. Invoking one directly, e.g.
            // cbRspSK_Deep_M_QryOrder(...), would throw a NullReferenceException unless the caller
            // checks for null or uses ?.Invoke.
            skCallbacks.cbRspSK_Deep_M_InsertOrder = null;
            skCallbacks.cbRspSK_Deep_M_OperateOrder = null;
            skCallbacks.cbRspSK_Deep_M_QryOrder = null;
            skCallbacks.cbRspSK_Deep_M_QryChildOrder = null;
            skCallbacks.cbRspSK_Deep_M_QryPermission = null;
            skCallbacks.cbRspSK_Deep_M_QryPerformanceTZero = null;
            skCallbacks.cbRspSK_Deep_M_QryPerformanceTwap = null;
            skCallbacks.cbRspSK_Deep_M_QryParentOrderFinalVerified = null;
            skCallbacks.cbRspSK_Deep_M_ParentOrderModify = null;
            // The nine Deep_S slots match the Deep_M ones operation for operation. These are
            // insert, operate, order query, child-order query, permission query, two performance
            // queries, final-verified query and parent-order modify. Unlike the Deep_M slots, each
            // is bound to a handler method of the same name.
            skCallbacks.cbRspSK_Deep_S_InsertOrder = new StServerDef.RspSK_Deep_S_InsertOrder(skywayHandler.RspSK_Deep_S_InsertOrder);
            skCallbacks.cbRspSK_Deep_S_OperateOrder = new StServerDef.RspSK_Deep_S_OperateOrder(skywayHandler.RspSK_Deep_S_OperateOrder);
            skCallbacks.cbRspSK_Deep_S_QryOrder = new StServerDef.RspSK_Deep_S_QryOrder(skywayHandler.RspSK_Deep_S_QryOrder);
            skCallbacks.cbRspSK_Deep_S_QryChildOrder = new StServerDef.RspSK_Deep_S_QryChildOrder(skywayHandler.RspSK_Deep_S_QryChildOrder);
            skCallbacks.cbRspSK_Deep_S_QryPermission = new StServerDef.RspSK_Deep_S_QryPermission(skywayHandler.RspSK_Deep_S_QryPermission);
            skCallbacks.cbRspSK_Deep_S_QryPerformanceTZero = new StServerDef.RspSK_Deep_S_QryPerformanceTZero(skywayHandler.RspSK_Deep_S_QryPerformanceTZero);
            skCallbacks.cbRspSK_Deep_S_QryPerformanceTwap = new StServerDef.RspSK_Deep_S_QryPerformanceTwap(skywayHandler.RspSK_Deep_S_QryPerformanceTwap);
            skCallbacks.cbRspSK_Deep_S_QryParentOrderFinalVerified = new StServerDef.RspSK_Deep_S_QryParentOrderFinalVerified(skywayHandler.RspSK_Deep_S_QryParentOrderFinalVerified);
            // This is the last assignment. When the method returns, every slot it touched holds
            // either a delegate targeting the new handler or, for the Deep_M slots, null.
            skCallbacks.cbRspSK_Deep_S_ParentOrderModify = new StServerDef.RspSK_Deep_S_ParentOrderModify(skywayHandler.RspSK_Deep_S_ParentOrderModify);
        }
    }
}
