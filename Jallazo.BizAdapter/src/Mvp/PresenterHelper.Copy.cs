/*
 * Static helpers that turn trading actions into request objects and hand them to
 * OrderInsertTemplatePresenter or AppProxyHandler, and that read instruments, quotes, positions,
 * orders, assets and fee tables from the Cache.Mvp models. Order replacement attaches a
 * self-removing handler to a shared trade model's order-update event, sends a cancel, and places
 * the new order only when a cancelled update for the same OrderSysID arrives, so the handler must
 * be attached before the cancel goes out. Quote lookups return the cached quote or, on a miss,
 * send a subscription request and return null, so data shows up only on a later call. Volume, fee
 * and timing calculators combine fee rows, lot sizes and the trading-session segments held by the
 * shared swModel. A few methods fetch or persist JSON and keep the results in static fields or
 * models.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jallazo.Common.Mvp;
using System.IO;
using Jallazo.Common.structs;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Every member is static, so the models and run-ID lists below are process-wide and shared by
    /// every caller; apart from the Clear methods, nothing in this class resets them.
    /// </summary>
    public class PresenterHelper
    {
        /// <summary>
        /// Shared CTP trade model. Both FutureOrderReplace overloads and FutureBasketOrderReplace
        /// attach their cancel-wait handlers to its evtCtpOrderUpdated event, and the
        /// GetAll*Orders/Trades readers query it.
        /// </summary>
        public static Cache.Mvp.TradeUpdateModel totaltradeModle = new Cache.Mvp.TradeUpdateModel();
        /// <summary>
        /// Credit trade model whose evtCreditOrderUpdated event carries the cancel-wait handlers of
        /// CreditOrderReplace and CreditReplaceOrderBySplit.
        /// </summary>
        public static Cache.Mvp.TradeUpdateModel credittradeModle = new Cache.Mvp.TradeUpdateModel();
        /// <summary>
        /// Shared position model read by GetAllTToraPosition, GetAllCreditPosition and
        /// GetCtpPostion; the other position lookups build their own PositionModel per call.
        /// </summary>
        public static Cache.Mvp.PositionModel positionModel = new Cache.Mvp.PositionModel();
        /// <summary>
        /// Base-data model read by the session-time calculators (CalculateEndDelayTime,
        /// CalculateLeftRounds, CalculateInterTime); GetPreTradingDay, GetJallazoBaseData and
        /// genDftCoupleByName use a local variable of the same name instead.
        /// </summary>
        public static Cache.Mvp.SwBaseModel swModel = new Cache.Mvp.SwBaseModel();
        /// <summary>
        /// Shared instrument model used by LoadSecurity, both LoadRepurchaseBondData methods,
        /// Exists_JSLETF_InTora and GetLOFList; the Find* helpers create a local MvpInstrumentModel
        /// that shadows this field.
        /// </summary>
        public static Cache.Mvp.MvpInstrumentModel instModel = new Cache.Mvp.MvpInstrumentModel();


        /// <summary>
        /// Combination-order run IDs for stock. AppendCombOrderID fills it, ContinsCombOrderIDRun
        /// tests it and ClearCombOrderID empties it. List.Add keeps duplicates, and each lookup is
        /// a linear scan.
        /// </summary>
        public static List<string> StkCombOrderRunIdList = new List<string>();
        /// <summary>
        /// Credit counterpart of StkCombOrderRunIdList, driven only by the Crt* methods.
        /// </summary>
        public static List<string> CrtCombOrderRunIdList = new List<string>();

        //正股委托、频繁操作控制
        public static List<string> StkPosManOrderRunIdList = new List<string>();
        /// <summary>
        /// Credit counterpart of StkPosManOrderRunIdList.
        /// </summary>
        public static List<string> CrtPosManOrderRunIdList = new List<string>();

        #region Trading 
        /// <summary>
        /// Sends a CTP order field that the caller has already filled in, through the order-insert
        /// template, without a strategy map. CtpOrderPlace builds the same kind of request after
        /// filling the field from its own arguments.
        /// </summary>
        public static void CTP_Order_Insert(CThostFtdcInputOrderField field)
        {
            //调用委托模版
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CtpOrderInsert);
            req.CtpOrderToPlc = field;

            // New orders go through the template presenter, whereas cancels (CtpOrderCancel) go
            // straight to AppProxyHandler.ManageOrder.
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
        }


        /// <summary>
        /// Builds a CTP order from plain arguments and submits it through the template. Limit
        /// orders get a good-for-day limit price. Otherwise the price type is any-price with
        /// immediate-or-cancel timing. Both accept any volume with a minimum of 1. When orderRef
        /// resolves to a basket record ID, that ID becomes OrderRef, and the hedge and offset flags
        /// come from hede and CombOffsetFlag_0, replacing the offset derived from isOpen.
        /// </summary>
        public static void CtpOrderPlace(string pInst, bool isBuy, bool isOpen, int pVol, bool isLmtOrder, double lmtPrice, bool isShfe = false, bool isCloseToday = false,
            char strgType = '\0', string cmbOrderId = "", string strgInfo = "", string orderRef = "", char hede = '1', char CombOffsetFlag_0 = '\0')
        {
            //合约信息
            CThostFtdcInputOrderField field = new CThostFtdcInputOrderField();
            field.InstrumentID = pInst;
            field.VolumeTotalOriginal = pVol;
            // lmtPrice is read only on this branch; a market order leaves LimitPrice at its
            // default.
            if (isLmtOrder)
            {
                field.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice;
                field.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                field.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_GFD;
                field.LimitPrice = lmtPrice;
                field.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                field.MinVolume = 1;
            }
            else
            {
                field.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_AnyPrice;
                field.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                field.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_IOC;
                field.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                field.MinVolume = 1;
            }
            field.Direction = (isBuy) ? TThostFtdcDirectionType.THOST_FTDC_D_Buy : TThostFtdcDirectionType.THOST_FTDC_D_Sell;
            // Default offset: open when isOpen, plain close otherwise.
            field.CombOffsetFlag_0 = (isOpen) ? TThostFtdcOffsetFlagType.THOST_FTDC_OF_Open : TThostFtdcOffsetFlagType.THOST_FTDC_OF_Close;
            // Close-today is chosen only when isShfe and isCloseToday are both true; isCloseToday
            // alone keeps the plain close.
            if (isShfe && isCloseToday)
            {
                field.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.THOST_FTDC_OF_CloseToday;
            }

            // An empty orderRef skips this block, leaving OrderRef unset and the flags set above
            // in place.
            if (!string.IsNullOrEmpty(orderRef))
            {
                var basketRecorId = orderRef;
                // References that already contain BTR are used as they are. Any other reference is
                // translated by SequenceManager into a basket record ID, which may come back
                // empty.
                if (!orderRef.Contains("BTR"))
                {
                    basketRecorId = WorkingFlow4.API.SequenceManager.Instance.GetCTPBasketRecorIDByOrderRef(orderRef);
                }

                // Only a non-empty ID is applied. When it is, hede is cast straight to the hedge
                // flag type and the offset flag is taken verbatim from CombOffsetFlag_0, whose
                // default is '\0'.
                if (!string.IsNullOrEmpty(basketRecorId))
                {
                    field.OrderRef = basketRecorId;
                    field.CombHedgeFlag_0 = (TThostFtdcHedgeFlagType)hede;
                    field.CombOffsetFlag_0 = (TThostFtdcOffsetFlagType)CombOffsetFlag_0;
                }
            }

            // A BTR reference, whether passed in directly or produced by SequenceManager, also
            // gets a fresh RequestID from the same sequence manager; other orders keep the default
            // RequestID.
            if (!string.IsNullOrEmpty(field.OrderRef) && field.OrderRef.Contains("BTR"))
            {
                field.RequestID = WorkingFlow4.API.SequenceManager.Instance.NextCTPRequestId;
            }

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CtpOrderInsert);
            req.CtpOrderToPlc = field;
            // '\0' means no strategy. Any other strgType marks the request as a strategy order and
            // carries cmbOrderId and strgInfo in the RequestMap.
            if (strgType != '\0')
            {
                req.IsSkStrategyOrder = true;
                req.skRequestMap = new RequestMap
                {
                    iStrategyType = strgType,
                    szCombOrderID = cmbOrderId,
                    szCombOrderVolumeID = strgInfo
                };
            }

            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
        }

        /// <summary>
        /// Builds a delete action keyed by the existing order's OrderSysID, InstrumentID and
        /// ExchangeID and sends it straight to AppProxyHandler. The outcome comes back later as an
        /// order update on totaltradeModle, which the replace methods wait for.
        /// </summary>
        public static void CtpOrderCancel(AppCtpOrderData pOrder)
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CtpOrderAction);
            req.CtpOrderAction = new CThostFtdcInputOrderActionField();
            req.CtpOrderAction.OrderSysID = pOrder.OrderSysID;
            req.CtpOrderAction.InstrumentID = pOrder.InstrumentID;
            req.CtpOrderAction.ExchangeID = pOrder.ExchangeID;
            req.CtpOrderAction.ActionFlag = TThostFtdcActionFlagType.THOST_FTDC_AF_Delete;

            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// Replaces a CTP order by cancelling it and, once the cancel is confirmed, placing a new
        /// order from these arguments through CtpOrderPlace. The new order reuses the old order's
        /// hedge and offset flags and, unless normalOrder is true, its OrderRef, so a basket
        /// reference carries over to the new order.
        /// </summary>
        public static void FutureOrderReplace(AppCtpOrderData pOrder, string pInst, bool isBuy, bool isOpen, int pVol, bool isLmtOrder, double lmtPrice, bool isShfe = false, bool isCloseToday = false,
            char strgType = '\0', string cmbOrderId = "", string strgInfo = "", bool normalOrder = false)
        {
            // Declared as null first so that the lambda can refer to itself when it unsubscribes.
            DlgCtpOrderUpdated rspHandler = null;
            rspHandler = (order) =>
            {
                // Only a cancelled update for this exact OrderSysID triggers the replacement. Any
                // other update, including a fill or a reject of this order, leaves the handler
                // attached and waiting.
                if (order != null && order.OrderStatus == (char)TThostFtdcOrderStatusType.THOST_FTDC_OST_Canceled)
                {
                    if (order.OrderSysID == pOrder.OrderSysID)
                    {
                        // Detaching before placing means only one replacement is sent, even if
                        // more cancelled updates for the same order arrive later.
                        totaltradeModle.evtCtpOrderUpdated -= rspHandler;

                        // normalOrder true passes an empty orderRef, so CtpOrderPlace skips its
                        // basket branch and the flags come from isOpen, isShfe and isCloseToday
                        // instead of the old order.
                        CtpOrderPlace(pInst, isBuy, isOpen, pVol, isLmtOrder, lmtPrice, isShfe, isCloseToday, strgType, cmbOrderId, strgInfo, normalOrder ? "" : pOrder.OrderRef, pOrder.HedgeFlag, pOrder.OffsetFlag);
                    }
                }
            };

            // Subscribing before sending the cancel ensures that a cancel confirmation arriving
            // immediately is still seen; sending the cancel first would leave a window in which
            // the confirmation is missed.
            totaltradeModle.evtCtpOrderUpdated += rspHandler;
            CtpOrderCancel(pOrder);
        }

        /// <summary>
        /// Cancels the CTP order and, on confirmation, re-sends its remaining volume with the old
        /// direction and offset flag, priced according to the Future.MarketOrderPriceType private
        /// setting. basketId, when given, becomes the new OrderRef.
        /// </summary>
        public static void FutureOrderReplace(AppCtpOrderData pOrder, string basketId = null)
        {
            DlgCtpOrderUpdated rspHandler = null;
            rspHandler = (order) =>
            {
                if (order != null && order.OrderStatus == (char)TThostFtdcOrderStatusType.THOST_FTDC_OST_Canceled)
                {
                    if (order.OrderSysID == pOrder.OrderSysID)
                    {
                        totaltradeModle.evtCtpOrderUpdated -= rspHandler;

                        bool isLmtOrder = false;
                        double lmtPrice = 0.0d;

                        // Setting value 1 selects a limit order at the price-limit band. Any other
                        // value sends an any-price IOC order.
                        var type = PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType;

                        if (type == 1)
                        {
                            isLmtOrder = true;

                            // A cache miss sends a futures subscription and returns null, which
                            // leaves lmtPrice at 0.0 for this order.
                            var cacheMarket = FindFutureCacheMarket(pOrder.InstrumentID);
                            if (cacheMarket != null)
                            {
                                // 找对手价
                                lmtPrice = pOrder.Direction == (char)TThostFtdcDirectionType.THOST_FTDC_D_Buy ? cacheMarket.UpperLmtPrice : cacheMarket.LowerLmtPrice;
                            }

                        }

                        // Volume comes from the pOrder snapshot passed in, not from the cancel
                        // update: VolumeTotal (the unfilled part) unless it is 0, in which case
                        // the original volume is used. Example: 10 lots with 3 filled gives
                        // VolumeTotal 7 and a new order for 7.
                        CThostFtdcInputOrderField req = new CThostFtdcInputOrderField()
                        {
                            InstrumentID = pOrder.InstrumentID,
                            VolumeTotalOriginal = pOrder.VolumeTotal == 0 ? pOrder.VolumeTotalOriginal : pOrder.VolumeTotal,
                        };

                        if (isLmtOrder)
                        {
                            req.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice;
                            req.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                            req.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_GFD;
                            req.LimitPrice = lmtPrice;
                            req.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                            req.MinVolume = 1;
                        }
                        else
                        {
                            req.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_AnyPrice;
                            req.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                            req.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_IOC;
                            req.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                            req.MinVolume = 1;
                        }

                        // Direction and offset are cast from the old order's char fields
                        // unchanged.
                        req.Direction = (TThostFtdcDirectionType)pOrder.Direction;
                        req.CombOffsetFlag_0 = (TThostFtdcOffsetFlagType)pOrder.OffsetFlag;

                        // Without basketId, OrderRef stays unset and no RequestID is assigned;
                        // FutureBasketOrderReplace assigns one in both cases.
                        if (!string.IsNullOrEmpty(basketId)) req.OrderRef = basketId;

                        //调用委托模版
                        ManageOrderRequest argReq = new ManageOrderRequest(AppWorkingFlowType.CtpOrderInsert);
                        argReq.CtpOrderToPlc = req;

                        OrderInsertTemplatePresenter.Default.OrderInsertRequest(argReq);
                    }
                }
            };

            totaltradeModle.evtCtpOrderUpdated += rspHandler;
            CtpOrderCancel(pOrder);
        }

        /// <summary>
        /// Same cancel-then-resend flow as FutureOrderReplace(pOrder, basketId), except that the
        /// new order always takes a fresh RequestID from SequenceManager, whether or not basketId
        /// is given.
        /// </summary>
        public static void FutureBasketOrderReplace(AppCtpOrderData pOrder, string basketId = null)
        {
            DlgCtpOrderUpdated rspHandler = null;
            rspHandler = (order) =>
            {
                if (order != null && order.OrderStatus == (char)TThostFtdcOrderStatusType.THOST_FTDC_OST_Canceled)
                {
                    if (order.OrderSysID == pOrder.OrderSysID)
                    {
                        totaltradeModle.evtCtpOrderUpdated -= rspHandler;

                        bool isLmtOrder = false;
                        double lmtPrice = 0.0d;

                        // Setting value 1: a limit order at the side's price limit, UpperLmtPrice
                        // for a buy and LowerLmtPrice otherwise. A missing cached quote leaves the
                        // price at 0.0.
                        if (PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType == 1)
                        {
                            isLmtOrder = true;

                            var cacheMarket = FindFutureCacheMarket(pOrder.InstrumentID);
                            if (cacheMarket != null)
                            {
                                // 找对手价
                                lmtPrice = pOrder.Direction == (char)TThostFtdcDirectionType.THOST_FTDC_D_Buy ? cacheMarket.UpperLmtPrice : cacheMarket.LowerLmtPrice;
                            }
                        }

                        // Remaining volume from the pOrder snapshot, falling back to the original
                        // volume when VolumeTotal is 0.
                        CThostFtdcInputOrderField field = new CThostFtdcInputOrderField()
                        {
                            InstrumentID = pOrder.InstrumentID,
                            VolumeTotalOriginal = pOrder.VolumeTotal == 0 ? pOrder.VolumeTotalOriginal : pOrder.VolumeTotal,
                        };
                        if (isLmtOrder)
                        {
                            field.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice;
                            field.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                            field.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_GFD;
                            field.LimitPrice = lmtPrice;
                            field.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                            field.MinVolume = 1;
                        }
                        else
                        {
                            field.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_AnyPrice;
                            field.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                            field.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_IOC;
                            field.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                            field.MinVolume = 1;
                        }

                        field.Direction = (TThostFtdcDirectionType)pOrder.Direction;
                        field.CombOffsetFlag_0 = (TThostFtdcOffsetFlagType)pOrder.OffsetFlag;

                        if (!string.IsNullOrEmpty(basketId)) field.OrderRef = basketId;

                        // Assigned on every call; this is the only difference from the non-basket
                        // overload.
                        field.RequestID = WorkingFlow4.API.SequenceManager.Instance.NextCTPRequestId;

                        //调用委托模版
                        ManageOrderRequest argReq = new ManageOrderRequest(AppWorkingFlowType.CtpOrderInsert);
                        argReq.CtpOrderToPlc = field;

                        OrderInsertTemplatePresenter.Default.OrderInsertRequest(argReq);
                    }
                }
            };

            totaltradeModle.evtCtpOrderUpdated += rspHandler;
            CtpOrderCancel(pOrder);
        }

        /// <summary>
        /// Builds a TORA credit order and submits it through the template. The price, time and
        /// volume conditions are fixed character codes chosen by isLmtOrder, and lmtPrice is read
        /// only for limit orders. depid becomes CreditDebtID only when direction is 'l'. requestID
        /// is carried on the request as OrderRequestID, and a strgType other than '\0' attaches the
        /// strategy map.
        /// </summary>
        public static void CreditOrderPlace(string pInst, char direction, int pVol, bool isLmtOrder, double lmtPrice, char exgId,
            char strgType = '\0', string cmbOrderId = "", string strgInfo = "", string sinfo = "", string depid = "", int iInfo = -1, int requestID = -1)
        {
            CTORATstpInputOrderField field = new CTORATstpInputOrderField();
            field.SecurityID = pInst;
            field.VolumeTotalOriginal = pVol;
            field.ExchangeID = exgId;
            if (isLmtOrder)
            {
                field.OrderPriceType = '2';
                field.TimeCondition = '3';
                field.LimitPrice = lmtPrice;
                field.VolumeCondition = '1';
            }
            else
            {
                field.OrderPriceType = 'G';
                field.TimeCondition = '1';
                field.VolumeCondition = '1';
            }
            field.Direction = direction;
            // Operway is set to the same fixed code on every credit order placed here.
            field.Operway = '3';
            // IInfo and SInfo pass through from the caller; the replace methods use them to carry
            // values over from the old order.
            field.IInfo = iInfo;
            field.SInfo = sinfo;
            // The debt ID is attached only for direction 'l'; for every other direction depid is
            // ignored.
            if (direction == 'l')
            {
                field.CreditDebtID = depid;
            }

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CreditOrderInsert);
            req.mCreditOrderToPlc = field;
            req.OrderRequestID = requestID;
            if (strgType != '\0')
            {
                req.IsSkStrategyOrder = true;
                req.skRequestMap = new RequestMap
                {
                    iStrategyType = strgType,
                    szCombOrderID = cmbOrderId,
                    szCombOrderVolumeID = strgInfo
                };
            }
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
        }

        /// <summary>
        /// Sends a delete action for a credit order, keyed only by OrderSysID and ExchangeID and
        /// using a fixed action-flag code, directly to AppProxyHandler.
        /// </summary>
        public static void CreditOrderCancel(AppCreditOrderData pOrder)
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CreditOrderAction);
            req.mCreditOrderAction = new CTORATstpInputOrderActionField();
            req.mCreditOrderAction.OrderSysID = pOrder.OrderSysID;
            req.mCreditOrderAction.ExchangeID = pOrder.ExchangeID;
            req.mCreditOrderAction.ActionFlag = '0';

            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// Uses the same cancel fields as CreditOrderCancel, but sends them under the
        /// CreditOrderRecoveryInsert flow with nodeId taken from the order's ServerId, so the
        /// request names the server node recorded on that order.
        /// </summary>
        public static void CreditOrderCancelV2(AppCreditOrderData pOrder)
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.CreditOrderRecoveryInsert);
            req.mCreditOrderAction = new CTORATstpInputOrderActionField();
            req.mCreditOrderAction.OrderSysID = pOrder.OrderSysID;
            req.mCreditOrderAction.ExchangeID = pOrder.ExchangeID;
            req.mCreditOrderAction.ActionFlag = '0';

            req.nodeId = pOrder.ServerId;

            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// Replaces a credit order. It attaches an order-update handler and an error handler, sends
        /// the cancel, and when a cancelled update for the same OrderSysID arrives, it detaches
        /// both handlers and places the new order through CreditOrderPlace with the old order's
        /// CreditDebtID.
        /// </summary>
        public static void CreditOrderReplace(AppCreditOrderData pOrder, string pInst, char direction, int pVol, bool isLmtOrder, double lmtPrice, char exgId,
            char strgType = '\0', string cmbOrderId = "", string strgInfo = "", bool isBasketOrder = false, string sInfo = "", int iInfo = -1)
        {
            DlgCreditOrderUpdated rspcreditHandler = null;
            DlgHandleResponse errOrderActionHandler = null;
            string sinfo = sInfo;
            int iinfo = iInfo;
            // When the old order carries IInfo 135789, its SInfo and that IInfo replace the
            // caller's sInfo and iInfo, so the new order keeps the same pair. Otherwise the
            // caller's values are used.
            if (pOrder.IInfo == 135789)
            {
                sinfo = pOrder.SInfo;
                iinfo = 135789;
            }
            // The test here is IsCancled on the credit order, rather than the raw status
            // comparison used by the CTP replace methods.
            rspcreditHandler = (order) =>
            {
                if (order != null && order.IsCancled() && order.OrderSysID == pOrder.OrderSysID)
                {
                    // Both subscriptions are removed before placing, so a later duplicate update
                    // cannot place a second order.
                    credittradeModle.evtCreditOrderUpdated -= rspcreditHandler;
                    AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                    // No requestID is passed, so the new order's OrderRequestID is
                    // CreditOrderPlace's default of -1.
                    CreditOrderPlace(pInst, direction, pVol, isLmtOrder, lmtPrice, exgId, strgType, cmbOrderId, strgInfo, sinfo, pOrder.CreditDebtID, iinfo);
                }
            };
            // Watches trade responses for a failed cancel of this order. Only RspCreditOrderAction
            // with Error status and a matching OrderSysID is acted on; every other response passes
            // through untouched.
            errOrderActionHandler = rsp =>
            {
                var trdRsp = rsp as ManageTradeResponse;
                var trdReq = trdRsp.WorkingFlowType;

                switch (trdReq)
                {
                    case AppWorkingFlowType.RspCreditOrderAction:
                        {
                            if (trdRsp.ResponseStatus == AppResponseStatus.Error)
                            {
                                if (trdRsp.toraOrderAction != null)
                                {
                                    if (trdRsp.toraOrderAction.OrderSysID == pOrder.OrderSysID)
                                    {
                                        totaltradeModle.evtCreditOrderUpdated -= rspcreditHandler;
                                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                                    }
                                }
                            }
                            break;
                        }
                }
            };
            // Both handlers are attached before the cancel is sent, so neither the confirmation
            // nor the error can arrive before anything is listening.
            AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;

            credittradeModle.evtCreditOrderUpdated += rspcreditHandler;
            CreditOrderCancel(pOrder);
        }

        /// <summary>
        /// Replaces one credit order with several limit orders at price, one per SetOrderInfo
        /// volume, using the security's ID and exchange and the old order's direction and debt ID.
        /// If the old order is already cancelled, the new orders go out at once; otherwise they
        /// wait for its cancel confirmation as in CreditOrderReplace. Example: volumes 300 and 200
        /// produce two limit orders, of 300 and 200, at the same price, both with request ID reqID.
        /// </summary>
        public static void CreditReplaceOrderBySplit(AppCreditOrderData oldOrder, AppCreditSecurityData security, List<SetOrderInfo> orderList, double price,
            char strgType = '\0', string cmbOrderId = "", string strgInfo = "", bool isBasketOrder = false, string sInfo = "", int iInfo = -1, int reqID = -1)
        {
            DlgCreditOrderUpdated rspcreditHandler = null;
            DlgHandleResponse errOrderActionHandler = null;

            string sinfo = sInfo;
            int iinfo = iInfo;
            if (oldOrder.IInfo == 135789)
            {
                sinfo = oldOrder.SInfo;
                iinfo = 135789;
            }

            // No cancel is sent for an order that is already cancelled, so this path needs no
            // handlers.
            if (oldOrder.IsCancled())
            {
                orderList.ForEach(x =>
                {
                    CreditOrderPlace(security.SecurityID, oldOrder.Direction, x.OrderVolume, true, price, security.ExchangeID, strgType, cmbOrderId, strgInfo, sinfo, oldOrder.CreditDebtID, iinfo, reqID);
                });
            }
            else
            {
                rspcreditHandler = (order) =>
                {
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        credittradeModle.evtCreditOrderUpdated -= rspcreditHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                        // Orders are placed in orderList order, all with the same price, tags and
                        // reqID.
                        orderList.ForEach(x =>
                        {
                            CreditOrderPlace(security.SecurityID, oldOrder.Direction, x.OrderVolume, true, price, security.ExchangeID, strgType, cmbOrderId, strgInfo, sinfo, oldOrder.CreditDebtID, iinfo, reqID);
                        });
                    }
                };
                // Same failure watch as in CreditOrderReplace, matched on the old order's
                // OrderSysID.
                errOrderActionHandler = rsp =>
                {
                    var trdRsp = rsp as ManageTradeResponse;
                    var trdReq = trdRsp.WorkingFlowType;

                    switch (trdReq)
                    {
                        case AppWorkingFlowType.RspCreditOrderAction:
                            {
                                if (trdRsp.ResponseStatus == AppResponseStatus.Error)
                                {
                                    if (trdRsp.toraOrderAction != null)
                                    {
                                        if (trdRsp.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
                                        {
                                            totaltradeModle.evtCreditOrderUpdated -= rspcreditHandler;
                                            AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                                        }
                                    }
                                }
                                break;
                            }
                    }
                };
                // Attach first, then cancel, for the same reason as in CreditOrderReplace.
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;

                credittradeModle.evtCreditOrderUpdated += rspcreditHandler;
                CreditOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// Api的自定义股票，的操作入口
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="rmvAll"></param>
        /// <returns></returns>
        public static bool ReqOprtUdSecurity(JallazoApiUdSecurityData data, SKOperationType optType, bool rmvAll = false)
        {
            // Stays null for any optType other than select, new or remove; the method then sends
            // nothing and returns false.
            ManageJallazoRequest argReq = null;

            //查询
            if (optType == SKOperationType.SelSecurityUd)
            {
                // A query carries no payload, so data is ignored when selecting.
                argReq = new ManageJallazoRequest(AppWorkingFlowType.QryApiUdSecurity);
            }
            //新增
            else if (optType == SKOperationType.NewSecurityUd)
            {
                argReq = new ManageJallazoRequest(AppWorkingFlowType.AddApiUdSecurity);
                argReq.udSecurityToOprt = data;
            }
            //删除
            else if (optType == SKOperationType.RmvSecurityUd)
            {
                argReq = new ManageJallazoRequest(AppWorkingFlowType.RmvApiUdSecurity);
                argReq.udSecurityToOprt = data;
                // rmvAll is read only when removing.
                argReq.udSecurityRmvAll = rmvAll;
            };

            if (argReq != null)
            {
                AppProxyHandler.Instance.ManageJallazo(argReq);
                // true is returned right after the hand-off; the result of the operation is not
                // awaited here.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps the asset type to its password workflow: STK, CRT and OPT use reset flows and CTP
        /// uses a modify flow, each carrying the same account and both passwords. Any other asset
        /// type leaves req null, and nothing is sent.
        /// </summary>
        public static void ReMdfyPass(AppAssetType pAssetType, string pAcctId, string pOldPass, string pNewPass)
        {
            ManageAccountRequest req = null;

            if (pAssetType == AppAssetType.STK)
            {
                req = new ManageAccountRequest(AppWorkingFlowType.AccountPassWordReset);
                req.sAccountId = pAcctId;
                req.sOldPass = pOldPass;
                req.sNewPass = pNewPass;
            }
            else if (pAssetType == AppAssetType.CTP)
            {
                req = new ManageAccountRequest(AppWorkingFlowType.AccountPassWordModify);
                req.sAccountId = pAcctId;
                req.sOldPass = pOldPass;
                req.sNewPass = pNewPass;
            }
            else if (pAssetType == AppAssetType.CRT)
            {
                req = new ManageAccountRequest(AppWorkingFlowType.CreditAccountPassWordReset);
                req.sAccountId = pAcctId;
                req.sOldPass = pOldPass;
                req.sNewPass = pNewPass;
            }
            else if (pAssetType == AppAssetType.OPT)
            {
                req = new ManageAccountRequest(AppWorkingFlowType.OptionAccountPassWordReset);
                req.sAccountId = pAcctId;
                req.sOldPass = pOldPass;
                req.sNewPass = pNewPass;
            }

            if (req == null) return;

            AppProxyHandler.Instance.ManageAccount(req);
        }

        /// <summary>
        /// Changes the funds password for CTP only; every other asset type returns without sending.
        /// The account ID and currency are read from the cached CTP asset rather than from pAcctId,
        /// and both are null when no CTP asset is cached.
        /// </summary>
        public static void ReMdfyMoneyPass(AppAssetType pAssetType, string pAcctId, string pOldPass, string pNewPass)
        {
            ManageAccountRequest req = null;

            if (pAssetType == AppAssetType.CTP)
            {
                AppAssetData assetData = GetAssetData(true);

                req = new ManageAccountRequest(AppWorkingFlowType.AccountPayPassWordReset);
                req.sAccountId = assetData?.AccountId;
                req.sOldPass = pOldPass;
                req.sNewPass = pNewPass;
                req.sCurrencyId = assetData?.CurrencyId;
            }

            if (req == null) return;

            AppProxyHandler.Instance.ManageAccount(req);
        }

        /// <summary>
        /// Builds a fresh XtraMyAssetModel for each call and returns its CTP asset when bCtp is
        /// true, otherwise its TORA asset.
        /// </summary>
        public static AppAssetData GetAssetData(bool bCtp)
        {
            AppAssetData asset = null;
            var xtraMyAsset = new Cache.Mvp.XtraMyAssetModel();
            if (bCtp)
            {
                asset = xtraMyAsset.GetCtpAsset();
            }
            else
            {
                asset = xtraMyAsset.GetToraAsset();
            }

            return asset;
        }
        /// <summary>
        /// As above, but the non-CTP branch looks up the TORA asset of the given investor.
        /// </summary>
        public static AppAssetData GetAssetData(bool bCtp, string inverstorId)
        {
            AppAssetData asset = null;
            var xtraMyAsset = new Cache.Mvp.XtraMyAssetModel();
            if (bCtp)
            {
                asset = xtraMyAsset.GetCtpAsset();
            }
            else
            {
                asset = xtraMyAsset.GetToraAssetDataByInverstroID(inverstorId);
            }

            return asset;
        }
        /// <summary>
        /// Reads from a short-lived asset model that is disposed before the result is returned; the
        /// next four getters follow the same pattern.
        /// </summary>
        public static List<AppAssetData> GetAllToraAsset()
        {
            var xtraMyAsset = new Cache.Mvp.XtraMyAssetModel();
            List<AppAssetData> assets = xtraMyAsset.GetAllToraAsset(true);
            xtraMyAsset.Dispose();

            return assets;
        }
        public static AppAssetData GetAllCtpAsset()
        {
            var xtraMyAsset = new Cache.Mvp.XtraMyAssetModel();
            AppAssetData asset = xtraMyAsset.GetCtpAsset();
            xtraMyAsset.Dispose();
            return asset;
        }

        public static List<AppCreditTradingAccountData> GetAllCreditAsset()
        {
            var xtraMyAsset = new Cache.Mvp.XtraMyAssetModel();
            var asset = xtraMyAsset.GetAllCreditAsset();
            xtraMyAsset.Dispose();
            return asset;
        }

        public static AppCreditTradingAccountData GetCreditAssetData()
        {
            AppCreditTradingAccountData asset = null;
            var xtraMyAsset = new Cache.Mvp.XtraMyAssetModel();
            asset = xtraMyAsset.GetCreditAsset();
            xtraMyAsset.Dispose();
            return asset;
        }

        public static List<AppOptionTradingAccountData> GetAllOptionAsset()
        {
            List<AppOptionTradingAccountData> asset = null;
            var xtraMyAsset = new Cache.Mvp.XtraMyAssetModel();
            asset = xtraMyAsset.GetOptionAsset();
            xtraMyAsset.Dispose();
            return asset;
        }

        /// <summary>
        /// Returns the first option account from GetOptionAsset, or null when that list is null or
        /// empty.
        /// </summary>
        public static AppOptionTradingAccountData GetOptionAssetData()
        {
            List<AppOptionTradingAccountData> asset = null;
            var xtraMyAsset = new Cache.Mvp.XtraMyAssetModel();
            asset = xtraMyAsset.GetOptionAsset();
            if (asset != null && asset.Count > 0)
            {
                return asset.First();
            }
            else
            {
                xtraMyAsset.Dispose();
            }
            return null;
        }

        /// <summary>
        /// Reads from the shared static instModel, so repeated calls use the same model instance.
        /// </summary>
        public static List<AppInstrumentData> LoadSecurity()
        {
            return instModel.GetToraInstruments();
        }

        /// <summary>
        /// GetInitOrderData fills the CTP and TORA lists in one call; only the TORA list is
        /// returned here.
        /// </summary>
        public static List<AppToraOrderData> GetAllToraOrders()
        {
            List<AppCtpOrderData> ctpOrders;
            List<AppToraOrderData> toraOrders;
            totaltradeModle.GetInitOrderData(out ctpOrders, out toraOrders, true);

            return toraOrders;
        }

        /// <summary>
        /// Filters the combined fill list on its asset-class label, keeping only rows labelled 股票
        /// (stock); GetAllCtpTrades does the same with 期货 (futures).
        /// </summary>
        public static List<AppCommonFillData> GetAllToraTrades()
        {
            return totaltradeModle.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList();
        }
        public static List<AppCreditOrderData> GetAllCreditOrders()
        {
            return totaltradeModle.GetCreditOrders(true);
        }

        public static List<AppCreditTradeData> GetAllCreditTrades()
        {
            return totaltradeModle.GetCreditTrades(true);
        }
        /// <summary>
        /// Same call as GetAllToraOrders, but returns the CTP list instead.
        /// </summary>
        public static List<AppCtpOrderData> GetAllCtpOrders()
        {
            List<AppCtpOrderData> ctpOrders;
            List<AppToraOrderData> toraOrders;
            totaltradeModle.GetInitOrderData(out ctpOrders, out toraOrders, true);

            return ctpOrders;
        }


        public static List<AppCommonFillData> GetAllCtpTrades()
        {
            return totaltradeModle.GetInitTradeData(true).FindAll(x => x.AssetClassName == "期货").ToList();
        }
        public static List<AppOptionOrderData> GetAllOptionOrders()
        {
            return totaltradeModle.GetOptionOrders();
        }

        public static List<AppOptionTradeData> GetAllOptionTrades()
        {
            return totaltradeModle.GetOptionTrades();
        }

        public static List<AppCommonPositionData> GetAllTToraPosition()
        {
            return positionModel.GetToraPositions(true);
        }

        public static List<AppCreditPositionData> GetAllCreditPosition()
        {
            return positionModel.GetCreditPositions(true);
        }

        /// <summary>
        /// Requests one page of historical stock trades (isTrade true) or orders between begDate
        /// and endDate. The page size is fixed at 200, pageLocate selects the page, and the
        /// investor is Global.LoginedStockUserIdAll. Results arrive through the proxy, not as a
        /// return value.
        /// </summary>
        public static void QueryStockHistoryOrder(string begDate, string endDate, int pageLocate, bool isTrade = false)
        {
            ManageQueryPositionRequest req = null;
            if (isTrade)
            {
                req = new ManageQueryPositionRequest(AppWorkingFlowType.QryStockHyTradePos);
                req.qryHstyTradeFld = new CTORATstpQryHistoryTradeField()
                {
                    BegDate = begDate,
                    EndDate = endDate,
                    InvestorID = Global.LoginedStockUserIdAll,
                    PageCount = 200,
                    PageLocate = pageLocate
                };
            }
            else
            {
                req = new ManageQueryPositionRequest(AppWorkingFlowType.QryStockHyOrder);
                req.qryHstyOrderFld = new CTORATstpQryHistoryOrderField()
                {
                    BegDate = begDate,
                    EndDate = endDate,
                    InvestorID = Global.LoginedStockUserIdAll,
                    PageCount = 200,
                    PageLocate = pageLocate
                };
            }

            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Queries TORA stock investors; the history-trade query field is reused only to carry
        /// InvestorID.
        /// </summary>
        public static void QueryToraStockInvestor()
        {
            ManageQueryPositionRequest req = null;
            req = new ManageQueryPositionRequest(AppWorkingFlowType.QryToraStockInvestors);
            req.qryHstyTradeFld = new CTORATstpQryHistoryTradeField()
            {
                InvestorID = Global.LoginedStockUserIdAll,
            };

            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Sends no query itself. It raises an AppObjChange event whose response packs the range
        /// into ResponseMessage as begDate + "_" + endDate, leaving the listener to split it and do
        /// the work. QueryStockHolding and QueryStockJSD follow the same pattern with their own
        /// workflow types.
        /// </summary>
        public static void QueryStockProfit(string begDate, string endDate)
        {
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.QryStockHyStkProfit);

            rsp.ResponseMessage = begDate + "_" + endDate;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppObjChange, rsp);
        }

        public static void QueryStockHolding(string begDate, string endDate)
        {
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.QryStockHoding);

            rsp.ResponseMessage = begDate + "_" + endDate;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppObjChange, rsp);
        }

        public static void QueryStockJSD(string begDate, string endDate)
        {
            ManageQueryPositionResponse rsp = new ManageQueryPositionResponse(AppWorkingFlowType.QryStockJSD);

            rsp.ResponseMessage = begDate + "_" + endDate;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppObjChange, rsp);
        }

        /// <summary>
        /// Each Find* helper builds a new MvpInstrumentModel per call, shadowing the static
        /// instModel, and forwards the key unchanged.
        /// </summary>
        public static Common.MetaData.AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            var instModel = new MvpInstrumentModel();
            return instModel.FindCreditSecurity(pKey);
        }

        public static Common.MetaData.AppInstrumentData FindFutureSecurity(string pKey)
        {
            var instModel = new MvpInstrumentModel();
            return instModel.FindFutureSecurity(pKey);
        }
        public static Common.MetaData.AppInstrumentData FindFutureSecurityById(string instId)
        {
            var instModel = new MvpInstrumentModel();
            return instModel.FindFutureSecurityById(instId);
        }
        public static Common.MetaData.AppInstrumentData FindSecurity(string pKey)
        {
            var instModel = new MvpInstrumentModel();
            return instModel.FindSecurity(pKey);
        }
        
        /// <summary>
        /// Delegates to FindFutureSecurityById, so it behaves exactly like FindFutureSecurityById.
        /// </summary>
        public static Common.MetaData.AppInstrumentData FindFutureSecurityBySecurityID(string SecurityID)
        {
            var instModel = new MvpInstrumentModel();
            return instModel.FindFutureSecurityById(SecurityID);
        }

        /// <summary>
        /// Builds the key as securityID + "." + exchangeID, the form the single-key overload
        /// expects.
        /// </summary>
        public static AppOptionSecurityData FindOptionSecurity(string securityID, string exchangeID)
        {
            string key = securityID + "." + exchangeID;

            var instModel = new MvpInstrumentModel();
            return instModel.FindOptionSecurity(key);
        }

        public static AppOptionSecurityData FindOptionSecurity(string pKey)
        {
            var instModel = new MvpInstrumentModel();
            return instModel.FindOptionSecurity(pKey);
        }

        public static List<AppOptionSecurityData> GetOptionSecurity()
        {
            var instModel = new MvpInstrumentModel();
            return instModel.GetOptionSecurities();
        }

        /// <summary>
        /// Scans every ETF instrument for the first whose creation/redemption code and exchange
        /// string both match; returns null if none does.
        /// </summary>
        public static AppEtfInstrumentData FindSecurityForETF(string code, string exchangeID)
        {
            var instModel = new MvpInstrumentModel();
            return instModel.GetEtfInstruments().Find(x => x.ETFCreRedSecurityID == code && x.ExchangeStr == exchangeID);
        }

        /// <summary>
        /// Sends one unsubscribe request per (code, exchange) tuple. Item2 is the exchange's enum
        /// description, which is mapped back to ToraExchangeType to get the char key for
        /// UnSubStockMap.
        /// </summary>
        public static void UnSubscribeStockCacheMarket(List<Tuple<string, string>> subMarketDatas)
        {
            if (subMarketDatas != null && subMarketDatas.Count > 0)
            {
                foreach (var subXCode in subMarketDatas)
                {
                    ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiMarketUnSubscriptionStock);
                    var exid = Common.Utility.DescriptionHelper.GetEnumByDescription<ToraExchangeType>(subXCode.Item2);
                    List<String> securityIdAry;
                    if (!req.UnSubStockMap.TryGetValue(((char)exid), out securityIdAry))
                    {
                        securityIdAry = new List<string>();
                    }
                    securityIdAry.Add(subXCode.Item1);

                    AppProxyHandler.Instance.ManageApiMarketSubscription(req);
                }

            }
        }

        /// <summary>
        /// Looks up the cached option quote under securityID + "." + the exchange's description. On
        /// a miss, it subscribes to the option on that exchange and still returns null, so the
        /// quote becomes available only on a later call.
        /// </summary>
        public static AppMarketData FindOptionCacheMarket(string securityID, TTORATstpSPExchangeIDType exchangeID)
        {
            string eca = exchangeID.GetEnumFieldDescription();

            var marketModel = new Cache.Mvp.MarketUpdateModel();
            AppMarketData cacheMarket = marketModel.GetMarketByInst(securityID + "." + eca, false, true);

            if (cacheMarket == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiMarketSubscriptionOption);
                char key = ((char)exchangeID);
                req.SubOptionMap[key] = new List<string>() { securityID };

                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }

            marketModel.Dispose();

            return cacheMarket;
        }

        /// <summary>
        /// Returns the cached stock quote for pSecurityID.pExchangeID, or null after sending a
        /// subscription. isLongtermMd is passed through to the cache lookup.
        /// </summary>
        public static AppMarketData FindCacheMarket(string pSecurityID, string pExchangeID, bool isLongtermMd = true)
        {
            var marketModel = new Cache.Mvp.MarketUpdateModel();
            AppMarketData cacheMarket = marketModel.GetMarketByInst(pSecurityID + "." + pExchangeID, false, isLongtermMd);
            if (cacheMarket == null)
            {
                // A five-character code looked up under SSE is retried under SZSE. Because
                // pExchangeID is reassigned, a second miss subscribes the code under SZSE rather
                // than SSE.
                if (pSecurityID.Length == 5 && pExchangeID.Equals("SSE"))
                {
                    pExchangeID = "SZSE";
                    cacheMarket = marketModel.GetMarketByInst(pSecurityID + "." + pExchangeID, false, isLongtermMd);
                }
            }

            if (cacheMarket == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiMarketSubscriptionStock);
                // The exchange string is translated through the ToraExchangeId enum table into the
                // key for SubStockMap.
                var exchangeID = Common.Utility.EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeID);
                req.SubStockMap[exchangeID] = new List<string>() { pSecurityID };

                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }

            marketModel.Dispose();
            return cacheMarket;
        }

        /// <summary>
        /// Returns the instrument's bPriceLimit flag, or true when the instrument is unknown.
        /// </summary>
        public static bool FindCacheMarketIsPriceLimited(string pKey)
        {
            var instModel = new MvpInstrumentModel();
            AppInstrumentData data = instModel.FindSecurity(pKey);
            if (data != null)
            {
                return data.bPriceLimit;
            }

            return true;
        }

        /// <summary>
        /// Futures quotes are keyed by the bare instrument ID with no exchange suffix. A miss sends
        /// a futures subscription and returns null.
        /// </summary>
        public static AppMarketData FindFutureCacheMarket(string pSecurityID)
        {
            var marketModel = new Cache.Mvp.MarketUpdateModel();
            AppMarketData cacheMarket = marketModel.GetMarketByInst(pSecurityID, false, true);
            if (cacheMarket == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiMarketSubscriptionFuture);
                req.SubFutureList = new List<string> { pSecurityID };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            marketModel.Dispose();
            return cacheMarket;
        }

        /// <summary>
        /// Downloads today's new-issue list from AppConfig.XinGu_Today. It returns null when
        /// Global.STKIPO is set, when no URL is configured, or when the response is empty or has no
        /// data rows. 5000 is passed to HttpRequestUrl as its second argument.
        /// </summary>
        public static List<TodayXinGuData> GetTodayXinGu()
        {
            if(Global.STKIPO)
            {
                return null;
            }

            if (AppConfig.Instance == null || string.IsNullOrEmpty(AppConfig.Instance.XinGu_Today))
            {
                return null;
            }

            string jsonTxt = Common.Utility.ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.XinGu_Today, 5000);
            if (!string.IsNullOrEmpty(jsonTxt))
            {
                XinGuJsonData<List<TodayXinGuData>> xinguSec = Common.Utility.JsonHelper.DeserializeAppData<XinGuJsonData<List<TodayXinGuData>>>(jsonTxt);
                if (xinguSec != null && xinguSec.data != null && xinguSec.data.Count > 0)
                {
                    return xinguSec.data;
                }
            }
            return null;
        }

        /// <summary>
        /// Identical to GetTodayXinGu, except that Global.CRTIPO suppresses it; both read the same
        /// URL.
        /// </summary>
        public static List<TodayXinGuData> GetCRTTodayXinGu()
        {
            if(Global.CRTIPO)
            {
                return null;
            }

            if (AppConfig.Instance == null || string.IsNullOrEmpty(AppConfig.Instance.XinGu_Today))
            {
                return null;
            }

            string jsonTxt = Common.Utility.ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.XinGu_Today, 5000);
            if (!string.IsNullOrEmpty(jsonTxt))
            {
                XinGuJsonData<List<TodayXinGuData>> xinguSec = Common.Utility.JsonHelper.DeserializeAppData<XinGuJsonData<List<TodayXinGuData>>>(jsonTxt);
                if (xinguSec != null && xinguSec.data != null && xinguSec.data.Count > 0)
                {
                    return xinguSec.data;
                }
            }
            return null;
        }

        public static List<AppEtfBasketData> GetAllEtfMembers()
        {
            var instmodel = new MvpInstrumentModel();
            var etfMembers = instmodel.GetEtfMembers();
            return etfMembers;
        }

        /// <summary>
        /// Returns the target ETF's baskets as an array, or null when the model has none.
        /// </summary>
        public static AppEtfBasketData[] GetTargetEtfBasket(AppEtfInstrumentData target)
        {
            var instmodel = new MvpInstrumentModel();
            AppEtfBasketData[] data = null;
            var creBaskets = instmodel.GetTargetETFBaskets(target);
            if (creBaskets != null) data = creBaskets.ToArray();
            instmodel.Dispose();
            return data;
        }

        /// <summary>
        /// Returns the first cached position for the code and exchange, or null. When several
        /// entries match, PositionModel's ordering decides which one comes first.
        /// </summary>
        public static AppCommonPositionData FindStockCachePosition(string code, string exg)
        {
            var posmodel = new Cache.Mvp.PositionModel();
            List<AppCommonPositionData> cachedPos = posmodel.FindPositions(code, exg);
            if (cachedPos != null && cachedPos.Count > 0)
                return cachedPos[0];
            return null;
        }

        /// <summary>
        /// An empty investorID falls back to the all-investor search used by the two-argument
        /// overload.
        /// </summary>
        public static AppCommonPositionData FindStockCachePosition(string investorID, string code, string exg)
        {
            var posmodel = new Cache.Mvp.PositionModel();
            List<AppCommonPositionData> cachedPos = null;
            if (string.IsNullOrEmpty(investorID))
            {
                cachedPos = posmodel.FindPositions(code, exg);
            }
            else
            {
                cachedPos = posmodel.FindPositions(investorID, code, exg);
            }
            if (cachedPos != null && cachedPos.Count > 0)
                return cachedPos[0];
            return null;
        }

        public static AppCreditPositionData FindCreditCachePosition(string securityID, string exchangID)
        {
            var posmodel = new Cache.Mvp.PositionModel();
            List<AppCreditPositionData> cachedPos = posmodel.FindCreditPositions(securityID, exchangID);
            if (cachedPos != null && cachedPos.Count > 0)
                return cachedPos[0];
            return null;
        }

        public static AppCreditPositionData FindCreditCachePosition(string inverstorId, string pSecurityId, string pExchangeId)
        {
            var posmodel = new Cache.Mvp.PositionModel();
            List<AppCreditPositionData> cachedPos = null;
            if (string.IsNullOrEmpty(inverstorId))
            {
                cachedPos = posmodel.FindCreditPositions(pSecurityId, pExchangeId);
            }
            else
            {
                cachedPos = posmodel.FindCreditPositions(inverstorId, pSecurityId, pExchangeId);
            }
            if (cachedPos != null && cachedPos.Count > 0)
                return cachedPos[0];
            return null;
        }

        public static AppCommonPositionData[] GetStockPositions()
        {
            var posmodel = new Cache.Mvp.PositionModel();
            return posmodel.GetToraPositions(true).ToArray();
        }

        public static AppCommonPositionData[] GetStockPositions(string inverstorId)
        {
            var posmodel = new Cache.Mvp.PositionModel();
            return posmodel.GetToraPositions(inverstorId, true).ToArray();
        }
        /// <summary>
        /// 按默认股东过滤持仓
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <returns></returns>
        public static AppCommonPositionData[] GetSmartStockPositions(string inverstorId)
        {
            #region 防止出现无主持仓
            // Keeps only positions held under the default shareholder chosen for each exchange in
            // private settings. Keys have the form STK_user_investor_node_N, with N = 1, 2 and 4
            // for the SSE, SZSE and BSE defaults. For example, user u1, investor i1 and node n1
            // give "STK_u1_i1_n1_1" for SSE.
            var posmodel = new Cache.Mvp.PositionModel();
            List<AppCommonPositionData> trdList = posmodel.GetToraPositions(inverstorId, true).ToList();

            List<AppCommonPositionData> SmartPosList = new List<AppCommonPositionData>();

            string userId = Global.LoginedStockUserId;
            string nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            string shKey = string.Format("{0}_{1}_{2}_{3}_1", AppAssetType.STK, userId, inverstorId, nodeId);
            string szKey = string.Format("{0}_{1}_{2}_{3}_2", AppAssetType.STK, userId, inverstorId, nodeId);
            string bjKey = string.Format("{0}_{1}_{2}_{3}_4", AppAssetType.STK, userId, inverstorId, nodeId);

            // A missing key leaves the shareholder as "", so on that exchange only positions with
            // an empty ShareHolderID survive.
            string shShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(shKey))
            {
                shShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[shKey];
            }

            string szShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(szKey))
            {
                szShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[szKey];
            }

            string bjShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(bjKey))
            {
                bjShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[bjKey];
            }

            // Each exchange is matched against its own default shareholder, so a SZSE position
            // held under the SSE default is dropped. The result lists SSE, then SZSE, then BSE
            // positions.
            List<AppCommonPositionData> sh_pos = trdList.FindAll(x => x.ShareHolderID == shShareholde && x.ExchangeId == (char)ToraExchangeType.SSE);
            List<AppCommonPositionData> sz_pos = trdList.FindAll(x => x.ShareHolderID == szShareholde && x.ExchangeId == (char)ToraExchangeType.SZSE);
            List<AppCommonPositionData> bj_pos = trdList.FindAll(x => x.ShareHolderID == bjShareholde && x.ExchangeId == (char)ToraExchangeType.BSE);

            SmartPosList.AddRange(sh_pos);
            SmartPosList.AddRange(sz_pos);
            SmartPosList.AddRange(bj_pos);

            return SmartPosList.ToArray();


            #endregion end 防止出现无主持仓
        }

        public static AppCreditPositionData[] GetCreditPositions()
        {
            var posmodel = new Cache.Mvp.PositionModel();
            return posmodel.GetCreditPositions(true).ToArray();
        }

        public static AppCreditPositionData[] GetSmartCreditPositions()
        {
            #region 防止出现无主持仓
            // Credit variant: the investor is the logged-in credit investor rather than a
            // parameter, keys use the CRT prefix, and the filters below compare only
            // ShareholderID, not the exchange.
            var posmodel = new Cache.Mvp.PositionModel();
            List<AppCreditPositionData> posList = posmodel.GetCreditPositions(true).ToList();

            List<AppCreditPositionData> SmartPosList = new List<AppCreditPositionData>();

            string userId = Global.LoginedCreditUserId;
            string nodeId = MtpNodeManger.Dft.CurCRTNode.nodeId;
            string investorId = Global.LoginedCreditInvestorID;
            string shKey = string.Format("{0}_{1}_{2}_{3}_1", AppAssetType.CRT, userId, investorId, nodeId);
            string szKey = string.Format("{0}_{1}_{2}_{3}_2", AppAssetType.CRT, userId, investorId, nodeId);
            string bjKey = string.Format("{0}_{1}_{2}_{3}_4", AppAssetType.CRT, userId, investorId, nodeId);

            string shShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(shKey))
            {
                shShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[shKey];
            }

            string szShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(szKey))
            {
                szShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[szKey];
            }

            string bjShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(bjKey))
            {
                bjShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[bjKey];
            }

            List<AppCreditPositionData> sh_pos = posList.FindAll(x => x.ShareholderID == shShareholde);
            List<AppCreditPositionData> sz_pos = posList.FindAll(x => x.ShareholderID == szShareholde);
            List<AppCreditPositionData> bj_pos = posList.FindAll(x => x.ShareholderID == bjShareholde);

            SmartPosList.AddRange(sh_pos);
            SmartPosList.AddRange(sz_pos);
            SmartPosList.AddRange(bj_pos);

            return SmartPosList.ToArray();


            #endregion end  防止出现无主持仓
        }

        public static string GetPreTradingDay()
        {
            var swModel = new Cache.Mvp.SwBaseModel();
            return swModel.GetPreTradingDay();
        }

        /// <summary>
        /// Delegates the tick-size lookup for this price and exchange to a new instrument model.
        /// </summary>
        public static double GetHKPriceTick(double price, char exchangeId)
        {
            var instmodel = new MvpInstrumentModel();
            return instmodel.GetHKPriceTick(price, exchangeId);
        }

        /// <summary>
        /// Only CTP and STK are handled; any other asset type returns null.
        /// </summary>
        public static AppInstrumentData[] GetLkSecurity(AppAssetType pAssetType)
        {
            var instModel = new MvpInstrumentModel();
            AppInstrumentData[] instruments = null;
            switch (pAssetType)
            {
                case AppAssetType.CTP:
                    {
                        instruments = instModel.GetCtpInstruments().ToArray();
                        break;
                    }
                case AppAssetType.STK:
                    {
                        instruments = instModel.GetToraInstruments().ToArray();
                        break;
                    }
            }

            instModel.Dispose();

            return instruments;
        }

        public static List<AppCreditSecurityData> GetCreditSecurity()
        {
            var instModel = new MvpInstrumentModel();
            var s = instModel.GetCreditSecurities();
            instModel.Dispose();

            return s;
        }

        public static AppCreditSecurityData[] GetLkCreditSecurity()
        {
            var instModel = new MvpInstrumentModel();
            AppCreditSecurityData[] instruments = null;
            instruments = instModel.GetCreditSecurities().ToArray();
            instModel.Dispose();
            return instruments;
        }

        public static AppEtfInstrumentData[] GetLkETF()
        {
            var instModel = new MvpInstrumentModel();
            AppEtfInstrumentData[] instruments = null;
            instruments = instModel.GetEtfInstruments().ToArray();
            instModel.Dispose();
            return instruments;
        }

        /// <summary>
        /// Returns object because the concrete order type depends on assetType; callers cast the
        /// result. The next two lookups search by FindOrderBySysCode and FindOrderBySysID
        /// respectively.
        /// </summary>
        public static object FindTargetOrderByKey(string key, AppAssetType assetType)
        {
            var trdmodel = new Cache.Mvp.TradeUpdateModel();
            object data = trdmodel.FindOrderByKey(key, assetType);
            trdmodel.Dispose();
            return data;
        }

        public static object FindTargetOrderBySecurity(string sysCode, AppAssetType assetType)
        {
            var trdmodel = new Cache.Mvp.TradeUpdateModel();
            object data = trdmodel.FindOrderBySysCode(sysCode, assetType);
            trdmodel.Dispose();
            return data;
        }

        public static object FindTargetOrderBySecurityNew(string sysCode, AppAssetType assetType)
        {
            var trdmodel = new Cache.Mvp.TradeUpdateModel();
            object data = trdmodel.FindOrderBySysID(sysCode, assetType);
            trdmodel.Dispose();
            return data;
        }

        #endregion


        #region 业务场景逻辑
        /// <summary>
        /// Re-sends the unfilled volume (VolumeTotal) of a stock order so that it trades at once.
        /// Returns an error message when the instrument is unknown, and "" once a reinsert request
        /// has been issued. Instruments that allow market orders get a best-five market order,
        /// priced at the limit-up price for a buy or the limit-down price otherwise; other
        /// instruments get a good-for-day limit order at the opposite price from
        /// ToradOrderCheckPresenter.
        /// </summary>
        public static string StockOrderTradeByMarket(AppToraOrderData pOrder)
        {
            ToradOrderCheckPresenter pres = new ToradOrderCheckPresenter();
            int iTradeVol = pOrder.VolumeTotal;

            AppInstrumentData securityData = FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (securityData == null)
            {
                string checkstr = "市价成交 - " + pOrder.SecurityID + ":未找到对应合约信息";
                TraceHelper.Default.Error(checkstr);
                return checkstr;
            }

            double limitPrice = 0.000d;
            // On a cache miss this sends a subscription and returns null, and both branches then
            // keep limitPrice at 0.0.
            AppMarketData cacheMarket = FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);
            if (securityData.AllowMarketOrder())
            {
                if (cacheMarket != null)
                {
                    // '0' is treated as a buy here; every other direction takes the lower limit.
                    if (pOrder.Direction == '0')
                        limitPrice = cacheMarket.UpperLmtPrice;
                    else
                        limitPrice = cacheMarket.LowerLmtPrice;
                }

                // The time condition for the market order depends on the security and comes from
                // the check presenter.
                ApiStockTimeConditionType timecd = pres.GetMarketOrderTypeBySecurityForTrade(securityData);
                OrderInsertTemplatePresenter.Default.RequestOrderReInsert(
                    pOrder,
                    securityData,
                    (ApiToraDirectionType)pOrder.Direction,
                    MonitorPriceType.WuDangJiaZuiYou,
                    timecd,
                    ApiStockVolumeConditionType.AnyVolume,
                    iTradeVol,
                    limitPrice);
                return "";
            }
            else
            {
                if (cacheMarket != null)
                {
                    limitPrice = pres.GetOppositePriceWithDirection(cacheMarket, pOrder.Direction);
                }

                OrderInsertTemplatePresenter.Default.RequestOrderReInsert(
                    pOrder,
                    securityData,
                    (ApiToraDirectionType)pOrder.Direction,
                    MonitorPriceType.XianJia,
                    ApiStockTimeConditionType.GFD,
                    ApiStockVolumeConditionType.AnyVolume,
                    iTradeVol,
                    limitPrice);
                return "";
            }
        }

        /// <summary>
        /// Basket variant of StockOrderTradeByMarket. It returns "" and sends nothing when no
        /// cached quote exists. When market orders are allowed but the remaining volume exceeds the
        /// per-order market maximum for the side, it sends a basket limit reinsert at the opposite
        /// price instead. Example: a buy with VolumeTotal 150000 against MaxMarketOrderBuyVolume
        /// 100000 takes the limit path.
        /// </summary>
        public static string BasketStockOrderTradeByMarket(AppToraOrderData pOrder)
        {
            ToradOrderCheckPresenter pres = new ToradOrderCheckPresenter();
            int iTradeVol = pOrder.VolumeTotal;

            AppInstrumentData securityData = FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (securityData == null)
            {
                string checkstr = "市价成交 - " + pOrder.SecurityID + ":未找到对应合约信息";
                TraceHelper.Default.Error(checkstr);
                return checkstr;
            }

            double limitPrice = 0.000d;
            AppMarketData cacheMarket = FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);
            // With no cached quote the method returns "" and sends nothing; FindCacheMarket has
            // already requested a subscription.
            if (cacheMarket == null)
            {
                return "";
            }
            else if (securityData.AllowMarketOrder())
            {
                if (cacheMarket != null)
                {
                    if (pOrder.Direction == '0')
                        limitPrice = cacheMarket.UpperLmtPrice;
                    else
                        limitPrice = cacheMarket.LowerLmtPrice;
                }

                // '0' selects the buy maximum; any other direction uses the sell maximum.
                int marketNowLimitVol = (pOrder.Direction == '0') ? securityData.MaxMarketOrderBuyVolume : securityData.MaxMarketOrderSellVolume;

                if (iTradeVol > marketNowLimitVol)
                {
                    if (cacheMarket != null)
                    {
                        limitPrice = pres.GetOppositePriceWithDirection(cacheMarket, pOrder.Direction);
                    }

                    OrderInsertTemplatePresenter.Default.RequestBasketOrderReInsert(
                        pOrder,
                        securityData,
                        (ApiToraDirectionType)pOrder.Direction,
                        MonitorPriceType.XianJia,
                        ApiStockTimeConditionType.GFD,
                        ApiStockVolumeConditionType.AnyVolume,
                        iTradeVol,
                        limitPrice);
                    return "";
                }
                else
                {
                    ApiStockTimeConditionType timecd = pres.GetMarketOrderTypeBySecurityForTrade(securityData);
                    OrderInsertTemplatePresenter.Default.RequestOrderReInsert(
                        pOrder,
                        securityData,
                        (ApiToraDirectionType)pOrder.Direction,
                        MonitorPriceType.WuDangJiaZuiYou,
                        timecd,
                        ApiStockVolumeConditionType.AnyVolume,
                        iTradeVol,
                        limitPrice);
                    return "";
                }
            }
            else
            {
                if (cacheMarket != null)
                {
                    limitPrice = pres.GetOppositePriceWithDirection(cacheMarket, pOrder.Direction);
                }

                OrderInsertTemplatePresenter.Default.RequestOrderReInsert(
                    pOrder,
                    securityData,
                    (ApiToraDirectionType)pOrder.Direction,
                    MonitorPriceType.XianJia,
                    ApiStockTimeConditionType.GFD,
                    ApiStockVolumeConditionType.AnyVolume,
                    iTradeVol,
                    limitPrice);
                return "";
            }
        }

        /// <summary>
        /// Credit variant of StockOrderTradeByMarket that trades VolumeUnsettled. A direction other
        /// than '\0' overrides the order's own direction on the market path. Buy, CollateralBuy and
        /// OptionBuyOpen are priced at the upper limit; Sell, OptionSell and OptionSellOpen at the
        /// lower limit; any other direction leaves limitPrice at 0. The limit path always uses
        /// pOrder.Direction and request ID -1.
        /// </summary>
        public static string CreditOrderTradeByMarket(AppCreditOrderData pOrder, char direction = '\0', int requestId = -1)
        {
            ToradOrderCheckPresenter pres = new ToradOrderCheckPresenter();
            int iTradeVol = pOrder.VolumeUnsettled;

            AppCreditSecurityData securityData = FindCreditSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (securityData == null)
            {
                string checkstr = "市价成交 - " + pOrder.SecurityID + ":未找到对应行情信息";
                TraceHelper.Default.Error(checkstr);
                return checkstr;
            }

            double limitPrice = 0.000d;
            AppMarketData cacheMarket = FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);
            // direction == 0 compares the char with code 0, which is the '\0' default.
            char tmpDirection = direction == 0 ? pOrder.Direction : direction;
            if (securityData.AllowMarketOrder())
            {
                if (cacheMarket != null)
                {
                    switch ((ApiCreditDirectionType)tmpDirection)
                    {
                        case ApiCreditDirectionType.Buy:
                        case ApiCreditDirectionType.CollateralBuy:
                        case ApiCreditDirectionType.OptionBuyOpen:
                            {
                                limitPrice = cacheMarket.UpperLmtPrice;
                                break;
                            }
                        case ApiCreditDirectionType.Sell:
                        case ApiCreditDirectionType.OptionSell:
                        case ApiCreditDirectionType.OptionSellOpen:
                            {
                                limitPrice = cacheMarket.LowerLmtPrice;
                                break;
                            }
                    }
                }

                // requestId is passed on only on this market path.
                ApiStockTimeConditionType timecd = pres.GetMarketOrderTypeBySecurityForTrade_Credit(securityData);
                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(
                    pOrder,
                    securityData,
                    (ApiCreditDirectionType)tmpDirection,
                    MonitorPriceType.WuDangJiaZuiYou,
                    timecd,
                    ApiStockVolumeConditionType.AnyVolume,
                    iTradeVol,
                    limitPrice,
                    false,
                    requestId);
                return "";
            }
            else
            {
                if (cacheMarket != null)
                {
                    limitPrice = pres.GetOppositePriceWithDirection_Credit(cacheMarket, pOrder.Direction);
                }

                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(
                    pOrder,
                    securityData,
                    (ApiCreditDirectionType)pOrder.Direction,
                    MonitorPriceType.XianJia,
                    ApiStockTimeConditionType.GFD,
                    ApiStockVolumeConditionType.AnyVolume,
                    iTradeVol,
                    limitPrice,
                    false,
                    -1);
                return "";
            }
        }

        /// <summary>
        /// Credit basket variant. It does not stop on a missing quote. The market-volume cap uses
        /// the sell maximum only when pOrder.Direction is plain Sell and the buy maximum otherwise.
        /// Over the cap, it sends a credit basket limit reinsert at the opposite price.
        /// </summary>
        public static string CreditBasketOrderTradeByMarket(AppCreditOrderData pOrder, char direction = '\0', int requestId = -1)
        {
            ToradOrderCheckPresenter pres = new ToradOrderCheckPresenter();
            int iTradeVol = pOrder.VolumeUnsettled;

            AppCreditSecurityData securityData = FindCreditSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (securityData == null)
            {
                string checkstr = "市价成交 - " + pOrder.SecurityID + ":未找到对应行情信息";
                TraceHelper.Default.Error(checkstr);
                return checkstr;
            }

            double limitPrice = 0.000d;
            AppMarketData cacheMarket = FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);
            char tmpDirection = direction == 0 ? pOrder.Direction : direction;
            if (securityData.AllowMarketOrder())
            {
                if (cacheMarket != null)
                {
                    switch ((ApiCreditDirectionType)tmpDirection)
                    {
                        case ApiCreditDirectionType.Buy:
                        case ApiCreditDirectionType.CollateralBuy:
                        case ApiCreditDirectionType.OptionBuyOpen:
                            {
                                limitPrice = cacheMarket.UpperLmtPrice;
                                break;
                            }
                        case ApiCreditDirectionType.Sell:
                        case ApiCreditDirectionType.OptionSell:
                        case ApiCreditDirectionType.OptionSellOpen:
                            {
                                limitPrice = cacheMarket.LowerLmtPrice;
                                break;
                            }
                    }
                }

                // The cap is chosen from pOrder.Direction, not from the override. Example: a Sell
                // with 120000 unsettled against MaxMarketOrderSellVolume 100000 takes the limit
                // path.
                int marketNowLimitVol = (pOrder.Direction == (char)ApiCreditDirectionType.Sell) ? securityData.MaxMarketOrderSellVolume : securityData.MaxMarketOrderBuyVolume;

                if (iTradeVol > marketNowLimitVol)
                {
                    if (cacheMarket != null)
                    {
                        // Priced with the stock opposite-price helper, whereas the other limit
                        // path below uses the _Credit helper.
                        limitPrice = pres.GetOppositePriceWithDirection(cacheMarket, pOrder.Direction);
                    }

                    OrderInsertTemplatePresenter.Default.RequestCreditBasketOrderReInsert(
                        pOrder,
                        securityData,
                        (ApiCreditDirectionType)pOrder.Direction,
                        MonitorPriceType.XianJia,
                        ApiStockTimeConditionType.GFD,
                        ApiStockVolumeConditionType.AnyVolume,
                        iTradeVol,
                        limitPrice,
                        false,
                        -1);
                    return "";
                }
                else
                {
                    ApiStockTimeConditionType timecd = pres.GetMarketOrderTypeBySecurityForTrade_Credit(securityData);
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(
                        pOrder,
                        securityData,
                        (ApiCreditDirectionType)tmpDirection,
                        MonitorPriceType.WuDangJiaZuiYou,
                        timecd,
                        ApiStockVolumeConditionType.AnyVolume,
                        iTradeVol,
                        limitPrice,
                        false,
                        requestId);
                    return "";
                }
            }
            else
            {
                if (cacheMarket != null)
                {
                    limitPrice = pres.GetOppositePriceWithDirection_Credit(cacheMarket, pOrder.Direction);
                }

                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(
                    pOrder,
                    securityData,
                    (ApiCreditDirectionType)pOrder.Direction,
                    MonitorPriceType.XianJia,
                    ApiStockTimeConditionType.GFD,
                    ApiStockVolumeConditionType.AnyVolume,
                    iTradeVol,
                    limitPrice,
                    false,
                    -1);
                return "";
            }
        }

        /// <summary>
        /// Sells the whole AvailablePosition of a stock position immediately. Returns false only
        /// when the instrument is missing, and true once a request is issued. Non-HK instruments
        /// that allow market orders get a best-five market sell priced at the limit-down price, or
        /// at CurPrice when no quote is cached. All others get a good-for-day limit sell at the
        /// opposite price.
        /// </summary>
        public static bool StockClosePositionWithMarketOrder(AppCommonPositionData data, string bInfo)
        {
            ToradOrderCheckPresenter pres = new ToradOrderCheckPresenter();
            AppInstrumentData secData = FindSecurity(data.SecurityID + "." + data.ExchangeIdStr);
            if (secData == null)
            {
                TraceHelper.Default.Error("市价平仓：" + data.SecurityID + ",查找合约失败");
                return false;
            }

            double limitPrice = 0.000d;

            AppMarketData cacheMarket = FindCacheMarket(data.SecurityID, data.ExchangeIdStr);
            // HK stocks always take the limit path, even when the instrument allows market orders.
            bool isHK = data.IsHKStock();

            if (secData.AllowMarketOrder() && !isHK)
            {
                if (cacheMarket != null)
                {
                    limitPrice = cacheMarket.LowerLmtPrice;
                }
                else
                {
                    limitPrice = data.CurPrice;
                }

                ApiStockTimeConditionType timecd = pres.GetMarketOrderTypeBySecurityForPosition(secData);
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(
                        secData,
                        ApiToraDirectionType.SELL,
                        MonitorPriceType.WuDangJiaZuiYou,
                        timecd,
                        ApiStockVolumeConditionType.AnyVolume,
                        data.AvailablePosition,
                        limitPrice,
                        bInfo, -1, 0, data.InvestorID, data.ShareHolderID, "");
                return true;
            }
            else
            {
                // GetOppositePrice receives the cached quote, which may be null, together with the
                // HK flag.
                limitPrice = pres.GetOppositePrice(cacheMarket, data.IsHKStock());
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(
                        data.SecurityID,
                        data.ExchangeIdStr,
                        ApiToraDirectionType.SELL,
                        MonitorPriceType.XianJia,
                        ApiStockTimeConditionType.GFD,
                        ApiStockVolumeConditionType.AnyVolume,
                        data.AvailablePosition,
                        limitPrice,
                        bInfo, -1, 0, data.InvestorID, data.ShareHolderID, "", TTORATstpLotTypeType.PT_LotTypeNormal);
                return true;
            }
        }

        /// <summary>
        /// Credit counterpart of StockClosePositionWithMarketOrder. Without a cached quote the
        /// fallback price is LastPrice, and the order carries sInfo plus the position's investor
        /// and shareholder.
        /// </summary>
        public static bool CreditClosePositionWithMarketOrder(AppCreditPositionData data, string sInfo)
        {
            ToradOrderCheckPresenter pres = new ToradOrderCheckPresenter();
            AppCreditSecurityData secData = FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            if (secData == null)
            {
                TraceHelper.Default.Error("市价平仓：" + data.SecurityID + ",查找合约失败");
                return false;
            }

            double limitPrice = 0.000d;

            AppMarketData cacheMarket = FindCacheMarket(data.SecurityID, data.ExchangeIDStr);
            bool isHK = data.IsHKStock();

            if (secData.AllowMarketOrder() && !isHK)
            {
                if (cacheMarket != null)
                {
                    limitPrice = cacheMarket.LowerLmtPrice;
                }
                else
                {
                    limitPrice = data.LastPrice;
                }

                ApiStockTimeConditionType timecd = pres.GetMarketOrderTypeBySecurityForPosition_Credit(secData);
                OrderInsertTemplatePresenter.Default.RequestCrediOrderInsert(
                    secData,
                    ApiCreditDirectionType.Sell,
                    MonitorPriceType.WuDangJiaZuiYou,
                    timecd,
                    ApiStockVolumeConditionType.AnyVolume,
                    data.AvailablePosition,
                    limitPrice,
                    sInfo, -1, 0, data.InvestorID, data.ShareholderID);
                return true;
            }
            else
            {
                limitPrice = pres.GetOppositePrice_Credit(cacheMarket);
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(
                    data.SecurityID,
                    data.ExchangeIDStr,
                    ApiCreditDirectionType.Sell,
                    MonitorPriceType.XianJia,
                    ApiStockTimeConditionType.GFD,
                    ApiStockVolumeConditionType.AnyVolume,
                    data.AvailablePosition,
                    limitPrice,
                    sInfo, -1, 0, data.InvestorID, data.ShareholderID, "", '\0');
                return true;
            }
        }

        /// <summary>
        /// Each call builds a new XtraLoginModel and reads its stock investor info; the credit and
        /// option getters below follow the same pattern.
        /// </summary>
        public static AppStockInvestorData GetStockInvestorData()
        {
            return new Cache.Mvp.XtraLoginModel().StockInvestorInfo;
        }

        public static AppStockInvestorData GetCreditInvestorData()
        {
            return new Cache.Mvp.XtraLoginModel().CreditInvestorInfo;
        }

        public static AppOptionInvestorData GetOptionInvestorData()
        {
            return new Cache.Mvp.XtraLoginModel().OptionInvestorInfo;
        }

        /// <summary>
        /// Chooses the default order price type. It is best-five IOC with any volume when the
        /// status bits allow it and the instrument is neither BSE nor a bond; otherwise it is a
        /// good-for-day limit order. On the best-five path, SHKC instruments get OrderPrice set to
        /// the limit-up price for a buy and the limit-down price for a sell; every other case
        /// leaves OrderPrice at its default.
        /// </summary>
        public static AppOrderPriceTypeData GetOrderPriceType(AppInstrumentData instrumentData, ApiToraDirectionType dirType = ApiToraDirectionType.BUY)
        {
            AppOrderPriceTypeData data = new AppOrderPriceTypeData();
            if (AllowdWuDangJiaPriceOrder(instrumentData.Status) && !instrumentData.IsBSE && !instrumentData.IsBond())
            {
                data.OrderPriceType = MonitorPriceType.WuDangJiaZuiYou;
                data.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume;
                data.TimeConditionType = ApiStockTimeConditionType.IOC;
                if (instrumentData.IsSHKC)
                {
                    data.OrderPrice = (dirType == ApiToraDirectionType.BUY) ? instrumentData.UpperLimitPrice : instrumentData.LowerLimitPrice;
                }
            }
            else
            {
                data.OrderPriceType = MonitorPriceType.XianJia;
                data.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume;
                data.TimeConditionType = ApiStockTimeConditionType.GFD;
            }

            return data;
        }
        /// <summary>
        /// Credit version. It has no BSE exclusion, so a credit BSE instrument can get the
        /// best-five type when its status allows.
        /// </summary>
        public static AppOrderPriceTypeData GetOrderPriceType(AppCreditSecurityData instrumentData, ApiCreditDirectionType dirType = ApiCreditDirectionType.Buy)
        {
            AppOrderPriceTypeData data = new AppOrderPriceTypeData();
            if (AllowdWuDangJiaPriceOrder(instrumentData.Status) && !instrumentData.IsBond())
            {
                data.OrderPriceType = MonitorPriceType.WuDangJiaZuiYou;
                data.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume;
                data.TimeConditionType = ApiStockTimeConditionType.IOC;
                if (instrumentData.IsSHKC)
                {
                    data.OrderPrice = (dirType == ApiCreditDirectionType.Buy) ? instrumentData.UpperLimitPrice : instrumentData.LowerLimitPrice;
                }
            }
            else
            {
                data.OrderPriceType = MonitorPriceType.XianJia;
                data.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume;
                data.TimeConditionType = ApiStockTimeConditionType.GFD;
            }

            return data;
        }

        /// <summary>
        /// Status is a bit set, and any of bits 8, 16 or 32 blocks the best-five type. Example:
        /// Status 24 (8 | 16) returns false at the first test, while Status 4 returns true.
        /// </summary>
        private static bool AllowdWuDangJiaPriceOrder(long Status)
        {
            //熔断开启
            if ((Status & 8) > 0)
            {
                return false;
            }
            //收盘集合竞价
            else if ((Status & 16) > 0)
            {
                return false;
            }
            //闭市
            else if ((Status & 32) > 0)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 期货组合策略

        public static List<AppCommonPositionData> GetCtpPositions()
        {
            return new Cache.Mvp.PositionModel().GetCtpPositions();
        }
        #endregion

        #region 费用相关

        /// <summary>
        /// 获取交易规费
        /// </summary>
        /// <returns></returns>
        public static List<AppToraTradingFeeData> GetTradingFeeDatas()
        {
            return new Cache.Mvp.XtraLoginModel().GetTradingFeeDatas();
        }
        public static List<AppToraTradingFeeData> GetCreditTradingFeeDatas()
        {
            return new Cache.Mvp.XtraLoginModel().GetCreditTradingFeeDatas();
        }
        /// <summary>
        /// 获取交易费用
        /// </summary>
        /// <returns></returns>
        public static List<AppToraInvestorTradingFeeData> GetInvestorTradingFeeDatas()
        {
            return new Cache.Mvp.XtraLoginModel().GetInvestorTradingFeeDatas();
        }

        /// <summary>
        /// Finds the investor fee row for this security and exchange under the repurchase business
        /// class and returns its RatioByAmt, or 0 when none matches.
        /// </summary>
        public static double GetRepurchaseFee(string securityID, char exchangeID)
        {
            var datas = new Cache.Mvp.XtraLoginModel().GetInvestorTradingFeeDatas();
            var itery = datas.Find(x => x.SecurityID == securityID && (char)x.ExchangeID == exchangeID && x.BizClass == TTORATstpBizClassType.PT_BizRepurchasingAgree);
            return itery != null ? itery.RatioByAmt : 0;
        }

        public static List<AppToraInvestorTradingFeeData> GetCreditInvestorTradingFeeDatas()
        {
            return new Cache.Mvp.XtraLoginModel().GetCreditInvestorTradingFeeDatas();
        }

        /// <summary>
        /// 根据价格及当前可用金额计算最大委托量(金额-所有税费）
        /// </summary>
        public static int CalcMaxOrderVolume(AppInstrumentData marketData, double useful_Money, double limit_price)
        {
            //改为采用市价作为开仓量预估标准
            int maxVolo = (int)(useful_Money / limit_price);
            // Computes the volume in two passes. The first pass finds the volume the money alone
            // allows. The second subtracts the commission on that amount, recomputes the volume,
            // and floors it to a whole buy unit. Example: 10000 at 9.9 gives 1010 shares worth
            // 9999; with a commission of 5, (10000 − 5) / 9.9 floors to 1009, and a unit of 100
            // yields 1000.
            double max_money = maxVolo * limit_price;

            double amt_comm = Calc_Commission(max_money, marketData, false, (char)ApiToraDirectionType.BUY);
            // Calc_Commission returns -1 when the default fee table is empty and useDeftFee is
            // false, which makes the volume 0.
            if (amt_comm == -1)
            {
                return 0;
            }

            maxVolo = (int)((useful_Money - amt_comm) / limit_price);
            // The unit is the larger of the buy lot and the minimum limit-order volume.
            int buyUnit = Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
            int n = maxVolo / buyUnit;
            int result = n * buyUnit;

            return result;
        }

        /// <summary>
        /// 计算最小成交量
        /// </summary>
        /// <param name="marketData"></param>
        /// <returns></returns>
        public static int CalcMinOrderVolumeForMinTrade(AppInstrumentData marketData)
        {
            // BSE and SZ bond instruments skip the search and return the minimum market buy
            // volume.
            if (marketData.IsBSE || marketData.IsSZBond())
            {
                return marketData.MinMarketOrderBuyVolume;
            }

            // minAmt is the commission the volume must exceed: 5 normally, 1 for SH bonds.
            double minAmt = 5;
            if (marketData.IsSHBond())
            {
                minAmt = 1;
            }

            int minOrVol = 0;
            double amt_comm = 0.000d;
            List<AppToraTradingFeeData> dftCommission = GetTradingFeeDatas();
            List<AppToraInvestorTradingFeeData> reallyInverstorRates = GetInvestorTradingFeeDatas();
            AppToraInvestorTradingFeeData itery = null;
            if (reallyInverstorRates != null)
            {
                // Investor fee row for plain security trading with order type '0'. Its RatioByAmt
                // is used when the row is found; otherwise a flat ratio of 0.0002 applies.
                itery = reallyInverstorRates.Find(x => (ushort)x.ExchangeID == marketData.exchangeId
                    && x.SecurityType == marketData.ToraSecurityType
                    && (ushort)x.ProductID == marketData.ProductId
                    && x.BizClass == TTORATstpBizClassType.PT_BizSecurityTrading
                    && x.OrderType == '0');
            }

            // Starts at the minimum market buy volume and steps up by OrderBuyUnit until the
            // commission on 90% of the previous close exceeds minAmt. Example with no investor
            // row, PreClosePrice 10 and units of 100: the value must exceed 5 / 0.0002 = 25000, so
            // volume × 9 > 25000, and the loop stops at 2800.
            while (amt_comm <= minAmt)
            {
                amt_comm = 0.000d;
                minOrVol = minOrVol + (minOrVol == 0 ? marketData.MinMarketOrderBuyVolume : marketData.OrderBuyUnit);
                double preBuyAmt = minOrVol * marketData.PreClosePrice * 0.9d;
                if (itery != null)
                {
                    double as_amt = preBuyAmt * itery.RatioByAmt;
                    amt_comm += as_amt;
                }
                else
                {
                    amt_comm = preBuyAmt * 0.0002d;
                }
            }

            return minOrVol;
        }

        /// <summary>
        /// 计算成交费用
        /// </summary>
        /// <param name="marketData"></param>
        /// <param name="volume"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public static double CalcVolumeTradeFee(AppInstrumentData marketData, int volume, double price)
        {
            // Estimates the commission on volume × price using the investor ratio or a flat
            // 0.0002. It returns that commission only when it is at most half of minAmt; larger
            // values return 0, as do all BSE and SZ bond instruments. Example: 1000 at 10 gives 2,
            // which is under 2.5, so 2 is returned; 2000 at 10 gives 4, which returns 0.
            if (marketData.IsBSE || marketData.IsSZBond())
            {
                return 0.000d;
            }

            double minAmt = 5;
            if (marketData.IsSHBond())
            {
                minAmt = 1;
            }

            int minOrVol = 0;
            double amt_comm = 0.000d;
            double totalTradeAmt = 0.000d;
            List<AppToraTradingFeeData> dftCommission = GetTradingFeeDatas();
            List<AppToraInvestorTradingFeeData> reallyInverstorRates = GetInvestorTradingFeeDatas();
            AppToraInvestorTradingFeeData itery = null;
            if (reallyInverstorRates != null)
            {
                itery = reallyInverstorRates.Find(x => (ushort)x.ExchangeID == marketData.exchangeId
                    && x.SecurityType == marketData.ToraSecurityType
                    && (ushort)x.ProductID == marketData.ProductId
                    && x.BizClass == TTORATstpBizClassType.PT_BizSecurityTrading
                    && x.OrderType == '0');
            }
            amt_comm = 0.000d;
            double preBuyAmt = volume * price;
            if (itery != null)
            {
                double as_amt = preBuyAmt * itery.RatioByAmt;
                amt_comm += as_amt;
            }
            else
            {
                amt_comm = preBuyAmt * 0.0002d;
            }

            totalTradeAmt = amt_comm;
            // For SH bonds minAmt is 1, so the cut-off is 0.5.
            if (totalTradeAmt <= minAmt / 2)
            {
                return totalTradeAmt;
            }

            return 0.000d;
        }

        /// <summary>
        /// 计算成交费用
        /// </summary>
        /// <param name="marketData"></param>
        /// <param name="volume"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public static double CalcCreidtVolumeTradeFee(AppCreditSecurityData marketData, int volume, double price)
        {
            // Credit variant that compares fields as chars; the ratio still comes from the
            // GetInvestorTradingFeeDatas table.
            if (marketData.IsBSE() || marketData.IsSZBond())
            {
                return 0.000d;
            }

            double minAmt = 5;
            if (marketData.IsSHBond())
            {
                minAmt = 1;
            }

            int minOrVol = 0;
            double amt_comm = 0.000d;
            double totalTradeAmt = 0.000d;
            List<AppToraTradingFeeData> dftCommission = GetTradingFeeDatas();
            List<AppToraInvestorTradingFeeData> reallyInverstorRates = GetInvestorTradingFeeDatas();
            AppToraInvestorTradingFeeData itery = null;
            if (reallyInverstorRates != null)
            {
                itery = reallyInverstorRates.Find(x => (char)x.ExchangeID == marketData.ExchangeID
                    && (char)x.SecurityType == marketData.SecurityType
                    && (char)x.ProductID == marketData.ProductID
                    && x.BizClass == TTORATstpBizClassType.PT_BizSecurityTrading
                    && x.OrderType == '0');
            }
            amt_comm = 0.000d;
            double preBuyAmt = volume * price;
            if (itery != null)
            {
                double as_amt = preBuyAmt * itery.RatioByAmt;
                amt_comm += as_amt;
            }
            else
            {
                amt_comm = preBuyAmt * 0.0002d;
            }

            totalTradeAmt = amt_comm;
            if (totalTradeAmt <= minAmt / 2)
            {
                return totalTradeAmt;
            }

            return 0.000d;
        }

        /// <summary>
        /// 计算最小成交量
        /// </summary>
        /// <param name="marketData"></param>
        /// <returns></returns>
        public static int CalcCreditMinOrderVolumeForMinTrade(AppCreditSecurityData marketData)
        {
            // Credit variant of CalcMinOrderVolumeForMinTrade that steps by BuyTradingUnit.
            if (marketData.IsBSE() || marketData.IsSZBond())
            {
                return marketData.MinMarketOrderBuyVolume;
            }

            double minAmt = 5;
            if (marketData.IsSHBond())
            {
                minAmt = 1;
            }

            int minOrVol = 0;
            double amt_comm = 0.000d;
            List<AppToraTradingFeeData> dftCommission = GetTradingFeeDatas();
            List<AppToraInvestorTradingFeeData> reallyInverstorRates = GetInvestorTradingFeeDatas();
            AppToraInvestorTradingFeeData itery = null;
            if (reallyInverstorRates != null)
            {
                itery = reallyInverstorRates.Find(x => (char)x.ExchangeID == marketData.ExchangeID
                    && (char)x.SecurityType == marketData.SecurityType
                    && (char)x.ProductID == marketData.ProductID
                    && x.BizClass == TTORATstpBizClassType.PT_BizSecurityTrading
                    && x.OrderType == '0');
            }

            while (amt_comm <= minAmt)
            {
                amt_comm = 0.000d;
                minOrVol = minOrVol + (minOrVol == 0 ? marketData.MinMarketOrderBuyVolume : marketData.BuyTradingUnit);
                double preBuyAmt = minOrVol * marketData.PreClosePrice * 0.9d;
                if (itery != null)
                {
                    double as_amt = preBuyAmt * itery.RatioByAmt;
                    amt_comm += as_amt;
                }
                else
                {
                    amt_comm = preBuyAmt * 0.0002d;
                }
            }

            return minOrVol;
        }
        #endregion 费用相关

        #region K线周期委托相关逻辑

        /// <summary>
        /// 计算结束延时
        /// </summary>
        public static DateTime CalculateEndDelayTime(AppInstrumentData marketData, DateTime endTime)
        {
            // Caps endTime at the close of the instrument's last trading segment. The exchange
            // code picks a suffix ('1' SH, '2' SZ, '3' HK, '4' BJ) to build the base-data sysCode,
            // and the product's segment string must split on '$' into four HH:mm times. Example:
            // segments 09:30$11:30$13:00$15:00 and an endTime of 15:20 today return 15:00 today. A
            // null instrument, any lookup miss, or a different segment count returns endTime
            // unchanged.
            if (marketData == null)
            {
                return endTime;
            }

            BaseData swData = swModel.GetSwBaseData();
            if (swData != null)
            {
                string szExchangeId = "";

                switch (marketData.exchangeId)
                {
                    case '1':
                        szExchangeId = "SH";
                        break;
                    case '3':
                        szExchangeId = "HK";
                        break;
                    case '2':
                        szExchangeId = "SZ";
                        break;
                    case '4':
                        szExchangeId = "BJ";
                        break;
                }

                string prmKey = marketData.SecurityId + "." + szExchangeId;

                BaseData_instrument InstrumentData = swData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product ProductData = swData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (ProductData != null)
                    {
                        string strSegment = ProductData.segment;
                        string[] tmpSegment = strSegment.Split('$');
                        if (tmpSegment.Length == 4)
                        {
                            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);

                            // ParseExact with only a time gives that time on today's date, so the
                            // comparison is against today.
                            DateTime NightEndTime = DateTime.ParseExact(tmpSegment[3], "HH:mm", culture);

                            if (endTime > NightEndTime)
                            {
                                endTime = NightEndTime;
                                return NightEndTime;
                            }
                        }
                    }
                }
            }


            return endTime;
        }

        /// <summary>
        /// Same capping as the AppInstrumentData overload, but takes the security ID and exchange
        /// code directly.
        /// </summary>
        public static DateTime CalculateEndDelayTime(string SecurityId, char exchangeId, DateTime endTime)
        {

            BaseData swData = swModel.GetSwBaseData();
            if (swData != null)
            {
                string szExchangeId = "";

                switch (exchangeId)
                {
                    case '1':
                        szExchangeId = "SH";
                        break;
                    case '3':
                        szExchangeId = "HK";
                        break;
                    case '2':
                        szExchangeId = "SZ";
                        break;
                    case '4':
                        szExchangeId = "BJ";
                        break;
                }

                string prmKey = SecurityId + "." + szExchangeId;

                BaseData_instrument InstrumentData = swData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product ProductData = swData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (ProductData != null)
                    {
                        string strSegment = ProductData.segment;
                        string[] tmpSegment = strSegment.Split('$');
                        if (tmpSegment.Length == 4)
                        {
                            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);

                            DateTime NightEndTime = DateTime.ParseExact(tmpSegment[3], "HH:mm", culture);

                            if (endTime > NightEndTime)
                            {
                                endTime = NightEndTime;
                                return NightEndTime;
                            }
                        }
                    }
                }


            }

            return endTime;
        }

        /// <summary>
        /// 计算轮次
        /// </summary>
        public static int CalculateLeftRounds(AppInstrumentData marketData, DateTime beginTime, DateTime endTime, int iInterTime)
        {
            // Counts how many steps of iInterTime seconds, from beginTime up to but excluding
            // endTime, fall inside the morning or afternoon segment. Example: with segments
            // 09:30–11:30 and 13:00–15:00, a begin of 11:29:00, an end of 13:01:00 and 30-second
            // steps, the steps at 11:29:00, 11:29:30, 13:00:00 and 13:00:30 count, giving 4. A
            // null instrument or any lookup miss returns 0.
            if (marketData == null)
            {
                return 0;
            }

            BaseData swData = swModel.GetSwBaseData();
            if (swData != null)
            {
                string szExchangeId = "";

                switch (marketData.exchangeId)
                {
                    case '1':
                        szExchangeId = "SH";
                        break;
                    case '3':
                        szExchangeId = "HK";
                        break;
                    case '2':
                        szExchangeId = "SZ";
                        break;
                    case '4':
                        szExchangeId = "BJ";
                        break;
                }

                string prmKey = marketData.SecurityId + "." + szExchangeId;

                BaseData_instrument InstrumentData = swData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product ProductData = swData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (ProductData != null)
                    {
                        string strSegment = ProductData.segment;
                        string[] tmpSegment = strSegment.Split('$');
                        if (tmpSegment.Length == 4)
                        {
                            int iRounds = 0;

                            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);

                            DateTime calcBegTime = beginTime;

                            DateTime MorningBeginTime = DateTime.ParseExact(tmpSegment[0], "HH:mm", culture);
                            DateTime MorningEndTime = DateTime.ParseExact(tmpSegment[1], "HH:mm", culture);

                            DateTime AfternoonBeginTime = DateTime.ParseExact(tmpSegment[2], "HH:mm", culture);
                            DateTime AfternoonEndTime = DateTime.ParseExact(tmpSegment[3], "HH:mm", culture);

                            // Segment starts are inclusive and ends exclusive, so a step landing
                            // exactly at 11:30 is not counted.
                            while (calcBegTime < endTime)
                            {
                                if ((calcBegTime >= MorningBeginTime && calcBegTime < MorningEndTime)
                                    || (calcBegTime >= AfternoonBeginTime && calcBegTime < AfternoonEndTime))
                                {
                                    iRounds++;
                                }

                                calcBegTime = calcBegTime.AddSeconds(iInterTime);
                            }

                            return iRounds;
                        }

                    }
                }

            }

            return 0;
        }

        /// <summary>
        /// 计算结束延时
        /// </summary>
        public static DateTime CalculateEndDelayTime(AppCreditSecurityData marketData, DateTime endTime)
        {
            // Credit copy of the end-time cap, keyed by SecurityID and ExchangeID.
            if (marketData == null)
            {
                return endTime;
            }

            BaseData swData = swModel.GetSwBaseData();
            if (swData != null)
            {
                string szExchangeId = "";

                switch (marketData.ExchangeID)
                {
                    case '1':
                        szExchangeId = "SH";
                        break;
                    case '3':
                        szExchangeId = "HK";
                        break;
                    case '2':
                        szExchangeId = "SZ";
                        break;
                    case '4':
                        szExchangeId = "BJ";
                        break;
                }

                string prmKey = marketData.SecurityID + "." + szExchangeId;

                BaseData_instrument InstrumentData = swData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product ProductData = swData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (ProductData != null)
                    {
                        string strSegment = ProductData.segment;
                        string[] tmpSegment = strSegment.Split('$');
                        if (tmpSegment.Length == 4)
                        {
                            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);

                            DateTime NightEndTime = DateTime.ParseExact(tmpSegment[3], "HH:mm", culture);

                            if (endTime > NightEndTime)
                            {
                                endTime = NightEndTime;
                                return NightEndTime;
                            }
                        }
                    }
                }
            }


            return endTime;
        }


        /// <summary>
        /// 计算轮次
        /// </summary>
        public static int CalculateLeftRounds(AppCreditSecurityData marketData, DateTime beginTime, DateTime endTime, int iInterTime)
        {
            // Credit copy of the round counter. Here a null instrument returns 1, while lookup
            // misses still return 0.
            if (marketData == null)
            {
                return 1;
            }

            BaseData swData = swModel.GetSwBaseData();
            if (swData != null)
            {
                string szExchangeId = "";

                switch (marketData.ExchangeID)
                {
                    case '1':
                        szExchangeId = "SH";
                        break;
                    case '3':
                        szExchangeId = "HK";
                        break;
                    case '2':
                        szExchangeId = "SZ";
                        break;
                    case '4':
                        szExchangeId = "BJ";
                        break;
                }

                string prmKey = marketData.SecurityID + "." + szExchangeId;

                BaseData_instrument InstrumentData = swData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product ProductData = swData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (ProductData != null)
                    {
                        string strSegment = ProductData.segment;
                        string[] tmpSegment = strSegment.Split('$');
                        if (tmpSegment.Length == 4)
                        {
                            int iRounds = 0;

                            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);

                            DateTime calcBegTime = beginTime;

                            DateTime MorningBeginTime = DateTime.ParseExact(tmpSegment[0], "HH:mm", culture);
                            DateTime MorningEndTime = DateTime.ParseExact(tmpSegment[1], "HH:mm", culture);

                            DateTime AfternoonBeginTime = DateTime.ParseExact(tmpSegment[2], "HH:mm", culture);
                            DateTime AfternoonEndTime = DateTime.ParseExact(tmpSegment[3], "HH:mm", culture);

                            while (calcBegTime < endTime)
                            {
                                if ((calcBegTime >= MorningBeginTime && calcBegTime < MorningEndTime)
                                    || (calcBegTime >= AfternoonBeginTime && calcBegTime < AfternoonEndTime))
                                {
                                    iRounds++;
                                }

                                calcBegTime = calcBegTime.AddSeconds(iInterTime);
                            }

                            return iRounds;
                        }

                    }
                }

            }

            return 0;

        }

        /// <summary>
        /// Credit variant. The first pass keeps the quotient as a double, so max_money equals
        /// useful_Money, and the commission comes from the credit fee tables. Example: 10000 at 9.9
        /// with a commission of 5 gives 9995 / 9.9 floored to 1009, and a BuyTradingUnit of 100
        /// yields 1000.
        /// </summary>
        public static int CalcMaxOrderVolume(AppCreditSecurityData marketData, double useful_Money, double limit_price)
        {
            //改为采用市价作为开仓量预估标准
            double maxVolo = useful_Money / limit_price;
            double max_money = maxVolo * limit_price;

            double amt_comm = Calc_Commission(max_money, marketData, false, (char)ApiCreditDirectionType.Buy);
            if (amt_comm == -1)
            {
                return 0;
            }

            maxVolo = (int)((useful_Money - amt_comm) / limit_price);
            int buyUnit = Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);
            int n = (int)(maxVolo / buyUnit);
            int result = n * buyUnit;

            return result;
        }

        /// <summary>
        /// Sums five fee components from the default fee row that matches exchange, security type,
        /// product and BizClass = direction. Each component is ratio × max_amt, clamped to its own
        /// Min and Max. The investor's own row with order type '0' is then added, clamped the same
        /// way. amt_comm starts at -1 and is reset to 0 only when a default row matches. With an
        /// empty fee table it stays -1 unless useDeftFee applies a flat 0.0002.
        /// </summary>
        public static double Calc_Commission(double max_amt, AppInstrumentData marketData, bool useDeftFee = false, char direction = (char)ApiToraDirectionType.BUY)
        {
            double amt_comm = -1;
            List<AppToraTradingFeeData> dftCommission = GetTradingFeeDatas();
            if (dftCommission != null && dftCommission.Count > 0)
            {
                AppToraTradingFeeData itery = dftCommission.Find(x => (ushort)x.ExchangeID == marketData.exchangeId && x.SecurityType == marketData.ToraSecurityType
                && (ushort)x.ProductID == marketData.ProductId && (ushort)x.BizClass == direction);
                if (itery != null)
                {
                    amt_comm = 0.000d;

                    //印花税
                    double as_amt = max_amt * itery.StampTaxRatioByAmt;
                    // Min is applied first and Max second, so Max wins if Min exceeds it. Example:
                    // 10000 × 0.00001 = 0.1, raised to a Min of 1 and kept under a Max of 100,
                    // adds 1.
                    as_amt = Math.Max(as_amt, itery.StampTaxFeeMin);
                    as_amt = Math.Min(as_amt, itery.StampTaxFeeMax);
                    amt_comm += as_amt;

                    //过户费
                    as_amt = max_amt * itery.TransferRatioByAmt;
                    as_amt = Math.Max(as_amt, itery.TransferFeeMin);
                    as_amt = Math.Min(as_amt, itery.TransferFeeMax);
                    amt_comm += as_amt;

                    //经手费
                    as_amt = max_amt * itery.HandlingRatioByAmt;
                    as_amt = Math.Max(as_amt, itery.HandlingFeeMin);
                    as_amt = Math.Min(as_amt, itery.HandlingFeeMax);
                    amt_comm += as_amt;

                    //证管费
                    as_amt = max_amt * itery.RegulateRatioByAmt;
                    as_amt = Math.Max(as_amt, itery.RegulateFeeMin);
                    as_amt = Math.Min(as_amt, itery.RegulateFeeMax);
                    amt_comm += as_amt;

                    //结算费
                    as_amt = max_amt * itery.SettlementRatioByAmt;
                    as_amt = Math.Max(as_amt, itery.SettlementFeeMin);
                    as_amt = Math.Min(as_amt, itery.SettlementFeeMax);
                    amt_comm += as_amt;
                }

                var reallyInverstorRates = GetInvestorTradingFeeDatas();
                if (reallyInverstorRates != null)
                {
                    AppToraInvestorTradingFeeData reallyTop = reallyInverstorRates.Find(x => (ushort)x.ExchangeID == marketData.exchangeId && x.SecurityType == marketData.ToraSecurityType
                    && (ushort)x.ProductID == marketData.ProductId && (ushort)x.BizClass == direction
                    && x.OrderType == '0');
                    if (reallyTop != null)
                    {
                        double as_amt = max_amt * reallyTop.RatioByAmt;
                        as_amt = Math.Max(as_amt, reallyTop.FeeMin);
                        as_amt = Math.Min(as_amt, reallyTop.FeeMax);
                        amt_comm += as_amt;
                    }
                }
            }
            else
            {
                if (useDeftFee)
                {
                    amt_comm = max_amt * 0.0002d;
                }
            }

            return amt_comm;
        }

        /// <summary>
        /// Flat ratio of 0.0002 with no minimum: 10000 gives 2.
        /// </summary>
        public static double Calc_Commission(double max_amt)
        {
            double amt_comm = 0;

            amt_comm = max_amt * 0.0002d;


            return amt_comm;
        }

        /// <summary>
        /// Credit version that reads the credit fee tables. Its fallback applies a floor of 5, so
        /// 10000 × 0.0002 = 2 becomes 5. The result is rounded to three decimals, which leaves the
        /// -1 sentinel unchanged for callers that test for it.
        /// </summary>
        public static double Calc_Commission(double max_amt, AppCreditSecurityData marketData, bool useDeftFee = false, char direction = (char)ApiCreditDirectionType.Buy)
        {
            double amt_comm = -1;
            List<AppToraTradingFeeData> dftCommission = GetCreditTradingFeeDatas();
            if (dftCommission != null && dftCommission.Count > 0)
            {
                AppToraTradingFeeData Bu = dftCommission.Find(x => (char)x.ExchangeID == marketData.ExchangeID && (char)x.SecurityType == marketData.SecurityType
                && (char)x.ProductID == marketData.ProductID && (char)x.BizClass == direction);

                if (Bu != null)
                {
                    amt_comm = 0.000d;

                    //印花税
                    double as_amt = max_amt * Bu.StampTaxRatioByAmt;
                    as_amt = Math.Max(as_amt, Bu.StampTaxFeeMin);
                    as_amt = Math.Min(as_amt, Bu.StampTaxFeeMax);
                    amt_comm += as_amt;

                    //过户费
                    as_amt = max_amt * Bu.TransferRatioByAmt;
                    as_amt = Math.Max(as_amt, Bu.TransferFeeMin);
                    as_amt = Math.Min(as_amt, Bu.TransferFeeMax);
                    amt_comm += as_amt;

                    //经手费
                    as_amt = max_amt * Bu.HandlingRatioByAmt;
                    as_amt = Math.Max(as_amt, Bu.HandlingFeeMin);
                    as_amt = Math.Min(as_amt, Bu.HandlingFeeMax);
                    amt_comm += as_amt;

                    //证管费
                    as_amt = max_amt * Bu.RegulateRatioByAmt;
                    as_amt = Math.Max(as_amt, Bu.RegulateFeeMin);
                    as_amt = Math.Min(as_amt, Bu.RegulateFeeMax);
                    amt_comm += as_amt;

                    //结算费
                    as_amt = max_amt * Bu.SettlementRatioByAmt;
                    as_amt = Math.Max(as_amt, Bu.SettlementFeeMin);
                    as_amt = Math.Min(as_amt, Bu.SettlementFeeMax);
                    amt_comm += as_amt;
                }

                var reallyInverstorRates = GetCreditInvestorTradingFeeDatas();
                if (reallyInverstorRates != null)
                {
                    AppToraInvestorTradingFeeData reallyTop = reallyInverstorRates.Find(x => (char)x.ExchangeID == marketData.ExchangeID && (char)x.SecurityType == marketData.SecurityType
                    && (char)x.ProductID == marketData.ProductID && (char)x.BizClass == direction
                    && x.OrderType == '0');

                    if (reallyTop != null)
                    {
                        double as_amt = max_amt * reallyTop.RatioByAmt;
                        as_amt = Math.Max(as_amt, reallyTop.FeeMin);
                        as_amt = Math.Min(as_amt, reallyTop.FeeMax);
                        amt_comm += as_amt;
                    }
                }
            }
            else
            {
                if (useDeftFee)
                {
                    amt_comm = max_amt * 0.0002d;
                    if (amt_comm < 5)
                    {
                        amt_comm = 5;
                    }
                }
            }

            return Math.Round(amt_comm, 3);
        }

        /// <summary>
        /// Reads base data from a temporary SwBaseModel and disposes the model before returning the
        /// data.
        /// </summary>
        public static BaseData GetJallazoBaseData()
        {
            var swModel = new Cache.Mvp.SwBaseModel();
            BaseData data = swModel.GetSwBaseData();
            swModel.Dispose();

            return data;
        }

        /// <summary>
        /// 获取期货组合品种及合约
        /// </summary>
        /// <param name="products"></param>
        /// <param name="instruments"></param>
        public static void GetFutureCombinationData(out List<BaseData_product> products, out List<BaseData_instrument> instruments)
        {
            // The outputs start empty, so callers get empty lists when no CTP instruments are
            // cached.
            products = new List<BaseData_product>();
            instruments = new List<BaseData_instrument>();

            Dictionary<string, List<AppInstrumentData>> futCmbData = new Dictionary<string, List<AppInstrumentData>>();

            //获取期货合约数据
            var instModel = new Cache.Mvp.MvpInstrumentModel();
            var instrumentData = instModel.GetCtpInstruments();
            instModel.Dispose();

            if (instrumentData != null && instrumentData.Count > 0)
            {
                // Keeps instruments whose ProductId is '3' and groups them by FutProductID.
                List<AppInstrumentData> cdatas = instrumentData.Where(x => x.ProductId == '3').ToList<AppInstrumentData>();
                if (cdatas != null && cdatas.Count > 0)
                {
                    cdatas.ForEach(x =>
                    {
                        List<AppInstrumentData> tmpdatas;
                        // TryGetValue plus the reassignment below either appends to an existing
                        // group or starts a new one.
                        if (!futCmbData.TryGetValue(x.FutProductID, out tmpdatas))
                        {
                            tmpdatas = new List<AppInstrumentData>();
                        }
                        tmpdatas.Add(x);
                        futCmbData[x.FutProductID] = tmpdatas;
                    });
                }
            }

            foreach (var item in futCmbData)
            {
                // One comma-separated product record per group, built from the first instrument's
                // exchange and the group key; the remaining fields are fixed values.
                BaseData_product baseProduct = new BaseData_product(item.Value[0].ExchangeId + "," + item.Key + "," + item.Key + ",-1,期货组合,-1,-1,-1,TTT");
                products.Add(baseProduct);

                foreach (var instru in item.Value)
                {
                    // Instrument record fields, in order: security ID, exchange, product group,
                    // security ID again, name, short name.
                    BaseData_instrument baseInstru = new BaseData_instrument(instru.SecurityId + "," + instru.ExchangeId + "," + instru.FutProductID + "," + instru.SecurityId + "," + instru.SecurityName + "," + instru.ShortSecurityName);
                    instruments.Add(baseInstru);
                }
            }
        }

        //读取配债数据
        private static List<AppRepurchaseBondData> repurchaseBondData;

        /// <summary>
        /// With reload true, fetches bond data from AppConfig.RepurchaseBondServer, fills each
        /// item's BondName and OrderSellUnit from the shared instModel when its PrmKey is known,
        /// and caches the list in repurchaseBondData. With reload false, returns the cached list,
        /// which is null until a reloading call has run.
        /// </summary>
        public static List<AppRepurchaseBondData> LoadRepurchaseBondData(bool reload = true)
        {
            if (reload)
            {
                string jsonTxt = Common.Utility.ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.RepurchaseBondServer, 5000);
                RepurchaseBondJsonData jsonData = Common.Utility.JsonHelper.DeserializeAppData<RepurchaseBondJsonData>(jsonTxt);

                List<AppRepurchaseBondData> datas = jsonData.data.ToRepurchaseBondData();
                foreach (var ite in datas)
                {
                    AppInstrumentData refInst = instModel.FindSecurity(ite.PrmKey);
                    if (refInst != null)
                    {
                        ite.BondName = refInst.SecurityName;
                        ite.OrderSellUnit = refInst.OrderSellUnit;
                    }
                }

                repurchaseBondData = datas;
            }

            return repurchaseBondData;
        }

        /// <summary>
        /// Marks a combination order ID as running. ContinsCombOrderIDRun reports it until
        /// ClearCombOrderID empties the whole list; no method removes a single ID.
        /// </summary>
        public static void AppendCombOrderID(string szCombOrderID)
        {
            StkCombOrderRunIdList.Add(szCombOrderID);
        }

        public static void ClearCombOrderID()
        {
            StkCombOrderRunIdList.Clear();
        }

        /// <summary>
        /// Equivalent to StkCombOrderRunIdList.Contains.
        /// </summary>
        public static bool ContinsCombOrderIDRun(string szCombOrderID)
        {
            if (StkCombOrderRunIdList.Contains(szCombOrderID))
                return true;
            else
                return false;
        }


        public static void CrtAppendCombOrderID(string szCombOrderID)
        {
            CrtCombOrderRunIdList.Add(szCombOrderID);
        }

        public static void CrtClearCombOrderID()
        {
            CrtCombOrderRunIdList.Clear();
        }

        public static bool CrtContinsCombOrderIDRun(string szCombOrderID)
        {
            if (CrtCombOrderRunIdList.Contains(szCombOrderID))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Subscribes stock codes in batches of at most 50 per request. Example: 120 codes give j =
        /// 0, 1 and 2, with batches of 50, 50 and 20.
        /// </summary>
        public static void SubscribeSKStockMarket(List<Tuple<string, char>> stockAry)
        {
            for (int j = 0; j <= (stockAry.Count / 50); j++)
            {
                List<Tuple<string, char>> stkToSubscr = new List<Tuple<string, char>>();
                for (int i = (j * 50); i < ((j * 50) + 50); i++)
                {
                    // Bounds check for the final, partial batch.
                    if (i < stockAry.Count)
                    {
                        stkToSubscr.Add(stockAry[i]);
                    }
                }

                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiMarketSubscriptionStockSk);
                req.skSubStockMap = stkToSubscr;
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
        }

        /// <summary>
        /// 计算计划任务开始结束时间
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public static void CalcStartAndEndTime(out DateTime startTime, out DateTime endTime)
        {
            // Picks a schedule window from the current time. startTime is the next five-minute
            // mark after now. endTime then depends on the session: before 11:25 it is 11:30; from
            // 11:25 to 14:55 it is 14:55, with startTime reset to now from 14:50 on; after that,
            // start and end become now + 5 and now + 10 minutes. Any exception falls back to now +
            // 2 and now + 5 minutes.
            try
            {
                DateTime now = System.DateTime.Now;
                int iMin = now.Minute;
                int iRealMin = 0;
                int iHour = now.Hour;

                // iRealMin is the last digit of the minute: minute 47 gives 7, and minute 3 gives
                // 3.
                if (iMin.ToString().Length == 2)
                {
                    iRealMin = int.Parse(iMin.ToString().Substring(1));
                }
                else
                {
                    iRealMin = iMin;
                }

                // 调整到最近的5分钟倍数时刻
                if (iRealMin >= 5)
                {
                    // Last digits 5 to 9 round up to the next multiple of ten: 10:47 becomes
                    // 10:50, and 10:55 reaches 60, which rolls over to 11:00.
                    iMin = iMin + 10 - iRealMin;
                    if (iMin == 60)
                    {
                        iMin = 0;
                        iHour = iHour + 1;
                    }
                }
                else
                {
                    // Last digits 0 to 4 move to the minute ending in 5: 10:42 and 10:40 both
                    // become 10:45, so startTime is always later than now.
                    iMin = iMin + 5 - iRealMin;
                }

                // Formatted as H:M:00 and parsed onto today's date. Hour 24, reached by rolling
                // over from 23:5x, fails to parse and takes the catch path.
                var startTimeStr = string.Format("{0}:{1}:00", iHour, iMin);
                startTime = DateTime.Parse(startTimeStr);
                endTime = startTime.AddMinutes(5);

                DateTime tmpStart = DateTime.Parse("11:25:00");
                DateTime tmpEnd = DateTime.Parse("11:30:00");

                DateTime tmpStart2 = DateTime.Parse("14:55:00");

                // Example: now 09:42 gives 09:45–11:30, 13:12 gives 13:15–14:55, and 14:52 gives
                // 14:52–14:55.
                if (now < tmpStart)
                {
                    endTime = tmpEnd;
                }
                else if (now >= tmpStart && now <= tmpStart2)
                {
                    if (now >= tmpStart2.AddMinutes(-5))
                    {
                        startTime = now;
                    }

                    endTime = tmpStart2;
                }
                else
                {
                    // After 14:55 the rounded start is discarded.
                    startTime = now.AddMinutes(5);
                    endTime = now.AddMinutes(10);
                }
            }
            catch (Exception)
            {
                startTime = DateTime.Now.AddMinutes(2);
                endTime = DateTime.Now.AddMinutes(5);
            }
        }

        /// <summary>
        /// 保存csv文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool SaveCSVFile(string path, string content)
        {
            // Writes content over any existing file at path using
            // AppConstantString.SystemEncoding. Returns false if opening or writing throws; the
            // finally block closes the writer on both outcomes.
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(path, false, AppConstantString.SystemEncoding);
                sw.Write(content);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Serialises the couples to the fixed relative JSON file, overwriting it; a null list is
        /// written as an empty list. The file is created first if it is missing, so its directory
        /// must already exist.
        /// </summary>
        public static void SaveArbitrage(List<ArbCoupleData> data)
        {
            if (data == null)
            {
                data = new List<ArbCoupleData>(1);
            }

            if (!File.Exists("nativ\\private\\arbitrage_v2.json"))
            {
                File.Create("nativ\\private\\arbitrage_v2.json").Close();
            }
            using (StreamWriter streamReader = new StreamWriter("nativ\\private\\arbitrage_v2.json", false, Encoding.UTF8))
            {
                string jsonTxt = Common.Utility.JsonHelper.SerializeAppData<List<ArbCoupleData>>(data);
                streamReader.Write(jsonTxt);
            }
        }

        /// <summary>
        /// Reads the couples from the same file, creating it empty if it is missing. A null
        /// deserialisation result becomes an empty list. Every default couple whose CoupleName is
        /// not already present is then appended, so a default reappears on the next load even after
        /// being removed.
        /// </summary>
        public static List<ArbCoupleData> LoadArbitrage()
        {
            List<ArbCoupleData> data = null;
            if (!File.Exists("nativ\\private\\arbitrage_v2.json"))
            {
                File.Create("nativ\\private\\arbitrage_v2.json").Close();
            }

            string str;
            using (StreamReader streamReader = new StreamReader("nativ\\private\\arbitrage_v2.json", Encoding.UTF8))
            {
                str = streamReader.ReadToEnd();
                data = Common.Utility.JsonHelper.DeserializeAppData<List<ArbCoupleData>>(str);
            }

            if (data == null)
            {
                data = new List<ArbCoupleData>();
            }

            var dftDatas = GenDftArbitrageCouples();
            foreach (var cpl in dftDatas)
            {
                if (data.Find(x => x.CoupleName == cpl.CoupleName) == null)
                {
                    data.Add(cpl);
                }
            }

            return data;
        }

        /// <summary>
        /// Yields at most one default couple, built for the name 上证50; the list stays empty if
        /// genDftCoupleByName returns null.
        /// </summary>
        private static List<ArbCoupleData> GenDftArbitrageCouples()
        {
            List<ArbCoupleData> dfts = new List<ArbCoupleData>();

            var d50 = genDftCoupleByName("上证50");
            if (d50 != null)
            {
                dfts.Add(d50);
            }

            return dfts;
        }

        /// <summary>
        /// Builds a default arbitrage couple for one of four recognised names, each mapped to a
        /// futures product ID, an ETF code and an index code; any other name returns null. The
        /// futures leg holds the product's main contract, with its multiplier and its minimum buy
        /// volume as Volume. The stock leg copies the items of the first standard basket whose name
        /// starts with the ETF code. A leg stays empty when its lookup misses.
        /// </summary>
        private static ArbCoupleData genDftCoupleByName(string name)
        {


            string cffexID = "";
            string etfID = "";
            string csIndexID = "";

            int workerId = 0;
            if (name == "上证50")
            {
                cffexID = "IH";
                etfID = "510050";
                csIndexID = "000016.SH";
                workerId = 510050;
            }
            else if (name == "沪深300")
            {
                cffexID = "IF";
                etfID = "510300";
                csIndexID = "000300.SH";
                workerId = 510300;
            }
            else if (name == "中证500")
            {
                cffexID = "IC";
                etfID = "510500";
                csIndexID = "000905.SH";
                workerId = 510500;
            }
            else if (name == "中证1000")
            {
                cffexID = "IM";
                etfID = "512100";
                csIndexID = "000852.SH";
                workerId = 512100;
            }
            else
            {
                return null;
            }

            var swModel = new Cache.Mvp.SwBaseModel();
            var baseData = swModel.GetSwBaseData();

            var gbkModel = new Cache.Mvp.GBasketModel();
            var gbks = gbkModel.GetStdBaskets();

            ArbCoupleData ret = new ArbCoupleData();
            ret.CoupleName = name;
            ret.Account = "Dft";
            ret.CorrespondingCffexIndex = cffexID;
            ret.CorrespondingIndex = csIndexID;

            ret.LegFut = new ArbLegData(AppAssetType.CTP);
            // The main contract comes from base data, and its instrumentId.exchangeId key then
            // resolves the full futures instrument.
            var mainFut = baseData.t_instrument_futures_main.Find(x => x.productId == cffexID);
            if (mainFut != null)
            {
                var mfl = FindFutureSecurity(mainFut.instrumentId + "." + mainFut.exchangeId);
                if (mfl != null)
                {
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = mfl.SecurityId;
                    item.ExchangeID = mfl.ExchangeId;
                    item.Fut_Multipler = mfl.VolumeMultiple;
                    item.SecurityName = mfl.SecurityName;
                    item.Volume = mfl.MinLimitOrderBuyVolume;
                    ret.LegFut.LegItems.Add(item);
                }
            }

            ret.LegStk = new ArbLegData(AppAssetType.STK);
            // Prefix match on BasketName; the first matching basket is used.
            var etfP = gbks.Find(x => x.BasketName.StartsWith(etfID));
            if (etfP != null)
            {
                ret.LegStk.LegItems.AddRange(etfP.BasketItems);
            }

            swModel.Dispose();
            gbkModel.Dispose();

            return ret;
        }

        /// <summary>
        /// Decides whether an S05 combination order triggers the cancel-count warning. Iceberg
        /// always does, and unknown algorithm names never do. For TWAP, VWAP and TWAP+ with a TWAP
        /// or market price type, a buy (or direction 'i') warns when dFloatRatio &lt; 1, or when it
        /// equals 1 and iPriceTick ≤ 0. A sell warns when dFloatRatio &gt; 1, or when it equals 1
        /// and iPriceTick ≥ 0. Example: a buy with ratio 0.99 warns, while a buy with ratio 1 and
        /// tick +2 does not.
        /// </summary>
        public static bool WaringCancleOderCntRunS05ComberOrder(S05CombOrderData data)
        {
            switch (data.SuanFaMing)
            {
                case "TWAP":
                case "VWAP":
                case "TWAP+":
                    if (data.PriceType == (char)PriceTypeType.TimeWeightedAveragePrice
                        || data.PriceType == (char)PriceTypeType.MarketOrder)
                    {
                        if (data.iDirection == (char)ApiToraDirectionType.BUY || data.iDirection == 'i')
                        {
                            if (data.dFloatRatio == 1 && data.iPriceTick == 0)
                            {
                                return true;
                            }

                            if (data.dFloatRatio == 1)
                            {
                                if (data.iPriceTick != 0)
                                {
                                    if (data.iPriceTick < 0)
                                    {
                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                if (data.dFloatRatio < 1)
                                {
                                    return true;
                                }
                            }
                        }
                        if (data.iDirection == (char)ApiToraDirectionType.SELL)
                        {
                            if (data.dFloatRatio == 1 && data.iPriceTick == 0)
                            {
                                return true;
                            }

                            if (data.dFloatRatio == 1)
                            {
                                if (data.iPriceTick != 0)
                                {
                                    if (data.iPriceTick > 0)
                                    {
                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                if (data.dFloatRatio > 1)
                                {
                                    return true;
                                }
                            }
                        }

                    }
                    // Leaving the switch leads to the limited-price check below, which applies
                    // only when PriceType is LimitedPrice, so TWAP or market price types that did
                    // not warn above end in false.
                    break;

                case "Iceberg":
                    {
                        return true;
                    }

                default:
                    return false;
            }

            // Limited price: a buy follows the same rule as above. A sell warns when iPriceTick >
            // 0 or dFloatRatio > 1, so ratio 1 with tick 0 does not warn on the sell side here.
            if (data.PriceType == (char)PriceTypeType.LimitedPrice)
            {
                if (data.iDirection == (char)ApiToraDirectionType.BUY || data.iDirection == 'i')
                {
                    if (data.dFloatRatio == 1 && data.iPriceTick == 0)
                    {
                        return true;
                    }

                    if (data.dFloatRatio == 1)
                    {
                        if (data.iPriceTick != 0)
                        {
                            if (data.iPriceTick < 0)
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        if (data.dFloatRatio < 1)
                        {
                            return true;
                        }
                    }
                }

                if (data.iDirection == (char)ApiToraDirectionType.SELL)
                {
                    if (data.iPriceTick > 0 || data.dFloatRatio > 1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// BTR strategy version. Null settings return false, and Iceberg returns true. For TWAP,
        /// VWAP or TWAP+ with a limit, TWAP or market price type, a buy warns when PriceTick ≤ 0
        /// and a sell when PriceTick ≥ 0. Example: a sell with PriceTick 0 warns, while a buy with
        /// PriceTick 1 does not.
        /// </summary>
        public static bool WaringCancleOderCntRunS05ComberOrder(BTRStrategySetting data, char dir)
        {
            if (data == null) return false;

            switch (data.TradeMethod)
            {
                case TradeMethodType.TimeWeightedAveragePrice:
                case TradeMethodType.VolumeWeightedAveragePrice:
                case TradeMethodType.TimeWeightedAveragePricePlus:
                    if (data.PriceType == (char)PriceTypeType.LimitedPrice || data.PriceType == (char)PriceTypeType.TimeWeightedAveragePrice
                        || data.PriceType == (char)PriceTypeType.MarketOrder)
                    {
                        if (dir == (char)BasketDirType.BUY)
                        {
                            if (data.PriceTick <= 0)
                            {
                                return true;
                            }
                        }
                        if (dir == (char)BasketDirType.SELL)
                        {
                            if (data.PriceTick >= 0)
                            {
                                return true;
                            }
                        }
                    }
                    break;
                case TradeMethodType.Iceberg:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 检查订单价格类型是否适用
        /// </summary>
        public static bool IsSupportPriceType(string securityId, string ExchangeId, string priceType, bool isCredit=false)
        {
            // This one display name is mapped to the name used in the helpers' combination lists
            // before matching.
            if (priceType == "最优五档成交转撤销") priceType = "最优五档即时成交剩余撤销"; 

            if (isCredit)
            {
                var instData = FindCreditSecurity(securityId + "." + ExchangeId);
                // An unknown instrument is treated as supported.
                if (instData == null) return true;

                var helper = Common.Utility.CreditOrderPriceTypeHelper.Instance;
                // UpdateSecurity must run before UsingCombination is read. The helper is a shared
                // instance, so its combination list reflects the last security passed to it.
                helper.UpdateSecurity(instData);

                // A name missing from the security's combinations is unsupported.
                var cmb = helper.UsingCombination.Find(x => x.SOPT_Name == priceType);
                if (cmb == null) return false;

                // Names without 限价 (limit) are market types and additionally need
                // AllowMarketOrder; limit names are supported once they are listed.
                if (!priceType.Contains("限价"))
                {
                    return instData.AllowMarketOrder();
                }
            }
            else 
            { 
                var instData = FindSecurity(securityId + "." + ExchangeId);
                if (instData == null) return true;

                var helper = Common.Utility.StockOrderPriceTypeHelper.Instance;
                helper.UpdateSecurity(instData);

                var cmb = helper.UsingCombination.Find(x => x.SOPT_Name == priceType);
                if (cmb == null) return false;

                if (!priceType.Contains("限价"))
                {
                    return instData.AllowMarketOrder();
                }
            }

            return true;
        }

        /// <summary>
        /// 计算托管最小成交量
        /// </summary>
        /// <param name="securityId"></param>
        /// <param name="ExchangeId"></param>
        /// <returns></returns>
        public static int CalcSTServerMinTradeVolume(string securityId, string ExchangeId)
        {
            // Picks a minimum trade volume from a price tier, using the cached last price or,
            // without a quote, the previous close. Example: a price of 8.5 falls in (5, 10] and
            // returns 2000. A price of 0, no data, or any price above 100 returns 100.
            double lastPrice = 0.000;
            AppMarketData cacheMarket = FindCacheMarket(securityId, ExchangeId);
            if (cacheMarket != null)
            {
                lastPrice = cacheMarket.LastPrice;
            }
            else
            {
                AppInstrumentData instData = FindSecurity(securityId + "." + ExchangeId);
                if (instData != null)
                {
                    lastPrice = instData.PreClosePrice;
                }
            }

            if (lastPrice <= 0.000)
            {
                return 100;
            }
            else if(lastPrice > 0 && lastPrice <=5)
            {
                return 5000;
            }
            else if (lastPrice > 5 && lastPrice <=10)
            {
                return 2000;
            }
            else if (lastPrice >10 && lastPrice <=50)
            {
                return 1000;
            }
            else if (lastPrice > 50 && lastPrice <= 100)
            {
                return 500;
            }
            else
            {
                return 100;
            }

        }

        /// <summary>
        /// 计算间隔时间
        /// </summary>
        public static int CalculateInterTime(AppInstrumentData marketData, DateTime beginTime, DateTime endTime, int iVol, bool isBuy, bool isLimitPriceType)
        {

            // Spreads iVol over the trading seconds between beginTime and endTime. It counts
            // in-session seconds one by one, divides them by the number of slices (iVol /
            // MinLimitOrderBuyVolume), and clamps the result to 10–600 seconds for limit types or
            // 3–600 otherwise. Example: 10:00 to 10:30 inside the morning session is 1800 seconds,
            // and iVol 10000 with a minimum of 100 gives 100 slices and 18 seconds. Lookup misses
            // or zero in-session seconds return 30.
            BaseData swData = swModel.GetSwBaseData();
            if (swData != null)
            {
                string szExchangeId = "";

                switch (marketData.exchangeId)
                {
                    case '1':
                        szExchangeId = "SH";
                        break;
                    case '3':
                        szExchangeId = "HK";
                        break;
                    case '2':
                        szExchangeId = "SZ";
                        break;
                    case '4':
                        szExchangeId = "BJ";
                        break;
                }

                string prmKey = marketData.SecurityId + "." + szExchangeId;

                BaseData_instrument InstrumentData = swData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product ProductData = swData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (ProductData != null)
                    {
                        string strSegment = ProductData.segment;
                        string[] tmpSegment = strSegment.Split('$');
                        if (tmpSegment.Length == 4)
                        {
                            int iRounds = 0;

                            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);

                            DateTime calcBegTime = beginTime;

                            DateTime MorningBeginTime = DateTime.ParseExact(tmpSegment[0], "HH:mm", culture);
                            DateTime MorningEndTime = DateTime.ParseExact(tmpSegment[1], "HH:mm", culture);

                            DateTime AfternoonBeginTime = DateTime.ParseExact(tmpSegment[2], "HH:mm", culture);
                            DateTime AfternoonEndTime = DateTime.ParseExact(tmpSegment[3], "HH:mm", culture);

                            while (calcBegTime < endTime)
                            {
                                if ((calcBegTime >= MorningBeginTime && calcBegTime < MorningEndTime)
                                    || (calcBegTime >= AfternoonBeginTime && calcBegTime < AfternoonEndTime))
                                {
                                    iRounds++;
                                }

                                // One-second steps make the number of loop passes equal to the
                                // span in seconds.
                                calcBegTime = calcBegTime.AddSeconds(1);
                            }

                            if (iRounds > 0)
                            {
                                int minorderVol = marketData.MinLimitOrderBuyVolume;
                                int rounds = 1;
                                int iRes = 30;
                                if (minorderVol > 0)
                                {
                                    // Integer division: an iVol below the minimum gives 0 slices,
                                    // so iRes stays 30 before clamping.
                                    rounds = iVol / minorderVol;
                                }
                                if (rounds > 0)
                                {
                                    iRes = iRounds / rounds;
                                }

                                if (isLimitPriceType)
                                {
                                    if (iRes < 10)
                                    {
                                        iRes = 10;
                                    }

                                    if (iRes > 600)
                                    {
                                        iRes = 600;
                                    }
                                }
                                else
                                {
                                    //最小值设置为3秒，防止进入指数计算的问题(分母为0)
                                    if (iRes < 3)
                                    {
                                        iRes = 3;
                                    }

                                    if (iRes > 600)
                                    {
                                        iRes = 600;
                                    }
                                }

                                return iRes;

                            }

                        }

                    }
                }

            }

            return 30;
        }
        /// <summary>
        /// 计算间隔时间
        /// </summary>
        public static int CalculateInterTime(AppCreditSecurityData marketData, DateTime beginTime, DateTime endTime, int iVol, bool isBuy, bool isLimitPriceType)
        {

            // Credit copy of the interval calculation, keyed by SecurityID and ExchangeID.
            BaseData swData = swModel.GetSwBaseData();
            if (swData != null)
            {
                string szExchangeId = "";

                switch (marketData.ExchangeID)
                {
                    case '1':
                        szExchangeId = "SH";
                        break;
                    case '3':
                        szExchangeId = "HK";
                        break;
                    case '2':
                        szExchangeId = "SZ";
                        break;
                    case '4':
                        szExchangeId = "BJ";
                        break;
                }

                string prmKey = marketData.SecurityID + "." + szExchangeId;

                BaseData_instrument InstrumentData = swData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product ProductData = swData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (ProductData != null)
                    {
                        string strSegment = ProductData.segment;
                        string[] tmpSegment = strSegment.Split('$');
                        if (tmpSegment.Length == 4)
                        {
                            int iRounds = 0;

                            IFormatProvider culture = new System.Globalization.CultureInfo("zh-CN", true);

                            DateTime calcBegTime = beginTime;

                            DateTime MorningBeginTime = DateTime.ParseExact(tmpSegment[0], "HH:mm", culture);
                            DateTime MorningEndTime = DateTime.ParseExact(tmpSegment[1], "HH:mm", culture);

                            DateTime AfternoonBeginTime = DateTime.ParseExact(tmpSegment[2], "HH:mm", culture);
                            DateTime AfternoonEndTime = DateTime.ParseExact(tmpSegment[3], "HH:mm", culture);

                            while (calcBegTime < endTime)
                            {
                                if ((calcBegTime >= MorningBeginTime && calcBegTime < MorningEndTime)
                                    || (calcBegTime >= AfternoonBeginTime && calcBegTime < AfternoonEndTime))
                                {
                                    iRounds++;
                                }

                                calcBegTime = calcBegTime.AddSeconds(1);
                            }

                            if (iRounds > 0)
                            {
                                int minorderVol = marketData.MinLimitOrderBuyVolume;
                                int rounds = 1;
                                int iRes = 30;
                                if (minorderVol > 0)
                                {
                                    rounds = iVol / minorderVol;
                                }
                                if (rounds > 0)
                                {
                                    iRes = iRounds / rounds;
                                }

                                if (isLimitPriceType)
                                {
                                    if (iRes < 10)
                                    {
                                        iRes = 10;
                                    }

                                    if (iRes > 600)
                                    {
                                        iRes = 600;
                                    }
                                }
                                else
                                {
                                    //最小值设置为3秒，防止进入指数计算的问题(分母为0)
                                    if (iRes < 3)
                                    {
                                        iRes = 3;
                                    }

                                    if (iRes > 600)
                                    {
                                        iRes = 600;
                                    }
                                }

                                return iRes;

                            }

                        }

                    }
                }

            }

            return 30;
        }
        #endregion K线周期委托相关逻辑

        #region SHOW HIDE 相关

        /// <summary>
        /// Returns true when a shareholder ID is given, or when one is already known for the
        /// investor and exchange. Otherwise, for STK or CRT, it sends a holding query and returns
        /// false; any other asset type returns false without a query.
        /// </summary>
        public static bool CheckShareholder(AppAssetType assetType, string investorID, string shareholderID, char exchangeID)
        {
            if (!string.IsNullOrEmpty(shareholderID))
            {
                return true;
            }

            ManageQueryPositionRequest req = null;
            switch (assetType)
            {
                case AppAssetType.STK:
                    {
                        // An empty investor ID defaults to the logged-in stock investor; the CRT
                        // branch uses the logged-in credit investor.
                        if (String.IsNullOrEmpty(investorID))
                        {
                            investorID = Global.LoginedStockInvestorID;
                        }

                        string shareholder = LoginAccountManager.Default.GetStockShareholder(assetType, investorID, (ToraExchangeType)exchangeID);

                        if (!string.IsNullOrEmpty(shareholder))
                        {
                            return true;
                        }

                        req = new ManageQueryPositionRequest(AppWorkingFlowType.QryStockHold);
                        break;
                    }
                case AppAssetType.CRT:
                    {
                        if (String.IsNullOrEmpty(investorID))
                        {
                            investorID = Global.LoginedCreditInvestorID;
                        }


                        string shareholder = LoginAccountManager.Default.GetStockShareholder(assetType, investorID, (ToraExchangeType)exchangeID);
                        if (!string.IsNullOrEmpty(shareholder))
                        {
                            return true;
                        }

                        req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditQryStockHold);
                        break;
                    }
            }

            if (req != null)
            {
                AppProxyHandler.Instance.ManageQueryPosition(req);
            }

            return false;
        }

        #endregion

        /// <summary>
        /// 按基金代码前缀查找ETF
        /// </summary>
        /// <param name="fund_id"></param>
        /// <returns></returns>
        public static Common.MetaData.AppEtfInstrumentData Exists_JSLETF_InTora(string fund_id)
        {

            // Prefix match on ETFSecurityID through the shared instModel; returns the first match,
            // or null.
            return instModel.GetEtfInstruments().Find(x => x.ETFSecurityID.StartsWith(fund_id));

        }

        public static List<AppInstrumentData> GetLOFList()
        {
            // Filters TORA instruments to four fund security types, including real-estate
            // investment trusts.
            return instModel.GetToraInstruments().Where(x => x.ToraSecurityType == TTORATstpSecurityTypeType.PT_SecTypeOpenEquityFund
             || x.ToraSecurityType == TTORATstpSecurityTypeType.PT_SecTypeListEquityFund
             || x.ToraSecurityType == TTORATstpSecurityTypeType.PT_SecTypeETFEquityFund
             || x.ToraSecurityType == TTORATstpSecurityTypeType.PT_SecTypeRealEstateInvestmentTrust).ToList<AppInstrumentData>();
        }
        /// <summary>
        /// Fetches bond data without name or lot enrichment and stores the list in
        /// instModel.RepurchaseBonds; unlike the overload with reload, it leaves repurchaseBondData
        /// untouched.
        /// </summary>
        public static List<AppRepurchaseBondData> LoadRepurchaseBondData()
        {

            string jsonTxt = Common.Utility.ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.RepurchaseBondServer, 5000);
            RepurchaseBondJsonData jsonData = Common.Utility.JsonHelper.DeserializeAppData<RepurchaseBondJsonData>(jsonTxt);

            List<AppRepurchaseBondData> datas = jsonData.data.ToRepurchaseBondData();

            instModel.RepurchaseBonds = datas;

            return datas;
        }

        /// <summary>
        /// 登录行情服务器（切换策略设置也需要能够获取到tick）
        /// 每次登录后需初始化一次执行配置文件
        /// </summary>
        public static void LoginMarketFront()
        {
            // Logs in to the futures and stock market fronts in the real-trade environment using
            // the production front lists, then logs in to the CQC market sector with a fixed login
            // tuple, and finally disposes the login model.
            Cache.Mvp.XtraLoginModel m = new Cache.Mvp.XtraLoginModel();

            ManageLoginRequest argReq = new ManageLoginRequest(AppWorkingFlowType.LoginCtpMarket);
            // reqLoginAppData is an object array holding the environment and the front addresses;
            // SwitchMarketFront adds a third element, true, to its stock login.
            argReq.reqLoginAppData = new object[] { AppLoginEnvironment.RealTrade, m.GetFutureMDFront().PrdMDFront };
            AppProxyHandler.Instance.ManageLogin(argReq);

            argReq = new ManageLoginRequest(AppWorkingFlowType.LoginToraMarket);
            argReq.reqLoginAppData = new object[] { AppLoginEnvironment.RealTrade, m.GetStockMDFront().PrdMDFront };
            AppProxyHandler.Instance.ManageLogin(argReq);

            string[] stkFronts = m.GetStockMDFront().PrdMDFront;
            var stklFrontGroups = m.GetStockPrdMDFrontGroup();
            var cqcFront = new ManageCQCMarketSectorRequest(AppWorkingFlowType.LoginCQCMarket);
            cqcFront.LoginPara = Tuple.Create("203.0.113.10:15556", "<CQC_USER>", "<CQC_PASSWORD>");
            AppProxyHandler.Instance.ManageCQCMarketSector(cqcFront);

            m.Dispose();
        }

        /// <summary>
        /// 按平仓键查找对应的持仓
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static AppCommonPositionData GetCtpPostion(string key)
        {
            #region 转换投机套保标志

            // Turns a close-direction key into the opening key of the position it would close.
            // Sell-close, sell-close-yesterday and sell-close-today become buy-open, and the three
            // buy-close forms become sell-open. Example: a key containing 卖平今 is looked up with
            // 买开仓 in its place. Only the first matching label is replaced, and the key is then
            // compared with CTPSecurityIdKey.
            if (key.Contains("卖平仓"))
            {
                key = key.Replace("卖平仓", "买开仓");
            }
            else if (key.Contains("卖平昨"))
            {
                key = key.Replace("卖平昨", "买开仓");
            }
            else if (key.Contains("卖平今"))
            {
                key = key.Replace("卖平今", "买开仓");
            }
            else
                if (key.Contains("买平仓"))
                {
                    key = key.Replace("买平仓", "卖开仓");
                }
                else if (key.Contains("买平昨"))
                {
                    key = key.Replace("买平昨", "卖开仓");
                }
                else if (key.Contains("买平今"))
                {
                    key = key.Replace("买平今", "卖开仓");
                }

            var positions = positionModel.GetCtpPositions();
            var pos = positions.Find(x => x != null && x.CTPSecurityIdKey == key);
            return pos;

            #endregion
        }

        public static string GetLowerTips(IEnumerable<string> list)
        {
            // Null gives an empty string. More than three items shows the first three followed by
            // 等; for example, a, b, c, d gives "a,b,c等".
            if (list == null) return string.Empty;
            return list.Count() > 3 ? string.Join(",", list.Take(3)) + "等" : string.Join(",", list);
        }

        /// <summary>
        /// 切换行情前置
        /// </summary>
        public static void SwitchMarketFront()
        {
            // Rotates the stock market-data front. It finds the group entry containing the current
            // address, moves to the next entry in that group (wrapping to the first), and logs in
            // again with that front moved to the head of the front list. Only the real-trade
            // environment is supported.
            TraceHelper.Default.Info("切换行情前置：");

            if (!(LoginV2Presenter.Instance.GetCurLoginEnvironment() == AppLoginEnvironment.RealTrade))
            {
                TraceHelper.Default.Info("仿真环境不支持此功能");
                return;
            }

            Cache.Mvp.XtraLoginModel m = new Cache.Mvp.XtraLoginModel();

            var stklFrontGroups = m.GetStockPrdMDFrontGroup();
            if (stklFrontGroups != null)
            {
                TraceHelper.Default.Info("当前行情源：" + Global.LoginedStockMdAddress);

                string orgKey = "";
                List<string> orgList = null;
                int orgIndex = -1;
                // Every group is scanned; if the address appears in several entries, the last
                // match is kept.
                foreach (var itv in stklFrontGroups)
                {
                    var stkArr = itv.ToArray();
                    for (int i = 0; i < stkArr.Length; i++)
                    {
                        if (stkArr[i].Contains(Global.LoginedStockMdAddress))
                        {
                            orgKey = itv.Key;
                            orgList = new List<string>();
                            orgList.AddRange(stkArr);
                            orgIndex = i;
                        }
                    }
                }

                if (orgIndex < 0)
                {
                    TraceHelper.Default.Info("遍历，未找到匹配的行情源。");
                    return;
                }

                // 下一个索引
                if (orgIndex == orgList.Count - 1)
                {
                    orgIndex = -1;
                }
                // Wrap-around: the last index has already been set to -1, so the increment lands
                // on 0. Example: the current entry at index 2 of three moves to index 0.
                ++orgIndex;
                // Entries are split on '|', and only the part before it is compared with the
                // configured front addresses.
                var srcnextItfc = orgList[orgIndex].Split('|')[0];
                TraceHelper.Default.Info("新行情源：" + srcnextItfc);

                var stkFronts = m.GetStockMDFront().PrdMDFront;
                string[] newStkFrontsArr = new string[stkFronts.Length];
                int curIndex = -1;
                for (int i = 0; i < stkFronts.Length; i++)
                {
                    newStkFrontsArr[i] = stkFronts[i];
                    if (stkFronts[i] == srcnextItfc)
                    {
                        curIndex = i;
                    }
                }

                if (curIndex < 0)
                {
                    TraceHelper.Default.Info("未找到匹配的新行情源。");
                    return;
                }

                // A swap, not a rotation: the chosen front takes slot 0 and the former first front
                // takes the chosen front's old slot. Example: fronts B, A, C with A chosen become
                // A, B, C.
                newStkFrontsArr[0] = stkFronts[curIndex];
                newStkFrontsArr[curIndex] = stkFronts[0];


                ManageLoginRequest argReq = new ManageLoginRequest(AppWorkingFlowType.LoginToraMarket);
                // The third element, true, is passed with the stock login only on this switch
                // path.
                argReq.reqLoginAppData = new object[] { AppLoginEnvironment.RealTrade, newStkFrontsArr, true };
                AppProxyHandler.Instance.ManageLogin(argReq);
            }


            TraceHelper.Default.Info("切换行情前置，结束。");
        }
    }
}
