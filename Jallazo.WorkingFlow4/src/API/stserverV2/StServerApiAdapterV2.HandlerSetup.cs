/*
 * Builds the table of server callbacks and binds its live entries to one event-handler object.
 * InitSkywayHandler first creates a StServerEventHandler in skywayHandler, then a
 * StServerCallbacks in skCallbacks, and then writes each slot of that table in turn. The
 * connection, init, login and logout slots, the S09, S10, S32 and S33 condition-order slots and
 * the error-message slot point at methods of that single handler; every other slot it writes is
 * set to null. Because each delegate captures the handler instance, the handler has to exist
 * before any slot is filled. A later call replaces both fields with new objects.
 */
using System;
using Jallazo.Cache;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Each call creates a new handler and a new callback table and overwrites skywayHandler
        /// and skCallbacks. Delegates already copied out of an earlier table stay bound to the
        /// earlier handler, because a delegate keeps the instance it was created with. The method
        /// only fills the table; it does not pass skCallbacks anywhere, so whatever consumes the
        /// table has to read the field after this method has returned.
        /// </summary>
        public void InitSkywayHandler() {
            // This must come first. Every handler-bound slot below is built from an instance
            // method of this object, and binding a delegate to a method on a null reference
            // throws. Moving this line below the assignments, or reading skywayHandler before it
            // is set, would make the first bound slot fail and leave the table half filled.
            skywayHandler = new StServerEventHandler();

            // A new table on each call means no slot can carry a delegate left over from a
            // previous run. From here on, each slot the method touches is written explicitly,
            // either to a handler method or to null, so the state of every listed slot can be read
            // off this method alone.
            skCallbacks = new StServerCallbacks();
            // These session-level slots cover connect, disconnect, the Init response and the
            // login-all and logout-all responses, and they all feed the same handler. They use
            // explicit construction with the StServerDef delegate types. That yields the same
            // delegate as the shorter method-group form used from the S09 block on, so either
            // style can be used when wiring another slot.
            skCallbacks.cbOnConnected = new StServerDef.RtnSK_OnConnected(skywayHandler.OnSkywayConnected);
            skCallbacks.cbOnDisconnected = new StServerDef.RtnSK_OnDisconnected(skywayHandler.OnSkywayDisConnected);
            skCallbacks.cbRspSK_Init = new StServerDef.RspSK_INIT(skywayHandler.OnRspSK_Init);
            skCallbacks.cbRspSK_LoginAll = new StServerDef.RspSK_LoginAll(skywayHandler.OnSkywayLoginAllRsp);
            skCallbacks.cbRspSK_LogoutAll = new StServerDef.RspSK_LogoutAll(skywayHandler.OnSkywayLogoutAllRsp);

            // These are the per-account-type login responses. The margin slot is bound to
            // OnSkLoginCredit rather than to a method with Margin in its name, so anyone tracing
            // margin login handling has to look under that name in the handler.
            skCallbacks.cbRspSK_LoginFuture = new StServerDef.RspSK_LoginFuture(skywayHandler.OnSkLoginFuture);
            skCallbacks.cbRspSK_LoginStock = new StServerDef.RspSK_LoginStock(skywayHandler.OnSkLoginStock);
            skCallbacks.cbRspSK_LoginMargin = new StServerDef.RspSK_LoginMargin(skywayHandler.OnSkLoginCredit);
            // The forced-logout and request-ID responses go to the same handler as the logins. Any
            // state the handler keeps about the session is therefore updated by login, logout and
            // forced logout through a single object.
            skCallbacks.cbRspSK_ForceLogout = new StServerDef.RspSK_ForceLogout(skywayHandler.OnSkForceLogout);
            skCallbacks.cbRspSK_GetRequestID = new StServerDef.RspSK_GetRequestID(skywayHandler.RspSK_GetRequestID);

            // The three init-check slots reuse the login delegate types: IsStockInit is built as
            // RspSK_LoginStock, IsFutureInit as RspSK_LoginFuture and IsMarginInit as
            // RspSK_LoginMargin. Each init-check handler must therefore have exactly the signature
            // of the matching login handler. Changing one of those delegate types changes what
            // both methods must accept, and these lines stop compiling until both match.
            skCallbacks.cbRspSK_IsStockInit = new StServerDef.RspSK_LoginStock(skywayHandler.RspSK_IsStockInit);
            skCallbacks.cbRspSK_IsFutureInit = new StServerDef.RspSK_LoginFuture(skywayHandler.RspSK_IsFutureInit);
            skCallbacks.cbRspSK_IsMarginInit = new StServerDef.RspSK_LoginMargin(skywayHandler.RspSK_IsMarginInit);

            // From here down to the S09 block every slot is set to null, so those strategy groups
            // have no handler in this table. To start receiving one group's responses, assign a
            // skywayHandler method whose signature matches the slot's delegate type, as the S09
            // block does. These lines can also be reordered freely, since each one writes a
            // separate slot.
            skCallbacks.cbRspSK_G_AddSpotBasket = null;
            skCallbacks.cbRspSK_G_DelSpotBasket = null;
            skCallbacks.cbRspSK_G_UptSpotBasket = null;
            skCallbacks.cbRspSK_G_QrySpotBasket = null;

            // The S01 group covers instrument and order-status returns, spot-basket, instrument,
            // comb-order and fee-parameter requests, and the request-to-order mapping returns. The
            // unprefixed stock and future order-return slots and the margin order-return slot sit
            // in this run too and are null as well, so none of these order pushes has a handler in
            // this table.
            skCallbacks.cbRtnSK_S01_RTNInstrumentStatus = null;
            skCallbacks.cbRtnSK_S01_RTNOrderStatus = null;
            skCallbacks.cbRspSK_S01_QrySpotBasket = null;
            skCallbacks.cbRspSK_S01_AddSpotBasket = null;
            skCallbacks.cbRspSK_S01_DelSpotBasket = null;
            skCallbacks.cbRspSK_S01_UptSpotBasket = null;
            skCallbacks.cbRspSK_S01_QryInstrument = null;
            skCallbacks.cbRspSK_S01_AddInstrument = null;
            skCallbacks.cbRspSK_S01_DelInstrument = null;
            skCallbacks.cbRspSK_S01_UptInstrument = null;
            skCallbacks.cbRspSK_S01_AddCombOrder = null;
            skCallbacks.cbRspSK_S01_DelCombOrder = null;
            skCallbacks.cbRspSK_S01_UptCombOrder = null;
            skCallbacks.cbRspSK_S01_RunCombOrder = null;
            skCallbacks.cbRspSK_S01_StopCombOrder = null;
            skCallbacks.cbRspSK_S01_ManualCombOrder = null;
            skCallbacks.cbRspSK_S01_AddFeeParam = null;
            skCallbacks.cbRspSK_S01_UptFeeParam = null;
            skCallbacks.cbRspSK_S01_DelFeeParam = null;
            skCallbacks.cbRspSK_S01_QryFeeParam = null;
            skCallbacks.cbRtnSK_S01_OnRtnReqIDMapOrderID = null;
            skCallbacks.cbOnRtnStockOrder = null;
            skCallbacks.cbOnRtnFutureOrder = null;
            skCallbacks.cbRtnSK_OnRtnMarginOrder = null;
            skCallbacks.cbRtnSK_S01_OnRtnRequestMap = null;

            // The S03 group is written before the S02 group. The order has no effect because each
            // assignment targets its own field. S03 has no fee-parameter or spot-basket slots
            // here, and S02 below has no add or delete comb-order slots.
            skCallbacks.cbRspSK_S03_AddInstrument = null;
            skCallbacks.cbRspSK_S03_DelInstrument = null;
            skCallbacks.cbRspSK_S03_QryInstrument = null;
            skCallbacks.cbRspSK_S03_AddCombOrder = null;
            skCallbacks.cbRspSK_S03_DelCombOrder = null;
            skCallbacks.cbRspSK_S03_QryCombOrder = null;
            skCallbacks.cbRspSK_S03_RunCombOrder = null;
            skCallbacks.cbRspSK_S03_StopCombOrder = null;
            skCallbacks.cbRspSK_S03_ManualCombOrder = null;
            skCallbacks.cbRtnSK_S03_RTNOrderStatus = null;

            // In the S02 group, instrument add, delete, update and query, the manual and query
            // comb-order slots and the two status returns are all null.
            skCallbacks.cbRspSK_S02_AddInstrument = null;
            skCallbacks.cbRspSK_S02_DelInstrument = null;
            skCallbacks.cbRspSK_S02_ManualCombOrder = null;
            skCallbacks.cbRspSK_S02_QryInstrument = null;
            skCallbacks.cbRspSK_S02_QryCombOrder = null;
            skCallbacks.cbRspSK_S02_UptInstrument = null;
            skCallbacks.cbRtnSK_S02_RTNInstrumentStatus = null;
            skCallbacks.cbRtnSK_S02_RTNOrderStatus = null;
            
            // The S04 group has three families: spot baskets, then TWAP orders with add, update,
            // delete, query, run and stop plus a status return, then TPOV orders with the same
            // shape. All of them are null.
            skCallbacks.cbRspSK_S04_AddSpotBasket = null;
            skCallbacks.cbRspSK_S04_DelSpotBasket = null;
            skCallbacks.cbRspSK_S04_UptSpotBasket = null;
            skCallbacks.cbRspSK_S04_QrySpotBasket = null;
            skCallbacks.cbRspSK_S04_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S04_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S04_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S04_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S04_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S04_StopTWAPOrder = null;
            skCallbacks.cbRtnSK_S04_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S04_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S04_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S04_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S04_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S04_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S04_StopTPOVOrder = null;
            skCallbacks.cbRtnSK_S04_RTNTPOVOrderStatus = null;

            // S05 starts with TWAPOV and TPOV families that follow the add, update, delete, query,
            // run, stop and status-return pattern. All slots are null.
            skCallbacks.cbRspSK_S05_AddTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_UptTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_DelTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_QryTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_RunTWAPOVOrder = null;
            skCallbacks.cbRspSK_S05_StopTWAPOVOrder = null;
            skCallbacks.cbRtnSK_S05_RTNTWAPOVOrderStatus = null;
            skCallbacks.cbRspSK_S05_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S05_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S05_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S05_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S05_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S05_StopTPOVOrder = null;
            skCallbacks.cbRtnSK_S05_RTNTPOVOrderStatus = null;
            // The S05 TWAP family has three extra slots besides the usual seven: a volume query, a
            // volume-detail query and a volume-detail update. They are null like the rest. A
            // handler added for them has to match their own delegate types, not the plain TWAP
            // ones.
            skCallbacks.cbRspSK_S05_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S05_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S05_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S05_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S05_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S05_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolume = null;
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolumeDetail = null;
            skCallbacks.cbRspSK_S05_UptTWAPOrderVolumeDetail = null;
            skCallbacks.cbRtnSK_S05_RTNTWAPOrderStatus = null;

            // The S05 TWAPPLUS family uses the standard seven slots and leaves all of them null.
            skCallbacks.cbRspSK_S05_AddTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_UptTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_DelTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_QryTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_RunTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_StopTWAPPLUSOrder = null;
            skCallbacks.cbRtnSK_S05_RTNTWAPPLUSOrderStatus = null;

            // S05 VWAPPLUS comes first, then VWAP. VWAP has volume and volume-detail query slots
            // but, unlike TWAP above, no volume-detail update slot is written here.
            skCallbacks.cbRspSK_S05_AddVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_UptVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_DelVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_QryVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_RunVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S05_StopVWAPPLUSOrder = null;
            skCallbacks.cbRtnSK_S05_RTNVWAPPLUSOrderStatus = null;
            skCallbacks.cbRspSK_S05_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S05_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S05_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S05_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S05_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S05_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolume = null;
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolumeDetail = null;
            skCallbacks.cbRtnSK_S05_RTNVWAPOrderStatus = null;

            // The S06 group combines spot-basket, instrument, comb-order and fee-parameter
            // requests with instrument and order-status returns, the same families as S01. Every
            // one of its slots is null.
            skCallbacks.cbRspSK_S06_AddSpotBasket = null;
            skCallbacks.cbRspSK_S06_DelSpotBasket = null;
            skCallbacks.cbRspSK_S06_UptSpotBasket = null;
            skCallbacks.cbRspSK_S06_QrySpotBasket = null;
            skCallbacks.cbRspSK_S06_AddInstrument = null;
            skCallbacks.cbRspSK_S06_DelInstrument = null;
            skCallbacks.cbRspSK_S06_UptInstrument = null;
            skCallbacks.cbRspSK_S06_QryInstrument = null;
            skCallbacks.cbRspSK_S06_AddCombOrder = null;
            skCallbacks.cbRspSK_S06_UptCombOrder = null;
            skCallbacks.cbRspSK_S06_DelCombOrder = null;
            skCallbacks.cbRspSK_S06_QryCombOrder = null;
            skCallbacks.cbRspSK_S06_RunCombOrder = null;
            skCallbacks.cbRspSK_S06_StopCombOrder = null;
            skCallbacks.cbRspSK_S06_ManualCombOrder = null;
            skCallbacks.cbRspSK_S06_AddFeeParam = null;
            skCallbacks.cbRspSK_S06_DelFeeParam = null;
            skCallbacks.cbRspSK_S06_UptFeeParam = null;
            skCallbacks.cbRspSK_S06_QryFeeParam = null;
            skCallbacks.cbRtnSK_S06_RTNInstrumentStatus = null;
            skCallbacks.cbRtnSK_S06_RTNOrderStatus = null;

            // S07 first covers TPOV and then TPOVVA, each with the seven standard slots. All are
            // null.
            skCallbacks.cbRspSK_S07_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S07_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S07_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S07_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S07_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S07_StopTPOVOrder = null;
            skCallbacks.cbRtnSK_S07_RTNTPOVOrderStatus = null;

            skCallbacks.cbRspSK_S07_AddTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_UptTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_DelTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_QryTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_RunTPOVVAOrder = null;
            skCallbacks.cbRspSK_S07_StopTPOVVAOrder = null;
            skCallbacks.cbRtnSK_S07_RTNTPOVVAOrderStatus = null;

            // In the S07 TWAP family the volume-detail update slot is written after the status
            // return rather than beside the other volume slots. The position does not matter,
            // because each line sets its own field.
            skCallbacks.cbRspSK_S07_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S07_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S07_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S07_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S07_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S07_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolume = null;
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolumeDetail = null;
            skCallbacks.cbRtnSK_S07_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S07_UptTWAPOrderVolumeDetail = null; 
            
            // The S07 TWAPPLUS family has the seven standard slots, all null.
            skCallbacks.cbRspSK_S07_AddTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_UptTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_DelTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_QryTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_RunTWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_StopTWAPPLUSOrder = null;
            skCallbacks.cbRtnSK_S07_RTNTWAPPLUSOrderStatus = null;

            // S07 VWAP repeats the S05 VWAP shape, with volume and volume-detail queries and no
            // detail update. It is followed by VWAPPLUS, and every slot is null.
            skCallbacks.cbRspSK_S07_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S07_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S07_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S07_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S07_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S07_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolume = null;
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolumeDetail = null;
            skCallbacks.cbRtnSK_S07_RTNVWAPOrderStatus = null;

            // The S07 VWAPPLUS slots close the S07 group. After this line the S09 block is the
            // first strategy group that gets live handlers.
            skCallbacks.cbRspSK_S07_AddVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_UptVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_DelVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_QryVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_RunVWAPPLUSOrder = null;
            skCallbacks.cbRspSK_S07_StopVWAPPLUSOrder = null;
            skCallbacks.cbRtnSK_S07_RTNVWAPPLUSOrderStatus = null;

            // These S09 condition-order slots are the first strategy slots bound to the handler.
            // They use method-group conversion, so the compiler builds each delegate from the
            // slot's declared type. Each handler method must match that type exactly, or the line
            // fails to compile. Add, update, cancel, delete and query responses and the status
            // return all land in the same handler object.
            skCallbacks.cbRspSK_S09_AddCondOrder = skywayHandler.RspSK_S09_AddCondOrder;
            skCallbacks.cbRspSK_S09_UptCondOrder = skywayHandler.RspSK_S09_UptCondOrder;
            skCallbacks.cbRspSK_S09_CancelCondOrder = skywayHandler.RspSK_S09_CancelCondOrder;
            skCallbacks.cbRspSK_S09_DelCondOrder = skywayHandler.RspSK_S09_DelCondOrder;
            skCallbacks.cbRspSK_S09_QryCondOrder = skywayHandler.RspSK_S09_QryCondOrder;
            // The two limit-query slots are bound to methods with Stock in their names,
            // QryStockCondOrderLimit and QryStockRapidCondOrderLimit, while the slot names
            // themselves do not contain it. The S32 block below binds its own limit slots to these
            // same two methods.
            skCallbacks.cbRspSK_S09_QryCondOrderLimit = skywayHandler.RspSK_S09_QryStockCondOrderLimit;
            skCallbacks.cbRspSK_S09_QryRapidCondOrderLimit = skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit;
            skCallbacks.cbRtnSK_S09_RTNCondOrderStatus = skywayHandler.RtnSK_S09_RTNCondOrderStatus;
            // S10 mirrors S09 with its own set of handler methods. The rapid limit slot maps to
            // RspSK_S10_QryRapidStockCondOrderLimit, where Rapid and Stock appear in the reverse
            // order of the S09 name, so searches by name need both spellings.
            skCallbacks.cbRspSK_S10_AddCondOrder = skywayHandler.RspSK_S10_AddCondOrder;
            skCallbacks.cbRspSK_S10_UptCondOrder = skywayHandler.RspSK_S10_UptCondOrder;
            skCallbacks.cbRspSK_S10_CancelCondOrder = skywayHandler.RspSK_S10_CancelCondOrder;
            skCallbacks.cbRspSK_S10_DelCondOrder = skywayHandler.RspSK_S10_DelCondOrder;
            skCallbacks.cbRspSK_S10_QryCondOrder = skywayHandler.RspSK_S10_QryCondOrder;
            skCallbacks.cbRspSK_S10_QryCondOrderLimit = skywayHandler.RspSK_S10_QryStockCondOrderLimit;
            skCallbacks.cbRspSK_S10_QryRapidCondOrderLimit = skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit;
            skCallbacks.cbRtnSK_S10_RTNCondOrderStatus = skywayHandler.RtnSK_S10_RTNCondOrderStatus;

            // S11 and S12 each have a PosMan family of seven request slots plus a status return.
            // AddAndRun is an extra slot beside the separate add and run slots. All of them are
            // null.
            skCallbacks.cbRspSK_S11_AddPosMan = null;
            skCallbacks.cbRspSK_S11_UptPosMan = null;
            skCallbacks.cbRspSK_S11_RunPosMan = null;
            skCallbacks.cbRspSK_S11_StopPosMan = null;
            skCallbacks.cbRspSK_S11_DelPosMan = null;
            skCallbacks.cbRspSK_S11_QryPosMan = null;
            skCallbacks.cbRspSK_S11_AddAndRunPosMan = null;
            skCallbacks.cbRtnSK_S11_RTNPosManStatus = null;

            skCallbacks.cbRspSK_S12_AddPosMan = null;
            skCallbacks.cbRspSK_S12_UptPosMan = null;
            skCallbacks.cbRspSK_S12_RunPosMan = null;
            skCallbacks.cbRspSK_S12_StopPosMan = null;
            skCallbacks.cbRspSK_S12_DelPosMan = null;
            skCallbacks.cbRspSK_S12_QryPosMan = null;
            skCallbacks.cbRspSK_S12_AddAndRunPosMan = null;
            skCallbacks.cbRtnSK_S12_RTNPosManStatus = null;

            // From S13 on, the order families gain an End slot next to Stop. Each family here,
            // TWAP, TPOV, VWAP and ICE, has add, update, delete, query, run, stop and end slots
            // plus a status return, and all of them are null.
            skCallbacks.cbRspSK_S13_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S13_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S13_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S13_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S13_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S13_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S13_EndTWAPOrder = null;
            skCallbacks.cbRtnSK_S13_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S13_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S13_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S13_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S13_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S13_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S13_StopTPOVOrder = null;
            skCallbacks.cbRspSK_S13_EndTPOVOrder = null;
            skCallbacks.cbRtnSK_S13_RTNTPOVOrderStatus = null;
            skCallbacks.cbRspSK_S13_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S13_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S13_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S13_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S13_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S13_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S13_EndVWAPOrder = null;
            skCallbacks.cbRtnSK_S13_RTNVWAPOrderStatus = null;
            skCallbacks.cbRspSK_S13_AddICEOrder = null;
            skCallbacks.cbRspSK_S13_UptICEOrder = null;
            skCallbacks.cbRspSK_S13_DelICEOrder = null;
            skCallbacks.cbRspSK_S13_QryICEOrder = null;
            skCallbacks.cbRspSK_S13_RunICEOrder = null;
            skCallbacks.cbRspSK_S13_StopICEOrder = null;
            skCallbacks.cbRspSK_S13_EndICEOrder = null;
            skCallbacks.cbRtnSK_S13_RTNICEOrderStatus = null;

            // S14 repeats S13 exactly, with TWAP, TPOV, VWAP and ICE families of the same eight
            // slots each, all left null.
            skCallbacks.cbRspSK_S14_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S14_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S14_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S14_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S14_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S14_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S14_EndTWAPOrder = null;
            skCallbacks.cbRtnSK_S14_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S14_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S14_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S14_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S14_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S14_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S14_StopTPOVOrder = null;
            skCallbacks.cbRspSK_S14_EndTPOVOrder = null;
            skCallbacks.cbRtnSK_S14_RTNTPOVOrderStatus = null;
            skCallbacks.cbRspSK_S14_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S14_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S14_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S14_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S14_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S14_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S14_EndVWAPOrder = null;
            skCallbacks.cbRtnSK_S14_RTNVWAPOrderStatus = null;
            skCallbacks.cbRspSK_S14_AddICEOrder = null;
            skCallbacks.cbRspSK_S14_UptICEOrder = null;
            skCallbacks.cbRspSK_S14_DelICEOrder = null;
            skCallbacks.cbRspSK_S14_QryICEOrder = null;
            skCallbacks.cbRspSK_S14_RunICEOrder = null;
            skCallbacks.cbRspSK_S14_StopICEOrder = null;
            skCallbacks.cbRspSK_S14_EndICEOrder = null;
            skCallbacks.cbRtnSK_S14_RTNICEOrderStatus = null;

            // S15 and S16 hold grid-trade families with both the End and AddAndRun slots, nine
            // slots per group counting the status return. All are null.
            skCallbacks.cbRspSK_S15_AddGridTrade = null;
            skCallbacks.cbRspSK_S15_UptGridTrade = null;
            skCallbacks.cbRspSK_S15_DelGridTrade = null;
            skCallbacks.cbRspSK_S15_QryGridTrade = null;
            skCallbacks.cbRspSK_S15_RunGridTrade = null;
            skCallbacks.cbRspSK_S15_StopGridTrade = null;
            skCallbacks.cbRspSK_S15_EndGridTrade = null;
            skCallbacks.cbRspSK_S15_AddAndRunGridTrade = null;
            skCallbacks.cbRtnSK_S15_RTNGridTradeStatus = null;

            skCallbacks.cbRspSK_S16_AddGridTrade = null;
            skCallbacks.cbRspSK_S16_UptGridTrade = null;
            skCallbacks.cbRspSK_S16_DelGridTrade = null;
            skCallbacks.cbRspSK_S16_QryGridTrade = null;
            skCallbacks.cbRspSK_S16_RunGridTrade = null;
            skCallbacks.cbRspSK_S16_StopGridTrade = null;
            skCallbacks.cbRspSK_S16_EndGridTrade = null;
            skCallbacks.cbRspSK_S16_AddAndRunGridTrade = null;
            skCallbacks.cbRtnSK_S16_RTNGridTradeStatus = null;

            // The S17 TWAP slots come first, then S18 TWAP, and the VWAP slots for S17 and S18
            // follow further down. The S17 and S18 groups are therefore split across this stretch,
            // and someone adding a handler for S17 has to edit two separate runs.
            skCallbacks.cbRspSK_S17_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S17_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S17_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S17_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S17_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S17_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S17_EndTWAPOrder = null;
            skCallbacks.cbRtnSK_S17_RTNTWAPOrderStatus = null;

            // The S18 TWAP family has the eight slots including End, all null.
            skCallbacks.cbRspSK_S18_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S18_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S18_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S18_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S18_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S18_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S18_EndTWAPOrder = null;
            skCallbacks.cbRtnSK_S18_RTNTWAPOrderStatus = null;

            // Here the S17 group resumes with its VWAP family, laid out in the same shape as its
            // TWAP family above.
            skCallbacks.cbRspSK_S17_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S17_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S17_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S17_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S17_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S17_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S17_EndVWAPOrder = null;
            skCallbacks.cbRtnSK_S17_RTNVWAPOrderStatus = null;

            // The S18 VWAP family completes the interleaved S17 and S18 layout. All of its slots
            // are null.
            skCallbacks.cbRspSK_S18_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S18_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S18_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S18_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S18_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S18_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S18_EndVWAPOrder = null;
            skCallbacks.cbRtnSK_S18_RTNVWAPOrderStatus = null;

            // S19 and S20 repeat the grid-trade shape of S15 and S16, including AddAndRun, and
            // leave every slot null.
            skCallbacks.cbRspSK_S19_AddGridTrade = null;
            skCallbacks.cbRspSK_S19_UptGridTrade = null;
            skCallbacks.cbRspSK_S19_DelGridTrade = null;
            skCallbacks.cbRspSK_S19_QryGridTrade = null;
            skCallbacks.cbRspSK_S19_RunGridTrade = null;
            skCallbacks.cbRspSK_S19_StopGridTrade = null;
            skCallbacks.cbRspSK_S19_EndGridTrade = null;
            skCallbacks.cbRspSK_S19_AddAndRunGridTrade = null;
            skCallbacks.cbRtnSK_S19_RTNGridTradeStatus = null;

            skCallbacks.cbRspSK_S20_AddGridTrade = null;
            skCallbacks.cbRspSK_S20_UptGridTrade = null;
            skCallbacks.cbRspSK_S20_DelGridTrade = null;
            skCallbacks.cbRspSK_S20_QryGridTrade = null;
            skCallbacks.cbRspSK_S20_RunGridTrade = null;
            skCallbacks.cbRspSK_S20_StopGridTrade = null;
            skCallbacks.cbRspSK_S20_EndGridTrade = null;
            skCallbacks.cbRspSK_S20_AddAndRunGridTrade = null;
            skCallbacks.cbRtnSK_S20_RTNGridTradeStatus = null;

            // The S21 AutoDebt family has add, update, delete, query, run, end and add-and-run
            // slots plus a status return. It has no Stop slot, unlike the order families around
            // it.
            skCallbacks.cbRspSK_S21_AddAutoDebt = null;
            skCallbacks.cbRspSK_S21_UptAutoDebt = null;
            skCallbacks.cbRspSK_S21_DelAutoDebt = null;
            skCallbacks.cbRspSK_S21_QryAutoDebt = null;
            skCallbacks.cbRspSK_S21_RunAutoDebt = null;
            skCallbacks.cbRspSK_S21_EndAutoDebt = null;
            skCallbacks.cbRspSK_S21_AddAndRunAutoDebt = null;
            skCallbacks.cbRtnSK_S21_RTNAutoDebtStatus = null;

            // S22 adds an AddAndRun slot to each of its TWAP, TPOV, VWAP and ICE families, which
            // gives nine slots per family including the status return. All are null.
            skCallbacks.cbRspSK_S22_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S22_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S22_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S22_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S22_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S22_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S22_EndTWAPOrder = null;
            skCallbacks.cbRspSK_S22_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S22_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S22_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S22_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S22_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S22_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S22_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S22_StopTPOVOrder = null;
            skCallbacks.cbRspSK_S22_EndTPOVOrder = null;
            skCallbacks.cbRspSK_S22_AddAndRunTPOVOrder = null;
            skCallbacks.cbRtnSK_S22_RTNTPOVOrderStatus = null;
            skCallbacks.cbRspSK_S22_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S22_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S22_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S22_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S22_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S22_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S22_EndVWAPOrder = null;
            skCallbacks.cbRspSK_S22_AddAndRunVWAPOrder = null;
            skCallbacks.cbRtnSK_S22_RTNVWAPOrderStatus = null;
            skCallbacks.cbRspSK_S22_AddICEOrder = null;
            skCallbacks.cbRspSK_S22_UptICEOrder = null;
            skCallbacks.cbRspSK_S22_DelICEOrder = null;
            skCallbacks.cbRspSK_S22_QryICEOrder = null;
            skCallbacks.cbRspSK_S22_RunICEOrder = null;
            skCallbacks.cbRspSK_S22_StopICEOrder = null;
            skCallbacks.cbRspSK_S22_EndICEOrder = null;
            skCallbacks.cbRspSK_S22_AddAndRunICEOrder = null;
            skCallbacks.cbRtnSK_S22_RTNICEOrderStatus = null;

            // S23 repeats the S22 layout with the same four families and nine slots each, all
            // null.
            skCallbacks.cbRspSK_S23_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S23_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S23_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S23_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S23_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S23_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S23_EndTWAPOrder = null;
            skCallbacks.cbRspSK_S23_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S23_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S23_AddTPOVOrder = null;
            skCallbacks.cbRspSK_S23_UptTPOVOrder = null;
            skCallbacks.cbRspSK_S23_DelTPOVOrder = null;
            skCallbacks.cbRspSK_S23_QryTPOVOrder = null;
            skCallbacks.cbRspSK_S23_RunTPOVOrder = null;
            skCallbacks.cbRspSK_S23_StopTPOVOrder = null;
            skCallbacks.cbRspSK_S23_EndTPOVOrder = null;
            skCallbacks.cbRspSK_S23_AddAndRunTPOVOrder = null;
            skCallbacks.cbRtnSK_S23_RTNTPOVOrderStatus = null;
            skCallbacks.cbRspSK_S23_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S23_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S23_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S23_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S23_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S23_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S23_EndVWAPOrder = null;
            skCallbacks.cbRspSK_S23_AddAndRunVWAPOrder = null;
            skCallbacks.cbRtnSK_S23_RTNVWAPOrderStatus = null;
            skCallbacks.cbRspSK_S23_AddICEOrder = null;
            skCallbacks.cbRspSK_S23_UptICEOrder = null;
            skCallbacks.cbRspSK_S23_DelICEOrder = null;
            skCallbacks.cbRspSK_S23_QryICEOrder = null;
            skCallbacks.cbRspSK_S23_RunICEOrder = null;
            skCallbacks.cbRspSK_S23_StopICEOrder = null;
            skCallbacks.cbRspSK_S23_EndICEOrder = null;
            skCallbacks.cbRspSK_S23_AddAndRunICEOrder = null;
            skCallbacks.cbRtnSK_S23_RTNICEOrderStatus = null;

            // S24 and S25 each carry a single TWAP family with End and AddAndRun slots. All of
            // them are null.
            skCallbacks.cbRspSK_S24_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S24_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S24_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S24_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S24_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S24_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S24_EndTWAPOrder = null;
            skCallbacks.cbRspSK_S24_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S24_RTNTWAPOrderStatus = null;

            skCallbacks.cbRspSK_S25_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S25_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S25_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S25_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S25_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S25_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S25_EndTWAPOrder = null;
            skCallbacks.cbRspSK_S25_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S25_RTNTWAPOrderStatus = null;

            // S26 and S27 repeat the PosMan shape of S11 and S12, with seven request slots plus a
            // status return each, all null.
            skCallbacks.cbRspSK_S26_AddPosMan = null;
            skCallbacks.cbRspSK_S26_UptPosMan = null;
            skCallbacks.cbRspSK_S26_RunPosMan = null;
            skCallbacks.cbRspSK_S26_StopPosMan = null;
            skCallbacks.cbRspSK_S26_DelPosMan = null;
            skCallbacks.cbRspSK_S26_QryPosMan = null;
            skCallbacks.cbRspSK_S26_AddAndRunPosMan = null;
            skCallbacks.cbRtnSK_S26_RTNPosManStatus = null;

            skCallbacks.cbRspSK_S27_AddPosMan = null;
            skCallbacks.cbRspSK_S27_UptPosMan = null;
            skCallbacks.cbRspSK_S27_RunPosMan = null;
            skCallbacks.cbRspSK_S27_StopPosMan = null;
            skCallbacks.cbRspSK_S27_DelPosMan = null;
            skCallbacks.cbRspSK_S27_QryPosMan = null;
            skCallbacks.cbRspSK_S27_AddAndRunPosMan = null;
            skCallbacks.cbRtnSK_S27_RTNPosManStatus = null;

            // S28 and S29 repeat the S21 AutoDebt shape without a Stop slot and leave every slot
            // null.
            skCallbacks.cbRspSK_S28_AddAutoDebt = null;
            skCallbacks.cbRspSK_S28_UptAutoDebt = null;
            skCallbacks.cbRspSK_S28_DelAutoDebt = null;
            skCallbacks.cbRspSK_S28_QryAutoDebt = null;
            skCallbacks.cbRspSK_S28_RunAutoDebt = null;
            skCallbacks.cbRspSK_S28_EndAutoDebt = null;
            skCallbacks.cbRspSK_S28_AddAndRunAutoDebt = null;
            skCallbacks.cbRtnSK_S28_RTNAutoDebtStatus = null;

            skCallbacks.cbRspSK_S29_AddAutoDebt = null;
            skCallbacks.cbRspSK_S29_UptAutoDebt = null;
            skCallbacks.cbRspSK_S29_DelAutoDebt = null;
            skCallbacks.cbRspSK_S29_QryAutoDebt = null;
            skCallbacks.cbRspSK_S29_RunAutoDebt = null;
            skCallbacks.cbRspSK_S29_EndAutoDebt = null;
            skCallbacks.cbRspSK_S29_AddAndRunAutoDebt = null;
            skCallbacks.cbRtnSK_S29_RTNAutoDebtStatus = null;

            // S30 and S31 each have TWAP and VWAP families with End and AddAndRun slots. They are
            // the last null strategy groups before the condition-order bindings.
            skCallbacks.cbRspSK_S30_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S30_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S30_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S30_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S30_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S30_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S30_EndTWAPOrder = null;
            skCallbacks.cbRspSK_S30_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S30_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S30_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S30_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S30_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S30_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S30_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S30_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S30_EndVWAPOrder = null;
            skCallbacks.cbRspSK_S30_AddAndRunVWAPOrder = null;
            skCallbacks.cbRtnSK_S30_RTNVWAPOrderStatus = null;

            skCallbacks.cbRspSK_S31_AddTWAPOrder = null;
            skCallbacks.cbRspSK_S31_UptTWAPOrder = null;
            skCallbacks.cbRspSK_S31_DelTWAPOrder = null;
            skCallbacks.cbRspSK_S31_QryTWAPOrder = null;
            skCallbacks.cbRspSK_S31_RunTWAPOrder = null;
            skCallbacks.cbRspSK_S31_StopTWAPOrder = null;
            skCallbacks.cbRspSK_S31_EndTWAPOrder = null;
            skCallbacks.cbRspSK_S31_AddAndRunTWAPOrder = null;
            skCallbacks.cbRtnSK_S31_RTNTWAPOrderStatus = null;
            skCallbacks.cbRspSK_S31_AddVWAPOrder = null;
            skCallbacks.cbRspSK_S31_UptVWAPOrder = null;
            skCallbacks.cbRspSK_S31_DelVWAPOrder = null;
            skCallbacks.cbRspSK_S31_QryVWAPOrder = null;
            skCallbacks.cbRspSK_S31_RunVWAPOrder = null;
            skCallbacks.cbRspSK_S31_StopVWAPOrder = null;
            skCallbacks.cbRspSK_S31_EndVWAPOrder = null;
            skCallbacks.cbRspSK_S31_AddAndRunVWAPOrder = null;
            skCallbacks.cbRtnSK_S31_RTNVWAPOrderStatus = null;

            // The S32 slots are bound to the same handler methods as S09, so each of those methods
            // now receives responses from two slots. Nothing in the binding tells a method which
            // slot invoked it. Changing an S09 handler therefore changes S32 handling as well, and
            // that method can only tell the two sources apart from the arguments it receives.
            skCallbacks.cbRspSK_S32_AddCondOrder = skywayHandler.RspSK_S09_AddCondOrder;
            skCallbacks.cbRspSK_S32_UptCondOrder = skywayHandler.RspSK_S09_UptCondOrder;
            skCallbacks.cbRspSK_S32_CancelCondOrder = skywayHandler.RspSK_S09_CancelCondOrder;
            skCallbacks.cbRspSK_S32_DelCondOrder = skywayHandler.RspSK_S09_DelCondOrder;
            skCallbacks.cbRspSK_S32_QryCondOrder = skywayHandler.RspSK_S09_QryCondOrder;
            // The S32 limit-query slots carry Stock in their own names and point at the same two
            // methods that the S09 limit slots use.
            skCallbacks.cbRspSK_S32_QryStockCondOrderLimit = skywayHandler.RspSK_S09_QryStockCondOrderLimit;
            skCallbacks.cbRspSK_S32_QryStockRapidCondOrderLimit = skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit;
            skCallbacks.cbRtnSK_S32_RTNCondOrderStatus = skywayHandler.RtnSK_S09_RTNCondOrderStatus;
            // The S33 slots reuse the S10 handler methods in the same way that S32 reuses S09.
            // That includes the two slots named for margin limits, which are bound to
            // RspSK_S10_QryStockCondOrderLimit and RspSK_S10_QryRapidStockCondOrderLimit. Those
            // methods must therefore have signatures that fit both the S10 and the S33 delegate
            // types.
            skCallbacks.cbRspSK_S33_AddCondOrder = skywayHandler.RspSK_S10_AddCondOrder;
            skCallbacks.cbRspSK_S33_UptCondOrder = skywayHandler.RspSK_S10_UptCondOrder;
            skCallbacks.cbRspSK_S33_CancelCondOrder = skywayHandler.RspSK_S10_CancelCondOrder;
            skCallbacks.cbRspSK_S33_DelCondOrder = skywayHandler.RspSK_S10_DelCondOrder;
            skCallbacks.cbRspSK_S33_QryCondOrder = skywayHandler.RspSK_S10_QryCondOrder;
            skCallbacks.cbRspSK_S33_QryMarginCondOrderLimit = skywayHandler.RspSK_S10_QryStockCondOrderLimit;
            skCallbacks.cbRspSK_S33_QryMarginRapidCondOrderLimit = skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit;
            skCallbacks.cbRtnSK_S33_RTNCondOrderStatus = skywayHandler.RtnSK_S10_RTNCondOrderStatus;

            // The account-command and user-defined-message slots are null, so responses to those
            // requests have no handler in this table.
            skCallbacks.cbRspSK_ACCT_AddCommand = null;
            skCallbacks.cbRspSK_ACCT_UptCommand = null;
            skCallbacks.cbRspSK_ACCT_DelCommand = null;
            skCallbacks.cbRspSK_ACCT_QryCommand = null;
            skCallbacks.cbRspSK_AddUserDefineMsg = null;
            skCallbacks.cbRspSK_UptUserDefineMsg = null;
            skCallbacks.cbRspSK_DelUserDefineMsg = null;
            skCallbacks.cbRspSK_QryUserDefineMsg = null;
            // The error-message return is the only slot after the S33 block that is bound to the
            // handler. Like the session slots, it uses explicit delegate construction.
            skCallbacks.cbRtnSK_RtnErrMsg = new StServerDef.RtnSK_RtnErrMsg(skywayHandler.RtnSK_RtnErrMsg);
            // The log-system login response slot is null.
            skCallbacks.cbRspSK_LogSysLogin = null;

            // This is the last slot written. When the method returns, skywayHandler and
            // skCallbacks refer to the newly built pair, and every slot listed above has been set.
            skCallbacks.cbRspSK_StockSubMarket = null;
        }
    

    }
}
