/*
 * Holds one delegate slot for each SKAPI reply or push event, grouped by service prefix, so that a
 * single value can carry every handler a caller wants to register. The struct has no methods and
 * no constructor logic. Every field starts as null and stays null until it is assigned, so any
 * code that reads the struct must check a slot before invoking it; calling a null delegate throws
 * NullReferenceException. Because it is a value type, assigning or passing it copies the set of
 * delegate references. Handlers written into a copy afterwards are not visible through the
 * original, so all slots should be filled on the same instance that is finally handed on.
 */
using Newtonsoft.Json;

namespace Jallazo.API
{
    /// <summary>
    /// 结构体,专用于SKAPI的Callbacks结构。每个字段均为APISkywayEventDef中定义的Delegate类型。
    /// 每个字段对应一个Callback接口
    /// </summary>
    internal struct ApiSkywayCallbacks
    {
        /// <summary>
        /// The fields are public and mutable, so registering a handler is plain assignment. Using =
        /// replaces whatever delegate is already in the slot. Using += combines handlers into one
        /// multicast delegate that runs them in the order they were added, and -= removes the last
        /// matching entry. A handler must match the delegate type declared in APISkywayEventDef,
        /// and the compiler checks this when a method group is assigned.
        /// </summary>
        public APISkywayEventDef.RspSK_INIT                         cbRspSK_Init                                    ;   // 返回OnRspSK_INIT      Callback接口,回报合约信息
        /// <summary>
        /// Each slot is independent. Leaving this one null while setting cbRspSK_Init does not
        /// affect the other, because no field here refers to or falls back on another field.
        /// </summary>
        public APISkywayEventDef.RspSK_LOADDATA                     cbRspSK_LOADDATA                                ;   // 返回OnRspSK_LOADDATA  Callback接口,回报返回映射的共享内存的起始地址
        /// <summary>
        /// The four login slots are separate fields of separate delegate types. Filling
        /// cbRspSK_LoginAll leaves the stock, future and margin slots null. A caller who wants one
        /// method to handle all four must assign it to each field, which works wherever the
        /// signatures match.
        /// </summary>
        public APISkywayEventDef.RspSK_LoginAll                     cbRspSK_LoginAll                                ;   // 返回OnRspSK_LoginAll  Callback接口
        public APISkywayEventDef.RspSK_LoginStock                   cbRspSK_LoginStock                              ;   // 返回OnRspSK_LoginStock Callback接口
        /// <summary>
        /// Delegate types with identical signatures are still distinct types in C#. The same method
        /// can be assigned to RspSK_LoginStock and RspSK_LoginFuture, but a delegate instance
        /// already held in one field cannot be copied directly into the other without wrapping it.
        /// </summary>
        public APISkywayEventDef.RspSK_LoginFuture                  cbRspSK_LoginFuture                             ;   // 返回OnRspSK_LoginFuture Callback接口
        public APISkywayEventDef.RspSK_LoginMargin                  cbRspSK_LoginMargin                             ;   // 返回OnRspSK_LoginMargin Callback接口
        /// <summary>
        /// The field is named cbRspSK_LogoutAll and its type is RspSK_LogoutAll. The name in the
        /// trailing comment differs from both, so search by the field name when tracing where it is
        /// assigned.
        /// </summary>
        public APISkywayEventDef.RspSK_LogoutAll                    cbRspSK_LogoutAll                               ;   // 返回OnLogoutAll                   Callback接口
        /// <summary>
        /// Kept apart from cbRspSK_LogoutAll. A handler attached only to the logout slot is not
        /// reached through this field, and the reverse is also true.
        /// </summary>
        public APISkywayEventDef.RspSK_ForceLogout                  cbRspSK_ForceLogout                             ;   // 返回OnRspSK_ForceLogout           Callback接口
        /// <summary>
        /// A plain delegate slot like the others. Until it is assigned, its default value is null.
        /// </summary>
        public APISkywayEventDef.RspSK_GetRequestID                 cbRspSK_GetRequestID                            ;   // 返回OnRspSK_GetRequestID          Callback接口
        
        // 反馈GUI的请求篮子回复
        public APISkywayEventDef.RspSK_G_AddSpotBasket              cbRspSK_G_AddSpotBasket                         ;   // 返回OnRspSK_G_AddSpotBasket         Callback接口
        public APISkywayEventDef.RspSK_G_DelSpotBasket              cbRspSK_G_DelSpotBasket                         ;   // 返回OnRspSK_G_DelSpotBasket         Callback接口
        public APISkywayEventDef.RspSK_G_UptSpotBasket              cbRspSK_G_UptSpotBasket                         ;   // 返回OnRspSK_G_UptSpotBasket         Callback接口
        /// <summary>
        /// This is the query slot for the G basket group. Like every field here it carries only the
        /// delegate, and the shape of any reply data is set by the RspSK_G_QrySpotBasket type.
        /// </summary>
        public APISkywayEventDef.RspSK_G_QrySpotBasket              cbRspSK_G_QrySpotBasket                         ;   // 返回OnRspSK_G_QrySpotBasket         Callback接口

        // 反馈下层服务的篮子回复
        public APISkywayEventDef.RspSK_S01_AddSpotBasket            cbRspSK_S01_AddSpotBasket                       ;   // 返回OnRspSK_S01_AddSpotBasket        Callback接口
        public APISkywayEventDef.RspSK_S01_DelSpotBasket            cbRspSK_S01_DelSpotBasket                       ;   // 返回OnRspSK_S01_DelSpotBasket        Callback接口
        public APISkywayEventDef.RspSK_S01_UptSpotBasket            cbRspSK_S01_UptSpotBasket                       ;   // 返回OnRspSK_S01_UptSpotBasket        Callback接口
        public APISkywayEventDef.RspSK_S01_QrySpotBasket            cbRspSK_S01_QrySpotBasket                       ;   // 返回OnRspSK_S01_QrySpotBasket        Callback接口
        /// <summary>
        /// The S01 instrument slots appear in the order Add, Del, Upt, Qry, which matches the
        /// basket slots above. The comb-order slots that follow use a different order, Add, Upt,
        /// Del, Qry, so do not rely on position when matching fields by eye.
        /// </summary>
        public APISkywayEventDef.RspSK_S01_AddInstrument            cbRspSK_S01_AddInstrument                       ;   // 返回OnRspSK_S01_AddInstrument        Callback接口
        public APISkywayEventDef.RspSK_S01_DelInstrument            cbRspSK_S01_DelInstrument                       ;   // 返回OnRspSK_S01_DelInstrument        Callback接口
        public APISkywayEventDef.RspSK_S01_UptInstrument            cbRspSK_S01_UptInstrument                       ;   // 返回OnRspSK_S01_UptInstrument        Callback接口
        public APISkywayEventDef.RspSK_S01_QryInstrument            cbRspSK_S01_QryInstrument                       ;   // 返回OnRspSK_S01_QryInstrument        Callback接口
        /// <summary>
        /// The S01 comb-order group has seven slots. Beyond the usual Add, Upt, Del and Qry, it
        /// adds Run, Stop and Manual, each with its own delegate type and each null until assigned.
        /// </summary>
        public APISkywayEventDef.RspSK_S01_AddCombOrder             cbRspSK_S01_AddCombOrder                        ;   // 返回OnRspSK_S01_AddCombOrder         Callback接口
        public APISkywayEventDef.RspSK_S01_UptCombOrder             cbRspSK_S01_UptCombOrder                        ;   // 返回OnRspSK_S01_UptCombOrder         Callback接口
        public APISkywayEventDef.RspSK_S01_DelCombOrder             cbRspSK_S01_DelCombOrder                        ;   // 返回OnRspSK_S01_DelCombOrder         Callback接口
        public APISkywayEventDef.RspSK_S01_QryCombOrder             cbRspSK_S01_QryCombOrder                        ;   // 返回OnRspSK_S01_QryCombOrder         Callback接口
        /// <summary>
        /// Run and Stop are separate fields, so a handler registered for one is not invoked through
        /// the other.
        /// </summary>
        public APISkywayEventDef.RspSK_S01_RunCombOrder             cbRspSK_S01_RunCombOrder                        ;   // 返回OnRspSK_S01_RunCombOrder         Callback接口
        public APISkywayEventDef.RspSK_S01_StopCombOrder            cbRspSK_S01_StopCombOrder                       ;   // 返回OnRspSK_S01_StopCombOrder        Callback接口
        /// <summary>
        /// The Manual comb-order slot. S02, S03 and S06 also declare a ManualCombOrder slot of
        /// their own prefixed type.
        /// </summary>
        public APISkywayEventDef.RspSK_S01_ManualCombOrder          cbRspSK_S01_ManualCombOrder                     ;   // 返回OnRspSK_S01_ManualCombOrder      Callback接口
        /// <summary>
        /// This query slot has no Add, Upt or Del counterpart in the struct. The matching push is
        /// held in cbRtnSK_S01_OnRtnReqIDMapOrderID further down.
        /// </summary>
        public APISkywayEventDef.RspSK_S01_QryReqIDMap              cbRspSK_S01_QryReqIDMap                         ;   // 返回OnRspSK_S01_QryReqIDMap          Callback接口

        /// <summary>
        /// The S01 fee-parameter slots are Add, Del, Upt and Qry. S06 declares the same four names
        /// under its own prefix, and those types are distinct from these.
        /// </summary>
        public APISkywayEventDef.RspSK_S01_AddFeeParam              cbRspSK_S01_AddFeeParam                         ;   // 返回OnRspSK_S01_AddFeeParam          Callback接口
        public APISkywayEventDef.RspSK_S01_DelFeeParam              cbRspSK_S01_DelFeeParam                         ;   // 返回OnRspSK_S01_DelFeeParam          Callback接口
        public APISkywayEventDef.RspSK_S01_UptFeeParam              cbRspSK_S01_UptFeeParam                         ;   // 返回OnRspSK_S01_UptFeeParam          Callback接口
        /// <summary>
        /// The last S01 fee-parameter slot. The connection and push slots that follow use RtnSK
        /// delegate types instead of RspSK.
        /// </summary>
        public APISkywayEventDef.RspSK_S01_QryFeeParam              cbRspSK_S01_QryFeeParam                         ;   // 返回OnRspSK_S01_QryFeeParam          Callback接口

        /// <summary>
        /// Connection events. Unlike most fields here, these names drop the RtnSK part of their
        /// type name and keep only the cb prefix.
        /// </summary>
        public APISkywayEventDef.RtnSK_OnConnected                  cbOnConnected                                   ;   // 返回OnConnected                  Callback接口
        /// <summary>
        /// Pairs with cbOnConnected. The two are separate slots, so handling both events needs two
        /// assignments.
        /// </summary>
        public APISkywayEventDef.RtnSK_OnDisconnected               cbOnDisconnected                                ;   // 返回OnDisconnected               Callback接口
        /// <summary>
        /// The position, account and trade push slots use S01-prefixed types, while the order slots
        /// use types without a prefix: RtnSK_OnRtnStockOrder and RtnSK_OnRtnFutureOrder. Keep the
        /// exact type names in mind when declaring handler methods.
        /// </summary>
        public APISkywayEventDef.RtnSK_S01_OnRtnStockPosition       cbOnRtnStockPosition                            ;   // 返回OnRtnStockPosition           Callback接口
        public APISkywayEventDef.RtnSK_S01_OnRtnStockAccount        cbOnRtnStockAccount                             ;   // 返回OnRtnStockAccount            Callback接口
        /// <summary>
        /// The field name omits RtnSK, but the type is RtnSK_OnRtnStockOrder. This is one of the
        /// few Rtn types here with no S-number prefix.
        /// </summary>
        public APISkywayEventDef.RtnSK_OnRtnStockOrder              cbOnRtnStockOrder                               ;   // 返回OnRtnStockOrder              Callback接口
        public APISkywayEventDef.RtnSK_S01_OnRtnStockTrade          cbOnRtnStockTrade                               ;   // 返回OnRtnStockTrade              Callback接口
        /// <summary>
        /// These four future slots follow the same pattern as the four stock slots above: position,
        /// account, order and trade. As with the stock slots, only the order slot has an unprefixed
        /// type.
        /// </summary>
        public APISkywayEventDef.RtnSK_S01_OnRtnFuturePosition      cbOnRtnFuturePosition                           ;   // 返回OnRtnFuturePosition          Callback接口
        public APISkywayEventDef.RtnSK_S01_OnRtnFutureAccount       cbOnRtnFutureAccount                            ;   // 返回OnRtnFutureAccount           Callback接口
        public APISkywayEventDef.RtnSK_OnRtnFutureOrder             cbOnRtnFutureOrder                              ;   // 返回OnRtnFutureOrder             Callback接口
        public APISkywayEventDef.RtnSK_S01_OnRtnFutureTrade         cbOnRtnFutureTrade                              ;   // 返回OnRtnFutureTrade             Callback接口
        /// <summary>
        /// From here the field names keep the full RtnSK_S01 prefix, unlike the shorter cbOn names
        /// just above.
        /// </summary>
        public APISkywayEventDef.RtnSK_S01_OnRtnFutureInstrument    cbRtnSK_S01_OnRtnFutureInstrument               ;   // 返回OnRtnFutureInstrument        Callback接口
        /// <summary>
        /// The S01 instrument and order status pushes. S02 and S06 declare matching
        /// RTNInstrumentStatus and RTNOrderStatus slots, while S03 declares only an RTNOrderStatus
        /// slot.
        /// </summary>
        public APISkywayEventDef.RtnSK_S01_RTNInstrumentStatus      cbRtnSK_S01_RTNInstrumentStatus                 ;   // 返回OnRtnSK_S01_RTNInstrumentStatus Callback接口
        public APISkywayEventDef.RtnSK_S01_RTNOrderStatus           cbRtnSK_S01_RTNOrderStatus                      ;   // 返回OnRtnSK_S01_RTNOrderStatus   Callback接口
        /// <summary>
        /// The push slot paired with the cbRspSK_S01_QryReqIDMap query slot above. Both are plain
        /// delegates, and nothing in the struct links them.
        /// </summary>
        public APISkywayEventDef.RtnSK_S01_OnRtnReqIDMapOrderID     cbRtnSK_S01_OnRtnReqIDMapOrderID                ;   // 返回OnRtnReqIDMapOrderID         Callback接口
        /// <summary>
        /// The field carries an S01 prefix, but its type, RtnSK_OnRtnRequestMap, does not. When
        /// declaring the handler, go by the type.
        /// </summary>
        public APISkywayEventDef.RtnSK_OnRtnRequestMap              cbRtnSK_S01_OnRtnRequestMap                     ;   // 返回OnRtnRequestMap              Callback接口
        /// <summary>
        /// These eight fields are named On... with no cb prefix, so code that expects every slot to
        /// start with cb will not find them. They cover order insert and order action, plus
        /// trading-account and client-position queries, for both stock and future.
        /// </summary>
        public APISkywayEventDef.RspSK_STOCK_ReqOrderInsert         OnRspSK_STOCK_ReqOrderInsert                    ;   // 返回OnRspSK_STOCK_ReqOrderInsert Callback接口
        public APISkywayEventDef.RspSK_STOCK_ReqOrderAction         OnRspSK_STOCK_ReqOrderAction                    ;   // 返回OnRspSK_STOCK_ReqOrderAction Callback接口
        /// <summary>
        /// The future order insert and order action slots. Their types are distinct from the stock
        /// ones above even if the signatures match.
        /// </summary>
        public APISkywayEventDef.RspSK_FUTURE_ReqOrderInsert        OnRspSK_FUTURE_ReqOrderInsert                   ;   // 返回OnRspSK_FUTURE_ReqOrderInsert Callback接口
        public APISkywayEventDef.RspSK_FUTURE_ReqOrderAction        OnRspSK_FUTURE_ReqOrderAction                   ;   // 返回OnRspSK_FUTURE_ReqOrderAction Callback接口
        /// <summary>
        /// The query slots for the stock trading account and client positions. The future pair
        /// follows with matching names.
        /// </summary>
        public APISkywayEventDef.RspSK_STOCK_QryTradingAccount      OnRspSK_STOCK_QryTradingAccount                 ;   // 返回OnRspSK_STOCK_QryTradingAccount Callback接口
        public APISkywayEventDef.RspSK_STOCK_QryClientPosition      OnRspSK_STOCK_QryClientPosition                 ;   // 返回OnRspSK_STOCK_QryClientPosition Callback接口
        public APISkywayEventDef.RspSK_FUTURE_QryTradingAccount     OnRspSK_FUTURE_QryTradingAccount                ;   // 返回OnRspSK_FUTURE_QryTradingAccount Callback接口
        public APISkywayEventDef.RspSK_FUTURE_QryClientPosition     OnRspSK_FUTURE_QryClientPosition                ;   // 返回OnRspSK_FUTURE_QryClientPosition Callback接口
        /// <summary>
        /// The margin order push. Despite the cbRtnSK_ name, it is grouped with the stock and
        /// future order slots rather than with any S-numbered service.
        /// </summary>
        public APISkywayEventDef.RtnSK_OnRtnMarginOrder             cbRtnSK_OnRtnMarginOrder                        ;   // 返回OnRtnMarginOrder                Callback接口


// 投顾单资产账户管理服务
public APISkywayEventDef.RspSK_ACCT_2000045                     cbRspSK_ACCT_2000045                            ;   // RspSK_ACCT_2000045            Callback接口
/// <summary>
/// Declared alongside cbRspSK_ACCT_2000045. There is no status push slot for this pair in the
/// struct.
/// </summary>
public APISkywayEventDef.RspSK_ACCT_2000046                     cbRspSK_ACCT_2000046                            ;   // RspSK_ACCT_2000046            Callback接口

// 单标的
public APISkywayEventDef.RspSK_S02_AddInstrument                cbRspSK_S02_AddInstrument                       ;   // RspSK_S02_AddInstrument            Callback接口
public APISkywayEventDef.RspSK_S02_DelInstrument                cbRspSK_S02_DelInstrument                       ;   // RspSK_S02_DelInstrument            Callback接口
public APISkywayEventDef.RspSK_S02_UptInstrument                cbRspSK_S02_UptInstrument                       ;   // RspSK_S02_UptInstrument            Callback接口
public APISkywayEventDef.RspSK_S02_QryInstrument                cbRspSK_S02_QryInstrument                       ;   // RspSK_S02_QryInstrument            Callback接口
/// <summary>
/// The S02 comb-order slots are just Manual and Qry. Any other comb-order reply type has no S02
/// field here to land in.
/// </summary>
public APISkywayEventDef.RspSK_S02_ManualCombOrder              cbRspSK_S02_ManualCombOrder                     ;   // RspSK_S02_ManualCombOrder            Callback接口
public APISkywayEventDef.RspSK_S02_QryCombOrder                 cbRspSK_S02_QryCombOrder                        ;   // RspSK_S02_QryCombOrder            Callback接口

/// <summary>
/// The S02 status pushes. Their names mirror the S01 pair, and their types are separate S02 types.
/// </summary>
public APISkywayEventDef.RtnSK_S02_RTNInstrumentStatus          cbRtnSK_S02_RTNInstrumentStatus                 ;   // RtnSK_S02_RTNInstrumentStatus            Callback接口
public APISkywayEventDef.RtnSK_S02_RTNOrderStatus               cbRtnSK_S02_RTNOrderStatus                      ;   // RtnSK_S02_RTNOrderStatus            Callback接口


// 报价类衍生品系列
public APISkywayEventDef.RspSK_S03_AddInstrument                cbRspSK_S03_AddInstrument                       ;   // RspSK_S03_AddInstrument            Callback接口
public APISkywayEventDef.RspSK_S03_DelInstrument                cbRspSK_S03_DelInstrument                       ;   // RspSK_S03_DelInstrument            Callback接口
public APISkywayEventDef.RspSK_S03_QryInstrument                cbRspSK_S03_QryInstrument                       ;   // RspSK_S03_QryInstrument            Callback接口
/// <summary>
/// The S03 comb-order slots are Add, Del, Qry, Run, Stop and Manual: six fields, with no Upt,
/// unlike the seven-slot S01 and S06 groups.
/// </summary>
public APISkywayEventDef.RspSK_S03_AddCombOrder                 cbRspSK_S03_AddCombOrder                        ;   // RspSK_S03_AddCombOrder            Callback接口
public APISkywayEventDef.RspSK_S03_DelCombOrder                 cbRspSK_S03_DelCombOrder                        ;   // RspSK_S03_DelCombOrder            Callback接口
public APISkywayEventDef.RspSK_S03_QryCombOrder                 cbRspSK_S03_QryCombOrder                        ;   // RspSK_S03_QryCombOrder            Callback接口
public APISkywayEventDef.RspSK_S03_RunCombOrder                 cbRspSK_S03_RunCombOrder                        ;   // RspSK_S03_RunCombOrder            Callback接口
public APISkywayEventDef.RspSK_S03_StopCombOrder                cbRspSK_S03_StopCombOrder                       ;   // RspSK_S03_StopCombOrder            Callback接口
public APISkywayEventDef.RspSK_S03_ManualCombOrder              cbRspSK_S03_ManualCombOrder                     ;   // RspSK_S03_ManualCombOrder            Callback接口

/// <summary>
/// The single S03 push slot is for order status. There is no instrument status slot under S03.
/// </summary>
public APISkywayEventDef.RtnSK_S03_RTNOrderStatus               cbRtnSK_S03_RTNOrderStatus                      ;   // RtnSK_S03_RTNOrderStatus            Callback接口

// 赎回单
public APISkywayEventDef.RspSK_S04_AddSpotBasket                cbRspSK_S04_AddSpotBasket                       ;   // RspSK_S04_AddSpotBasket                Callback接口
public APISkywayEventDef.RspSK_S04_DelSpotBasket                cbRspSK_S04_DelSpotBasket                       ;   // RspSK_S04_DelSpotBasket                Callback接口
public APISkywayEventDef.RspSK_S04_UptSpotBasket                cbRspSK_S04_UptSpotBasket                       ;   // RspSK_S04_UptSpotBasket                Callback接口
public APISkywayEventDef.RspSK_S04_QrySpotBasket                cbRspSK_S04_QrySpotBasket                       ;   // RspSK_S04_QrySpotBasket                Callback接口
/// <summary>
/// The TWAP request slots are Add, Upt, Del, Qry, Run and Stop, followed by RTNTWAPOrderStatus. The
/// order of fields does not affect behaviour, because each slot is read by name.
/// </summary>
public APISkywayEventDef.RspSK_S04_AddTWAPOrder                 cbRspSK_S04_AddTWAPOrder                        ;   // RspSK_S04_AddTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S04_UptTWAPOrder                 cbRspSK_S04_UptTWAPOrder                        ;   // RspSK_S04_UptTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S04_DelTWAPOrder                 cbRspSK_S04_DelTWAPOrder                        ;   // RspSK_S04_DelTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S04_QryTWAPOrder                 cbRspSK_S04_QryTWAPOrder                        ;   // RspSK_S04_QryTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S04_RunTWAPOrder                 cbRspSK_S04_RunTWAPOrder                        ;   // RspSK_S04_RunTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S04_StopTWAPOrder                cbRspSK_S04_StopTWAPOrder                       ;   // RspSK_S04_StopTWAPOrder                Callback接口
/// <summary>
/// The status push for S04 TWAP orders. It closes the TWAP group and sits before the TPOV group.
/// </summary>
public APISkywayEventDef.RtnSK_S04_RTNTWAPOrderStatus            cbRtnSK_S04_RTNTWAPOrderStatus                  ;   // RtnSK_S04_RTNTWAPOrderStatus            Callback接口
/// <summary>
/// The S04 TPOV slots have the same six-plus-one shape as S04 TWAP. Their delegate types are
/// distinct from the S05, S07, S13 and S14 TPOV types of the same base name.
/// </summary>
public APISkywayEventDef.RspSK_S04_AddTPOVOrder                 cbRspSK_S04_AddTPOVOrder                        ;   // RspSK_S04_AddTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S04_UptTPOVOrder                 cbRspSK_S04_UptTPOVOrder                        ;   // RspSK_S04_UptTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S04_DelTPOVOrder                 cbRspSK_S04_DelTPOVOrder                        ;   // RspSK_S04_DelTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S04_QryTPOVOrder                 cbRspSK_S04_QryTPOVOrder                        ;   // RspSK_S04_QryTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S04_RunTPOVOrder                 cbRspSK_S04_RunTPOVOrder                        ;   // RspSK_S04_RunTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S04_StopTPOVOrder                cbRspSK_S04_StopTPOVOrder                       ;   // RspSK_S04_StopTPOVOrder                Callback接口
/// <summary>
/// The status push for S04 TPOV orders.
/// </summary>
public APISkywayEventDef.RtnSK_S04_RTNTPOVOrderStatus           cbRtnSK_S04_RTNTPOVOrderStatus                  ;   // RtnSK_S04_RTNTPOVOrderStatus            Callback接口

// x+y算法单
public APISkywayEventDef.RspSK_S05_AddTWAPOVOrder               cbRspSK_S05_AddTWAPOVOrder                      ;   // RspSK_S05_AddTWAPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_UptTWAPOVOrder               cbRspSK_S05_UptTWAPOVOrder                      ;   // RspSK_S05_UptTWAPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_DelTWAPOVOrder               cbRspSK_S05_DelTWAPOVOrder                      ;   // RspSK_S05_DelTWAPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_QryTWAPOVOrder               cbRspSK_S05_QryTWAPOVOrder                      ;   // RspSK_S05_QryTWAPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_RunTWAPOVOrder               cbRspSK_S05_RunTWAPOVOrder                      ;   // RspSK_S05_RunTWAPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_StopTWAPOVOrder              cbRspSK_S05_StopTWAPOVOrder                     ;   // RspSK_S05_StopTWAPOVOrder                Callback接口
/// <summary>
/// The status push for S05 TWAPOV orders.
/// </summary>
public APISkywayEventDef.RtnSK_S05_RTNTWAPOVOrderStatus         cbRtnSK_S05_RTNTWAPOVOrderStatus                ;   // RtnSK_S05_RTNTWAPOVOrderStatus            Callback接口
/// <summary>
/// The S05 TPOV slots have the same six-plus-one shape as the S04 TPOV group.
/// </summary>
public APISkywayEventDef.RspSK_S05_AddTPOVOrder                 cbRspSK_S05_AddTPOVOrder                        ;   // RspSK_S05_AddTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_UptTPOVOrder                 cbRspSK_S05_UptTPOVOrder                        ;   // RspSK_S05_UptTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_DelTPOVOrder                 cbRspSK_S05_DelTPOVOrder                        ;   // RspSK_S05_DelTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_QryTPOVOrder                 cbRspSK_S05_QryTPOVOrder                        ;   // RspSK_S05_QryTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_RunTPOVOrder                 cbRspSK_S05_RunTPOVOrder                        ;   // RspSK_S05_RunTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S05_StopTPOVOrder                cbRspSK_S05_StopTPOVOrder                       ;   // RspSK_S05_StopTPOVOrder                Callback接口
/// <summary>
/// The status push for S05 TPOV orders.
/// </summary>
public APISkywayEventDef.RtnSK_S05_RTNTPOVOrderStatus           cbRtnSK_S05_RTNTPOVOrderStatus                  ;   // RtnSK_S05_RTNTPOVOrderStatus            Callback接口

// 改进型算法单
public APISkywayEventDef.RspSK_S05_AddTWAPOrder                 cbRspSK_S05_AddTWAPOrder                        ;   // cbRspSK_S05_AddTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_UptTWAPOrder                 cbRspSK_S05_UptTWAPOrder                        ;   // cbRspSK_S05_UptTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_DelTWAPOrder                 cbRspSK_S05_DelTWAPOrder                        ;   // cbRspSK_S05_DelTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_QryTWAPOrder                 cbRspSK_S05_QryTWAPOrder                        ;   // cbRspSK_S05_QryTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_RunTWAPOrder                 cbRspSK_S05_RunTWAPOrder                        ;   // cbRspSK_S05_RunTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_StopTWAPOrder                cbRspSK_S05_StopTWAPOrder                       ;   // cbRspSK_S05_StopTWAPOrder                Callback接口
/// <summary>
/// The volume query and the detail query have separate types. A handler for one cannot be placed in
/// the other unless the signatures match, and even then a stored delegate instance would need
/// wrapping.
/// </summary>
public APISkywayEventDef.RspSK_S05_QryTWAPOrderVolume           cbRspSK_S05_QryTWAPOrderVolume                  ;   // cbRspSK_S05_QryTWAPOrderVolume                Callback接口
public APISkywayEventDef.RspSK_S05_QryTWAPOrderVolumeDetail     cbRspSK_S05_QryTWAPOrderVolumeDetail            ;   // cbRspSK_S05_QryTWAPOrderVolumeDetail                Callback接口
/// <summary>
/// Only the S05 and S07 TWAP groups declare an UptTWAPOrderVolumeDetail slot. The VWAP groups have
/// the two volume queries but no update slot.
/// </summary>
public APISkywayEventDef.RspSK_S05_UptTWAPOrderVolumeDetail     cbRspSK_S05_UptTWAPOrderVolumeDetail            ;   // cbRspSK_S05_UptTWAPOrderVolumeDetail                Callback接口
/// <summary>
/// The status push for S05 TWAP orders.
/// </summary>
public APISkywayEventDef.RtnSK_S05_RTNTWAPOrderStatus           cbRtnSK_S05_RTNTWAPOrderStatus                  ;   // cbRtnSK_S05_RTNTWAPOrderStatus                Callback接口

/// <summary>
/// The S05 TWAPPLUS group has the basic six request slots and a status push, with no volume slots.
/// </summary>
public APISkywayEventDef.RspSK_S05_AddTWAPPLUSOrder             cbRspSK_S05_AddTWAPPLUSOrder                    ;   // cbRspSK_S05_AddTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_UptTWAPPLUSOrder             cbRspSK_S05_UptTWAPPLUSOrder                    ;   // cbRspSK_S05_UptTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_DelTWAPPLUSOrder             cbRspSK_S05_DelTWAPPLUSOrder                    ;   // cbRspSK_S05_DelTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_QryTWAPPLUSOrder             cbRspSK_S05_QryTWAPPLUSOrder                    ;   // cbRspSK_S05_QryTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_RunTWAPPLUSOrder             cbRspSK_S05_RunTWAPPLUSOrder                    ;   // cbRspSK_S05_RunTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_StopTWAPPLUSOrder            cbRspSK_S05_StopTWAPPLUSOrder                   ;   // cbRspSK_S05_StopTWAPPLUSOrder                Callback接口
/// <summary>
/// The status push for S05 TWAPPLUS orders.
/// </summary>
public APISkywayEventDef.RtnSK_S05_RTNTWAPPLUSOrderStatus       cbRtnSK_S05_RTNTWAPPLUSOrderStatus              ;   // cbRtnSK_S05_RTNTWAPPLUSOrderStatus                Callback接口

/// <summary>
/// These seven fields have VWAPPLUS in their names but are typed with the S05 VWAPOrder delegates.
/// Those are the same types used by cbRspSK_S05_AddVWAPOrder and the other fields under the next
/// heading. So one delegate instance can be stored in both a VWAPPLUS-named field and its
/// VWAP-named partner, and each field is still read on its own.
/// </summary>
public APISkywayEventDef.RspSK_S05_AddVWAPOrder                 cbRspSK_S05_AddVWAPPLUSOrder                    ;   // cbRspSK_S05_AddVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_UptVWAPOrder                 cbRspSK_S05_UptVWAPPLUSOrder                    ;   // cbRspSK_S05_UptVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_DelVWAPOrder                 cbRspSK_S05_DelVWAPPLUSOrder                    ;   // cbRspSK_S05_DelVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_QryVWAPOrder                 cbRspSK_S05_QryVWAPPLUSOrder                    ;   // cbRspSK_S05_QryVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_RunVWAPOrder                 cbRspSK_S05_RunVWAPPLUSOrder                    ;   // cbRspSK_S05_RunVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S05_StopVWAPOrder                cbRspSK_S05_StopVWAPPLUSOrder                   ;   // cbRspSK_S05_StopVWAPPLUSOrder                Callback接口
/// <summary>
/// Typed RtnSK_S05_RTNVWAPOrderStatus, the same type as cbRtnSK_S05_RTNVWAPOrderStatus below. The
/// two are still separate fields, and assigning one leaves the other null.
/// </summary>
public APISkywayEventDef.RtnSK_S05_RTNVWAPOrderStatus           cbRtnSK_S05_RTNVWAPPLUSOrderStatus              ;   // cbRtnSK_S05_RTNVWAPPLUSOrderStatus                Callback接口

// 高级算法类单
public APISkywayEventDef.RspSK_S05_AddVWAPOrder                 cbRspSK_S05_AddVWAPOrder                        ;   // cbRspSK_S05_AddVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_UptVWAPOrder                 cbRspSK_S05_UptVWAPOrder                        ;   // cbRspSK_S05_UptVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_DelVWAPOrder                 cbRspSK_S05_DelVWAPOrder                        ;   // cbRspSK_S05_DelVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_QryVWAPOrder                 cbRspSK_S05_QryVWAPOrder                        ;   // cbRspSK_S05_QryVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_RunVWAPOrder                 cbRspSK_S05_RunVWAPOrder                        ;   // cbRspSK_S05_RunVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S05_StopVWAPOrder                cbRspSK_S05_StopVWAPOrder                       ;   // cbRspSK_S05_StopVWAPOrder                Callback接口
/// <summary>
/// The VWAP volume query slots. Unlike the TWAP group, there is no UptVWAPOrderVolumeDetail slot
/// here.
/// </summary>
public APISkywayEventDef.RspSK_S05_QryVWAPOrderVolume           cbRspSK_S05_QryVWAPOrderVolume                  ;   // cbRspSK_S05_QryVWAPOrderVolume                Callback接口
public APISkywayEventDef.RspSK_S05_QryVWAPOrderVolumeDetail     cbRspSK_S05_QryVWAPOrderVolumeDetail            ;   // cbRspSK_S05_QryVWAPOrderVolumeDetail                Callback接口
/// <summary>
/// The status push for the S05 VWAP group. Its type is shared with
/// cbRtnSK_S05_RTNVWAPPLUSOrderStatus.
/// </summary>
public APISkywayEventDef.RtnSK_S05_RTNVWAPOrderStatus           cbRtnSK_S05_RTNVWAPOrderStatus                  ;   // cbRtnSK_S05_RTNVWAPOrderStatus                Callback接口

/// <summary>
/// The S06 block mirrors S01: four spot-basket slots, four instrument slots, seven comb-order slots
/// and four fee-parameter slots. Its instrument and order status pushes come directly after it
/// rather than among the shared Rtn fields. There is no request-ID map slot under S06.
/// </summary>
public APISkywayEventDef.RspSK_S06_AddSpotBasket                cbRspSK_S06_AddSpotBasket                       ;   // RspSK_S06_AddSpotBasket                Callback接口
public APISkywayEventDef.RspSK_S06_DelSpotBasket                cbRspSK_S06_DelSpotBasket                       ;   // RspSK_S06_DelSpotBasket                Callback接口
public APISkywayEventDef.RspSK_S06_UptSpotBasket                cbRspSK_S06_UptSpotBasket                       ;   // RspSK_S06_UptSpotBasket                Callback接口
public APISkywayEventDef.RspSK_S06_QrySpotBasket                cbRspSK_S06_QrySpotBasket                       ;   // RspSK_S06_QrySpotBasket                Callback接口
/// <summary>
/// The S06 instrument slots are Add, Del, Upt and Qry, in the same order as the S01 instrument
/// slots.
/// </summary>
public APISkywayEventDef.RspSK_S06_AddInstrument                cbRspSK_S06_AddInstrument                       ;   // RspSK_S06_AddInstrument                Callback接口
public APISkywayEventDef.RspSK_S06_DelInstrument                cbRspSK_S06_DelInstrument                       ;   // RspSK_S06_DelInstrument                Callback接口
public APISkywayEventDef.RspSK_S06_UptInstrument                cbRspSK_S06_UptInstrument                       ;   // RspSK_S06_UptInstrument                Callback接口
public APISkywayEventDef.RspSK_S06_QryInstrument                cbRspSK_S06_QryInstrument                       ;   // RspSK_S06_QryInstrument                Callback接口
/// <summary>
/// The S06 comb-order slots are Add, Upt, Del, Qry, Run, Stop and Manual, matching the S01 set one
/// for one.
/// </summary>
public APISkywayEventDef.RspSK_S06_AddCombOrder                 cbRspSK_S06_AddCombOrder                        ;   // RspSK_S06_AddCombOrder                Callback接口
public APISkywayEventDef.RspSK_S06_UptCombOrder                 cbRspSK_S06_UptCombOrder                        ;   // RspSK_S06_UptCombOrder                Callback接口
public APISkywayEventDef.RspSK_S06_DelCombOrder                 cbRspSK_S06_DelCombOrder                        ;   // RspSK_S06_DelCombOrder                Callback接口
public APISkywayEventDef.RspSK_S06_QryCombOrder                 cbRspSK_S06_QryCombOrder                        ;   // RspSK_S06_QryCombOrder                Callback接口
public APISkywayEventDef.RspSK_S06_RunCombOrder                 cbRspSK_S06_RunCombOrder                        ;   // RspSK_S06_RunCombOrder                Callback接口
public APISkywayEventDef.RspSK_S06_StopCombOrder                cbRspSK_S06_StopCombOrder                       ;   // RspSK_S06_StopCombOrder                Callback接口
public APISkywayEventDef.RspSK_S06_ManualCombOrder              cbRspSK_S06_ManualCombOrder                     ;   // RspSK_S06_ManualCombOrder                Callback接口
/// <summary>
/// The S06 fee-parameter slots are Add, Del, Upt and Qry.
/// </summary>
public APISkywayEventDef.RspSK_S06_AddFeeParam                  cbRspSK_S06_AddFeeParam                         ;   // RspSK_S06_AddFeeParam                Callback接口
public APISkywayEventDef.RspSK_S06_DelFeeParam                  cbRspSK_S06_DelFeeParam                         ;   // RspSK_S06_DelFeeParam                Callback接口
public APISkywayEventDef.RspSK_S06_UptFeeParam                  cbRspSK_S06_UptFeeParam                         ;   // RspSK_S06_UptFeeParam                Callback接口
public APISkywayEventDef.RspSK_S06_QryFeeParam                  cbRspSK_S06_QryFeeParam                         ;   // RspSK_S06_QryFeeParam                Callback接口
/// <summary>
/// The S06 status pushes are declared next to the S06 request slots, unlike the S01 pushes, which
/// are declared earlier in the struct.
/// </summary>
public APISkywayEventDef.RtnSK_S06_RTNInstrumentStatus          cbRtnSK_S06_RTNInstrumentStatus                 ;   // RtnSK_S06_RTNInstrumentStatus                Callback接口
public APISkywayEventDef.RtnSK_S06_RTNOrderStatus               cbRtnSK_S06_RTNOrderStatus                      ;   // RtnSK_S06_RTNOrderStatus                Callback接口

/// <summary>
/// The S07 block holds six algorithm groups: TPOV, TPOVVA, TWAP, TWAPPLUS, VWAPPLUS and VWAP. Each
/// has six request slots and one status push, and the TWAP and VWAP groups add volume slots.
/// </summary>
public APISkywayEventDef.RspSK_S07_AddTPOVOrder                 cbRspSK_S07_AddTPOVOrder                        ;   // RspSK_S07_AddTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S07_UptTPOVOrder                 cbRspSK_S07_UptTPOVOrder                        ;   // RspSK_S07_UptTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S07_DelTPOVOrder                 cbRspSK_S07_DelTPOVOrder                        ;   // RspSK_S07_DelTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S07_QryTPOVOrder                 cbRspSK_S07_QryTPOVOrder                        ;   // RspSK_S07_QryTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S07_RunTPOVOrder                 cbRspSK_S07_RunTPOVOrder                        ;   // RspSK_S07_RunTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S07_StopTPOVOrder                cbRspSK_S07_StopTPOVOrder                       ;   // RspSK_S07_StopTPOVOrder                Callback接口
/// <summary>
/// The status push for S07 TPOV orders.
/// </summary>
public APISkywayEventDef.RtnSK_S07_RTNTPOVOrderStatus           cbRtnSK_S07_RTNTPOVOrderStatus                  ;   // RtnSK_S07_RTNTPOVOrderStatus                Callback接口

/// <summary>
/// The TPOVVA group exists only under S07. It has the same six-plus-one shape as TPOV.
/// </summary>
public APISkywayEventDef.RspSK_S07_AddTPOVVAOrder               cbRspSK_S07_AddTPOVVAOrder                      ;   // RspSK_S07_AddTPOVVAOrder                Callback接口
public APISkywayEventDef.RspSK_S07_UptTPOVVAOrder               cbRspSK_S07_UptTPOVVAOrder                      ;   // RspSK_S07_UptTPOVVAOrder                Callback接口
public APISkywayEventDef.RspSK_S07_DelTPOVVAOrder               cbRspSK_S07_DelTPOVVAOrder                      ;   // RspSK_S07_DelTPOVVAOrder                Callback接口
public APISkywayEventDef.RspSK_S07_QryTPOVVAOrder               cbRspSK_S07_QryTPOVVAOrder                      ;   // RspSK_S07_QryTPOVVAOrder                Callback接口
public APISkywayEventDef.RspSK_S07_RunTPOVVAOrder               cbRspSK_S07_RunTPOVVAOrder                      ;   // RspSK_S07_RunTPOVVAOrder                Callback接口
public APISkywayEventDef.RspSK_S07_StopTPOVVAOrder              cbRspSK_S07_StopTPOVVAOrder                     ;   // RspSK_S07_StopTPOVVAOrder                Callback接口
/// <summary>
/// The status push for S07 TPOVVA orders.
/// </summary>
public APISkywayEventDef.RtnSK_S07_RTNTPOVVAOrderStatus         cbRtnSK_S07_RTNTPOVVAOrderStatus                ;   // RtnSK_S07_RTNTPOVVAOrderStatus                Callback接口

/// <summary>
/// The S07 TWAP group matches S05 TWAP. It has the six basic slots, both volume queries and the
/// volume-detail update slot.
/// </summary>
public APISkywayEventDef.RspSK_S07_AddTWAPOrder                 cbRspSK_S07_AddTWAPOrder                        ;   // RspSK_S07_AddTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_UptTWAPOrder                 cbRspSK_S07_UptTWAPOrder                        ;   // RspSK_S07_UptTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_DelTWAPOrder                 cbRspSK_S07_DelTWAPOrder                        ;   // RspSK_S07_DelTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_QryTWAPOrder                 cbRspSK_S07_QryTWAPOrder                        ;   // RspSK_S07_QryTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_RunTWAPOrder                 cbRspSK_S07_RunTWAPOrder                        ;   // RspSK_S07_RunTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_StopTWAPOrder                cbRspSK_S07_StopTWAPOrder                       ;   // RspSK_S07_StopTWAPOrder                Callback接口
/// <summary>
/// The S07 volume slots are QryTWAPOrderVolume, QryTWAPOrderVolumeDetail and
/// UptTWAPOrderVolumeDetail, each with an S07-specific delegate type.
/// </summary>
public APISkywayEventDef.RspSK_S07_QryTWAPOrderVolume           cbRspSK_S07_QryTWAPOrderVolume                  ;   // RspSK_S07_QryTWAPOrderVolume                Callback接口
public APISkywayEventDef.RspSK_S07_QryTWAPOrderVolumeDetail     cbRspSK_S07_QryTWAPOrderVolumeDetail            ;   // RspSK_S07_QryTWAPOrderVolumeDetail                Callback接口
public APISkywayEventDef.RspSK_S07_UptTWAPOrderVolumeDetail     cbRspSK_S07_UptTWAPOrderVolumeDetail            ;   // RspSK_S07_UptTWAPOrderVolumeDetail                Callback接口
/// <summary>
/// The status push for S07 TWAP orders.
/// </summary>
public APISkywayEventDef.RtnSK_S07_RTNTWAPOrderStatus           cbRtnSK_S07_RTNTWAPOrderStatus                  ;   // RtnSK_S07_RTNTWAPOrderStatus                Callback接口

/// <summary>
/// The S07 TWAPPLUS group has six request slots and a status push, with no volume slots.
/// </summary>
public APISkywayEventDef.RspSK_S07_AddTWAPPLUSOrder             cbRspSK_S07_AddTWAPPLUSOrder                    ;   // RspSK_S07_AddTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_UptTWAPPLUSOrder             cbRspSK_S07_UptTWAPPLUSOrder                    ;   // RspSK_S07_UptTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_DelTWAPPLUSOrder             cbRspSK_S07_DelTWAPPLUSOrder                    ;   // RspSK_S07_DelTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_QryTWAPPLUSOrder             cbRspSK_S07_QryTWAPPLUSOrder                    ;   // RspSK_S07_QryTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_RunTWAPPLUSOrder             cbRspSK_S07_RunTWAPPLUSOrder                    ;   // RspSK_S07_RunTWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_StopTWAPPLUSOrder            cbRspSK_S07_StopTWAPPLUSOrder                   ;   // RspSK_S07_StopTWAPPLUSOrder                Callback接口
/// <summary>
/// The status push for S07 TWAPPLUS orders.
/// </summary>
public APISkywayEventDef.RtnSK_S07_RTNTWAPPLUSOrderStatus       cbRtnSK_S07_RTNTWAPPLUSOrderStatus              ;   // RtnSK_S07_RTNTWAPPLUSOrderStatus                Callback接口

/// <summary>
/// Under S07, the VWAPPLUS-named fields use VWAPPLUS delegate types, so they share no type with the
/// S07 VWAP group that follows.
/// </summary>
public APISkywayEventDef.RspSK_S07_AddVWAPPLUSOrder             cbRspSK_S07_AddVWAPPLUSOrder                    ;   // RspSK_S07_AddVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_UptVWAPPLUSOrder             cbRspSK_S07_UptVWAPPLUSOrder                    ;   // RspSK_S07_UptVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_DelVWAPPLUSOrder             cbRspSK_S07_DelVWAPPLUSOrder                    ;   // RspSK_S07_DelVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_QryVWAPPLUSOrder             cbRspSK_S07_QryVWAPPLUSOrder                    ;   // RspSK_S07_QryVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_RunVWAPPLUSOrder             cbRspSK_S07_RunVWAPPLUSOrder                    ;   // RspSK_S07_RunVWAPPLUSOrder                Callback接口
public APISkywayEventDef.RspSK_S07_StopVWAPPLUSOrder            cbRspSK_S07_StopVWAPPLUSOrder                   ;   // RspSK_S07_StopVWAPPLUSOrder                Callback接口
/// <summary>
/// The status push for S07 VWAPPLUS orders. Its type is RtnSK_S07_RTNVWAPPLUSOrderStatus.
/// </summary>
public APISkywayEventDef.RtnSK_S07_RTNVWAPPLUSOrderStatus       cbRtnSK_S07_RTNVWAPPLUSOrderStatus              ;   // RtnSK_S07_RTNVWAPPLUSOrderStatus                Callback接口

/// <summary>
/// The S07 VWAP group has six request slots, two volume queries and a status push. Like S05 VWAP,
/// it has no volume-detail update slot.
/// </summary>
public APISkywayEventDef.RspSK_S07_AddVWAPOrder                 cbRspSK_S07_AddVWAPOrder                        ;   // RspSK_S07_AddVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_UptVWAPOrder                 cbRspSK_S07_UptVWAPOrder                        ;   // RspSK_S07_UptVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_DelVWAPOrder                 cbRspSK_S07_DelVWAPOrder                        ;   // RspSK_S07_DelVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_QryVWAPOrder                 cbRspSK_S07_QryVWAPOrder                        ;   // RspSK_S07_QryVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_RunVWAPOrder                 cbRspSK_S07_RunVWAPOrder                        ;   // RspSK_S07_RunVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S07_StopVWAPOrder                cbRspSK_S07_StopVWAPOrder                       ;   // RspSK_S07_StopVWAPOrder                Callback接口
/// <summary>
/// The volume query slots for S07 VWAP orders.
/// </summary>
public APISkywayEventDef.RspSK_S07_QryVWAPOrderVolume           cbRspSK_S07_QryVWAPOrderVolume                  ;   // RspSK_S07_QryVWAPOrderVolume                Callback接口
public APISkywayEventDef.RspSK_S07_QryVWAPOrderVolumeDetail     cbRspSK_S07_QryVWAPOrderVolumeDetail            ;   // RspSK_S07_QryVWAPOrderVolumeDetail                Callback接口
/// <summary>
/// The status push for S07 VWAP orders.
/// </summary>
public APISkywayEventDef.RtnSK_S07_RTNVWAPOrderStatus           cbRtnSK_S07_RTNVWAPOrderStatus                  ;   // RtnSK_S07_RTNVWAPOrderStatus                Callback接口

// 条件单
public APISkywayEventDef.RspSK_S09_AddCondOrder                 cbRspSK_S09_AddCondOrder                        ;   // RspSK_S09_AddCondOrder                Callback接口
/// <summary>
/// The Cancel slot sits between Add and Del. It is one of only two Cancel slots in the struct; the
/// other is under S10.
/// </summary>
public APISkywayEventDef.RspSK_S09_CancelCondOrder              cbRspSK_S09_CancelCondOrder                     ;   // RspSK_S09_CancelCondOrder                Callback接口
public APISkywayEventDef.RspSK_S09_DelCondOrder                 cbRspSK_S09_DelCondOrder                        ;   // RspSK_S09_DelCondOrder                Callback接口
public APISkywayEventDef.RspSK_S09_QryCondOrder                 cbRspSK_S09_QryCondOrder                        ;   // RspSK_S09_QryCondOrder                Callback接口
/// <summary>
/// The status push for S09 condition orders.
/// </summary>
public APISkywayEventDef.RtnSK_S09_RTNCondOrderStatus           cbRtnSK_S09_RTNCondOrderStatus                  ;   // RtnSK_S09_RTNCondOrderStatus                Callback接口

/// <summary>
/// The S10 condition-order slots have the same five-field shape as S09, using S10-prefixed types.
/// </summary>
public APISkywayEventDef.RspSK_S10_AddCondOrder                 cbRspSK_S10_AddCondOrder                        ;   // RspSK_S10_AddCondOrder                Callback接口    
public APISkywayEventDef.RspSK_S10_CancelCondOrder              cbRspSK_S10_CancelCondOrder                     ;   // RspSK_S10_CancelCondOrder                Callback接口    
public APISkywayEventDef.RspSK_S10_DelCondOrder                 cbRspSK_S10_DelCondOrder                        ;   // RspSK_S10_DelCondOrder                Callback接口    
public APISkywayEventDef.RspSK_S10_QryCondOrder                 cbRspSK_S10_QryCondOrder                        ;   // RspSK_S10_QryCondOrder                Callback接口    
/// <summary>
/// The status push for S10 condition orders.
/// </summary>
public APISkywayEventDef.RtnSK_S10_RTNCondOrderStatus           cbRtnSK_S10_RTNCondOrderStatus                  ;   // RtnSK_S10_RTNCondOrderStatus                Callback接口

// 持仓管理

public APISkywayEventDef.RspSK_S11_AddPosMan                    cbRspSK_S11_AddPosMan                           ;   // RspSK_S11_AddPosMan                Callback接口    
public APISkywayEventDef.RspSK_S11_UptPosMan                    cbRspSK_S11_UptPosMan                           ;   // RspSK_S11_UptPosMan                Callback接口    
public APISkywayEventDef.RspSK_S11_RunPosMan                    cbRspSK_S11_RunPosMan                           ;   // RspSK_S11_RunPosMan                Callback接口    
public APISkywayEventDef.RspSK_S11_StopPosMan                   cbRspSK_S11_StopPosMan                          ;   // RspSK_S11_StopPosMan                Callback接口    
public APISkywayEventDef.RspSK_S11_DelPosMan                    cbRspSK_S11_DelPosMan                           ;   // RspSK_S11_DelPosMan                Callback接口    
/// <summary>
/// The query slot for S11 PosMan entries.
/// </summary>
public APISkywayEventDef.RspSK_S11_QryPosMan                    cbRspSK_S11_QryPosMan                           ;   // RspSK_S11_QryPosMan                Callback接口    
/// <summary>
/// The status push for S11 PosMan entries.
/// </summary>
public APISkywayEventDef.RtnSK_S11_RTNPosManStatus              cbRtnSK_S11_RTNPosManStatus                     ;   // RtnSK_S11_RTNPosManStatus                Callback接口

// 单标的组合单
public APISkywayEventDef.RspSK_S12_AddPosMan                    cbRspSK_S12_AddPosMan                           ;   // RspSK_S12_AddPosMan                Callback接口    
public APISkywayEventDef.RspSK_S12_UptPosMan                    cbRspSK_S12_UptPosMan                           ;   // RspSK_S12_UptPosMan                Callback接口    
public APISkywayEventDef.RspSK_S12_RunPosMan                    cbRspSK_S12_RunPosMan                           ;   // RspSK_S12_RunPosMan                Callback接口    
public APISkywayEventDef.RspSK_S12_StopPosMan                   cbRspSK_S12_StopPosMan                          ;   // RspSK_S12_StopPosMan                Callback接口    
public APISkywayEventDef.RspSK_S12_DelPosMan                    cbRspSK_S12_DelPosMan                           ;   // RspSK_S12_DelPosMan                Callback接口    
/// <summary>
/// The query slot for S12 PosMan entries.
/// </summary>
public APISkywayEventDef.RspSK_S12_QryPosMan                    cbRspSK_S12_QryPosMan                           ;   // RspSK_S12_QryPosMan                Callback接口    

/// <summary>
/// The status push for S12 PosMan entries. It is separated from the request slots by a blank line
/// only.
/// </summary>
public APISkywayEventDef.RtnSK_S12_RTNPosManStatus              cbRtnSK_S12_RTNPosManStatus                     ;   // RtnSK_S12_RTNPosManStatus                Callback接口

// 数量百分比单
public APISkywayEventDef.RspSK_S13_AddTWAPOrder                 cbRspSK_S13_AddTWAPOrder                        ;   // RspSK_S13_AddTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_UptTWAPOrder                 cbRspSK_S13_UptTWAPOrder                        ;   // RspSK_S13_UptTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_DelTWAPOrder                 cbRspSK_S13_DelTWAPOrder                        ;   // RspSK_S13_DelTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_QryTWAPOrder                 cbRspSK_S13_QryTWAPOrder                        ;   // RspSK_S13_QryTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_RunTWAPOrder                 cbRspSK_S13_RunTWAPOrder                        ;   // RspSK_S13_RunTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_StopTWAPOrder                cbRspSK_S13_StopTWAPOrder                       ;   // RspSK_S13_StopTWAPOrder                Callback接口
/// <summary>
/// The End slot for S13 TWAP orders. It is a separate delegate field from Stop.
/// </summary>
public APISkywayEventDef.RspSK_S13_EndTWAPOrder                 cbRspSK_S13_EndTWAPOrder                        ;   // RspSK_S13_EndTWAPOrder                Callback接口
/// <summary>
/// The status push for S13 TWAP orders.
/// </summary>
public APISkywayEventDef.RtnSK_S13_RTNTWAPOrderStatus           cbRtnSK_S13_RTNTWAPOrderStatus                  ;   // RtnSK_S13_RTNTWAPOrderStatus                Callback接口

/// <summary>
/// The S13 VWAP group has the same seven-plus-one shape as S13 TWAP, with no volume query slots.
/// </summary>
public APISkywayEventDef.RspSK_S13_AddVWAPOrder                 cbRspSK_S13_AddVWAPOrder                        ;   // RspSK_S13_AddVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_UptVWAPOrder                 cbRspSK_S13_UptVWAPOrder                        ;   // RspSK_S13_UptVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_DelVWAPOrder                 cbRspSK_S13_DelVWAPOrder                        ;   // RspSK_S13_DelVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_QryVWAPOrder                 cbRspSK_S13_QryVWAPOrder                        ;   // RspSK_S13_QryVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_RunVWAPOrder                 cbRspSK_S13_RunVWAPOrder                        ;   // RspSK_S13_RunVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_StopVWAPOrder                cbRspSK_S13_StopVWAPOrder                       ;   // RspSK_S13_StopVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S13_EndVWAPOrder                 cbRspSK_S13_EndVWAPOrder                        ;   // RspSK_S13_EndVWAPOrder                Callback接口
/// <summary>
/// The status push for S13 VWAP orders.
/// </summary>
public APISkywayEventDef.RtnSK_S13_RTNVWAPOrderStatus           cbRtnSK_S13_RTNVWAPOrderStatus                  ;   // RtnSK_S13_RTNVWAPOrderStatus                Callback接口

/// <summary>
/// The ICE groups exist only under S13 and S14. Each has seven request slots and a status push.
/// </summary>
public APISkywayEventDef.RspSK_S13_AddICEOrder                  cbRspSK_S13_AddICEOrder                         ;   // RspSK_S13_AddICEOrder                Callback接口
public APISkywayEventDef.RspSK_S13_UptICEOrder                  cbRspSK_S13_UptICEOrder                         ;   // RspSK_S13_UptICEOrder                Callback接口
public APISkywayEventDef.RspSK_S13_DelICEOrder                  cbRspSK_S13_DelICEOrder                         ;   // RspSK_S13_DelICEOrder                Callback接口
public APISkywayEventDef.RspSK_S13_QryICEOrder                  cbRspSK_S13_QryICEOrder                         ;   // RspSK_S13_QryICEOrder                Callback接口
public APISkywayEventDef.RspSK_S13_RunICEOrder                  cbRspSK_S13_RunICEOrder                         ;   // RspSK_S13_RunICEOrder                Callback接口
public APISkywayEventDef.RspSK_S13_StopICEOrder                 cbRspSK_S13_StopICEOrder                        ;   // RspSK_S13_StopICEOrder                Callback接口
public APISkywayEventDef.RspSK_S13_EndICEOrder                  cbRspSK_S13_EndICEOrder                         ;   // RspSK_S13_EndICEOrder                Callback接口
/// <summary>
/// The status push for S13 ICE orders.
/// </summary>
public APISkywayEventDef.RtnSK_S13_RTNICEOrderStatus            cbRtnSK_S13_RTNICEOrderStatus                   ;   // RtnSK_S13_RTNICEOrderStatus                Callback接口

/// <summary>
/// The S13 TPOV group uses the seven-slot shape, including End. The S04, S05 and S07 TPOV groups
/// have only six request slots.
/// </summary>
public APISkywayEventDef.RspSK_S13_AddTPOVOrder                 cbRspSK_S13_AddTPOVOrder                        ;   // RspSK_S13_AddTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S13_UptTPOVOrder                 cbRspSK_S13_UptTPOVOrder                        ;   // RspSK_S13_UptTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S13_DelTPOVOrder                 cbRspSK_S13_DelTPOVOrder                        ;   // RspSK_S13_DelTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S13_QryTPOVOrder                 cbRspSK_S13_QryTPOVOrder                        ;   // RspSK_S13_QryTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S13_RunTPOVOrder                 cbRspSK_S13_RunTPOVOrder                        ;   // RspSK_S13_RunTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S13_StopTPOVOrder                cbRspSK_S13_StopTPOVOrder                       ;   // RspSK_S13_StopTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S13_EndTPOVOrder                 cbRspSK_S13_EndTPOVOrder                        ;   // RspSK_S13_EndTPOVOrder                Callback接口
/// <summary>
/// The status push for S13 TPOV orders.
/// </summary>
public APISkywayEventDef.RtnSK_S13_RTNTPOVOrderStatus           cbRtnSK_S13_RTNTPOVOrderStatus                  ;   // RtnSK_S13_RTNTPOVOrderStatus                Callback接口


// 换手率单
public APISkywayEventDef.RspSK_S14_AddTWAPOrder                 cbRspSK_S14_AddTWAPOrder                        ;   // RspSK_S14_AddTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_UptTWAPOrder                 cbRspSK_S14_UptTWAPOrder                        ;   // RspSK_S14_UptTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_DelTWAPOrder                 cbRspSK_S14_DelTWAPOrder                        ;   // RspSK_S14_DelTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_QryTWAPOrder                 cbRspSK_S14_QryTWAPOrder                        ;   // RspSK_S14_QryTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_RunTWAPOrder                 cbRspSK_S14_RunTWAPOrder                        ;   // RspSK_S14_RunTWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_StopTWAPOrder                cbRspSK_S14_StopTWAPOrder                       ;   // RspSK_S14_StopTWAPOrder                Callback接口
/// <summary>
/// The End slot for S14 TWAP orders.
/// </summary>
public APISkywayEventDef.RspSK_S14_EndTWAPOrder                 cbRspSK_S14_EndTWAPOrder                        ;   // RspSK_S14_EndTWAPOrder                Callback接口
/// <summary>
/// The status push for S14 TWAP orders.
/// </summary>
public APISkywayEventDef.RtnSK_S14_RTNTWAPOrderStatus           cbRtnSK_S14_RTNTWAPOrderStatus                  ;   // RtnSK_S14_RTNTWAPOrderStatus                Callback接口

/// <summary>
/// The S14 VWAP group follows the same seven-plus-one shape.
/// </summary>
public APISkywayEventDef.RspSK_S14_AddVWAPOrder                 cbRspSK_S14_AddVWAPOrder                        ;   // RspSK_S14_AddVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_UptVWAPOrder                 cbRspSK_S14_UptVWAPOrder                        ;   // RspSK_S14_UptVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_DelVWAPOrder                 cbRspSK_S14_DelVWAPOrder                        ;   // RspSK_S14_DelVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_QryVWAPOrder                 cbRspSK_S14_QryVWAPOrder                        ;   // RspSK_S14_QryVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_RunVWAPOrder                 cbRspSK_S14_RunVWAPOrder                        ;   // RspSK_S14_RunVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_StopVWAPOrder                cbRspSK_S14_StopVWAPOrder                       ;   // RspSK_S14_StopVWAPOrder                Callback接口
public APISkywayEventDef.RspSK_S14_EndVWAPOrder                 cbRspSK_S14_EndVWAPOrder                        ;   // RspSK_S14_EndVWAPOrder                Callback接口
/// <summary>
/// The status push for S14 VWAP orders.
/// </summary>
public APISkywayEventDef.RtnSK_S14_RTNVWAPOrderStatus           cbRtnSK_S14_RTNVWAPOrderStatus                  ;   // RtnSK_S14_RTNVWAPOrderStatus                Callback接口

/// <summary>
/// The S14 ICE group follows the same seven-plus-one shape.
/// </summary>
public APISkywayEventDef.RspSK_S14_AddICEOrder                  cbRspSK_S14_AddICEOrder                         ;   // RspSK_S14_AddICEOrder                Callback接口
public APISkywayEventDef.RspSK_S14_UptICEOrder                  cbRspSK_S14_UptICEOrder                         ;   // RspSK_S14_UptICEOrder                Callback接口
public APISkywayEventDef.RspSK_S14_DelICEOrder                  cbRspSK_S14_DelICEOrder                         ;   // RspSK_S14_DelICEOrder                Callback接口
public APISkywayEventDef.RspSK_S14_QryICEOrder                  cbRspSK_S14_QryICEOrder                         ;   // RspSK_S14_QryICEOrder                Callback接口
public APISkywayEventDef.RspSK_S14_RunICEOrder                  cbRspSK_S14_RunICEOrder                         ;   // RspSK_S14_RunICEOrder                Callback接口
public APISkywayEventDef.RspSK_S14_StopICEOrder                 cbRspSK_S14_StopICEOrder                        ;   // RspSK_S14_StopICEOrder                Callback接口
public APISkywayEventDef.RspSK_S14_EndICEOrder                  cbRspSK_S14_EndICEOrder                         ;   // RspSK_S14_EndICEOrder                Callback接口
/// <summary>
/// The status push for S14 ICE orders.
/// </summary>
public APISkywayEventDef.RtnSK_S14_RTNICEOrderStatus            cbRtnSK_S14_RTNICEOrderStatus                   ;   // RtnSK_S14_RTNICEOrderStatus                Callback接口

/// <summary>
/// The S14 TPOV group follows the same seven-plus-one shape.
/// </summary>
public APISkywayEventDef.RspSK_S14_AddTPOVOrder                 cbRspSK_S14_AddTPOVOrder                        ;   // RspSK_S14_AddTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S14_UptTPOVOrder                 cbRspSK_S14_UptTPOVOrder                        ;   // RspSK_S14_UptTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S14_DelTPOVOrder                 cbRspSK_S14_DelTPOVOrder                        ;   // RspSK_S14_DelTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S14_QryTPOVOrder                 cbRspSK_S14_QryTPOVOrder                        ;   // RspSK_S14_QryTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S14_RunTPOVOrder                 cbRspSK_S14_RunTPOVOrder                        ;   // RspSK_S14_RunTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S14_StopTPOVOrder                cbRspSK_S14_StopTPOVOrder                       ;   // RspSK_S14_StopTPOVOrder                Callback接口
public APISkywayEventDef.RspSK_S14_EndTPOVOrder                 cbRspSK_S14_EndTPOVOrder                        ;   // RspSK_S14_EndTPOVOrder                Callback接口
/// <summary>
/// The status push for S14 TPOV orders.
/// </summary>
public APISkywayEventDef.RtnSK_S14_RTNTPOVOrderStatus           cbRtnSK_S14_RTNTPOVOrderStatus                  ;   // RtnSK_S14_RTNTPOVOrderStatus                Callback接口

// 指令管理服务
public APISkywayEventDef.RspSK_ACCT_AddCommand                  cbRspSK_ACCT_AddCommand                         ;   // RspSK_ACCT_AddCommand                Callback接口
public APISkywayEventDef.RspSK_ACCT_UptCommand                  cbRspSK_ACCT_UptCommand                         ;   // RspSK_ACCT_UptCommand                Callback接口
public APISkywayEventDef.RspSK_ACCT_DelCommand                  cbRspSK_ACCT_DelCommand                         ;   // RspSK_ACCT_DelCommand                Callback接口
/// <summary>
/// The query slot for commands, the last field of the ACCT command group.
/// </summary>
public APISkywayEventDef.RspSK_ACCT_QryCommand                  cbRspSK_ACCT_QryCommand                         ;   // RspSK_ACCT_QryCommand                Callback接口
        /// <summary>
        /// This login slot is placed after every service group rather than next to the other login
        /// slots at the top. Its position in the declaration does not affect how it is assigned or
        /// read.
        /// </summary>
        public APISkywayEventDef.RspSK_LogSysLogin                  cbRspSK_LogSysLogin                             ;   // 返回OnLogSysLogin                Callback接口
    }
}
