/*
 * Holds one delegate slot for each callback signature that StServerDef defines, gathered into a
 * single value type so a whole set of handlers can be filled in, stored and handed around as one
 * unit. Every member is a public field typed by a delegate nested in StServerDef, and the struct
 * has no methods, so it never calls any of them itself. Fields are grouped by name prefix:
 * connection and login slots first, then push slots and On-named order slots, then the G_, S01 to
 * S33, ACCT, user-defined message and Deep families. Within a family the field name almost always
 * repeats its delegate type's suffix; the few exceptions are noted where they occur.
 */
using System.Web;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// Declared with no access modifier, so the struct is internal to its assembly. As a value
    /// type, every assignment or by-value parameter copies all 608 references, which is 4,864 bytes
    /// on a 64-bit process. Setting a field on a copy leaves the original untouched, so handlers
    /// meant for a shared holder must be written to the stored instance or passed by ref. A default
    /// instance has every field null. Assigning a field on a value returned by a property getter of
    /// this type does not compile, because the getter yields a temporary copy.
    /// </summary>
    struct StServerCallbacks
    {
        /// <summary>
        /// These are plain fields, not events, so assigning with = replaces whatever handler was
        /// there, while += builds a multicast delegate that runs each handler in turn. Any code
        /// holding the struct can also read or invoke a field directly, and invoking one that is
        /// still null throws NullReferenceException. The field cbRspSK_Init and its type RspSK_INIT
        /// differ in letter case, so a case-sensitive search for one spelling misses the other.
        /// </summary>
        public StServerDef.RspSK_INIT cbRspSK_Init;
        public StServerDef.RspSK_LOADDATA cbRspSK_LOADDATA;
        /// <summary>
        /// Four login slots, one each for All, Stock, Future and Margin, each with a distinct
        /// delegate type. Separate delegate types do not convert to each other even when their
        /// signatures match, so a delegate read from one slot cannot be stored directly in another.
        /// The same method group, however, can be assigned to each slot whose signature it fits.
        /// </summary>
        public StServerDef.RspSK_LoginAll cbRspSK_LoginAll;
        public StServerDef.RspSK_LoginStock cbRspSK_LoginStock;
        public StServerDef.RspSK_LoginFuture cbRspSK_LoginFuture;
        public StServerDef.RspSK_LoginMargin cbRspSK_LoginMargin;
        /// <summary>
        /// LogoutAll and ForceLogout are separate slots with separate types, so code that wants one
        /// reaction to both must assign a handler to each field.
        /// </summary>
        public StServerDef.RspSK_LogoutAll cbRspSK_LogoutAll;
        public StServerDef.RspSK_ForceLogout cbRspSK_ForceLogout;
        /// <summary>
        /// The request-ID slot has its own type, RspSK_GetRequestID, and shares no type with the
        /// QryReqIDMap or ReqIDMapOrderID slots further down.
        /// </summary>
        public StServerDef.RspSK_GetRequestID cbRspSK_GetRequestID;
        /// <summary>
        /// The three Is...Init slots reuse the login types RspSK_LoginStock, RspSK_LoginFuture and
        /// RspSK_LoginMargin rather than having types of their own. So each accepts exactly the
        /// handlers its login namesake accepts, and a delegate read from cbRspSK_LoginStock can be
        /// stored straight into cbRspSK_IsStockInit with no conversion; the same holds for Future
        /// and Margin. Changing one of those login types also changes what the matching Init slot
        /// accepts.
        /// </summary>
        public StServerDef.RspSK_LoginStock cbRspSK_IsStockInit;
        public StServerDef.RspSK_LoginFuture cbRspSK_IsFutureInit;
        public StServerDef.RspSK_LoginMargin cbRspSK_IsMarginInit;
        /// <summary>
        /// G_ spot-basket slots: Add, Del, Upt and Qry, plus DelSpotBasketGroup, which has no
        /// counterpart in the S01, S04 or S06 spot-basket sets. Each slot uses the G_-prefixed type
        /// with the same suffix.
        /// </summary>
        public StServerDef.RspSK_G_AddSpotBasket cbRspSK_G_AddSpotBasket;
        public StServerDef.RspSK_G_DelSpotBasket cbRspSK_G_DelSpotBasket;
        public StServerDef.RspSK_G_UptSpotBasket cbRspSK_G_UptSpotBasket;
        public StServerDef.RspSK_G_QrySpotBasket cbRspSK_G_QrySpotBasket;
        public StServerDef.RspSK_G_DelSpotBasketGroup cbRspSK_G_DelSpotBasketGroup;
        /// <summary>
        /// The S01 block runs to 20 slots. In order they are spot basket (Add, Del, Upt, Qry),
        /// instrument (Add, Del, Upt, Qry), comb order (seven verbs), QryReqIDMap, then fee
        /// parameters (Add, Del, Upt, Qry). Every field in the block takes the S01 type with the
        /// same suffix, so the field name reliably gives its delegate type.
        /// </summary>
        public StServerDef.RspSK_S01_AddSpotBasket cbRspSK_S01_AddSpotBasket;
        public StServerDef.RspSK_S01_DelSpotBasket cbRspSK_S01_DelSpotBasket;
        public StServerDef.RspSK_S01_UptSpotBasket cbRspSK_S01_UptSpotBasket;
        public StServerDef.RspSK_S01_QrySpotBasket cbRspSK_S01_QrySpotBasket;
        /// <summary>
        /// Instrument slots follow the same Add, Del, Upt, Qry order as the spot-basket slots just
        /// above.
        /// </summary>
        public StServerDef.RspSK_S01_AddInstrument cbRspSK_S01_AddInstrument;
        public StServerDef.RspSK_S01_DelInstrument cbRspSK_S01_DelInstrument;
        public StServerDef.RspSK_S01_UptInstrument cbRspSK_S01_UptInstrument;
        public StServerDef.RspSK_S01_QryInstrument cbRspSK_S01_QryInstrument;
        /// <summary>
        /// Comb-order slots list Upt before Del, while the basket, instrument and fee sets around
        /// them list Del before Upt, so look verbs up by name rather than by position. Manual is
        /// the seventh verb, after Run and Stop. The S06 comb-order set repeats this exact order.
        /// </summary>
        public StServerDef.RspSK_S01_AddCombOrder cbRspSK_S01_AddCombOrder;
        public StServerDef.RspSK_S01_UptCombOrder cbRspSK_S01_UptCombOrder;
        public StServerDef.RspSK_S01_DelCombOrder cbRspSK_S01_DelCombOrder;
        public StServerDef.RspSK_S01_QryCombOrder cbRspSK_S01_QryCombOrder;
        public StServerDef.RspSK_S01_RunCombOrder cbRspSK_S01_RunCombOrder;
        public StServerDef.RspSK_S01_StopCombOrder cbRspSK_S01_StopCombOrder;
        public StServerDef.RspSK_S01_ManualCombOrder cbRspSK_S01_ManualCombOrder;
        /// <summary>
        /// QryReqIDMap is the only S01 slot outside the basket, instrument, comb-order and fee
        /// sets. S06, which otherwise mirrors S01, has no slot of this kind.
        /// </summary>
        public StServerDef.RspSK_S01_QryReqIDMap cbRspSK_S01_QryReqIDMap;
        /// <summary>
        /// Fee-parameter slots go back to the Del-before-Upt order. S06 carries a matching
        /// four-slot set with S06 types.
        /// </summary>
        public StServerDef.RspSK_S01_AddFeeParam cbRspSK_S01_AddFeeParam;
        public StServerDef.RspSK_S01_DelFeeParam cbRspSK_S01_DelFeeParam;
        public StServerDef.RspSK_S01_UptFeeParam cbRspSK_S01_UptFeeParam;
        public StServerDef.RspSK_S01_QryFeeParam cbRspSK_S01_QryFeeParam;
        /// <summary>
        /// The connection slots take RtnSK_OnConnected and RtnSK_OnDisconnected, but their field
        /// names drop the RtnSK part that most other Rtn fields keep. A search for cbRtnSK will not
        /// find them.
        /// </summary>
        public StServerDef.RtnSK_OnConnected cbOnConnected;
        public StServerDef.RtnSK_OnDisconnected cbOnDisconnected;
        /// <summary>
        /// In the stock push slots, position, account and trade use S01-prefixed Rtn types. The
        /// order slot uses RtnSK_OnRtnStockOrder with no S01, so its handler signature comes from a
        /// different naming family than its three neighbours.
        /// </summary>
        public StServerDef.RtnSK_S01_OnRtnStockPosition cbOnRtnStockPosition;
        public StServerDef.RtnSK_S01_OnRtnStockAccount cbOnRtnStockAccount;
        public StServerDef.RtnSK_OnRtnStockOrder cbOnRtnStockOrder;
        public StServerDef.RtnSK_S01_OnRtnStockTrade cbOnRtnStockTrade;
        /// <summary>
        /// Futures counterparts of the stock four, in the same order: position, account, order,
        /// trade. Again the order slot takes the unprefixed RtnSK_OnRtnFutureOrder type while the
        /// other three take S01 types.
        /// </summary>
        public StServerDef.RtnSK_S01_OnRtnFuturePosition cbOnRtnFuturePosition;
        public StServerDef.RtnSK_S01_OnRtnFutureAccount cbOnRtnFutureAccount;
        public StServerDef.RtnSK_OnRtnFutureOrder cbOnRtnFutureOrder;
        public StServerDef.RtnSK_S01_OnRtnFutureTrade cbOnRtnFutureTrade;
        /// <summary>
        /// Three S01 Rtn slots for futures instrument, instrument status and order status. Their
        /// field names use the cbRtnSK_S01_ form rather than the cbOnRtn form of the slots just
        /// above.
        /// </summary>
        public StServerDef.RtnSK_S01_OnRtnFutureInstrument cbRtnSK_S01_OnRtnFutureInstrument;
        public StServerDef.RtnSK_S01_RTNInstrumentStatus cbRtnSK_S01_RTNInstrumentStatus;
        public StServerDef.RtnSK_S01_RTNOrderStatus cbRtnSK_S01_RTNOrderStatus;
        /// <summary>
        /// Two request-map slots. cbRtnSK_S01_OnRtnReqIDMapOrderID takes an S01 type, but
        /// cbRtnSK_S01_OnRtnRequestMap takes RtnSK_OnRtnRequestMap, which has no S01 in its name.
        /// Here the field name and the type name disagree on the prefix, so take the handler
        /// signature from the type, not the field.
        /// </summary>
        public StServerDef.RtnSK_S01_OnRtnReqIDMapOrderID cbRtnSK_S01_OnRtnReqIDMapOrderID;
        public StServerDef.RtnSK_OnRtnRequestMap cbRtnSK_S01_OnRtnRequestMap;
        /// <summary>
        /// Eight slots named with an On prefix instead of cb: order insert and order action for
        /// stock and for future, then trading-account and client-position queries for each. They
        /// are ordinary delegate fields like the rest; the different prefix matters only when
        /// searching for every cb field by name.
        /// </summary>
        public StServerDef.RspSK_STOCK_ReqOrderInsert OnRspSK_STOCK_ReqOrderInsert;
        public StServerDef.RspSK_STOCK_ReqOrderAction OnRspSK_STOCK_ReqOrderAction;
        public StServerDef.RspSK_FUTURE_ReqOrderInsert OnRspSK_FUTURE_ReqOrderInsert;
        public StServerDef.RspSK_FUTURE_ReqOrderAction OnRspSK_FUTURE_ReqOrderAction;
        /// <summary>
        /// The four query slots pair each of STOCK and FUTURE with QryTradingAccount and
        /// QryClientPosition, each under its own distinct type.
        /// </summary>
        public StServerDef.RspSK_STOCK_QryTradingAccount OnRspSK_STOCK_QryTradingAccount;
        public StServerDef.RspSK_STOCK_QryClientPosition OnRspSK_STOCK_QryClientPosition;
        public StServerDef.RspSK_FUTURE_QryTradingAccount OnRspSK_FUTURE_QryTradingAccount;
        public StServerDef.RspSK_FUTURE_QryClientPosition OnRspSK_FUTURE_QryClientPosition;
        /// <summary>
        /// The margin-order push slot uses the cbRtnSK_ naming, unlike the stock and future order
        /// slots, which sit in the cbOnRtn group above.
        /// </summary>
        public StServerDef.RtnSK_OnRtnMarginOrder cbRtnSK_OnRtnMarginOrder;
        /// <summary>
        /// Two ACCT slots with numeric suffixes, each typed by the StServerDef delegate of exactly
        /// the same name. The ACCT Command slots near the end form a separate four-slot set.
        /// </summary>
        public StServerDef.RspSK_ACCT_2000045 cbRspSK_ACCT_2000045;
        public StServerDef.RspSK_ACCT_2000046 cbRspSK_ACCT_2000046;
        /// <summary>
        /// The S02 block has 8 slots. Instrument gets Add, Del, Upt and Qry. Comb orders get only
        /// Manual and Qry, with none of the Add, Upt, Del, Run or Stop slots S01 has. Last come
        /// instrument-status and order-status Rtn slots.
        /// </summary>
        public StServerDef.RspSK_S02_AddInstrument cbRspSK_S02_AddInstrument;
        public StServerDef.RspSK_S02_DelInstrument cbRspSK_S02_DelInstrument;
        public StServerDef.RspSK_S02_UptInstrument cbRspSK_S02_UptInstrument;
        public StServerDef.RspSK_S02_QryInstrument cbRspSK_S02_QryInstrument;
        public StServerDef.RspSK_S02_ManualCombOrder cbRspSK_S02_ManualCombOrder;
        public StServerDef.RspSK_S02_QryCombOrder cbRspSK_S02_QryCombOrder;
        public StServerDef.RtnSK_S02_RTNInstrumentStatus cbRtnSK_S02_RTNInstrumentStatus;
        public StServerDef.RtnSK_S02_RTNOrderStatus cbRtnSK_S02_RTNOrderStatus;
        /// <summary>
        /// The S03 block has 10 slots. Instrument gets Add, Del and Qry with no Upt. Comb orders
        /// get Add, Del, Qry, Run, Stop and Manual, again with no Upt. There is a single
        /// order-status Rtn slot and no instrument-status one.
        /// </summary>
        public StServerDef.RspSK_S03_AddInstrument cbRspSK_S03_AddInstrument;
        public StServerDef.RspSK_S03_DelInstrument cbRspSK_S03_DelInstrument;
        public StServerDef.RspSK_S03_QryInstrument cbRspSK_S03_QryInstrument;
        public StServerDef.RspSK_S03_AddCombOrder cbRspSK_S03_AddCombOrder;
        public StServerDef.RspSK_S03_DelCombOrder cbRspSK_S03_DelCombOrder;
        public StServerDef.RspSK_S03_QryCombOrder cbRspSK_S03_QryCombOrder;
        public StServerDef.RspSK_S03_RunCombOrder cbRspSK_S03_RunCombOrder;
        public StServerDef.RspSK_S03_StopCombOrder cbRspSK_S03_StopCombOrder;
        public StServerDef.RspSK_S03_ManualCombOrder cbRspSK_S03_ManualCombOrder;
        public StServerDef.RtnSK_S03_RTNOrderStatus cbRtnSK_S03_RTNOrderStatus;
        /// <summary>
        /// The S04 block has 18 slots: a spot-basket set of four, then TWAP and TPOV sets of seven
        /// each. Each of those two sets is Add, Upt, Del, Qry, Run and Stop followed by its status
        /// Rtn. Neither has an End slot; End first appears in the S13 families.
        /// </summary>
        public StServerDef.RspSK_S04_AddSpotBasket cbRspSK_S04_AddSpotBasket;
        public StServerDef.RspSK_S04_DelSpotBasket cbRspSK_S04_DelSpotBasket;
        public StServerDef.RspSK_S04_UptSpotBasket cbRspSK_S04_UptSpotBasket;
        public StServerDef.RspSK_S04_QrySpotBasket cbRspSK_S04_QrySpotBasket;
        /// <summary>
        /// The TWAP seven start here and the TPOV seven follow with the same verb order. Each set
        /// ends with its own RTN...OrderStatus slot.
        /// </summary>
        public StServerDef.RspSK_S04_AddTWAPOrder cbRspSK_S04_AddTWAPOrder;
        public StServerDef.RspSK_S04_UptTWAPOrder cbRspSK_S04_UptTWAPOrder;
        public StServerDef.RspSK_S04_DelTWAPOrder cbRspSK_S04_DelTWAPOrder;
        public StServerDef.RspSK_S04_QryTWAPOrder cbRspSK_S04_QryTWAPOrder;
        public StServerDef.RspSK_S04_RunTWAPOrder cbRspSK_S04_RunTWAPOrder;
        public StServerDef.RspSK_S04_StopTWAPOrder cbRspSK_S04_StopTWAPOrder;
        public StServerDef.RtnSK_S04_RTNTWAPOrderStatus cbRtnSK_S04_RTNTWAPOrderStatus;
        public StServerDef.RspSK_S04_AddTPOVOrder cbRspSK_S04_AddTPOVOrder;
        public StServerDef.RspSK_S04_UptTPOVOrder cbRspSK_S04_UptTPOVOrder;
        public StServerDef.RspSK_S04_DelTPOVOrder cbRspSK_S04_DelTPOVOrder;
        public StServerDef.RspSK_S04_QryTPOVOrder cbRspSK_S04_QryTPOVOrder;
        public StServerDef.RspSK_S04_RunTPOVOrder cbRspSK_S04_RunTPOVOrder;
        public StServerDef.RspSK_S04_StopTPOVOrder cbRspSK_S04_StopTPOVOrder;
        public StServerDef.RtnSK_S04_RTNTPOVOrderStatus cbRtnSK_S04_RTNTPOVOrderStatus;
        /// <summary>
        /// The S05 block holds 47 slots in six families: TWAPOV, TPOV, TWAP, TWAPPLUS, the
        /// VWAPPLUS-named slots and VWAP. Each family has Add, Upt, Del, Qry, Run and Stop followed
        /// by its status Rtn, and TWAP and VWAP carry extra volume slots. The TPOV slots here take
        /// S05 types, so they are not interchangeable with the S04 TPOV slots.
        /// </summary>
        public StServerDef.RspSK_S05_AddTWAPOVOrder cbRspSK_S05_AddTWAPOVOrder;
        public StServerDef.RspSK_S05_UptTWAPOVOrder cbRspSK_S05_UptTWAPOVOrder;
        public StServerDef.RspSK_S05_DelTWAPOVOrder cbRspSK_S05_DelTWAPOVOrder;
        public StServerDef.RspSK_S05_QryTWAPOVOrder cbRspSK_S05_QryTWAPOVOrder;
        public StServerDef.RspSK_S05_RunTWAPOVOrder cbRspSK_S05_RunTWAPOVOrder;
        public StServerDef.RspSK_S05_StopTWAPOVOrder cbRspSK_S05_StopTWAPOVOrder;
        public StServerDef.RtnSK_S05_RTNTWAPOVOrderStatus cbRtnSK_S05_RTNTWAPOVOrderStatus;
        public StServerDef.RspSK_S05_AddTPOVOrder cbRspSK_S05_AddTPOVOrder;
        public StServerDef.RspSK_S05_UptTPOVOrder cbRspSK_S05_UptTPOVOrder;
        public StServerDef.RspSK_S05_DelTPOVOrder cbRspSK_S05_DelTPOVOrder;
        public StServerDef.RspSK_S05_QryTPOVOrder cbRspSK_S05_QryTPOVOrder;
        public StServerDef.RspSK_S05_RunTPOVOrder cbRspSK_S05_RunTPOVOrder;
        public StServerDef.RspSK_S05_StopTPOVOrder cbRspSK_S05_StopTPOVOrder;
        public StServerDef.RtnSK_S05_RTNTPOVOrderStatus cbRtnSK_S05_RTNTPOVOrderStatus;
        /// <summary>
        /// The TWAP family here spans ten slots: the six common verbs, three volume slots, then the
        /// status Rtn.
        /// </summary>
        public StServerDef.RspSK_S05_AddTWAPOrder cbRspSK_S05_AddTWAPOrder;
        public StServerDef.RspSK_S05_UptTWAPOrder cbRspSK_S05_UptTWAPOrder;
        public StServerDef.RspSK_S05_DelTWAPOrder cbRspSK_S05_DelTWAPOrder;
        public StServerDef.RspSK_S05_QryTWAPOrder cbRspSK_S05_QryTWAPOrder;
        public StServerDef.RspSK_S05_RunTWAPOrder cbRspSK_S05_RunTWAPOrder;
        public StServerDef.RspSK_S05_StopTWAPOrder cbRspSK_S05_StopTWAPOrder;
        /// <summary>
        /// QryTWAPOrderVolume, QryTWAPOrderVolumeDetail and UptTWAPOrderVolumeDetail sit between
        /// Stop and the status Rtn. The VWAP family below has the two Qry volume slots but no Upt
        /// counterpart.
        /// </summary>
        public StServerDef.RspSK_S05_QryTWAPOrderVolume cbRspSK_S05_QryTWAPOrderVolume;
        public StServerDef.RspSK_S05_QryTWAPOrderVolumeDetail cbRspSK_S05_QryTWAPOrderVolumeDetail;
        public StServerDef.RspSK_S05_UptTWAPOrderVolumeDetail cbRspSK_S05_UptTWAPOrderVolumeDetail;
        public StServerDef.RtnSK_S05_RTNTWAPOrderStatus cbRtnSK_S05_RTNTWAPOrderStatus;
        /// <summary>
        /// The TWAPPLUS family has seven slots with its own dedicated S05 types, including its
        /// status Rtn.
        /// </summary>
        public StServerDef.RspSK_S05_AddTWAPPLUSOrder cbRspSK_S05_AddTWAPPLUSOrder;
        public StServerDef.RspSK_S05_UptTWAPPLUSOrder cbRspSK_S05_UptTWAPPLUSOrder;
        public StServerDef.RspSK_S05_DelTWAPPLUSOrder cbRspSK_S05_DelTWAPPLUSOrder;
        public StServerDef.RspSK_S05_QryTWAPPLUSOrder cbRspSK_S05_QryTWAPPLUSOrder;
        public StServerDef.RspSK_S05_RunTWAPPLUSOrder cbRspSK_S05_RunTWAPPLUSOrder;
        public StServerDef.RspSK_S05_StopTWAPPLUSOrder cbRspSK_S05_StopTWAPPLUSOrder;
        public StServerDef.RtnSK_S05_RTNTWAPPLUSOrderStatus cbRtnSK_S05_RTNTWAPPLUSOrderStatus;
        /// <summary>
        /// The seven VWAPPLUS-named slots take the plain S05 VWAP delegate types,
        /// RspSK_S05_AddVWAPOrder through RspSK_S05_StopVWAPOrder and RtnSK_S05_RTNVWAPOrderStatus.
        /// These are the same types the VWAP slots below use. Each VWAPPLUS slot and its VWAP
        /// namesake therefore accept exactly the same handlers, and a delegate read from one can be
        /// stored in the other directly. S07, by contrast, has dedicated VWAPPLUS types.
        /// </summary>
        public StServerDef.RspSK_S05_AddVWAPOrder cbRspSK_S05_AddVWAPPLUSOrder;
        public StServerDef.RspSK_S05_UptVWAPOrder cbRspSK_S05_UptVWAPPLUSOrder;
        public StServerDef.RspSK_S05_DelVWAPOrder cbRspSK_S05_DelVWAPPLUSOrder;
        public StServerDef.RspSK_S05_QryVWAPOrder cbRspSK_S05_QryVWAPPLUSOrder;
        public StServerDef.RspSK_S05_RunVWAPOrder cbRspSK_S05_RunVWAPPLUSOrder;
        public StServerDef.RspSK_S05_StopVWAPOrder cbRspSK_S05_StopVWAPPLUSOrder;
        public StServerDef.RtnSK_S05_RTNVWAPOrderStatus cbRtnSK_S05_RTNVWAPPLUSOrderStatus;
        /// <summary>
        /// VWAP slots with the six common verbs; these types are shared with the VWAPPLUS-named
        /// slots just above.
        /// </summary>
        public StServerDef.RspSK_S05_AddVWAPOrder cbRspSK_S05_AddVWAPOrder;
        public StServerDef.RspSK_S05_UptVWAPOrder cbRspSK_S05_UptVWAPOrder;
        public StServerDef.RspSK_S05_DelVWAPOrder cbRspSK_S05_DelVWAPOrder;
        public StServerDef.RspSK_S05_QryVWAPOrder cbRspSK_S05_QryVWAPOrder;
        public StServerDef.RspSK_S05_RunVWAPOrder cbRspSK_S05_RunVWAPOrder;
        public StServerDef.RspSK_S05_StopVWAPOrder cbRspSK_S05_StopVWAPOrder;
        /// <summary>
        /// VWAP volume slots: two Qry slots only. Unlike TWAP, there is no VolumeDetail update slot
        /// in S05.
        /// </summary>
        public StServerDef.RspSK_S05_QryVWAPOrderVolume cbRspSK_S05_QryVWAPOrderVolume;
        public StServerDef.RspSK_S05_QryVWAPOrderVolumeDetail cbRspSK_S05_QryVWAPOrderVolumeDetail;
        public StServerDef.RtnSK_S05_RTNVWAPOrderStatus cbRtnSK_S05_RTNVWAPOrderStatus;
        /// <summary>
        /// The S06 block has 21 slots and is laid out like S01: spot basket, instrument, comb order
        /// with the same seven verbs, and fee parameters. It ends with instrument-status and
        /// order-status Rtn slots. It has no QryReqIDMap slot, and where S01 keeps its status Rtn
        /// slots in the separate cbRtnSK_S01_ group, S06 places them at the end of its own block.
        /// </summary>
        public StServerDef.RspSK_S06_AddSpotBasket cbRspSK_S06_AddSpotBasket;
        public StServerDef.RspSK_S06_DelSpotBasket cbRspSK_S06_DelSpotBasket;
        public StServerDef.RspSK_S06_UptSpotBasket cbRspSK_S06_UptSpotBasket;
        public StServerDef.RspSK_S06_QrySpotBasket cbRspSK_S06_QrySpotBasket;
        public StServerDef.RspSK_S06_AddInstrument cbRspSK_S06_AddInstrument;
        public StServerDef.RspSK_S06_DelInstrument cbRspSK_S06_DelInstrument;
        public StServerDef.RspSK_S06_UptInstrument cbRspSK_S06_UptInstrument;
        public StServerDef.RspSK_S06_QryInstrument cbRspSK_S06_QryInstrument;
        public StServerDef.RspSK_S06_AddCombOrder cbRspSK_S06_AddCombOrder;
        public StServerDef.RspSK_S06_UptCombOrder cbRspSK_S06_UptCombOrder;
        public StServerDef.RspSK_S06_DelCombOrder cbRspSK_S06_DelCombOrder;
        public StServerDef.RspSK_S06_QryCombOrder cbRspSK_S06_QryCombOrder;
        public StServerDef.RspSK_S06_RunCombOrder cbRspSK_S06_RunCombOrder;
        public StServerDef.RspSK_S06_StopCombOrder cbRspSK_S06_StopCombOrder;
        public StServerDef.RspSK_S06_ManualCombOrder cbRspSK_S06_ManualCombOrder;
        public StServerDef.RspSK_S06_AddFeeParam cbRspSK_S06_AddFeeParam;
        public StServerDef.RspSK_S06_DelFeeParam cbRspSK_S06_DelFeeParam;
        public StServerDef.RspSK_S06_UptFeeParam cbRspSK_S06_UptFeeParam;
        public StServerDef.RspSK_S06_QryFeeParam cbRspSK_S06_QryFeeParam;
        /// <summary>
        /// The two S06 status Rtn slots close the block. Their S01 equivalents,
        /// cbRtnSK_S01_RTNInstrumentStatus and cbRtnSK_S01_RTNOrderStatus, sit earlier in the
        /// struct.
        /// </summary>
        public StServerDef.RtnSK_S06_RTNInstrumentStatus cbRtnSK_S06_RTNInstrumentStatus;
        public StServerDef.RtnSK_S06_RTNOrderStatus cbRtnSK_S06_RTNOrderStatus;
        /// <summary>
        /// The S07 block holds 47 slots in six families: TPOV, TPOVVA, TWAP, TWAPPLUS, VWAPPLUS and
        /// VWAP. Every field uses an S07-prefixed type whose suffix matches the field name,
        /// including the VWAPPLUS slots, which in S05 borrow VWAP types.
        /// </summary>
        public StServerDef.RspSK_S07_AddTPOVOrder cbRspSK_S07_AddTPOVOrder;
        public StServerDef.RspSK_S07_UptTPOVOrder cbRspSK_S07_UptTPOVOrder;
        public StServerDef.RspSK_S07_DelTPOVOrder cbRspSK_S07_DelTPOVOrder;
        public StServerDef.RspSK_S07_QryTPOVOrder cbRspSK_S07_QryTPOVOrder;
        public StServerDef.RspSK_S07_RunTPOVOrder cbRspSK_S07_RunTPOVOrder;
        public StServerDef.RspSK_S07_StopTPOVOrder cbRspSK_S07_StopTPOVOrder;
        public StServerDef.RtnSK_S07_RTNTPOVOrderStatus cbRtnSK_S07_RTNTPOVOrderStatus;
        /// <summary>
        /// TPOVVA appears only in S07. Its seven slots follow the same Add, Upt, Del, Qry, Run,
        /// Stop and status pattern as the other families here.
        /// </summary>
        public StServerDef.RspSK_S07_AddTPOVVAOrder cbRspSK_S07_AddTPOVVAOrder;
        public StServerDef.RspSK_S07_UptTPOVVAOrder cbRspSK_S07_UptTPOVVAOrder;
        public StServerDef.RspSK_S07_DelTPOVVAOrder cbRspSK_S07_DelTPOVVAOrder;
        public StServerDef.RspSK_S07_QryTPOVVAOrder cbRspSK_S07_QryTPOVVAOrder;
        public StServerDef.RspSK_S07_RunTPOVVAOrder cbRspSK_S07_RunTPOVVAOrder;
        public StServerDef.RspSK_S07_StopTPOVVAOrder cbRspSK_S07_StopTPOVVAOrder;
        public StServerDef.RtnSK_S07_RTNTPOVVAOrderStatus cbRtnSK_S07_RTNTPOVVAOrderStatus;
        /// <summary>
        /// The TWAP family here again spans ten slots, with the volume slots placed before the
        /// status Rtn just as in S05.
        /// </summary>
        public StServerDef.RspSK_S07_AddTWAPOrder cbRspSK_S07_AddTWAPOrder;
        public StServerDef.RspSK_S07_UptTWAPOrder cbRspSK_S07_UptTWAPOrder;
        public StServerDef.RspSK_S07_DelTWAPOrder cbRspSK_S07_DelTWAPOrder;
        public StServerDef.RspSK_S07_QryTWAPOrder cbRspSK_S07_QryTWAPOrder;
        public StServerDef.RspSK_S07_RunTWAPOrder cbRspSK_S07_RunTWAPOrder;
        public StServerDef.RspSK_S07_StopTWAPOrder cbRspSK_S07_StopTWAPOrder;
        /// <summary>
        /// As in S05, TWAP carries three volume slots, two Qry and one Upt, while VWAP further down
        /// carries only the two Qry slots.
        /// </summary>
        public StServerDef.RspSK_S07_QryTWAPOrderVolume cbRspSK_S07_QryTWAPOrderVolume;
        public StServerDef.RspSK_S07_QryTWAPOrderVolumeDetail cbRspSK_S07_QryTWAPOrderVolumeDetail;
        public StServerDef.RspSK_S07_UptTWAPOrderVolumeDetail cbRspSK_S07_UptTWAPOrderVolumeDetail;
        public StServerDef.RtnSK_S07_RTNTWAPOrderStatus cbRtnSK_S07_RTNTWAPOrderStatus;
        /// <summary>
        /// TWAPPLUS in S07 has seven slots, with the same verb order as the S05 TWAPPLUS set but
        /// S07 types.
        /// </summary>
        public StServerDef.RspSK_S07_AddTWAPPLUSOrder cbRspSK_S07_AddTWAPPLUSOrder;
        public StServerDef.RspSK_S07_UptTWAPPLUSOrder cbRspSK_S07_UptTWAPPLUSOrder;
        public StServerDef.RspSK_S07_DelTWAPPLUSOrder cbRspSK_S07_DelTWAPPLUSOrder;
        public StServerDef.RspSK_S07_QryTWAPPLUSOrder cbRspSK_S07_QryTWAPPLUSOrder;
        public StServerDef.RspSK_S07_RunTWAPPLUSOrder cbRspSK_S07_RunTWAPPLUSOrder;
        public StServerDef.RspSK_S07_StopTWAPPLUSOrder cbRspSK_S07_StopTWAPPLUSOrder;
        public StServerDef.RtnSK_S07_RTNTWAPPLUSOrderStatus cbRtnSK_S07_RTNTWAPPLUSOrderStatus;
        /// <summary>
        /// These slots have dedicated VWAPPLUS types. RspSK_S07_AddVWAPPLUSOrder is a different
        /// delegate type from RspSK_S07_AddVWAPOrder, so an existing delegate from one of these
        /// slots cannot be stored in the matching VWAP slot below without wrapping.
        /// </summary>
        public StServerDef.RspSK_S07_AddVWAPPLUSOrder cbRspSK_S07_AddVWAPPLUSOrder;
        public StServerDef.RspSK_S07_UptVWAPPLUSOrder cbRspSK_S07_UptVWAPPLUSOrder;
        public StServerDef.RspSK_S07_DelVWAPPLUSOrder cbRspSK_S07_DelVWAPPLUSOrder;
        public StServerDef.RspSK_S07_QryVWAPPLUSOrder cbRspSK_S07_QryVWAPPLUSOrder;
        public StServerDef.RspSK_S07_RunVWAPPLUSOrder cbRspSK_S07_RunVWAPPLUSOrder;
        public StServerDef.RspSK_S07_StopVWAPPLUSOrder cbRspSK_S07_StopVWAPPLUSOrder;
        public StServerDef.RtnSK_S07_RTNVWAPPLUSOrderStatus cbRtnSK_S07_RTNVWAPPLUSOrderStatus;
        /// <summary>
        /// S07 VWAP slots: the six common verbs, two volume queries, then the status Rtn, for nine
        /// in all.
        /// </summary>
        public StServerDef.RspSK_S07_AddVWAPOrder cbRspSK_S07_AddVWAPOrder;
        public StServerDef.RspSK_S07_UptVWAPOrder cbRspSK_S07_UptVWAPOrder;
        public StServerDef.RspSK_S07_DelVWAPOrder cbRspSK_S07_DelVWAPOrder;
        public StServerDef.RspSK_S07_QryVWAPOrder cbRspSK_S07_QryVWAPOrder;
        public StServerDef.RspSK_S07_RunVWAPOrder cbRspSK_S07_RunVWAPOrder;
        public StServerDef.RspSK_S07_StopVWAPOrder cbRspSK_S07_StopVWAPOrder;
        public StServerDef.RspSK_S07_QryVWAPOrderVolume cbRspSK_S07_QryVWAPOrderVolume;
        public StServerDef.RspSK_S07_QryVWAPOrderVolumeDetail cbRspSK_S07_QryVWAPOrderVolumeDetail;
        public StServerDef.RtnSK_S07_RTNVWAPOrderStatus cbRtnSK_S07_RTNVWAPOrderStatus;
        /// <summary>
        /// The S09 block has 8 slots: Add, Upt, Cancel, Del, Qry, the status Rtn, then two limit
        /// queries. This is the first family with a Cancel verb beside Del.
        /// </summary>
        public StServerDef.RspSK_S09_AddCondOrder cbRspSK_S09_AddCondOrder;
        public StServerDef.RspSK_S09_UptCondOrder cbRspSK_S09_UptCondOrder;
        public StServerDef.RspSK_S09_CancelCondOrder cbRspSK_S09_CancelCondOrder;
        public StServerDef.RspSK_S09_DelCondOrder cbRspSK_S09_DelCondOrder;
        public StServerDef.RspSK_S09_QryCondOrder cbRspSK_S09_QryCondOrder;
        public StServerDef.RtnSK_S09_RTNCondOrderStatus cbRtnSK_S09_RTNCondOrderStatus;
        /// <summary>
        /// The limit fields are named QryCondOrderLimit and QryRapidCondOrderLimit but take the
        /// QryStockCondOrderLimit and QryStockRapidCondOrderLimit types. The word Stock appears
        /// only in the type name.
        /// </summary>
        public StServerDef.RspSK_S09_QryStockCondOrderLimit cbRspSK_S09_QryCondOrderLimit;
        public StServerDef.RspSK_S09_QryStockRapidCondOrderLimit cbRspSK_S09_QryRapidCondOrderLimit;
        /// <summary>
        /// S10 mirrors S09 but uses Margin limit types and lists Cancel before Upt. Both blocks
        /// have eight slots.
        /// </summary>
        public StServerDef.RspSK_S10_AddCondOrder cbRspSK_S10_AddCondOrder;
        public StServerDef.RspSK_S10_CancelCondOrder cbRspSK_S10_CancelCondOrder;
        public StServerDef.RspSK_S10_UptCondOrder cbRspSK_S10_UptCondOrder;
        public StServerDef.RspSK_S10_DelCondOrder cbRspSK_S10_DelCondOrder;
        public StServerDef.RspSK_S10_QryCondOrder cbRspSK_S10_QryCondOrder;
        public StServerDef.RtnSK_S10_RTNCondOrderStatus cbRtnSK_S10_RTNCondOrderStatus;
        /// <summary>
        /// These limit fields share the S09 field-name suffixes, so only the S09 or S10 prefix
        /// tells them apart. Their types carry Margin where S09's carry Stock.
        /// </summary>
        public StServerDef.RspSK_S10_QryMarginCondOrderLimit cbRspSK_S10_QryCondOrderLimit;
        public StServerDef.RspSK_S10_QryMarginRapidCondOrderLimit cbRspSK_S10_QryRapidCondOrderLimit;
        /// <summary>
        /// The S11 PosMan block has 8 slots: Add, Upt, Run, Stop, Del, Qry, AddAndRun, then the
        /// status Rtn. Run and Stop come before Del here, unlike the order families, where Del
        /// follows Upt. S12, S26 and S27 repeat this exact sequence.
        /// </summary>
        public StServerDef.RspSK_S11_AddPosMan cbRspSK_S11_AddPosMan;
        public StServerDef.RspSK_S11_UptPosMan cbRspSK_S11_UptPosMan;
        public StServerDef.RspSK_S11_RunPosMan cbRspSK_S11_RunPosMan;
        public StServerDef.RspSK_S11_StopPosMan cbRspSK_S11_StopPosMan;
        public StServerDef.RspSK_S11_DelPosMan cbRspSK_S11_DelPosMan;
        public StServerDef.RspSK_S11_QryPosMan cbRspSK_S11_QryPosMan;
        public StServerDef.RspSK_S11_AddAndRunPosMan cbRspSK_S11_AddAndRunPosMan;
        public StServerDef.RtnSK_S11_RTNPosManStatus cbRtnSK_S11_RTNPosManStatus;
        /// <summary>
        /// S12 PosMan slots use the same eight verbs in the same order as S11, each with its S12
        /// type.
        /// </summary>
        public StServerDef.RspSK_S12_AddPosMan cbRspSK_S12_AddPosMan;
        public StServerDef.RspSK_S12_UptPosMan cbRspSK_S12_UptPosMan;
        public StServerDef.RspSK_S12_RunPosMan cbRspSK_S12_RunPosMan;
        public StServerDef.RspSK_S12_StopPosMan cbRspSK_S12_StopPosMan;
        public StServerDef.RspSK_S12_DelPosMan cbRspSK_S12_DelPosMan;
        public StServerDef.RspSK_S12_QryPosMan cbRspSK_S12_QryPosMan;
        public StServerDef.RspSK_S12_AddAndRunPosMan cbRspSK_S12_AddAndRunPosMan;
        public StServerDef.RtnSK_S12_RTNPosManStatus cbRtnSK_S12_RTNPosManStatus;
        /// <summary>
        /// The S13 block has 32 slots: TWAP, VWAP, ICE and TPOV families of eight slots each. Each
        /// family runs Add, Upt, Del, Qry, Run, Stop, End and the status Rtn. End is absent from
        /// the S04, S05 and S07 families, and none of these four families has the volume slots seen
        /// in S05 and S07.
        /// </summary>
        public StServerDef.RspSK_S13_AddTWAPOrder cbRspSK_S13_AddTWAPOrder;
        public StServerDef.RspSK_S13_UptTWAPOrder cbRspSK_S13_UptTWAPOrder;
        public StServerDef.RspSK_S13_DelTWAPOrder cbRspSK_S13_DelTWAPOrder;
        public StServerDef.RspSK_S13_QryTWAPOrder cbRspSK_S13_QryTWAPOrder;
        public StServerDef.RspSK_S13_RunTWAPOrder cbRspSK_S13_RunTWAPOrder;
        public StServerDef.RspSK_S13_StopTWAPOrder cbRspSK_S13_StopTWAPOrder;
        public StServerDef.RspSK_S13_EndTWAPOrder cbRspSK_S13_EndTWAPOrder;
        public StServerDef.RtnSK_S13_RTNTWAPOrderStatus cbRtnSK_S13_RTNTWAPOrderStatus;
        /// <summary>
        /// The VWAP family in S13 has the same eight-slot shape as TWAP above.
        /// </summary>
        public StServerDef.RspSK_S13_AddVWAPOrder cbRspSK_S13_AddVWAPOrder;
        public StServerDef.RspSK_S13_UptVWAPOrder cbRspSK_S13_UptVWAPOrder;
        public StServerDef.RspSK_S13_DelVWAPOrder cbRspSK_S13_DelVWAPOrder;
        public StServerDef.RspSK_S13_QryVWAPOrder cbRspSK_S13_QryVWAPOrder;
        public StServerDef.RspSK_S13_RunVWAPOrder cbRspSK_S13_RunVWAPOrder;
        public StServerDef.RspSK_S13_StopVWAPOrder cbRspSK_S13_StopVWAPOrder;
        public StServerDef.RspSK_S13_EndVWAPOrder cbRspSK_S13_EndVWAPOrder;
        public StServerDef.RtnSK_S13_RTNVWAPOrderStatus cbRtnSK_S13_RTNVWAPOrderStatus;
        /// <summary>
        /// The ICE family first appears in S13 and has the same eight-slot shape as TWAP and VWAP.
        /// It recurs in S14, S17, S18, S22 and S23.
        /// </summary>
        public StServerDef.RspSK_S13_AddICEOrder cbRspSK_S13_AddICEOrder;
        public StServerDef.RspSK_S13_UptICEOrder cbRspSK_S13_UptICEOrder;
        public StServerDef.RspSK_S13_DelICEOrder cbRspSK_S13_DelICEOrder;
        public StServerDef.RspSK_S13_QryICEOrder cbRspSK_S13_QryICEOrder;
        public StServerDef.RspSK_S13_RunICEOrder cbRspSK_S13_RunICEOrder;
        public StServerDef.RspSK_S13_StopICEOrder cbRspSK_S13_StopICEOrder;
        public StServerDef.RspSK_S13_EndICEOrder cbRspSK_S13_EndICEOrder;
        public StServerDef.RtnSK_S13_RTNICEOrderStatus cbRtnSK_S13_RTNICEOrderStatus;
        /// <summary>
        /// The TPOV family in S13 has eight slots, one more than the S04, S05 and S07 TPOV sets
        /// because of End.
        /// </summary>
        public StServerDef.RspSK_S13_AddTPOVOrder cbRspSK_S13_AddTPOVOrder;
        public StServerDef.RspSK_S13_UptTPOVOrder cbRspSK_S13_UptTPOVOrder;
        public StServerDef.RspSK_S13_DelTPOVOrder cbRspSK_S13_DelTPOVOrder;
        public StServerDef.RspSK_S13_QryTPOVOrder cbRspSK_S13_QryTPOVOrder;
        public StServerDef.RspSK_S13_RunTPOVOrder cbRspSK_S13_RunTPOVOrder;
        public StServerDef.RspSK_S13_StopTPOVOrder cbRspSK_S13_StopTPOVOrder;
        public StServerDef.RspSK_S13_EndTPOVOrder cbRspSK_S13_EndTPOVOrder;
        public StServerDef.RtnSK_S13_RTNTPOVOrderStatus cbRtnSK_S13_RTNTPOVOrderStatus;
        /// <summary>
        /// S14 repeats the S13 layout exactly: 32 slots, the same four families and the same eight
        /// verbs, each typed with the S14 prefix.
        /// </summary>
        public StServerDef.RspSK_S14_AddTWAPOrder cbRspSK_S14_AddTWAPOrder;
        public StServerDef.RspSK_S14_UptTWAPOrder cbRspSK_S14_UptTWAPOrder;
        public StServerDef.RspSK_S14_DelTWAPOrder cbRspSK_S14_DelTWAPOrder;
        public StServerDef.RspSK_S14_QryTWAPOrder cbRspSK_S14_QryTWAPOrder;
        public StServerDef.RspSK_S14_RunTWAPOrder cbRspSK_S14_RunTWAPOrder;
        public StServerDef.RspSK_S14_StopTWAPOrder cbRspSK_S14_StopTWAPOrder;
        public StServerDef.RspSK_S14_EndTWAPOrder cbRspSK_S14_EndTWAPOrder;
        public StServerDef.RtnSK_S14_RTNTWAPOrderStatus cbRtnSK_S14_RTNTWAPOrderStatus;
        public StServerDef.RspSK_S14_AddVWAPOrder cbRspSK_S14_AddVWAPOrder;
        public StServerDef.RspSK_S14_UptVWAPOrder cbRspSK_S14_UptVWAPOrder;
        public StServerDef.RspSK_S14_DelVWAPOrder cbRspSK_S14_DelVWAPOrder;
        public StServerDef.RspSK_S14_QryVWAPOrder cbRspSK_S14_QryVWAPOrder;
        public StServerDef.RspSK_S14_RunVWAPOrder cbRspSK_S14_RunVWAPOrder;
        public StServerDef.RspSK_S14_StopVWAPOrder cbRspSK_S14_StopVWAPOrder;
        public StServerDef.RspSK_S14_EndVWAPOrder cbRspSK_S14_EndVWAPOrder;
        public StServerDef.RtnSK_S14_RTNVWAPOrderStatus cbRtnSK_S14_RTNVWAPOrderStatus;
        public StServerDef.RspSK_S14_AddICEOrder cbRspSK_S14_AddICEOrder;
        public StServerDef.RspSK_S14_UptICEOrder cbRspSK_S14_UptICEOrder;
        public StServerDef.RspSK_S14_DelICEOrder cbRspSK_S14_DelICEOrder;
        public StServerDef.RspSK_S14_QryICEOrder cbRspSK_S14_QryICEOrder;
        public StServerDef.RspSK_S14_RunICEOrder cbRspSK_S14_RunICEOrder;
        public StServerDef.RspSK_S14_StopICEOrder cbRspSK_S14_StopICEOrder;
        public StServerDef.RspSK_S14_EndICEOrder cbRspSK_S14_EndICEOrder;
        public StServerDef.RtnSK_S14_RTNICEOrderStatus cbRtnSK_S14_RTNICEOrderStatus;
        public StServerDef.RspSK_S14_AddTPOVOrder cbRspSK_S14_AddTPOVOrder;
        public StServerDef.RspSK_S14_UptTPOVOrder cbRspSK_S14_UptTPOVOrder;
        public StServerDef.RspSK_S14_DelTPOVOrder cbRspSK_S14_DelTPOVOrder;
        public StServerDef.RspSK_S14_QryTPOVOrder cbRspSK_S14_QryTPOVOrder;
        public StServerDef.RspSK_S14_RunTPOVOrder cbRspSK_S14_RunTPOVOrder;
        public StServerDef.RspSK_S14_StopTPOVOrder cbRspSK_S14_StopTPOVOrder;
        public StServerDef.RspSK_S14_EndTPOVOrder cbRspSK_S14_EndTPOVOrder;
        public StServerDef.RtnSK_S14_RTNTPOVOrderStatus cbRtnSK_S14_RTNTPOVOrderStatus;
        /// <summary>
        /// The S15 GridTrade block has 9 slots: Add, Upt, Del, Qry, Run, Stop, End, AddAndRun, then
        /// the status Rtn. S16, S19 and S20 use the same nine-slot pattern.
        /// </summary>
        public StServerDef.RspSK_S15_AddGridTrade cbRspSK_S15_AddGridTrade;
        public StServerDef.RspSK_S15_UptGridTrade cbRspSK_S15_UptGridTrade;
        public StServerDef.RspSK_S15_DelGridTrade cbRspSK_S15_DelGridTrade;
        public StServerDef.RspSK_S15_QryGridTrade cbRspSK_S15_QryGridTrade;
        public StServerDef.RspSK_S15_RunGridTrade cbRspSK_S15_RunGridTrade;
        public StServerDef.RspSK_S15_StopGridTrade cbRspSK_S15_StopGridTrade;
        public StServerDef.RspSK_S15_EndGridTrade cbRspSK_S15_EndGridTrade;
        public StServerDef.RspSK_S15_AddAndRunGridTrade cbRspSK_S15_AddAndRunGridTrade;
        public StServerDef.RtnSK_S15_RTNGridTradeStatus cbRtnSK_S15_RTNGridTradeStatus;
        /// <summary>
        /// S16 GridTrade slots follow the S15 order slot for slot, with S16 types.
        /// </summary>
        public StServerDef.RspSK_S16_AddGridTrade cbRspSK_S16_AddGridTrade;
        public StServerDef.RspSK_S16_UptGridTrade cbRspSK_S16_UptGridTrade;
        public StServerDef.RspSK_S16_DelGridTrade cbRspSK_S16_DelGridTrade;
        public StServerDef.RspSK_S16_QryGridTrade cbRspSK_S16_QryGridTrade;
        public StServerDef.RspSK_S16_RunGridTrade cbRspSK_S16_RunGridTrade;
        public StServerDef.RspSK_S16_StopGridTrade cbRspSK_S16_StopGridTrade;
        public StServerDef.RspSK_S16_EndGridTrade cbRspSK_S16_EndGridTrade;
        public StServerDef.RspSK_S16_AddAndRunGridTrade cbRspSK_S16_AddAndRunGridTrade;
        public StServerDef.RtnSK_S16_RTNGridTradeStatus cbRtnSK_S16_RTNGridTradeStatus;
        /// <summary>
        /// S17 repeats the S13 layout: TWAP, VWAP, ICE and TPOV, eight slots each, for 32 in all.
        /// </summary>
        public StServerDef.RspSK_S17_AddTWAPOrder cbRspSK_S17_AddTWAPOrder;
        public StServerDef.RspSK_S17_UptTWAPOrder cbRspSK_S17_UptTWAPOrder;
        public StServerDef.RspSK_S17_DelTWAPOrder cbRspSK_S17_DelTWAPOrder;
        public StServerDef.RspSK_S17_QryTWAPOrder cbRspSK_S17_QryTWAPOrder;
        public StServerDef.RspSK_S17_RunTWAPOrder cbRspSK_S17_RunTWAPOrder;
        public StServerDef.RspSK_S17_StopTWAPOrder cbRspSK_S17_StopTWAPOrder;
        public StServerDef.RspSK_S17_EndTWAPOrder cbRspSK_S17_EndTWAPOrder;
        public StServerDef.RtnSK_S17_RTNTWAPOrderStatus cbRtnSK_S17_RTNTWAPOrderStatus;
        public StServerDef.RspSK_S17_AddVWAPOrder cbRspSK_S17_AddVWAPOrder;
        public StServerDef.RspSK_S17_UptVWAPOrder cbRspSK_S17_UptVWAPOrder;
        public StServerDef.RspSK_S17_DelVWAPOrder cbRspSK_S17_DelVWAPOrder;
        public StServerDef.RspSK_S17_QryVWAPOrder cbRspSK_S17_QryVWAPOrder;
        public StServerDef.RspSK_S17_RunVWAPOrder cbRspSK_S17_RunVWAPOrder;
        public StServerDef.RspSK_S17_StopVWAPOrder cbRspSK_S17_StopVWAPOrder;
        public StServerDef.RspSK_S17_EndVWAPOrder cbRspSK_S17_EndVWAPOrder;
        public StServerDef.RtnSK_S17_RTNVWAPOrderStatus cbRtnSK_S17_RTNVWAPOrderStatus;
        public StServerDef.RspSK_S17_AddICEOrder cbRspSK_S17_AddICEOrder;
        public StServerDef.RspSK_S17_UptICEOrder cbRspSK_S17_UptICEOrder;
        public StServerDef.RspSK_S17_DelICEOrder cbRspSK_S17_DelICEOrder;
        public StServerDef.RspSK_S17_QryICEOrder cbRspSK_S17_QryICEOrder;
        public StServerDef.RspSK_S17_RunICEOrder cbRspSK_S17_RunICEOrder;
        public StServerDef.RspSK_S17_StopICEOrder cbRspSK_S17_StopICEOrder;
        public StServerDef.RspSK_S17_EndICEOrder cbRspSK_S17_EndICEOrder;
        public StServerDef.RtnSK_S17_RTNICEOrderStatus cbRtnSK_S17_RTNICEOrderStatus;
        public StServerDef.RspSK_S17_AddTPOVOrder cbRspSK_S17_AddTPOVOrder;
        public StServerDef.RspSK_S17_UptTPOVOrder cbRspSK_S17_UptTPOVOrder;
        public StServerDef.RspSK_S17_DelTPOVOrder cbRspSK_S17_DelTPOVOrder;
        public StServerDef.RspSK_S17_QryTPOVOrder cbRspSK_S17_QryTPOVOrder;
        public StServerDef.RspSK_S17_RunTPOVOrder cbRspSK_S17_RunTPOVOrder;
        public StServerDef.RspSK_S17_StopTPOVOrder cbRspSK_S17_StopTPOVOrder;
        public StServerDef.RspSK_S17_EndTPOVOrder cbRspSK_S17_EndTPOVOrder;
        public StServerDef.RtnSK_S17_RTNTPOVOrderStatus cbRtnSK_S17_RTNTPOVOrderStatus;
        /// <summary>
        /// S18 has the same 32-slot, four-family layout as S13, S14 and S17, with S18 types.
        /// </summary>
        public StServerDef.RspSK_S18_AddTWAPOrder cbRspSK_S18_AddTWAPOrder;
        public StServerDef.RspSK_S18_UptTWAPOrder cbRspSK_S18_UptTWAPOrder;
        public StServerDef.RspSK_S18_DelTWAPOrder cbRspSK_S18_DelTWAPOrder;
        public StServerDef.RspSK_S18_QryTWAPOrder cbRspSK_S18_QryTWAPOrder;
        public StServerDef.RspSK_S18_RunTWAPOrder cbRspSK_S18_RunTWAPOrder;
        public StServerDef.RspSK_S18_StopTWAPOrder cbRspSK_S18_StopTWAPOrder;
        public StServerDef.RspSK_S18_EndTWAPOrder cbRspSK_S18_EndTWAPOrder;
        public StServerDef.RtnSK_S18_RTNTWAPOrderStatus cbRtnSK_S18_RTNTWAPOrderStatus;
        public StServerDef.RspSK_S18_AddVWAPOrder cbRspSK_S18_AddVWAPOrder;
        public StServerDef.RspSK_S18_UptVWAPOrder cbRspSK_S18_UptVWAPOrder;
        public StServerDef.RspSK_S18_DelVWAPOrder cbRspSK_S18_DelVWAPOrder;
        public StServerDef.RspSK_S18_QryVWAPOrder cbRspSK_S18_QryVWAPOrder;
        public StServerDef.RspSK_S18_RunVWAPOrder cbRspSK_S18_RunVWAPOrder;
        public StServerDef.RspSK_S18_StopVWAPOrder cbRspSK_S18_StopVWAPOrder;
        public StServerDef.RspSK_S18_EndVWAPOrder cbRspSK_S18_EndVWAPOrder;
        public StServerDef.RtnSK_S18_RTNVWAPOrderStatus cbRtnSK_S18_RTNVWAPOrderStatus;
        public StServerDef.RspSK_S18_AddICEOrder cbRspSK_S18_AddICEOrder;
        public StServerDef.RspSK_S18_UptICEOrder cbRspSK_S18_UptICEOrder;
        public StServerDef.RspSK_S18_DelICEOrder cbRspSK_S18_DelICEOrder;
        public StServerDef.RspSK_S18_QryICEOrder cbRspSK_S18_QryICEOrder;
        public StServerDef.RspSK_S18_RunICEOrder cbRspSK_S18_RunICEOrder;
        public StServerDef.RspSK_S18_StopICEOrder cbRspSK_S18_StopICEOrder;
        public StServerDef.RspSK_S18_EndICEOrder cbRspSK_S18_EndICEOrder;
        public StServerDef.RtnSK_S18_RTNICEOrderStatus cbRtnSK_S18_RTNICEOrderStatus;
        public StServerDef.RspSK_S18_AddTPOVOrder cbRspSK_S18_AddTPOVOrder;
        public StServerDef.RspSK_S18_UptTPOVOrder cbRspSK_S18_UptTPOVOrder;
        public StServerDef.RspSK_S18_DelTPOVOrder cbRspSK_S18_DelTPOVOrder;
        public StServerDef.RspSK_S18_QryTPOVOrder cbRspSK_S18_QryTPOVOrder;
        public StServerDef.RspSK_S18_RunTPOVOrder cbRspSK_S18_RunTPOVOrder;
        public StServerDef.RspSK_S18_StopTPOVOrder cbRspSK_S18_StopTPOVOrder;
        public StServerDef.RspSK_S18_EndTPOVOrder cbRspSK_S18_EndTPOVOrder;
        public StServerDef.RtnSK_S18_RTNTPOVOrderStatus cbRtnSK_S18_RTNTPOVOrderStatus;
        /// <summary>
        /// S19 GridTrade slots follow the nine-slot S15 pattern.
        /// </summary>
        public StServerDef.RspSK_S19_AddGridTrade cbRspSK_S19_AddGridTrade;
        public StServerDef.RspSK_S19_UptGridTrade cbRspSK_S19_UptGridTrade;
        public StServerDef.RspSK_S19_DelGridTrade cbRspSK_S19_DelGridTrade;
        public StServerDef.RspSK_S19_QryGridTrade cbRspSK_S19_QryGridTrade;
        public StServerDef.RspSK_S19_RunGridTrade cbRspSK_S19_RunGridTrade;
        public StServerDef.RspSK_S19_StopGridTrade cbRspSK_S19_StopGridTrade;
        public StServerDef.RspSK_S19_EndGridTrade cbRspSK_S19_EndGridTrade;
        public StServerDef.RspSK_S19_AddAndRunGridTrade cbRspSK_S19_AddAndRunGridTrade;
        public StServerDef.RtnSK_S19_RTNGridTradeStatus cbRtnSK_S19_RTNGridTradeStatus;
        /// <summary>
        /// S20 GridTrade slots follow the nine-slot S15 pattern as well.
        /// </summary>
        public StServerDef.RspSK_S20_AddGridTrade cbRspSK_S20_AddGridTrade;
        public StServerDef.RspSK_S20_UptGridTrade cbRspSK_S20_UptGridTrade;
        public StServerDef.RspSK_S20_DelGridTrade cbRspSK_S20_DelGridTrade;
        public StServerDef.RspSK_S20_QryGridTrade cbRspSK_S20_QryGridTrade;
        public StServerDef.RspSK_S20_RunGridTrade cbRspSK_S20_RunGridTrade;
        public StServerDef.RspSK_S20_StopGridTrade cbRspSK_S20_StopGridTrade;
        public StServerDef.RspSK_S20_EndGridTrade cbRspSK_S20_EndGridTrade;
        public StServerDef.RspSK_S20_AddAndRunGridTrade cbRspSK_S20_AddAndRunGridTrade;
        public StServerDef.RtnSK_S20_RTNGridTradeStatus cbRtnSK_S20_RTNGridTradeStatus;
        /// <summary>
        /// The S21 AutoDebt block has 8 slots: Add, Upt, Del, Qry, Run, End, AddAndRun and the
        /// status Rtn. Unlike PosMan and GridTrade, it has no Stop slot. S28 and S29 repeat this
        /// layout.
        /// </summary>
        public StServerDef.RspSK_S21_AddAutoDebt cbRspSK_S21_AddAutoDebt;
        public StServerDef.RspSK_S21_UptAutoDebt cbRspSK_S21_UptAutoDebt;
        public StServerDef.RspSK_S21_DelAutoDebt cbRspSK_S21_DelAutoDebt;
        public StServerDef.RspSK_S21_QryAutoDebt cbRspSK_S21_QryAutoDebt;
        public StServerDef.RspSK_S21_RunAutoDebt cbRspSK_S21_RunAutoDebt;
        public StServerDef.RspSK_S21_EndAutoDebt cbRspSK_S21_EndAutoDebt;
        public StServerDef.RspSK_S21_AddAndRunAutoDebt cbRspSK_S21_AddAndRunAutoDebt;
        public StServerDef.RtnSK_S21_RTNAutoDebtStatus cbRtnSK_S21_RTNAutoDebtStatus;
        /// <summary>
        /// The S22 block has 36 slots: TWAP, VWAP, ICE and TPOV families of nine each. These are
        /// the S13 verbs plus AddAndRun, which sits after End and before the status Rtn in every
        /// family. S23 has the identical layout.
        /// </summary>
        public StServerDef.RspSK_S22_AddTWAPOrder cbRspSK_S22_AddTWAPOrder;
        public StServerDef.RspSK_S22_UptTWAPOrder cbRspSK_S22_UptTWAPOrder;
        public StServerDef.RspSK_S22_DelTWAPOrder cbRspSK_S22_DelTWAPOrder;
        public StServerDef.RspSK_S22_QryTWAPOrder cbRspSK_S22_QryTWAPOrder;
        public StServerDef.RspSK_S22_RunTWAPOrder cbRspSK_S22_RunTWAPOrder;
        public StServerDef.RspSK_S22_StopTWAPOrder cbRspSK_S22_StopTWAPOrder;
        public StServerDef.RspSK_S22_EndTWAPOrder cbRspSK_S22_EndTWAPOrder;
        public StServerDef.RspSK_S22_AddAndRunTWAPOrder cbRspSK_S22_AddAndRunTWAPOrder;
        public StServerDef.RtnSK_S22_RTNTWAPOrderStatus cbRtnSK_S22_RTNTWAPOrderStatus;
        public StServerDef.RspSK_S22_AddVWAPOrder cbRspSK_S22_AddVWAPOrder;
        public StServerDef.RspSK_S22_UptVWAPOrder cbRspSK_S22_UptVWAPOrder;
        public StServerDef.RspSK_S22_DelVWAPOrder cbRspSK_S22_DelVWAPOrder;
        public StServerDef.RspSK_S22_QryVWAPOrder cbRspSK_S22_QryVWAPOrder;
        public StServerDef.RspSK_S22_RunVWAPOrder cbRspSK_S22_RunVWAPOrder;
        public StServerDef.RspSK_S22_StopVWAPOrder cbRspSK_S22_StopVWAPOrder;
        public StServerDef.RspSK_S22_EndVWAPOrder cbRspSK_S22_EndVWAPOrder;
        public StServerDef.RspSK_S22_AddAndRunVWAPOrder cbRspSK_S22_AddAndRunVWAPOrder;
        public StServerDef.RtnSK_S22_RTNVWAPOrderStatus cbRtnSK_S22_RTNVWAPOrderStatus;
        /// <summary>
        /// The ICE and TPOV families in S22 each end with AddAndRun followed by their status Rtn,
        /// matching TWAP and VWAP here.
        /// </summary>
        public StServerDef.RspSK_S22_AddICEOrder cbRspSK_S22_AddICEOrder;
        public StServerDef.RspSK_S22_UptICEOrder cbRspSK_S22_UptICEOrder;
        public StServerDef.RspSK_S22_DelICEOrder cbRspSK_S22_DelICEOrder;
        public StServerDef.RspSK_S22_QryICEOrder cbRspSK_S22_QryICEOrder;
        public StServerDef.RspSK_S22_RunICEOrder cbRspSK_S22_RunICEOrder;
        public StServerDef.RspSK_S22_StopICEOrder cbRspSK_S22_StopICEOrder;
        public StServerDef.RspSK_S22_EndICEOrder cbRspSK_S22_EndICEOrder;
        public StServerDef.RspSK_S22_AddAndRunICEOrder cbRspSK_S22_AddAndRunICEOrder;
        public StServerDef.RtnSK_S22_RTNICEOrderStatus cbRtnSK_S22_RTNICEOrderStatus;
        public StServerDef.RspSK_S22_AddTPOVOrder cbRspSK_S22_AddTPOVOrder;
        public StServerDef.RspSK_S22_UptTPOVOrder cbRspSK_S22_UptTPOVOrder;
        public StServerDef.RspSK_S22_DelTPOVOrder cbRspSK_S22_DelTPOVOrder;
        public StServerDef.RspSK_S22_QryTPOVOrder cbRspSK_S22_QryTPOVOrder;
        public StServerDef.RspSK_S22_RunTPOVOrder cbRspSK_S22_RunTPOVOrder;
        public StServerDef.RspSK_S22_StopTPOVOrder cbRspSK_S22_StopTPOVOrder;
        public StServerDef.RspSK_S22_EndTPOVOrder cbRspSK_S22_EndTPOVOrder;
        public StServerDef.RspSK_S22_AddAndRunTPOVOrder cbRspSK_S22_AddAndRunTPOVOrder;
        public StServerDef.RtnSK_S22_RTNTPOVOrderStatus cbRtnSK_S22_RTNTPOVOrderStatus;
        /// <summary>
        /// S23 matches S22: 36 slots across the same four families, each family with nine slots
        /// including AddAndRun.
        /// </summary>
        public StServerDef.RspSK_S23_AddTWAPOrder cbRspSK_S23_AddTWAPOrder;
        public StServerDef.RspSK_S23_UptTWAPOrder cbRspSK_S23_UptTWAPOrder;
        public StServerDef.RspSK_S23_DelTWAPOrder cbRspSK_S23_DelTWAPOrder;
        public StServerDef.RspSK_S23_QryTWAPOrder cbRspSK_S23_QryTWAPOrder;
        public StServerDef.RspSK_S23_RunTWAPOrder cbRspSK_S23_RunTWAPOrder;
        public StServerDef.RspSK_S23_StopTWAPOrder cbRspSK_S23_StopTWAPOrder;
        public StServerDef.RspSK_S23_EndTWAPOrder cbRspSK_S23_EndTWAPOrder;
        public StServerDef.RspSK_S23_AddAndRunTWAPOrder cbRspSK_S23_AddAndRunTWAPOrder;
        public StServerDef.RtnSK_S23_RTNTWAPOrderStatus cbRtnSK_S23_RTNTWAPOrderStatus;
        public StServerDef.RspSK_S23_AddVWAPOrder cbRspSK_S23_AddVWAPOrder;
        public StServerDef.RspSK_S23_UptVWAPOrder cbRspSK_S23_UptVWAPOrder;
        public StServerDef.RspSK_S23_DelVWAPOrder cbRspSK_S23_DelVWAPOrder;
        public StServerDef.RspSK_S23_QryVWAPOrder cbRspSK_S23_QryVWAPOrder;
        public StServerDef.RspSK_S23_RunVWAPOrder cbRspSK_S23_RunVWAPOrder;
        public StServerDef.RspSK_S23_StopVWAPOrder cbRspSK_S23_StopVWAPOrder;
        public StServerDef.RspSK_S23_EndVWAPOrder cbRspSK_S23_EndVWAPOrder;
        public StServerDef.RspSK_S23_AddAndRunVWAPOrder cbRspSK_S23_AddAndRunVWAPOrder;
        public StServerDef.RtnSK_S23_RTNVWAPOrderStatus cbRtnSK_S23_RTNVWAPOrderStatus;
        public StServerDef.RspSK_S23_AddICEOrder cbRspSK_S23_AddICEOrder;
        public StServerDef.RspSK_S23_UptICEOrder cbRspSK_S23_UptICEOrder;
        public StServerDef.RspSK_S23_DelICEOrder cbRspSK_S23_DelICEOrder;
        public StServerDef.RspSK_S23_QryICEOrder cbRspSK_S23_QryICEOrder;
        public StServerDef.RspSK_S23_RunICEOrder cbRspSK_S23_RunICEOrder;
        public StServerDef.RspSK_S23_StopICEOrder cbRspSK_S23_StopICEOrder;
        public StServerDef.RspSK_S23_EndICEOrder cbRspSK_S23_EndICEOrder;
        public StServerDef.RspSK_S23_AddAndRunICEOrder cbRspSK_S23_AddAndRunICEOrder;
        public StServerDef.RtnSK_S23_RTNICEOrderStatus cbRtnSK_S23_RTNICEOrderStatus;
        public StServerDef.RspSK_S23_AddTPOVOrder cbRspSK_S23_AddTPOVOrder;
        public StServerDef.RspSK_S23_UptTPOVOrder cbRspSK_S23_UptTPOVOrder;
        public StServerDef.RspSK_S23_DelTPOVOrder cbRspSK_S23_DelTPOVOrder;
        public StServerDef.RspSK_S23_QryTPOVOrder cbRspSK_S23_QryTPOVOrder;
        public StServerDef.RspSK_S23_RunTPOVOrder cbRspSK_S23_RunTPOVOrder;
        public StServerDef.RspSK_S23_StopTPOVOrder cbRspSK_S23_StopTPOVOrder;
        public StServerDef.RspSK_S23_EndTPOVOrder cbRspSK_S23_EndTPOVOrder;
        public StServerDef.RspSK_S23_AddAndRunTPOVOrder cbRspSK_S23_AddAndRunTPOVOrder;
        public StServerDef.RtnSK_S23_RTNTPOVOrderStatus cbRtnSK_S23_RTNTPOVOrderStatus;
        /// <summary>
        /// S24 has only the TWAP family, nine slots in the S22 order. S25 below is the same.
        /// </summary>
        public StServerDef.RspSK_S24_AddTWAPOrder cbRspSK_S24_AddTWAPOrder;
        public StServerDef.RspSK_S24_UptTWAPOrder cbRspSK_S24_UptTWAPOrder;
        public StServerDef.RspSK_S24_DelTWAPOrder cbRspSK_S24_DelTWAPOrder;
        public StServerDef.RspSK_S24_QryTWAPOrder cbRspSK_S24_QryTWAPOrder;
        public StServerDef.RspSK_S24_RunTWAPOrder cbRspSK_S24_RunTWAPOrder;
        public StServerDef.RspSK_S24_StopTWAPOrder cbRspSK_S24_StopTWAPOrder;
        public StServerDef.RspSK_S24_EndTWAPOrder cbRspSK_S24_EndTWAPOrder;
        public StServerDef.RspSK_S24_AddAndRunTWAPOrder cbRspSK_S24_AddAndRunTWAPOrder;
        public StServerDef.RtnSK_S24_RTNTWAPOrderStatus cbRtnSK_S24_RTNTWAPOrderStatus;
        /// <summary>
        /// S25 has a single TWAP family of nine slots, mirroring S24 with S25 types.
        /// </summary>
        public StServerDef.RspSK_S25_AddTWAPOrder cbRspSK_S25_AddTWAPOrder;
        public StServerDef.RspSK_S25_UptTWAPOrder cbRspSK_S25_UptTWAPOrder;
        public StServerDef.RspSK_S25_DelTWAPOrder cbRspSK_S25_DelTWAPOrder;
        public StServerDef.RspSK_S25_QryTWAPOrder cbRspSK_S25_QryTWAPOrder;
        public StServerDef.RspSK_S25_RunTWAPOrder cbRspSK_S25_RunTWAPOrder;
        public StServerDef.RspSK_S25_StopTWAPOrder cbRspSK_S25_StopTWAPOrder;
        public StServerDef.RspSK_S25_EndTWAPOrder cbRspSK_S25_EndTWAPOrder;
        public StServerDef.RspSK_S25_AddAndRunTWAPOrder cbRspSK_S25_AddAndRunTWAPOrder;
        public StServerDef.RtnSK_S25_RTNTWAPOrderStatus cbRtnSK_S25_RTNTWAPOrderStatus;
        /// <summary>
        /// S26 PosMan slots repeat the S11 sequence, with Run and Stop ahead of Del.
        /// </summary>
        public StServerDef.RspSK_S26_AddPosMan cbRspSK_S26_AddPosMan;
        public StServerDef.RspSK_S26_UptPosMan cbRspSK_S26_UptPosMan;
        public StServerDef.RspSK_S26_RunPosMan cbRspSK_S26_RunPosMan;
        public StServerDef.RspSK_S26_StopPosMan cbRspSK_S26_StopPosMan;
        public StServerDef.RspSK_S26_DelPosMan cbRspSK_S26_DelPosMan;
        public StServerDef.RspSK_S26_QryPosMan cbRspSK_S26_QryPosMan;
        public StServerDef.RspSK_S26_AddAndRunPosMan cbRspSK_S26_AddAndRunPosMan;
        public StServerDef.RtnSK_S26_RTNPosManStatus cbRtnSK_S26_RTNPosManStatus;
        /// <summary>
        /// S27 PosMan slots repeat the same eight-slot S11 sequence.
        /// </summary>
        public StServerDef.RspSK_S27_AddPosMan cbRspSK_S27_AddPosMan;
        public StServerDef.RspSK_S27_UptPosMan cbRspSK_S27_UptPosMan;
        public StServerDef.RspSK_S27_RunPosMan cbRspSK_S27_RunPosMan;
        public StServerDef.RspSK_S27_StopPosMan cbRspSK_S27_StopPosMan;
        public StServerDef.RspSK_S27_DelPosMan cbRspSK_S27_DelPosMan;
        public StServerDef.RspSK_S27_QryPosMan cbRspSK_S27_QryPosMan;
        public StServerDef.RspSK_S27_AddAndRunPosMan cbRspSK_S27_AddAndRunPosMan;
        public StServerDef.RtnSK_S27_RTNPosManStatus cbRtnSK_S27_RTNPosManStatus;
        /// <summary>
        /// S28 AutoDebt slots follow S21: eight slots with End but no Stop.
        /// </summary>
        public StServerDef.RspSK_S28_AddAutoDebt cbRspSK_S28_AddAutoDebt;
        public StServerDef.RspSK_S28_UptAutoDebt cbRspSK_S28_UptAutoDebt;
        public StServerDef.RspSK_S28_DelAutoDebt cbRspSK_S28_DelAutoDebt;
        public StServerDef.RspSK_S28_QryAutoDebt cbRspSK_S28_QryAutoDebt;
        public StServerDef.RspSK_S28_RunAutoDebt cbRspSK_S28_RunAutoDebt;
        public StServerDef.RspSK_S28_EndAutoDebt cbRspSK_S28_EndAutoDebt;
        public StServerDef.RspSK_S28_AddAndRunAutoDebt cbRspSK_S28_AddAndRunAutoDebt;
        public StServerDef.RtnSK_S28_RTNAutoDebtStatus cbRtnSK_S28_RTNAutoDebtStatus;
        /// <summary>
        /// S29 AutoDebt slots follow the same S21 pattern.
        /// </summary>
        public StServerDef.RspSK_S29_AddAutoDebt cbRspSK_S29_AddAutoDebt;
        public StServerDef.RspSK_S29_UptAutoDebt cbRspSK_S29_UptAutoDebt;
        public StServerDef.RspSK_S29_DelAutoDebt cbRspSK_S29_DelAutoDebt;
        public StServerDef.RspSK_S29_QryAutoDebt cbRspSK_S29_QryAutoDebt;
        public StServerDef.RspSK_S29_RunAutoDebt cbRspSK_S29_RunAutoDebt;
        public StServerDef.RspSK_S29_EndAutoDebt cbRspSK_S29_EndAutoDebt;
        public StServerDef.RspSK_S29_AddAndRunAutoDebt cbRspSK_S29_AddAndRunAutoDebt;
        public StServerDef.RtnSK_S29_RTNAutoDebtStatus cbRtnSK_S29_RTNAutoDebtStatus;
        /// <summary>
        /// The S30 block has 18 slots: TWAP and VWAP families of nine each, in the S22 order with
        /// AddAndRun. There are no ICE or TPOV families. S31 matches it.
        /// </summary>
        public StServerDef.RspSK_S30_AddTWAPOrder cbRspSK_S30_AddTWAPOrder;
        public StServerDef.RspSK_S30_UptTWAPOrder cbRspSK_S30_UptTWAPOrder;
        public StServerDef.RspSK_S30_DelTWAPOrder cbRspSK_S30_DelTWAPOrder;
        public StServerDef.RspSK_S30_QryTWAPOrder cbRspSK_S30_QryTWAPOrder;
        public StServerDef.RspSK_S30_RunTWAPOrder cbRspSK_S30_RunTWAPOrder;
        public StServerDef.RspSK_S30_StopTWAPOrder cbRspSK_S30_StopTWAPOrder;
        public StServerDef.RspSK_S30_EndTWAPOrder cbRspSK_S30_EndTWAPOrder;
        public StServerDef.RspSK_S30_AddAndRunTWAPOrder cbRspSK_S30_AddAndRunTWAPOrder;
        public StServerDef.RtnSK_S30_RTNTWAPOrderStatus cbRtnSK_S30_RTNTWAPOrderStatus;
        public StServerDef.RspSK_S30_AddVWAPOrder cbRspSK_S30_AddVWAPOrder;
        public StServerDef.RspSK_S30_UptVWAPOrder cbRspSK_S30_UptVWAPOrder;
        public StServerDef.RspSK_S30_DelVWAPOrder cbRspSK_S30_DelVWAPOrder;
        public StServerDef.RspSK_S30_QryVWAPOrder cbRspSK_S30_QryVWAPOrder;
        public StServerDef.RspSK_S30_RunVWAPOrder cbRspSK_S30_RunVWAPOrder;
        public StServerDef.RspSK_S30_StopVWAPOrder cbRspSK_S30_StopVWAPOrder;
        public StServerDef.RspSK_S30_EndVWAPOrder cbRspSK_S30_EndVWAPOrder;
        public StServerDef.RspSK_S30_AddAndRunVWAPOrder cbRspSK_S30_AddAndRunVWAPOrder;
        public StServerDef.RtnSK_S30_RTNVWAPOrderStatus cbRtnSK_S30_RTNVWAPOrderStatus;
        /// <summary>
        /// S31 mirrors S30: TWAP and VWAP, nine slots each.
        /// </summary>
        public StServerDef.RspSK_S31_AddTWAPOrder cbRspSK_S31_AddTWAPOrder;
        public StServerDef.RspSK_S31_UptTWAPOrder cbRspSK_S31_UptTWAPOrder;
        public StServerDef.RspSK_S31_DelTWAPOrder cbRspSK_S31_DelTWAPOrder;
        public StServerDef.RspSK_S31_QryTWAPOrder cbRspSK_S31_QryTWAPOrder;
        public StServerDef.RspSK_S31_RunTWAPOrder cbRspSK_S31_RunTWAPOrder;
        public StServerDef.RspSK_S31_StopTWAPOrder cbRspSK_S31_StopTWAPOrder;
        public StServerDef.RspSK_S31_EndTWAPOrder cbRspSK_S31_EndTWAPOrder;
        public StServerDef.RspSK_S31_AddAndRunTWAPOrder cbRspSK_S31_AddAndRunTWAPOrder;
        public StServerDef.RtnSK_S31_RTNTWAPOrderStatus cbRtnSK_S31_RTNTWAPOrderStatus;
        public StServerDef.RspSK_S31_AddVWAPOrder cbRspSK_S31_AddVWAPOrder;
        public StServerDef.RspSK_S31_UptVWAPOrder cbRspSK_S31_UptVWAPOrder;
        public StServerDef.RspSK_S31_DelVWAPOrder cbRspSK_S31_DelVWAPOrder;
        public StServerDef.RspSK_S31_QryVWAPOrder cbRspSK_S31_QryVWAPOrder;
        public StServerDef.RspSK_S31_RunVWAPOrder cbRspSK_S31_RunVWAPOrder;
        public StServerDef.RspSK_S31_StopVWAPOrder cbRspSK_S31_StopVWAPOrder;
        public StServerDef.RspSK_S31_EndVWAPOrder cbRspSK_S31_EndVWAPOrder;
        public StServerDef.RspSK_S31_AddAndRunVWAPOrder cbRspSK_S31_AddAndRunVWAPOrder;
        public StServerDef.RtnSK_S31_RTNVWAPOrderStatus cbRtnSK_S31_RTNVWAPOrderStatus;
        /// <summary>
        /// The S32 block is ordered Add, Upt, Cancel, Del, Qry like S09. Here, though, the two
        /// limit fields keep Stock in their names, so the field and type names match.
        /// </summary>
        public StServerDef.RspSK_S32_AddCondOrder cbRspSK_S32_AddCondOrder;
        public StServerDef.RspSK_S32_UptCondOrder cbRspSK_S32_UptCondOrder;
        public StServerDef.RspSK_S32_CancelCondOrder cbRspSK_S32_CancelCondOrder;
        public StServerDef.RspSK_S32_DelCondOrder cbRspSK_S32_DelCondOrder;
        public StServerDef.RspSK_S32_QryCondOrder cbRspSK_S32_QryCondOrder;
        public StServerDef.RtnSK_S32_RTNCondOrderStatus cbRtnSK_S32_RTNCondOrderStatus;
        public StServerDef.RspSK_S32_QryStockCondOrderLimit cbRspSK_S32_QryStockCondOrderLimit;
        public StServerDef.RspSK_S32_QryStockRapidCondOrderLimit cbRspSK_S32_QryStockRapidCondOrderLimit;
        /// <summary>
        /// S33 pairs with S32 as S10 pairs with S09, using Margin limit types. It keeps the S32
        /// order, with Upt before Cancel, rather than the S10 order.
        /// </summary>
        public StServerDef.RspSK_S33_AddCondOrder cbRspSK_S33_AddCondOrder;
        public StServerDef.RspSK_S33_UptCondOrder cbRspSK_S33_UptCondOrder;
        public StServerDef.RspSK_S33_CancelCondOrder cbRspSK_S33_CancelCondOrder;
        public StServerDef.RspSK_S33_DelCondOrder cbRspSK_S33_DelCondOrder;
        public StServerDef.RspSK_S33_QryCondOrder cbRspSK_S33_QryCondOrder;
        public StServerDef.RtnSK_S33_RTNCondOrderStatus cbRtnSK_S33_RTNCondOrderStatus;
        public StServerDef.RspSK_S33_QryMarginCondOrderLimit cbRspSK_S33_QryMarginCondOrderLimit;
        public StServerDef.RspSK_S33_QryMarginRapidCondOrderLimit cbRspSK_S33_QryMarginRapidCondOrderLimit;
        /// <summary>
        /// The ACCT Command slots are Add, Upt, Del and Qry, with no Run, Stop or status Rtn slot.
        /// </summary>
        public StServerDef.RspSK_ACCT_AddCommand cbRspSK_ACCT_AddCommand;
        public StServerDef.RspSK_ACCT_UptCommand cbRspSK_ACCT_UptCommand;
        public StServerDef.RspSK_ACCT_DelCommand cbRspSK_ACCT_DelCommand;
        public StServerDef.RspSK_ACCT_QryCommand cbRspSK_ACCT_QryCommand;
        /// <summary>
        /// LogSysLogin is a single slot, separate from the login group near the top, with its own
        /// RspSK_LogSysLogin type.
        /// </summary>
        public StServerDef.RspSK_LogSysLogin cbRspSK_LogSysLogin;
        /// <summary>
        /// The ETFIOPV slot is an Rtn type with no Rsp slot of the same name in this struct.
        /// </summary>
        public StServerDef.RtnSK_ETFIOPV cbRtnSK_ETFIOPV;
        /// <summary>
        /// The UserDefineMsg slots are Add, Upt, Del and Qry, each with its own type.
        /// </summary>
        public StServerDef.RspSK_AddUserDefineMsg cbRspSK_AddUserDefineMsg;
        public StServerDef.RspSK_UptUserDefineMsg cbRspSK_UptUserDefineMsg;
        public StServerDef.RspSK_DelUserDefineMsg cbRspSK_DelUserDefineMsg;
        public StServerDef.RspSK_QryUserDefineMsg cbRspSK_QryUserDefineMsg;
        /// <summary>
        /// cbRtnSK_RtnErrMsg carries no family prefix, and nothing in this struct ties it to a
        /// particular request family.
        /// </summary>
        public StServerDef.RtnSK_RtnErrMsg cbRtnSK_RtnErrMsg;
        /// <summary>
        /// StockSubMarket has a single Rsp slot, with no matching Rtn slot here.
        /// </summary>
        public StServerDef.RspSK_StockSubMarket cbRspSK_StockSubMarket;
        /// <summary>
        /// The Deep slots are InsertOrder, CancelOrder, QryOrder and QryChildOrder. They use Insert
        /// and Cancel wording instead of the Add, Upt and Del verbs of the S-numbered families.
        /// </summary>
        public StServerDef.RspSK_Deep_InsertOrder cbRspSK_Deep_InsertOrder;
        public StServerDef.RspSK_Deep_CancelOrder cbRspSK_Deep_CancelOrder;
        public StServerDef.RspSK_Deep_QryOrder cbRspSK_Deep_QryOrder;
        public StServerDef.RspSK_Deep_QryChildOrder cbRspSK_Deep_QryChildOrder;
    }
}
