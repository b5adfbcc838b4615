/*
 * Holds one delegate field per response or return notification, gathered in a single value type so
 * the handlers can be set up and handed around as one unit. Each field is typed by a delegate
 * nested in ApexStServerDef, and that delegate type alone fixes the signature a handler must have.
 * The struct has no methods and no state of its own. Code outside it assigns handlers and reads
 * them back. A new or default instance has every field null, and copying the struct copies the
 * delegate references, not the handlers behind them.
 */
namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// Internal, so it can be used only inside this assembly. There is no constructor, so new
    /// ApexStServerCallbacks() and default(ApexStServerCallbacks) both leave every field null.
    /// Invoking a field that was never assigned throws NullReferenceException, so any call through
    /// a field needs a null check first. A C# struct has sequential layout by default, which means
    /// declaration order is also memory order; inserting, removing or reordering fields shifts
    /// every field after the change for any code that relies on that order.
    /// </summary>
    internal struct ApexStServerCallbacks
    {
        /// <summary>
        /// The session group starts here and runs to the IsInit fields. The field is spelled
        /// cbRspSK_Init but is typed RspSK_INIT, so search for the delegate type rather than the
        /// field name when looking up its parameters. As with every field here, storing a handler
        /// only keeps a reference; nothing is called until some other code invokes the field.
        /// </summary>
        public ApexStServerDef.RspSK_INIT cbRspSK_Init;
        public ApexStServerDef.RspSK_LOADDATA cbRspSK_LOADDATA;
        public ApexStServerDef.RspSK_LoginAll cbRspSK_LoginAll;
        public ApexStServerDef.RspSK_LoginStock cbRspSK_LoginStock;
        public ApexStServerDef.RspSK_LoginFuture cbRspSK_LoginFuture;
        public ApexStServerDef.RspSK_LoginMargin cbRspSK_LoginMargin;
        public ApexStServerDef.RspSK_LogoutAll cbRspSK_LogoutAll;
        public ApexStServerDef.RspSK_ForceLogout cbRspSK_ForceLogout;
        /// <summary>
        /// Typed by RspSK_GetRequestID. The struct records no request ids itself, so whatever this
        /// handler receives has to be kept by the handler if it is needed later.
        /// </summary>
        public ApexStServerDef.RspSK_GetRequestID cbRspSK_GetRequestID;
        /// <summary>
        /// The next three fields reuse the login delegate types: IsStockInit takes
        /// RspSK_LoginStock, IsFutureInit takes RspSK_LoginFuture, and IsMarginInit takes
        /// RspSK_LoginMargin. Any method that fits a login field therefore also fits the matching
        /// IsInit field. Changing one of those three delegate signatures changes both fields that
        /// use it, so handlers for both have to be updated together.
        /// </summary>
        public ApexStServerDef.RspSK_LoginStock cbRspSK_IsStockInit;
        public ApexStServerDef.RspSK_LoginFuture cbRspSK_IsFutureInit;
        public ApexStServerDef.RspSK_LoginMargin cbRspSK_IsMarginInit;

        /// <summary>
        /// The G spot-basket group has five fields. It has DelSpotBasketGroup, which none of the
        /// S01, S04 or S06 spot-basket groups declare. Each field has its own RspSK_G_ delegate
        /// type, so handlers for these five are not interchangeable unless ApexStServerDef gives
        /// those types identical signatures.
        /// </summary>
        public ApexStServerDef.RspSK_G_AddSpotBasket cbRspSK_G_AddSpotBasket;
        public ApexStServerDef.RspSK_G_DelSpotBasket cbRspSK_G_DelSpotBasket;
        public ApexStServerDef.RspSK_G_UptSpotBasket cbRspSK_G_UptSpotBasket;
        public ApexStServerDef.RspSK_G_QrySpotBasket cbRspSK_G_QrySpotBasket;
        public ApexStServerDef.RspSK_G_DelSpotBasketGroup cbRspSK_G_DelSpotBasketGroup;

        /// <summary>
        /// The S01 spot-basket group has four fields: Add, Del, Upt and Qry. Its delegate types are
        /// separate from the G types above, even though the operation names match.
        /// </summary>
        public ApexStServerDef.RspSK_S01_AddSpotBasket cbRspSK_S01_AddSpotBasket;
        public ApexStServerDef.RspSK_S01_DelSpotBasket cbRspSK_S01_DelSpotBasket;
        public ApexStServerDef.RspSK_S01_UptSpotBasket cbRspSK_S01_UptSpotBasket;
        public ApexStServerDef.RspSK_S01_QrySpotBasket cbRspSK_S01_QrySpotBasket;

        /// <summary>
        /// The S01 instrument group follows the same Add, Del, Upt and Qry pattern, with one
        /// RspSK_S01_ delegate type per field.
        /// </summary>
        public ApexStServerDef.RspSK_S01_AddInstrument cbRspSK_S01_AddInstrument;
        public ApexStServerDef.RspSK_S01_DelInstrument cbRspSK_S01_DelInstrument;
        public ApexStServerDef.RspSK_S01_UptInstrument cbRspSK_S01_UptInstrument;
        public ApexStServerDef.RspSK_S01_QryInstrument cbRspSK_S01_QryInstrument;

        /// <summary>
        /// The S01 comb-order group has seven fields. Run, Stop and Manual come after the four
        /// basic operations, and Upt comes before Del here, unlike the basket and instrument groups
        /// above. The order matters only for layout, not for how the fields are looked up by name.
        /// </summary>
        public ApexStServerDef.RspSK_S01_AddCombOrder cbRspSK_S01_AddCombOrder;
        public ApexStServerDef.RspSK_S01_UptCombOrder cbRspSK_S01_UptCombOrder;
        public ApexStServerDef.RspSK_S01_DelCombOrder cbRspSK_S01_DelCombOrder;
        public ApexStServerDef.RspSK_S01_QryCombOrder cbRspSK_S01_QryCombOrder;
        public ApexStServerDef.RspSK_S01_RunCombOrder cbRspSK_S01_RunCombOrder;
        public ApexStServerDef.RspSK_S01_StopCombOrder cbRspSK_S01_StopCombOrder;
        public ApexStServerDef.RspSK_S01_ManualCombOrder cbRspSK_S01_ManualCombOrder;

        /// <summary>
        /// A single field typed by RspSK_S01_QryReqIDMap. It sits apart from the
        /// RtnSK_S01_OnRtnReqIDMapOrderID field further down, and the two have different delegate
        /// types.
        /// </summary>
        public ApexStServerDef.RspSK_S01_QryReqIDMap cbRspSK_S01_QryReqIDMap;

        /// <summary>
        /// The S01 fee-parameter group uses Add, Del, Upt and Qry. The S06 fee group further down
        /// mirrors it with its own types.
        /// </summary>
        public ApexStServerDef.RspSK_S01_AddFeeParam cbRspSK_S01_AddFeeParam;
        public ApexStServerDef.RspSK_S01_DelFeeParam cbRspSK_S01_DelFeeParam;
        public ApexStServerDef.RspSK_S01_UptFeeParam cbRspSK_S01_UptFeeParam;
        public ApexStServerDef.RspSK_S01_QryFeeParam cbRspSK_S01_QryFeeParam;

        /// <summary>
        /// The return-notification fields start here. Several field names drop the S01 that appears
        /// in their delegate types; for example, cbOnRtnStockPosition is typed
        /// RtnSK_S01_OnRtnStockPosition. Stock and future order fields use types without S01, such
        /// as RtnSK_OnRtnStockOrder. Go by the declared type, not the field name, when matching a
        /// handler.
        /// </summary>
        public ApexStServerDef.RtnSK_OnConnected cbOnConnected;
        public ApexStServerDef.RtnSK_OnDisconnected cbOnDisconnected;
        public ApexStServerDef.RtnSK_S01_OnRtnStockPosition cbOnRtnStockPosition;
        public ApexStServerDef.RtnSK_S01_OnRtnStockAccount cbOnRtnStockAccount;
        public ApexStServerDef.RtnSK_OnRtnStockOrder cbOnRtnStockOrder;
        public ApexStServerDef.RtnSK_S01_OnRtnStockTrade cbOnRtnStockTrade;
        /// <summary>
        /// The future fields mirror the stock fields above: position, account and trade use
        /// RtnSK_S01_ types, while the order field uses RtnSK_OnRtnFutureOrder.
        /// </summary>
        public ApexStServerDef.RtnSK_S01_OnRtnFuturePosition cbOnRtnFuturePosition;
        public ApexStServerDef.RtnSK_S01_OnRtnFutureAccount cbOnRtnFutureAccount;
        public ApexStServerDef.RtnSK_OnRtnFutureOrder cbOnRtnFutureOrder;
        public ApexStServerDef.RtnSK_S01_OnRtnFutureTrade cbOnRtnFutureTrade;
        /// <summary>
        /// Unlike the fields just above, these three keep the full type name inside the field name
        /// after cb, so the field and type names line up.
        /// </summary>
        public ApexStServerDef.RtnSK_S01_OnRtnFutureInstrument cbRtnSK_S01_OnRtnFutureInstrument;
        public ApexStServerDef.RtnSK_S01_RTNInstrumentStatus cbRtnSK_S01_RTNInstrumentStatus;
        public ApexStServerDef.RtnSK_S01_RTNOrderStatus cbRtnSK_S01_RTNOrderStatus;

        /// <summary>
        /// Typed by RtnSK_S01_OnRtnReqIDMapOrderID. Compare it with cbRspSK_S01_QryReqIDMap above,
        /// which takes an Rsp-prefixed type.
        /// </summary>
        public ApexStServerDef.RtnSK_S01_OnRtnReqIDMapOrderID cbRtnSK_S01_OnRtnReqIDMapOrderID;

        /// <summary>
        /// The field name carries S01 but its type, RtnSK_OnRtnRequestMap, does not. A search for
        /// S01 delegate types will not find this field's signature.
        /// </summary>
        public ApexStServerDef.RtnSK_OnRtnRequestMap cbRtnSK_S01_OnRtnRequestMap;

        /// <summary>
        /// These eight fields start with On instead of cb. A search for fields beginning with cb
        /// misses them, although they sit in the same struct and are used the same way. Stock and
        /// future each get Insert, Action, QryTradingAccount and QryClientPosition, with one
        /// delegate type per field.
        /// </summary>
        public ApexStServerDef.RspSK_STOCK_ReqOrderInsert OnRspSK_STOCK_ReqOrderInsert;
        public ApexStServerDef.RspSK_STOCK_ReqOrderAction OnRspSK_STOCK_ReqOrderAction;
        public ApexStServerDef.RspSK_FUTURE_ReqOrderInsert OnRspSK_FUTURE_ReqOrderInsert;
        public ApexStServerDef.RspSK_FUTURE_ReqOrderAction OnRspSK_FUTURE_ReqOrderAction;
        public ApexStServerDef.RspSK_STOCK_QryTradingAccount OnRspSK_STOCK_QryTradingAccount;
        public ApexStServerDef.RspSK_STOCK_QryClientPosition OnRspSK_STOCK_QryClientPosition;
        public ApexStServerDef.RspSK_FUTURE_QryTradingAccount OnRspSK_FUTURE_QryTradingAccount;
        public ApexStServerDef.RspSK_FUTURE_QryClientPosition OnRspSK_FUTURE_QryClientPosition;

        /// <summary>
        /// A single margin-order field typed by RtnSK_OnRtnMarginOrder. No other margin order
        /// notification is declared among the general fields.
        /// </summary>
        public ApexStServerDef.RtnSK_OnRtnMarginOrder cbRtnSK_OnRtnMarginOrder;

        /// <summary>
        /// The two ACCT fields below are named by number and typed by delegates with the same
        /// numbers. Each number maps one to one onto its delegate type.
        /// </summary>
        public ApexStServerDef.RspSK_ACCT_2000045 cbRspSK_ACCT_2000045;
        public ApexStServerDef.RspSK_ACCT_2000046 cbRspSK_ACCT_2000046;


        /// <summary>
        /// The S02 instrument group keeps the four-operation pattern but has no spot-basket, fee or
        /// run/stop members. The S02 groups have eight fields in total.
        /// </summary>
        public ApexStServerDef.RspSK_S02_AddInstrument cbRspSK_S02_AddInstrument;
        public ApexStServerDef.RspSK_S02_DelInstrument cbRspSK_S02_DelInstrument;
        public ApexStServerDef.RspSK_S02_UptInstrument cbRspSK_S02_UptInstrument;
        public ApexStServerDef.RspSK_S02_QryInstrument cbRspSK_S02_QryInstrument;

        /// <summary>
        /// S02 has Manual and Qry for comb orders but no Add, Del, Upt, Run or Stop, together with
        /// two status returns, one for instruments and one for orders.
        /// </summary>
        public ApexStServerDef.RspSK_S02_ManualCombOrder cbRspSK_S02_ManualCombOrder;
        public ApexStServerDef.RspSK_S02_QryCombOrder cbRspSK_S02_QryCombOrder;
        public ApexStServerDef.RtnSK_S02_RTNInstrumentStatus cbRtnSK_S02_RTNInstrumentStatus;
        public ApexStServerDef.RtnSK_S02_RTNOrderStatus cbRtnSK_S02_RTNOrderStatus;


        /// <summary>
        /// The S03 instrument group has only Add, Del and Qry, with no Upt field, unlike the S01,
        /// S02 and S06 instrument groups.
        /// </summary>
        public ApexStServerDef.RspSK_S03_AddInstrument cbRspSK_S03_AddInstrument;
        public ApexStServerDef.RspSK_S03_DelInstrument cbRspSK_S03_DelInstrument;
        public ApexStServerDef.RspSK_S03_QryInstrument cbRspSK_S03_QryInstrument;

        /// <summary>
        /// The S03 comb-order group also has no Upt field. It has Add, Del, Qry, Run, Stop and
        /// Manual, followed by one order-status return.
        /// </summary>
        public ApexStServerDef.RspSK_S03_AddCombOrder cbRspSK_S03_AddCombOrder;
        public ApexStServerDef.RspSK_S03_DelCombOrder cbRspSK_S03_DelCombOrder;
        public ApexStServerDef.RspSK_S03_QryCombOrder cbRspSK_S03_QryCombOrder;
        public ApexStServerDef.RspSK_S03_RunCombOrder cbRspSK_S03_RunCombOrder;
        public ApexStServerDef.RspSK_S03_StopCombOrder cbRspSK_S03_StopCombOrder;
        public ApexStServerDef.RspSK_S03_ManualCombOrder cbRspSK_S03_ManualCombOrder;
        public ApexStServerDef.RtnSK_S03_RTNOrderStatus cbRtnSK_S03_RTNOrderStatus;

        /// <summary>
        /// The four S04 spot-basket fields are separated by blank lines, but they are still
        /// consecutive fields with nothing declared between them.
        /// </summary>
        public ApexStServerDef.RspSK_S04_AddSpotBasket cbRspSK_S04_AddSpotBasket;

        public ApexStServerDef.RspSK_S04_DelSpotBasket cbRspSK_S04_DelSpotBasket;

        public ApexStServerDef.RspSK_S04_UptSpotBasket cbRspSK_S04_UptSpotBasket;

        public ApexStServerDef.RspSK_S04_QrySpotBasket cbRspSK_S04_QrySpotBasket;

        /// <summary>
        /// The S04 TWAP group has six Rsp fields (Add, Upt, Del, Qry, Run and Stop) and one status
        /// return. The S04 TPOV group below has the same shape, each with its own delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S04_AddTWAPOrder cbRspSK_S04_AddTWAPOrder;
        public ApexStServerDef.RspSK_S04_UptTWAPOrder cbRspSK_S04_UptTWAPOrder;
        public ApexStServerDef.RspSK_S04_DelTWAPOrder cbRspSK_S04_DelTWAPOrder;
        public ApexStServerDef.RspSK_S04_QryTWAPOrder cbRspSK_S04_QryTWAPOrder;
        public ApexStServerDef.RspSK_S04_RunTWAPOrder cbRspSK_S04_RunTWAPOrder;
        public ApexStServerDef.RspSK_S04_StopTWAPOrder cbRspSK_S04_StopTWAPOrder;
        public ApexStServerDef.RtnSK_S04_RTNTWAPOrderStatus cbRtnSK_S04_RTNTWAPOrderStatus;

        /// <summary>
        /// The S04 TPOV group mirrors the S04 TWAP shape: six Rsp fields and a
        /// RtnSK_S04_RTNTPOVOrderStatus return.
        /// </summary>
        public ApexStServerDef.RspSK_S04_AddTPOVOrder cbRspSK_S04_AddTPOVOrder;
        public ApexStServerDef.RspSK_S04_UptTPOVOrder cbRspSK_S04_UptTPOVOrder;
        public ApexStServerDef.RspSK_S04_DelTPOVOrder cbRspSK_S04_DelTPOVOrder;
        public ApexStServerDef.RspSK_S04_QryTPOVOrder cbRspSK_S04_QryTPOVOrder;
        public ApexStServerDef.RspSK_S04_RunTPOVOrder cbRspSK_S04_RunTPOVOrder;
        public ApexStServerDef.RspSK_S04_StopTPOVOrder cbRspSK_S04_StopTPOVOrder;
        public ApexStServerDef.RtnSK_S04_RTNTPOVOrderStatus cbRtnSK_S04_RTNTPOVOrderStatus;

        /// <summary>
        /// The S05 TWAPOV group has six Rsp fields and one status return, each typed by its own S05
        /// delegate.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddTWAPOVOrder cbRspSK_S05_AddTWAPOVOrder;
        public ApexStServerDef.RspSK_S05_UptTWAPOVOrder cbRspSK_S05_UptTWAPOVOrder;
        public ApexStServerDef.RspSK_S05_DelTWAPOVOrder cbRspSK_S05_DelTWAPOVOrder;
        public ApexStServerDef.RspSK_S05_QryTWAPOVOrder cbRspSK_S05_QryTWAPOVOrder;
        public ApexStServerDef.RspSK_S05_RunTWAPOVOrder cbRspSK_S05_RunTWAPOVOrder;
        public ApexStServerDef.RspSK_S05_StopTWAPOVOrder cbRspSK_S05_StopTWAPOVOrder;
        public ApexStServerDef.RtnSK_S05_RTNTWAPOVOrderStatus cbRtnSK_S05_RTNTWAPOVOrderStatus;

        /// <summary>
        /// The S05 TPOV group has the same seven-field shape as the TWAPOV group above.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddTPOVOrder cbRspSK_S05_AddTPOVOrder;
        public ApexStServerDef.RspSK_S05_UptTPOVOrder cbRspSK_S05_UptTPOVOrder;
        public ApexStServerDef.RspSK_S05_DelTPOVOrder cbRspSK_S05_DelTPOVOrder;
        public ApexStServerDef.RspSK_S05_QryTPOVOrder cbRspSK_S05_QryTPOVOrder;
        public ApexStServerDef.RspSK_S05_RunTPOVOrder cbRspSK_S05_RunTPOVOrder;
        public ApexStServerDef.RspSK_S05_StopTPOVOrder cbRspSK_S05_StopTPOVOrder;
        public ApexStServerDef.RtnSK_S05_RTNTPOVOrderStatus cbRtnSK_S05_RTNTPOVOrderStatus;

        /// <summary>
        /// The S05 TWAP group has ten fields. Besides the usual six operations and the status
        /// return, it declares QryTWAPOrderVolume, QryTWAPOrderVolumeDetail and
        /// UptTWAPOrderVolumeDetail. The S05 VWAP group further down has the two Qry volume fields
        /// but no Upt volume-detail field.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddTWAPOrder cbRspSK_S05_AddTWAPOrder;
        public ApexStServerDef.RspSK_S05_UptTWAPOrder cbRspSK_S05_UptTWAPOrder;
        public ApexStServerDef.RspSK_S05_DelTWAPOrder cbRspSK_S05_DelTWAPOrder;
        public ApexStServerDef.RspSK_S05_QryTWAPOrder cbRspSK_S05_QryTWAPOrder;
        public ApexStServerDef.RspSK_S05_RunTWAPOrder cbRspSK_S05_RunTWAPOrder;
        public ApexStServerDef.RspSK_S05_StopTWAPOrder cbRspSK_S05_StopTWAPOrder;
        public ApexStServerDef.RspSK_S05_QryTWAPOrderVolume cbRspSK_S05_QryTWAPOrderVolume;
        public ApexStServerDef.RspSK_S05_QryTWAPOrderVolumeDetail cbRspSK_S05_QryTWAPOrderVolumeDetail;
        public ApexStServerDef.RspSK_S05_UptTWAPOrderVolumeDetail cbRspSK_S05_UptTWAPOrderVolumeDetail;
        public ApexStServerDef.RtnSK_S05_RTNTWAPOrderStatus cbRtnSK_S05_RTNTWAPOrderStatus;

        /// <summary>
        /// The S05 TWAPPLUS group has six operations and a status return, each with a
        /// TWAPPLUS-named delegate type of its own.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddTWAPPLUSOrder cbRspSK_S05_AddTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_UptTWAPPLUSOrder cbRspSK_S05_UptTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_DelTWAPPLUSOrder cbRspSK_S05_DelTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_QryTWAPPLUSOrder cbRspSK_S05_QryTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_RunTWAPPLUSOrder cbRspSK_S05_RunTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_StopTWAPPLUSOrder cbRspSK_S05_StopTWAPPLUSOrder;
        public ApexStServerDef.RtnSK_S05_RTNTWAPPLUSOrderStatus cbRtnSK_S05_RTNTWAPPLUSOrderStatus;


        /// <summary>
        /// These seven fields carry VWAPPLUS in their names but are typed by the S05 VWAP
        /// delegates, such as RspSK_S05_AddVWAPOrder. They therefore share signatures with the
        /// matching S05 VWAP fields below, and one handler instance can be stored in both. Changing
        /// an S05 VWAP delegate changes the field here too.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddVWAPOrder cbRspSK_S05_AddVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_UptVWAPOrder cbRspSK_S05_UptVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_DelVWAPOrder cbRspSK_S05_DelVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_QryVWAPOrder cbRspSK_S05_QryVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_RunVWAPOrder cbRspSK_S05_RunVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S05_StopVWAPOrder cbRspSK_S05_StopVWAPPLUSOrder;
        /// <summary>
        /// The status return likewise uses RtnSK_S05_RTNVWAPOrderStatus, the same type as
        /// cbRtnSK_S05_RTNVWAPOrderStatus further down.
        /// </summary>
        public ApexStServerDef.RtnSK_S05_RTNVWAPOrderStatus cbRtnSK_S05_RTNVWAPPLUSOrderStatus;


        /// <summary>
        /// The S05 VWAP group has nine fields: six operations, QryVWAPOrderVolume,
        /// QryVWAPOrderVolumeDetail and the status return. There is no volume-detail update field
        /// to match the one in the S05 TWAP group.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddVWAPOrder cbRspSK_S05_AddVWAPOrder;
        public ApexStServerDef.RspSK_S05_UptVWAPOrder cbRspSK_S05_UptVWAPOrder;
        public ApexStServerDef.RspSK_S05_DelVWAPOrder cbRspSK_S05_DelVWAPOrder;
        public ApexStServerDef.RspSK_S05_QryVWAPOrder cbRspSK_S05_QryVWAPOrder;
        public ApexStServerDef.RspSK_S05_RunVWAPOrder cbRspSK_S05_RunVWAPOrder;
        public ApexStServerDef.RspSK_S05_StopVWAPOrder cbRspSK_S05_StopVWAPOrder;
        public ApexStServerDef.RspSK_S05_QryVWAPOrderVolume cbRspSK_S05_QryVWAPOrderVolume;
        public ApexStServerDef.RspSK_S05_QryVWAPOrderVolumeDetail cbRspSK_S05_QryVWAPOrderVolumeDetail;
        public ApexStServerDef.RtnSK_S05_RTNVWAPOrderStatus cbRtnSK_S05_RTNVWAPOrderStatus;

        /// <summary>
        /// The S06 spot-basket group opens an S06 block with the same sections as S01: spot basket,
        /// instrument, comb order and fee parameters, each with its own S06 delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S06_AddSpotBasket cbRspSK_S06_AddSpotBasket;
        public ApexStServerDef.RspSK_S06_DelSpotBasket cbRspSK_S06_DelSpotBasket;
        public ApexStServerDef.RspSK_S06_UptSpotBasket cbRspSK_S06_UptSpotBasket;
        public ApexStServerDef.RspSK_S06_QrySpotBasket cbRspSK_S06_QrySpotBasket;

        /// <summary>
        /// The S06 instrument group has all four of Add, Del, Upt and Qry, like S01 and unlike S03.
        /// </summary>
        public ApexStServerDef.RspSK_S06_AddInstrument cbRspSK_S06_AddInstrument;
        public ApexStServerDef.RspSK_S06_DelInstrument cbRspSK_S06_DelInstrument;
        public ApexStServerDef.RspSK_S06_UptInstrument cbRspSK_S06_UptInstrument;
        public ApexStServerDef.RspSK_S06_QryInstrument cbRspSK_S06_QryInstrument;

        /// <summary>
        /// The S06 comb-order group matches S01's seven fields in the same order, including Manual.
        /// </summary>
        public ApexStServerDef.RspSK_S06_AddCombOrder cbRspSK_S06_AddCombOrder;
        public ApexStServerDef.RspSK_S06_UptCombOrder cbRspSK_S06_UptCombOrder;
        public ApexStServerDef.RspSK_S06_DelCombOrder cbRspSK_S06_DelCombOrder;
        public ApexStServerDef.RspSK_S06_QryCombOrder cbRspSK_S06_QryCombOrder;
        public ApexStServerDef.RspSK_S06_RunCombOrder cbRspSK_S06_RunCombOrder;
        public ApexStServerDef.RspSK_S06_StopCombOrder cbRspSK_S06_StopCombOrder;
        public ApexStServerDef.RspSK_S06_ManualCombOrder cbRspSK_S06_ManualCombOrder;

        /// <summary>
        /// The S06 fee-parameter group mirrors S01's four fee fields.
        /// </summary>
        public ApexStServerDef.RspSK_S06_AddFeeParam cbRspSK_S06_AddFeeParam;
        public ApexStServerDef.RspSK_S06_DelFeeParam cbRspSK_S06_DelFeeParam;
        public ApexStServerDef.RspSK_S06_UptFeeParam cbRspSK_S06_UptFeeParam;
        public ApexStServerDef.RspSK_S06_QryFeeParam cbRspSK_S06_QryFeeParam;

        /// <summary>
        /// S06 has two status returns, one for instruments and one for orders, in the same
        /// arrangement as S02.
        /// </summary>
        public ApexStServerDef.RtnSK_S06_RTNInstrumentStatus cbRtnSK_S06_RTNInstrumentStatus;
        public ApexStServerDef.RtnSK_S06_RTNOrderStatus cbRtnSK_S06_RTNOrderStatus;

        /// <summary>
        /// The S07 TPOV group has six operations and a status return. The S07 TPOVVA group below
        /// has the same shape with TPOVVA-named types.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddTPOVOrder cbRspSK_S07_AddTPOVOrder;
        public ApexStServerDef.RspSK_S07_UptTPOVOrder cbRspSK_S07_UptTPOVOrder;
        public ApexStServerDef.RspSK_S07_DelTPOVOrder cbRspSK_S07_DelTPOVOrder;
        public ApexStServerDef.RspSK_S07_QryTPOVOrder cbRspSK_S07_QryTPOVOrder;
        public ApexStServerDef.RspSK_S07_RunTPOVOrder cbRspSK_S07_RunTPOVOrder;
        public ApexStServerDef.RspSK_S07_StopTPOVOrder cbRspSK_S07_StopTPOVOrder;
        public ApexStServerDef.RtnSK_S07_RTNTPOVOrderStatus cbRtnSK_S07_RTNTPOVOrderStatus;

        /// <summary>
        /// The S07 TPOVVA group has seven fields, each typed by its own RspSK_S07_ or RtnSK_S07_
        /// TPOVVA delegate.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddTPOVVAOrder cbRspSK_S07_AddTPOVVAOrder;
        public ApexStServerDef.RspSK_S07_UptTPOVVAOrder cbRspSK_S07_UptTPOVVAOrder;
        public ApexStServerDef.RspSK_S07_DelTPOVVAOrder cbRspSK_S07_DelTPOVVAOrder;
        public ApexStServerDef.RspSK_S07_QryTPOVVAOrder cbRspSK_S07_QryTPOVVAOrder;
        public ApexStServerDef.RspSK_S07_RunTPOVVAOrder cbRspSK_S07_RunTPOVVAOrder;
        public ApexStServerDef.RspSK_S07_StopTPOVVAOrder cbRspSK_S07_StopTPOVVAOrder;
        public ApexStServerDef.RtnSK_S07_RTNTPOVVAOrderStatus cbRtnSK_S07_RTNTPOVVAOrderStatus;


        /// <summary>
        /// The S07 TWAP group has ten fields, like S05 TWAP, including both Qry volume fields and
        /// UptTWAPOrderVolumeDetail.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddTWAPOrder cbRspSK_S07_AddTWAPOrder;
        public ApexStServerDef.RspSK_S07_UptTWAPOrder cbRspSK_S07_UptTWAPOrder;
        public ApexStServerDef.RspSK_S07_DelTWAPOrder cbRspSK_S07_DelTWAPOrder;
        public ApexStServerDef.RspSK_S07_QryTWAPOrder cbRspSK_S07_QryTWAPOrder;
        public ApexStServerDef.RspSK_S07_RunTWAPOrder cbRspSK_S07_RunTWAPOrder;
        public ApexStServerDef.RspSK_S07_StopTWAPOrder cbRspSK_S07_StopTWAPOrder;
        public ApexStServerDef.RspSK_S07_QryTWAPOrderVolume cbRspSK_S07_QryTWAPOrderVolume;
        public ApexStServerDef.RspSK_S07_QryTWAPOrderVolumeDetail cbRspSK_S07_QryTWAPOrderVolumeDetail;
        public ApexStServerDef.RspSK_S07_UptTWAPOrderVolumeDetail cbRspSK_S07_UptTWAPOrderVolumeDetail;
        public ApexStServerDef.RtnSK_S07_RTNTWAPOrderStatus cbRtnSK_S07_RTNTWAPOrderStatus;

        /// <summary>
        /// The S07 TWAPPLUS group has six operations and a status return.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddTWAPPLUSOrder cbRspSK_S07_AddTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_UptTWAPPLUSOrder cbRspSK_S07_UptTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_DelTWAPPLUSOrder cbRspSK_S07_DelTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_QryTWAPPLUSOrder cbRspSK_S07_QryTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_RunTWAPPLUSOrder cbRspSK_S07_RunTWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_StopTWAPPLUSOrder cbRspSK_S07_StopTWAPPLUSOrder;
        public ApexStServerDef.RtnSK_S07_RTNTWAPPLUSOrderStatus cbRtnSK_S07_RTNTWAPPLUSOrderStatus;

        /// <summary>
        /// Unlike the S05 VWAPPLUS fields, these are typed by their own VWAPPLUS delegates, such as
        /// RspSK_S07_AddVWAPPLUSOrder. Their signatures can therefore differ from S07 VWAP without
        /// affecting one another.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddVWAPPLUSOrder cbRspSK_S07_AddVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_UptVWAPPLUSOrder cbRspSK_S07_UptVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_DelVWAPPLUSOrder cbRspSK_S07_DelVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_QryVWAPPLUSOrder cbRspSK_S07_QryVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_RunVWAPPLUSOrder cbRspSK_S07_RunVWAPPLUSOrder;
        public ApexStServerDef.RspSK_S07_StopVWAPPLUSOrder cbRspSK_S07_StopVWAPPLUSOrder;
        public ApexStServerDef.RtnSK_S07_RTNVWAPPLUSOrderStatus cbRtnSK_S07_RTNVWAPPLUSOrderStatus;

        /// <summary>
        /// The S07 VWAP group has nine fields, including the two Qry volume fields, with no
        /// volume-detail update field.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddVWAPOrder cbRspSK_S07_AddVWAPOrder;
        public ApexStServerDef.RspSK_S07_UptVWAPOrder cbRspSK_S07_UptVWAPOrder;
        public ApexStServerDef.RspSK_S07_DelVWAPOrder cbRspSK_S07_DelVWAPOrder;
        public ApexStServerDef.RspSK_S07_QryVWAPOrder cbRspSK_S07_QryVWAPOrder;
        public ApexStServerDef.RspSK_S07_RunVWAPOrder cbRspSK_S07_RunVWAPOrder;
        public ApexStServerDef.RspSK_S07_StopVWAPOrder cbRspSK_S07_StopVWAPOrder;
        public ApexStServerDef.RspSK_S07_QryVWAPOrderVolume cbRspSK_S07_QryVWAPOrderVolume;
        public ApexStServerDef.RspSK_S07_QryVWAPOrderVolumeDetail cbRspSK_S07_QryVWAPOrderVolumeDetail;
        public ApexStServerDef.RtnSK_S07_RTNVWAPOrderStatus cbRtnSK_S07_RTNVWAPOrderStatus;

        /// <summary>
        /// The S09 cond-order group has eight fields. It has both Cancel and Del, plus two limit
        /// queries. The limit fields are named QryCondOrderLimit and QryRapidCondOrderLimit but are
        /// typed by QryStockCondOrderLimit and QryStockRapidCondOrderLimit, so Stock appears only
        /// in the type.
        /// </summary>
        public ApexStServerDef.RspSK_S09_AddCondOrder cbRspSK_S09_AddCondOrder;
        public ApexStServerDef.RspSK_S09_UptCondOrder cbRspSK_S09_UptCondOrder;
        public ApexStServerDef.RspSK_S09_CancelCondOrder cbRspSK_S09_CancelCondOrder;
        public ApexStServerDef.RspSK_S09_DelCondOrder cbRspSK_S09_DelCondOrder;
        public ApexStServerDef.RspSK_S09_QryCondOrder cbRspSK_S09_QryCondOrder;
        public ApexStServerDef.RtnSK_S09_RTNCondOrderStatus cbRtnSK_S09_RTNCondOrderStatus;
        public ApexStServerDef.RspSK_S09_QryStockCondOrderLimit cbRspSK_S09_QryCondOrderLimit;
        public ApexStServerDef.RspSK_S09_QryStockRapidCondOrderLimit cbRspSK_S09_QryRapidCondOrderLimit;

        /// <summary>
        /// S10 mirrors S09 but lists Cancel before Upt. Its limit fields use Margin-named delegate
        /// types, such as RspSK_S10_QryMarginCondOrderLimit, while the field names leave Margin
        /// out.
        /// </summary>
        public ApexStServerDef.RspSK_S10_AddCondOrder cbRspSK_S10_AddCondOrder;
        public ApexStServerDef.RspSK_S10_CancelCondOrder cbRspSK_S10_CancelCondOrder;
        public ApexStServerDef.RspSK_S10_UptCondOrder cbRspSK_S10_UptCondOrder;
        public ApexStServerDef.RspSK_S10_DelCondOrder cbRspSK_S10_DelCondOrder;
        public ApexStServerDef.RspSK_S10_QryCondOrder cbRspSK_S10_QryCondOrder;
        public ApexStServerDef.RtnSK_S10_RTNCondOrderStatus cbRtnSK_S10_RTNCondOrderStatus;
        public ApexStServerDef.RspSK_S10_QryMarginCondOrderLimit cbRspSK_S10_QryCondOrderLimit;
        public ApexStServerDef.RspSK_S10_QryMarginRapidCondOrderLimit cbRspSK_S10_QryRapidCondOrderLimit;

        /// <summary>
        /// The S11 PosMan group has eight fields. It has AddAndRunPosMan alongside the separate Add
        /// and Run fields, so both the one-step and two-step paths need handlers if both are used.
        /// </summary>
        public ApexStServerDef.RspSK_S11_AddPosMan cbRspSK_S11_AddPosMan;
        public ApexStServerDef.RspSK_S11_UptPosMan cbRspSK_S11_UptPosMan;
        public ApexStServerDef.RspSK_S11_RunPosMan cbRspSK_S11_RunPosMan;
        public ApexStServerDef.RspSK_S11_StopPosMan cbRspSK_S11_StopPosMan;
        public ApexStServerDef.RspSK_S11_DelPosMan cbRspSK_S11_DelPosMan;
        public ApexStServerDef.RspSK_S11_QryPosMan cbRspSK_S11_QryPosMan;
        public ApexStServerDef.RspSK_S11_AddAndRunPosMan cbRspSK_S11_AddAndRunPosMan;
        public ApexStServerDef.RtnSK_S11_RTNPosManStatus cbRtnSK_S11_RTNPosManStatus;

        /// <summary>
        /// The S12 PosMan group has the same eight-field shape as S11, with S12 delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S12_AddPosMan cbRspSK_S12_AddPosMan;
        public ApexStServerDef.RspSK_S12_UptPosMan cbRspSK_S12_UptPosMan;
        public ApexStServerDef.RspSK_S12_RunPosMan cbRspSK_S12_RunPosMan;
        public ApexStServerDef.RspSK_S12_StopPosMan cbRspSK_S12_StopPosMan;
        public ApexStServerDef.RspSK_S12_DelPosMan cbRspSK_S12_DelPosMan;
        public ApexStServerDef.RspSK_S12_QryPosMan cbRspSK_S12_QryPosMan;
        public ApexStServerDef.RspSK_S12_AddAndRunPosMan cbRspSK_S12_AddAndRunPosMan;
        public ApexStServerDef.RtnSK_S12_RTNPosManStatus cbRtnSK_S12_RTNPosManStatus;

        /// <summary>
        /// The S13 TWAP group adds End to the six operations, giving eight fields with the status
        /// return. S13's VWAP, ICE and TPOV groups follow the same shape.
        /// </summary>
        public ApexStServerDef.RspSK_S13_AddTWAPOrder cbRspSK_S13_AddTWAPOrder;
        public ApexStServerDef.RspSK_S13_UptTWAPOrder cbRspSK_S13_UptTWAPOrder;
        public ApexStServerDef.RspSK_S13_DelTWAPOrder cbRspSK_S13_DelTWAPOrder;
        public ApexStServerDef.RspSK_S13_QryTWAPOrder cbRspSK_S13_QryTWAPOrder;
        public ApexStServerDef.RspSK_S13_RunTWAPOrder cbRspSK_S13_RunTWAPOrder;
        public ApexStServerDef.RspSK_S13_StopTWAPOrder cbRspSK_S13_StopTWAPOrder;
        public ApexStServerDef.RspSK_S13_EndTWAPOrder cbRspSK_S13_EndTWAPOrder;
        public ApexStServerDef.RtnSK_S13_RTNTWAPOrderStatus cbRtnSK_S13_RTNTWAPOrderStatus;

        /// <summary>
        /// The S13 VWAP group has eight fields, with End but no volume queries.
        /// </summary>
        public ApexStServerDef.RspSK_S13_AddVWAPOrder cbRspSK_S13_AddVWAPOrder;
        public ApexStServerDef.RspSK_S13_UptVWAPOrder cbRspSK_S13_UptVWAPOrder;
        public ApexStServerDef.RspSK_S13_DelVWAPOrder cbRspSK_S13_DelVWAPOrder;
        public ApexStServerDef.RspSK_S13_QryVWAPOrder cbRspSK_S13_QryVWAPOrder;
        public ApexStServerDef.RspSK_S13_RunVWAPOrder cbRspSK_S13_RunVWAPOrder;
        public ApexStServerDef.RspSK_S13_StopVWAPOrder cbRspSK_S13_StopVWAPOrder;
        public ApexStServerDef.RspSK_S13_EndVWAPOrder cbRspSK_S13_EndVWAPOrder;
        public ApexStServerDef.RtnSK_S13_RTNVWAPOrderStatus cbRtnSK_S13_RTNVWAPOrderStatus;

        /// <summary>
        /// The S13 ICE group has eight fields: seven operations including End, plus a status
        /// return.
        /// </summary>
        public ApexStServerDef.RspSK_S13_AddICEOrder cbRspSK_S13_AddICEOrder;
        public ApexStServerDef.RspSK_S13_UptICEOrder cbRspSK_S13_UptICEOrder;
        public ApexStServerDef.RspSK_S13_DelICEOrder cbRspSK_S13_DelICEOrder;
        public ApexStServerDef.RspSK_S13_QryICEOrder cbRspSK_S13_QryICEOrder;
        public ApexStServerDef.RspSK_S13_RunICEOrder cbRspSK_S13_RunICEOrder;
        public ApexStServerDef.RspSK_S13_StopICEOrder cbRspSK_S13_StopICEOrder;
        public ApexStServerDef.RspSK_S13_EndICEOrder cbRspSK_S13_EndICEOrder;
        public ApexStServerDef.RtnSK_S13_RTNICEOrderStatus cbRtnSK_S13_RTNICEOrderStatus;

        /// <summary>
        /// The S13 TPOV group has eight fields, ending in RtnSK_S13_RTNTPOVOrderStatus.
        /// </summary>
        public ApexStServerDef.RspSK_S13_AddTPOVOrder cbRspSK_S13_AddTPOVOrder;
        public ApexStServerDef.RspSK_S13_UptTPOVOrder cbRspSK_S13_UptTPOVOrder;
        public ApexStServerDef.RspSK_S13_DelTPOVOrder cbRspSK_S13_DelTPOVOrder;
        public ApexStServerDef.RspSK_S13_QryTPOVOrder cbRspSK_S13_QryTPOVOrder;
        public ApexStServerDef.RspSK_S13_RunTPOVOrder cbRspSK_S13_RunTPOVOrder;
        public ApexStServerDef.RspSK_S13_StopTPOVOrder cbRspSK_S13_StopTPOVOrder;
        public ApexStServerDef.RspSK_S13_EndTPOVOrder cbRspSK_S13_EndTPOVOrder;
        public ApexStServerDef.RtnSK_S13_RTNTPOVOrderStatus cbRtnSK_S13_RTNTPOVOrderStatus;

        /// <summary>
        /// S14 repeats S13's four algorithm groups (TWAP, VWAP, ICE and TPOV), each with eight
        /// fields and S14 delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S14_AddTWAPOrder cbRspSK_S14_AddTWAPOrder;
        public ApexStServerDef.RspSK_S14_UptTWAPOrder cbRspSK_S14_UptTWAPOrder;
        public ApexStServerDef.RspSK_S14_DelTWAPOrder cbRspSK_S14_DelTWAPOrder;
        public ApexStServerDef.RspSK_S14_QryTWAPOrder cbRspSK_S14_QryTWAPOrder;
        public ApexStServerDef.RspSK_S14_RunTWAPOrder cbRspSK_S14_RunTWAPOrder;
        public ApexStServerDef.RspSK_S14_StopTWAPOrder cbRspSK_S14_StopTWAPOrder;
        public ApexStServerDef.RspSK_S14_EndTWAPOrder cbRspSK_S14_EndTWAPOrder;
        public ApexStServerDef.RtnSK_S14_RTNTWAPOrderStatus cbRtnSK_S14_RTNTWAPOrderStatus;

        /// <summary>
        /// The S14 VWAP group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S14_AddVWAPOrder cbRspSK_S14_AddVWAPOrder;
        public ApexStServerDef.RspSK_S14_UptVWAPOrder cbRspSK_S14_UptVWAPOrder;
        public ApexStServerDef.RspSK_S14_DelVWAPOrder cbRspSK_S14_DelVWAPOrder;
        public ApexStServerDef.RspSK_S14_QryVWAPOrder cbRspSK_S14_QryVWAPOrder;
        public ApexStServerDef.RspSK_S14_RunVWAPOrder cbRspSK_S14_RunVWAPOrder;
        public ApexStServerDef.RspSK_S14_StopVWAPOrder cbRspSK_S14_StopVWAPOrder;
        public ApexStServerDef.RspSK_S14_EndVWAPOrder cbRspSK_S14_EndVWAPOrder;
        public ApexStServerDef.RtnSK_S14_RTNVWAPOrderStatus cbRtnSK_S14_RTNVWAPOrderStatus;

        /// <summary>
        /// The S14 ICE group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S14_AddICEOrder cbRspSK_S14_AddICEOrder;
        public ApexStServerDef.RspSK_S14_UptICEOrder cbRspSK_S14_UptICEOrder;
        public ApexStServerDef.RspSK_S14_DelICEOrder cbRspSK_S14_DelICEOrder;
        public ApexStServerDef.RspSK_S14_QryICEOrder cbRspSK_S14_QryICEOrder;
        public ApexStServerDef.RspSK_S14_RunICEOrder cbRspSK_S14_RunICEOrder;
        public ApexStServerDef.RspSK_S14_StopICEOrder cbRspSK_S14_StopICEOrder;
        public ApexStServerDef.RspSK_S14_EndICEOrder cbRspSK_S14_EndICEOrder;
        public ApexStServerDef.RtnSK_S14_RTNICEOrderStatus cbRtnSK_S14_RTNICEOrderStatus;

        /// <summary>
        /// The S14 TPOV group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S14_AddTPOVOrder cbRspSK_S14_AddTPOVOrder;
        public ApexStServerDef.RspSK_S14_UptTPOVOrder cbRspSK_S14_UptTPOVOrder;
        public ApexStServerDef.RspSK_S14_DelTPOVOrder cbRspSK_S14_DelTPOVOrder;
        public ApexStServerDef.RspSK_S14_QryTPOVOrder cbRspSK_S14_QryTPOVOrder;
        public ApexStServerDef.RspSK_S14_RunTPOVOrder cbRspSK_S14_RunTPOVOrder;
        public ApexStServerDef.RspSK_S14_StopTPOVOrder cbRspSK_S14_StopTPOVOrder;
        public ApexStServerDef.RspSK_S14_EndTPOVOrder cbRspSK_S14_EndTPOVOrder;
        public ApexStServerDef.RtnSK_S14_RTNTPOVOrderStatus cbRtnSK_S14_RTNTPOVOrderStatus;

        /// <summary>
        /// The S15 GridTrade group has nine fields: seven operations including End,
        /// AddAndRunGridTrade, and a status return.
        /// </summary>
        public ApexStServerDef.RspSK_S15_AddGridTrade cbRspSK_S15_AddGridTrade;
        public ApexStServerDef.RspSK_S15_UptGridTrade cbRspSK_S15_UptGridTrade;
        public ApexStServerDef.RspSK_S15_DelGridTrade cbRspSK_S15_DelGridTrade;
        public ApexStServerDef.RspSK_S15_QryGridTrade cbRspSK_S15_QryGridTrade;
        public ApexStServerDef.RspSK_S15_RunGridTrade cbRspSK_S15_RunGridTrade;
        public ApexStServerDef.RspSK_S15_StopGridTrade cbRspSK_S15_StopGridTrade;
        public ApexStServerDef.RspSK_S15_EndGridTrade cbRspSK_S15_EndGridTrade;
        public ApexStServerDef.RspSK_S15_AddAndRunGridTrade cbRspSK_S15_AddAndRunGridTrade;
        public ApexStServerDef.RtnSK_S15_RTNGridTradeStatus cbRtnSK_S15_RTNGridTradeStatus;

        /// <summary>
        /// The S16 GridTrade group has the same nine-field shape as S15.
        /// </summary>
        public ApexStServerDef.RspSK_S16_AddGridTrade cbRspSK_S16_AddGridTrade;
        public ApexStServerDef.RspSK_S16_UptGridTrade cbRspSK_S16_UptGridTrade;
        public ApexStServerDef.RspSK_S16_DelGridTrade cbRspSK_S16_DelGridTrade;
        public ApexStServerDef.RspSK_S16_QryGridTrade cbRspSK_S16_QryGridTrade;
        public ApexStServerDef.RspSK_S16_RunGridTrade cbRspSK_S16_RunGridTrade;
        public ApexStServerDef.RspSK_S16_StopGridTrade cbRspSK_S16_StopGridTrade;
        public ApexStServerDef.RspSK_S16_EndGridTrade cbRspSK_S16_EndGridTrade;
        public ApexStServerDef.RspSK_S16_AddAndRunGridTrade cbRspSK_S16_AddAndRunGridTrade;
        public ApexStServerDef.RtnSK_S16_RTNGridTradeStatus cbRtnSK_S16_RTNGridTradeStatus;


        /// <summary>
        /// S17 repeats the four-group shape of S13 and S14, with End but no AddAndRun field.
        /// </summary>
        public ApexStServerDef.RspSK_S17_AddTWAPOrder cbRspSK_S17_AddTWAPOrder;
        public ApexStServerDef.RspSK_S17_UptTWAPOrder cbRspSK_S17_UptTWAPOrder;
        public ApexStServerDef.RspSK_S17_DelTWAPOrder cbRspSK_S17_DelTWAPOrder;
        public ApexStServerDef.RspSK_S17_QryTWAPOrder cbRspSK_S17_QryTWAPOrder;
        public ApexStServerDef.RspSK_S17_RunTWAPOrder cbRspSK_S17_RunTWAPOrder;
        public ApexStServerDef.RspSK_S17_StopTWAPOrder cbRspSK_S17_StopTWAPOrder;
        public ApexStServerDef.RspSK_S17_EndTWAPOrder cbRspSK_S17_EndTWAPOrder;
        public ApexStServerDef.RtnSK_S17_RTNTWAPOrderStatus cbRtnSK_S17_RTNTWAPOrderStatus;

        /// <summary>
        /// The S17 VWAP group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S17_AddVWAPOrder cbRspSK_S17_AddVWAPOrder;
        public ApexStServerDef.RspSK_S17_UptVWAPOrder cbRspSK_S17_UptVWAPOrder;
        public ApexStServerDef.RspSK_S17_DelVWAPOrder cbRspSK_S17_DelVWAPOrder;
        public ApexStServerDef.RspSK_S17_QryVWAPOrder cbRspSK_S17_QryVWAPOrder;
        public ApexStServerDef.RspSK_S17_RunVWAPOrder cbRspSK_S17_RunVWAPOrder;
        public ApexStServerDef.RspSK_S17_StopVWAPOrder cbRspSK_S17_StopVWAPOrder;
        public ApexStServerDef.RspSK_S17_EndVWAPOrder cbRspSK_S17_EndVWAPOrder;
        public ApexStServerDef.RtnSK_S17_RTNVWAPOrderStatus cbRtnSK_S17_RTNVWAPOrderStatus;

        /// <summary>
        /// The S17 ICE group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S17_AddICEOrder cbRspSK_S17_AddICEOrder;
        public ApexStServerDef.RspSK_S17_UptICEOrder cbRspSK_S17_UptICEOrder;
        public ApexStServerDef.RspSK_S17_DelICEOrder cbRspSK_S17_DelICEOrder;
        public ApexStServerDef.RspSK_S17_QryICEOrder cbRspSK_S17_QryICEOrder;
        public ApexStServerDef.RspSK_S17_RunICEOrder cbRspSK_S17_RunICEOrder;
        public ApexStServerDef.RspSK_S17_StopICEOrder cbRspSK_S17_StopICEOrder;
        public ApexStServerDef.RspSK_S17_EndICEOrder cbRspSK_S17_EndICEOrder;
        public ApexStServerDef.RtnSK_S17_RTNICEOrderStatus cbRtnSK_S17_RTNICEOrderStatus;

        /// <summary>
        /// The S17 TPOV group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S17_AddTPOVOrder cbRspSK_S17_AddTPOVOrder;
        public ApexStServerDef.RspSK_S17_UptTPOVOrder cbRspSK_S17_UptTPOVOrder;
        public ApexStServerDef.RspSK_S17_DelTPOVOrder cbRspSK_S17_DelTPOVOrder;
        public ApexStServerDef.RspSK_S17_QryTPOVOrder cbRspSK_S17_QryTPOVOrder;
        public ApexStServerDef.RspSK_S17_RunTPOVOrder cbRspSK_S17_RunTPOVOrder;
        public ApexStServerDef.RspSK_S17_StopTPOVOrder cbRspSK_S17_StopTPOVOrder;
        public ApexStServerDef.RspSK_S17_EndTPOVOrder cbRspSK_S17_EndTPOVOrder;
        public ApexStServerDef.RtnSK_S17_RTNTPOVOrderStatus cbRtnSK_S17_RTNTPOVOrderStatus;

        /// <summary>
        /// S18 repeats the same four-group shape again, with S18 delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S18_AddTWAPOrder cbRspSK_S18_AddTWAPOrder;
        public ApexStServerDef.RspSK_S18_UptTWAPOrder cbRspSK_S18_UptTWAPOrder;
        public ApexStServerDef.RspSK_S18_DelTWAPOrder cbRspSK_S18_DelTWAPOrder;
        public ApexStServerDef.RspSK_S18_QryTWAPOrder cbRspSK_S18_QryTWAPOrder;
        public ApexStServerDef.RspSK_S18_RunTWAPOrder cbRspSK_S18_RunTWAPOrder;
        public ApexStServerDef.RspSK_S18_StopTWAPOrder cbRspSK_S18_StopTWAPOrder;
        public ApexStServerDef.RspSK_S18_EndTWAPOrder cbRspSK_S18_EndTWAPOrder;
        public ApexStServerDef.RtnSK_S18_RTNTWAPOrderStatus cbRtnSK_S18_RTNTWAPOrderStatus;

        /// <summary>
        /// The S18 VWAP group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S18_AddVWAPOrder cbRspSK_S18_AddVWAPOrder;
        public ApexStServerDef.RspSK_S18_UptVWAPOrder cbRspSK_S18_UptVWAPOrder;
        public ApexStServerDef.RspSK_S18_DelVWAPOrder cbRspSK_S18_DelVWAPOrder;
        public ApexStServerDef.RspSK_S18_QryVWAPOrder cbRspSK_S18_QryVWAPOrder;
        public ApexStServerDef.RspSK_S18_RunVWAPOrder cbRspSK_S18_RunVWAPOrder;
        public ApexStServerDef.RspSK_S18_StopVWAPOrder cbRspSK_S18_StopVWAPOrder;
        public ApexStServerDef.RspSK_S18_EndVWAPOrder cbRspSK_S18_EndVWAPOrder;
        public ApexStServerDef.RtnSK_S18_RTNVWAPOrderStatus cbRtnSK_S18_RTNVWAPOrderStatus;

        /// <summary>
        /// The S18 ICE group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S18_AddICEOrder cbRspSK_S18_AddICEOrder;
        public ApexStServerDef.RspSK_S18_UptICEOrder cbRspSK_S18_UptICEOrder;
        public ApexStServerDef.RspSK_S18_DelICEOrder cbRspSK_S18_DelICEOrder;
        public ApexStServerDef.RspSK_S18_QryICEOrder cbRspSK_S18_QryICEOrder;
        public ApexStServerDef.RspSK_S18_RunICEOrder cbRspSK_S18_RunICEOrder;
        public ApexStServerDef.RspSK_S18_StopICEOrder cbRspSK_S18_StopICEOrder;
        public ApexStServerDef.RspSK_S18_EndICEOrder cbRspSK_S18_EndICEOrder;
        public ApexStServerDef.RtnSK_S18_RTNICEOrderStatus cbRtnSK_S18_RTNICEOrderStatus;

        /// <summary>
        /// The S18 TPOV group has eight fields including End.
        /// </summary>
        public ApexStServerDef.RspSK_S18_AddTPOVOrder cbRspSK_S18_AddTPOVOrder;
        public ApexStServerDef.RspSK_S18_UptTPOVOrder cbRspSK_S18_UptTPOVOrder;
        public ApexStServerDef.RspSK_S18_DelTPOVOrder cbRspSK_S18_DelTPOVOrder;
        public ApexStServerDef.RspSK_S18_QryTPOVOrder cbRspSK_S18_QryTPOVOrder;
        public ApexStServerDef.RspSK_S18_RunTPOVOrder cbRspSK_S18_RunTPOVOrder;
        public ApexStServerDef.RspSK_S18_StopTPOVOrder cbRspSK_S18_StopTPOVOrder;
        public ApexStServerDef.RspSK_S18_EndTPOVOrder cbRspSK_S18_EndTPOVOrder;
        public ApexStServerDef.RtnSK_S18_RTNTPOVOrderStatus cbRtnSK_S18_RTNTPOVOrderStatus;

        /// <summary>
        /// The S19 GridTrade group has the nine-field shape of S15, including AddAndRunGridTrade.
        /// </summary>
        public ApexStServerDef.RspSK_S19_AddGridTrade cbRspSK_S19_AddGridTrade;
        public ApexStServerDef.RspSK_S19_UptGridTrade cbRspSK_S19_UptGridTrade;
        public ApexStServerDef.RspSK_S19_DelGridTrade cbRspSK_S19_DelGridTrade;
        public ApexStServerDef.RspSK_S19_QryGridTrade cbRspSK_S19_QryGridTrade;
        public ApexStServerDef.RspSK_S19_RunGridTrade cbRspSK_S19_RunGridTrade;
        public ApexStServerDef.RspSK_S19_StopGridTrade cbRspSK_S19_StopGridTrade;
        public ApexStServerDef.RspSK_S19_EndGridTrade cbRspSK_S19_EndGridTrade;
        public ApexStServerDef.RspSK_S19_AddAndRunGridTrade cbRspSK_S19_AddAndRunGridTrade;
        public ApexStServerDef.RtnSK_S19_RTNGridTradeStatus cbRtnSK_S19_RTNGridTradeStatus;

        /// <summary>
        /// The S20 GridTrade group has the same nine-field shape as S19.
        /// </summary>
        public ApexStServerDef.RspSK_S20_AddGridTrade cbRspSK_S20_AddGridTrade;
        public ApexStServerDef.RspSK_S20_UptGridTrade cbRspSK_S20_UptGridTrade;
        public ApexStServerDef.RspSK_S20_DelGridTrade cbRspSK_S20_DelGridTrade;
        public ApexStServerDef.RspSK_S20_QryGridTrade cbRspSK_S20_QryGridTrade;
        public ApexStServerDef.RspSK_S20_RunGridTrade cbRspSK_S20_RunGridTrade;
        public ApexStServerDef.RspSK_S20_StopGridTrade cbRspSK_S20_StopGridTrade;
        public ApexStServerDef.RspSK_S20_EndGridTrade cbRspSK_S20_EndGridTrade;
        public ApexStServerDef.RspSK_S20_AddAndRunGridTrade cbRspSK_S20_AddAndRunGridTrade;
        public ApexStServerDef.RtnSK_S20_RTNGridTradeStatus cbRtnSK_S20_RTNGridTradeStatus;

        /// <summary>
        /// The S21 AutoDebt group has eight fields. It has Run and End but no Stop field, unlike
        /// the PosMan and GridTrade groups, and it includes AddAndRunAutoDebt.
        /// </summary>
        public ApexStServerDef.RspSK_S21_AddAutoDebt cbRspSK_S21_AddAutoDebt;
        public ApexStServerDef.RspSK_S21_UptAutoDebt cbRspSK_S21_UptAutoDebt;
        public ApexStServerDef.RspSK_S21_DelAutoDebt cbRspSK_S21_DelAutoDebt;
        public ApexStServerDef.RspSK_S21_QryAutoDebt cbRspSK_S21_QryAutoDebt;
        public ApexStServerDef.RspSK_S21_RunAutoDebt cbRspSK_S21_RunAutoDebt;
        public ApexStServerDef.RspSK_S21_EndAutoDebt cbRspSK_S21_EndAutoDebt;
        public ApexStServerDef.RspSK_S21_AddAndRunAutoDebt cbRspSK_S21_AddAndRunAutoDebt;
        public ApexStServerDef.RtnSK_S21_RTNAutoDebtStatus cbRtnSK_S21_RTNAutoDebtStatus;

        /// <summary>
        /// From S22 on, each TWAP, VWAP, ICE and TPOV group also has an AddAndRun field, making
        /// nine fields per group.
        /// </summary>
        public ApexStServerDef.RspSK_S22_AddTWAPOrder cbRspSK_S22_AddTWAPOrder;
        public ApexStServerDef.RspSK_S22_UptTWAPOrder cbRspSK_S22_UptTWAPOrder;
        public ApexStServerDef.RspSK_S22_DelTWAPOrder cbRspSK_S22_DelTWAPOrder;
        public ApexStServerDef.RspSK_S22_QryTWAPOrder cbRspSK_S22_QryTWAPOrder;
        public ApexStServerDef.RspSK_S22_RunTWAPOrder cbRspSK_S22_RunTWAPOrder;
        public ApexStServerDef.RspSK_S22_StopTWAPOrder cbRspSK_S22_StopTWAPOrder;
        public ApexStServerDef.RspSK_S22_EndTWAPOrder cbRspSK_S22_EndTWAPOrder;
        public ApexStServerDef.RspSK_S22_AddAndRunTWAPOrder cbRspSK_S22_AddAndRunTWAPOrder;
        public ApexStServerDef.RtnSK_S22_RTNTWAPOrderStatus cbRtnSK_S22_RTNTWAPOrderStatus;

        /// <summary>
        /// The S22 VWAP group has nine fields including AddAndRunVWAPOrder.
        /// </summary>
        public ApexStServerDef.RspSK_S22_AddVWAPOrder cbRspSK_S22_AddVWAPOrder;
        public ApexStServerDef.RspSK_S22_UptVWAPOrder cbRspSK_S22_UptVWAPOrder;
        public ApexStServerDef.RspSK_S22_DelVWAPOrder cbRspSK_S22_DelVWAPOrder;
        public ApexStServerDef.RspSK_S22_QryVWAPOrder cbRspSK_S22_QryVWAPOrder;
        public ApexStServerDef.RspSK_S22_RunVWAPOrder cbRspSK_S22_RunVWAPOrder;
        public ApexStServerDef.RspSK_S22_StopVWAPOrder cbRspSK_S22_StopVWAPOrder;
        public ApexStServerDef.RspSK_S22_EndVWAPOrder cbRspSK_S22_EndVWAPOrder;
        public ApexStServerDef.RspSK_S22_AddAndRunVWAPOrder cbRspSK_S22_AddAndRunVWAPOrder;
        public ApexStServerDef.RtnSK_S22_RTNVWAPOrderStatus cbRtnSK_S22_RTNVWAPOrderStatus;

        /// <summary>
        /// The S22 ICE group has nine fields including AddAndRunICEOrder.
        /// </summary>
        public ApexStServerDef.RspSK_S22_AddICEOrder cbRspSK_S22_AddICEOrder;
        public ApexStServerDef.RspSK_S22_UptICEOrder cbRspSK_S22_UptICEOrder;
        public ApexStServerDef.RspSK_S22_DelICEOrder cbRspSK_S22_DelICEOrder;
        public ApexStServerDef.RspSK_S22_QryICEOrder cbRspSK_S22_QryICEOrder;
        public ApexStServerDef.RspSK_S22_RunICEOrder cbRspSK_S22_RunICEOrder;
        public ApexStServerDef.RspSK_S22_StopICEOrder cbRspSK_S22_StopICEOrder;
        public ApexStServerDef.RspSK_S22_EndICEOrder cbRspSK_S22_EndICEOrder;
        public ApexStServerDef.RspSK_S22_AddAndRunICEOrder cbRspSK_S22_AddAndRunICEOrder;
        public ApexStServerDef.RtnSK_S22_RTNICEOrderStatus cbRtnSK_S22_RTNICEOrderStatus;

        /// <summary>
        /// The S22 TPOV group has nine fields including AddAndRunTPOVOrder.
        /// </summary>
        public ApexStServerDef.RspSK_S22_AddTPOVOrder cbRspSK_S22_AddTPOVOrder;
        public ApexStServerDef.RspSK_S22_UptTPOVOrder cbRspSK_S22_UptTPOVOrder;
        public ApexStServerDef.RspSK_S22_DelTPOVOrder cbRspSK_S22_DelTPOVOrder;
        public ApexStServerDef.RspSK_S22_QryTPOVOrder cbRspSK_S22_QryTPOVOrder;
        public ApexStServerDef.RspSK_S22_RunTPOVOrder cbRspSK_S22_RunTPOVOrder;
        public ApexStServerDef.RspSK_S22_StopTPOVOrder cbRspSK_S22_StopTPOVOrder;
        public ApexStServerDef.RspSK_S22_EndTPOVOrder cbRspSK_S22_EndTPOVOrder;
        public ApexStServerDef.RspSK_S22_AddAndRunTPOVOrder cbRspSK_S22_AddAndRunTPOVOrder;
        public ApexStServerDef.RtnSK_S22_RTNTPOVOrderStatus cbRtnSK_S22_RTNTPOVOrderStatus;


        /// <summary>
        /// S23 repeats S22's four nine-field groups with S23 delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S23_AddTWAPOrder cbRspSK_S23_AddTWAPOrder;
        public ApexStServerDef.RspSK_S23_UptTWAPOrder cbRspSK_S23_UptTWAPOrder;
        public ApexStServerDef.RspSK_S23_DelTWAPOrder cbRspSK_S23_DelTWAPOrder;
        public ApexStServerDef.RspSK_S23_QryTWAPOrder cbRspSK_S23_QryTWAPOrder;
        public ApexStServerDef.RspSK_S23_RunTWAPOrder cbRspSK_S23_RunTWAPOrder;
        public ApexStServerDef.RspSK_S23_StopTWAPOrder cbRspSK_S23_StopTWAPOrder;
        public ApexStServerDef.RspSK_S23_EndTWAPOrder cbRspSK_S23_EndTWAPOrder;
        public ApexStServerDef.RspSK_S23_AddAndRunTWAPOrder cbRspSK_S23_AddAndRunTWAPOrder;
        public ApexStServerDef.RtnSK_S23_RTNTWAPOrderStatus cbRtnSK_S23_RTNTWAPOrderStatus;

        /// <summary>
        /// The S23 VWAP group has nine fields including AddAndRun.
        /// </summary>
        public ApexStServerDef.RspSK_S23_AddVWAPOrder cbRspSK_S23_AddVWAPOrder;
        public ApexStServerDef.RspSK_S23_UptVWAPOrder cbRspSK_S23_UptVWAPOrder;
        public ApexStServerDef.RspSK_S23_DelVWAPOrder cbRspSK_S23_DelVWAPOrder;
        public ApexStServerDef.RspSK_S23_QryVWAPOrder cbRspSK_S23_QryVWAPOrder;
        public ApexStServerDef.RspSK_S23_RunVWAPOrder cbRspSK_S23_RunVWAPOrder;
        public ApexStServerDef.RspSK_S23_StopVWAPOrder cbRspSK_S23_StopVWAPOrder;
        public ApexStServerDef.RspSK_S23_EndVWAPOrder cbRspSK_S23_EndVWAPOrder;
        public ApexStServerDef.RspSK_S23_AddAndRunVWAPOrder cbRspSK_S23_AddAndRunVWAPOrder;
        public ApexStServerDef.RtnSK_S23_RTNVWAPOrderStatus cbRtnSK_S23_RTNVWAPOrderStatus;

        /// <summary>
        /// The S23 ICE group has nine fields including AddAndRun.
        /// </summary>
        public ApexStServerDef.RspSK_S23_AddICEOrder cbRspSK_S23_AddICEOrder;
        public ApexStServerDef.RspSK_S23_UptICEOrder cbRspSK_S23_UptICEOrder;
        public ApexStServerDef.RspSK_S23_DelICEOrder cbRspSK_S23_DelICEOrder;
        public ApexStServerDef.RspSK_S23_QryICEOrder cbRspSK_S23_QryICEOrder;
        public ApexStServerDef.RspSK_S23_RunICEOrder cbRspSK_S23_RunICEOrder;
        public ApexStServerDef.RspSK_S23_StopICEOrder cbRspSK_S23_StopICEOrder;
        public ApexStServerDef.RspSK_S23_EndICEOrder cbRspSK_S23_EndICEOrder;
        public ApexStServerDef.RspSK_S23_AddAndRunICEOrder cbRspSK_S23_AddAndRunICEOrder;
        public ApexStServerDef.RtnSK_S23_RTNICEOrderStatus cbRtnSK_S23_RTNICEOrderStatus;

        /// <summary>
        /// The S23 TPOV group has nine fields including AddAndRun.
        /// </summary>
        public ApexStServerDef.RspSK_S23_AddTPOVOrder cbRspSK_S23_AddTPOVOrder;
        public ApexStServerDef.RspSK_S23_UptTPOVOrder cbRspSK_S23_UptTPOVOrder;
        public ApexStServerDef.RspSK_S23_DelTPOVOrder cbRspSK_S23_DelTPOVOrder;
        public ApexStServerDef.RspSK_S23_QryTPOVOrder cbRspSK_S23_QryTPOVOrder;
        public ApexStServerDef.RspSK_S23_RunTPOVOrder cbRspSK_S23_RunTPOVOrder;
        public ApexStServerDef.RspSK_S23_StopTPOVOrder cbRspSK_S23_StopTPOVOrder;
        public ApexStServerDef.RspSK_S23_EndTPOVOrder cbRspSK_S23_EndTPOVOrder;
        public ApexStServerDef.RspSK_S23_AddAndRunTPOVOrder cbRspSK_S23_AddAndRunTPOVOrder;
        public ApexStServerDef.RtnSK_S23_RTNTPOVOrderStatus cbRtnSK_S23_RTNTPOVOrderStatus;

        /// <summary>
        /// S24 declares only a TWAP group, with nine fields including End and AddAndRun.
        /// </summary>
        public ApexStServerDef.RspSK_S24_AddTWAPOrder cbRspSK_S24_AddTWAPOrder;
        public ApexStServerDef.RspSK_S24_UptTWAPOrder cbRspSK_S24_UptTWAPOrder;
        public ApexStServerDef.RspSK_S24_DelTWAPOrder cbRspSK_S24_DelTWAPOrder;
        public ApexStServerDef.RspSK_S24_QryTWAPOrder cbRspSK_S24_QryTWAPOrder;
        public ApexStServerDef.RspSK_S24_RunTWAPOrder cbRspSK_S24_RunTWAPOrder;
        public ApexStServerDef.RspSK_S24_StopTWAPOrder cbRspSK_S24_StopTWAPOrder;
        public ApexStServerDef.RspSK_S24_EndTWAPOrder cbRspSK_S24_EndTWAPOrder;
        public ApexStServerDef.RspSK_S24_AddAndRunTWAPOrder cbRspSK_S24_AddAndRunTWAPOrder;
        public ApexStServerDef.RtnSK_S24_RTNTWAPOrderStatus cbRtnSK_S24_RTNTWAPOrderStatus;

        /// <summary>
        /// S25 also declares only a nine-field TWAP group.
        /// </summary>
        public ApexStServerDef.RspSK_S25_AddTWAPOrder cbRspSK_S25_AddTWAPOrder;
        public ApexStServerDef.RspSK_S25_UptTWAPOrder cbRspSK_S25_UptTWAPOrder;
        public ApexStServerDef.RspSK_S25_DelTWAPOrder cbRspSK_S25_DelTWAPOrder;
        public ApexStServerDef.RspSK_S25_QryTWAPOrder cbRspSK_S25_QryTWAPOrder;
        public ApexStServerDef.RspSK_S25_RunTWAPOrder cbRspSK_S25_RunTWAPOrder;
        public ApexStServerDef.RspSK_S25_StopTWAPOrder cbRspSK_S25_StopTWAPOrder;
        public ApexStServerDef.RspSK_S25_EndTWAPOrder cbRspSK_S25_EndTWAPOrder;
        public ApexStServerDef.RspSK_S25_AddAndRunTWAPOrder cbRspSK_S25_AddAndRunTWAPOrder;
        public ApexStServerDef.RtnSK_S25_RTNTWAPOrderStatus cbRtnSK_S25_RTNTWAPOrderStatus;

        /// <summary>
        /// The S26 PosMan group has the eight-field shape of S11, with S26 delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S26_AddPosMan cbRspSK_S26_AddPosMan;
        public ApexStServerDef.RspSK_S26_UptPosMan cbRspSK_S26_UptPosMan;
        public ApexStServerDef.RspSK_S26_RunPosMan cbRspSK_S26_RunPosMan;
        public ApexStServerDef.RspSK_S26_StopPosMan cbRspSK_S26_StopPosMan;
        public ApexStServerDef.RspSK_S26_DelPosMan cbRspSK_S26_DelPosMan;
        public ApexStServerDef.RspSK_S26_QryPosMan cbRspSK_S26_QryPosMan;
        public ApexStServerDef.RspSK_S26_AddAndRunPosMan cbRspSK_S26_AddAndRunPosMan;
        public ApexStServerDef.RtnSK_S26_RTNPosManStatus cbRtnSK_S26_RTNPosManStatus;

        /// <summary>
        /// The S27 PosMan group has the same eight-field shape.
        /// </summary>
        public ApexStServerDef.RspSK_S27_AddPosMan cbRspSK_S27_AddPosMan;
        public ApexStServerDef.RspSK_S27_UptPosMan cbRspSK_S27_UptPosMan;
        public ApexStServerDef.RspSK_S27_RunPosMan cbRspSK_S27_RunPosMan;
        public ApexStServerDef.RspSK_S27_StopPosMan cbRspSK_S27_StopPosMan;
        public ApexStServerDef.RspSK_S27_DelPosMan cbRspSK_S27_DelPosMan;
        public ApexStServerDef.RspSK_S27_QryPosMan cbRspSK_S27_QryPosMan;
        public ApexStServerDef.RspSK_S27_AddAndRunPosMan cbRspSK_S27_AddAndRunPosMan;
        public ApexStServerDef.RtnSK_S27_RTNPosManStatus cbRtnSK_S27_RTNPosManStatus;

        /// <summary>
        /// The S28 AutoDebt group has the eight-field shape of S21, with no Stop field.
        /// </summary>
        public ApexStServerDef.RspSK_S28_AddAutoDebt cbRspSK_S28_AddAutoDebt;
        public ApexStServerDef.RspSK_S28_UptAutoDebt cbRspSK_S28_UptAutoDebt;
        public ApexStServerDef.RspSK_S28_DelAutoDebt cbRspSK_S28_DelAutoDebt;
        public ApexStServerDef.RspSK_S28_QryAutoDebt cbRspSK_S28_QryAutoDebt;
        public ApexStServerDef.RspSK_S28_RunAutoDebt cbRspSK_S28_RunAutoDebt;
        public ApexStServerDef.RspSK_S28_EndAutoDebt cbRspSK_S28_EndAutoDebt;
        public ApexStServerDef.RspSK_S28_AddAndRunAutoDebt cbRspSK_S28_AddAndRunAutoDebt;
        public ApexStServerDef.RtnSK_S28_RTNAutoDebtStatus cbRtnSK_S28_RTNAutoDebtStatus;

        /// <summary>
        /// The S29 AutoDebt group has the same eight fields with no Stop field.
        /// </summary>
        public ApexStServerDef.RspSK_S29_AddAutoDebt cbRspSK_S29_AddAutoDebt;
        public ApexStServerDef.RspSK_S29_UptAutoDebt cbRspSK_S29_UptAutoDebt;
        public ApexStServerDef.RspSK_S29_DelAutoDebt cbRspSK_S29_DelAutoDebt;
        public ApexStServerDef.RspSK_S29_QryAutoDebt cbRspSK_S29_QryAutoDebt;
        public ApexStServerDef.RspSK_S29_RunAutoDebt cbRspSK_S29_RunAutoDebt;
        public ApexStServerDef.RspSK_S29_EndAutoDebt cbRspSK_S29_EndAutoDebt;
        public ApexStServerDef.RspSK_S29_AddAndRunAutoDebt cbRspSK_S29_AddAndRunAutoDebt;
        public ApexStServerDef.RtnSK_S29_RTNAutoDebtStatus cbRtnSK_S29_RTNAutoDebtStatus;

        /// <summary>
        /// S30 declares TWAP and VWAP groups only, each with nine fields including End and
        /// AddAndRun.
        /// </summary>
        public ApexStServerDef.RspSK_S30_AddTWAPOrder cbRspSK_S30_AddTWAPOrder;
        public ApexStServerDef.RspSK_S30_UptTWAPOrder cbRspSK_S30_UptTWAPOrder;
        public ApexStServerDef.RspSK_S30_DelTWAPOrder cbRspSK_S30_DelTWAPOrder;
        public ApexStServerDef.RspSK_S30_QryTWAPOrder cbRspSK_S30_QryTWAPOrder;
        public ApexStServerDef.RspSK_S30_RunTWAPOrder cbRspSK_S30_RunTWAPOrder;
        public ApexStServerDef.RspSK_S30_StopTWAPOrder cbRspSK_S30_StopTWAPOrder;
        public ApexStServerDef.RspSK_S30_EndTWAPOrder cbRspSK_S30_EndTWAPOrder;
        public ApexStServerDef.RspSK_S30_AddAndRunTWAPOrder cbRspSK_S30_AddAndRunTWAPOrder;
        public ApexStServerDef.RtnSK_S30_RTNTWAPOrderStatus cbRtnSK_S30_RTNTWAPOrderStatus;

        /// <summary>
        /// The S30 VWAP group has nine fields.
        /// </summary>
        public ApexStServerDef.RspSK_S30_AddVWAPOrder cbRspSK_S30_AddVWAPOrder;
        public ApexStServerDef.RspSK_S30_UptVWAPOrder cbRspSK_S30_UptVWAPOrder;
        public ApexStServerDef.RspSK_S30_DelVWAPOrder cbRspSK_S30_DelVWAPOrder;
        public ApexStServerDef.RspSK_S30_QryVWAPOrder cbRspSK_S30_QryVWAPOrder;
        public ApexStServerDef.RspSK_S30_RunVWAPOrder cbRspSK_S30_RunVWAPOrder;
        public ApexStServerDef.RspSK_S30_StopVWAPOrder cbRspSK_S30_StopVWAPOrder;
        public ApexStServerDef.RspSK_S30_EndVWAPOrder cbRspSK_S30_EndVWAPOrder;
        public ApexStServerDef.RspSK_S30_AddAndRunVWAPOrder cbRspSK_S30_AddAndRunVWAPOrder;
        public ApexStServerDef.RtnSK_S30_RTNVWAPOrderStatus cbRtnSK_S30_RTNVWAPOrderStatus;

        /// <summary>
        /// S31 declares TWAP and VWAP groups with the same nine-field shape as S30.
        /// </summary>
        public ApexStServerDef.RspSK_S31_AddTWAPOrder cbRspSK_S31_AddTWAPOrder;
        public ApexStServerDef.RspSK_S31_UptTWAPOrder cbRspSK_S31_UptTWAPOrder;
        public ApexStServerDef.RspSK_S31_DelTWAPOrder cbRspSK_S31_DelTWAPOrder;
        public ApexStServerDef.RspSK_S31_QryTWAPOrder cbRspSK_S31_QryTWAPOrder;
        public ApexStServerDef.RspSK_S31_RunTWAPOrder cbRspSK_S31_RunTWAPOrder;
        public ApexStServerDef.RspSK_S31_StopTWAPOrder cbRspSK_S31_StopTWAPOrder;
        public ApexStServerDef.RspSK_S31_EndTWAPOrder cbRspSK_S31_EndTWAPOrder;
        public ApexStServerDef.RspSK_S31_AddAndRunTWAPOrder cbRspSK_S31_AddAndRunTWAPOrder;
        public ApexStServerDef.RtnSK_S31_RTNTWAPOrderStatus cbRtnSK_S31_RTNTWAPOrderStatus;

        /// <summary>
        /// The S31 VWAP group has nine fields.
        /// </summary>
        public ApexStServerDef.RspSK_S31_AddVWAPOrder cbRspSK_S31_AddVWAPOrder;
        public ApexStServerDef.RspSK_S31_UptVWAPOrder cbRspSK_S31_UptVWAPOrder;
        public ApexStServerDef.RspSK_S31_DelVWAPOrder cbRspSK_S31_DelVWAPOrder;
        public ApexStServerDef.RspSK_S31_QryVWAPOrder cbRspSK_S31_QryVWAPOrder;
        public ApexStServerDef.RspSK_S31_RunVWAPOrder cbRspSK_S31_RunVWAPOrder;
        public ApexStServerDef.RspSK_S31_StopVWAPOrder cbRspSK_S31_StopVWAPOrder;
        public ApexStServerDef.RspSK_S31_EndVWAPOrder cbRspSK_S31_EndVWAPOrder;
        public ApexStServerDef.RspSK_S31_AddAndRunVWAPOrder cbRspSK_S31_AddAndRunVWAPOrder;
        public ApexStServerDef.RtnSK_S31_RTNVWAPOrderStatus cbRtnSK_S31_RTNVWAPOrderStatus;

        /// <summary>
        /// The S32 cond-order group mirrors S09, but here the limit field names keep Stock,
        /// matching their delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S32_AddCondOrder cbRspSK_S32_AddCondOrder;
        public ApexStServerDef.RspSK_S32_UptCondOrder cbRspSK_S32_UptCondOrder;
        public ApexStServerDef.RspSK_S32_CancelCondOrder cbRspSK_S32_CancelCondOrder;
        public ApexStServerDef.RspSK_S32_DelCondOrder cbRspSK_S32_DelCondOrder;
        public ApexStServerDef.RspSK_S32_QryCondOrder cbRspSK_S32_QryCondOrder;
        public ApexStServerDef.RtnSK_S32_RTNCondOrderStatus cbRtnSK_S32_RTNCondOrderStatus;
        public ApexStServerDef.RspSK_S32_QryStockCondOrderLimit cbRspSK_S32_QryStockCondOrderLimit;
        public ApexStServerDef.RspSK_S32_QryStockRapidCondOrderLimit cbRspSK_S32_QryStockRapidCondOrderLimit;

        /// <summary>
        /// The S33 cond-order group mirrors S10, and its limit field names keep Margin, matching
        /// their delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S33_AddCondOrder cbRspSK_S33_AddCondOrder;
        public ApexStServerDef.RspSK_S33_UptCondOrder cbRspSK_S33_UptCondOrder;
        public ApexStServerDef.RspSK_S33_CancelCondOrder cbRspSK_S33_CancelCondOrder;
        public ApexStServerDef.RspSK_S33_DelCondOrder cbRspSK_S33_DelCondOrder;
        public ApexStServerDef.RspSK_S33_QryCondOrder cbRspSK_S33_QryCondOrder;
        public ApexStServerDef.RtnSK_S33_RTNCondOrderStatus cbRtnSK_S33_RTNCondOrderStatus;
        public ApexStServerDef.RspSK_S33_QryMarginCondOrderLimit cbRspSK_S33_QryMarginCondOrderLimit;
        public ApexStServerDef.RspSK_S33_QryMarginRapidCondOrderLimit cbRspSK_S33_QryMarginRapidCondOrderLimit;


        /// <summary>
        /// The ACCT command group has Add, Upt, Del and Qry, each with its own RspSK_ACCT_
        /// delegate.
        /// </summary>
        public ApexStServerDef.RspSK_ACCT_AddCommand cbRspSK_ACCT_AddCommand;
        public ApexStServerDef.RspSK_ACCT_UptCommand cbRspSK_ACCT_UptCommand;
        public ApexStServerDef.RspSK_ACCT_DelCommand cbRspSK_ACCT_DelCommand;
        public ApexStServerDef.RspSK_ACCT_QryCommand cbRspSK_ACCT_QryCommand;

        /// <summary>
        /// Two unrelated fields sit together here: one takes an Rsp type and the other,
        /// cbRtnSK_ETFIOPV, takes the Rtn type RtnSK_ETFIOPV.
        /// </summary>
        public ApexStServerDef.RspSK_LogSysLogin cbRspSK_LogSysLogin;
        public ApexStServerDef.RtnSK_ETFIOPV cbRtnSK_ETFIOPV;

        /// <summary>
        /// The user-define-message group has Add, Upt, Del and Qry.
        /// </summary>
        public ApexStServerDef.RspSK_AddUserDefineMsg cbRspSK_AddUserDefineMsg;
        public ApexStServerDef.RspSK_UptUserDefineMsg cbRspSK_UptUserDefineMsg;
        public ApexStServerDef.RspSK_DelUserDefineMsg cbRspSK_DelUserDefineMsg;
        public ApexStServerDef.RspSK_QryUserDefineMsg cbRspSK_QryUserDefineMsg;

        /// <summary>
        /// A single error-message return typed by RtnSK_RtnErrMsg.
        /// </summary>
        public ApexStServerDef.RtnSK_RtnErrMsg cbRtnSK_RtnErrMsg;

        /// <summary>
        /// A single field typed by RspSK_StockSubMarket.
        /// </summary>
        public ApexStServerDef.RspSK_StockSubMarket cbRspSK_StockSubMarket;


        /// <summary>
        /// The Deep_M group has nine fields: insert, operate, two order queries, permission, two
        /// performance queries, a parent-order verification query and a parent-order modify. The
        /// Deep_S group below mirrors it one for one with Deep_S delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_Deep_M_InsertOrder cbRspSK_Deep_M_InsertOrder;
        public ApexStServerDef.RspSK_Deep_M_OperateOrder cbRspSK_Deep_M_OperateOrder;
        public ApexStServerDef.RspSK_Deep_M_QryOrder cbRspSK_Deep_M_QryOrder;
        public ApexStServerDef.RspSK_Deep_M_QryChildOrder cbRspSK_Deep_M_QryChildOrder;
        public ApexStServerDef.RspSK_Deep_M_QryPermission cbRspSK_Deep_M_QryPermission;
        public ApexStServerDef.RspSK_Deep_M_QryPerformanceTZero cbRspSK_Deep_M_QryPerformanceTZero;
        public ApexStServerDef.RspSK_Deep_M_QryPerformanceTwap cbRspSK_Deep_M_QryPerformanceTwap;
        public ApexStServerDef.RspSK_Deep_M_QryParentOrderFinalVerified cbRspSK_Deep_M_QryParentOrderFinalVerified;
        public ApexStServerDef.RspSK_Deep_M_ParentOrderModify cbRspSK_Deep_M_ParentOrderModify;

        /// <summary>
        /// The Deep_S group has nine fields in the same order as Deep_M, so both can be filled from
        /// matching handler sets.
        /// </summary>
        public ApexStServerDef.RspSK_Deep_S_InsertOrder cbRspSK_Deep_S_InsertOrder;
        public ApexStServerDef.RspSK_Deep_S_OperateOrder cbRspSK_Deep_S_OperateOrder;
        public ApexStServerDef.RspSK_Deep_S_QryOrder cbRspSK_Deep_S_QryOrder;
        public ApexStServerDef.RspSK_Deep_S_QryChildOrder cbRspSK_Deep_S_QryChildOrder;
        public ApexStServerDef.RspSK_Deep_S_QryPermission cbRspSK_Deep_S_QryPermission;
        public ApexStServerDef.RspSK_Deep_S_QryPerformanceTZero cbRspSK_Deep_S_QryPerformanceTZero;
        public ApexStServerDef.RspSK_Deep_S_QryPerformanceTwap cbRspSK_Deep_S_QryPerformanceTwap;
        public ApexStServerDef.RspSK_Deep_S_QryParentOrderFinalVerified cbRspSK_Deep_S_QryParentOrderFinalVerified;
        public ApexStServerDef.RspSK_Deep_S_ParentOrderModify cbRspSK_Deep_S_ParentOrderModify;


        /// <summary>
        /// The MOM group has twenty-six fields. Most start with cbRspSK_MOM_, but four start with
        /// cbs instead, and a search on the cb prefix alone still finds them.
        /// </summary>
        public ApexStServerDef.RspSK_MOM_TradeLoginEx cbRspSK_MOM_TradeLoginEx;
        public ApexStServerDef.RspSK_MOM_QueryCusNodeinfo cbRspSK_MOM_QueryCusNodeinfo;
        public ApexStServerDef.RspSK_MOM_QueryAccInfoEx cbRspSK_MOM_QueryAccInfoEx;
        public ApexStServerDef.RspSK_MOM_QueryPositionsEx cbRspSK_MOM_QueryPositionsEx;
        public ApexStServerDef.RspSK_MOM_QueryFundInfoEx cbRspSK_MOM_QueryFundInfoEx;
        public ApexStServerDef.RspSK_MOM_QueryOrdersEx cbRspSK_MOM_QueryOrdersEx;
        public ApexStServerDef.RspSK_MOM_QueryMatchsEx cbRspSK_MOM_QueryMatchsEx;
        public ApexStServerDef.RspSK_MOM_TradableQtyEx cbRspSK_MOM_TradableQtyEx;
        public ApexStServerDef.RspSK_MOM_QueryALLETFXXEx cbRspSK_MOM_QueryALLETFXXEx;
        public ApexStServerDef.RspSK_MOM_QueryETFShareEx cbRspSK_MOM_QueryETFShareEx;
        public ApexStServerDef.RspSK_MOM_OrderEntrustEx_ASync cbRspSK_MOM_OrderEntrustEx_ASync;
        public ApexStServerDef.RspSK_MOM_ETFEntrustEx_ASync cbRspSK_MOM_ETFEntrustEx_ASync;
        public ApexStServerDef.RspSK_MOM_OrderWithdrawEx_ASync cbRspSK_MOM_OrderWithdrawEx_ASync;
        public ApexStServerDef.RspSK_MOM_ETFWithdrawEx_ASync cbRspSK_MOM_ETFWithdrawEx_ASync;
        /// <summary>
        /// These four fields use the cbs prefix. Their delegate types follow the normal RspSK_MOM_
        /// naming.
        /// </summary>
        public ApexStServerDef.RspSK_MOM_FXYWEx_ASync cbsRspSK_MOM_FXYWEx_ASync;
        public ApexStServerDef.RspSK_MOM_FXYWWithdrawEx_ASync cbsRspSK_MOM_FXYWWithdrawEx_ASync;
        public ApexStServerDef.RspSK_MOM_QueryNewStockInfo cbsRspSK_MOM_QueryNewStockInfo;
        public ApexStServerDef.RspSK_MOM_FXYWTradableQtyEx cbsRspSK_MOM_FXYWTradableQtyEx;
        public ApexStServerDef.RspSK_MOM_LofEx_ASync cbRspSK_MOM_LofEx_ASync;
        public ApexStServerDef.RspSK_MOM_LofWithdrawEx_ASync cbRspSK_MOM_LofWithdrawEx_ASync;
        public ApexStServerDef.RspSK_MOM_LofTradableQtyEx cbRspSK_MOM_LofTradableQtyEx;
        public ApexStServerDef.RspSK_MOM_QueryPSQYEx cbRspSK_MOM_QueryPSQYEx;
        /// <summary>
        /// Both SetFuncCallback and SetMsgCallback are typed by Rsp delegates even though their
        /// names contain Rtn.
        /// </summary>
        public ApexStServerDef.RspSK_MOM_RtnSetFuncCallback cbRspSK_MOM_RtnSetFuncCallback;
        public ApexStServerDef.RspSK_MOM_RtnSetMsgCallback cbRspSK_MOM_RtnSetMsgCallback;
        public ApexStServerDef.RspSK_MOM_GetTradeDate cbRspSK_MOM_GetTradeDate;
        public ApexStServerDef.RspSK_MOM_QueryZQDMInfoEx cbRspSK_MOM_QueryZQDMInfoEx;


        /// <summary>
        /// MOMALGO starts with InitUser, followed by an S01 GridTrade group and three S02 groups.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_InitUser cbRspSK_MOMALGO_InitUser;

        /// <summary>
        /// The MOMALGO S01 GridTrade group has nine fields, including End, AddAndRun and a status
        /// return.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S01_AddGridTrade cbRspSK_MOMALGO_S01_AddGridTrade;
        public ApexStServerDef.RspSK_MOMALGO_S01_UptGridTrade cbRspSK_MOMALGO_S01_UptGridTrade;
        public ApexStServerDef.RspSK_MOMALGO_S01_DelGridTrade cbRspSK_MOMALGO_S01_DelGridTrade;
        public ApexStServerDef.RspSK_MOMALGO_S01_QryGridTrade cbRspSK_MOMALGO_S01_QryGridTrade;
        public ApexStServerDef.RspSK_MOMALGO_S01_RunGridTrade cbRspSK_MOMALGO_S01_RunGridTrade;
        public ApexStServerDef.RspSK_MOMALGO_S01_StopGridTrade cbRspSK_MOMALGO_S01_StopGridTrade;
        public ApexStServerDef.RspSK_MOMALGO_S01_EndGridTrade cbRspSK_MOMALGO_S01_EndGridTrade;
        public ApexStServerDef.RspSK_MOMALGO_S01_AddAndRunGridTrade cbRspSK_MOMALGO_S01_AddAndRunGridTrade;
        public ApexStServerDef.RtnSK_MOMALGO_S01_RTNGridTradeStatus cbRtnSK_MOMALGO_S01_RTNGridTradeStatus;

        /// <summary>
        /// The MOMALGO S02 Twap group has nine fields. Its names use Twap in mixed case, unlike the
        /// TWAP in the S-prefixed groups above.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S02_AddTwap cbRspSK_MOMALGO_S02_AddTwap;
        public ApexStServerDef.RspSK_MOMALGO_S02_UptTwap cbRspSK_MOMALGO_S02_UptTwap;
        public ApexStServerDef.RspSK_MOMALGO_S02_DelTwap cbRspSK_MOMALGO_S02_DelTwap;
        public ApexStServerDef.RspSK_MOMALGO_S02_QryTwap cbRspSK_MOMALGO_S02_QryTwap;
        public ApexStServerDef.RspSK_MOMALGO_S02_RunTwap cbRspSK_MOMALGO_S02_RunTwap;
        public ApexStServerDef.RspSK_MOMALGO_S02_StopTwap cbRspSK_MOMALGO_S02_StopTwap;
        public ApexStServerDef.RspSK_MOMALGO_S02_EndTwap cbRspSK_MOMALGO_S02_EndTwap;
        public ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTwap cbRspSK_MOMALGO_S02_AddAndRunTwap;
        public ApexStServerDef.RtnSK_MOMALGO_S02_RTNTwapStatus cbRtnSK_MOMALGO_S02_RTNTwapStatus;

        /// <summary>
        /// The MOMALGO S02 TwapPlus group has the same nine-field shape.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S02_AddTwapPlus cbRspSK_MOMALGO_S02_AddTwapPlus;
        public ApexStServerDef.RspSK_MOMALGO_S02_UptTwapPlus cbRspSK_MOMALGO_S02_UptTwapPlus;
        public ApexStServerDef.RspSK_MOMALGO_S02_DelTwapPlus cbRspSK_MOMALGO_S02_DelTwapPlus;
        public ApexStServerDef.RspSK_MOMALGO_S02_QryTwapPlus cbRspSK_MOMALGO_S02_QryTwapPlus;
        public ApexStServerDef.RspSK_MOMALGO_S02_RunTwapPlus cbRspSK_MOMALGO_S02_RunTwapPlus;
        public ApexStServerDef.RspSK_MOMALGO_S02_StopTwapPlus cbRspSK_MOMALGO_S02_StopTwapPlus;
        public ApexStServerDef.RspSK_MOMALGO_S02_EndTwapPlus cbRspSK_MOMALGO_S02_EndTwapPlus;
        public ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTwapPlus cbRspSK_MOMALGO_S02_AddAndRunTwapPlus;
        public ApexStServerDef.RtnSK_MOMALGO_S02_RTNTwapPlusStatus cbRtnSK_MOMALGO_S02_RTNTwapPlusStatus;

        /// <summary>
        /// The MOMALGO S02 Tpov group has nine fields and is the last group in the struct. New
        /// fields added after it keep every earlier field at its current layout position.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S02_AddTpov cbRspSK_MOMALGO_S02_AddTpov;
        public ApexStServerDef.RspSK_MOMALGO_S02_UptTpov cbRspSK_MOMALGO_S02_UptTpov;
        public ApexStServerDef.RspSK_MOMALGO_S02_DelTpov cbRspSK_MOMALGO_S02_DelTpov;
        public ApexStServerDef.RspSK_MOMALGO_S02_QryTpov cbRspSK_MOMALGO_S02_QryTpov;
        public ApexStServerDef.RspSK_MOMALGO_S02_RunTpov cbRspSK_MOMALGO_S02_RunTpov;
        public ApexStServerDef.RspSK_MOMALGO_S02_StopTpov cbRspSK_MOMALGO_S02_StopTpov;
        public ApexStServerDef.RspSK_MOMALGO_S02_EndTpov cbRspSK_MOMALGO_S02_EndTpov;
        public ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTpov cbRspSK_MOMALGO_S02_AddAndRunTpov;
        public ApexStServerDef.RtnSK_MOMALGO_S02_RTNTpovStatus cbRtnSK_MOMALGO_S02_RTNTpovStatus;


    }
}
