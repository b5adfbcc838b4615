/*
 * Builds the routing table between the Skyway API package and this adapter. InitSkywayHandler
 * creates one StCreditServerEventHandler and one StServerCallbacks, then fills each callback slot
 * with a StServerDef delegate bound to a method of that single handler instance. Every delegate
 * built here has the same handler as its target, so connection, login, basket, instrument, order,
 * PosMan, GridTrade, AutoDebt, command, message and Deep events all reach one object and whatever
 * state it keeps. The handler must exist before the first delegate is built. The filled callbacks
 * object is only stored in the skCallbacks field, so anything that registers it with the API
 * package has to run after this method.
 */
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StCreditServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Each call allocates a fresh handler and a fresh callbacks object and overwrites both
        /// fields. Code that copied the earlier skCallbacks keeps delegates whose target is the
        /// earlier handler, so events sent through that copy never reach the new handler. The
        /// method takes no lock and returns nothing. It only builds and stores delegates and does
        /// not check whether the API package is connected or initialised.
        /// </summary>
        public void InitSkywayHandler()
        {
            // This assignment has to stay first. Every line below builds a delegate from an
            // instance method of skywayHandler, and creating a delegate from an instance method
            // through a null reference throws a NullReferenceException. If this line were moved
            // below the slot assignments, the first of them would abort the setup and leave
            // skCallbacks half filled.
            skywayHandler = new StCreditServerEventHandler();
            // Skyway程序架构
            // 1. 在api包上层，提供使用回调函数注册到api包中，实现api包的调用
            // 2. 在api包运行线程中使用回调函数
            skCallbacks = new StServerCallbacks();

            // The callbacks object already exists here, so every slot below is written onto this
            // new instance. A slot that this method never assigns keeps whatever the
            // StServerCallbacks constructor gave it. The two connection slots take the
            // RtnSK_OnConnected and RtnSK_OnDisconnected delegate types. The C# compiler checks
            // each handler method against its delegate signature, so a changed parameter list
            // fails the build instead of failing at run time.
            skCallbacks.cbOnConnected = new StServerDef.RtnSK_OnConnected(skywayHandler.OnSkywayConnected);
            skCallbacks.cbOnDisconnected = new StServerDef.RtnSK_OnDisconnected(skywayHandler.OnSkywayDisConnected);
            // The init, login-all and logout-all slots are bound to OnRspSK_Init,
            // OnSkywayLoginAllRsp and OnSkywayLogoutAllRsp. Because the target is the shared
            // skywayHandler, whatever those methods record stays visible to every later handler
            // method on the same instance.
            skCallbacks.cbRspSK_Init = new StServerDef.RspSK_INIT(skywayHandler.OnRspSK_Init);
            skCallbacks.cbRspSK_LoginAll = new StServerDef.RspSK_LoginAll(skywayHandler.OnSkywayLoginAllRsp);
            skCallbacks.cbRspSK_LogoutAll = new StServerDef.RspSK_LogoutAll(skywayHandler.OnSkywayLogoutAllRsp);
            // The three per-market login slots are wired here. The LoginMargin slot is bound to
            // OnSkLoginCredit, so anyone looking for the margin login handler has to search under
            // that name, not a Margin one.
            skCallbacks.cbRspSK_LoginFuture = new StServerDef.RspSK_LoginFuture(skywayHandler.OnSkLoginFuture);
            skCallbacks.cbRspSK_LoginStock = new StServerDef.RspSK_LoginStock(skywayHandler.OnSkLoginStock);
            skCallbacks.cbRspSK_LoginMargin = new StServerDef.RspSK_LoginMargin(skywayHandler.OnSkLoginCredit);
            // The ForceLogout and GetRequestID slots each get their own delegate type. Their
            // handler methods OnSkForceLogout and RspSK_GetRequestID therefore have signatures
            // independent of the login handlers above.
            skCallbacks.cbRspSK_ForceLogout = new StServerDef.RspSK_ForceLogout(skywayHandler.OnSkForceLogout);
            skCallbacks.cbRspSK_GetRequestID = new StServerDef.RspSK_GetRequestID(skywayHandler.RspSK_GetRequestID);
            // The three init-status slots reuse the login delegate types: RspSK_LoginStock,
            // RspSK_LoginFuture and RspSK_LoginMargin. RspSK_IsStockInit, RspSK_IsFutureInit and
            // RspSK_IsMarginInit must therefore keep exactly the parameter lists of the matching
            // login delegates. Changing a login delegate in StServerDef changes what these three
            // methods must accept.
            skCallbacks.cbRspSK_IsStockInit = new StServerDef.RspSK_LoginStock(skywayHandler.RspSK_IsStockInit);
            skCallbacks.cbRspSK_IsFutureInit = new StServerDef.RspSK_LoginFuture(skywayHandler.RspSK_IsFutureInit);
            skCallbacks.cbRspSK_IsMarginInit = new StServerDef.RspSK_LoginMargin(skywayHandler.RspSK_IsMarginInit);
            // Four G_ spot basket slots for Add, Del, Upt and Qry, each bound to a handler method
            // with the same suffix as its slot. These are separate from the S01, S04 and S06 spot
            // basket slots further down, which go to different handler methods.
            skCallbacks.cbRspSK_G_AddSpotBasket = new StServerDef.RspSK_G_AddSpotBasket(skywayHandler.RspSK_G_AddSpotBasket);
            skCallbacks.cbRspSK_G_DelSpotBasket = new StServerDef.RspSK_G_DelSpotBasket(skywayHandler.RspSK_G_DelSpotBasket);
            skCallbacks.cbRspSK_G_UptSpotBasket = new StServerDef.RspSK_G_UptSpotBasket(skywayHandler.RspSK_G_UptSpotBasket);
            skCallbacks.cbRspSK_G_QrySpotBasket = new StServerDef.RspSK_G_QrySpotBasket(skywayHandler.RspSK_G_QrySpotBasket);
            // The two S01 status slots are wired here. The instrument status goes to
            // RtnSk_S01_Instrument and the order status goes to OnSkywayRtnS01Order. The names do
            // not follow the slot names, so tracing an S01 status event means following these two
            // bindings, not searching by slot name.
            skCallbacks.cbRtnSK_S01_RTNInstrumentStatus = new StServerDef.RtnSK_S01_RTNInstrumentStatus(skywayHandler.RtnSk_S01_Instrument);
            skCallbacks.cbRtnSK_S01_RTNOrderStatus = new StServerDef.RtnSK_S01_RTNOrderStatus(skywayHandler.OnSkywayRtnS01Order);
            // The S01 spot basket slots are wired here. Qry goes to OnSkywayRspQryS01SpotBasket,
            // while Add, Del and Upt go to SKAddSpotBasket, SKDelSpotBasket and SKUptSpotBasket.
            // The prefixes are not uniform, so renaming a slot does not tell you which handler
            // method to change.
            skCallbacks.cbRspSK_S01_QrySpotBasket = new StServerDef.RspSK_S01_QrySpotBasket(skywayHandler.OnSkywayRspQryS01SpotBasket);
            skCallbacks.cbRspSK_S01_AddSpotBasket = new StServerDef.RspSK_S01_AddSpotBasket(skywayHandler.SKAddSpotBasket);
            skCallbacks.cbRspSK_S01_DelSpotBasket = new StServerDef.RspSK_S01_DelSpotBasket(skywayHandler.SKDelSpotBasket);
            skCallbacks.cbRspSK_S01_UptSpotBasket = new StServerDef.RspSK_S01_UptSpotBasket(skywayHandler.SKUptSpotBasket);
            // The S01 instrument slots are wired here. Qry goes to OnSkywayRspS01QryInstrument,
            // and Add, Del and Upt go to the SkAddInstrument, SkDelInstrument and SkUptInstrument
            // methods.
            skCallbacks.cbRspSK_S01_QryInstrument = new StServerDef.RspSK_S01_QryInstrument(skywayHandler.OnSkywayRspS01QryInstrument);
            skCallbacks.cbRspSK_S01_AddInstrument = new StServerDef.RspSK_S01_AddInstrument(skywayHandler.SkAddInstrument);
            skCallbacks.cbRspSK_S01_DelInstrument = new StServerDef.RspSK_S01_DelInstrument(skywayHandler.SkDelInstrument);
            skCallbacks.cbRspSK_S01_UptInstrument = new StServerDef.RspSK_S01_UptInstrument(skywayHandler.SkUptInstrument);
            // S01 has seven comb order slots: Add, Del, Upt, Run, Stop and Manual here. The Manual
            // slot is bound to SkMannualCombOrder, spelled that way on the handler, so a search
            // for the correctly spelled name will miss it.
            skCallbacks.cbRspSK_S01_AddCombOrder = new StServerDef.RspSK_S01_AddCombOrder(skywayHandler.SkAddCombOrder);
            skCallbacks.cbRspSK_S01_DelCombOrder = new StServerDef.RspSK_S01_DelCombOrder(skywayHandler.SkDelCombOrder);
            skCallbacks.cbRspSK_S01_UptCombOrder = new StServerDef.RspSK_S01_UptCombOrder(skywayHandler.SkUptCombOrder);
            skCallbacks.cbRspSK_S01_RunCombOrder = new StServerDef.RspSK_S01_RunCombOrder(skywayHandler.SkRunCombOrder);
            skCallbacks.cbRspSK_S01_StopCombOrder = new StServerDef.RspSK_S01_StopCombOrder(skywayHandler.SkStopCombOrder);
            skCallbacks.cbRspSK_S01_ManualCombOrder = new StServerDef.RspSK_S01_ManualCombOrder(skywayHandler.SkMannualCombOrder);
            // Four S01 fee parameter slots for Add, Upt, Del and Qry, bound to the SkAddFeeParam
            // family. S06 has the same four slots further down with its own handler methods.
            skCallbacks.cbRspSK_S01_AddFeeParam = new StServerDef.RspSK_S01_AddFeeParam(skywayHandler.SkAddFeeParam);
            skCallbacks.cbRspSK_S01_UptFeeParam = new StServerDef.RspSK_S01_UptFeeParam(skywayHandler.SkUptFeeParam);
            skCallbacks.cbRspSK_S01_DelFeeParam = new StServerDef.RspSK_S01_DelFeeParam(skywayHandler.SkDelFeeParam);
            skCallbacks.cbRspSK_S01_QryFeeParam = new StServerDef.RspSK_S01_QryFeeParam(skywayHandler.SkQryFeeParam);
            // The ReqIDMapOrderID slot goes to SkRtnCombOrderIdMap. This is the one S01 return
            // here that carries a mapping instead of a status.
            skCallbacks.cbRtnSK_S01_OnRtnReqIDMapOrderID = new StServerDef.RtnSK_S01_OnRtnReqIDMapOrderID(skywayHandler.SkRtnCombOrderIdMap);
            skCallbacks.cbOnRtnStockOrder = new StServerDef.RtnSK_OnRtnStockOrder(skywayHandler.SkRtnStockOrder);
            skCallbacks.cbOnRtnFutureOrder = new StServerDef.RtnSK_OnRtnFutureOrder(skywayHandler.SkRtnFutureOrder);
            skCallbacks.cbRtnSK_OnRtnMarginOrder = new StServerDef.RtnSK_OnRtnMarginOrder(skywayHandler.SkRtnCreditOrder);
            // The slot is named with S01, but its delegate type is RtnSK_OnRtnRequestMap, which
            // has no S01 in its name. Its signature is shared with that general type, not with an
            // S01-specific one.
            skCallbacks.cbRtnSK_S01_OnRtnRequestMap = new StServerDef.RtnSK_OnRtnRequestMap(skywayHandler.SkRtnRequestMap);

            // S03 has three instrument slots: Add, Del and Qry. There is no Upt slot for S03
            // instruments, unlike S01 above and S02 below.
            skCallbacks.cbRspSK_S03_AddInstrument = new StServerDef.RspSK_S03_AddInstrument(skywayHandler.RspSK_S03_AddInstrument);
            skCallbacks.cbRspSK_S03_DelInstrument = new StServerDef.RspSK_S03_DelInstrument(skywayHandler.RspSK_S03_DelInstrument);
            skCallbacks.cbRspSK_S03_QryInstrument = new StServerDef.RspSK_S03_QryInstrument(skywayHandler.RspSK_S03_QryInstrument);
            // S03 has six comb order slots here: Add, Del, Qry, Run, Stop and Manual, each bound
            // to a handler method named exactly like its delegate type.
            skCallbacks.cbRspSK_S03_AddCombOrder = new StServerDef.RspSK_S03_AddCombOrder(skywayHandler.RspSK_S03_AddCombOrder);
            skCallbacks.cbRspSK_S03_DelCombOrder = new StServerDef.RspSK_S03_DelCombOrder(skywayHandler.RspSK_S03_DelCombOrder);
            skCallbacks.cbRspSK_S03_QryCombOrder = new StServerDef.RspSK_S03_QryCombOrder(skywayHandler.RspSK_S03_QryCombOrder);
            skCallbacks.cbRspSK_S03_RunCombOrder = new StServerDef.RspSK_S03_RunCombOrder(skywayHandler.RspSK_S03_RunCombOrder);
            skCallbacks.cbRspSK_S03_StopCombOrder = new StServerDef.RspSK_S03_StopCombOrder(skywayHandler.RspSK_S03_StopCombOrder);
            skCallbacks.cbRspSK_S03_ManualCombOrder = new StServerDef.RspSK_S03_ManualCombOrder(skywayHandler.RspSK_S03_ManualCombOrder);
            // The single S03 status slot is wired here. There is no S03 instrument status slot, so
            // S03 reports only order status through this path.
            skCallbacks.cbRtnSK_S03_RTNOrderStatus = new StServerDef.RtnSK_S03_RTNOrderStatus(skywayHandler.RtnSK_S03_RTNOrderStatus);

            // S02 has six Rsp slots. Four cover instruments (Add, Del, Qry, Upt), and for comb
            // orders there are only Manual and Qry, with no Add, Run or Stop.
            skCallbacks.cbRspSK_S02_AddInstrument = new StServerDef.RspSK_S02_AddInstrument(skywayHandler.RspSK_S02_AddInstrument);
            skCallbacks.cbRspSK_S02_DelInstrument = new StServerDef.RspSK_S02_DelInstrument(skywayHandler.RspSK_S02_DelInstrument);
            skCallbacks.cbRspSK_S02_ManualCombOrder = new StServerDef.RspSK_S02_ManualCombOrder(skywayHandler.RspSK_S02_ManualCombOrder);
            skCallbacks.cbRspSK_S02_QryInstrument = new StServerDef.RspSK_S02_QryInstrument(skywayHandler.RspSK_S02_QryInstrument);
            skCallbacks.cbRspSK_S02_QryCombOrder = new StServerDef.RspSK_S02_QryCombOrder(skywayHandler.RspSK_S02_QryCombOrder);
            skCallbacks.cbRspSK_S02_UptInstrument = new StServerDef.RspSK_S02_UptInstrument(skywayHandler.RspSK_S02_UptInstrument);
            skCallbacks.cbRtnSK_S02_RTNInstrumentStatus = new StServerDef.RtnSK_S02_RTNInstrumentStatus(skywayHandler.RtnSK_S02_RTNInstrumentStatus);
            skCallbacks.cbRtnSK_S02_RTNOrderStatus = new StServerDef.RtnSK_S02_RTNOrderStatus(skywayHandler.RtnSK_S02_RTNOrderStatus);

            // Four S04 spot basket slots: Add, Del, Upt and Qry.
            skCallbacks.cbRspSK_S04_AddSpotBasket = new StServerDef.RspSK_S04_AddSpotBasket(skywayHandler.RspSK_S04_AddSpotBasket);
            skCallbacks.cbRspSK_S04_DelSpotBasket = new StServerDef.RspSK_S04_DelSpotBasket(skywayHandler.RspSK_S04_DelSpotBasket);
            skCallbacks.cbRspSK_S04_UptSpotBasket = new StServerDef.RspSK_S04_UptSpotBasket(skywayHandler.RspSK_S04_UptSpotBasket);
            skCallbacks.cbRspSK_S04_QrySpotBasket = new StServerDef.RspSK_S04_QrySpotBasket(skywayHandler.RspSK_S04_QrySpotBasket);

            // The S04 TWAP slots take TWAP delegate types, but they are bound to handler methods
            // named with CombOrder, for example RspSK_S04_AddCombOrder. A search for S04 TWAP
            // handling must therefore look under the CombOrder names.
            skCallbacks.cbRspSK_S04_AddTWAPOrder = new StServerDef.RspSK_S04_AddTWAPOrder(skywayHandler.RspSK_S04_AddCombOrder);
            skCallbacks.cbRspSK_S04_DelTWAPOrder = new StServerDef.RspSK_S04_DelTWAPOrder(skywayHandler.RspSK_S04_DelCombOrder);
            skCallbacks.cbRspSK_S04_UptTWAPOrder = new StServerDef.RspSK_S04_UptTWAPOrder(skywayHandler.RspSK_S04_UptCombOrder);
            skCallbacks.cbRspSK_S04_QryTWAPOrder = new StServerDef.RspSK_S04_QryTWAPOrder(skywayHandler.RspSK_S04_QryCombOrder);
            skCallbacks.cbRspSK_S04_RunTWAPOrder = new StServerDef.RspSK_S04_RunTWAPOrder(skywayHandler.RspSK_S04_RunCombOrder);
            skCallbacks.cbRspSK_S04_StopTWAPOrder = new StServerDef.RspSK_S04_StopTWAPOrder(skywayHandler.RspSK_S04_StopCombOrder);
            // The S04 TWAP status slot goes to RtnSK_S04_RTNOrderStatus, again without TWAP in the
            // handler method name.
            skCallbacks.cbRtnSK_S04_RTNTWAPOrderStatus = new StServerDef.RtnSK_S04_RTNTWAPOrderStatus(skywayHandler.RtnSK_S04_RTNOrderStatus);

            // The S04 TPOV slots are wired here. Unlike the TWAP group above, these handler
            // methods keep TPOV in their names, six Rsp methods in all.
            skCallbacks.cbRspSK_S04_AddTPOVOrder = new StServerDef.RspSK_S04_AddTPOVOrder(skywayHandler.RspSK_S04_AddTPOVOrder);
            skCallbacks.cbRspSK_S04_DelTPOVOrder = new StServerDef.RspSK_S04_DelTPOVOrder(skywayHandler.RspSK_S04_DelTPOVOrder);
            skCallbacks.cbRspSK_S04_UptTPOVOrder = new StServerDef.RspSK_S04_UptTPOVOrder(skywayHandler.RspSK_S04_UptTPOVOrder);
            skCallbacks.cbRspSK_S04_QryTPOVOrder = new StServerDef.RspSK_S04_QryTPOVOrder(skywayHandler.RspSK_S04_QryTPOVOrder);
            skCallbacks.cbRspSK_S04_RunTPOVOrder = new StServerDef.RspSK_S04_RunTPOVOrder(skywayHandler.RspSK_S04_RunTPOVOrder);
            skCallbacks.cbRspSK_S04_StopTPOVOrder = new StServerDef.RspSK_S04_StopTPOVOrder(skywayHandler.RspSK_S04_StopTPOVOrder);
            skCallbacks.cbRtnSK_S04_RTNTPOVOrderStatus = new StServerDef.RtnSK_S04_RTNTPOVOrderStatus(skywayHandler.RtnSK_S04_RTNTPOVOrderStatus);

            // S05 TWAPOV has six Rsp slots: Add, Upt, Del, Qry, Run and Stop. Note the Add, Upt,
            // Del order in this section, which differs from the Add, Del, Upt order used in S04.
            skCallbacks.cbRspSK_S05_AddTWAPOVOrder = new StServerDef.RspSK_S05_AddTWAPOVOrder(skywayHandler.RspSK_S05_AddTWAPOVOrder);
            skCallbacks.cbRspSK_S05_UptTWAPOVOrder = new StServerDef.RspSK_S05_UptTWAPOVOrder(skywayHandler.RspSK_S05_UptTWAPOVOrder);
            skCallbacks.cbRspSK_S05_DelTWAPOVOrder = new StServerDef.RspSK_S05_DelTWAPOVOrder(skywayHandler.RspSK_S05_DelTWAPOVOrder);
            skCallbacks.cbRspSK_S05_QryTWAPOVOrder = new StServerDef.RspSK_S05_QryTWAPOVOrder(skywayHandler.RspSK_S05_QryTWAPOVOrder);
            skCallbacks.cbRspSK_S05_RunTWAPOVOrder = new StServerDef.RspSK_S05_RunTWAPOVOrder(skywayHandler.RspSK_S05_RunTWAPOVOrder);
            skCallbacks.cbRspSK_S05_StopTWAPOVOrder = new StServerDef.RspSK_S05_StopTWAPOVOrder(skywayHandler.RspSK_S05_StopTWAPOVOrder);
            // The S05 TWAPOV status slot, bound to a handler method of the same name.
            skCallbacks.cbRtnSK_S05_RTNTWAPOVOrderStatus = new StServerDef.RtnSK_S05_RTNTWAPOVOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPOVOrderStatus);

            // The S05 TPOV slots are wired here. These are separate from the S04 TPOV slots: the
            // same operation in S04 and S05 reaches different handler methods.
            skCallbacks.cbRspSK_S05_AddTPOVOrder = new StServerDef.RspSK_S05_AddTPOVOrder(skywayHandler.RspSK_S05_AddTPOVOrder);
            skCallbacks.cbRspSK_S05_UptTPOVOrder = new StServerDef.RspSK_S05_UptTPOVOrder(skywayHandler.RspSK_S05_UptTPOVOrder);
            skCallbacks.cbRspSK_S05_DelTPOVOrder = new StServerDef.RspSK_S05_DelTPOVOrder(skywayHandler.RspSK_S05_DelTPOVOrder);
            skCallbacks.cbRspSK_S05_QryTPOVOrder = new StServerDef.RspSK_S05_QryTPOVOrder(skywayHandler.RspSK_S05_QryTPOVOrder);
            skCallbacks.cbRspSK_S05_RunTPOVOrder = new StServerDef.RspSK_S05_RunTPOVOrder(skywayHandler.RspSK_S05_RunTPOVOrder);
            skCallbacks.cbRspSK_S05_StopTPOVOrder = new StServerDef.RspSK_S05_StopTPOVOrder(skywayHandler.RspSK_S05_StopTPOVOrder);
            skCallbacks.cbRtnSK_S05_RTNTPOVOrderStatus = new StServerDef.RtnSK_S05_RTNTPOVOrderStatus(skywayHandler.RtnSK_S05_RTNTPOVOrderStatus);

            skCallbacks.cbRspSK_S05_AddTWAPOrder = new StServerDef.RspSK_S05_AddTWAPOrder(skywayHandler.RspSK_S05_AddTWAPOrder);
            skCallbacks.cbRspSK_S05_UptTWAPOrder = new StServerDef.RspSK_S05_UptTWAPOrder(skywayHandler.RspSK_S05_UptTWAPOrder);
            skCallbacks.cbRspSK_S05_DelTWAPOrder = new StServerDef.RspSK_S05_DelTWAPOrder(skywayHandler.RspSK_S05_DelTWAPOrder);
            skCallbacks.cbRspSK_S05_QryTWAPOrder = new StServerDef.RspSK_S05_QryTWAPOrder(skywayHandler.RspSK_S05_QryTWAPOrder);
            skCallbacks.cbRspSK_S05_RunTWAPOrder = new StServerDef.RspSK_S05_RunTWAPOrder(skywayHandler.RspSK_S05_RunTWAPOrder);
            skCallbacks.cbRspSK_S05_StopTWAPOrder = new StServerDef.RspSK_S05_StopTWAPOrder(skywayHandler.RspSK_S05_StopTWAPOrder);

            skCallbacks.cbRspSK_S05_QryTWAPOrderVolume = new StServerDef.RspSK_S05_QryTWAPOrderVolume(skywayHandler.RspSK_S05_QryTWAPOrderVolume);
            skCallbacks.cbRspSK_S05_QryTWAPOrderVolumeDetail = new StServerDef.RspSK_S05_QryTWAPOrderVolumeDetail(skywayHandler.RspSK_S05_QryTWAPOrderVolumeDetail);
            skCallbacks.cbRspSK_S05_UptTWAPOrderVolumeDetail = new StServerDef.RspSK_S05_UptTWAPOrderVolumeDetail(skywayHandler.RspSK_S05_UptTWAPOrderVolumeDetail);

            // The assignments never read one another, so placing this status slot after the volume
            // slots changes nothing at run time. Only the skywayHandler line has to come before
            // all of them.
            skCallbacks.cbRtnSK_S05_RTNTWAPOrderStatus = new StServerDef.RtnSK_S05_RTNTWAPOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPOrderStatus);


            // S05 TWAPPLUS has six Rsp slots, each with its own TWAPPLUS delegate type.
            skCallbacks.cbRspSK_S05_AddTWAPPLUSOrder = new StServerDef.RspSK_S05_AddTWAPPLUSOrder(skywayHandler.RspSK_S05_AddTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_UptTWAPPLUSOrder = new StServerDef.RspSK_S05_UptTWAPPLUSOrder(skywayHandler.RspSK_S05_UptTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_DelTWAPPLUSOrder = new StServerDef.RspSK_S05_DelTWAPPLUSOrder(skywayHandler.RspSK_S05_DelTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_QryTWAPPLUSOrder = new StServerDef.RspSK_S05_QryTWAPPLUSOrder(skywayHandler.RspSK_S05_QryTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_RunTWAPPLUSOrder = new StServerDef.RspSK_S05_RunTWAPPLUSOrder(skywayHandler.RspSK_S05_RunTWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_StopTWAPPLUSOrder = new StServerDef.RspSK_S05_StopTWAPPLUSOrder(skywayHandler.RspSK_S05_StopTWAPPLUSOrder);

            // The S05 TWAPPLUS status slot, bound to a handler method of the same name.
            skCallbacks.cbRtnSK_S05_RTNTWAPPLUSOrderStatus = new StServerDef.RtnSK_S05_RTNTWAPPLUSOrderStatus(skywayHandler.RtnSK_S05_RTNTWAPPLUSOrderStatus);
            skCallbacks.cbRspSK_S05_AddVWAPPLUSOrder = new StServerDef.RspSK_S05_AddVWAPOrder(skywayHandler.RspSK_S05_AddVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_UptVWAPPLUSOrder = new StServerDef.RspSK_S05_UptVWAPOrder(skywayHandler.RspSK_S05_UptVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_DelVWAPPLUSOrder = new StServerDef.RspSK_S05_DelVWAPOrder(skywayHandler.RspSK_S05_DelVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_QryVWAPPLUSOrder = new StServerDef.RspSK_S05_QryVWAPOrder(skywayHandler.RspSK_S05_QryVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_RunVWAPPLUSOrder = new StServerDef.RspSK_S05_RunVWAPOrder(skywayHandler.RspSK_S05_RunVWAPPLUSOrder);
            skCallbacks.cbRspSK_S05_StopVWAPPLUSOrder = new StServerDef.RspSK_S05_StopVWAPOrder(skywayHandler.RspSK_S05_StopVWAPPLUSOrder);

            // The VWAPPLUS status slot likewise takes the RtnSK_S05_RTNVWAPOrderStatus type.
            // RtnSK_S05_RTNVWAPPLUSOrderStatus and RtnSK_S05_RTNVWAPOrderStatus must accept the
            // same parameters.
            skCallbacks.cbRtnSK_S05_RTNVWAPPLUSOrderStatus = new StServerDef.RtnSK_S05_RTNVWAPOrderStatus(skywayHandler.RtnSK_S05_RTNVWAPPLUSOrderStatus);

            // The S05 VWAP Rsp slots are wired here, six in all. They use the same delegate types
            // as the VWAPPLUS slots above, but they are bound to different handler methods.
            skCallbacks.cbRspSK_S05_AddVWAPOrder = new StServerDef.RspSK_S05_AddVWAPOrder(skywayHandler.RspSK_S05_AddVWAPOrder);
            skCallbacks.cbRspSK_S05_UptVWAPOrder = new StServerDef.RspSK_S05_UptVWAPOrder(skywayHandler.RspSK_S05_UptVWAPOrder);
            skCallbacks.cbRspSK_S05_DelVWAPOrder = new StServerDef.RspSK_S05_DelVWAPOrder(skywayHandler.RspSK_S05_DelVWAPOrder);
            skCallbacks.cbRspSK_S05_QryVWAPOrder = new StServerDef.RspSK_S05_QryVWAPOrder(skywayHandler.RspSK_S05_QryVWAPOrder);
            skCallbacks.cbRspSK_S05_RunVWAPOrder = new StServerDef.RspSK_S05_RunVWAPOrder(skywayHandler.RspSK_S05_RunVWAPOrder);
            skCallbacks.cbRspSK_S05_StopVWAPOrder = new StServerDef.RspSK_S05_StopVWAPOrder(skywayHandler.RspSK_S05_StopVWAPOrder);

            // Two S05 VWAP volume queries, followed by the VWAP status slot. There is no VWAP
            // counterpart to UptTWAPOrderVolumeDetail.
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolume = new StServerDef.RspSK_S05_QryVWAPOrderVolume(skywayHandler.RspSK_S05_QryVWAPOrderVolume);
            skCallbacks.cbRspSK_S05_QryVWAPOrderVolumeDetail = new StServerDef.RspSK_S05_QryVWAPOrderVolumeDetail(skywayHandler.RspSK_S05_QryVWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S05_RTNVWAPOrderStatus = new StServerDef.RtnSK_S05_RTNVWAPOrderStatus(skywayHandler.RtnSK_S05_RTNVWAPOrderStatus);

            // Four S06 spot basket slots, parallel to the S04 and S01 ones, with their own handler
            // methods.
            skCallbacks.cbRspSK_S06_AddSpotBasket = new StServerDef.RspSK_S06_AddSpotBasket(skywayHandler.RspSK_S06_AddSpotBasket);
            skCallbacks.cbRspSK_S06_DelSpotBasket = new StServerDef.RspSK_S06_DelSpotBasket(skywayHandler.RspSK_S06_DelSpotBasket);
            skCallbacks.cbRspSK_S06_UptSpotBasket = new StServerDef.RspSK_S06_UptSpotBasket(skywayHandler.RspSK_S06_UptSpotBasket);
            skCallbacks.cbRspSK_S06_QrySpotBasket = new StServerDef.RspSK_S06_QrySpotBasket(skywayHandler.RspSK_S06_QrySpotBasket);

            // Four S06 instrument slots, including Upt, like S01 and unlike S03.
            skCallbacks.cbRspSK_S06_AddInstrument = new StServerDef.RspSK_S06_AddInstrument(skywayHandler.RspSK_S06_AddInstrument);
            skCallbacks.cbRspSK_S06_DelInstrument = new StServerDef.RspSK_S06_DelInstrument(skywayHandler.RspSK_S06_DelInstrument);
            skCallbacks.cbRspSK_S06_UptInstrument = new StServerDef.RspSK_S06_UptInstrument(skywayHandler.RspSK_S06_UptInstrument);
            skCallbacks.cbRspSK_S06_QryInstrument = new StServerDef.RspSK_S06_QryInstrument(skywayHandler.RspSK_S06_QryInstrument);

            // S06 has seven comb order slots: Add, Upt, Del, Qry, Run, Stop and Manual. This group
            // also includes a Qry slot, which S01 does not have.
            skCallbacks.cbRspSK_S06_AddCombOrder = new StServerDef.RspSK_S06_AddCombOrder(skywayHandler.RspSK_S06_AddCombOrder);
            skCallbacks.cbRspSK_S06_UptCombOrder = new StServerDef.RspSK_S06_UptCombOrder(skywayHandler.RspSK_S06_UptCombOrder);
            skCallbacks.cbRspSK_S06_DelCombOrder = new StServerDef.RspSK_S06_DelCombOrder(skywayHandler.RspSK_S06_DelCombOrder);
            skCallbacks.cbRspSK_S06_QryCombOrder = new StServerDef.RspSK_S06_QryCombOrder(skywayHandler.RspSK_S06_QryCombOrder);
            skCallbacks.cbRspSK_S06_RunCombOrder = new StServerDef.RspSK_S06_RunCombOrder(skywayHandler.RspSK_S06_RunCombOrder);
            skCallbacks.cbRspSK_S06_StopCombOrder = new StServerDef.RspSK_S06_StopCombOrder(skywayHandler.RspSK_S06_StopCombOrder);
            skCallbacks.cbRspSK_S06_ManualCombOrder = new StServerDef.RspSK_S06_ManualCombOrder(skywayHandler.RspSK_S06_ManualCombOrder);

            skCallbacks.cbRspSK_S06_AddFeeParam = new StServerDef.RspSK_S06_AddFeeParam(skywayHandler.RspSK_S06_AddFeeParam);
            skCallbacks.cbRspSK_S06_DelFeeParam = new StServerDef.RspSK_S06_DelFeeParam(skywayHandler.RspSK_S06_DelFeeParam);
            skCallbacks.cbRspSK_S06_UptFeeParam = new StServerDef.RspSK_S06_UptFeeParam(skywayHandler.RspSK_S06_UptFeeParam);
            skCallbacks.cbRspSK_S06_QryFeeParam = new StServerDef.RspSK_S06_QryFeeParam(skywayHandler.RspSK_S06_QryFeeParam);

            skCallbacks.cbRtnSK_S06_RTNInstrumentStatus = new StServerDef.RtnSK_S06_RTNInstrumentStatus(skywayHandler.RtnSK_S06_RTNInstrumentStatus);
            skCallbacks.cbRtnSK_S06_RTNOrderStatus = new StServerDef.RtnSK_S06_RTNOrderStatus(skywayHandler.RtnSK_S06_RTNOrderStatus);

            // S07 TPOV has six Rsp slots, bound to handler methods named like their delegate
            // types.
            skCallbacks.cbRspSK_S07_AddTPOVOrder = new StServerDef.RspSK_S07_AddTPOVOrder(skywayHandler.RspSK_S07_AddTPOVOrder);
            skCallbacks.cbRspSK_S07_UptTPOVOrder = new StServerDef.RspSK_S07_UptTPOVOrder(skywayHandler.RspSK_S07_UptTPOVOrder);
            skCallbacks.cbRspSK_S07_DelTPOVOrder = new StServerDef.RspSK_S07_DelTPOVOrder(skywayHandler.RspSK_S07_DelTPOVOrder);
            skCallbacks.cbRspSK_S07_QryTPOVOrder = new StServerDef.RspSK_S07_QryTPOVOrder(skywayHandler.RspSK_S07_QryTPOVOrder);
            skCallbacks.cbRspSK_S07_RunTPOVOrder = new StServerDef.RspSK_S07_RunTPOVOrder(skywayHandler.RspSK_S07_RunTPOVOrder);
            skCallbacks.cbRspSK_S07_StopTPOVOrder = new StServerDef.RspSK_S07_StopTPOVOrder(skywayHandler.RspSK_S07_StopTPOVOrder);

            // The S07 TPOV status slot.
            skCallbacks.cbRtnSK_S07_RTNTPOVOrderStatus = new StServerDef.RtnSK_S07_RTNTPOVOrderStatus(skywayHandler.RtnSK_S07_RTNTPOVOrderStatus);

            // S07 TPOVVA has six Rsp slots. This order kind appears only in S07 among the sections
            // wired here.
            skCallbacks.cbRspSK_S07_AddTPOVVAOrder = new StServerDef.RspSK_S07_AddTPOVVAOrder(skywayHandler.RspSK_S07_AddTPOVVAOrder);
            skCallbacks.cbRspSK_S07_UptTPOVVAOrder = new StServerDef.RspSK_S07_UptTPOVVAOrder(skywayHandler.RspSK_S07_UptTPOVVAOrder);
            skCallbacks.cbRspSK_S07_DelTPOVVAOrder = new StServerDef.RspSK_S07_DelTPOVVAOrder(skywayHandler.RspSK_S07_DelTPOVVAOrder);
            skCallbacks.cbRspSK_S07_QryTPOVVAOrder = new StServerDef.RspSK_S07_QryTPOVVAOrder(skywayHandler.RspSK_S07_QryTPOVVAOrder);
            skCallbacks.cbRspSK_S07_RunTPOVVAOrder = new StServerDef.RspSK_S07_RunTPOVVAOrder(skywayHandler.RspSK_S07_RunTPOVVAOrder);
            skCallbacks.cbRspSK_S07_StopTPOVVAOrder = new StServerDef.RspSK_S07_StopTPOVVAOrder(skywayHandler.RspSK_S07_StopTPOVVAOrder);

            // The S07 TPOVVA status slot.
            skCallbacks.cbRtnSK_S07_RTNTPOVVAOrderStatus = new StServerDef.RtnSK_S07_RTNTPOVVAOrderStatus(skywayHandler.RtnSK_S07_RTNTPOVVAOrderStatus);

            skCallbacks.cbRspSK_S07_AddTWAPOrder = new StServerDef.RspSK_S07_AddTWAPOrder(skywayHandler.RspSK_S07_AddTWAPOrder);
            skCallbacks.cbRspSK_S07_UptTWAPOrder = new StServerDef.RspSK_S07_UptTWAPOrder(skywayHandler.RspSK_S07_UptTWAPOrder);
            skCallbacks.cbRspSK_S07_DelTWAPOrder = new StServerDef.RspSK_S07_DelTWAPOrder(skywayHandler.RspSK_S07_DelTWAPOrder);
            skCallbacks.cbRspSK_S07_QryTWAPOrder = new StServerDef.RspSK_S07_QryTWAPOrder(skywayHandler.RspSK_S07_QryTWAPOrder);
            skCallbacks.cbRspSK_S07_RunTWAPOrder = new StServerDef.RspSK_S07_RunTWAPOrder(skywayHandler.RspSK_S07_RunTWAPOrder);
            skCallbacks.cbRspSK_S07_StopTWAPOrder = new StServerDef.RspSK_S07_StopTWAPOrder(skywayHandler.RspSK_S07_StopTWAPOrder);

            skCallbacks.cbRspSK_S07_QryTWAPOrderVolume = new StServerDef.RspSK_S07_QryTWAPOrderVolume(skywayHandler.RspSK_S07_QryTWAPOrderVolume);
            skCallbacks.cbRspSK_S07_QryTWAPOrderVolumeDetail = new StServerDef.RspSK_S07_QryTWAPOrderVolumeDetail(skywayHandler.RspSK_S07_QryTWAPOrderVolumeDetail);

            // The S07 TWAP status slot, then the volume detail update. This order is reversed from
            // S05, which has no effect, because no assignment depends on another.
            skCallbacks.cbRtnSK_S07_RTNTWAPOrderStatus = new StServerDef.RtnSK_S07_RTNTWAPOrderStatus(skywayHandler.RtnSK_S07_RTNTWAPOrderStatus);
            skCallbacks.cbRspSK_S07_UptTWAPOrderVolumeDetail = new StServerDef.RspSK_S07_UptTWAPOrderVolumeDetail(skywayHandler.RspSK_S07_UptTWAPOrderVolumeDetail);
            // The S07 TWAPPLUS slots are wired here, six Rsp methods in all.
            skCallbacks.cbRspSK_S07_AddTWAPPLUSOrder = new StServerDef.RspSK_S07_AddTWAPPLUSOrder(skywayHandler.RspSK_S07_AddTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_UptTWAPPLUSOrder = new StServerDef.RspSK_S07_UptTWAPPLUSOrder(skywayHandler.RspSK_S07_UptTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_DelTWAPPLUSOrder = new StServerDef.RspSK_S07_DelTWAPPLUSOrder(skywayHandler.RspSK_S07_DelTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_QryTWAPPLUSOrder = new StServerDef.RspSK_S07_QryTWAPPLUSOrder(skywayHandler.RspSK_S07_QryTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_RunTWAPPLUSOrder = new StServerDef.RspSK_S07_RunTWAPPLUSOrder(skywayHandler.RspSK_S07_RunTWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_StopTWAPPLUSOrder = new StServerDef.RspSK_S07_StopTWAPPLUSOrder(skywayHandler.RspSK_S07_StopTWAPPLUSOrder);

            // The S07 TWAPPLUS status slot.
            skCallbacks.cbRtnSK_S07_RTNTWAPPLUSOrderStatus = new StServerDef.RtnSK_S07_RTNTWAPPLUSOrderStatus(skywayHandler.RtnSK_S07_RTNTWAPPLUSOrderStatus);

            skCallbacks.cbRspSK_S07_AddVWAPOrder = new StServerDef.RspSK_S07_AddVWAPOrder(skywayHandler.RspSK_S07_AddVWAPOrder);
            skCallbacks.cbRspSK_S07_UptVWAPOrder = new StServerDef.RspSK_S07_UptVWAPOrder(skywayHandler.RspSK_S07_UptVWAPOrder);
            skCallbacks.cbRspSK_S07_DelVWAPOrder = new StServerDef.RspSK_S07_DelVWAPOrder(skywayHandler.RspSK_S07_DelVWAPOrder);
            skCallbacks.cbRspSK_S07_QryVWAPOrder = new StServerDef.RspSK_S07_QryVWAPOrder(skywayHandler.RspSK_S07_QryVWAPOrder);
            skCallbacks.cbRspSK_S07_RunVWAPOrder = new StServerDef.RspSK_S07_RunVWAPOrder(skywayHandler.RspSK_S07_RunVWAPOrder);
            skCallbacks.cbRspSK_S07_StopVWAPOrder = new StServerDef.RspSK_S07_StopVWAPOrder(skywayHandler.RspSK_S07_StopVWAPOrder);

            // The S07 VWAP volume queries. As in S05, there is no VWAP volume detail update slot.
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolume = new StServerDef.RspSK_S07_QryVWAPOrderVolume(skywayHandler.RspSK_S07_QryVWAPOrderVolume);
            skCallbacks.cbRspSK_S07_QryVWAPOrderVolumeDetail = new StServerDef.RspSK_S07_QryVWAPOrderVolumeDetail(skywayHandler.RspSK_S07_QryVWAPOrderVolumeDetail);
            skCallbacks.cbRtnSK_S07_RTNVWAPOrderStatus = new StServerDef.RtnSK_S07_RTNVWAPOrderStatus(skywayHandler.RtnSK_S07_RTNVWAPOrderStatus);

            skCallbacks.cbRspSK_S07_AddVWAPPLUSOrder = new StServerDef.RspSK_S07_AddVWAPPLUSOrder(skywayHandler.RspSK_S07_AddVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_UptVWAPPLUSOrder = new StServerDef.RspSK_S07_UptVWAPPLUSOrder(skywayHandler.RspSK_S07_UptVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_DelVWAPPLUSOrder = new StServerDef.RspSK_S07_DelVWAPPLUSOrder(skywayHandler.RspSK_S07_DelVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_QryVWAPPLUSOrder = new StServerDef.RspSK_S07_QryVWAPPLUSOrder(skywayHandler.RspSK_S07_QryVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_RunVWAPPLUSOrder = new StServerDef.RspSK_S07_RunVWAPPLUSOrder(skywayHandler.RspSK_S07_RunVWAPPLUSOrder);
            skCallbacks.cbRspSK_S07_StopVWAPPLUSOrder = new StServerDef.RspSK_S07_StopVWAPPLUSOrder(skywayHandler.RspSK_S07_StopVWAPPLUSOrder);

            // The S07 VWAPPLUS status slot, typed RtnSK_S07_RTNVWAPPLUSOrderStatus.
            skCallbacks.cbRtnSK_S07_RTNVWAPPLUSOrderStatus = new StServerDef.RtnSK_S07_RTNVWAPPLUSOrderStatus(skywayHandler.RtnSK_S07_RTNVWAPPLUSOrderStatus);

            skCallbacks.cbRspSK_S09_AddCondOrder = new StServerDef.RspSK_S09_AddCondOrder(skywayHandler.RspSK_S09_AddCondOrder);
            skCallbacks.cbRspSK_S09_UptCondOrder = new StServerDef.RspSK_S09_UptCondOrder(skywayHandler.RspSK_S09_UptCondOrder);
            skCallbacks.cbRspSK_S09_CancelCondOrder = new StServerDef.RspSK_S09_CancelCondOrder(skywayHandler.RspSK_S09_CancelCondOrder);
            skCallbacks.cbRspSK_S09_DelCondOrder = new StServerDef.RspSK_S09_DelCondOrder(skywayHandler.RspSK_S09_DelCondOrder);
            skCallbacks.cbRspSK_S09_QryCondOrder = new StServerDef.RspSK_S09_QryCondOrder(skywayHandler.RspSK_S09_QryCondOrder);
            // The slot fields are named QryCondOrderLimit and QryRapidCondOrderLimit, but they
            // take the QryStockCondOrderLimit and QryStockRapidCondOrderLimit delegate types. The
            // handler methods carry the Stock name too.
            skCallbacks.cbRspSK_S09_QryCondOrderLimit = new StServerDef.RspSK_S09_QryStockCondOrderLimit(skywayHandler.RspSK_S09_QryStockCondOrderLimit);
            skCallbacks.cbRspSK_S09_QryRapidCondOrderLimit = new StServerDef.RspSK_S09_QryStockRapidCondOrderLimit(skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit);

            skCallbacks.cbRtnSK_S09_RTNCondOrderStatus = new StServerDef.RtnSK_S09_RTNCondOrderStatus(skywayHandler.RtnSK_S09_RTNCondOrderStatus);

            skCallbacks.cbRspSK_S10_AddCondOrder = new StServerDef.RspSK_S10_AddCondOrder(skywayHandler.RspSK_S10_AddCondOrder);
            skCallbacks.cbRspSK_S10_UptCondOrder = new StServerDef.RspSK_S10_UptCondOrder(skywayHandler.RspSK_S10_UptCondOrder);
            skCallbacks.cbRspSK_S10_CancelCondOrder = new StServerDef.RspSK_S10_CancelCondOrder(skywayHandler.RspSK_S10_CancelCondOrder);
            skCallbacks.cbRspSK_S10_DelCondOrder = new StServerDef.RspSK_S10_DelCondOrder(skywayHandler.RspSK_S10_DelCondOrder);
            skCallbacks.cbRspSK_S10_QryCondOrder = new StServerDef.RspSK_S10_QryCondOrder(skywayHandler.RspSK_S10_QryCondOrder);
            // The S10 limit slots take the QryMarginCondOrderLimit and
            // QryMarginRapidCondOrderLimit delegate types. They are bound to
            // RspSK_S10_QryStockCondOrderLimit and RspSK_S10_QryRapidStockCondOrderLimit, whose
            // names say Stock, and in the second the word order also differs from the slot.
            skCallbacks.cbRspSK_S10_QryCondOrderLimit = new StServerDef.RspSK_S10_QryMarginCondOrderLimit(skywayHandler.RspSK_S10_QryStockCondOrderLimit);
            skCallbacks.cbRspSK_S10_QryRapidCondOrderLimit = new StServerDef.RspSK_S10_QryMarginRapidCondOrderLimit(skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit);

            skCallbacks.cbRtnSK_S10_RTNCondOrderStatus = new StServerDef.RtnSK_S10_RTNCondOrderStatus(skywayHandler.RtnSK_S10_RTNCondOrderStatus);

            skCallbacks.cbRspSK_S11_AddPosMan = new StServerDef.RspSK_S11_AddPosMan(skywayHandler.RspSK_S11_AddPosMan);
            skCallbacks.cbRspSK_S11_UptPosMan = new StServerDef.RspSK_S11_UptPosMan(skywayHandler.RspSK_S11_UptPosMan);
            skCallbacks.cbRspSK_S11_RunPosMan = new StServerDef.RspSK_S11_RunPosMan(skywayHandler.RspSK_S11_RunPosMan);
            skCallbacks.cbRspSK_S11_StopPosMan = new StServerDef.RspSK_S11_StopPosMan(skywayHandler.RspSK_S11_StopPosMan);
            skCallbacks.cbRspSK_S11_DelPosMan = new StServerDef.RspSK_S11_DelPosMan(skywayHandler.RspSK_S11_DelPosMan);
            skCallbacks.cbRspSK_S11_QryPosMan = new StServerDef.RspSK_S11_QryPosMan(skywayHandler.RspSK_S11_QryPosMan);
            skCallbacks.cbRspSK_S11_AddAndRunPosMan = new StServerDef.RspSK_S11_AddAndRunPosMan(skywayHandler.RspSK_S11_AddAndRunPosMan);
            // The S11 PosMan status slot.
            skCallbacks.cbRtnSK_S11_RTNPosManStatus = new StServerDef.RtnSK_S11_RTNPosManStatus(skywayHandler.RtnSK_S11_RTNPosManStatus);

            // S12 mirrors S11 slot for slot, eight in total, with its own handler methods.
            skCallbacks.cbRspSK_S12_AddPosMan = new StServerDef.RspSK_S12_AddPosMan(skywayHandler.RspSK_S12_AddPosMan);
            skCallbacks.cbRspSK_S12_UptPosMan = new StServerDef.RspSK_S12_UptPosMan(skywayHandler.RspSK_S12_UptPosMan);
            skCallbacks.cbRspSK_S12_RunPosMan = new StServerDef.RspSK_S12_RunPosMan(skywayHandler.RspSK_S12_RunPosMan);
            skCallbacks.cbRspSK_S12_StopPosMan = new StServerDef.RspSK_S12_StopPosMan(skywayHandler.RspSK_S12_StopPosMan);
            skCallbacks.cbRspSK_S12_DelPosMan = new StServerDef.RspSK_S12_DelPosMan(skywayHandler.RspSK_S12_DelPosMan);
            skCallbacks.cbRspSK_S12_QryPosMan = new StServerDef.RspSK_S12_QryPosMan(skywayHandler.RspSK_S12_QryPosMan);
            skCallbacks.cbRspSK_S12_AddAndRunPosMan = new StServerDef.RspSK_S12_AddAndRunPosMan(skywayHandler.RspSK_S12_AddAndRunPosMan);
            skCallbacks.cbRtnSK_S12_RTNPosManStatus = new StServerDef.RtnSK_S12_RTNPosManStatus(skywayHandler.RtnSK_S12_RTNPosManStatus);

            skCallbacks.cbRspSK_S13_AddTWAPOrder = new StServerDef.RspSK_S13_AddTWAPOrder(skywayHandler.RspSK_S13_AddTWAPOrder);
            skCallbacks.cbRspSK_S13_UptTWAPOrder = new StServerDef.RspSK_S13_UptTWAPOrder(skywayHandler.RspSK_S13_UptTWAPOrder);
            skCallbacks.cbRspSK_S13_DelTWAPOrder = new StServerDef.RspSK_S13_DelTWAPOrder(skywayHandler.RspSK_S13_DelTWAPOrder);
            skCallbacks.cbRspSK_S13_QryTWAPOrder = new StServerDef.RspSK_S13_QryTWAPOrder(skywayHandler.RspSK_S13_QryTWAPOrder);
            skCallbacks.cbRspSK_S13_RunTWAPOrder = new StServerDef.RspSK_S13_RunTWAPOrder(skywayHandler.RspSK_S13_RunTWAPOrder);
            skCallbacks.cbRspSK_S13_StopTWAPOrder = new StServerDef.RspSK_S13_StopTWAPOrder(skywayHandler.RspSK_S13_StopTWAPOrder);
            skCallbacks.cbRspSK_S13_EndTWAPOrder = new StServerDef.RspSK_S13_EndTWAPOrder(skywayHandler.RspSK_S13_EndTWAPOrder);
            // The S13 TWAP status slot.
            skCallbacks.cbRtnSK_S13_RTNTWAPOrderStatus = new StServerDef.RtnSK_S13_RTNTWAPOrderStatus(skywayHandler.RtnSK_S13_RTNTWAPOrderStatus);

            skCallbacks.cbRspSK_S13_AddTPOVOrder = new StServerDef.RspSK_S13_AddTPOVOrder(skywayHandler.RspSK_S13_AddTPOVOrder);
            skCallbacks.cbRspSK_S13_UptTPOVOrder = new StServerDef.RspSK_S13_UptTPOVOrder(skywayHandler.RspSK_S13_UptTPOVOrder);
            skCallbacks.cbRspSK_S13_DelTPOVOrder = new StServerDef.RspSK_S13_DelTPOVOrder(skywayHandler.RspSK_S13_DelTPOVOrder);
            skCallbacks.cbRspSK_S13_QryTPOVOrder = new StServerDef.RspSK_S13_QryTPOVOrder(skywayHandler.RspSK_S13_QryTPOVOrder);
            skCallbacks.cbRspSK_S13_RunTPOVOrder = new StServerDef.RspSK_S13_RunTPOVOrder(skywayHandler.RspSK_S13_RunTPOVOrder);
            skCallbacks.cbRspSK_S13_StopTPOVOrder = new StServerDef.RspSK_S13_StopTPOVOrder(skywayHandler.RspSK_S13_StopTPOVOrder);
            skCallbacks.cbRspSK_S13_EndTPOVOrder = new StServerDef.RspSK_S13_EndTPOVOrder(skywayHandler.RspSK_S13_EndTPOVOrder);
            skCallbacks.cbRtnSK_S13_RTNTPOVOrderStatus = new StServerDef.RtnSK_S13_RTNTPOVOrderStatus(skywayHandler.RtnSK_S13_RTNTPOVOrderStatus);

            skCallbacks.cbRspSK_S13_AddVWAPOrder = new StServerDef.RspSK_S13_AddVWAPOrder(skywayHandler.RspSK_S13_AddVWAPOrder);
            skCallbacks.cbRspSK_S13_UptVWAPOrder = new StServerDef.RspSK_S13_UptVWAPOrder(skywayHandler.RspSK_S13_UptVWAPOrder);
            skCallbacks.cbRspSK_S13_DelVWAPOrder = new StServerDef.RspSK_S13_DelVWAPOrder(skywayHandler.RspSK_S13_DelVWAPOrder);
            skCallbacks.cbRspSK_S13_QryVWAPOrder = new StServerDef.RspSK_S13_QryVWAPOrder(skywayHandler.RspSK_S13_QryVWAPOrder);
            skCallbacks.cbRspSK_S13_RunVWAPOrder = new StServerDef.RspSK_S13_RunVWAPOrder(skywayHandler.RspSK_S13_RunVWAPOrder);
            skCallbacks.cbRspSK_S13_StopVWAPOrder = new StServerDef.RspSK_S13_StopVWAPOrder(skywayHandler.RspSK_S13_StopVWAPOrder);
            skCallbacks.cbRspSK_S13_EndVWAPOrder = new StServerDef.RspSK_S13_EndVWAPOrder(skywayHandler.RspSK_S13_EndVWAPOrder);
            skCallbacks.cbRtnSK_S13_RTNVWAPOrderStatus = new StServerDef.RtnSK_S13_RTNVWAPOrderStatus(skywayHandler.RtnSK_S13_RTNVWAPOrderStatus);

            // The S13 ICE slots: seven Rsp methods named like their delegate types.
            skCallbacks.cbRspSK_S13_AddICEOrder = new StServerDef.RspSK_S13_AddICEOrder(skywayHandler.RspSK_S13_AddICEOrder);
            skCallbacks.cbRspSK_S13_UptICEOrder = new StServerDef.RspSK_S13_UptICEOrder(skywayHandler.RspSK_S13_UptICEOrder);
            skCallbacks.cbRspSK_S13_DelICEOrder = new StServerDef.RspSK_S13_DelICEOrder(skywayHandler.RspSK_S13_DelICEOrder);
            skCallbacks.cbRspSK_S13_QryICEOrder = new StServerDef.RspSK_S13_QryICEOrder(skywayHandler.RspSK_S13_QryICEOrder);
            skCallbacks.cbRspSK_S13_RunICEOrder = new StServerDef.RspSK_S13_RunICEOrder(skywayHandler.RspSK_S13_RunICEOrder);
            skCallbacks.cbRspSK_S13_StopICEOrder = new StServerDef.RspSK_S13_StopICEOrder(skywayHandler.RspSK_S13_StopICEOrder);
            skCallbacks.cbRspSK_S13_EndICEOrder = new StServerDef.RspSK_S13_EndICEOrder(skywayHandler.RspSK_S13_EndICEOrder);
            // The ICE status slot is bound to a handler method whose own name begins with cb,
            // cbRtnSK_S13_RTNICEOrderStatus. The S14, S22 and S23 ICE status slots follow the same
            // pattern, so look for those handler methods under the cb prefix.
            skCallbacks.cbRtnSK_S13_RTNICEOrderStatus = new StServerDef.RtnSK_S13_RTNICEOrderStatus(skywayHandler.cbRtnSK_S13_RTNICEOrderStatus);

            // S14 repeats the S13 layout for TWAP: seven Rsp slots and one status slot.
            skCallbacks.cbRspSK_S14_AddTWAPOrder = new StServerDef.RspSK_S14_AddTWAPOrder(skywayHandler.RspSK_S14_AddTWAPOrder);
            skCallbacks.cbRspSK_S14_UptTWAPOrder = new StServerDef.RspSK_S14_UptTWAPOrder(skywayHandler.RspSK_S14_UptTWAPOrder);
            skCallbacks.cbRspSK_S14_DelTWAPOrder = new StServerDef.RspSK_S14_DelTWAPOrder(skywayHandler.RspSK_S14_DelTWAPOrder);
            skCallbacks.cbRspSK_S14_QryTWAPOrder = new StServerDef.RspSK_S14_QryTWAPOrder(skywayHandler.RspSK_S14_QryTWAPOrder);
            skCallbacks.cbRspSK_S14_RunTWAPOrder = new StServerDef.RspSK_S14_RunTWAPOrder(skywayHandler.RspSK_S14_RunTWAPOrder);
            skCallbacks.cbRspSK_S14_StopTWAPOrder = new StServerDef.RspSK_S14_StopTWAPOrder(skywayHandler.RspSK_S14_StopTWAPOrder);
            skCallbacks.cbRspSK_S14_EndTWAPOrder = new StServerDef.RspSK_S14_EndTWAPOrder(skywayHandler.RspSK_S14_EndTWAPOrder);
            skCallbacks.cbRtnSK_S14_RTNTWAPOrderStatus = new StServerDef.RtnSK_S14_RTNTWAPOrderStatus(skywayHandler.RtnSK_S14_RTNTWAPOrderStatus);

            // The S14 TPOV slots, seven Rsp plus status.
            skCallbacks.cbRspSK_S14_AddTPOVOrder = new StServerDef.RspSK_S14_AddTPOVOrder(skywayHandler.RspSK_S14_AddTPOVOrder);
            skCallbacks.cbRspSK_S14_UptTPOVOrder = new StServerDef.RspSK_S14_UptTPOVOrder(skywayHandler.RspSK_S14_UptTPOVOrder);
            skCallbacks.cbRspSK_S14_DelTPOVOrder = new StServerDef.RspSK_S14_DelTPOVOrder(skywayHandler.RspSK_S14_DelTPOVOrder);
            skCallbacks.cbRspSK_S14_QryTPOVOrder = new StServerDef.RspSK_S14_QryTPOVOrder(skywayHandler.RspSK_S14_QryTPOVOrder);
            skCallbacks.cbRspSK_S14_RunTPOVOrder = new StServerDef.RspSK_S14_RunTPOVOrder(skywayHandler.RspSK_S14_RunTPOVOrder);
            skCallbacks.cbRspSK_S14_StopTPOVOrder = new StServerDef.RspSK_S14_StopTPOVOrder(skywayHandler.RspSK_S14_StopTPOVOrder);
            skCallbacks.cbRspSK_S14_EndTPOVOrder = new StServerDef.RspSK_S14_EndTPOVOrder(skywayHandler.RspSK_S14_EndTPOVOrder);
            skCallbacks.cbRtnSK_S14_RTNTPOVOrderStatus = new StServerDef.RtnSK_S14_RTNTPOVOrderStatus(skywayHandler.RtnSK_S14_RTNTPOVOrderStatus);

            // The S14 VWAP slots, seven Rsp plus status.
            skCallbacks.cbRspSK_S14_AddVWAPOrder = new StServerDef.RspSK_S14_AddVWAPOrder(skywayHandler.RspSK_S14_AddVWAPOrder);
            skCallbacks.cbRspSK_S14_UptVWAPOrder = new StServerDef.RspSK_S14_UptVWAPOrder(skywayHandler.RspSK_S14_UptVWAPOrder);
            skCallbacks.cbRspSK_S14_DelVWAPOrder = new StServerDef.RspSK_S14_DelVWAPOrder(skywayHandler.RspSK_S14_DelVWAPOrder);
            skCallbacks.cbRspSK_S14_QryVWAPOrder = new StServerDef.RspSK_S14_QryVWAPOrder(skywayHandler.RspSK_S14_QryVWAPOrder);
            skCallbacks.cbRspSK_S14_RunVWAPOrder = new StServerDef.RspSK_S14_RunVWAPOrder(skywayHandler.RspSK_S14_RunVWAPOrder);
            skCallbacks.cbRspSK_S14_StopVWAPOrder = new StServerDef.RspSK_S14_StopVWAPOrder(skywayHandler.RspSK_S14_StopVWAPOrder);
            skCallbacks.cbRspSK_S14_EndVWAPOrder = new StServerDef.RspSK_S14_EndVWAPOrder(skywayHandler.RspSK_S14_EndVWAPOrder);
            skCallbacks.cbRtnSK_S14_RTNVWAPOrderStatus = new StServerDef.RtnSK_S14_RTNVWAPOrderStatus(skywayHandler.RtnSK_S14_RTNVWAPOrderStatus);

            skCallbacks.cbRspSK_S14_AddICEOrder = new StServerDef.RspSK_S14_AddICEOrder(skywayHandler.RspSK_S14_AddICEOrder);
            skCallbacks.cbRspSK_S14_UptICEOrder = new StServerDef.RspSK_S14_UptICEOrder(skywayHandler.RspSK_S14_UptICEOrder);
            skCallbacks.cbRspSK_S14_DelICEOrder = new StServerDef.RspSK_S14_DelICEOrder(skywayHandler.RspSK_S14_DelICEOrder);
            skCallbacks.cbRspSK_S14_QryICEOrder = new StServerDef.RspSK_S14_QryICEOrder(skywayHandler.RspSK_S14_QryICEOrder);
            skCallbacks.cbRspSK_S14_RunICEOrder = new StServerDef.RspSK_S14_RunICEOrder(skywayHandler.RspSK_S14_RunICEOrder);
            skCallbacks.cbRspSK_S14_StopICEOrder = new StServerDef.RspSK_S14_StopICEOrder(skywayHandler.RspSK_S14_StopICEOrder);
            skCallbacks.cbRspSK_S14_EndICEOrder = new StServerDef.RspSK_S14_EndICEOrder(skywayHandler.RspSK_S14_EndICEOrder);
            // The S14 ICE status slot, bound to cbRtnSK_S14_RTNICEOrderStatus.
            skCallbacks.cbRtnSK_S14_RTNICEOrderStatus = new StServerDef.RtnSK_S14_RTNICEOrderStatus(skywayHandler.cbRtnSK_S14_RTNICEOrderStatus);


            // S15 GridTrade has eight Rsp slots: Add, Upt, Del, Qry, Run, Stop, End and AddAndRun.
            // With the status slot that makes 9 assignments.
            skCallbacks.cbRspSK_S15_AddGridTrade = new StServerDef.RspSK_S15_AddGridTrade(skywayHandler.RspSK_S15_AddGridTrade);
            skCallbacks.cbRspSK_S15_UptGridTrade = new StServerDef.RspSK_S15_UptGridTrade(skywayHandler.RspSK_S15_UptGridTrade);
            skCallbacks.cbRspSK_S15_DelGridTrade = new StServerDef.RspSK_S15_DelGridTrade(skywayHandler.RspSK_S15_DelGridTrade);
            skCallbacks.cbRspSK_S15_QryGridTrade = new StServerDef.RspSK_S15_QryGridTrade(skywayHandler.RspSK_S15_QryGridTrade);
            skCallbacks.cbRspSK_S15_RunGridTrade = new StServerDef.RspSK_S15_RunGridTrade(skywayHandler.RspSK_S15_RunGridTrade);
            skCallbacks.cbRspSK_S15_StopGridTrade = new StServerDef.RspSK_S15_StopGridTrade(skywayHandler.RspSK_S15_StopGridTrade);
            skCallbacks.cbRspSK_S15_EndGridTrade = new StServerDef.RspSK_S15_EndGridTrade(skywayHandler.RspSK_S15_EndGridTrade);
            skCallbacks.cbRspSK_S15_AddAndRunGridTrade = new StServerDef.RspSK_S15_AddAndRunGridTrade(skywayHandler.RspSK_S15_AddAndRunGridTrade);
            // The S15 GridTrade status slot.
            skCallbacks.cbRtnSK_S15_RTNGridTradeStatus = new StServerDef.RtnSK_S15_RTNGridTradeStatus(skywayHandler.RtnSK_S15_RTNGridTradeStatus);

            // S16 GridTrade mirrors S15, nine slots, with its own handler methods.
            skCallbacks.cbRspSK_S16_AddGridTrade = new StServerDef.RspSK_S16_AddGridTrade(skywayHandler.RspSK_S16_AddGridTrade);
            skCallbacks.cbRspSK_S16_UptGridTrade = new StServerDef.RspSK_S16_UptGridTrade(skywayHandler.RspSK_S16_UptGridTrade);
            skCallbacks.cbRspSK_S16_DelGridTrade = new StServerDef.RspSK_S16_DelGridTrade(skywayHandler.RspSK_S16_DelGridTrade);
            skCallbacks.cbRspSK_S16_QryGridTrade = new StServerDef.RspSK_S16_QryGridTrade(skywayHandler.RspSK_S16_QryGridTrade);
            skCallbacks.cbRspSK_S16_RunGridTrade = new StServerDef.RspSK_S16_RunGridTrade(skywayHandler.RspSK_S16_RunGridTrade);
            skCallbacks.cbRspSK_S16_StopGridTrade = new StServerDef.RspSK_S16_StopGridTrade(skywayHandler.RspSK_S16_StopGridTrade);
            skCallbacks.cbRspSK_S16_EndGridTrade = new StServerDef.RspSK_S16_EndGridTrade(skywayHandler.RspSK_S16_EndGridTrade);
            skCallbacks.cbRspSK_S16_AddAndRunGridTrade = new StServerDef.RspSK_S16_AddAndRunGridTrade(skywayHandler.RspSK_S16_AddAndRunGridTrade);
            skCallbacks.cbRtnSK_S16_RTNGridTradeStatus = new StServerDef.RtnSK_S16_RTNGridTradeStatus(skywayHandler.RtnSK_S16_RTNGridTradeStatus);

            // The S17 TWAP slots are wired here. The assignments then go on to S18 TWAP, S17 VWAP
            // and S18 VWAP, so the two sections alternate instead of sitting in separate blocks.
            skCallbacks.cbRspSK_S17_AddTWAPOrder = new StServerDef.RspSK_S17_AddTWAPOrder(skywayHandler.RspSK_S17_AddTWAPOrder);
            skCallbacks.cbRspSK_S17_UptTWAPOrder = new StServerDef.RspSK_S17_UptTWAPOrder(skywayHandler.RspSK_S17_UptTWAPOrder);
            skCallbacks.cbRspSK_S17_DelTWAPOrder = new StServerDef.RspSK_S17_DelTWAPOrder(skywayHandler.RspSK_S17_DelTWAPOrder);
            skCallbacks.cbRspSK_S17_QryTWAPOrder = new StServerDef.RspSK_S17_QryTWAPOrder(skywayHandler.RspSK_S17_QryTWAPOrder);
            skCallbacks.cbRspSK_S17_RunTWAPOrder = new StServerDef.RspSK_S17_RunTWAPOrder(skywayHandler.RspSK_S17_RunTWAPOrder);
            skCallbacks.cbRspSK_S17_StopTWAPOrder = new StServerDef.RspSK_S17_StopTWAPOrder(skywayHandler.RspSK_S17_StopTWAPOrder);
            skCallbacks.cbRspSK_S17_EndTWAPOrder = new StServerDef.RspSK_S17_EndTWAPOrder(skywayHandler.RspSK_S17_EndTWAPOrder);
            skCallbacks.cbRtnSK_S17_RTNTWAPOrderStatus = new StServerDef.RtnSK_S17_RTNTWAPOrderStatus(skywayHandler.RtnSK_S17_RTNTWAPOrderStatus);

            // The S18 TWAP slots: seven Rsp plus status, the same layout as S17.
            skCallbacks.cbRspSK_S18_AddTWAPOrder = new StServerDef.RspSK_S18_AddTWAPOrder(skywayHandler.RspSK_S18_AddTWAPOrder);
            skCallbacks.cbRspSK_S18_UptTWAPOrder = new StServerDef.RspSK_S18_UptTWAPOrder(skywayHandler.RspSK_S18_UptTWAPOrder);
            skCallbacks.cbRspSK_S18_DelTWAPOrder = new StServerDef.RspSK_S18_DelTWAPOrder(skywayHandler.RspSK_S18_DelTWAPOrder);
            skCallbacks.cbRspSK_S18_QryTWAPOrder = new StServerDef.RspSK_S18_QryTWAPOrder(skywayHandler.RspSK_S18_QryTWAPOrder);
            skCallbacks.cbRspSK_S18_RunTWAPOrder = new StServerDef.RspSK_S18_RunTWAPOrder(skywayHandler.RspSK_S18_RunTWAPOrder);
            skCallbacks.cbRspSK_S18_StopTWAPOrder = new StServerDef.RspSK_S18_StopTWAPOrder(skywayHandler.RspSK_S18_StopTWAPOrder);
            skCallbacks.cbRspSK_S18_EndTWAPOrder = new StServerDef.RspSK_S18_EndTWAPOrder(skywayHandler.RspSK_S18_EndTWAPOrder);
            skCallbacks.cbRtnSK_S18_RTNTWAPOrderStatus = new StServerDef.RtnSK_S18_RTNTWAPOrderStatus(skywayHandler.RtnSK_S18_RTNTWAPOrderStatus);

            // The S17 VWAP slots come after S18 TWAP. Because the assignments are independent,
            // this interleaving has no effect on behaviour.
            skCallbacks.cbRspSK_S17_AddVWAPOrder = new StServerDef.RspSK_S17_AddVWAPOrder(skywayHandler.RspSK_S17_AddVWAPOrder);
            skCallbacks.cbRspSK_S17_UptVWAPOrder = new StServerDef.RspSK_S17_UptVWAPOrder(skywayHandler.RspSK_S17_UptVWAPOrder);
            skCallbacks.cbRspSK_S17_DelVWAPOrder = new StServerDef.RspSK_S17_DelVWAPOrder(skywayHandler.RspSK_S17_DelVWAPOrder);
            skCallbacks.cbRspSK_S17_QryVWAPOrder = new StServerDef.RspSK_S17_QryVWAPOrder(skywayHandler.RspSK_S17_QryVWAPOrder);
            skCallbacks.cbRspSK_S17_RunVWAPOrder = new StServerDef.RspSK_S17_RunVWAPOrder(skywayHandler.RspSK_S17_RunVWAPOrder);
            skCallbacks.cbRspSK_S17_StopVWAPOrder = new StServerDef.RspSK_S17_StopVWAPOrder(skywayHandler.RspSK_S17_StopVWAPOrder);
            skCallbacks.cbRspSK_S17_EndVWAPOrder = new StServerDef.RspSK_S17_EndVWAPOrder(skywayHandler.RspSK_S17_EndVWAPOrder);
            skCallbacks.cbRtnSK_S17_RTNVWAPOrderStatus = new StServerDef.RtnSK_S17_RTNVWAPOrderStatus(skywayHandler.RtnSK_S17_RTNVWAPOrderStatus);

            // The S18 VWAP slots, seven Rsp plus status.
            skCallbacks.cbRspSK_S18_AddVWAPOrder = new StServerDef.RspSK_S18_AddVWAPOrder(skywayHandler.RspSK_S18_AddVWAPOrder);
            skCallbacks.cbRspSK_S18_UptVWAPOrder = new StServerDef.RspSK_S18_UptVWAPOrder(skywayHandler.RspSK_S18_UptVWAPOrder);
            skCallbacks.cbRspSK_S18_DelVWAPOrder = new StServerDef.RspSK_S18_DelVWAPOrder(skywayHandler.RspSK_S18_DelVWAPOrder);
            skCallbacks.cbRspSK_S18_QryVWAPOrder = new StServerDef.RspSK_S18_QryVWAPOrder(skywayHandler.RspSK_S18_QryVWAPOrder);
            skCallbacks.cbRspSK_S18_RunVWAPOrder = new StServerDef.RspSK_S18_RunVWAPOrder(skywayHandler.RspSK_S18_RunVWAPOrder);
            skCallbacks.cbRspSK_S18_StopVWAPOrder = new StServerDef.RspSK_S18_StopVWAPOrder(skywayHandler.RspSK_S18_StopVWAPOrder);
            skCallbacks.cbRspSK_S18_EndVWAPOrder = new StServerDef.RspSK_S18_EndVWAPOrder(skywayHandler.RspSK_S18_EndVWAPOrder);
            skCallbacks.cbRtnSK_S18_RTNVWAPOrderStatus = new StServerDef.RtnSK_S18_RTNVWAPOrderStatus(skywayHandler.RtnSK_S18_RTNVWAPOrderStatus);

            // S19 GridTrade has nine slots, the same shape as S15 and S16.
            skCallbacks.cbRspSK_S19_AddGridTrade = new StServerDef.RspSK_S19_AddGridTrade(skywayHandler.RspSK_S19_AddGridTrade);
            skCallbacks.cbRspSK_S19_UptGridTrade = new StServerDef.RspSK_S19_UptGridTrade(skywayHandler.RspSK_S19_UptGridTrade);
            skCallbacks.cbRspSK_S19_DelGridTrade = new StServerDef.RspSK_S19_DelGridTrade(skywayHandler.RspSK_S19_DelGridTrade);
            skCallbacks.cbRspSK_S19_QryGridTrade = new StServerDef.RspSK_S19_QryGridTrade(skywayHandler.RspSK_S19_QryGridTrade);
            skCallbacks.cbRspSK_S19_RunGridTrade = new StServerDef.RspSK_S19_RunGridTrade(skywayHandler.RspSK_S19_RunGridTrade);
            skCallbacks.cbRspSK_S19_StopGridTrade = new StServerDef.RspSK_S19_StopGridTrade(skywayHandler.RspSK_S19_StopGridTrade);
            skCallbacks.cbRspSK_S19_EndGridTrade = new StServerDef.RspSK_S19_EndGridTrade(skywayHandler.RspSK_S19_EndGridTrade);
            skCallbacks.cbRspSK_S19_AddAndRunGridTrade = new StServerDef.RspSK_S19_AddAndRunGridTrade(skywayHandler.RspSK_S19_AddAndRunGridTrade);
            skCallbacks.cbRtnSK_S19_RTNGridTradeStatus = new StServerDef.RtnSK_S19_RTNGridTradeStatus(skywayHandler.RtnSK_S19_RTNGridTradeStatus);

            // S20 GridTrade has nine slots, also with its own handler methods.
            skCallbacks.cbRspSK_S20_AddGridTrade = new StServerDef.RspSK_S20_AddGridTrade(skywayHandler.RspSK_S20_AddGridTrade);
            skCallbacks.cbRspSK_S20_UptGridTrade = new StServerDef.RspSK_S20_UptGridTrade(skywayHandler.RspSK_S20_UptGridTrade);
            skCallbacks.cbRspSK_S20_DelGridTrade = new StServerDef.RspSK_S20_DelGridTrade(skywayHandler.RspSK_S20_DelGridTrade);
            skCallbacks.cbRspSK_S20_QryGridTrade = new StServerDef.RspSK_S20_QryGridTrade(skywayHandler.RspSK_S20_QryGridTrade);
            skCallbacks.cbRspSK_S20_RunGridTrade = new StServerDef.RspSK_S20_RunGridTrade(skywayHandler.RspSK_S20_RunGridTrade);
            skCallbacks.cbRspSK_S20_StopGridTrade = new StServerDef.RspSK_S20_StopGridTrade(skywayHandler.RspSK_S20_StopGridTrade);
            skCallbacks.cbRspSK_S20_EndGridTrade = new StServerDef.RspSK_S20_EndGridTrade(skywayHandler.RspSK_S20_EndGridTrade);
            skCallbacks.cbRspSK_S20_AddAndRunGridTrade = new StServerDef.RspSK_S20_AddAndRunGridTrade(skywayHandler.RspSK_S20_AddAndRunGridTrade);
            skCallbacks.cbRtnSK_S20_RTNGridTradeStatus = new StServerDef.RtnSK_S20_RTNGridTradeStatus(skywayHandler.RtnSK_S20_RTNGridTradeStatus);

            // S21 AutoDebt has seven Rsp slots: Add, Upt, Del, Qry, Run, End and AddAndRun. Unlike
            // the GridTrade and PosMan groups, it has no Stop slot.
            skCallbacks.cbRspSK_S21_AddAutoDebt = new StServerDef.RspSK_S21_AddAutoDebt(skywayHandler.RspSK_S21_AddAutoDebt);
            skCallbacks.cbRspSK_S21_UptAutoDebt = new StServerDef.RspSK_S21_UptAutoDebt(skywayHandler.RspSK_S21_UptAutoDebt);
            skCallbacks.cbRspSK_S21_DelAutoDebt = new StServerDef.RspSK_S21_DelAutoDebt(skywayHandler.RspSK_S21_DelAutoDebt);
            skCallbacks.cbRspSK_S21_QryAutoDebt = new StServerDef.RspSK_S21_QryAutoDebt(skywayHandler.RspSK_S21_QryAutoDebt);
            skCallbacks.cbRspSK_S21_RunAutoDebt = new StServerDef.RspSK_S21_RunAutoDebt(skywayHandler.RspSK_S21_RunAutoDebt);
            skCallbacks.cbRspSK_S21_EndAutoDebt = new StServerDef.RspSK_S21_EndAutoDebt(skywayHandler.RspSK_S21_EndAutoDebt);
            skCallbacks.cbRspSK_S21_AddAndRunAutoDebt = new StServerDef.RspSK_S21_AddAndRunAutoDebt(skywayHandler.RspSK_S21_AddAndRunAutoDebt);
            // The S21 AutoDebt status slot.
            skCallbacks.cbRtnSK_S21_RTNAutoDebtStatus = new StServerDef.RtnSK_S21_RTNAutoDebtStatus(skywayHandler.RtnSK_S21_RTNAutoDebtStatus);

            skCallbacks.cbRspSK_S22_AddTWAPOrder = new StServerDef.RspSK_S22_AddTWAPOrder(skywayHandler.RspSK_S22_AddTWAPOrder);
            skCallbacks.cbRspSK_S22_UptTWAPOrder = new StServerDef.RspSK_S22_UptTWAPOrder(skywayHandler.RspSK_S22_UptTWAPOrder);
            skCallbacks.cbRspSK_S22_DelTWAPOrder = new StServerDef.RspSK_S22_DelTWAPOrder(skywayHandler.RspSK_S22_DelTWAPOrder);
            skCallbacks.cbRspSK_S22_QryTWAPOrder = new StServerDef.RspSK_S22_QryTWAPOrder(skywayHandler.RspSK_S22_QryTWAPOrder);
            skCallbacks.cbRspSK_S22_RunTWAPOrder = new StServerDef.RspSK_S22_RunTWAPOrder(skywayHandler.RspSK_S22_RunTWAPOrder);
            skCallbacks.cbRspSK_S22_StopTWAPOrder = new StServerDef.RspSK_S22_StopTWAPOrder(skywayHandler.RspSK_S22_StopTWAPOrder);
            skCallbacks.cbRspSK_S22_EndTWAPOrder = new StServerDef.RspSK_S22_EndTWAPOrder(skywayHandler.RspSK_S22_EndTWAPOrder);
            skCallbacks.cbRspSK_S22_AddAndRunTWAPOrder = new StServerDef.RspSK_S22_AddAndRunTWAPOrder(skywayHandler.RspSK_S22_AddAndRunTWAPOrder);
            skCallbacks.cbRtnSK_S22_RTNTWAPOrderStatus = new StServerDef.RtnSK_S22_RTNTWAPOrderStatus(skywayHandler.RtnSK_S22_RTNTWAPOrderStatus);

            // The S22 TPOV slots, eight Rsp plus status.
            skCallbacks.cbRspSK_S22_AddTPOVOrder = new StServerDef.RspSK_S22_AddTPOVOrder(skywayHandler.RspSK_S22_AddTPOVOrder);
            skCallbacks.cbRspSK_S22_UptTPOVOrder = new StServerDef.RspSK_S22_UptTPOVOrder(skywayHandler.RspSK_S22_UptTPOVOrder);
            skCallbacks.cbRspSK_S22_DelTPOVOrder = new StServerDef.RspSK_S22_DelTPOVOrder(skywayHandler.RspSK_S22_DelTPOVOrder);
            skCallbacks.cbRspSK_S22_QryTPOVOrder = new StServerDef.RspSK_S22_QryTPOVOrder(skywayHandler.RspSK_S22_QryTPOVOrder);
            skCallbacks.cbRspSK_S22_RunTPOVOrder = new StServerDef.RspSK_S22_RunTPOVOrder(skywayHandler.RspSK_S22_RunTPOVOrder);
            skCallbacks.cbRspSK_S22_StopTPOVOrder = new StServerDef.RspSK_S22_StopTPOVOrder(skywayHandler.RspSK_S22_StopTPOVOrder);
            skCallbacks.cbRspSK_S22_EndTPOVOrder = new StServerDef.RspSK_S22_EndTPOVOrder(skywayHandler.RspSK_S22_EndTPOVOrder);
            skCallbacks.cbRspSK_S22_AddAndRunTPOVOrder = new StServerDef.RspSK_S22_AddAndRunTPOVOrder(skywayHandler.RspSK_S22_AddAndRunTPOVOrder);
            skCallbacks.cbRtnSK_S22_RTNTPOVOrderStatus = new StServerDef.RtnSK_S22_RTNTPOVOrderStatus(skywayHandler.RtnSK_S22_RTNTPOVOrderStatus);

            // The S22 VWAP slots, eight Rsp plus status.
            skCallbacks.cbRspSK_S22_AddVWAPOrder = new StServerDef.RspSK_S22_AddVWAPOrder(skywayHandler.RspSK_S22_AddVWAPOrder);
            skCallbacks.cbRspSK_S22_UptVWAPOrder = new StServerDef.RspSK_S22_UptVWAPOrder(skywayHandler.RspSK_S22_UptVWAPOrder);
            skCallbacks.cbRspSK_S22_DelVWAPOrder = new StServerDef.RspSK_S22_DelVWAPOrder(skywayHandler.RspSK_S22_DelVWAPOrder);
            skCallbacks.cbRspSK_S22_QryVWAPOrder = new StServerDef.RspSK_S22_QryVWAPOrder(skywayHandler.RspSK_S22_QryVWAPOrder);
            skCallbacks.cbRspSK_S22_RunVWAPOrder = new StServerDef.RspSK_S22_RunVWAPOrder(skywayHandler.RspSK_S22_RunVWAPOrder);
            skCallbacks.cbRspSK_S22_StopVWAPOrder = new StServerDef.RspSK_S22_StopVWAPOrder(skywayHandler.RspSK_S22_StopVWAPOrder);
            skCallbacks.cbRspSK_S22_EndVWAPOrder = new StServerDef.RspSK_S22_EndVWAPOrder(skywayHandler.RspSK_S22_EndVWAPOrder);
            skCallbacks.cbRspSK_S22_AddAndRunVWAPOrder = new StServerDef.RspSK_S22_AddAndRunVWAPOrder(skywayHandler.RspSK_S22_AddAndRunVWAPOrder);
            skCallbacks.cbRtnSK_S22_RTNVWAPOrderStatus = new StServerDef.RtnSK_S22_RTNVWAPOrderStatus(skywayHandler.RtnSK_S22_RTNVWAPOrderStatus);

            skCallbacks.cbRspSK_S22_AddICEOrder = new StServerDef.RspSK_S22_AddICEOrder(skywayHandler.RspSK_S22_AddICEOrder);
            skCallbacks.cbRspSK_S22_UptICEOrder = new StServerDef.RspSK_S22_UptICEOrder(skywayHandler.RspSK_S22_UptICEOrder);
            skCallbacks.cbRspSK_S22_DelICEOrder = new StServerDef.RspSK_S22_DelICEOrder(skywayHandler.RspSK_S22_DelICEOrder);
            skCallbacks.cbRspSK_S22_QryICEOrder = new StServerDef.RspSK_S22_QryICEOrder(skywayHandler.RspSK_S22_QryICEOrder);
            skCallbacks.cbRspSK_S22_RunICEOrder = new StServerDef.RspSK_S22_RunICEOrder(skywayHandler.RspSK_S22_RunICEOrder);
            skCallbacks.cbRspSK_S22_StopICEOrder = new StServerDef.RspSK_S22_StopICEOrder(skywayHandler.RspSK_S22_StopICEOrder);
            skCallbacks.cbRspSK_S22_EndICEOrder = new StServerDef.RspSK_S22_EndICEOrder(skywayHandler.RspSK_S22_EndICEOrder);
            skCallbacks.cbRspSK_S22_AddAndRunICEOrder = new StServerDef.RspSK_S22_AddAndRunICEOrder(skywayHandler.RspSK_S22_AddAndRunICEOrder);
            // The S22 ICE status slot, bound to cbRtnSK_S22_RTNICEOrderStatus.
            skCallbacks.cbRtnSK_S22_RTNICEOrderStatus = new StServerDef.RtnSK_S22_RTNICEOrderStatus(skywayHandler.cbRtnSK_S22_RTNICEOrderStatus);

            // S23 repeats the S22 layout for TWAP, nine slots.
            skCallbacks.cbRspSK_S23_AddTWAPOrder = new StServerDef.RspSK_S23_AddTWAPOrder(skywayHandler.RspSK_S23_AddTWAPOrder);
            skCallbacks.cbRspSK_S23_UptTWAPOrder = new StServerDef.RspSK_S23_UptTWAPOrder(skywayHandler.RspSK_S23_UptTWAPOrder);
            skCallbacks.cbRspSK_S23_DelTWAPOrder = new StServerDef.RspSK_S23_DelTWAPOrder(skywayHandler.RspSK_S23_DelTWAPOrder);
            skCallbacks.cbRspSK_S23_QryTWAPOrder = new StServerDef.RspSK_S23_QryTWAPOrder(skywayHandler.RspSK_S23_QryTWAPOrder);
            skCallbacks.cbRspSK_S23_RunTWAPOrder = new StServerDef.RspSK_S23_RunTWAPOrder(skywayHandler.RspSK_S23_RunTWAPOrder);
            skCallbacks.cbRspSK_S23_StopTWAPOrder = new StServerDef.RspSK_S23_StopTWAPOrder(skywayHandler.RspSK_S23_StopTWAPOrder);
            skCallbacks.cbRspSK_S23_EndTWAPOrder = new StServerDef.RspSK_S23_EndTWAPOrder(skywayHandler.RspSK_S23_EndTWAPOrder);
            skCallbacks.cbRspSK_S23_AddAndRunTWAPOrder = new StServerDef.RspSK_S23_AddAndRunTWAPOrder(skywayHandler.RspSK_S23_AddAndRunTWAPOrder);
            skCallbacks.cbRtnSK_S23_RTNTWAPOrderStatus = new StServerDef.RtnSK_S23_RTNTWAPOrderStatus(skywayHandler.RtnSK_S23_RTNTWAPOrderStatus);

            // The S23 TPOV slots, nine in total.
            skCallbacks.cbRspSK_S23_AddTPOVOrder = new StServerDef.RspSK_S23_AddTPOVOrder(skywayHandler.RspSK_S23_AddTPOVOrder);
            skCallbacks.cbRspSK_S23_UptTPOVOrder = new StServerDef.RspSK_S23_UptTPOVOrder(skywayHandler.RspSK_S23_UptTPOVOrder);
            skCallbacks.cbRspSK_S23_DelTPOVOrder = new StServerDef.RspSK_S23_DelTPOVOrder(skywayHandler.RspSK_S23_DelTPOVOrder);
            skCallbacks.cbRspSK_S23_QryTPOVOrder = new StServerDef.RspSK_S23_QryTPOVOrder(skywayHandler.RspSK_S23_QryTPOVOrder);
            skCallbacks.cbRspSK_S23_RunTPOVOrder = new StServerDef.RspSK_S23_RunTPOVOrder(skywayHandler.RspSK_S23_RunTPOVOrder);
            skCallbacks.cbRspSK_S23_StopTPOVOrder = new StServerDef.RspSK_S23_StopTPOVOrder(skywayHandler.RspSK_S23_StopTPOVOrder);
            skCallbacks.cbRspSK_S23_EndTPOVOrder = new StServerDef.RspSK_S23_EndTPOVOrder(skywayHandler.RspSK_S23_EndTPOVOrder);
            skCallbacks.cbRspSK_S23_AddAndRunTPOVOrder = new StServerDef.RspSK_S23_AddAndRunTPOVOrder(skywayHandler.RspSK_S23_AddAndRunTPOVOrder);
            skCallbacks.cbRtnSK_S23_RTNTPOVOrderStatus = new StServerDef.RtnSK_S23_RTNTPOVOrderStatus(skywayHandler.RtnSK_S23_RTNTPOVOrderStatus);

            // The S23 VWAP slots, nine in total.
            skCallbacks.cbRspSK_S23_AddVWAPOrder = new StServerDef.RspSK_S23_AddVWAPOrder(skywayHandler.RspSK_S23_AddVWAPOrder);
            skCallbacks.cbRspSK_S23_UptVWAPOrder = new StServerDef.RspSK_S23_UptVWAPOrder(skywayHandler.RspSK_S23_UptVWAPOrder);
            skCallbacks.cbRspSK_S23_DelVWAPOrder = new StServerDef.RspSK_S23_DelVWAPOrder(skywayHandler.RspSK_S23_DelVWAPOrder);
            skCallbacks.cbRspSK_S23_QryVWAPOrder = new StServerDef.RspSK_S23_QryVWAPOrder(skywayHandler.RspSK_S23_QryVWAPOrder);
            skCallbacks.cbRspSK_S23_RunVWAPOrder = new StServerDef.RspSK_S23_RunVWAPOrder(skywayHandler.RspSK_S23_RunVWAPOrder);
            skCallbacks.cbRspSK_S23_StopVWAPOrder = new StServerDef.RspSK_S23_StopVWAPOrder(skywayHandler.RspSK_S23_StopVWAPOrder);
            skCallbacks.cbRspSK_S23_EndVWAPOrder = new StServerDef.RspSK_S23_EndVWAPOrder(skywayHandler.RspSK_S23_EndVWAPOrder);
            skCallbacks.cbRspSK_S23_AddAndRunVWAPOrder = new StServerDef.RspSK_S23_AddAndRunVWAPOrder(skywayHandler.RspSK_S23_AddAndRunVWAPOrder);
            skCallbacks.cbRtnSK_S23_RTNVWAPOrderStatus = new StServerDef.RtnSK_S23_RTNVWAPOrderStatus(skywayHandler.RtnSK_S23_RTNVWAPOrderStatus);

            // The S23 ICE slots, eight Rsp, with the status slot following.
            skCallbacks.cbRspSK_S23_AddICEOrder = new StServerDef.RspSK_S23_AddICEOrder(skywayHandler.RspSK_S23_AddICEOrder);
            skCallbacks.cbRspSK_S23_UptICEOrder = new StServerDef.RspSK_S23_UptICEOrder(skywayHandler.RspSK_S23_UptICEOrder);
            skCallbacks.cbRspSK_S23_DelICEOrder = new StServerDef.RspSK_S23_DelICEOrder(skywayHandler.RspSK_S23_DelICEOrder);
            skCallbacks.cbRspSK_S23_QryICEOrder = new StServerDef.RspSK_S23_QryICEOrder(skywayHandler.RspSK_S23_QryICEOrder);
            skCallbacks.cbRspSK_S23_RunICEOrder = new StServerDef.RspSK_S23_RunICEOrder(skywayHandler.RspSK_S23_RunICEOrder);
            skCallbacks.cbRspSK_S23_StopICEOrder = new StServerDef.RspSK_S23_StopICEOrder(skywayHandler.RspSK_S23_StopICEOrder);
            skCallbacks.cbRspSK_S23_EndICEOrder = new StServerDef.RspSK_S23_EndICEOrder(skywayHandler.RspSK_S23_EndICEOrder);
            skCallbacks.cbRspSK_S23_AddAndRunICEOrder = new StServerDef.RspSK_S23_AddAndRunICEOrder(skywayHandler.RspSK_S23_AddAndRunICEOrder);
            // The S23 ICE status slot, bound to cbRtnSK_S23_RTNICEOrderStatus.
            skCallbacks.cbRtnSK_S23_RTNICEOrderStatus = new StServerDef.RtnSK_S23_RTNICEOrderStatus(skywayHandler.cbRtnSK_S23_RTNICEOrderStatus);

            // S24 has only a TWAP group: eight Rsp slots and one status slot.
            skCallbacks.cbRspSK_S24_AddTWAPOrder = new StServerDef.RspSK_S24_AddTWAPOrder(skywayHandler.RspSK_S24_AddTWAPOrder);
            skCallbacks.cbRspSK_S24_UptTWAPOrder = new StServerDef.RspSK_S24_UptTWAPOrder(skywayHandler.RspSK_S24_UptTWAPOrder);
            skCallbacks.cbRspSK_S24_DelTWAPOrder = new StServerDef.RspSK_S24_DelTWAPOrder(skywayHandler.RspSK_S24_DelTWAPOrder);
            skCallbacks.cbRspSK_S24_QryTWAPOrder = new StServerDef.RspSK_S24_QryTWAPOrder(skywayHandler.RspSK_S24_QryTWAPOrder);
            skCallbacks.cbRspSK_S24_RunTWAPOrder = new StServerDef.RspSK_S24_RunTWAPOrder(skywayHandler.RspSK_S24_RunTWAPOrder);
            skCallbacks.cbRspSK_S24_StopTWAPOrder = new StServerDef.RspSK_S24_StopTWAPOrder(skywayHandler.RspSK_S24_StopTWAPOrder);
            skCallbacks.cbRspSK_S24_EndTWAPOrder = new StServerDef.RspSK_S24_EndTWAPOrder(skywayHandler.RspSK_S24_EndTWAPOrder);
            skCallbacks.cbRspSK_S24_AddAndRunTWAPOrder = new StServerDef.RspSK_S24_AddAndRunTWAPOrder(skywayHandler.RspSK_S24_AddAndRunTWAPOrder);
            skCallbacks.cbRtnSK_S24_RTNTWAPOrderStatus = new StServerDef.RtnSK_S24_RTNTWAPOrderStatus(skywayHandler.RtnSK_S24_RTNTWAPOrderStatus);

            // S25 also has only a TWAP group, of the same shape as S24.
            skCallbacks.cbRspSK_S25_AddTWAPOrder = new StServerDef.RspSK_S25_AddTWAPOrder(skywayHandler.RspSK_S25_AddTWAPOrder);
            skCallbacks.cbRspSK_S25_UptTWAPOrder = new StServerDef.RspSK_S25_UptTWAPOrder(skywayHandler.RspSK_S25_UptTWAPOrder);
            skCallbacks.cbRspSK_S25_DelTWAPOrder = new StServerDef.RspSK_S25_DelTWAPOrder(skywayHandler.RspSK_S25_DelTWAPOrder);
            skCallbacks.cbRspSK_S25_QryTWAPOrder = new StServerDef.RspSK_S25_QryTWAPOrder(skywayHandler.RspSK_S25_QryTWAPOrder);
            skCallbacks.cbRspSK_S25_RunTWAPOrder = new StServerDef.RspSK_S25_RunTWAPOrder(skywayHandler.RspSK_S25_RunTWAPOrder);
            skCallbacks.cbRspSK_S25_StopTWAPOrder = new StServerDef.RspSK_S25_StopTWAPOrder(skywayHandler.RspSK_S25_StopTWAPOrder);
            skCallbacks.cbRspSK_S25_EndTWAPOrder = new StServerDef.RspSK_S25_EndTWAPOrder(skywayHandler.RspSK_S25_EndTWAPOrder);
            skCallbacks.cbRspSK_S25_AddAndRunTWAPOrder = new StServerDef.RspSK_S25_AddAndRunTWAPOrder(skywayHandler.RspSK_S25_AddAndRunTWAPOrder);
            skCallbacks.cbRtnSK_S25_RTNTWAPOrderStatus = new StServerDef.RtnSK_S25_RTNTWAPOrderStatus(skywayHandler.RtnSK_S25_RTNTWAPOrderStatus);

            // S26 PosMan has eight slots, the same layout as S11 and S12.
            skCallbacks.cbRspSK_S26_AddPosMan = new StServerDef.RspSK_S26_AddPosMan(skywayHandler.RspSK_S26_AddPosMan);
            skCallbacks.cbRspSK_S26_UptPosMan = new StServerDef.RspSK_S26_UptPosMan(skywayHandler.RspSK_S26_UptPosMan);
            skCallbacks.cbRspSK_S26_RunPosMan = new StServerDef.RspSK_S26_RunPosMan(skywayHandler.RspSK_S26_RunPosMan);
            skCallbacks.cbRspSK_S26_StopPosMan = new StServerDef.RspSK_S26_StopPosMan(skywayHandler.RspSK_S26_StopPosMan);
            skCallbacks.cbRspSK_S26_DelPosMan = new StServerDef.RspSK_S26_DelPosMan(skywayHandler.RspSK_S26_DelPosMan);
            skCallbacks.cbRspSK_S26_QryPosMan = new StServerDef.RspSK_S26_QryPosMan(skywayHandler.RspSK_S26_QryPosMan);
            skCallbacks.cbRspSK_S26_AddAndRunPosMan = new StServerDef.RspSK_S26_AddAndRunPosMan(skywayHandler.RspSK_S26_AddAndRunPosMan);
            skCallbacks.cbRtnSK_S26_RTNPosManStatus = new StServerDef.RtnSK_S26_RTNPosManStatus(skywayHandler.RtnSK_S26_RTNPosManStatus);

            // S27 PosMan has eight slots.
            skCallbacks.cbRspSK_S27_AddPosMan = new StServerDef.RspSK_S27_AddPosMan(skywayHandler.RspSK_S27_AddPosMan);
            skCallbacks.cbRspSK_S27_UptPosMan = new StServerDef.RspSK_S27_UptPosMan(skywayHandler.RspSK_S27_UptPosMan);
            skCallbacks.cbRspSK_S27_RunPosMan = new StServerDef.RspSK_S27_RunPosMan(skywayHandler.RspSK_S27_RunPosMan);
            skCallbacks.cbRspSK_S27_StopPosMan = new StServerDef.RspSK_S27_StopPosMan(skywayHandler.RspSK_S27_StopPosMan);
            skCallbacks.cbRspSK_S27_DelPosMan = new StServerDef.RspSK_S27_DelPosMan(skywayHandler.RspSK_S27_DelPosMan);
            skCallbacks.cbRspSK_S27_QryPosMan = new StServerDef.RspSK_S27_QryPosMan(skywayHandler.RspSK_S27_QryPosMan);
            skCallbacks.cbRspSK_S27_AddAndRunPosMan = new StServerDef.RspSK_S27_AddAndRunPosMan(skywayHandler.RspSK_S27_AddAndRunPosMan);
            skCallbacks.cbRtnSK_S27_RTNPosManStatus = new StServerDef.RtnSK_S27_RTNPosManStatus(skywayHandler.RtnSK_S27_RTNPosManStatus);

            // S28 AutoDebt has eight slots. As in S21, there is no Stop slot.
            skCallbacks.cbRspSK_S28_AddAutoDebt = new StServerDef.RspSK_S28_AddAutoDebt(skywayHandler.RspSK_S28_AddAutoDebt);
            skCallbacks.cbRspSK_S28_UptAutoDebt = new StServerDef.RspSK_S28_UptAutoDebt(skywayHandler.RspSK_S28_UptAutoDebt);
            skCallbacks.cbRspSK_S28_DelAutoDebt = new StServerDef.RspSK_S28_DelAutoDebt(skywayHandler.RspSK_S28_DelAutoDebt);
            skCallbacks.cbRspSK_S28_QryAutoDebt = new StServerDef.RspSK_S28_QryAutoDebt(skywayHandler.RspSK_S28_QryAutoDebt);
            skCallbacks.cbRspSK_S28_RunAutoDebt = new StServerDef.RspSK_S28_RunAutoDebt(skywayHandler.RspSK_S28_RunAutoDebt);
            skCallbacks.cbRspSK_S28_EndAutoDebt = new StServerDef.RspSK_S28_EndAutoDebt(skywayHandler.RspSK_S28_EndAutoDebt);
            skCallbacks.cbRspSK_S28_AddAndRunAutoDebt = new StServerDef.RspSK_S28_AddAndRunAutoDebt(skywayHandler.RspSK_S28_AddAndRunAutoDebt);
            skCallbacks.cbRtnSK_S28_RTNAutoDebtStatus = new StServerDef.RtnSK_S28_RTNAutoDebtStatus(skywayHandler.RtnSK_S28_RTNAutoDebtStatus);

            // S29 AutoDebt has eight slots, also without a Stop slot.
            skCallbacks.cbRspSK_S29_AddAutoDebt = new StServerDef.RspSK_S29_AddAutoDebt(skywayHandler.RspSK_S29_AddAutoDebt);
            skCallbacks.cbRspSK_S29_UptAutoDebt = new StServerDef.RspSK_S29_UptAutoDebt(skywayHandler.RspSK_S29_UptAutoDebt);
            skCallbacks.cbRspSK_S29_DelAutoDebt = new StServerDef.RspSK_S29_DelAutoDebt(skywayHandler.RspSK_S29_DelAutoDebt);
            skCallbacks.cbRspSK_S29_QryAutoDebt = new StServerDef.RspSK_S29_QryAutoDebt(skywayHandler.RspSK_S29_QryAutoDebt);
            skCallbacks.cbRspSK_S29_RunAutoDebt = new StServerDef.RspSK_S29_RunAutoDebt(skywayHandler.RspSK_S29_RunAutoDebt);
            skCallbacks.cbRspSK_S29_EndAutoDebt = new StServerDef.RspSK_S29_EndAutoDebt(skywayHandler.RspSK_S29_EndAutoDebt);
            skCallbacks.cbRspSK_S29_AddAndRunAutoDebt = new StServerDef.RspSK_S29_AddAndRunAutoDebt(skywayHandler.RspSK_S29_AddAndRunAutoDebt);
            skCallbacks.cbRtnSK_S29_RTNAutoDebtStatus = new StServerDef.RtnSK_S29_RTNAutoDebtStatus(skywayHandler.RtnSK_S29_RTNAutoDebtStatus);

            // S30 has TWAP and VWAP groups, nine slots each, including AddAndRun.
            skCallbacks.cbRspSK_S30_AddTWAPOrder = new StServerDef.RspSK_S30_AddTWAPOrder(skywayHandler.RspSK_S30_AddTWAPOrder);
            skCallbacks.cbRspSK_S30_UptTWAPOrder = new StServerDef.RspSK_S30_UptTWAPOrder(skywayHandler.RspSK_S30_UptTWAPOrder);
            skCallbacks.cbRspSK_S30_DelTWAPOrder = new StServerDef.RspSK_S30_DelTWAPOrder(skywayHandler.RspSK_S30_DelTWAPOrder);
            skCallbacks.cbRspSK_S30_QryTWAPOrder = new StServerDef.RspSK_S30_QryTWAPOrder(skywayHandler.RspSK_S30_QryTWAPOrder);
            skCallbacks.cbRspSK_S30_RunTWAPOrder = new StServerDef.RspSK_S30_RunTWAPOrder(skywayHandler.RspSK_S30_RunTWAPOrder);
            skCallbacks.cbRspSK_S30_StopTWAPOrder = new StServerDef.RspSK_S30_StopTWAPOrder(skywayHandler.RspSK_S30_StopTWAPOrder);
            skCallbacks.cbRspSK_S30_EndTWAPOrder = new StServerDef.RspSK_S30_EndTWAPOrder(skywayHandler.RspSK_S30_EndTWAPOrder);
            skCallbacks.cbRspSK_S30_AddAndRunTWAPOrder = new StServerDef.RspSK_S30_AddAndRunTWAPOrder(skywayHandler.RspSK_S30_AddAndRunTWAPOrder);
            skCallbacks.cbRtnSK_S30_RTNTWAPOrderStatus = new StServerDef.RtnSK_S30_RTNTWAPOrderStatus(skywayHandler.RtnSK_S30_RTNTWAPOrderStatus);

            // The S30 VWAP slots.
            skCallbacks.cbRspSK_S30_AddVWAPOrder = new StServerDef.RspSK_S30_AddVWAPOrder(skywayHandler.RspSK_S30_AddVWAPOrder);
            skCallbacks.cbRspSK_S30_UptVWAPOrder = new StServerDef.RspSK_S30_UptVWAPOrder(skywayHandler.RspSK_S30_UptVWAPOrder);
            skCallbacks.cbRspSK_S30_DelVWAPOrder = new StServerDef.RspSK_S30_DelVWAPOrder(skywayHandler.RspSK_S30_DelVWAPOrder);
            skCallbacks.cbRspSK_S30_QryVWAPOrder = new StServerDef.RspSK_S30_QryVWAPOrder(skywayHandler.RspSK_S30_QryVWAPOrder);
            skCallbacks.cbRspSK_S30_RunVWAPOrder = new StServerDef.RspSK_S30_RunVWAPOrder(skywayHandler.RspSK_S30_RunVWAPOrder);
            skCallbacks.cbRspSK_S30_StopVWAPOrder = new StServerDef.RspSK_S30_StopVWAPOrder(skywayHandler.RspSK_S30_StopVWAPOrder);
            skCallbacks.cbRspSK_S30_EndVWAPOrder = new StServerDef.RspSK_S30_EndVWAPOrder(skywayHandler.RspSK_S30_EndVWAPOrder);
            skCallbacks.cbRspSK_S30_AddAndRunVWAPOrder = new StServerDef.RspSK_S30_AddAndRunVWAPOrder(skywayHandler.RspSK_S30_AddAndRunVWAPOrder);
            skCallbacks.cbRtnSK_S30_RTNVWAPOrderStatus = new StServerDef.RtnSK_S30_RTNVWAPOrderStatus(skywayHandler.RtnSK_S30_RTNVWAPOrderStatus);

            // S31 also has TWAP and VWAP groups of nine slots each.
            skCallbacks.cbRspSK_S31_AddTWAPOrder = new StServerDef.RspSK_S31_AddTWAPOrder(skywayHandler.RspSK_S31_AddTWAPOrder);
            skCallbacks.cbRspSK_S31_UptTWAPOrder = new StServerDef.RspSK_S31_UptTWAPOrder(skywayHandler.RspSK_S31_UptTWAPOrder);
            skCallbacks.cbRspSK_S31_DelTWAPOrder = new StServerDef.RspSK_S31_DelTWAPOrder(skywayHandler.RspSK_S31_DelTWAPOrder);
            skCallbacks.cbRspSK_S31_QryTWAPOrder = new StServerDef.RspSK_S31_QryTWAPOrder(skywayHandler.RspSK_S31_QryTWAPOrder);
            skCallbacks.cbRspSK_S31_RunTWAPOrder = new StServerDef.RspSK_S31_RunTWAPOrder(skywayHandler.RspSK_S31_RunTWAPOrder);
            skCallbacks.cbRspSK_S31_StopTWAPOrder = new StServerDef.RspSK_S31_StopTWAPOrder(skywayHandler.RspSK_S31_StopTWAPOrder);
            skCallbacks.cbRspSK_S31_EndTWAPOrder = new StServerDef.RspSK_S31_EndTWAPOrder(skywayHandler.RspSK_S31_EndTWAPOrder);
            skCallbacks.cbRspSK_S31_AddAndRunTWAPOrder = new StServerDef.RspSK_S31_AddAndRunTWAPOrder(skywayHandler.RspSK_S31_AddAndRunTWAPOrder);
            skCallbacks.cbRtnSK_S31_RTNTWAPOrderStatus = new StServerDef.RtnSK_S31_RTNTWAPOrderStatus(skywayHandler.RtnSK_S31_RTNTWAPOrderStatus);

            // The S31 VWAP slots.
            skCallbacks.cbRspSK_S31_AddVWAPOrder = new StServerDef.RspSK_S31_AddVWAPOrder(skywayHandler.RspSK_S31_AddVWAPOrder);
            skCallbacks.cbRspSK_S31_UptVWAPOrder = new StServerDef.RspSK_S31_UptVWAPOrder(skywayHandler.RspSK_S31_UptVWAPOrder);
            skCallbacks.cbRspSK_S31_DelVWAPOrder = new StServerDef.RspSK_S31_DelVWAPOrder(skywayHandler.RspSK_S31_DelVWAPOrder);
            skCallbacks.cbRspSK_S31_QryVWAPOrder = new StServerDef.RspSK_S31_QryVWAPOrder(skywayHandler.RspSK_S31_QryVWAPOrder);
            skCallbacks.cbRspSK_S31_RunVWAPOrder = new StServerDef.RspSK_S31_RunVWAPOrder(skywayHandler.RspSK_S31_RunVWAPOrder);
            skCallbacks.cbRspSK_S31_StopVWAPOrder = new StServerDef.RspSK_S31_StopVWAPOrder(skywayHandler.RspSK_S31_StopVWAPOrder);
            skCallbacks.cbRspSK_S31_EndVWAPOrder = new StServerDef.RspSK_S31_EndVWAPOrder(skywayHandler.RspSK_S31_EndVWAPOrder);
            skCallbacks.cbRspSK_S31_AddAndRunVWAPOrder = new StServerDef.RspSK_S31_AddAndRunVWAPOrder(skywayHandler.RspSK_S31_AddAndRunVWAPOrder);
            skCallbacks.cbRtnSK_S31_RTNVWAPOrderStatus = new StServerDef.RtnSK_S31_RTNVWAPOrderStatus(skywayHandler.RtnSK_S31_RTNVWAPOrderStatus);

            // The S32 cond order slots have their own delegate types but are bound to the S09
            // handler methods. A response on an S32 slot and one on the matching S09 slot run the
            // same code, and any change to those S09 methods also changes S32 handling. Each S32
            // delegate type must be signature-compatible with the S09 method it wraps.
            skCallbacks.cbRspSK_S32_AddCondOrder = new StServerDef.RspSK_S32_AddCondOrder(skywayHandler.RspSK_S09_AddCondOrder);
            skCallbacks.cbRspSK_S32_UptCondOrder = new StServerDef.RspSK_S32_UptCondOrder(skywayHandler.RspSK_S09_UptCondOrder);
            skCallbacks.cbRspSK_S32_CancelCondOrder = new StServerDef.RspSK_S32_CancelCondOrder(skywayHandler.RspSK_S09_CancelCondOrder);
            skCallbacks.cbRspSK_S32_DelCondOrder = new StServerDef.RspSK_S32_DelCondOrder(skywayHandler.RspSK_S09_DelCondOrder);
            skCallbacks.cbRspSK_S32_QryCondOrder = new StServerDef.RspSK_S32_QryCondOrder(skywayHandler.RspSK_S09_QryCondOrder);
            skCallbacks.cbRspSK_S32_QryStockCondOrderLimit = new StServerDef.RspSK_S32_QryStockCondOrderLimit(skywayHandler.RspSK_S09_QryStockCondOrderLimit);
            skCallbacks.cbRspSK_S32_QryStockRapidCondOrderLimit = new StServerDef.RspSK_S32_QryStockRapidCondOrderLimit(skywayHandler.RspSK_S09_QryStockRapidCondOrderLimit);

            // The S32 status slot shares RtnSK_S09_RTNCondOrderStatus with S09.
            skCallbacks.cbRtnSK_S32_RTNCondOrderStatus = new StServerDef.RtnSK_S32_RTNCondOrderStatus(skywayHandler.RtnSK_S09_RTNCondOrderStatus);

            // The S33 cond order slots reuse the S10 handler methods, in the same way S32 reuses
            // S09.
            skCallbacks.cbRspSK_S33_AddCondOrder = new StServerDef.RspSK_S33_AddCondOrder(skywayHandler.RspSK_S10_AddCondOrder);
            skCallbacks.cbRspSK_S33_UptCondOrder = new StServerDef.RspSK_S33_UptCondOrder(skywayHandler.RspSK_S10_UptCondOrder);
            skCallbacks.cbRspSK_S33_CancelCondOrder = new StServerDef.RspSK_S33_CancelCondOrder(skywayHandler.RspSK_S10_CancelCondOrder);
            skCallbacks.cbRspSK_S33_DelCondOrder = new StServerDef.RspSK_S33_DelCondOrder(skywayHandler.RspSK_S10_DelCondOrder);
            skCallbacks.cbRspSK_S33_QryCondOrder = new StServerDef.RspSK_S33_QryCondOrder(skywayHandler.RspSK_S10_QryCondOrder);
            skCallbacks.cbRspSK_S33_QryMarginCondOrderLimit = new StServerDef.RspSK_S33_QryMarginCondOrderLimit(skywayHandler.RspSK_S10_QryStockCondOrderLimit);
            skCallbacks.cbRspSK_S33_QryMarginRapidCondOrderLimit = new StServerDef.RspSK_S33_QryMarginRapidCondOrderLimit(skywayHandler.RspSK_S10_QryRapidStockCondOrderLimit);

            // The S33 status slot shares RtnSK_S10_RTNCondOrderStatus with S10.
            skCallbacks.cbRtnSK_S33_RTNCondOrderStatus = new StServerDef.RtnSK_S33_RTNCondOrderStatus(skywayHandler.RtnSK_S10_RTNCondOrderStatus);

            // Four ACCT command slots: Add, Upt, Del and Qry.
            skCallbacks.cbRspSK_ACCT_AddCommand = new StServerDef.RspSK_ACCT_AddCommand(skywayHandler.RspSK_ACCT_AddCommand);
            skCallbacks.cbRspSK_ACCT_UptCommand = new StServerDef.RspSK_ACCT_UptCommand(skywayHandler.RspSK_ACCT_UptCommand);
            skCallbacks.cbRspSK_ACCT_DelCommand = new StServerDef.RspSK_ACCT_DelCommand(skywayHandler.RspSK_ACCT_DelCommand);
            skCallbacks.cbRspSK_ACCT_QryCommand = new StServerDef.RspSK_ACCT_QryCommand(skywayHandler.RspSK_ACCT_QryCommand);

            // Four user define message slots: Add, Upt, Del and Qry.
            skCallbacks.cbRspSK_AddUserDefineMsg = new StServerDef.RspSK_AddUserDefineMsg(skywayHandler.RspSK_AddUserDefineMsg);
            skCallbacks.cbRspSK_UptUserDefineMsg = new StServerDef.RspSK_UptUserDefineMsg(skywayHandler.RspSK_UptUserDefineMsg);
            skCallbacks.cbRspSK_DelUserDefineMsg = new StServerDef.RspSK_DelUserDefineMsg(skywayHandler.RspSK_DelUserDefineMsg);
            skCallbacks.cbRspSK_QryUserDefineMsg = new StServerDef.RspSK_QryUserDefineMsg(skywayHandler.RspSK_QryUserDefineMsg);
            // The error message return and the LogSysLogin response each get their own delegate
            // type and handler method.
            skCallbacks.cbRtnSK_RtnErrMsg = new StServerDef.RtnSK_RtnErrMsg(skywayHandler.RtnSK_RtnErrMsg);
            skCallbacks.cbRspSK_LogSysLogin = new StServerDef.RspSK_LogSysLogin(skywayHandler.RspSK_LogSysLogin);

            // The StockSubMarket response slot is bound to a handler method of the same name.
            skCallbacks.cbRspSK_StockSubMarket = new StServerDef.RspSK_StockSubMarket(skywayHandler.RspSK_StockSubMarket);

            // The four Deep slots are wired here: InsertOrder, CancelOrder, QryOrder and
            // QryChildOrder. They have no status slot in this method.
            skCallbacks.cbRspSK_Deep_InsertOrder = new StServerDef.RspSK_Deep_InsertOrder(skywayHandler.RspSK_Deep_InsertOrder);
            skCallbacks.cbRspSK_Deep_CancelOrder = new StServerDef.RspSK_Deep_CancelOrder(skywayHandler.RspSK_Deep_CancelOrder);
            skCallbacks.cbRspSK_Deep_QryOrder = new StServerDef.RspSK_Deep_QryOrder(skywayHandler.RspSK_Deep_QryOrder);
            // This is the last assignment. When the method returns, skCallbacks holds every slot
            // set above. No slot is checked for null afterwards, because each one was just given a
            // new delegate.
            skCallbacks.cbRspSK_Deep_QryChildOrder = new StServerDef.RspSK_Deep_QryChildOrder(skywayHandler.RspSK_Deep_QryChildOrder);
        }
    }
}
