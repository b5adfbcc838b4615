/*
 * Declares a flat table of callback delegates for native code to call back into, from login and
 * session results through account, order and position pushes to many numbered strategy families
 * that each have add, update, delete, query, run or stop results and a status push. Each field is
 * marked MarshalAs(UnmanagedType.FunctionPtr), so when the struct is marshaled every delegate
 * becomes one unmanaged function pointer. The marshaled form is therefore an array of 604
 * pointer-sized slots in declaration order. The parameter lists and calling convention of each
 * slot come from the delegate types in StServerDef; this struct only fixes which delegate sits at
 * which slot.
 */
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// With no StructLayout attribute the struct keeps the default sequential layout, and every
    /// field marshals to exactly IntPtr.Size bytes, so there is no padding: slot n sits at byte n ×
    /// IntPtr.Size and the whole table is 604 × 8 = 4832 bytes in a 64-bit process or 604 × 4 =
    /// 2416 in a 32-bit one. Inserting, removing or reordering any field shifts every later offset.
    /// A marshaled pointer stays callable only while its delegate is alive, so the delegates, or
    /// the struct holding them, must stay reachable for as long as native code may call back. A
    /// field left null marshals as a null slot.
    /// </summary>
    internal unsafe struct StServerCallbacks
    {
        //---C接口返回函数执行结果相关回调函数--//
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_INIT cbRspSK_Init;

        /// <summary>
        /// Slot 1, directly after cbRspSK_Init at byte 0: byte 8 in a 64-bit process and byte 4 in
        /// a 32-bit one, by the rule that slot n is at n × IntPtr.Size.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LOADDATA cbRspSK_LOADDATA;

        /// <summary>
        /// The login results run LoginAll, LoginStock, LoginFuture, LoginMargin at slots 2 to 5,
        /// bytes 16 to 40 on 64-bit. Swapping two of these declarations swaps the pointers at those
        /// offsets, so a stock login result would reach the futures handler without any compile
        /// error.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LoginAll cbRspSK_LoginAll;

        /// <summary>
        /// RspSK_LoginStock is also the delegate type of cbRspSK_IsStockInit at slot 9, so both
        /// slots share one parameter list, and a change to that delegate in StServerDef changes the
        /// signature of both callbacks at once.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LoginStock cbRspSK_LoginStock;

        /// <summary>
        /// RspSK_LoginFuture types both this slot (4, byte 32 on 64-bit) and cbRspSK_IsFutureInit
        /// at slot 10, so a handler for either must match that one signature.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LoginFuture cbRspSK_LoginFuture;

        /// <summary>
        /// Slot 5, byte 40 on 64-bit. RspSK_LoginMargin is shared in the same way with
        /// cbRspSK_IsMarginInit at slot 11, byte 88.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LoginMargin cbRspSK_LoginMargin;

        /// <summary>
        /// Slot 6, byte 48 on 64-bit or 24 on 32-bit. Logout has this one all-markets slot and the
        /// forced variant below, with no per-market counterpart to the login slots above.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LogoutAll cbRspSK_LogoutAll;

        /// <summary>
        /// Slot 7, byte 56 on 64-bit; the forced logout has its own delegate type, so its handler
        /// need not match cbRspSK_LogoutAll.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_ForceLogout cbRspSK_ForceLogout;

        /// <summary>
        /// Slot 8, byte 64 on 64-bit or 32 on 32-bit, the last slot before the three IsInit slots
        /// that borrow the login delegate types.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_GetRequestID cbRspSK_GetRequestID;

        /// <summary>
        /// Declared with RspSK_LoginStock rather than a type of its own, so any method bound here
        /// must fit the LoginStock delegate. Slot 9, byte 72 on 64-bit or 36 on 32-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LoginStock cbRspSK_IsStockInit;

        /// <summary>
        /// Declared with RspSK_LoginFuture; slot 10, byte 80 on 64-bit or 40 on 32-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LoginFuture cbRspSK_IsFutureInit;

        /// <summary>
        /// Declared with RspSK_LoginMargin; slot 11, byte 88 on 64-bit. It is the last of the
        /// twelve session slots (0 to 11) before the basket results.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LoginMargin cbRspSK_IsMarginInit;

        /// <summary>
        /// The G_ fields fill slots 12 to 16, bytes 96 to 128 on 64-bit, in Add, Del, Upt, Qry
        /// order followed by a group delete. This is the only family with a basket-group delete
        /// result.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_G_AddSpotBasket cbRspSK_G_AddSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_G_DelSpotBasket cbRspSK_G_DelSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_G_UptSpotBasket cbRspSK_G_UptSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_G_QrySpotBasket cbRspSK_G_QrySpotBasket;

        /// <summary>
        /// Slot 16, byte 128 on 64-bit or 64 on 32-bit; it closes the G_ run, so the S01 basket
        /// fields start at slot 17.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_G_DelSpotBasketGroup cbRspSK_G_DelSpotBasketGroup;

        /// <summary>
        /// The S01 results occupy twenty consecutive slots, 17 to 36: four basket, four instrument,
        /// seven combination order, one request-id map and four fee slots. The two S01 status
        /// pushes are not here; they sit at slots 48 and 49 in the next section. This slot is byte
        /// 136 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_AddSpotBasket cbRspSK_S01_AddSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_DelSpotBasket cbRspSK_S01_DelSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_UptSpotBasket cbRspSK_S01_UptSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_QrySpotBasket cbRspSK_S01_QrySpotBasket;

        /// <summary>
        /// Slot 21, byte 168 on 64-bit. The instrument quartet runs Add, Del, Upt, Qry, while the
        /// combination-order run below goes Add, Upt, Del, Qry. Each family's own order must be
        /// kept when editing, because slot positions depend on it.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_AddInstrument cbRspSK_S01_AddInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_DelInstrument cbRspSK_S01_DelInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_UptInstrument cbRspSK_S01_UptInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_QryInstrument cbRspSK_S01_QryInstrument;

        /// <summary>
        /// The seven combination-order results, Add, Upt, Del, Qry, Run, Stop and Manual, fill
        /// slots 25 to 31, starting at byte 200 on 64-bit or 100 on 32-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_AddCombOrder cbRspSK_S01_AddCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_UptCombOrder cbRspSK_S01_UptCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_DelCombOrder cbRspSK_S01_DelCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_QryCombOrder cbRspSK_S01_QryCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_RunCombOrder cbRspSK_S01_RunCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_StopCombOrder cbRspSK_S01_StopCombOrder;

        /// <summary>
        /// Slot 31, byte 248 on 64-bit; this is the last of the seven S01 combination-order slots.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_ManualCombOrder cbRspSK_S01_ManualCombOrder;

        /// <summary>
        /// Slot 32, byte 256 on 64-bit, between the combination-order and fee slots. The push that
        /// maps request ids to order ids is cbRtnSK_S01_OnRtnReqIDMapOrderID at slot 50, not next
        /// to this query result.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_QryReqIDMap cbRspSK_S01_QryReqIDMap;

        /// <summary>
        /// The fee quartet runs Add, Del, Upt, Qry at slots 33 to 36, bytes 264 to 288 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_AddFeeParam cbRspSK_S01_AddFeeParam;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_DelFeeParam cbRspSK_S01_DelFeeParam;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_UptFeeParam cbRspSK_S01_UptFeeParam;

        /// <summary>
        /// Slot 36, byte 288 on 64-bit or 144 on 32-bit, the last of the 37 slots in the first
        /// section; cbOnConnected follows at slot 37, byte 296.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S01_QryFeeParam cbRspSK_S01_QryFeeParam;

        //---C接口主动返回回调函数兼备初始化工作：传回C接口运行状态,传入C接口查询等函数结果--//
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_OnConnected cbOnConnected;

        /// <summary>
        /// Slot 38, byte 304 on 64-bit. This section mixes RtnSK_ and RspSK_ delegate types: the
        /// OnRspSK_ fields from slot 52 onward use response types even though they are declared
        /// here.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_OnDisconnected cbOnDisconnected;

        /// <summary>
        /// The stock pushes run position, account, order and trade at slots 39 to 42. The order
        /// push uses RtnSK_OnRtnStockOrder without the S01 prefix, while the other three use
        /// RtnSK_S01_ types, so their handlers follow different delegate declarations.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_OnRtnStockPosition cbOnRtnStockPosition;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_OnRtnStockAccount cbOnRtnStockAccount;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_OnRtnStockOrder cbOnRtnStockOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_OnRtnStockTrade cbOnRtnStockTrade;

        /// <summary>
        /// The futures pushes repeat the stock order of position, account, order and trade at slots
        /// 43 to 46. Each one therefore sits four slots after its stock counterpart: 39 × 8 = 312
        /// for the stock position and 43 × 8 = 344 for the futures position, a 32-byte gap on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_OnRtnFuturePosition cbOnRtnFuturePosition;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_OnRtnFutureAccount cbOnRtnFutureAccount;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_OnRtnFutureOrder cbOnRtnFutureOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_OnRtnFutureTrade cbOnRtnFutureTrade;

        /// <summary>
        /// Slot 47, byte 376 on 64-bit. This instrument push is futures-only; no stock instrument
        /// push slot is declared anywhere in the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_OnRtnFutureInstrument cbRtnSK_S01_OnRtnFutureInstrument;

        /// <summary>
        /// The S01 instrument-status and order-status pushes are slots 48 and 49, bytes 384 and 392
        /// on 64-bit, separated from the S01 responses in slots 17 to 36.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_RTNInstrumentStatus cbRtnSK_S01_RTNInstrumentStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_RTNOrderStatus cbRtnSK_S01_RTNOrderStatus;

        /// <summary>
        /// Slot 50, byte 400 on 64-bit; this is the push counterpart of the cbRspSK_S01_QryReqIDMap
        /// query result at slot 32.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S01_OnRtnReqIDMapOrderID cbRtnSK_S01_OnRtnReqIDMapOrderID;

        /// <summary>
        /// The field name carries S01, but its type is RtnSK_OnRtnRequestMap without that prefix;
        /// write its handler against the delegate type, not the field name. Slot 51, byte 408 on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_OnRtnRequestMap cbRtnSK_S01_OnRtnRequestMap;

        /// <summary>
        /// Slots 52 to 59 drop the cb prefix but are ordinary delegate fields, marshaled and
        /// assigned like every other slot. Stock insert and action come first, at bytes 416 and 424
        /// on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_STOCK_ReqOrderInsert OnRspSK_STOCK_ReqOrderInsert;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_STOCK_ReqOrderAction OnRspSK_STOCK_ReqOrderAction;

        /// <summary>
        /// The futures insert and action results follow the stock pair at slots 54 and 55 in the
        /// same insert-then-action order, bytes 432 and 440 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_FUTURE_ReqOrderInsert OnRspSK_FUTURE_ReqOrderInsert;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_FUTURE_ReqOrderAction OnRspSK_FUTURE_ReqOrderAction;

        /// <summary>
        /// The four query results run stock account, stock position, futures account, futures
        /// position at slots 56 to 59, bytes 448 to 472 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_STOCK_QryTradingAccount OnRspSK_STOCK_QryTradingAccount;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_STOCK_QryClientPosition OnRspSK_STOCK_QryClientPosition;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_FUTURE_QryTradingAccount OnRspSK_FUTURE_QryTradingAccount;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_FUTURE_QryClientPosition OnRspSK_FUTURE_QryClientPosition;

        /// <summary>
        /// Slot 60, byte 480 on 64-bit or 240 on 32-bit; this is the only margin order push in the
        /// struct and the last slot before the two numbered ACCT results.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_OnRtnMarginOrder cbRtnSK_OnRtnMarginOrder;


        //---C接口以上回调函数属于迅投变更需要进行的操作回调函数--//

        //---C接口以下回调函数属于自研功能回调函数--------------//
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_ACCT_2000045 cbRspSK_ACCT_2000045;

        /// <summary>
        /// The numeric suffixes are kept as they stand. This slot is 62, byte 496 on 64-bit, paired
        /// with cbRspSK_ACCT_2000045 at slot 61.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_ACCT_2000046 cbRspSK_ACCT_2000046;


        //---以下为自研部分函数指针--//
        //股票套利C接口回报函数
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S02_AddInstrument cbRspSK_S02_AddInstrument;

        /// <summary>
        /// S02 holds eight slots, 63 to 70: an instrument quartet in Add, Del, Upt, Qry order, then
        /// manual and query combination-order results, then two status pushes. S02 has no add, run
        /// or stop combination-order slot. This slot is byte 512 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S02_DelInstrument cbRspSK_S02_DelInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S02_UptInstrument cbRspSK_S02_UptInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S02_QryInstrument cbRspSK_S02_QryInstrument;

        /// <summary>
        /// Slot 67, byte 536 on 64-bit; the manual combination result comes before the combination
        /// query here, the reverse of the S01 order.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S02_ManualCombOrder cbRspSK_S02_ManualCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S02_QryCombOrder cbRspSK_S02_QryCombOrder;

        /// <summary>
        /// Unlike S01, the S02 status pushes sit right after its own responses, at slots 69 and 70,
        /// bytes 552 and 560 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S02_RTNInstrumentStatus cbRtnSK_S02_RTNInstrumentStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S02_RTNOrderStatus cbRtnSK_S02_RTNOrderStatus;

        //期货套利C接口回报函数
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_AddInstrument cbRspSK_S03_AddInstrument;

        /// <summary>
        /// S03 fills ten slots, 71 to 80: three instrument results with no update, six
        /// combination-order results (Add, Del, Qry, Run, Stop, Manual) and one order-status push.
        /// This delete slot is 72, byte 576 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_DelInstrument cbRspSK_S03_DelInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_QryInstrument cbRspSK_S03_QryInstrument;

        /// <summary>
        /// Slot 74, byte 592 on 64-bit; the S03 combination order goes Add, Del, Qry, with no
        /// update slot.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_AddCombOrder cbRspSK_S03_AddCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_DelCombOrder cbRspSK_S03_DelCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_QryCombOrder cbRspSK_S03_QryCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_RunCombOrder cbRspSK_S03_RunCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_StopCombOrder cbRspSK_S03_StopCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S03_ManualCombOrder cbRspSK_S03_ManualCombOrder;

        /// <summary>
        /// Slot 80, byte 640 on 64-bit or 320 on 32-bit. S03 has no instrument-status push, so its
        /// block ends here and S04 starts at slot 81.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S03_RTNOrderStatus cbRtnSK_S03_RTNOrderStatus;

        //股票篮子C接口回报函数
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_AddSpotBasket cbRspSK_S04_AddSpotBasket;

        /// <summary>
        /// The S04 basket quartet runs Add, Del, Upt, Qry at slots 81 to 84; this delete result is
        /// slot 82, byte 656 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_DelSpotBasket cbRspSK_S04_DelSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_UptSpotBasket cbRspSK_S04_UptSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_QrySpotBasket cbRspSK_S04_QrySpotBasket;

        /// <summary>
        /// The S04 TWAP block has seven slots, 85 to 91: Add, Upt, Del, Qry, Run, Stop and a status
        /// push. Note that it goes Add, Upt, Del, where the basket quartet above goes Add, Del,
        /// Upt. Byte 680 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_AddTWAPOrder cbRspSK_S04_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_UptTWAPOrder cbRspSK_S04_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_DelTWAPOrder cbRspSK_S04_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_QryTWAPOrder cbRspSK_S04_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_RunTWAPOrder cbRspSK_S04_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_StopTWAPOrder cbRspSK_S04_StopTWAPOrder;

        /// <summary>
        /// Slot 91, byte 728 on 64-bit; this status push closes the S04 TWAP block.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S04_RTNTWAPOrderStatus cbRtnSK_S04_RTNTWAPOrderStatus;

        /// <summary>
        /// The S04 TPOV block repeats the seven-slot TWAP shape at slots 92 to 98, starting at byte
        /// 736 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_AddTPOVOrder cbRspSK_S04_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_UptTPOVOrder cbRspSK_S04_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_DelTPOVOrder cbRspSK_S04_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_QryTPOVOrder cbRspSK_S04_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_RunTPOVOrder cbRspSK_S04_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S04_StopTPOVOrder cbRspSK_S04_StopTPOVOrder;

        /// <summary>
        /// Slot 98, byte 784 on 64-bit, the last S04 slot; the S05 fields begin at slot 99 with no
        /// heading of their own.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S04_RTNTPOVOrderStatus cbRtnSK_S04_RTNTPOVOrderStatus;

        /// <summary>
        /// The S05 TWAPOV block has seven slots, 99 to 105, in the same Add, Upt, Del, Qry, Run,
        /// Stop, status order. This slot is byte 792 on 64-bit or 396 on 32-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_AddTWAPOVOrder cbRspSK_S05_AddTWAPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_UptTWAPOVOrder cbRspSK_S05_UptTWAPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_DelTWAPOVOrder cbRspSK_S05_DelTWAPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryTWAPOVOrder cbRspSK_S05_QryTWAPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_RunTWAPOVOrder cbRspSK_S05_RunTWAPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_StopTWAPOVOrder cbRspSK_S05_StopTWAPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S05_RTNTWAPOVOrderStatus cbRtnSK_S05_RTNTWAPOVOrderStatus;

        /// <summary>
        /// The S05 TPOV block fills slots 106 to 112, starting at byte 848 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_AddTPOVOrder cbRspSK_S05_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_UptTPOVOrder cbRspSK_S05_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_DelTPOVOrder cbRspSK_S05_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryTPOVOrder cbRspSK_S05_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_RunTPOVOrder cbRspSK_S05_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_StopTPOVOrder cbRspSK_S05_StopTPOVOrder;

        /// <summary>
        /// Slot 112, byte 896 on 64-bit; this status push ends the S05 TPOV block.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S05_RTNTPOVOrderStatus cbRtnSK_S05_RTNTPOVOrderStatus;

        /// <summary>
        /// The S05 TWAP block has ten slots, 113 to 122: the usual six responses, then volume
        /// query, volume-detail query and volume-detail update results, then the status push. It
        /// starts at byte 904 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_AddTWAPOrder cbRspSK_S05_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_UptTWAPOrder cbRspSK_S05_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_DelTWAPOrder cbRspSK_S05_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryTWAPOrder cbRspSK_S05_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_RunTWAPOrder cbRspSK_S05_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_StopTWAPOrder cbRspSK_S05_StopTWAPOrder;

        /// <summary>
        /// Slot 119, byte 952 on 64-bit or 476 on 32-bit, the first of the three volume slots that
        /// lengthen this block to ten.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryTWAPOrderVolume cbRspSK_S05_QryTWAPOrderVolume;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryTWAPOrderVolumeDetail cbRspSK_S05_QryTWAPOrderVolumeDetail;

        /// <summary>
        /// Slot 121, byte 968 on 64-bit; the status push follows at slot 122.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_UptTWAPOrderVolumeDetail cbRspSK_S05_UptTWAPOrderVolumeDetail;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S05_RTNTWAPOrderStatus cbRtnSK_S05_RTNTWAPOrderStatus;

        /// <summary>
        /// The S05 TWAPPLUS block returns to the seven-slot shape at slots 123 to 129, starting at
        /// byte 984 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_AddTWAPPLUSOrder cbRspSK_S05_AddTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_UptTWAPPLUSOrder cbRspSK_S05_UptTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_DelTWAPPLUSOrder cbRspSK_S05_DelTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryTWAPPLUSOrder cbRspSK_S05_QryTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_RunTWAPPLUSOrder cbRspSK_S05_RunTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_StopTWAPPLUSOrder cbRspSK_S05_StopTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S05_RTNTWAPPLUSOrderStatus cbRtnSK_S05_RTNTWAPPLUSOrderStatus;

        /// <summary>
        /// Although named VWAPPLUS, all seven slots from here through 136 reuse the S05 VWAP
        /// delegate types, and so does the status push. VWAPPLUS and VWAP handlers therefore share
        /// signatures, and changing one of those types changes both. Slot 130, byte 1040 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_AddVWAPOrder cbRspSK_S05_AddVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_UptVWAPOrder cbRspSK_S05_UptVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_DelVWAPOrder cbRspSK_S05_DelVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryVWAPOrder cbRspSK_S05_QryVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_RunVWAPOrder cbRspSK_S05_RunVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_StopVWAPOrder cbRspSK_S05_StopVWAPPLUSOrder;

        /// <summary>
        /// Slot 136, byte 1088 on 64-bit; it is typed RtnSK_S05_RTNVWAPOrderStatus, the same as the
        /// VWAP status slot at 145.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S05_RTNVWAPOrderStatus cbRtnSK_S05_RTNVWAPPLUSOrderStatus;

        /// <summary>
        /// The S05 VWAP block has nine slots, 137 to 145. Because these share types with the
        /// VWAPPLUS slots above, one delegate instance is assignable to a slot in either block.
        /// This slot is byte 1096 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_AddVWAPOrder cbRspSK_S05_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_UptVWAPOrder cbRspSK_S05_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_DelVWAPOrder cbRspSK_S05_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryVWAPOrder cbRspSK_S05_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_RunVWAPOrder cbRspSK_S05_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_StopVWAPOrder cbRspSK_S05_StopVWAPOrder;

        /// <summary>
        /// Slot 143, byte 1144 on 64-bit. The S05 VWAP block has volume and volume-detail query
        /// slots but no volume-detail update slot, which makes it nine slots long rather than ten
        /// like the TWAP block.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryVWAPOrderVolume cbRspSK_S05_QryVWAPOrderVolume;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S05_QryVWAPOrderVolumeDetail cbRspSK_S05_QryVWAPOrderVolumeDetail;

        /// <summary>
        /// Slot 145, byte 1160 on 64-bit or 580 on 32-bit, the last S05 slot before S06 begins at
        /// slot 146.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S05_RTNVWAPOrderStatus cbRtnSK_S05_RTNVWAPOrderStatus;

        //股票篮子C接口回报函数
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_AddSpotBasket cbRspSK_S06_AddSpotBasket;

        /// <summary>
        /// S06 holds 21 slots, 146 to 166: four basket, four instrument, seven combination-order
        /// and four fee results, then two status pushes. This delete slot is 147, byte 1176 on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_DelSpotBasket cbRspSK_S06_DelSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_UptSpotBasket cbRspSK_S06_UptSpotBasket;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_QrySpotBasket cbRspSK_S06_QrySpotBasket;

        /// <summary>
        /// The S06 instrument quartet runs Add, Del, Upt, Qry at slots 150 to 153, starting at byte
        /// 1200 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_AddInstrument cbRspSK_S06_AddInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_DelInstrument cbRspSK_S06_DelInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_UptInstrument cbRspSK_S06_UptInstrument;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_QryInstrument cbRspSK_S06_QryInstrument;

        /// <summary>
        /// The S06 combination order uses the same seven-step order as S01 (Add, Upt, Del, Qry,
        /// Run, Stop, Manual) at slots 154 to 160, starting at byte 1232 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_AddCombOrder cbRspSK_S06_AddCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_UptCombOrder cbRspSK_S06_UptCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_DelCombOrder cbRspSK_S06_DelCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_QryCombOrder cbRspSK_S06_QryCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_RunCombOrder cbRspSK_S06_RunCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_StopCombOrder cbRspSK_S06_StopCombOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_ManualCombOrder cbRspSK_S06_ManualCombOrder;

        /// <summary>
        /// The S06 fee quartet takes slots 161 to 164, starting at byte 1288 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_AddFeeParam cbRspSK_S06_AddFeeParam;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_DelFeeParam cbRspSK_S06_DelFeeParam;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_UptFeeParam cbRspSK_S06_UptFeeParam;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S06_QryFeeParam cbRspSK_S06_QryFeeParam;

        /// <summary>
        /// The two S06 status pushes are slots 165 and 166, bytes 1320 and 1328 on 64-bit, kept
        /// inside their family as in S02.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S06_RTNInstrumentStatus cbRtnSK_S06_RTNInstrumentStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S06_RTNOrderStatus cbRtnSK_S06_RTNOrderStatus;

        /// <summary>
        /// S07 spans 47 slots, 167 to 213, made of TPOV (7), TPOVVA (7), TWAP (10), TWAPPLUS (7),
        /// VWAPPLUS (7) and VWAP (9): 7 + 7 + 10 + 7 + 7 + 9 = 47. This slot is byte 1336 on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_AddTPOVOrder cbRspSK_S07_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_UptTPOVOrder cbRspSK_S07_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_DelTPOVOrder cbRspSK_S07_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryTPOVOrder cbRspSK_S07_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_RunTPOVOrder cbRspSK_S07_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_StopTPOVOrder cbRspSK_S07_StopTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S07_RTNTPOVOrderStatus cbRtnSK_S07_RTNTPOVOrderStatus;

        /// <summary>
        /// The S07 TPOVVA block fills slots 174 to 180, starting at byte 1392 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_AddTPOVVAOrder cbRspSK_S07_AddTPOVVAOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_UptTPOVVAOrder cbRspSK_S07_UptTPOVVAOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_DelTPOVVAOrder cbRspSK_S07_DelTPOVVAOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryTPOVVAOrder cbRspSK_S07_QryTPOVVAOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_RunTPOVVAOrder cbRspSK_S07_RunTPOVVAOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_StopTPOVVAOrder cbRspSK_S07_StopTPOVVAOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S07_RTNTPOVVAOrderStatus cbRtnSK_S07_RTNTPOVVAOrderStatus;

        /// <summary>
        /// The S07 TWAP block has ten slots, 181 to 190, with the same three volume slots as the
        /// S05 TWAP block. It starts at byte 1448 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_AddTWAPOrder cbRspSK_S07_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_UptTWAPOrder cbRspSK_S07_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_DelTWAPOrder cbRspSK_S07_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryTWAPOrder cbRspSK_S07_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_RunTWAPOrder cbRspSK_S07_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_StopTWAPOrder cbRspSK_S07_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryTWAPOrderVolume cbRspSK_S07_QryTWAPOrderVolume;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryTWAPOrderVolumeDetail cbRspSK_S07_QryTWAPOrderVolumeDetail;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_UptTWAPOrderVolumeDetail cbRspSK_S07_UptTWAPOrderVolumeDetail;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S07_RTNTWAPOrderStatus cbRtnSK_S07_RTNTWAPOrderStatus;

        /// <summary>
        /// The S07 TWAPPLUS block fills slots 191 to 197, starting at byte 1528 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_AddTWAPPLUSOrder cbRspSK_S07_AddTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_UptTWAPPLUSOrder cbRspSK_S07_UptTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_DelTWAPPLUSOrder cbRspSK_S07_DelTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryTWAPPLUSOrder cbRspSK_S07_QryTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_RunTWAPPLUSOrder cbRspSK_S07_RunTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_StopTWAPPLUSOrder cbRspSK_S07_StopTWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S07_RTNTWAPPLUSOrderStatus cbRtnSK_S07_RTNTWAPPLUSOrderStatus;

        /// <summary>
        /// Unlike S05, the S07 VWAPPLUS slots have their own RspSK_S07_ VWAPPLUS delegate types, so
        /// their signatures are independent of the S07 VWAP ones. Slot 198, byte 1584 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_AddVWAPPLUSOrder cbRspSK_S07_AddVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_UptVWAPPLUSOrder cbRspSK_S07_UptVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_DelVWAPPLUSOrder cbRspSK_S07_DelVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryVWAPPLUSOrder cbRspSK_S07_QryVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_RunVWAPPLUSOrder cbRspSK_S07_RunVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_StopVWAPPLUSOrder cbRspSK_S07_StopVWAPPLUSOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S07_RTNVWAPPLUSOrderStatus cbRtnSK_S07_RTNVWAPPLUSOrderStatus;

        /// <summary>
        /// The S07 VWAP block has nine slots, 205 to 213, starting at byte 1640 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_AddVWAPOrder cbRspSK_S07_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_UptVWAPOrder cbRspSK_S07_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_DelVWAPOrder cbRspSK_S07_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryVWAPOrder cbRspSK_S07_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_RunVWAPOrder cbRspSK_S07_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_StopVWAPOrder cbRspSK_S07_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryVWAPOrderVolume cbRspSK_S07_QryVWAPOrderVolume;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S07_QryVWAPOrderVolumeDetail cbRspSK_S07_QryVWAPOrderVolumeDetail;

        /// <summary>
        /// Slot 213, byte 1704 on 64-bit; this is the last S07 slot.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S07_RTNVWAPOrderStatus cbRtnSK_S07_RTNVWAPOrderStatus;

        /// <summary>
        /// S09 has eight slots, 214 to 221: Add, Upt, Cancel, Del, Qry, a status push, then two
        /// limit queries. It is the first family here with a separate cancel result. This slot is
        /// byte 1712 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S09_AddCondOrder cbRspSK_S09_AddCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S09_UptCondOrder cbRspSK_S09_UptCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S09_CancelCondOrder cbRspSK_S09_CancelCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S09_DelCondOrder cbRspSK_S09_DelCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S09_QryCondOrder cbRspSK_S09_QryCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S09_RTNCondOrderStatus cbRtnSK_S09_RTNCondOrderStatus;

        /// <summary>
        /// The field name drops "Stock", but the type RspSK_S09_QryStockCondOrderLimit keeps it;
        /// handlers follow the type. Slot 220, byte 1760 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S09_QryStockCondOrderLimit cbRspSK_S09_QryCondOrderLimit;

        /// <summary>
        /// Typed RspSK_S09_QryStockRapidCondOrderLimit; slot 221, byte 1768 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S09_QryStockRapidCondOrderLimit cbRspSK_S09_QryRapidCondOrderLimit;

        /// <summary>
        /// S10 repeats the eight-slot S09 shape at slots 222 to 229, starting at byte 1776 on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S10_AddCondOrder cbRspSK_S10_AddCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S10_UptCondOrder cbRspSK_S10_UptCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S10_CancelCondOrder cbRspSK_S10_CancelCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S10_DelCondOrder cbRspSK_S10_DelCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S10_QryCondOrder cbRspSK_S10_QryCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S10_RTNCondOrderStatus cbRtnSK_S10_RTNCondOrderStatus;

        /// <summary>
        /// The field name drops "Margin", while the type RspSK_S10_QryMarginCondOrderLimit keeps
        /// it. Slot 228, byte 1824 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S10_QryMarginCondOrderLimit cbRspSK_S10_QryCondOrderLimit;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S10_QryMarginRapidCondOrderLimit cbRspSK_S10_QryRapidCondOrderLimit;

        /// <summary>
        /// S11 has eight slots, 230 to 237, in the order Add, Upt, Run, Stop, Del, Qry, AddAndRun,
        /// status. Run and Stop come before Del and Qry here, unlike the order-strategy blocks.
        /// Byte 1840 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S11_AddPosMan cbRspSK_S11_AddPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S11_UptPosMan cbRspSK_S11_UptPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S11_RunPosMan cbRspSK_S11_RunPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S11_StopPosMan cbRspSK_S11_StopPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S11_DelPosMan cbRspSK_S11_DelPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S11_QryPosMan cbRspSK_S11_QryPosMan;

        /// <summary>
        /// Slot 236, byte 1888 on 64-bit; the combined add-and-run result has a slot of its own,
        /// separate from the add and run results.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S11_AddAndRunPosMan cbRspSK_S11_AddAndRunPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S11_RTNPosManStatus cbRtnSK_S11_RTNPosManStatus;

        /// <summary>
        /// S12 repeats the S11 order at slots 238 to 245, starting at byte 1904 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S12_AddPosMan cbRspSK_S12_AddPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S12_UptPosMan cbRspSK_S12_UptPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S12_RunPosMan cbRspSK_S12_RunPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S12_StopPosMan cbRspSK_S12_StopPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S12_DelPosMan cbRspSK_S12_DelPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S12_QryPosMan cbRspSK_S12_QryPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S12_AddAndRunPosMan cbRspSK_S12_AddAndRunPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S12_RTNPosManStatus cbRtnSK_S12_RTNPosManStatus;

        /// <summary>
        /// S13 spans 32 slots, 246 to 277, in four eight-slot blocks for TWAP, VWAP, ICE and TPOV.
        /// Each block runs Add, Upt, Del, Qry, Run, Stop, End, status. Byte 1968 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_AddTWAPOrder cbRspSK_S13_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_UptTWAPOrder cbRspSK_S13_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_DelTWAPOrder cbRspSK_S13_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_QryTWAPOrder cbRspSK_S13_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_RunTWAPOrder cbRspSK_S13_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_StopTWAPOrder cbRspSK_S13_StopTWAPOrder;

        /// <summary>
        /// Slot 252, byte 2016 on 64-bit. The End result first appears with S13; the S04, S05 and
        /// S07 blocks have no End slot.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_EndTWAPOrder cbRspSK_S13_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S13_RTNTWAPOrderStatus cbRtnSK_S13_RTNTWAPOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_AddVWAPOrder cbRspSK_S13_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_UptVWAPOrder cbRspSK_S13_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_DelVWAPOrder cbRspSK_S13_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_QryVWAPOrder cbRspSK_S13_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_RunVWAPOrder cbRspSK_S13_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_StopVWAPOrder cbRspSK_S13_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_EndVWAPOrder cbRspSK_S13_EndVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S13_RTNVWAPOrderStatus cbRtnSK_S13_RTNVWAPOrderStatus;

        /// <summary>
        /// The S13 ICE block starts at slot 262, byte 2096 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_AddICEOrder cbRspSK_S13_AddICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_UptICEOrder cbRspSK_S13_UptICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_DelICEOrder cbRspSK_S13_DelICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_QryICEOrder cbRspSK_S13_QryICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_RunICEOrder cbRspSK_S13_RunICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_StopICEOrder cbRspSK_S13_StopICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_EndICEOrder cbRspSK_S13_EndICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S13_RTNICEOrderStatus cbRtnSK_S13_RTNICEOrderStatus;

        /// <summary>
        /// The S13 TPOV block starts at slot 270, byte 2160 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_AddTPOVOrder cbRspSK_S13_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_UptTPOVOrder cbRspSK_S13_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_DelTPOVOrder cbRspSK_S13_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_QryTPOVOrder cbRspSK_S13_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_RunTPOVOrder cbRspSK_S13_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_StopTPOVOrder cbRspSK_S13_StopTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S13_EndTPOVOrder cbRspSK_S13_EndTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S13_RTNTPOVOrderStatus cbRtnSK_S13_RTNTPOVOrderStatus;

        /// <summary>
        /// S14 repeats the 32-slot S13 pattern at slots 278 to 309. Each S14 slot therefore lies 32
        /// slots after its S13 counterpart, 256 bytes on 64-bit or 128 on 32-bit. This slot is byte
        /// 2224 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_AddTWAPOrder cbRspSK_S14_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_UptTWAPOrder cbRspSK_S14_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_DelTWAPOrder cbRspSK_S14_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_QryTWAPOrder cbRspSK_S14_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_RunTWAPOrder cbRspSK_S14_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_StopTWAPOrder cbRspSK_S14_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_EndTWAPOrder cbRspSK_S14_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S14_RTNTWAPOrderStatus cbRtnSK_S14_RTNTWAPOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_AddVWAPOrder cbRspSK_S14_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_UptVWAPOrder cbRspSK_S14_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_DelVWAPOrder cbRspSK_S14_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_QryVWAPOrder cbRspSK_S14_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_RunVWAPOrder cbRspSK_S14_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_StopVWAPOrder cbRspSK_S14_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_EndVWAPOrder cbRspSK_S14_EndVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S14_RTNVWAPOrderStatus cbRtnSK_S14_RTNVWAPOrderStatus;

        /// <summary>
        /// The S14 ICE block starts at slot 294 = 262 + 32, byte 2352 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_AddICEOrder cbRspSK_S14_AddICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_UptICEOrder cbRspSK_S14_UptICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_DelICEOrder cbRspSK_S14_DelICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_QryICEOrder cbRspSK_S14_QryICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_RunICEOrder cbRspSK_S14_RunICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_StopICEOrder cbRspSK_S14_StopICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_EndICEOrder cbRspSK_S14_EndICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S14_RTNICEOrderStatus cbRtnSK_S14_RTNICEOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_AddTPOVOrder cbRspSK_S14_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_UptTPOVOrder cbRspSK_S14_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_DelTPOVOrder cbRspSK_S14_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_QryTPOVOrder cbRspSK_S14_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_RunTPOVOrder cbRspSK_S14_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_StopTPOVOrder cbRspSK_S14_StopTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S14_EndTPOVOrder cbRspSK_S14_EndTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S14_RTNTPOVOrderStatus cbRtnSK_S14_RTNTPOVOrderStatus;

        /// <summary>
        /// S15 has nine slots, 310 to 318: Add, Upt, Del, Qry, Run, Stop, End, AddAndRun, status.
        /// Byte 2480 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S15_AddGridTrade cbRspSK_S15_AddGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S15_UptGridTrade cbRspSK_S15_UptGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S15_DelGridTrade cbRspSK_S15_DelGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S15_QryGridTrade cbRspSK_S15_QryGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S15_RunGridTrade cbRspSK_S15_RunGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S15_StopGridTrade cbRspSK_S15_StopGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S15_EndGridTrade cbRspSK_S15_EndGridTrade;

        /// <summary>
        /// Slot 317, byte 2536 on 64-bit; AddAndRun sits after End and just before the status push
        /// in each grid family.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S15_AddAndRunGridTrade cbRspSK_S15_AddAndRunGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S15_RTNGridTradeStatus cbRtnSK_S15_RTNGridTradeStatus;

        /// <summary>
        /// S16 repeats the nine-slot S15 shape at slots 319 to 327, starting at byte 2552 on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S16_AddGridTrade cbRspSK_S16_AddGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S16_UptGridTrade cbRspSK_S16_UptGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S16_DelGridTrade cbRspSK_S16_DelGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S16_QryGridTrade cbRspSK_S16_QryGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S16_RunGridTrade cbRspSK_S16_RunGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S16_StopGridTrade cbRspSK_S16_StopGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S16_EndGridTrade cbRspSK_S16_EndGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S16_AddAndRunGridTrade cbRspSK_S16_AddAndRunGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S16_RTNGridTradeStatus cbRtnSK_S16_RTNGridTradeStatus;

        /// <summary>
        /// S17 repeats the 32-slot S13 pattern at slots 328 to 359, 82 slots (656 bytes on 64-bit)
        /// after S13. This slot is byte 2624 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_AddTWAPOrder cbRspSK_S17_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_UptTWAPOrder cbRspSK_S17_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_DelTWAPOrder cbRspSK_S17_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_QryTWAPOrder cbRspSK_S17_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_RunTWAPOrder cbRspSK_S17_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_StopTWAPOrder cbRspSK_S17_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_EndTWAPOrder cbRspSK_S17_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S17_RTNTWAPOrderStatus cbRtnSK_S17_RTNTWAPOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_AddVWAPOrder cbRspSK_S17_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_UptVWAPOrder cbRspSK_S17_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_DelVWAPOrder cbRspSK_S17_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_QryVWAPOrder cbRspSK_S17_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_RunVWAPOrder cbRspSK_S17_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_StopVWAPOrder cbRspSK_S17_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_EndVWAPOrder cbRspSK_S17_EndVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S17_RTNVWAPOrderStatus cbRtnSK_S17_RTNVWAPOrderStatus;

        /// <summary>
        /// The S17 ICE block starts at slot 344, byte 2752 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_AddICEOrder cbRspSK_S17_AddICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_UptICEOrder cbRspSK_S17_UptICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_DelICEOrder cbRspSK_S17_DelICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_QryICEOrder cbRspSK_S17_QryICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_RunICEOrder cbRspSK_S17_RunICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_StopICEOrder cbRspSK_S17_StopICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_EndICEOrder cbRspSK_S17_EndICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S17_RTNICEOrderStatus cbRtnSK_S17_RTNICEOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_AddTPOVOrder cbRspSK_S17_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_UptTPOVOrder cbRspSK_S17_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_DelTPOVOrder cbRspSK_S17_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_QryTPOVOrder cbRspSK_S17_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_RunTPOVOrder cbRspSK_S17_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_StopTPOVOrder cbRspSK_S17_StopTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S17_EndTPOVOrder cbRspSK_S17_EndTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S17_RTNTPOVOrderStatus cbRtnSK_S17_RTNTPOVOrderStatus;

        /// <summary>
        /// S18 follows S17 with the same 32-slot pattern at slots 360 to 391, so each S18 slot is
        /// 256 bytes after its S17 counterpart on 64-bit. This slot is byte 2880.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_AddTWAPOrder cbRspSK_S18_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_UptTWAPOrder cbRspSK_S18_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_DelTWAPOrder cbRspSK_S18_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_QryTWAPOrder cbRspSK_S18_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_RunTWAPOrder cbRspSK_S18_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_StopTWAPOrder cbRspSK_S18_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_EndTWAPOrder cbRspSK_S18_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S18_RTNTWAPOrderStatus cbRtnSK_S18_RTNTWAPOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_AddVWAPOrder cbRspSK_S18_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_UptVWAPOrder cbRspSK_S18_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_DelVWAPOrder cbRspSK_S18_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_QryVWAPOrder cbRspSK_S18_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_RunVWAPOrder cbRspSK_S18_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_StopVWAPOrder cbRspSK_S18_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_EndVWAPOrder cbRspSK_S18_EndVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S18_RTNVWAPOrderStatus cbRtnSK_S18_RTNVWAPOrderStatus;

        /// <summary>
        /// The S18 ICE block starts at slot 376, byte 3008 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_AddICEOrder cbRspSK_S18_AddICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_UptICEOrder cbRspSK_S18_UptICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_DelICEOrder cbRspSK_S18_DelICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_QryICEOrder cbRspSK_S18_QryICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_RunICEOrder cbRspSK_S18_RunICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_StopICEOrder cbRspSK_S18_StopICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_EndICEOrder cbRspSK_S18_EndICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S18_RTNICEOrderStatus cbRtnSK_S18_RTNICEOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_AddTPOVOrder cbRspSK_S18_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_UptTPOVOrder cbRspSK_S18_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_DelTPOVOrder cbRspSK_S18_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_QryTPOVOrder cbRspSK_S18_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_RunTPOVOrder cbRspSK_S18_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_StopTPOVOrder cbRspSK_S18_StopTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S18_EndTPOVOrder cbRspSK_S18_EndTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S18_RTNTPOVOrderStatus cbRtnSK_S18_RTNTPOVOrderStatus;

        /// <summary>
        /// S19 repeats the nine-slot grid shape at slots 392 to 400, starting at byte 3136 on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S19_AddGridTrade cbRspSK_S19_AddGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S19_UptGridTrade cbRspSK_S19_UptGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S19_DelGridTrade cbRspSK_S19_DelGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S19_QryGridTrade cbRspSK_S19_QryGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S19_RunGridTrade cbRspSK_S19_RunGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S19_StopGridTrade cbRspSK_S19_StopGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S19_EndGridTrade cbRspSK_S19_EndGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S19_AddAndRunGridTrade cbRspSK_S19_AddAndRunGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S19_RTNGridTradeStatus cbRtnSK_S19_RTNGridTradeStatus;

        /// <summary>
        /// S20 repeats the grid shape at slots 401 to 409, starting at byte 3208 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S20_AddGridTrade cbRspSK_S20_AddGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S20_UptGridTrade cbRspSK_S20_UptGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S20_DelGridTrade cbRspSK_S20_DelGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S20_QryGridTrade cbRspSK_S20_QryGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S20_RunGridTrade cbRspSK_S20_RunGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S20_StopGridTrade cbRspSK_S20_StopGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S20_EndGridTrade cbRspSK_S20_EndGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S20_AddAndRunGridTrade cbRspSK_S20_AddAndRunGridTrade;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S20_RTNGridTradeStatus cbRtnSK_S20_RTNGridTradeStatus;

        /// <summary>
        /// S21 has eight slots, 410 to 417: Add, Upt, Del, Qry, Run, End, AddAndRun, status. There
        /// is no Stop slot, so its positions differ from the grid families after Run. Byte 3280 on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S21_AddAutoDebt cbRspSK_S21_AddAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S21_UptAutoDebt cbRspSK_S21_UptAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S21_DelAutoDebt cbRspSK_S21_DelAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S21_QryAutoDebt cbRspSK_S21_QryAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S21_RunAutoDebt cbRspSK_S21_RunAutoDebt;

        /// <summary>
        /// Slot 415, byte 3320 on 64-bit; End comes right after Run in this family because there is
        /// no Stop slot.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S21_EndAutoDebt cbRspSK_S21_EndAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S21_AddAndRunAutoDebt cbRspSK_S21_AddAndRunAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S21_RTNAutoDebtStatus cbRtnSK_S21_RTNAutoDebtStatus;

        /// <summary>
        /// S22 spans 36 slots, 418 to 453, in four nine-slot blocks for TWAP, VWAP, ICE and TPOV.
        /// Each block adds AddAndRun after End, before the status push. Byte 3344 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_AddTWAPOrder cbRspSK_S22_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_UptTWAPOrder cbRspSK_S22_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_DelTWAPOrder cbRspSK_S22_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_QryTWAPOrder cbRspSK_S22_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_RunTWAPOrder cbRspSK_S22_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_StopTWAPOrder cbRspSK_S22_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_EndTWAPOrder cbRspSK_S22_EndTWAPOrder;

        /// <summary>
        /// Slot 425, byte 3400 on 64-bit, the eighth slot of the S22 TWAP block.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_AddAndRunTWAPOrder cbRspSK_S22_AddAndRunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S22_RTNTWAPOrderStatus cbRtnSK_S22_RTNTWAPOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_AddVWAPOrder cbRspSK_S22_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_UptVWAPOrder cbRspSK_S22_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_DelVWAPOrder cbRspSK_S22_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_QryVWAPOrder cbRspSK_S22_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_RunVWAPOrder cbRspSK_S22_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_StopVWAPOrder cbRspSK_S22_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_EndVWAPOrder cbRspSK_S22_EndVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_AddAndRunVWAPOrder cbRspSK_S22_AddAndRunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S22_RTNVWAPOrderStatus cbRtnSK_S22_RTNVWAPOrderStatus;

        /// <summary>
        /// The S22 ICE block starts at slot 436, byte 3488 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_AddICEOrder cbRspSK_S22_AddICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_UptICEOrder cbRspSK_S22_UptICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_DelICEOrder cbRspSK_S22_DelICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_QryICEOrder cbRspSK_S22_QryICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_RunICEOrder cbRspSK_S22_RunICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_StopICEOrder cbRspSK_S22_StopICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_EndICEOrder cbRspSK_S22_EndICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_AddAndRunICEOrder cbRspSK_S22_AddAndRunICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S22_RTNICEOrderStatus cbRtnSK_S22_RTNICEOrderStatus;

        /// <summary>
        /// The S22 TPOV block starts at slot 445, byte 3560 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_AddTPOVOrder cbRspSK_S22_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_UptTPOVOrder cbRspSK_S22_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_DelTPOVOrder cbRspSK_S22_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_QryTPOVOrder cbRspSK_S22_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_RunTPOVOrder cbRspSK_S22_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_StopTPOVOrder cbRspSK_S22_StopTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_EndTPOVOrder cbRspSK_S22_EndTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S22_AddAndRunTPOVOrder cbRspSK_S22_AddAndRunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S22_RTNTPOVOrderStatus cbRtnSK_S22_RTNTPOVOrderStatus;

        /// <summary>
        /// S23 repeats the 36-slot S22 pattern at slots 454 to 489, so each S23 slot is 36 slots
        /// (288 bytes on 64-bit) after its S22 counterpart. This slot is byte 3632.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_AddTWAPOrder cbRspSK_S23_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_UptTWAPOrder cbRspSK_S23_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_DelTWAPOrder cbRspSK_S23_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_QryTWAPOrder cbRspSK_S23_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_RunTWAPOrder cbRspSK_S23_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_StopTWAPOrder cbRspSK_S23_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_EndTWAPOrder cbRspSK_S23_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_AddAndRunTWAPOrder cbRspSK_S23_AddAndRunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S23_RTNTWAPOrderStatus cbRtnSK_S23_RTNTWAPOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_AddVWAPOrder cbRspSK_S23_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_UptVWAPOrder cbRspSK_S23_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_DelVWAPOrder cbRspSK_S23_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_QryVWAPOrder cbRspSK_S23_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_RunVWAPOrder cbRspSK_S23_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_StopVWAPOrder cbRspSK_S23_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_EndVWAPOrder cbRspSK_S23_EndVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_AddAndRunVWAPOrder cbRspSK_S23_AddAndRunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S23_RTNVWAPOrderStatus cbRtnSK_S23_RTNVWAPOrderStatus;

        /// <summary>
        /// The S23 ICE block starts at slot 472 = 436 + 36, byte 3776 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_AddICEOrder cbRspSK_S23_AddICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_UptICEOrder cbRspSK_S23_UptICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_DelICEOrder cbRspSK_S23_DelICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_QryICEOrder cbRspSK_S23_QryICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_RunICEOrder cbRspSK_S23_RunICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_StopICEOrder cbRspSK_S23_StopICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_EndICEOrder cbRspSK_S23_EndICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_AddAndRunICEOrder cbRspSK_S23_AddAndRunICEOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S23_RTNICEOrderStatus cbRtnSK_S23_RTNICEOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_AddTPOVOrder cbRspSK_S23_AddTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_UptTPOVOrder cbRspSK_S23_UptTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_DelTPOVOrder cbRspSK_S23_DelTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_QryTPOVOrder cbRspSK_S23_QryTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_RunTPOVOrder cbRspSK_S23_RunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_StopTPOVOrder cbRspSK_S23_StopTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_EndTPOVOrder cbRspSK_S23_EndTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S23_AddAndRunTPOVOrder cbRspSK_S23_AddAndRunTPOVOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S23_RTNTPOVOrderStatus cbRtnSK_S23_RTNTPOVOrderStatus;

        /// <summary>
        /// S24 has only a nine-slot TWAP block, at slots 490 to 498, starting at byte 3920 on
        /// 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S24_AddTWAPOrder cbRspSK_S24_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S24_UptTWAPOrder cbRspSK_S24_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S24_DelTWAPOrder cbRspSK_S24_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S24_QryTWAPOrder cbRspSK_S24_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S24_RunTWAPOrder cbRspSK_S24_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S24_StopTWAPOrder cbRspSK_S24_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S24_EndTWAPOrder cbRspSK_S24_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S24_AddAndRunTWAPOrder cbRspSK_S24_AddAndRunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S24_RTNTWAPOrderStatus cbRtnSK_S24_RTNTWAPOrderStatus;

        /// <summary>
        /// S25 is likewise a single nine-slot TWAP block, at slots 499 to 507, starting at byte
        /// 3992 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S25_AddTWAPOrder cbRspSK_S25_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S25_UptTWAPOrder cbRspSK_S25_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S25_DelTWAPOrder cbRspSK_S25_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S25_QryTWAPOrder cbRspSK_S25_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S25_RunTWAPOrder cbRspSK_S25_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S25_StopTWAPOrder cbRspSK_S25_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S25_EndTWAPOrder cbRspSK_S25_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S25_AddAndRunTWAPOrder cbRspSK_S25_AddAndRunTWAPOrder;

        /// <summary>
        /// Slot 507, byte 4056 on 64-bit or 2028 on 32-bit; this status push ends S25.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S25_RTNTWAPOrderStatus cbRtnSK_S25_RTNTWAPOrderStatus;


        /// <summary>
        /// The blank lines above have no effect on layout. S26 repeats the eight-slot S11 order at
        /// slots 508 to 515, starting at byte 4064 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S26_AddPosMan cbRspSK_S26_AddPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S26_UptPosMan cbRspSK_S26_UptPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S26_RunPosMan cbRspSK_S26_RunPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S26_StopPosMan cbRspSK_S26_StopPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S26_DelPosMan cbRspSK_S26_DelPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S26_QryPosMan cbRspSK_S26_QryPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S26_AddAndRunPosMan cbRspSK_S26_AddAndRunPosMan;

        /// <summary>
        /// Slot 515, byte 4120 on 64-bit; this status push ends S26.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S26_RTNPosManStatus cbRtnSK_S26_RTNPosManStatus;
        #region 证券固定间隔拆单
        /// <summary>
        /// The region directive does not affect layout. S27 repeats the S11 order at slots 516 to
        /// 523, starting at byte 4128 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S27_AddPosMan cbRspSK_S27_AddPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S27_UptPosMan cbRspSK_S27_UptPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S27_RunPosMan cbRspSK_S27_RunPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S27_StopPosMan cbRspSK_S27_StopPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S27_DelPosMan cbRspSK_S27_DelPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S27_QryPosMan cbRspSK_S27_QryPosMan;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S27_AddAndRunPosMan cbRspSK_S27_AddAndRunPosMan;

        /// <summary>
        /// Slot 523, byte 4184 on 64-bit; this is the last S27 slot.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S27_RTNPosManStatus cbRtnSK_S27_RTNPosManStatus;
        #endregion

        /// <summary>
        /// S28 repeats the eight-slot S21 order, with no Stop slot, at slots 524 to 531, starting
        /// at byte 4192 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S28_AddAutoDebt cbRspSK_S28_AddAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S28_UptAutoDebt cbRspSK_S28_UptAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S28_DelAutoDebt cbRspSK_S28_DelAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S28_QryAutoDebt cbRspSK_S28_QryAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S28_RunAutoDebt cbRspSK_S28_RunAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S28_EndAutoDebt cbRspSK_S28_EndAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S28_AddAndRunAutoDebt cbRspSK_S28_AddAndRunAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S28_RTNAutoDebtStatus cbRtnSK_S28_RTNAutoDebtStatus;

        /// <summary>
        /// S29 repeats the S21 order at slots 532 to 539, starting at byte 4256 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S29_AddAutoDebt cbRspSK_S29_AddAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S29_UptAutoDebt cbRspSK_S29_UptAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S29_DelAutoDebt cbRspSK_S29_DelAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S29_QryAutoDebt cbRspSK_S29_QryAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S29_RunAutoDebt cbRspSK_S29_RunAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S29_EndAutoDebt cbRspSK_S29_EndAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S29_AddAndRunAutoDebt cbRspSK_S29_AddAndRunAutoDebt;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S29_RTNAutoDebtStatus cbRtnSK_S29_RTNAutoDebtStatus;

        /// <summary>
        /// S30 has two nine-slot blocks, TWAP at slots 540 to 548 and VWAP at 549 to 557. This slot
        /// is byte 4320 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_AddTWAPOrder cbRspSK_S30_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_UptTWAPOrder cbRspSK_S30_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_DelTWAPOrder cbRspSK_S30_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_QryTWAPOrder cbRspSK_S30_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_RunTWAPOrder cbRspSK_S30_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_StopTWAPOrder cbRspSK_S30_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_EndTWAPOrder cbRspSK_S30_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_AddAndRunTWAPOrder cbRspSK_S30_AddAndRunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S30_RTNTWAPOrderStatus cbRtnSK_S30_RTNTWAPOrderStatus;

        /// <summary>
        /// The S30 VWAP block starts at slot 549, byte 4392 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_AddVWAPOrder cbRspSK_S30_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_UptVWAPOrder cbRspSK_S30_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_DelVWAPOrder cbRspSK_S30_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_QryVWAPOrder cbRspSK_S30_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_RunVWAPOrder cbRspSK_S30_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_StopVWAPOrder cbRspSK_S30_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_EndVWAPOrder cbRspSK_S30_EndVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S30_AddAndRunVWAPOrder cbRspSK_S30_AddAndRunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S30_RTNVWAPOrderStatus cbRtnSK_S30_RTNVWAPOrderStatus;

        /// <summary>
        /// S31 repeats the 18-slot S30 layout at slots 558 to 575, so each S31 slot is 144 bytes
        /// after its S30 counterpart on 64-bit. This slot is byte 4464.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_AddTWAPOrder cbRspSK_S31_AddTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_UptTWAPOrder cbRspSK_S31_UptTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_DelTWAPOrder cbRspSK_S31_DelTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_QryTWAPOrder cbRspSK_S31_QryTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_RunTWAPOrder cbRspSK_S31_RunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_StopTWAPOrder cbRspSK_S31_StopTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_EndTWAPOrder cbRspSK_S31_EndTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_AddAndRunTWAPOrder cbRspSK_S31_AddAndRunTWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S31_RTNTWAPOrderStatus cbRtnSK_S31_RTNTWAPOrderStatus;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_AddVWAPOrder cbRspSK_S31_AddVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_UptVWAPOrder cbRspSK_S31_UptVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_DelVWAPOrder cbRspSK_S31_DelVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_QryVWAPOrder cbRspSK_S31_QryVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_RunVWAPOrder cbRspSK_S31_RunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_StopVWAPOrder cbRspSK_S31_StopVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_EndVWAPOrder cbRspSK_S31_EndVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S31_AddAndRunVWAPOrder cbRspSK_S31_AddAndRunVWAPOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S31_RTNVWAPOrderStatus cbRtnSK_S31_RTNVWAPOrderStatus;

        /// <summary>
        /// S32 repeats the eight-slot S09 order at slots 576 to 583, starting at byte 4608 on
        /// 64-bit. Here the limit-query field names keep "Stock", matching their types.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S32_AddCondOrder cbRspSK_S32_AddCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S32_UptCondOrder cbRspSK_S32_UptCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S32_CancelCondOrder cbRspSK_S32_CancelCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S32_DelCondOrder cbRspSK_S32_DelCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S32_QryCondOrder cbRspSK_S32_QryCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S32_RTNCondOrderStatus cbRtnSK_S32_RTNCondOrderStatus;

        /// <summary>
        /// Slot 582, byte 4656 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S32_QryStockCondOrderLimit cbRspSK_S32_QryStockCondOrderLimit;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S32_QryStockRapidCondOrderLimit cbRspSK_S32_QryStockRapidCondOrderLimit;

        /// <summary>
        /// S33 repeats the S10 order at slots 584 to 591, starting at byte 4672 on 64-bit; its
        /// limit-query field names keep "Margin".
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S33_AddCondOrder cbRspSK_S33_AddCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S33_UptCondOrder cbRspSK_S33_UptCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S33_CancelCondOrder cbRspSK_S33_CancelCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S33_DelCondOrder cbRspSK_S33_DelCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S33_QryCondOrder cbRspSK_S33_QryCondOrder;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_S33_RTNCondOrderStatus cbRtnSK_S33_RTNCondOrderStatus;

        /// <summary>
        /// Slot 590, byte 4720 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S33_QryMarginCondOrderLimit cbRspSK_S33_QryMarginCondOrderLimit;

        /// <summary>
        /// Slot 591, byte 4728 on 64-bit, the last strategy slot. The account command results begin
        /// at slot 592, byte 4736.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_S33_QryMarginRapidCondOrderLimit cbRspSK_S33_QryMarginRapidCondOrderLimit;

        //---以下接口属于AccountServer接口--//
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_ACCT_AddCommand cbRspSK_ACCT_AddCommand;

        /// <summary>
        /// The command quartet runs Add, Upt, Del, Qry at slots 592 to 595; this update result is
        /// slot 593, byte 4744 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_ACCT_UptCommand cbRspSK_ACCT_UptCommand;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_ACCT_DelCommand cbRspSK_ACCT_DelCommand;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_ACCT_QryCommand cbRspSK_ACCT_QryCommand;

        /// <summary>
        /// Slot 596, byte 4768 on 64-bit or 2384 on 32-bit; it is grouped with the command results
        /// although its name has no ACCT part.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_LogSysLogin cbRspSK_LogSysLogin;

        //---以下接口属于自定义回报接口--//
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_ETFIOPV cbRtnSK_ETFIOPV;

        /// <summary>
        /// The user-defined message quartet runs Add, Upt, Del, Qry at slots 598 to 601, right
        /// after cbRtnSK_ETFIOPV at slot 597. This slot is byte 4784 on 64-bit.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_AddUserDefineMsg cbRspSK_AddUserDefineMsg;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_UptUserDefineMsg cbRspSK_UptUserDefineMsg;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_DelUserDefineMsg cbRspSK_DelUserDefineMsg;

        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_QryUserDefineMsg cbRspSK_QryUserDefineMsg;

        /// <summary>
        /// Slot 602, byte 4816 on 64-bit; the error push is declared among the custom pushes, not
        /// next to the session slots.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RtnSK_RtnErrMsg cbRtnSK_RtnErrMsg;

        /// <summary>
        /// Slot 603, byte 4824 on 64-bit or 2412 on 32-bit, the last field, so the table ends at
        /// 4832 or 2416 bytes. Appending a new field after this one is the only kind of addition
        /// that leaves every existing offset unchanged.
        /// </summary>
        [MarshalAs(UnmanagedType.FunctionPtr)]
        public StServerDef.RspSK_StockSubMarket cbRspSK_StockSubMarket;
    }
}
