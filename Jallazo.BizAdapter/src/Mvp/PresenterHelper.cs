/*
 * Gives the trading UI and background jobs one static entry point for order actions, cached data
 * lookups and trading arithmetic across futures (CTP types), stock and credit (TORA types) and
 * option accounts. Order actions build a request object and hand it either to
 * OrderInsertTemplatePresenter.Default or to AppProxyHandler.Instance. The replace methods
 * subscribe a self-removing handler to a shared trade model's order-updated event, send the
 * cancel, and place the new order only when an update reports that same OrderSysID as cancelled.
 * Lookups read from the static model instances kept in fields or from short-lived models created
 * per call, and a market lookup that misses the cache also sends a subscription request so that
 * later calls can find the data. Many helpers map exchange chars '1','2','3','4' to SH, SZ, HK and
 * BJ and read a product's trading segment, four "HH:mm" times joined by '$', to cap end times,
 * count timer rounds or size order intervals.
 */
using System;
using System.Collections.Generic;

using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API;
using System.Linq;
using Jallazo.Common.Mvp;
using LangTypeType = Jallazo.Common4.TTORATstpBizClassType;
using LotTypeType = Jallazo.Common4.TTORATstpLotTypeType;
using Jallazo.Common4;
using System.IO;
using System.Text;
using static Jallazo.Common.Global;
using System.Globalization;

namespace Jallazo.BizAdapter.Mvp
{
    public class PresenterHelper
    {
        #region init data

        /// <summary>
        /// Shared trade model. The futures replace methods listen on its evtCtpOrderUpdated event,
        /// and the GetAll*Orders / GetAll*Trades readers pull their lists from it, so every caller
        /// sees the same instance.
        /// </summary>
        public static TradeUpdateModel totaltradeModle = new TradeUpdateModel();

        /// <summary>
        /// Shared model whose evtCreditOrderUpdated event the credit replace methods watch to learn
        /// when the old order has been cancelled before they send the replacement.
        /// </summary>
        public static TradeUpdateModel credittradeModle = new TradeUpdateModel();

        /// <summary>
        /// Shared position model read by GetAllTToraPosition, GetAllCreditPosition and
        /// GetCtpPostion; other position lookups in this class create their own PositionModel
        /// instead.
        /// </summary>
        public static PositionModel positionModel = new PositionModel();

        /// <summary>
        /// Source of the base data (instruments, products and their trading segments) used by the
        /// end-time, round-count and interval calculations.
        /// </summary>
        public static SwBaseModel swModel = new SwBaseModel();

        /// <summary>
        /// Backs every GetAssetData overload and the Tora, credit and option asset getters;
        /// GetAllCtpAsset is the one asset getter that creates its own model.
        /// </summary>
        public static XtraMyAssetModel assetModel = new XtraMyAssetModel();

        /// <summary>
        /// Instrument model shared by LoadSecurity, both LoadRepurchaseBondData overloads,
        /// Exists_JSLETF_InTora and GetLOFList; the Find* lookups build a new MvpInstrumentModel
        /// per call instead.
        /// </summary>
        public static MvpInstrumentModel instModel = new MvpInstrumentModel();

        #region 暂时为无界面引用的后台程序提供服务

        /// <summary>
        /// Run-id lists for combination orders, stock and credit. AppendCombOrderID /
        /// ClearCombOrderID / ContinsCombOrderIDRun work on the stock list and the Crt* trio on the
        /// credit list; being plain lists they keep duplicates and are searched linearly.
        /// </summary>
        public static List<string> StkCombOrderRunIdList = new List<string>();
        public static List<string> CrtCombOrderRunIdList = new List<string>();

        public static List<string> StkPosManOrderRunIdList = new List<string>();
        public static List<string> CrtPosManOrderRunIdList = new List<string>();

        #endregion
        #endregion

        #region order action

        /// <summary>
        /// Sends a fully prepared CTP input order as it is, without filling or checking any field,
        /// down the CtpORSInsert flow through the insert template presenter.
        /// </summary>
        public static void CTP_Order_Insert(CThostFtdcInputOrderField field)
        {
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CtpORSInsert);
            request.CtpOrderToPlc = field;

            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
        }
        /// <summary>
        /// Builds a CTP order from flags. A limit order is GFD with the given price; otherwise it
        /// is an AnyPrice IOC order with no price. Both are immediate, any volume, MinVolume 1.
        /// When isShfe and isCloseToday are both true the offset becomes CloseToday even if isOpen
        /// was true.
        /// </summary>
        public static void CtpOrderPlace(string pInst, bool isBuy, bool isOpen, int pVol, bool isLmtOrder, double lmtPrice, bool isShfe = false, bool isCloseToday = false, char strgType = '\0', string cmbOrderId = "", string strgInfo = "", string orderRef = "", char hede = '1', char CombOffsetFlag_0 = '\0')
        {
            CThostFtdcInputOrderField order = new CThostFtdcInputOrderField();
            order.InstrumentID = pInst;
            order.VolumeTotalOriginal = pVol;
            if (isLmtOrder)
            {
                order.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice;
                order.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                order.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_GFD;
                order.LimitPrice = lmtPrice;
                order.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                order.MinVolume = 1;
            }
            else
            {
                order.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_AnyPrice;
                order.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                order.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_IOC;
                order.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                order.MinVolume = 1;
            }
            order.Direction = isBuy ? TThostFtdcDirectionType.THOST_FTDC_D_Buy : TThostFtdcDirectionType.THOST_FTDC_D_Sell;
            order.CombOffsetFlag_0 = isOpen ? TThostFtdcOffsetFlagType.THOST_FTDC_OF_Open : TThostFtdcOffsetFlagType.THOST_FTDC_OF_Close;
            if (isShfe && isCloseToday)
                order.CombOffsetFlag_0 = TThostFtdcOffsetFlagType.THOST_FTDC_OF_CloseToday;

            // A non-empty orderRef is used directly when it contains "BTR", otherwise it is
            // resolved to a basket record id through SequenceManager. When no id comes back,
            // OrderRef stays unset and the flag-derived offset and hedge are kept.
            if (!string.IsNullOrEmpty(orderRef))
            {
                string basketId = orderRef;
                if (!orderRef.Contains("BTR"))
                {
                    basketId = WorkingFlow4.API.SequenceManager.Instance.GetCTPBasketRecorIDByOrderRef(orderRef);
                }
                if (!string.IsNullOrEmpty(basketId))
                {
                    // With a basket id the hedge and offset come from the hede and
                    // CombOffsetFlag_0 arguments, replacing the offset computed above, so a caller
                    // that passes orderRef must also pass the offset; the '\0' default would
                    // overwrite it.
                    order.OrderRef = basketId;
                    order.CombHedgeFlag_0 = (TThostFtdcHedgeFlagType)hede;
                    order.CombOffsetFlag_0 = (TThostFtdcOffsetFlagType)CombOffsetFlag_0;
                }
            }

            // A request id is drawn from SequenceManager only when the final OrderRef contains
            // "BTR"; a looked-up basket id gets one only if it contains that marker too.
            if (!string.IsNullOrEmpty(order.OrderRef) && order.OrderRef.Contains("BTR"))
            {
                order.RequestID = WorkingFlow4.API.SequenceManager.Instance.NextCTPRequestId;
            }

            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CtpORSInsert);
            request.CtpOrderToPlc = order;

            // strgType '\0' means a plain order. Any other char marks the request as a strategy
            // order and attaches a RequestMap carrying the type, cmbOrderId and strgInfo (stored
            // as the combination volume id).
            if (strgType != '\0')
            {
                request.IsSkStrategyOrder = true;
                request.skRequestMap = new RequestMap() { iStrategyType = strgType, szCombOrderID = cmbOrderId, szCombOrderVolumeID = strgInfo };

            }

            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
        }

        /// <summary>
        /// Cancels a CTP order by exchange system id, instrument and exchange. Unlike order
        /// inserts, it goes straight to AppProxyHandler.ManageOrder rather than through the insert
        /// template presenter.
        /// </summary>
        public static void CtpOrderCancel(AppCtpOrderData pOrder)
        {
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CtpORSCancel);
            request.CtpOrderAction = new CThostFtdcInputOrderActionField();
            request.CtpOrderAction.OrderSysID = pOrder.OrderSysID;
            request.CtpOrderAction.InstrumentID = pOrder.InstrumentID;
            request.CtpOrderAction.ExchangeID = pOrder.ExchangeID;

            request.CtpOrderAction.ActionFlag = (char)TThostFtdcActionFlagType.THOST_FTDC_AF_Delete;

            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// Replace by cancel-then-place. The handler fires on an update whose status is '5' and
        /// whose OrderSysID equals the old order's, then places the new order with the given
        /// parameters. normalOrder true sends an empty orderRef, so the new order carries no basket
        /// reference; otherwise the old OrderRef, HedgeFlag and OffsetFlag are forwarded to
        /// CtpOrderPlace.
        /// </summary>
        public static void FutureOrderReplace(AppCtpOrderData pOrder, string pInst, bool isBuy, bool isOpen, int pVol, bool isLmtOrder,
            double lmtPrice, bool isShfe = false, bool isCloseToday = false, char strgType = '\0', string cmbOrderId = "", string strgInfo = "", bool normalOrder = false)
        {
            // Declared as null before it is assigned so that the lambda can refer to itself and
            // unsubscribe.
            DlgCtpOrderUpdated rspHandler = null;
            rspHandler = new DlgCtpOrderUpdated(order =>
            {
                if (order != null && order.OrderStatus == '5'
                        && order.OrderSysID == pOrder.OrderSysID)
                {
                    // Unsubscribing before placing keeps a repeated cancelled update for the same
                    // order from placing a second replacement. If the old order never reaches
                    // status '5', the handler stays attached and nothing is placed.
                    totaltradeModle.evtCtpOrderUpdated -= rspHandler;
                    CtpOrderPlace(pInst, isBuy, isOpen, pVol, isLmtOrder, lmtPrice, isShfe, isCloseToday,
                        strgType, cmbOrderId, strgInfo, normalOrder ? "" : pOrder.OrderRef, pOrder.HedgeFlag, pOrder.OffsetFlag);
                }
            });
            // Subscribing before the cancel is sent means an update that arrives quickly is not
            // missed.
            totaltradeModle.evtCtpOrderUpdated += rspHandler;

            CtpOrderCancel(pOrder);
        }


        /// <summary>
        /// Replaces a futures order with one for the same instrument, direction and offset and the
        /// remaining volume. The pricing style comes from the private setting rather than from the
        /// caller, and an optional basketId becomes the new OrderRef.
        /// </summary>
        public static void FutureOrderReplace(AppCtpOrderData pOrder, string basketId = null)
        {
            DlgCtpOrderUpdated rspHandler = null;
            rspHandler = new DlgCtpOrderUpdated(order =>
                    {
                        if (order != null && order.OrderStatus == '5'
                                && order.OrderSysID == pOrder.OrderSysID)
                        {
                            totaltradeModle.evtCtpOrderUpdated -= rspHandler;

                            bool useMarketOrder = false;
                            double upperPrice = 0;
                            // MarketOrderPriceType 1 sends a GFD limit order at the limit-up price
                            // for a buy (Direction '0') or limit-down for a sell. When the
                            // instrument has no cached market data the price stays 0; that lookup
                            // also requests a subscription.
                            if (PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType == 1)
                            {
                                useMarketOrder = true;
                                AppMarketData appMarket = FindFutureCacheMarket(pOrder.InstrumentID);
                                if (appMarket != null)
                                {
                                    upperPrice = pOrder.Direction == '0' ? appMarket.UpperLmtPrice : appMarket.LowerLmtPrice;
                                }
                            }

                            //期货暂不考虑组合套利等
                            CThostFtdcInputOrderField newOrder = new CThostFtdcInputOrderField();
                            newOrder.InstrumentID = pOrder.InstrumentID;
                            // Volume is VolumeTotal when non-zero, otherwise the original volume.
                            // Example: original 10 with VolumeTotal 4 sends 4; VolumeTotal 0 sends
                            // 10.
                            newOrder.VolumeTotalOriginal = (pOrder.VolumeTotal == 0) ? pOrder.VolumeTotalOriginal : pOrder.VolumeTotal;

                            if (useMarketOrder)
                            {
                                newOrder.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice;
                                newOrder.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                                newOrder.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_GFD;
                                newOrder.LimitPrice = upperPrice;
                                newOrder.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                                newOrder.MinVolume = 1;
                            }
                            else
                            {
                                // Any other setting value sends an AnyPrice IOC order with no
                                // limit price.
                                newOrder.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_AnyPrice;
                                newOrder.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                                newOrder.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_IOC;
                                newOrder.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                                newOrder.MinVolume = 1;
                            }
                            // Direction and offset are cast straight from the old order's chars,
                            // so the replacement keeps the same side and open/close choice.
                            newOrder.Direction = (TThostFtdcDirectionType)pOrder.Direction;
                            newOrder.CombOffsetFlag_0 = (TThostFtdcOffsetFlagType)pOrder.OffsetFlag;

                            // Unlike FutureBasketOrderReplace, this path sets OrderRef from
                            // basketId but assigns no RequestID.
                            if (!string.IsNullOrEmpty(basketId))
                            {
                                newOrder.OrderRef = basketId;
                            }

                            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CtpORSInsert);
                            request.CtpOrderToPlc = newOrder;

                            //开始发单
                            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
                        }
                    });
            totaltradeModle.evtCtpOrderUpdated += rspHandler;

            CtpOrderCancel(pOrder);
        }

        /// <summary>
        /// Same cancel-then-place flow as FutureOrderReplace(pOrder, basketId); the only difference
        /// is that the replacement always gets a fresh RequestID from SequenceManager, whether or
        /// not a basketId was given.
        /// </summary>
        public static void FutureBasketOrderReplace(AppCtpOrderData pOrder, string basketId = null)
        {
            DlgCtpOrderUpdated rspHandler = null;
            rspHandler = new DlgCtpOrderUpdated(order =>
            {
                if (order != null && order.OrderStatus == '5'
                        && order.OrderSysID == pOrder.OrderSysID)
                {
                    totaltradeModle.evtCtpOrderUpdated -= rspHandler;
                    bool useMarketOrder = false;
                    double upperPrice = 0;
                    if (PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType == 1)
                    {
                        useMarketOrder = true;
                        AppMarketData appMarket = FindFutureCacheMarket(pOrder.InstrumentID);
                        if (appMarket != null)
                        {
                            upperPrice = pOrder.Direction == '0' ? appMarket.UpperLmtPrice : appMarket.LowerLmtPrice;
                        }
                    }

                    //期货暂不考虑组合套利等
                    CThostFtdcInputOrderField newOrder = new CThostFtdcInputOrderField();
                    newOrder.InstrumentID = pOrder.InstrumentID;
                    newOrder.VolumeTotalOriginal = pOrder.VolumeTotal == 0 ? pOrder.VolumeTotalOriginal : pOrder.VolumeTotal;
                    if (useMarketOrder)
                    {
                        newOrder.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice;
                        newOrder.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                        newOrder.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_GFD;
                        newOrder.LimitPrice = upperPrice;
                        newOrder.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                        newOrder.MinVolume = 1;
                    }
                    else
                    {
                        newOrder.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_AnyPrice;
                        newOrder.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                        newOrder.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_IOC;
                        newOrder.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                        newOrder.MinVolume = 1;
                    }
                    newOrder.Direction = (TThostFtdcDirectionType)pOrder.Direction;
                    newOrder.CombOffsetFlag_0 = (TThostFtdcOffsetFlagType)pOrder.OffsetFlag;

                    if (!string.IsNullOrEmpty(basketId))
                    {
                        newOrder.OrderRef = basketId;
                    }
                    // Assigned unconditionally here, unlike CtpOrderPlace, which assigns one only
                    // for "BTR" references.
                    newOrder.RequestID = WorkingFlow4.API.SequenceManager.Instance.NextCTPRequestId;

                    ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CtpORSInsert);
                    request.CtpOrderToPlc = newOrder;

                    //开始发单
                    OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
                }
            });
            totaltradeModle.evtCtpOrderUpdated += rspHandler;
            CtpOrderCancel(pOrder);
        }

        /// <summary>
        /// Builds a credit (TORA) input order. The limit and market branches use different
        /// price-type and time-condition codes, and only the limit branch sets LimitPrice. Operway
        /// is fixed, and iInfo and sinfo are copied into the order for the caller's own tagging.
        /// </summary>
        public static void CreditOrderPlace(string pInst, char direction, int pVol, bool isLmtOrder, double lmtPrice, char exgId,
            char strgType = '\0', string cmbOrderId = "", string strgInfo = "", string sinfo = "", string depid = "", int iInfo = -1, int requestID = -1)
        {
            CTORATstpInputOrderField order = new CTORATstpInputOrderField();
            order.SecurityID = pInst;
            order.VolumeTotalOriginal = pVol;
            order.ExchangeID = exgId;
            if (isLmtOrder)
            {
                order.OrderPriceType = '2';
                order.TimeCondition = '3';
                order.LimitPrice = lmtPrice;
                order.VolumeCondition = '1';
            }
            else
            {
                order.OrderPriceType = 'G';
                order.TimeCondition = '1';
                order.VolumeCondition = '1';
            }
            order.Direction = direction;
            order.Operway = '3';
            order.IInfo = iInfo;
            order.SInfo = sinfo;
            // The debt id is attached only for direction 'l'; for every other direction depid is
            // ignored.
            if (direction == 'l')
            {
                order.CreditDebtID = depid;
            }
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CreditORSInsert);
            request.mCreditOrderToPlc = order;
            // The default -1 is forwarded as is, so callers that omit requestID send -1.
            request.OrderRequestID = requestID;
            // Strategy marking works as in CtpOrderPlace: any strgType other than '\0' attaches a
            // RequestMap.
            if (strgType != '\0')
            {
                request.IsSkStrategyOrder = true;
                request.skRequestMap = new RequestMap() { iStrategyType = strgType, szCombOrderID = cmbOrderId, szCombOrderVolumeID = strgInfo };
            }
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
        }

        /// <summary>
        /// Credit cancel with ActionFlag '0', routed to the node in the order's ServerId so that it
        /// reaches the server that holds the order.
        /// </summary>
        public static void CreditOrderCancel(AppCreditOrderData pOrder)
        {
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CreditORSCancel);
            request.mCreditOrderAction = new CTORATstpInputOrderActionField();
            request.mCreditOrderAction.OrderSysID = pOrder.OrderSysID;
            request.mCreditOrderAction.ExchangeID = pOrder.ExchangeID;
            request.mCreditOrderAction.ActionFlag = '0';
            request.nodeId = pOrder.ServerId;

            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// Fills exactly the same fields as CreditOrderCancel; only the workflow type
        /// (CreditORSCancelV2) differs.
        /// </summary>
        public static void CreditOrderCancelV2(AppCreditOrderData pOrder)
        {
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CreditORSCancelV2);
            request.mCreditOrderAction = new CTORATstpInputOrderActionField();
            request.mCreditOrderAction.OrderSysID = pOrder.OrderSysID;
            request.mCreditOrderAction.ExchangeID = pOrder.ExchangeID;
            request.mCreditOrderAction.ActionFlag = '0';
            request.nodeId = pOrder.ServerId;

            AppProxyHandler.Instance.ManageOrder(request);

        }


        /// <summary>
        /// Credit replace with two handlers. One waits for the old order to come back cancelled and
        /// then places the new order. The other watches for a failed CreditORSCancel response for
        /// the same OrderSysID and only detaches both handlers. Whichever fires first removes both
        /// handlers, so neither outlives the replace.
        /// </summary>
        public static void CreditOrderReplace(AppCreditOrderData pOrder, string pInst, char direction, int pVol, bool isLmtOrder,
            double lmtPrice, char exgId, char strgType = '\0', string cmbOrderId = "", string strgInfo = "", bool isBasketOrder = false, string sInfo = "", int iInfo = -1)
        {
            DlgCreditOrderUpdated rspcreditHandler = null;
            DlgHandleResponse errOrderActionHandler = null;
            string sinfo = sInfo;
            int iinfo = iInfo;
            // IInfo 135789 marks a basket order; the replacement keeps the old SInfo and that
            // IInfo so it carries the same key inside the basket, overriding the sInfo and iInfo
            // arguments.
            if (pOrder.IInfo == 135789)//一篮子标记委托需保留,篮子内的key 一致
            {
                sinfo = pOrder.SInfo;
                iinfo = 135789;
            }

            //上面的已经删除的委托回来
            rspcreditHandler = new DlgCreditOrderUpdated(order =>
               {
                   if (order != null && order.IsCancled()
                        && order.OrderSysID == pOrder.OrderSysID)
                   {
                       credittradeModle.evtCreditOrderUpdated -= rspcreditHandler;
                       AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                       // The debt id comes from the old order rather than from an argument, and
                       // CreditOrderPlace uses it only for direction 'l'. requestID is left at its
                       // default of -1.
                       CreditOrderPlace(pInst, direction, pVol, isLmtOrder,
                       lmtPrice, exgId, strgType, cmbOrderId, strgInfo, sinfo, pOrder.CreditDebtID, iinfo);//担保品卖出补回待偿还数量
                   }
               });

            //不是上面的已删除，是后续的错误拒绝
            errOrderActionHandler = new DlgHandleResponse(rsp =>
            {
                // A failed cancel leaves the old order alive, so the handlers are removed and no
                // replacement is sent.
                ManageTradeResponse rspObj = rsp as ManageTradeResponse;
                if (rspObj.WorkingFlowType == AppWorkingFlowType.CreditORSCancel
                        && rsp.ResponseStatus == AppResponseStatus.ResponseFailed
                        && rspObj.toraOrderAction != null
                        && rspObj.toraOrderAction.OrderSysID == pOrder.OrderSysID)
                {
                    credittradeModle.evtCreditOrderUpdated -= rspcreditHandler;
                    AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                }
            });
            // Both handlers are attached before the cancel goes out so that neither a fast
            // cancellation nor a fast rejection is missed.
            AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
            credittradeModle.evtCreditOrderUpdated += rspcreditHandler;
            CreditOrderCancel(pOrder);
        }

        /// <summary>
        /// Cancels oldOrder and, once it is cancelled, places one limit order per entry in
        /// orderList, each for that entry's OrderVolume at the shared price and on the old order's
        /// direction. An empty list still cancels and places nothing. Basket tagging and the
        /// handler pairing follow CreditOrderReplace.
        /// </summary>
        public static void CreditReplaceOrderBySplit(AppCreditOrderData oldOrder, AppCreditSecurityData security, List<SetOrderInfo> orderList,
            double price, char strgType = '\0', string cmbOrderId = "", string strgInfo = "", bool isBasketOrder = false, string sInfo = "", int iInfo = -1, int reqID = -1)
        {
            DlgCreditOrderUpdated rspcreditHandler = null;
            DlgHandleResponse errOrderActionHandler = null;
            string sinfo = sInfo;
            int iinfo = iInfo;
            if (oldOrder.IInfo == 135789)//剩余的continue 撤单时就不需要相信发了
            {
                sinfo = oldOrder.SInfo;
                iinfo = 135789;
            }

            //之前的order已经完成判断,直接撤掉后,这段代码没有必要执行
            if (oldOrder.IsCancled())
            {
                orderList.ForEach(x =>
                {
                    CreditOrderPlace(security.SecurityID, oldOrder.Direction, x.OrderVolume, true, price, security.ExchangeID,
                        strgType, cmbOrderId, strgInfo, sinfo, oldOrder.CreditDebtID, iinfo, reqID);//担保品卖出补回待偿还数量
                });
                return;
            }

            //上面的已经删除的委托回来
            rspcreditHandler = new DlgCreditOrderUpdated(order =>
            {
                if (order != null && order.IsCancled()
                        && order.OrderSysID == oldOrder.OrderSysID)
                {
                    credittradeModle.evtCreditOrderUpdated -= rspcreditHandler;
                    AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                    orderList.ForEach(x =>
                    {
                        // Each split order reuses the same reqID, so every piece of one split
                        // shares one request id.
                        CreditOrderPlace(security.SecurityID, oldOrder.Direction, x.OrderVolume, true, price, security.ExchangeID,
                            strgType, cmbOrderId, strgInfo, sinfo, oldOrder.CreditDebtID, iinfo, reqID);//担保品卖出补回待偿还数量
                    });
                }
            });

            //不是上面的已删除，是后续的错误拒绝
            errOrderActionHandler = new DlgHandleResponse(rsp =>
            {
                ManageTradeResponse rspObj = rsp as ManageTradeResponse;
                if (rspObj.WorkingFlowType == AppWorkingFlowType.CreditORSCancel
                        && rsp.ResponseStatus == AppResponseStatus.ResponseFailed
                        && rspObj.toraOrderAction != null
                        && rspObj.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
                {
                    credittradeModle.evtCreditOrderUpdated -= rspcreditHandler;
                    AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                }
            });

            AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
            credittradeModle.evtCreditOrderUpdated += rspcreditHandler;
            CreditOrderCancel(oldOrder);
        }

        /// <summary>
        /// Maps the operation type to a workflow request. Add and Remove carry data and Remove also
        /// carries rmvAll, while UdSecurityAll ignores both. Any other type sends nothing and
        /// returns false; true means the request was sent, not that it succeeded.
        /// </summary>
        public static bool ReqOprtUdSecurity(JallazoApiUdSecurityData data, SKOperationType optType, bool rmvAll = false)
        {
            ManageJallazoRequest request = null;
            switch (optType)
            {
                case SKOperationType.UdSecurityAll:
                    request = new ManageJallazoRequest(AppWorkingFlowType.SkUdSecurityAll);
                    break;
                case SKOperationType.UdSecurityAdd:
                    request = new ManageJallazoRequest(AppWorkingFlowType.SkUdSecurityAdd);
                    request.udSecurityToOprt = data;
                    break;
                case SKOperationType.UdSecurityRemove:
                    request = new ManageJallazoRequest(AppWorkingFlowType.SkUdSecurityRemove);
                    request.udSecurityToOprt = data;
                    request.udSecurityRmvAll = rmvAll;
                    break;
            }
            if (request != null)
            {
                AppProxyHandler.Instance.ManageJallazo(request);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Asset types other than the four listed send nothing. AppCommon (the 系统 menu) stands
        /// for the logged-in account whose id was typed, else stock, else credit, else option, else futures.
        /// </summary>
        public static void ReMdfyPass(AppAssetType pAssetType, string pAcctId, string pOldPass, string pNewPass)
        {
            ManageAccountRequest request = null;
            if (pAssetType == AppAssetType.AppCommon)
            {
                // Example: an AppCommon call whose pAcctId equals LoginedCreditUserIdAll resolves
                // to CreditXt. An id that matches no logged-in account falls back to whichever of
                // stock, credit or option is logged in, in that order, and finally to Future.
                pAssetType = pAcctId == Global.LoginedStockUserIdAll ? AppAssetType.StockXt : pAcctId == Global.LoginedCreditUserIdAll ? AppAssetType.CreditXt
                    : pAcctId == Global.LoginedOptionUserIdAll ? AppAssetType.Option : pAcctId == Global.LoginedFutureUserId ? AppAssetType.Future
                    : Global.StockLogined() ? AppAssetType.StockXt : Global.CreditLogined() ? AppAssetType.CreditXt
                    : Global.OptionLogined() ? AppAssetType.Option : AppAssetType.Future;
            }
            // Each of the four branches fills the same three fields and differs only in the
            // workflow type it sends.
            if (pAssetType == AppAssetType.StockXt)
            {
                request = new ManageAccountRequest(AppWorkingFlowType.SkXtReModPass);
                request.sAccountId = pAcctId;
                request.sOldPass = pOldPass;
                request.sNewPass = pNewPass;
            }
            else if (pAssetType == AppAssetType.Future)
            {
                request = new ManageAccountRequest(AppWorkingFlowType.SkReModPass);
                request.sAccountId = pAcctId;
                request.sOldPass = pOldPass;
                request.sNewPass = pNewPass;
            }
            else if (pAssetType == AppAssetType.CreditXt)
            {
                request = new ManageAccountRequest(AppWorkingFlowType.SkCreditReModPass);
                request.sAccountId = pAcctId;
                request.sOldPass = pOldPass;
                request.sNewPass = pNewPass;
            }
            else if (pAssetType == AppAssetType.Option)
            {
                request = new ManageAccountRequest(AppWorkingFlowType.SkXtCreditReModPass);
                request.sAccountId = pAcctId;
                request.sOldPass = pOldPass;
                request.sNewPass = pNewPass;
            }
            if (request == null)
                return;

            AppProxyHandler.Instance.ManageAccount(request);
        }

        /// <summary>
        /// Handles only Future. The account id and currency come from the CTP asset record and
        /// pAcctId is not used; if no CTP asset is cached, both are null and the request is still
        /// sent.
        /// </summary>
        public static void ReMdfyMoneyPass(AppAssetType pAssetType, string pAcctId, string pOldPass, string pNewPass)
        {
            ManageAccountRequest request = null;
            if (pAssetType == AppAssetType.Future)
            {
                var assetData = GetAssetData(true);
                request = new ManageAccountRequest(AppWorkingFlowType.SkXtReModFundPass);
                request.sAccountId = assetData?.AccountId;
                request.sOldPass = pOldPass;
                request.sNewPass = pNewPass;
                request.sCurrencyId = assetData?.CurrencyId;
            }

            if (request == null)
                return;

            AppProxyHandler.Instance.ManageAccount(request);
        }

        #endregion

        #region get cache data

        /// <summary>
        /// bCtp picks the single CTP asset; otherwise the TORA asset from the shared asset model is
        /// returned.
        /// </summary>
        public static AppAssetData GetAssetData(bool bCtp)
        {
            AppAssetData assetData = null;
            if (bCtp)
            {
                assetData = assetModel.GetCtpAsset();
            }
            else
            {
                assetData = assetModel.GetToraAsset();
            }

            return assetData;
        }

        /// <summary>
        /// inverstorId is used only for the TORA lookup and is ignored when bCtp is true.
        /// </summary>
        public static AppAssetData GetAssetData(bool bCtp, string inverstorId)
        {
            AppAssetData assetData = null;
            if (bCtp)
            {
                assetData = assetModel.GetCtpAsset();
            }
            else
            {
                assetData = assetModel.GetToraAssetDataByInverstroID(inverstorId);
            }
            return assetData;
        }

        /// <summary>
        /// serverId is used only for the TORA lookup and is ignored when bCtp is true.
        /// </summary>
        public static AppAssetData GetAssetDataByServerID(bool bCtp, string serverId)
        {
            AppAssetData assetData = null;
            if (bCtp)
            {
                assetData = assetModel.GetCtpAsset();
            }
            else
            {
                assetData = assetModel.GetToraAssetByServerID(serverId);
            }

            return assetData;
        }
        public static List<AppAssetData> GetAllToraAsset()
        {
            // The parameterless overload passes true for isCurNode.
            return assetModel.GetAllToraAsset(true);
        }

        public static List<AppAssetData> GetAllToraAsset(bool isCurNode)
        {
            return assetModel.GetAllToraAsset(isCurNode);
        }

        public static AppAssetData GetToraAssetByInvestorIDServerID(string inverstorId, string serverId)
        {
            return assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }

        /// <summary>
        /// Reads from a fresh XtraMyAssetModel that is disposed as soon as the using block exits,
        /// not from the shared assetModel field.
        /// </summary>
        public static AppAssetData GetAllCtpAsset()
        {
            using (XtraMyAssetModel model = new XtraMyAssetModel())
                return model.GetCtpAsset();
        }
        public static List<AppCreditTradingAccountData> GetAllCreditAsset()
        {
            return assetModel.GetAllCreditAsset();
        }

        public static AppCreditTradingAccountData GetCreditAssetData()
        {
            return assetModel.GetCreditAsset();
        }
        /// <summary>
        /// Credit account for the given server node.
        /// </summary>
        public static AppCreditTradingAccountData GetCreditAssetDataByServerID(string serverId) => assetModel.GetCreditAssetByServerID(serverId);

        public static List<AppOptionTradingAccountData> GetAllOptionAsset()
        {
            return assetModel.GetOptionAsset();
        }

        public static AppOptionTradingAccountData GetOptionAssetData()
        {
            // Returns the first option account, or null when the list is null or empty.
            List<AppOptionTradingAccountData> assetOptionData = assetModel.GetOptionAsset();
            if (assetOptionData != null && assetOptionData.Count > 0)
            {
                return assetOptionData.First();
            }
            else
                return null;
        }

        /// <summary>
        /// TORA instruments from the shared instrument model.
        /// </summary>
        public static List<AppInstrumentData> LoadSecurity()
        {
            return instModel.GetToraInstruments();
        }

        public static List<AppToraOrderData> GetAllToraOrders()
        {
            // GetInitOrderData fills the CTP and TORA lists through out parameters; this getter
            // discards the CTP list and returns the TORA one.
            totaltradeModle.GetInitOrderData(out _, out var toraOrders, true);
            return toraOrders;
        }
        public static List<AppCommonFillData> GetAllToraTrades()
        {
            // The combined fill list is filtered by AssetClassName "股票"; GetAllCtpTrades uses "期货"
            // in the same way. FindAll already returns a new list and ToList copies it once more.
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

        public static List<AppCtpOrderData> GetAllCtpOrders()
        {
            // Mirror of GetAllToraOrders, keeping the CTP list and discarding the TORA one.
            totaltradeModle.GetInitOrderData(out var ctpOrders, out _, true);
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
            // Positions from the shared model with the flag set to true, as GetStockPositions()
            // does with its own model.
            return positionModel.GetToraPositions(true);
        }

        public static List<AppCreditPositionData> GetAllCreditPosition()
        {
            return positionModel.GetCreditPositions(true);
        }


        /// <summary>
        /// 查询历史委托
        /// </summary>
        /// <param name="begDate"></param>
        /// <param name="endDate"></param>
        /// <param name="pageLocate"></param>
        public static void QueryStockHistoryOrder(string begDate, string endDate, int pageLocate, bool isTrade = false)
        {
            // isTrade chooses a history-trade query over a history-order query. Both use the
            // logged-in stock user id as the investor and a fixed page size of 200, and pageLocate
            // picks the page.
            ManageQueryPositionRequest request = null;
            if (isTrade)
            {
                request = new ManageQueryPositionRequest(AppWorkingFlowType.SkStockQryHstyTrade);
                request.qryHstyTradeFld = new CTORATstpQryHistoryTradeField()
                {
                    BegDate = begDate,
                    EndDate = endDate,
                    InvestorID = LoginedStockUserIdAll,
                    PageCount = 200,
                    PageLocate = pageLocate,
                };
            }
            else
            {
                request = new ManageQueryPositionRequest(AppWorkingFlowType.SkStockQryHstyOrder);
                request.qryHstyOrderFld = new CTORATstpQryHistoryOrderField()
                {
                    BegDate = begDate,
                    EndDate = endDate,
                    InvestorID = LoginedStockUserIdAll,
                    PageCount = 200,
                    PageLocate = pageLocate,
                };
            }

            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        public static void QueryToraStockInvestor()
        {

            ManageQueryPositionRequest request = null;
            // Sends the load-investor workflow, reusing a history-trade field only to carry the
            // InvestorID.
            request = new ManageQueryPositionRequest(AppWorkingFlowType.SkStockLoadInvestor);
            request.qryHstyTradeFld = new CTORATstpQryHistoryTradeField()
            {
                InvestorID = LoginedStockUserIdAll,
            };
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        public static void QueryStockProfit(string begDate, string endDate)
        {
            // Sends no server query. It raises a local EvtManageQueryPositionResponse whose
            // message is the two dates joined by '_', so handlers have to split on that separator;
            // QueryStockHolding and QueryStockJSD follow the same pattern with their own workflow
            // types.
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.SkStockProfitAnalyze);
            response.ResponseMessage = begDate + "_" + endDate;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvtManageQueryPositionResponse, response);
        }

        public static void QueryStockHolding(string begDate, string endDate)
        {
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.SkStockHoldingAnalyze);
            response.ResponseMessage = begDate + "_" + endDate;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvtManageQueryPositionResponse, response);
        }

        public static void QueryStockJSD(string begDate, string endDate)
        {
            ManageQueryPositionResponse response = new ManageQueryPositionResponse(AppWorkingFlowType.SkStockJsdAnalyze);
            response.ResponseMessage = begDate + "_" + endDate;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvtManageQueryPositionResponse, response);
        }

        public static AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            // Each Find* helper below builds a new MvpInstrumentModel for the call instead of
            // using instModel.
            return new MvpInstrumentModel().FindCreditSecurity(pKey);
        }

        public static AppInstrumentData FindFutureSecurity(string pKey)
        {
            return new MvpInstrumentModel().FindFutureSecurity(pKey);
        }

        public static AppInstrumentData FindFutureSecurityById(string instId)
        {
            return new MvpInstrumentModel().FindFutureSecurityById(instId);
        }

        public static AppInstrumentData FindSecurity(string pKey)
        {
            return new MvpInstrumentModel().FindSecurity(pKey);
        }

        public static AppInstrumentData FindFutureSecurityBySecurityID(string SecurityID)
        {
            // Performs the same lookup as FindFutureSecurityById.
            return new MvpInstrumentModel().FindFutureSecurityById(SecurityID);
        }

        public static AppOptionSecurityData FindOptionSecurity(string securityID, string exchangeID)
        {
            // Builds the "securityID.exchangeID" key used by the single-key overload below.
            string tmpKey = securityID + "." + exchangeID;

            return new MvpInstrumentModel().FindOptionSecurity(tmpKey);
        }

        public static AppOptionSecurityData FindOptionSecurity(string pKey)
        {
            return new MvpInstrumentModel().FindOptionSecurity(pKey);
        }

        public static List<AppOptionSecurityData> GetOptionSecurity()
        {
            return new MvpInstrumentModel().GetOptionSecurities();
        }

        public static AppEtfInstrumentData FindSecurityForETF(string code, string exchangeID)
        {
            var model = new MvpInstrumentModel();

            // Matches on creation/redemption code and exchange string and returns the first hit or
            // null.
            return model.GetEtfInstruments().Find(x => x.ETFCreRedSecurityID == code && x.ExchangeStr == exchangeID);
        }

        //最好从Config直接传key过来，系统后台频繁取值会影响行情刷新
        public static void UnSubscribeStockCacheMarket(List<Tuple<string, string>> subMarketDatas)
        {
            // Each (security, exchange description) tuple goes out in its own request, so every
            // request's map holds exactly one exchange entry. The description is converted back to
            // a ToraExchangeType char to key that map.
            if (subMarketDatas != null && subMarketDatas.Count > 0)
            {
                foreach (Tuple<string, string> item in subMarketDatas)
                {
                    var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiStockUnSubscription);
                    char exchangeId = (char)DescriptionHelper.GetEnumByDescription<ToraExchangeType>(item.Item2);
                    if (!request.UnSubStockMap.TryGetValue(exchangeId, out List<string> list))
                    {
                        list = new List<string>();
                        request.UnSubStockMap[exchangeId] = list;
                    }
                    list.Add(item.Item1);

                    AppProxyHandler.Instance.ManageApiMarketSubscription(request);
                }
            }

        }

        public static AppMarketData FindOptionCacheMarket(string securityID, TTORATstpSPExchangeIDType exchangeID)
        {
            // The cache key uses the exchange enum's description text, while the subscription map
            // below is keyed by the enum's char value.
            string exchangeStr = DescriptionHelper.GetEnumFieldDescription(exchangeID);

            MarketUpdateModel model = new MarketUpdateModel();

            AppMarketData appData = model.GetMarketByInst(securityID + "." + exchangeStr, false, true);
            // On a cache miss a subscription is sent and this call still returns null; data can
            // only be found by a later call.
            if (appData == null)
            {
                var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiOptionSubscription);
                char tmpId = (char)exchangeID;
                //为了方便使用，修改为用 exid下 枚举的代码值 作为key；
                request.SubOptionMap[tmpId] = new List<string> { securityID };

                AppProxyHandler.Instance.ManageApiMarketSubscription(request);
            }

            // Dispose is called explicitly because the model is not wrapped in a using block.
            model.Dispose();
            return appData;
        }

        public static AppMarketData FindCacheMarket(string pSecurityID, string pExchangeID, bool isLongtermMd = true)
        {
            MarketUpdateModel model = new MarketUpdateModel();

            // Key format is "securityID.exchangeID".
            AppMarketData appData = model.GetMarketByInst(pSecurityID + "." + pExchangeID, false, isLongtermMd);

            //沪B股的特殊细节，查询上海合约失败的时候，补查询上证B
            if (appData == null)
            {
                // A five-character id under "SSE" that misses is looked up again as "id.SZSE".
                if (pSecurityID.Length == 5 && pExchangeID.Equals("SSE"))
                {
                    pExchangeID = "SZSE";
                    appData = model.GetMarketByInst(pSecurityID + "." + pExchangeID, false, isLongtermMd);
                }
            }

            // After that fallback pExchangeID holds "SZSE", so a miss on both keys subscribes
            // under the SZSE exchange id.
            if (appData == null)
            {
                var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiStockSubscription);
                char exid = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeID);
                request.SubStockMap[exid] = new List<string> { pSecurityID };

                AppProxyHandler.Instance.ManageApiMarketSubscription(request);
            }

            model.Dispose();
            return appData;
        }

        /// <summary>
        /// Returns the instrument's bPriceLimit flag, or true when the instrument is not found.
        /// </summary>
        public static bool FindCacheMarketIsPriceLimited(string pKey)
        {
            AppInstrumentData appData = new MvpInstrumentModel().FindSecurity(pKey);

            if (appData != null)
            {
                return appData.bPriceLimit;
            }
            return true;
        }

        public static AppMarketData FindFutureCacheMarket(string pSecurityID)
        {
            MarketUpdateModel model = new MarketUpdateModel();

            // Futures market data is keyed by the bare instrument id with no exchange suffix.
            AppMarketData appData = model.GetMarketByInst(pSecurityID, false, true);

            // A miss subscribes the instrument and returns null, as the stock and option lookups
            // do.
            if (appData == null)
            {
                var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiFutureSubscription);
                request.SubFutureList = new List<string> { pSecurityID };

                AppProxyHandler.Instance.ManageApiMarketSubscription(request);
            }

            model.Dispose();
            return appData;
        }
        #endregion

        /// <summary>
        /// Returns null, never an empty list, when the STKIPO flag is set, when no URL is
        /// configured, when the HTTP response (timeout argument 5000) is empty, or when the parsed
        /// data is missing or empty.
        /// </summary>
        public static List<TodayXinGuData> GetTodayXinGu()
        {
            if (STKIPO) //创通的服务器还串了股票新股申购的数据，防止错误加载，需要这里控制一下
            {
                return null;
            }

            if (AppConfig.Instance == null || string.IsNullOrEmpty(AppConfig.Instance.XinGu_Today))
                return null;

            string result = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.XinGu_Today, 5000);
            if (string.IsNullOrEmpty(result))
            {
                return null;
            }

            XinGuJsonData<List<TodayXinGuData>> jsonData = JsonHelper.DeserializeAppData<XinGuJsonData<List<TodayXinGuData>>>(result);
            if (jsonData == null || jsonData.data == null || jsonData.data.Count == 0)
            {
                return null;
            }
            return jsonData.data;
        }

        /// <summary>
        /// Same steps and the same configured URL as GetTodayXinGu, gated by the CRTIPO flag
        /// instead.
        /// </summary>
        public static List<TodayXinGuData> GetCRTTodayXinGu()
        {
            if (CRTIPO) //创通的服务器还串了股票新股申购的数据，防止错误加载，需要这里控制一下
            {
                return null;
            }

            if (AppConfig.Instance == null || string.IsNullOrEmpty(AppConfig.Instance.XinGu_Today))
                return null;

            string result = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.XinGu_Today, 5000);
            if (string.IsNullOrEmpty(result))
            {
                return null;
            }

            XinGuJsonData<List<TodayXinGuData>> jsonData = JsonHelper.DeserializeAppData<XinGuJsonData<List<TodayXinGuData>>>(result);
            if (jsonData == null || jsonData.data == null || jsonData.data.Count == 0)
            {
                return null;
            }
            return jsonData.data;
        }

        public static List<AppEtfBasketData> GetAllEtfMembers()
        {
            MvpInstrumentModel model = new MvpInstrumentModel();
            // Uses a fresh MvpInstrumentModel for the call.
            return model.GetEtfMembers();
        }

        public static AppEtfBasketData[] GetTargetEtfBasket(AppEtfInstrumentData target)
        {
            MvpInstrumentModel model = new MvpInstrumentModel();

            AppEtfBasketData[] baskets = null;

            // Null from the model is passed on as a null array rather than an empty one.
            var baskets_tmp = model.GetTargetETFBaskets(target);
            if (baskets_tmp != null)
                baskets = baskets_tmp.ToArray();

            model.Dispose();
            return baskets;
        }

        public static AppCommonPositionData FindStockCachePosition(string code, string exg)
        {
            // Returns the first matching position or null. When several share the same code and
            // exchange, the model's list order decides which one is returned.
            var items = new PositionModel().FindPositions(code, exg);
            if (items != null && items.Count > 0)
                return items[0];
            return null;
        }
        public static AppCommonPositionData FindStockCachePositionByServerID(string code, string exg, string serverID)
        {
            var items = new PositionModel().FindPositionsByServerID(code, exg, serverID);
            if (items != null && items.Count > 0)
                return items[0];
            return null;
        }

        public static AppCommonPositionData FindStockCachePosition(string investorID, string code, string exg)
        {
            List<AppCommonPositionData> items = null;
            PositionModel model = new PositionModel();
            // An empty investorID falls back to the lookup across all investors.
            if (string.IsNullOrEmpty(investorID))
                items = model.FindPositions(code, exg);
            else
                items = model.FindPositions(investorID, code, exg);


            if (items != null && items.Count > 0)
                return items[0];
            return null;
        }

        public static AppCommonPositionData FindStockCachePositionByServerID(string investorID, string code, string exg, string serverID)
        {
            List<AppCommonPositionData> items = null;
            PositionModel model = new PositionModel();
            // Same fallback as above, limited to the given server node.
            if (string.IsNullOrEmpty(investorID))
                items = model.FindPositionsByServerID(code, exg, serverID);
            else
                items = model.FindPositionsByServerID(investorID, code, exg, serverID);


            if (items != null && items.Count > 0)
                return items[0];
            return null;
        }

        public static AppCreditPositionData FindCreditCachePosition(string securityID, string exchangID)
        {
            // Same first-match rule for credit positions.
            var items = new PositionModel().FindCreditPositions(securityID, exchangID);
            if (items != null && items.Count > 0)
                return items[0];
            return null;
        }
        public static AppCreditPositionData FindCreditCachePositionByServerID(string securityID, string exchangID, string serverID)
        {
            var items = new PositionModel().FindCreditPositionsByServerID(securityID, exchangID, serverID);
            if (items != null && items.Count > 0)
                return items[0];
            return null;
        }

        //获取某投资者账户下，指定合约的持仓信息
        public static AppCreditPositionData FindCreditCachePosition(string inverstorId, string pSecurityId, string pExchangeId)
        {
            List<AppCreditPositionData> items = null;
            PositionModel model = new PositionModel();
            // An empty inverstorId searches across all investors.
            if (string.IsNullOrEmpty(inverstorId))
                items = model.FindCreditPositions(pSecurityId, pExchangeId);
            else
                items = model.FindCreditPositions(inverstorId, pSecurityId, pExchangeId);
            if (items != null && items.Count > 0)
                return items[0];
            return null;
        }

        //获取某投资者账户下，指定合约的持仓信息
        public static AppCreditPositionData FindCreditCachePositionByServerID(string inverstorId, string pSecurityId, string pExchangeId, string serverId)
        {
            List<AppCreditPositionData> items = null;
            PositionModel model = new PositionModel();
            // Same fallback, limited to one server node.
            if (string.IsNullOrEmpty(inverstorId))
                items = model.FindCreditPositionsByServerID(pSecurityId, pExchangeId, serverId);
            else
                items = model.FindCreditPositionsByServerID(inverstorId, pSecurityId, pExchangeId, serverId);
            if (items != null && items.Count > 0)
                return items[0];
            return null;
        }

        public static AppCommonPositionData[] GetStockPositions()
        {
            PositionModel model = new PositionModel();
            // Each GetStockPositions overload copies the model's list into a new array.
            return model.GetToraPositions(true).ToArray();
        }

        public static AppCommonPositionData[] GetStockPositions(bool isCurNode)
        {
            PositionModel model = new PositionModel();
            return model.GetToraPositions(isCurNode).ToArray();
        }
        public static AppCommonPositionData[] GetStockPositions(string inverstorId)
        {
            PositionModel model = new PositionModel();
            return model.GetToraPositions(inverstorId, true).ToArray();
        }

        /// <summary>
        /// 按默认股东过滤持仓
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <returns></returns>
        public static AppCommonPositionData[] GetSmartStockPositions(string inverstorId)
        {
            #region 防止出现无主持仓
            // Reads the investor's positions and keeps only those held under the default
            // shareholder configured for each exchange.
            var posmodel = new Cache.Mvp.PositionModel();
            List<AppCommonPositionData> trdList = posmodel.GetToraPositions(inverstorId, true).ToList();

            List<AppCommonPositionData> SmartPosList = new List<AppCommonPositionData>();

            // The user id is LoginedStockUserId and the node is the current stock node; the
            // serverId overload below uses LoginedStockUserIdAll and the given server instead.
            string userId = Global.LoginedStockUserId;
            string nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            // Keys have the form "{asset}_{user}_{investor}_{node}_{n}". The suffix n (1, 2, 4)
            // matches the exchange compared against in the filters below, so each exchange has its
            // own default shareholder.
            string shKey = string.Format("{0}_{1}_{2}_{3}_1", AppAssetType.STK, userId, inverstorId, nodeId);
            string szKey = string.Format("{0}_{1}_{2}_{3}_2", AppAssetType.STK, userId, inverstorId, nodeId);
            string bjKey = string.Format("{0}_{1}_{2}_{3}_4", AppAssetType.STK, userId, inverstorId, nodeId);

            // An exchange with no configured default shareholder is filtered against an empty id.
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

            // Each filter checks both the shareholder id and the exchange, so a position is
            // collected at most once.
            List<AppCommonPositionData> sh_pos = trdList.FindAll(x => x.ShareHolderID == shShareholde && x.ExchangeId == (char)ToraExchangeType.SSE);
            List<AppCommonPositionData> sz_pos = trdList.FindAll(x => x.ShareHolderID == szShareholde && x.ExchangeId == (char)ToraExchangeType.SZSE);
            List<AppCommonPositionData> bj_pos = trdList.FindAll(x => x.ShareHolderID == bjShareholde && x.ExchangeId == (char)ToraExchangeType.BSE);

            SmartPosList.AddRange(sh_pos);
            SmartPosList.AddRange(sz_pos);
            SmartPosList.AddRange(bj_pos);

            return SmartPosList.ToArray();


            #endregion end 防止出现无主持仓
        }

        /// <summary>
        /// 获取某投资者账户，某服务器节点下聪明下单相关持仓（上交所+深交所+北交所的持仓)
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <param name="serverId"></param>
        /// <returns></returns>
        public static AppCommonPositionData[] GetSmartStockPositions(string inverstorId, string serverId)
        {
            // Same default-shareholder filtering for one investor on the given server, with
            // StockXt in the key; here the exchange is compared against the literal chars '1', '2'
            // and '4'.
            PositionModel model = new PositionModel();
            List<AppCommonPositionData> ssPositions = model.GetToraPositions(inverstorId, serverId).ToList();
            List<AppCommonPositionData> smtPositions = new List<AppCommonPositionData>();
            var userId = LoginedStockUserIdAll;

            var sseHolder_key = string.Format("{0}_{1}_{2}_{3}_1", AppAssetType.StockXt, userId, inverstorId, serverId);
            var szseHolder_key = string.Format("{0}_{1}_{2}_{3}_2", AppAssetType.StockXt, userId, inverstorId, serverId);
            var bjseHolder_key = string.Format("{0}_{1}_{2}_{3}_4", AppAssetType.StockXt, userId, inverstorId, serverId);

            var shShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(sseHolder_key))
            {
                shShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[sseHolder_key];
            }

            var szShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(szseHolder_key))
            {
                szShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[szseHolder_key];
            }

            var bjShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(bjseHolder_key))
            {
                bjShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[bjseHolder_key];
            }

            List<AppCommonPositionData> shPositions = ssPositions.FindAll(x => x.ShareHolderID == shShareholde && x.ExchangeId == '1');
            List<AppCommonPositionData> szPositions = ssPositions.FindAll(x => x.ShareHolderID == szShareholde && x.ExchangeId == '2');
            List<AppCommonPositionData> bjPositions = ssPositions.FindAll(x => x.ShareHolderID == bjShareholde && x.ExchangeId == '4');
            smtPositions.AddRange(shPositions);
            smtPositions.AddRange(szPositions);
            smtPositions.AddRange(bjPositions);
            return smtPositions.ToArray();
        }

        public static AppCreditPositionData[] GetCreditPositions()
        {
            PositionModel model = new PositionModel();
            return model.GetCreditPositions(true).ToArray();
        }

        /// <summary>
        /// 获取某服务器节点下聪明下单相关持仓(上交所+深交所+北交所持仓)
        /// </summary>
        /// <param name="serverId"></param>
        /// <returns></returns>
        public static AppCreditPositionData[] GetSmartCreditPositions(string serverId)
        {
            // Keys use the logged-in credit user and investor with the given server. The filters
            // compare only shareholder ids, so if two of the three configured ids are equal,
            // matching positions appear twice in the result.
            PositionModel model = new PositionModel();
            List<AppCreditPositionData> ssPositions = model.GetCreditPositionsByServerID(serverId).ToList();
            List<AppCreditPositionData> smtPositions = new List<AppCreditPositionData>();
            var userId = LoginedCreditUserIdAll;
            var investorId = LoginedCreditInvestorID;

            var sseHolder_key = string.Format("{0}_{1}_{2}_{3}_1", AppAssetType.CreditXt, userId, investorId, serverId);
            var szseHolder_key = string.Format("{0}_{1}_{2}_{3}_2", AppAssetType.CreditXt, userId, investorId, serverId);
            var bjseHolder_key = string.Format("{0}_{1}_{2}_{3}_4", AppAssetType.CreditXt, userId, investorId, serverId);

            var shShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(sseHolder_key))
            {
                shShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[sseHolder_key];
            }

            var szShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(szseHolder_key))
            {
                szShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[szseHolder_key];
            }

            var bjShareholde = "";
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(bjseHolder_key))
            {
                bjShareholde = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[bjseHolder_key];
            }

            List<AppCreditPositionData> shPositions = ssPositions.FindAll(x => x.ShareholderID == shShareholde);
            List<AppCreditPositionData> szPositions = ssPositions.FindAll(x => x.ShareholderID == szShareholde);
            List<AppCreditPositionData> bjPositions = ssPositions.FindAll(x => x.ShareholderID == bjShareholde);
            smtPositions.AddRange(shPositions);
            smtPositions.AddRange(szPositions);
            smtPositions.AddRange(bjPositions);
            return smtPositions.ToArray();
        }


        public static string GetPreTradingDay()
        {
            // Read from a fresh SwBaseModel rather than the shared swModel.
            return new SwBaseModel().GetPreTradingDay();
        }

        public static double GetHKPriceTick(double price, char exchangeId)
        {
            MvpInstrumentModel model = new MvpInstrumentModel();

            return model.GetHKPriceTick(price, exchangeId);
        }

        public static AppInstrumentData[] GetLkSecurity(AppAssetType pAssetType)
        {
            MvpInstrumentModel model = new MvpInstrumentModel();

            AppInstrumentData[] data = null;

            // Only Future and StockXt are handled; any other asset type returns null.
            switch (pAssetType)
            {
                case AppAssetType.Future:
                    data = model.GetCtpInstruments().ToArray();
                    break;
                case AppAssetType.StockXt:
                    data = model.GetToraInstruments().ToArray();
                    break;
            }
            model.Dispose();
            return data;
        }

        public static List<AppCreditSecurityData> GetCreditSecurity()
        {
            MvpInstrumentModel model = new MvpInstrumentModel();

            var data = model.GetCreditSecurities();

            model.Dispose();
            return data;
        }

        public static AppCreditSecurityData[] GetLkCreditSecurity()
        {
            MvpInstrumentModel model = new MvpInstrumentModel();

            AppCreditSecurityData[] data = null;

            data = model.GetCreditSecurities().ToArray();
            model.Dispose();
            return data;
        }

        public static AppEtfInstrumentData[] GetLkETF()
        {
            MvpInstrumentModel model = new MvpInstrumentModel();

            AppEtfInstrumentData[] data = null;

            data = model.GetEtfInstruments().ToArray();
            model.Dispose();
            return data;
        }

        /// <summary>
        /// Returns object because the order type depends on assetType; callers cast the result.
        /// </summary>
        public static object FindTargetOrderByKey(string key, AppAssetType assetType)
        {
            TradeUpdateModel model = new TradeUpdateModel();

            object data = model.FindOrderByKey(key, assetType);

            model.Dispose();

            return data;
        }

        public static object FindTargetOrderBySecurity(string sysCode, AppAssetType assetType)
        {
            TradeUpdateModel model = new TradeUpdateModel();

            object data = model.FindOrderBySysCode(sysCode, assetType);

            model.Dispose();
            return data;
        }

        public static object FindTargetOrderBySecurityNew(string sysCode, AppAssetType assetType)
        {
            TradeUpdateModel model = new TradeUpdateModel();

            // Looks up by SysID, where FindTargetOrderBySecurity looks up by SysCode.
            object data = model.FindOrderBySysID(sysCode, assetType);

            model.Dispose();
            return data;
        }

        #region 深度委托
        /// <summary>
        /// Re-sends a stock order's remaining volume so that it trades. Returns "" after handing it
        /// on, or an error text when the instrument is not found. When the instrument allows market
        /// orders, it sends a MarketClosePlusCancel order whose time condition the checker chooses,
        /// priced at limit-up for a buy ('0') and limit-down otherwise; without market data the
        /// price is 0.
        /// </summary>
        public static string StockOrderTradeByMarket(AppToraOrderData pOrder, string newSInfo = "")
        {
            ToradOrderCheckPresenter checker = new ToradOrderCheckPresenter();
            int pVol = pOrder.VolumeTotal;
            //目前成交按正常限价处理，价格直接上下板，以便全部成交。

            AppInstrumentData securityData = FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (securityData == null)
            {
                string err = "市价成交 - " + pOrder.SecurityID + ":未找到对应合约信息";
                TraceHelper.Default.Error(err);
                return err;
            }

            double priceLmt = 0;
            AppMarketData appMarket = FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);

            if (securityData.AllowMarketOrder())//科创板 创业板市价成交
            {
                if (appMarket != null)
                {
                    if (pOrder.Direction == '0')
                        priceLmt = appMarket.UpperLmtPrice;
                    else
                        priceLmt = appMarket.LowerLmtPrice;
                }

                ApiStockTimeConditionType type = checker.GetMarketOrderTypeBySecurityForTrade(securityData);
                OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(pOrder, securityData, (ApiToraDirectionType)pOrder.Direction,
                    MonitorPriceType.MarketClosePlusCancel, type, ApiStockVolumeConditionType.Any, pVol, priceLmt, newSInfo);
                return "";
            }
            else
            {
                // Otherwise a GFD limit order is sent at the opposite-side price the checker picks
                // for the direction, or at 0 without market data.
                if (appMarket != null)
                {
                    priceLmt = checker.GetOppositePriceWithDirection(appMarket, pOrder.Direction);
                }

                OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(pOrder, securityData, (ApiToraDirectionType)pOrder.Direction,
                    MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, pVol, priceLmt, newSInfo);
                return "";
            }
        }
        /// <summary>
        /// Basket version of StockOrderTradeByMarket, with two differences. With no cached market
        /// data it returns "" and sends nothing. A volume above the instrument's maximum market
        /// volume for the side switches to a GFD limit order at the opposite price through
        /// RequestBasketOrderReInsert.
        /// </summary>
        public static string BasketStockOrderTradeByMarket(AppToraOrderData pOrder)
        {
            ToradOrderCheckPresenter checker = new ToradOrderCheckPresenter();
            //查找持仓
            int pVol = pOrder.VolumeTotal;

            //目前成交按正常限价处理，价格直接上下板，以便全部成交。

            AppInstrumentData securityData = FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (securityData == null)
            {
                string err = "市价成交 - " + pOrder.SecurityID + ":未找到对应合约信息";
                TraceHelper.Default.Error(err);
                return err;
            }
            double priceLmt = 0;
            AppMarketData appMarket = FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);
            if (appMarket == null)//市价单缺少行情数据判断是否位于禁止区间，检查不出来直接发单
            {
                return "";
            }

            if (securityData.AllowMarketOrder())//科创板 创业板市价成交
            {
                if (appMarket != null)
                {
                    if (pOrder.Direction == '0')
                        priceLmt = appMarket.UpperLmtPrice;
                    else
                        priceLmt = appMarket.LowerLmtPrice;
                }
                // Example: MaxMarketOrderBuyVolume 100000 and a remaining buy of 150000 gives the
                // limit path; 80000 stays a market order.
                int maxVol = pOrder.Direction == '0' ? securityData.MaxMarketOrderBuyVolume : securityData.MaxMarketOrderSellVolume;
                if (pVol > maxVol)//最大市价变限价
                {
                    if (appMarket != null)
                    {
                        priceLmt = checker.GetOppositePriceWithDirection(appMarket, pOrder.Direction);
                    }

                    OrderInsertTemplatePresenter.Default.RequestBasketOrderReInsert(pOrder, securityData, (ApiToraDirectionType)pOrder.Direction,
                        MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, pVol, priceLmt);
                    return "";
                }
                else
                {
                    ApiStockTimeConditionType type = checker.GetMarketOrderTypeBySecurityForTrade(securityData);

                    OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(pOrder, securityData, (ApiToraDirectionType)pOrder.Direction,
                    MonitorPriceType.MarketClosePlusCancel, type, ApiStockVolumeConditionType.Any, pVol, priceLmt, pOrder.SInfo);
                    return "";
                }
            }
            else
            {
                if (appMarket != null)
                {
                    priceLmt = checker.GetOppositePriceWithDirection(appMarket, pOrder.Direction);
                }

                // The non-market branch re-inserts through RequestOrderReInsertV2 with the order's
                // own SInfo, not through the basket call.
                OrderInsertTemplatePresenter.Default.RequestOrderReInsertV2(pOrder, securityData, (ApiToraDirectionType)pOrder.Direction,
                    MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, pVol, priceLmt, pOrder.SInfo);
                return "";
            }
        }

        /// <summary>
        /// Credit version that uses VolumeUnsettled as the volume. A non-'\0' direction overrides
        /// the order's own direction on the market path.
        /// </summary>
        public static string CreditOrderTradeByMarket(AppCreditOrderData pOrder, char direction = '\0', int requestId = -1, string newSInfo = "")
        {
            ToradOrderCheckPresenter checker = new ToradOrderCheckPresenter();
            //查找持仓
            int pVol = pOrder.VolumeUnsettled;

            //目前成交按正常限价处理，价格直接上下板，以便全部成交。

            AppCreditSecurityData securityData = FindCreditSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (securityData == null)
            {
                string err = "市价成交 - " + pOrder.SecurityID + ":未找到对应行情信息";
                TraceHelper.Default.Error(err);
                return err;
            }

            double priceLmt = 0;
            AppMarketData appMarket = FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);
            var tmpdirection = direction == '\0' ? pOrder.Direction : direction;
            if (securityData.AllowMarketOrder())//科创板 创业板市价成交
            {
                if (appMarket != null)
                {
                    // '0', 'i' and 'l' price at limit-up, and '1', 'j' and 'k' at limit-down; any
                    // other char leaves the price at 0.
                    switch (tmpdirection)
                    {
                        case '0':
                        case 'i':
                        case 'l':
                            priceLmt = appMarket.UpperLmtPrice;
                            break;
                        case '1':
                        case 'j':
                        case 'k':
                            priceLmt = appMarket.LowerLmtPrice;
                            break;
                    }
                }

                ApiStockTimeConditionType type = checker.GetMarketOrderTypeBySecurityForTrade_Credit(securityData);

                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(pOrder, securityData, (ApiCreditDirectionType)tmpdirection,
                    MonitorPriceType.MarketClosePlusCancel, type, ApiStockVolumeConditionType.Any, pVol, priceLmt,
                    false, requestId, newSInfo);
                return "";
            }
            else
            {
                // The limit path uses the order's own direction and request id -1, ignoring both
                // the direction and requestId arguments.
                if (appMarket != null)
                {
                    priceLmt = checker.GetOppositePriceWithDirection_Credit(appMarket, pOrder.Direction);
                }

                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(pOrder, securityData, (ApiCreditDirectionType)pOrder.Direction,
                    MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, pVol, priceLmt,
                    false, -1, newSInfo);
                return "";
            }
        }

        /// <summary>
        /// Credit basket version. Without market data the order is still sent, with price 0. The
        /// side for the max-volume check is sell only for Direction '1' and buy for everything
        /// else.
        /// </summary>
        public static string CreditBasketOrderTradeByMarket(AppCreditOrderData pOrder, char direction = '\0', int requestId = -1)
        {
            ToradOrderCheckPresenter checker = new ToradOrderCheckPresenter();
            //查找持仓
            int pVol = pOrder.VolumeUnsettled;

            //目前成交按正常限价处理，价格直接上下板，以便全部成交。

            AppCreditSecurityData securityData = FindCreditSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (securityData == null)
            {
                string err = "市价成交 - " + pOrder.SecurityID + ":未找到对应行情信息";
                TraceHelper.Default.Error(err);
                return err;
            }

            double priceLmt = 0;
            AppMarketData appMarket = FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);
            var tmpdirection = direction == '\0' ? pOrder.Direction : direction;
            if (securityData.AllowMarketOrder())//科创板 创业板市价成交
            {
                if (appMarket != null)
                {
                    switch (tmpdirection)
                    {
                        case '0':
                        case 'i':
                        case 'l':
                            priceLmt = appMarket.UpperLmtPrice;
                            break;
                        case '1':
                        case 'j':
                        case 'k':
                            priceLmt = appMarket.LowerLmtPrice;
                            break;
                    }
                }

                int maxVol = pOrder.Direction == '1' ? securityData.MaxMarketOrderSellVolume : securityData.MaxMarketOrderBuyVolume;
                if (pVol > maxVol)//最大市价变限价
                {
                    // Over the maximum, the limit price comes from GetOppositePriceWithDirection
                    // and the order goes through RequestCreditBasketOrderReInsert.
                    if (appMarket != null)
                    {
                        priceLmt = checker.GetOppositePriceWithDirection(appMarket, pOrder.Direction);
                    }

                    OrderInsertTemplatePresenter.Default.RequestCreditBasketOrderReInsert(pOrder, securityData, (ApiCreditDirectionType)pOrder.Direction,
                    MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, pVol, priceLmt);
                    return "";
                }
                else
                {
                    ApiStockTimeConditionType tmpType = checker.GetMarketOrderTypeBySecurityForTrade_Credit(securityData);
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(pOrder, securityData, (ApiCreditDirectionType)tmpdirection,
                    MonitorPriceType.MarketClosePlusCancel, tmpType, ApiStockVolumeConditionType.Any, pVol, priceLmt,
                    false, requestId);
                    return "";
                }
            }
            else
            {
                if (appMarket != null)
                {
                    priceLmt = checker.GetOppositePriceWithDirection_Credit(appMarket, pOrder.Direction);
                }

                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(pOrder, securityData, (ApiCreditDirectionType)pOrder.Direction,
                    MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, pVol, priceLmt,
                    false);
                return "";
            }
        }

        /// <summary>
        /// Sells the whole AvailablePosition. Returns false only when the instrument is not found;
        /// otherwise it returns true once the order is handed on, not once it is accepted.
        /// </summary>
        public static bool StockClosePositionWithMarketOrder(AppCommonPositionData data, string bInfo)
        {
            ToradOrderCheckPresenter checker = new ToradOrderCheckPresenter();

            //找不到合约返回错误，该市价卖出不执行
            AppInstrumentData securityData = FindSecurity(data.SecurityID + "." + data.ExchangeIdStr);
            if (securityData == null)
            {
                TraceHelper.Default.Error("市价平仓：" + data.SecurityID + ",查找合约失败");
                return false;
            }

            double priceLmt = 0;
            AppMarketData appMarket = FindCacheMarket(data.SecurityID, data.ExchangeIdStr);

            bool bZhSale = data.IsHKStock();

            // HK stocks never take the market branch, even when the instrument allows market
            // orders.
            if (securityData.AllowMarketOrder() && !bZhSale)//创业板 科创板  等市价成交，但注意需要先确认当前是不是市价禁止状态（竞价涨跌停）
            {
                if (appMarket != null)
                {
                    // The market sell is priced at limit-down, or at the position's CurPrice when
                    // there is no market data.
                    priceLmt = appMarket.LowerLmtPrice;
                }
                else
                {//市价单缺少行情数据判断是否位于禁止区间，检查不出来直接发单
                    priceLmt = data.CurPrice;
                }
                ApiStockTimeConditionType type = checker.GetMarketOrderTypeBySecurityForPosition(securityData);
                OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(securityData, ApiToraDirectionType.Sell, MonitorPriceType.MarketClosePlusCancel, type,
                    ApiStockVolumeConditionType.Any, data.AvailablePosition, priceLmt, data.ServerId, bInfo, -1, 0, data.InvestorID, data.ShareHolderID, "");
            }
            else
            {
                // The limit sell is GFD at the checker's opposite price, with odd-lot orders
                // disallowed.
                priceLmt = checker.GetOppositePrice(appMarket,data.IsHKStock());
                OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(data.SecurityID, data.ExchangeIdStr, ApiToraDirectionType.Sell,
                    MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, data.AvailablePosition,
                    priceLmt, data.ServerId, bInfo, -1, 0, data.InvestorID, data.ShareHolderID, "", LotTypeType.DisAllowOddOrder);
            }
            return true;
        }

        /// <summary>
        /// Credit version of StockClosePositionWithMarketOrder; without market data it falls back
        /// to LastPrice, and it returns false only when the credit security is not found.
        /// </summary>
        public static bool CreditClosePositionWithMarketOrder(AppCreditPositionData data, string sInfo)
        {
            ToradOrderCheckPresenter checker = new ToradOrderCheckPresenter();

            //找不到合约返回错误，该市价卖出不执行
            AppCreditSecurityData securityData = FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            if (securityData == null)
            {
                TraceHelper.Default.Error("市价平仓：" + data.SecurityID + ",查找合约失败");
                return false;
            }

            double priceLmt = 0;
            AppMarketData appMarket = FindCacheMarket(data.SecurityID, data.ExchangeIDStr);

            bool bZhSale = data.IsHKStock();

            if (securityData.AllowMarketOrder() && !bZhSale)//创业板 科创板  等市价成交，但注意需要先确认当前是不是市价禁止状态（竞价涨跌停）
            {
                if (appMarket != null)
                {
                    priceLmt = appMarket.LowerLmtPrice;
                }
                else
                {//市价单缺少行情数据判断是否位于禁止区间，检查不出来直接发单
                    priceLmt = data.LastPrice;
                }

                ApiStockTimeConditionType type = checker.GetMarketOrderTypeBySecurityForPosition_Credit(securityData);
                OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(securityData, ApiCreditDirectionType.Sell,
                    MonitorPriceType.MarketClosePlusCancel, type,
                        ApiStockVolumeConditionType.Any, data.AvailablePosition, priceLmt, data.ServerId, sInfo, -1, 0,
                        data.InvestorID, data.ShareholderID);
            }
            else
            {
                // Limit sell at the credit opposite price; appMarket may be null here and is
                // passed to the checker as it is.
                priceLmt = checker.GetOppositePrice_Credit(appMarket);
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(data.SecurityID, data.ExchangeIDStr, ApiCreditDirectionType.Sell,
                    MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD,
                    ApiStockVolumeConditionType.Any, data.AvailablePosition,
                    priceLmt, data.ServerId, sInfo, -1, 0, data.InvestorID, data.ShareholderID);
            }
            return true;

        }
        #endregion

        public static AppStockInvestorData GetStockInvestorData()
        {
            // Each investor getter builds a fresh XtraLoginModel and reads a single property from
            // it.
            var xModel = new XtraLoginModel();
            return xModel.StockInvestorInfo;
        }

        public static AppStockInvestorData GetCreditInvestorData()
        {
            var xModel = new XtraLoginModel();
            return xModel.CreditInvestorInfo;
        }

        public static AppOptionInvestorData GetOptionInvestorData()
        {
            var xModel = new XtraLoginModel();
            return xModel.OptionInvestorInfo;
        }

        /// <summary>
        /// 五档委托检查
        /// </summary>
        /// <param name="instrumentData"></param>
        /// <returns></returns>
        public static AppOrderPriceTypeData GetOrderPriceType(AppInstrumentData instrumentData, ApiToraDirectionType dirType = ApiToraDirectionType.Buy)
        {
            AppOrderPriceTypeData tmpData = new AppOrderPriceTypeData();

            // Market IOC is chosen when the status allows it and the instrument is neither BSE nor
            // a bond. OrderPrice is set only for SHKC instruments, at limit-up for a buy and
            // limit-down for a sell; otherwise it keeps its default.
            if (AllowdWuDangJiaPriceOrder(instrumentData.Status) && !instrumentData.IsBSE && !instrumentData.IsBond())
            {
                tmpData.OrderPriceType = MonitorPriceType.MarketClosePlusCancel;
                tmpData.VolumeConditionType = ApiStockVolumeConditionType.Any;
                tmpData.TimeConditionType = ApiStockTimeConditionType.IOC;
                if (instrumentData.IsSHKC)//上证科创板无价格撮合 需要检查最大最小价格
                {
                    tmpData.OrderPrice = (dirType == ApiToraDirectionType.Buy) ? instrumentData.UpperLimitPrice : instrumentData.LowerLimitPrice;
                }
            }
            else
            {
                // The limit fallback sets no OrderPrice either, so the caller supplies the price.
                tmpData.OrderPriceType = MonitorPriceType.LimitPrice;
                tmpData.VolumeConditionType = ApiStockVolumeConditionType.Any;
                tmpData.TimeConditionType = ApiStockTimeConditionType.GFD;
            }
            return tmpData;
        }

        public static AppOrderPriceTypeData GetOrderPriceType(AppCreditSecurityData instrumentData, ApiCreditDirectionType dirType = ApiCreditDirectionType.Buy)
        {
            AppOrderPriceTypeData tmpData = new AppOrderPriceTypeData();
            // Same rule as the stock overload, but without the BSE exclusion.
            if (AllowdWuDangJiaPriceOrder(instrumentData.Status) && !instrumentData.IsBond())
            {
                tmpData.OrderPriceType = MonitorPriceType.MarketClosePlusCancel;
                tmpData.VolumeConditionType = ApiStockVolumeConditionType.Any;
                tmpData.TimeConditionType = ApiStockTimeConditionType.IOC;
                if (instrumentData.IsSHKC)//上证科创板无价格撮合 需要检查最大最小价格
                {
                    tmpData.OrderPrice = (dirType == ApiCreditDirectionType.Buy) ? instrumentData.UpperLimitPrice : instrumentData.LowerLimitPrice;
                }
            }
            else
            {
                tmpData.OrderPriceType = MonitorPriceType.LimitPrice;
                tmpData.VolumeConditionType = ApiStockVolumeConditionType.Any;
                tmpData.TimeConditionType = ApiStockTimeConditionType.GFD;
            }
            return tmpData;
        }

        /// <summary>
        /// The five-level market type is refused when any of the status bits with values 8, 16 or
        /// 32 is set. Example: Status 40 (32 + 8) gives false; Status 7 gives true.
        /// </summary>
        private static bool AllowdWuDangJiaPriceOrder(long Status)
        {
            if ((Status & 8L) > 0L)
            {
                return false;
            }
            else if ((Status & 16L) > 0L)
            {
                return false;
            }
            else if ((Status & 32L) > 0L)
            {
                return false;
            }

            return true;
        }

        public static List<AppCommonPositionData> GetCtpPositions()
        {
            return new PositionModel().GetCtpPositions();
        }

        public static List<AppToraTradingFeeData> GetTradingFeeDatas()
        {
            var model = new XtraLoginModel();
            return model.GetTradingFeeDatas();
        }

        public static List<AppToraTradingFeeData> GetCreditTradingFeeDatas()
        {
            var model = new XtraLoginModel();
            return model.GetCreditTradingFeeDatas();
        }

        public static List<AppToraInvestorTradingFeeData> GetInvestorTradingFeeDatas()
        {
            var model = new XtraLoginModel();
            return model.GetInvestorTradingFeeDatas();
        }

        public static double GetRepurchaseFee(string securityID, char exchangeID)
        {
            //从投资者收费标准中确定对手方收费比例
            AppToraInvestorTradingFeeData feeData = new XtraLoginModel()
                .GetInvestorTradingFeeDatas().Find(x => x.SecurityID == securityID && (char)x.ExchangeID == exchangeID && x.BizClass == LangTypeType.Reverse);
            return feeData != null ? feeData.RatioByAmt : 0;
        }

        public static List<AppToraInvestorTradingFeeData> GetCreditInvestorTradingFeeDatas()
        {
            var model = new XtraLoginModel();
            return model.GetCreditInvestorTradingFeeDatas();
        }

        /// <summary>
        /// Finds the largest whole-lot volume affordable after fees. Example: money 10000 at price
        /// 9.9 gives 1010 shares; a commission of 5 on that leaves 9995 / 9.9, about 1009; with a
        /// buy unit of 100 the result is 1000. A commission of -1 means no fee record was found and
        /// returns 0.
        /// </summary>
        public static int CalcMaxOrderVolume(AppInstrumentData marketData, double useful_Money, double limit_price)
        {
            //一次性全部花完以可用金额计算最大可能持有的数量，计算手续费，再用可用金额-手续费，重新计算最大可能持有的数量
            int maxOrderVolume = (int)(useful_Money / limit_price);
            double totalMoney_1 = maxOrderVolume * limit_price;
            double commission = Calc_Commission(totalMoney_1, marketData);
            if (commission == -1)
                return 0;//找不到计算的比例

            maxOrderVolume = (int)((useful_Money - commission) / limit_price);

            // The lot is the larger of the buy unit and the minimum limit volume; it has to be
            // positive, since integer division by zero throws.
            int buyUnit = Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);

            int value = (maxOrderVolume / buyUnit) * buyUnit;

            return value;
        }

        /// <summary>
        /// Finds the smallest volume whose estimated fee exceeds the target: 5, or 1 for SH bonds.
        /// The estimate prices the volume at 90% of PreClosePrice and applies the investor's
        /// cash-class ratio, or 0.0002 when there is none. BSE and SZ bonds return the minimum
        /// volume straight away.
        /// </summary>
        public static int CalcMinOrderVolumeForMinTrade(AppInstrumentData marketData)
        {
            //北交所债券是万一免五，计算结果没有实际意义反而会卡死，直接返回最小申购单位即可
            if (marketData.IsBSE || marketData.IsSZBond())
            {
                return marketData.MinMarketOrderBuyVolume;
            }

            //上海债券是1块，其他也只是计算大概价格，上海按照1块计算，其他按照5元计算，这两个结果不金额一定符合要求，但是价格不会有问题
            double targetAmount = 5;
            if (marketData.IsSHBond())
            {
                targetAmount = 1;
            }

            int volume = 0;
            double tradeFee = 0;

            List<AppToraTradingFeeData> fees = GetTradingFeeDatas();

            List<AppToraInvestorTradingFeeData> tempList = GetInvestorTradingFeeDatas();
            AppToraInvestorTradingFeeData tmpInvstData = null;
            if (tempList != null)
            {
                tmpInvstData = tempList.Find(x => (ushort)(int)x.ExchangeID == marketData.exchangeId
                                    && x.SecurityType == marketData.ToraSecurityType
                                    && (ushort)(int)x.ProductID == marketData.ProductId && x.BizClass == LangTypeType.Cash && x.OrderType == '0');
            }

            // Example at the default rate with PreClosePrice 10 and lots of 100: the fee is volume
            // × 9 × 0.0002, which first exceeds 5 at 2800. The loop needs a positive price, ratio
            // and units; otherwise the fee never passes the target and the loop does not end.
            while (tradeFee <= targetAmount)
            {
                double value = 0;
                volume += volume == 0 ? marketData.MinMarketOrderBuyVolume : marketData.OrderBuyUnit;
                double totalMoney_1 = volume * marketData.PreClosePrice * 0.9;

                if (tmpInvstData != null)
                {
                    //可能还是有交易手续费
                    double tmpReal = totalMoney_1 * tmpInvstData.RatioByAmt;
                    value += tmpReal;
                }
                else
                {
                    value = totalMoney_1 * 0.0002;
                }

                tradeFee = value;
            }
            return volume;
        }

        /// <summary>
        /// Computes one fee estimate at the given volume and price. It returns the fee only when it
        /// is at most half the target (2.5, or 0.5 for SH bonds), and 0 otherwise. Example at the
        /// default rate: 1000 × 10 gives 2, which is returned; 2000 × 10 gives 4, which returns 0.
        /// </summary>
        public static double CalcVolumeTradeFee(AppInstrumentData marketData, int volume, double price)
        {
            //北交所债券是万一免五，计算结果没有实际意义反而会卡死，直接返回0即可
            if (marketData.IsBSE || marketData.IsSZBond())
            {
                return 0;
            }

            //上海债券是1块，其他也只是计算大概价格，上海按照1块计算，其他按照5元计算，这两个结果不金额一定符合要求，但是价格不会有问题
            double targetAmount = 5;
            if (marketData.IsSHBond())
            {
                targetAmount = 1;
            }

            int volume2 = 0;
            double tradeFee = 0;

            List<AppToraTradingFeeData> fees = GetTradingFeeDatas();

            List<AppToraInvestorTradingFeeData> tempList = GetInvestorTradingFeeDatas();
            AppToraInvestorTradingFeeData tmpInvstData = null;
            if (tempList != null)
            {
                tmpInvstData = tempList.Find(x => (ushort)(int)x.ExchangeID == marketData.exchangeId
                                    && x.SecurityType == marketData.ToraSecurityType
                                    && (ushort)(int)x.ProductID == marketData.ProductId && x.BizClass == LangTypeType.Cash && x.OrderType == '0');
            }


            volume2 = volume;
            double value = 0;
            double totalMoney_1 = volume * price;

            if (tmpInvstData != null)
            {
                //可能还是有交易手续费
                double tmpReal = totalMoney_1 * tmpInvstData.RatioByAmt;
                value += tmpReal;
            }
            else
            {
                value = totalMoney_1 * 0.0002;
            }

            tradeFee = value;
            if (tradeFee <= targetAmount / 2)
            {
                return tradeFee;
            }
            return 0;
        }

        /// <summary>
        /// Credit version of CalcVolumeTradeFee; the fee record match also casts SecurityType
        /// before comparing.
        /// </summary>
        public static double CalcCreidtVolumeTradeFee(AppCreditSecurityData marketData, int volume, double price)
        {
            //北交所债券是万一免五，计算结果没有实际意义反而会卡死，直接返回0即可
            if (marketData.IsBSE() || marketData.IsSZBond())
            {
                return 0;
            }

            //上海债券是1块，其他也只是计算大概价格，上海按照1块计算，其他按照5元计算，这两个结果不金额一定符合要求，但是价格不会有问题
            double targetAmount = 5;
            if (marketData.IsSHBond())
            {
                targetAmount = 1;
            }

            int volume2 = 0;
            double tradeFee = 0;

            List<AppToraTradingFeeData> fees = GetTradingFeeDatas();

            List<AppToraInvestorTradingFeeData> tempList = GetInvestorTradingFeeDatas();
            AppToraInvestorTradingFeeData tmpInvstData = null;
            if (tempList != null)
            {
                tmpInvstData = tempList.Find(x => (ushort)(int)x.ExchangeID == marketData.ExchangeID
                                    && (ushort)(int)x.SecurityType == marketData.SecurityType
                                    && (ushort)(int)x.ProductID == marketData.ProductID && x.BizClass == LangTypeType.Cash && x.OrderType == '0');
            }


            volume2 = volume;
            double value = 0;
            double totalMoney_1 = volume * price;
            if (tmpInvstData != null)
            {
                //可能还是有交易手续费
                double tmpReal = totalMoney_1 * tmpInvstData.RatioByAmt;
                value += tmpReal;
            }
            else
            {
                value = totalMoney_1 * 0.0002;
            }

            tradeFee = value;
            if (tradeFee <= targetAmount / 2)
            {
                return tradeFee;
            }
            return 0;
        }
        /// <summary>
        /// Credit version of CalcMinOrderVolumeForMinTrade, stepping by BuyTradingUnit after the
        /// first minimum volume.
        /// </summary>
        public static int CalcCreditMinOrderVolumeForMinTrade(AppCreditSecurityData marketData)
        {
            if (marketData.IsBSE() || marketData.IsSZBond())
            {
                return marketData.MinMarketOrderBuyVolume;
            }

            //上海债券是1块，其他也只是计算大概价格，上海按照1块计算，其他按照5元计算，这两个结果不金额一定符合要求，但是价格不会有问题
            double targetAmount = 5;
            if (marketData.IsSHBond())
            {
                targetAmount = 1;
            }

            int volume = 0;
            double tradeFee = 0;

            List<AppToraTradingFeeData> fees = GetTradingFeeDatas();

            List<AppToraInvestorTradingFeeData> tempList = GetInvestorTradingFeeDatas();
            AppToraInvestorTradingFeeData tmpInvstData = null;
            if (tempList != null)
            {
                tmpInvstData = tempList.Find(x => (ushort)(int)x.ExchangeID == marketData.ExchangeID
                                    && (ushort)(int)x.SecurityType == marketData.SecurityType
                                    && (ushort)(int)x.ProductID == marketData.ProductID && x.BizClass == LangTypeType.Cash && x.OrderType == '0');
            }

            while (tradeFee <= targetAmount)
            {
                double value = 0;
                volume += volume == 0 ? marketData.MinMarketOrderBuyVolume : marketData.BuyTradingUnit;
                double totalMoney_1 = volume * marketData.PreClosePrice * 0.9;

                if (tmpInvstData != null)
                {
                    //可能还是有交易手续费
                    double tmpReal = totalMoney_1 * tmpInvstData.RatioByAmt;
                    value += tmpReal;
                }
                else
                {
                    value = totalMoney_1 * 0.0002;
                }

                tradeFee = value;
            }
            return volume;
        }

        /// <summary>
        /// Caps endTime at the close of the instrument's last session, the fourth segment time.
        /// ParseExact returns today's date at that time. Example: segment "09:30$11:30$13:00$15:00"
        /// with an endTime of 15:20 gives 15:00. Returns endTime unchanged when there is no base
        /// data, instrument, product or four-part segment.
        /// </summary>
        public static DateTime CalculateEndDelayTime(AppInstrumentData marketData, DateTime endTime)
        {
            if (marketData == null)
                return endTime;

            BaseData baseData = swModel.GetSwBaseData();
            if (baseData != null)
            {
                string exchangeStr = "";
                // An exchange char outside '1'..'4' leaves the suffix empty, giving a key of "id."
                // that is then searched for as is.
                switch (marketData.exchangeId)
                {
                    case '1':
                        exchangeStr = "SH";
                        break;
                    case '3':
                        exchangeStr = "HK";
                        break;
                    case '2':
                        exchangeStr = "SZ";
                        break;
                    case '4':
                        exchangeStr = "BJ";
                        break;
                }
                string prmKey = marketData.SecurityId + "." + exchangeStr;
                BaseData_instrument InstrumentData = baseData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product productData = baseData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (productData != null)
                    {
                        string segment = productData.segment;
                        string[] strAry = segment.Split(new[] { '$' });
                        if (strAry.Length == 4)
                        {
                            // A malformed time string makes ParseExact throw a FormatException,
                            // which is not caught here.
                            DateTime NameTimeEnd2 = DateTime.ParseExact(strAry[3], "HH:mm", new CultureInfo("zh-CN", true));
                            if (endTime > NameTimeEnd2)
                            {
                                endTime = NameTimeEnd2;
                                return NameTimeEnd2;
                            }
                        }
                    }
                }
            }
            return endTime;

        }

        /// <summary>
        /// Same cap as the overload above, built from an id and an exchange char; there is no null
        /// check because no object is passed.
        /// </summary>
        public static DateTime CalculateEndDelayTime(string SecurityId, char exchangeId, DateTime endTime)
        {
            BaseData baseData = swModel.GetSwBaseData();
            if (baseData != null)
            {
                string exchangeStr = "";
                switch (exchangeId)
                {
                    case '1':
                        exchangeStr = "SH";
                        break;
                    case '3':
                        exchangeStr = "HK";
                        break;
                    case '2':
                        exchangeStr = "SZ";
                        break;
                    case '4':
                        exchangeStr = "BJ";
                        break;
                }
                string prmKey = SecurityId + "." + exchangeStr;
                BaseData_instrument InstrumentData = baseData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product productData = baseData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (productData != null)
                    {
                        string segment = productData.segment;
                        string[] strAry = segment.Split(new[] { '$' });
                        if (strAry.Length == 4)
                        {
                            DateTime NameTimeEnd2 = DateTime.ParseExact(strAry[3], "HH:mm", new CultureInfo("zh-CN", true));
                            if (endTime > NameTimeEnd2)
                            {
                                endTime = NameTimeEnd2;
                                return NameTimeEnd2;
                            }
                        }
                    }
                }
            }
            return endTime;

        }

        /// <summary>
        /// Counts timer ticks from beginTime to endTime in steps of iInterTime seconds that fall
        /// inside either session. Example: 11:29:00 to 13:01:00 every 30 s counts 11:29:00,
        /// 11:29:30, 13:00:00 and 13:00:30, so 4. iInterTime must be positive for the loop to end.
        /// </summary>
        public static int CalculateLeftRounds(AppInstrumentData marketData, DateTime beginTime, DateTime endTime, int iInterTime)
        {
            if (marketData == null)
                return 0;

            BaseData baseData = swModel.GetSwBaseData();
            if (baseData != null)
            {
                string exchangeStr = "";
                switch (marketData.exchangeId)
                {
                    case '1':
                        exchangeStr = "SH";
                        break;
                    case '3':
                        exchangeStr = "HK";
                        break;
                    case '2':
                        exchangeStr = "SZ";
                        break;
                    case '4':
                        exchangeStr = "BJ";
                        break;
                }
                string prmKey = marketData.SecurityId + "." + exchangeStr;
                BaseData_instrument InstrumentData = baseData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product productData = baseData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (productData != null)
                    {
                        string segment = productData.segment;
                        string[] strAry = segment.Split(new[] { '$' });
                        if (strAry.Length == 4)
                        {
                            int roudCnt = 0;
                            DateTime runTime = beginTime;
                            DateTime NameTimeBegin1 = DateTime.ParseExact(strAry[0], "HH:mm", new CultureInfo("zh-CN", true));//09:30
                            DateTime NameTimeEnd1 = DateTime.ParseExact(strAry[1], "HH:mm", new CultureInfo("zh-CN", true));//11:30
                            DateTime NameTimeBegin2 = DateTime.ParseExact(strAry[2], "HH:mm", new CultureInfo("zh-CN", true));//13:00
                            DateTime NameTimeEnd2 = DateTime.ParseExact(strAry[3], "HH:mm", new CultureInfo("zh-CN", true));//15:00

                            while (runTime < endTime)
                            {
                                if ((runTime >= NameTimeBegin1 && runTime < NameTimeEnd1) || (runTime >= NameTimeBegin2 && runTime < NameTimeEnd2))
                                {
                                    roudCnt++;
                                }
                                runTime = runTime.AddSeconds(iInterTime);
                            }

                            return roudCnt;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Credit version of CalculateEndDelayTime; a null security returns endTime unchanged.
        /// </summary>
        public static DateTime CalculateEndDelayTime(AppCreditSecurityData marketData, DateTime endTime)
        {
            if (marketData == null)
                return endTime;

            BaseData baseData = swModel.GetSwBaseData();
            if (baseData != null)
            {
                string exchangeStr = "";
                switch (marketData.ExchangeID)
                {
                    case '1':
                        exchangeStr = "SH";
                        break;
                    case '3':
                        exchangeStr = "HK";
                        break;
                    case '2':
                        exchangeStr = "SZ";
                        break;
                    case '4':
                        exchangeStr = "BJ";
                        break;
                }
                string prmKey = marketData.SecurityID + "." + exchangeStr;
                BaseData_instrument InstrumentData = baseData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product productData = baseData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (productData != null)
                    {
                        string segment = productData.segment;
                        string[] strAry = segment.Split(new[] { '$' });
                        if (strAry.Length == 4)
                        {
                            DateTime NameTimeEnd2 = DateTime.ParseExact(strAry[3], "HH:mm", new CultureInfo("zh-CN", true));
                            if (endTime > NameTimeEnd2)
                            {
                                endTime = NameTimeEnd2;
                                return NameTimeEnd2;
                            }
                        }
                    }
                }
            }
            return endTime;
        }

        public static int CalculateLeftRounds(AppCreditSecurityData marketData, DateTime beginTime, DateTime endTime, int iInterTime)
        {
            // A null credit security returns 1 here, while the stock overload returns 0; the other
            // fallbacks below return 0.
            if (marketData == null)
                return 1;

            BaseData baseData = swModel.GetSwBaseData();
            if (baseData != null)
            {
                string exchangeStr = "";
                switch (marketData.ExchangeID)
                {
                    case '1':
                        exchangeStr = "SH";
                        break;
                    case '3':
                        exchangeStr = "HK";
                        break;
                    case '2':
                        exchangeStr = "SZ";
                        break;
                    case '4':
                        exchangeStr = "BJ";
                        break;
                }
                string prmKey = marketData.SecurityID + "." + exchangeStr;
                BaseData_instrument InstrumentData = baseData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product productData = baseData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (productData != null)
                    {
                        string segment = productData.segment;
                        string[] strAry = segment.Split(new[] { '$' });
                        if (strAry.Length == 4)
                        {
                            int roudCnt = 0;
                            DateTime runTime = beginTime;
                            DateTime NameTimeBegin1 = DateTime.ParseExact(strAry[0], "HH:mm", new CultureInfo("zh-CN", true));//09:30
                            DateTime NameTimeEnd1 = DateTime.ParseExact(strAry[1], "HH:mm", new CultureInfo("zh-CN", true));//11:30
                            DateTime NameTimeBegin2 = DateTime.ParseExact(strAry[2], "HH:mm", new CultureInfo("zh-CN", true));//13:00
                            DateTime NameTimeEnd2 = DateTime.ParseExact(strAry[3], "HH:mm", new CultureInfo("zh-CN", true));//15:00

                            while (runTime < endTime)
                            {
                                if ((runTime >= NameTimeBegin1 && runTime < NameTimeEnd1) || (runTime >= NameTimeBegin2 && runTime < NameTimeEnd2))
                                {
                                    roudCnt++;
                                }
                                runTime = runTime.AddSeconds(iInterTime);
                            }

                            return roudCnt;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Credit version of CalcMaxOrderVolume. The first estimate is not truncated, so the
        /// commission is taken on the whole of useful_Money; the lot is the larger of
        /// BuyTradingUnit and MinLimitOrderBuyVolume.
        /// </summary>
        public static int CalcMaxOrderVolume(AppCreditSecurityData marketData, double useful_Money, double limit_price)
        {

            //一次性全部花完以可用金额计算最大可能持有的数量，计算手续费，再用可用金额-手续费，重新计算最大可能持有的数量
            double tmpmOrderVolume = (useful_Money / limit_price);
            double totalMoney_1 = tmpmOrderVolume * limit_price;
            double commission = Calc_Commission(totalMoney_1, marketData);
            if (commission == -1)
                return 0;//找不到计算的比例

            tmpmOrderVolume = (int)((useful_Money - commission) / limit_price);

            int buyUnit = Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);

            int value = ((int)tmpmOrderVolume / buyUnit) * buyUnit;

            return value;
        }

        /// <summary>
        /// 计算手续费，外面传可能多个费率都在影响，全部计算后累加并填入無法計算，就算查不到的话使用部用查询到的结果替代，使用默认算法来替代
        /// </summary>
        /// <param name="max_amt"></param>
        /// <param name="marketData"></param>
        /// <param name="useDeftFee"></param>
        /// <returns></returns>
        public static double Calc_Commission(double max_amt, AppInstrumentData marketData, bool useDeftFee = false, char direction = '0')
        {
            double commission = -1;//無法計算

            List<AppToraTradingFeeData> fees = GetTradingFeeDatas();
            if (fees != null && fees.Count > 0)
            {
                // The fee record must match exchange, security type and product, and its BizClass
                // must equal direction; the default '0' selects the buy-side record.
                AppToraTradingFeeData feeData = fees.Find(x => (ushort)(int)x.ExchangeID == marketData.exchangeId
                                    && x.SecurityType == marketData.ToraSecurityType
                                    && (ushort)(int)x.ProductID == marketData.ProductId && (ushort)(int)x.BizClass == direction);
                if (feeData != null)
                {
                    // Each component is amount × ratio clamped to its record's [min, max].
                    // Example: amount 10000 with a stamp ratio of 0.001, min 1 and max 100 adds
                    // 10.
                    commission = 0;
                    double tmpReal = max_amt * feeData.StampTaxRatioByAmt;//印花税
                    tmpReal = Math.Max(tmpReal, feeData.StampTaxFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.StampTaxFeeMax);
                    commission += tmpReal;

                    tmpReal = max_amt * feeData.TransferRatioByAmt;//股票交易过户费
                    tmpReal = Math.Max(tmpReal, feeData.TransferFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.TransferFeeMax);
                    commission += tmpReal;

                    tmpReal = max_amt * feeData.HandlingRatioByAmt;//交易经手费
                    tmpReal = Math.Max(tmpReal, feeData.HandlingFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.HandlingFeeMax);
                    commission += tmpReal;

                    tmpReal = max_amt * feeData.RegulateRatioByAmt;//证管会监管费
                    tmpReal = Math.Max(tmpReal, feeData.RegulateFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.RegulateFeeMax);
                    commission += tmpReal;

                    tmpReal = max_amt * feeData.SettlementRatioByAmt;//交收费（不包含在印花税中的过户费用）
                    tmpReal = Math.Max(tmpReal, feeData.SettlementFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.SettlementFeeMax);
                    commission += tmpReal;
                }

                List<AppToraInvestorTradingFeeData> tempList = GetInvestorTradingFeeDatas();
                if (tempList != null)
                {
                    AppToraInvestorTradingFeeData tmpInvstData = tempList.Find(x => (ushort)(int)x.ExchangeID == marketData.exchangeId
                                        && x.SecurityType == marketData.ToraSecurityType
                                        && (ushort)(int)x.ProductID == marketData.ProductId && (ushort)(int)x.BizClass == direction && x.OrderType == '0');
                    // The investor-specific fee (OrderType '0') is clamped to its own FeeMin and
                    // FeeMax and added on top.
                    if (tmpInvstData != null)
                    {
                        double tmpReal = max_amt * tmpInvstData.RatioByAmt;
                        tmpReal = Math.Max(tmpReal, tmpInvstData.FeeMin);
                        tmpReal = Math.Min(tmpReal, tmpInvstData.FeeMax);
                        commission += tmpReal;
                    }
                }
            }
            else
            {
                // With no fee list at all, 0.0002 of the amount is used when useDeftFee is set;
                // otherwise -1 is returned, which CalcMaxOrderVolume treats as "cannot compute".
                if (useDeftFee)
                {
                    commission = max_amt * 0.0002;
                }
            }

            return commission;
        }

        /// <summary>
        /// Flat 0.0002 of the amount with no minimum, for callers that have no instrument.
        /// </summary>
        public static double Calc_Commission(double max_amt)
        {
            double commission = 0;

            commission = max_amt * 0.0002;

            return commission;
        }

        /// <summary>
        /// Credit version of Calc_Commission using the credit fee tables; the result is rounded to
        /// 3 decimals.
        /// </summary>
        public static double Calc_Commission(double max_amt, AppCreditSecurityData marketData, bool useDeftFee = false, char direction = '0')
        {
            double commission = -1;//無法計算

            List<AppToraTradingFeeData> fees = GetCreditTradingFeeDatas();
            if (fees != null && fees.Count > 0)
            {
                AppToraTradingFeeData feeData = fees.Find(x => (ushort)(int)x.ExchangeID == marketData.ExchangeID
                                    && (ushort)(int)x.SecurityType == marketData.SecurityType
                                    && (ushort)(int)x.ProductID == marketData.ProductID && (ushort)(int)x.BizClass == direction);
                if (feeData != null)
                {
                    commission = 0;
                    double tmpReal = max_amt * feeData.StampTaxRatioByAmt;//印花税
                    tmpReal = Math.Max(tmpReal, feeData.StampTaxFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.StampTaxFeeMax);
                    commission += tmpReal;

                    tmpReal = max_amt * feeData.TransferRatioByAmt;//股票交易过户费
                    tmpReal = Math.Max(tmpReal, feeData.TransferFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.TransferFeeMax);
                    commission += tmpReal;

                    tmpReal = max_amt * feeData.HandlingRatioByAmt;//交易经手费
                    tmpReal = Math.Max(tmpReal, feeData.HandlingFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.HandlingFeeMax);
                    commission += tmpReal;

                    tmpReal = max_amt * feeData.RegulateRatioByAmt;//证管会监管费
                    tmpReal = Math.Max(tmpReal, feeData.RegulateFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.RegulateFeeMax);
                    commission += tmpReal;

                    tmpReal = max_amt * feeData.SettlementRatioByAmt;//交收费（不包含在印花税中的过户费用）
                    tmpReal = Math.Max(tmpReal, feeData.SettlementFeeMin);
                    tmpReal = Math.Min(tmpReal, feeData.SettlementFeeMax);
                    commission += tmpReal;
                }

                List<AppToraInvestorTradingFeeData> tempList = GetCreditInvestorTradingFeeDatas();
                if (tempList != null)
                {
                    AppToraInvestorTradingFeeData tmpInvstData = tempList.Find(x => (ushort)(int)x.ExchangeID == marketData.ExchangeID
                                        && (ushort)(int)x.SecurityType == marketData.SecurityType
                                        && (ushort)(int)x.ProductID == marketData.ProductID && (ushort)(int)x.BizClass == direction && x.OrderType == '0');
                    if (tmpInvstData != null)
                    {
                        double tmpReal = max_amt * tmpInvstData.RatioByAmt;
                        tmpReal = Math.Max(tmpReal, tmpInvstData.FeeMin);
                        tmpReal = Math.Min(tmpReal, tmpInvstData.FeeMax);
                        commission += tmpReal;
                    }
                }
            }
            else
            {
                if (useDeftFee)
                {
                    commission = max_amt * 0.0002;

                    // The default credit fee has a floor of 5. Example: amount 10000 gives 2,
                    // which is raised to 5.
                    if (commission < 5)
                    {
                        commission = 5;
                    }
                }
            }

            return Math.Round(commission, 3);
        }

        public static BaseData GetJallazoBaseData()
        {
            // Fresh model that is disposed after its base data is read.
            SwBaseModel model = new SwBaseModel();
            BaseData data = model.GetSwBaseData();

            model.Dispose();
            return data;
        }
        /// <summary>
        /// Groups CTP instruments whose ProductId is '3' by FutProductID. Each group becomes one
        /// product record and each of its instruments one instrument record, both parsed from
        /// comma-joined strings. The output lists are empty when there are no such instruments.
        /// </summary>
        public static void GetFutureCombinationData(out List<BaseData_product> products, out List<BaseData_instrument> instruments)
        {
            products = new List<BaseData_product>();
            instruments = new List<BaseData_instrument>();
            Dictionary<string, List<AppInstrumentData>> futCmbData = new Dictionary<string, List<AppInstrumentData>>();

            MvpInstrumentModel model = new MvpInstrumentModel();
            List<AppInstrumentData> tmpIns = model.GetCtpInstruments();
            model.Dispose();

            if (tmpIns != null && tmpIns.Count > 0)
            {
                //只需要普通合约：productId为3
                List<AppInstrumentData> filterIns = tmpIns.Where(x => x.ProductId == '3')?.ToList();
                if (filterIns != null && filterIns.Count > 0)
                {
                    filterIns.ForEach(x =>
                    {
                        List<AppInstrumentData> tmpCmb = null;
                        if (!futCmbData.TryGetValue(x.FutProductID, out tmpCmb))
                        {
                            tmpCmb = new List<AppInstrumentData>();
                        }
                        tmpCmb.Add(x);
                        futCmbData[x.FutProductID] = tmpCmb;
                    });
                }
            }

            foreach (var item in futCmbData)
            {
                // The product line takes the exchange from the group's first instrument and uses
                // the product id twice, with fixed placeholders for the remaining columns.
                BaseData_product product = new BaseData_product(item.Value[0].ExchangeId + "," + item.Key + "," + item.Key + ",-1,期货组合,-1,-1,-1,TTT");
                products.Add(product);

                foreach (var innerIns in item.Value)
                {
                    BaseData_instrument instrument = new BaseData_instrument(innerIns.SecurityId + "," +
                        innerIns.ExchangeId + "," + innerIns.FutProductID + "," + innerIns.SecurityId
                        + "," + innerIns.SecurityName + "," + innerIns.ShortSecurityName);
                    instruments.Add(instrument);
                }
            }
        }

        /// <summary>
        /// Cache for the parameterised LoadRepurchaseBondData; it stays null until that overload
        /// runs with reload true.
        /// </summary>
        private static List<AppRepurchaseBondData> repurchaseBondData;
        /// <summary>
        /// reload false returns the cached list, which is null if it was never loaded. Calling
        /// LoadRepurchaseBondData() with no arguments resolves to the parameterless overload below,
        /// not to this one.
        /// </summary>
        public static List<AppRepurchaseBondData> LoadRepurchaseBondData(bool reload = true)
        {
            if (reload)
            {
                var jsonStr = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.RepurchaseBondServer, 5000);
                RepurchaseBondJsonData jsonData = JsonHelper.DeserializeAppData<RepurchaseBondJsonData>(jsonStr);
                var data = jsonData.data.ToRepurchaseBondData();
                foreach (var item in data)
                {
                    // Each bond takes its name and sell unit from the matching instrument when one
                    // is found; unmatched bonds keep what the JSON gave.
                    AppInstrumentData tmpIns = instModel.FindSecurity(item.PrmKey);
                    if (tmpIns != null)
                    {
                        item.BondName = tmpIns.SecurityName;
                        item.OrderSellUnit = tmpIns.OrderSellUnit;
                    }
                }
                repurchaseBondData = data;
            }
            return repurchaseBondData;
        }

        /// <summary>
        /// 新增组合委托ID
        /// </summary>
        public static void AppendCombOrderID(string szCombOrderID)
        {
            // Duplicates are kept, so ClearCombOrderID is the only way to drop an id.
            StkCombOrderRunIdList.Add(szCombOrderID);
        }

        /// <summary>
        /// 清除组合委托ID
        /// </summary>
        public static void ClearCombOrderID()
        {
            StkCombOrderRunIdList.Clear();
        }

        /// <summary>
        /// 确认组合委托
        /// </summary>
        /// <param name="szCombOrderID"></param>
        /// <returns></returns>
        public static bool ContinsCombOrderIDRun(string szCombOrderID)
        {
            // Plain membership test on the stock run-id list.
            if (StkCombOrderRunIdList.Contains(szCombOrderID))
                return true;

            return false;
        }

        /// <summary>
        /// 新增组合委托ID
        /// </summary>
        public static void CrtAppendCombOrderID(string szCombOrderID)
        {
            // Credit counterpart of AppendCombOrderID; duplicates are kept as well.
            CrtCombOrderRunIdList.Add(szCombOrderID);
        }

        /// <summary>
        /// 清除组合委托ID
        /// </summary>
        public static void CrtClearCombOrderID()
        {
            CrtCombOrderRunIdList.Clear();
        }

        /// <summary>
        /// 确认组合委托
        /// </summary>
        /// <param name="szCombOrderID"></param>
        /// <returns></returns>
        public static bool CrtContinsCombOrderIDRun(string szCombOrderID)
        {
            if (CrtCombOrderRunIdList.Contains(szCombOrderID))
                return true;

            return false;
        }

        /// <summary>
        /// 登记合约的行情推送: 订阅该证券的行情
        /// </summary>
        public static void RecodeInstrumentPushSrcID(string szSecurityID, char iExchangeID)
        {
            // Wraps the single pair in a one-element list so it goes through the batched
            // subscriber.
            SubscribeSKStockMarket(new List<Tuple<string, char>> { Tuple.Create(szSecurityID, iExchangeID) });
        }

        /// <summary>
        /// Sends subscriptions in batches of 50. Example: 120 items go out as 50, 50 and 20. The
        /// loop runs Count / 50 + 1 times, so an exact multiple such as 100 also sends a final
        /// empty batch, and an empty input sends one empty request.
        /// </summary>
        public static void SubscribeSKStockMarket(List<Tuple<string, char>> stockAry)
        {
            for (int idx = 0; idx <= stockAry.Count / 50; idx++)
            {
                List<Tuple<string, char>> subcribeStockInfos = new List<Tuple<string, char>>();
                for (int idx2 = idx * 50; idx2 < (idx * 50) + 50; idx2++)
                {
                    if (idx2 < stockAry.Count)
                    {
                        subcribeStockInfos.Add(stockAry[idx2]);
                    }
                }
                var request = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ApiSkSubscription);
                request.skSubStockMap = subcribeStockInfos;
                AppProxyHandler.Instance.ManageApiMarketSubscription(request);
            }
        }

        /// <summary>
        /// 获取委托计算开始时间与结束时间
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public static void CalcStartAndEndTime(out DateTime startTime, out DateTime endTime)
        {
            // Rounds the current time up to the next five-minute mark using the last digit of the
            // minute. Example: 10:07 becomes 10:10, 10:02 becomes 10:05, 10:05 becomes 10:10, and
            // 10:55 rolls to 11:00. Any exception falls back to now + 2 and now + 5 minutes.
            try
            {
                DateTime swTime = DateTime.Now;
                int minutes = swTime.Minute;

                int mdwOffset = 0;
                int hour = swTime.Hour;
                // For single-digit minutes the value itself is the offset, which gives the same
                // result as the last digit.
                if (minutes.ToString().Length == 2)
                {
                    mdwOffset = int.Parse(minutes.ToString().Substring(1));
                }
                else
                {
                    mdwOffset = minutes;
                }


                if (mdwOffset >= 5)
                {
                    minutes = minutes + (10 - mdwOffset);

                    // A minute of 60 carries into the hour; at hour 23 this produces "24:...",
                    // which fails to parse and lands in the catch.
                    if (minutes == 60)
                    {
                        minutes = 0;
                        hour++;
                    }
                }
                else
                {
                    minutes = minutes + (5 - mdwOffset);
                }

                string Ts = string.Format("{0}:{1}:00", hour, minutes);
                startTime = DateTime.Parse(Ts);
                endTime = startTime.AddMinutes(5);

                var lunch_start = DateTime.Parse("11:25:00");//最大延时被减掉1分钟，为保证执行12点停止，所以提前5分钟
                var lunch_end = DateTime.Parse("11:30:00");
                var close_end = DateTime.Parse("14:55:00");//最大延时被减掉1分钟，为保证执行15点停止，所以提前5分钟

                // Before 11:25 the end is capped at 11:30. From 11:25 to 14:55 it is capped at
                // 14:55, and at or after 14:50 the start becomes now. After 14:55 the window is
                // now + 5 to now + 10.
                if (swTime < lunch_start)
                {
                    endTime = lunch_end;
                }
                else if (swTime >= lunch_start && swTime <= close_end)
                {
                    if (swTime >= close_end.AddMinutes(-5))
                    {
                        startTime = swTime;
                    }
                    endTime = close_end;
                }
                else
                {
                    startTime = swTime.AddMinutes(5);
                    endTime = swTime.AddMinutes(10);

                }
            }
            catch (Exception)
            {
                startTime = DateTime.Now.AddMinutes(2);
                endTime = DateTime.Now.AddMinutes(5);
            }

        }


        /// <summary>
        /// 保存CSV文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool SaveCSVFile(string path, string content)
        {
            // Overwrites the file at path using the system encoding and returns false on any
            // exception; the finally block closes the writer whether or not the write succeeded.
            StreamWriter stream = null;
            try
            {
                stream = new StreamWriter(path, false, AppConstantString.SystemEncoding);
                stream.Write(content);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        #region 套利相关配置

        /// <summary>
        /// Writes the couples as UTF-8 JSON to a path relative to the working directory,
        /// overwriting what is there; null is saved as an empty list. The directory has to exist
        /// already, or File.Create throws.
        /// </summary>
        public static void SaveArbitrage(List<ArbCoupleData> data)
        {
            if (data == null)
                data = new List<ArbCoupleData>(1);

            if (!File.Exists("nativ\\private\\arbitrage_v2.json"))
            {
                File.Create("nativ\\private\\arbitrage_v2.json").Close();
            }

            using (StreamWriter sw = new StreamWriter("nativ\\private\\arbitrage_v2.json", false, Encoding.UTF8))
            {
                string jsonStr = JsonHelper.SerializeAppData<List<ArbCoupleData>>(data);
                sw.Write(jsonStr);
            }

        }

        /// <summary>
        /// Reads the saved couples, creating an empty file first if there is none, and treats a
        /// null result as an empty list. It then appends each default couple whose CoupleName is
        /// not already present, so saved entries win over defaults.
        /// </summary>
        public static List<ArbCoupleData> LoadArbitrage()
        {
            List<ArbCoupleData> data = null;

            if (!File.Exists("nativ\\private\\arbitrage_v2.json"))
            {
                File.Create("nativ\\private\\arbitrage_v2.json").Close();
            }

            string jsonStr;
            using (StreamReader sr = new StreamReader("nativ\\private\\arbitrage_v2.json", Encoding.UTF8))
            {
                jsonStr = sr.ReadToEnd();
                data = JsonHelper.DeserializeAppData<List<ArbCoupleData>>(jsonStr);
            }
            if (data == null)
                data = new List<ArbCoupleData>();


            List<ArbCoupleData> datg = GenDftArbitrageCouples();
            foreach (ArbCoupleData cpl in datg)
            {
                if (data.Find(x => x.CoupleName == cpl.CoupleName) == null)
                {
                    data.Add(cpl);
                }
            }
            return data;
        }

        private static List<ArbCoupleData> GenDftArbitrageCouples()
        {
            List<ArbCoupleData> dft = new List<ArbCoupleData>();

            // Only one default couple is generated.
            ArbCoupleData tmpData = genDftCoupleByName("上证50");
            if (tmpData != null)
            {
                dft.Add(tmpData);
            }
            return dft;
        }

        /// <summary>
        /// Recognises four index names and returns null for any other. Each fixes a futures product
        /// id, an ETF code and an index key.
        /// </summary>
        private static ArbCoupleData genDftCoupleByName(string name)
        {
            string cffexID = "", etfID = "", coupleIndex = "";
            int stkId = 0;
            if (name == "上证50")
            {
                cffexID = "IH";
                etfID = "510050";
                coupleIndex = "000016.SH";
                stkId = 510050;
            }
            else if (name == "沪深300")
            {
                cffexID = "IF";
                etfID = "510300";
                coupleIndex = "000300.SH";
                stkId = 510300;
            }
            else if (name == "中证500")
            {
                cffexID = "IC";
                etfID = "510500";
                coupleIndex = "000905.SH";
                stkId = 510500;
            }
            else if (name == "中证1000")
            {
                cffexID = "IM";
                etfID = "512100";
                coupleIndex = "000852.SH";
                stkId = 512100;
            }
            else
            {
                return null;
            }

            SwBaseModel tmpModel = new SwBaseModel();
            BaseData baseData = tmpModel.GetSwBaseData();

            // The stock leg is copied from the first standard basket whose name starts with the
            // ETF code.
            GBasketModel gModel = new GBasketModel();
            List<GBasketData> dats = gModel.GetStdBaskets();

            ArbCoupleData data = new ArbCoupleData();
            data.CoupleName = name;
            data.Account = "Dft";
            data.CorrespondingCffexIndex = cffexID;
            data.CorrespondingIndex = coupleIndex;

            data.LegFut = new ArbLegData(AppAssetType.Future);
            // Without base data, a main contract or its instrument, the futures leg stays empty, and
            // likewise the stock leg stays empty without a matching basket.
            BaseData_instrument_futures_main data1 = baseData?.t_instrument_futures_main.Find(x => x.productId == cffexID);
            if (data1 != null)
            {
                AppInstrumentData subIns = FindFutureSecurity(data1.instrumentId + "." + data1.exchangeId);
                if (subIns != null)
                {
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = subIns.SecurityId;
                    item.ExchangeID = subIns.ExchangeId;
                    item.Fut_Multipler = subIns.VolumeMultiple;
                    item.SecurityName = subIns.SecurityName;
                    item.Volume = subIns.MinLimitOrderBuyVolume;
                    data.LegFut.LegItems.Add(item);
                }
            }

            data.LegStk = new ArbLegData(AppAssetType.StockXt);
            GBasketData data2 = dats.Find(x => x.BasketName.StartsWith(etfID));
            if (data2 != null)
            {
                data.LegStk.LegItems.AddRange(data2.BasketItems);
            }

            tmpModel.Dispose();
            gModel.Dispose();
            return data;
        }

        #endregion

        #region 下单污点检查

        /// <summary>
        /// Flags strategy settings whose price settings the inline rules describe as never trading.
        /// Iceberg is always flagged and unknown algorithms never are. For TWAP, VWAP and TWAP+
        /// with price type '6' or 'b', a buy ('0' or 'i') is flagged at ratio 1 with tick 0, at
        /// ratio &lt; 1, or at ratio 1 with tick &lt; 0; a sell ('1') mirrors this with &gt; 1 and
        /// &gt; 0.
        /// </summary>
        public static bool WaringCancleOderCntRunS05ComberOrder(S05CombOrderData data)
        {
            switch (data.SuanFaMing)
            {
                case "TWAP":
                case "VWAP":
                case "TWAP+":
                    if (data.PriceType == '6' || data.PriceType == 'b')
                    {
                        if (data.iDirection == '0' || data.iDirection == 'i')
                        {
                            // 锁定成交价；
                            if (data.dFloatRatio == 1 && data.iPriceTick == 0)
                            {
                                return true;
                            }

                            //（1）如果是锁买一价，选择“买入高于（不含）”，“工作栏”是 “买一价-1跳的乘积”，是保证不成交的。
                            //（2）如果是锁卖一价，选择“买入低于（不含）”，“工作栏”是“卖一价+1跳的乘积”，是保证不成交的；
                            if (data.dFloatRatio != 1.0)
                            {
                                if (data.dFloatRatio < 1.0)
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                if (data.iPriceTick != 0)
                                {
                                    if (data.iPriceTick < 0)
                                    {
                                        return true;
                                    }
                                }
                            }

                        }

                        if (data.iDirection == '1')
                        {
                            //锁定成交价
                            if (data.dFloatRatio == 1 && data.iPriceTick == 0)
                            {
                                return true;
                            }

                            // （1）如果是锁买一价，选择“卖出高于（不含）”，“工作栏”是 “买一价+1跳的乘积”，是保证不成交的。
                            //（2）如果是锁卖一价，选择“卖出低于（不含）”，“工作栏”是“卖一价-1跳的乘积”，是保证不成交的；
                            if (data.dFloatRatio != 1.0)
                            {
                                if (data.dFloatRatio > 1.0)
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                if (data.iPriceTick != 0)
                                {
                                    if (data.iPriceTick > 0)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                    // After break, those algorithms also go through the limit-price rules below,
                    // whatever their price type.
                    break;
                case "Iceberg":
                    return true;
                default:
                    return false;
            }

            //限价成交
            if (data.PriceType == '1')
            {
                //买入的情况下，低于（不含），高于（含）
                if (data.iDirection == '0' || data.iDirection == 'i')
                {
                    // 工作栏价格等于目前下单方向的第1档价格
                    if (data.dFloatRatio == 1 && data.iPriceTick == 0)
                    {
                        return true;
                    }

                    //（1）如果是锁买一价，选择“买入高于（不含）”，“工作栏”是 “买一价-1跳的乘积”，是保证不成交的。
                    //（2）如果是锁卖一价，选择“买入低于（不含）”，“工作栏”是“卖一价+1跳的乘积”，是保证不成交的；
                    if (data.dFloatRatio != 1.0)
                    {
                        if (data.dFloatRatio < 1.0)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (data.iPriceTick != 0)
                        {
                            if (data.iPriceTick < 0)
                            {
                                return true;
                            }
                        }
                    }

                }

                if (data.iDirection == '1')
                {
                    //本条件是负数就不成交，检查大于0
                    //（1）如果是锁买一价，选择“卖出高于（不含）”，“工作栏”是 “买一价+1跳的乘积”，是保证不成交的。
                    //（2）如果是锁卖一价，选择“卖出低于（不含）”，“工作栏”是“卖一价-1跳的乘积”，是保证不成交的；
                    if (data.iPriceTick > 0 || data.dFloatRatio > 1.0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Setting-based variant. For TWAP, VWAP and VP with price type '1', '6' or 'b', a buy
        /// ('0') is flagged when PriceTick ≤ 0 and a sell ('1') when PriceTick ≥ 0. IS is always
        /// flagged, and null or other methods are not.
        /// </summary>
        public static bool WaringCancleOderCntRunS05ComberOrder(BTRStrategySetting data, char dir)
        {
            if (data == null)
            {
                return false;
            }
            switch (data.TradeMethod)
            {
                case TradeMethodType.TWAP:
                case TradeMethodType.VWAP:
                case TradeMethodType.VP:
                    if (data.PriceType == '1' || data.PriceType == '6' || data.PriceType == 'b')
                    {
                        if (dir == '0')
                        {
                            if (data.PriceTick <= 0)
                            {
                                return true;
                            }
                        }

                        if (dir == '1')
                        {
                            if (data.PriceTick >= 0)
                            {
                                return true;
                            }
                        }

                    }
                    break;
                case TradeMethodType.IS:
                    return true;
            }
            return false;
        }
        #endregion

        #region 代码操作
        /// <summary>
        /// 由于T0和主板申报的限价大类里面支持的具体买入卖出方式不一致，这里要做特殊处理
        /// 前端目前涉及选择投资场景组合条件还是根据错误的合约来相应，只能这里临时转一下用
        /// </summary>
        public static bool IsSupportPriceType(string securityId, string ExchangeId, string priceType, bool isCredit = false)
        {
            // Renames one UI label to the wording the helpers' combination lists use, so both
            // spellings resolve to the same entry.
            if (priceType == "最优五档成交转撤销")
                priceType = "最优五档即时成交剩余撤销";

            if (isCredit == true)
            {
                AppCreditSecurityData tmpData = FindCreditSecurity(securityId + "." + ExchangeId);
                // An unknown security returns true, a label missing from the helper's current
                // combinations returns false, and a non-limit label depends on AllowMarketOrder.
                // UpdateSecurity changes the shared helper instance before it is queried.
                if(tmpData == null) return true;
                var model = CreditOrderPriceTypeHelper.Instance;
                model.UpdateSecurity(tmpData);
                var tmpMod = model.UsingCombination.Find(x => x.SOPT_Name == priceType);
                if (tmpMod == null) return false;
                //限价相关的肯定支持
                if (!priceType.Contains("限价"))
                {
                    return tmpData.AllowMarketOrder();
                }
            }
            else
            {
                AppInstrumentData tmpData = FindSecurity(securityId + "." + ExchangeId);
                if(tmpData == null) return true;
                var model = StockOrderPriceTypeHelper.Instance;
                model.UpdateSecurity(tmpData);
                var tmpMod = model.UsingCombination.Find(x => x.SOPT_Name == priceType);
                if (tmpMod == null) return false;
                //限价相关的肯定支持
                if (!priceType.Contains("限价"))
                {
                    return tmpData.AllowMarketOrder();
                }
            }

            return true;
        }

        /// <summary>
        /// 获取服务器强制的最小交易数量
        /// </summary>
        /// <param name="securityId"></param>
        /// <param name="ExchangeId"></param>
        /// <returns></returns>
        public static int CalcSTServerMinTradeVolume(string securityId, string ExchangeId)
        {
            double tmpPrice = 0;
            AppMarketData appMarket = FindCacheMarket(securityId, ExchangeId);
            if (appMarket != null)
            {
                tmpPrice = appMarket.LastPrice;
            }
            else
            {
                AppInstrumentData securityData = FindSecurity(securityId + "." + ExchangeId);
                if (securityData != null)
                {
                    tmpPrice = securityData.PreClosePrice;
                }
            }

            if (tmpPrice <= 0)
            {
                return 100;
            }
            else if (tmpPrice > 0 && tmpPrice <= 5)
            {
                return 5000;
            }
            else if (tmpPrice > 5 && tmpPrice <= 10)
            {
                return 2000;
            }
            else if (tmpPrice > 10 && tmpPrice <= 50)
            {
                return 1000;
            }
            else if (tmpPrice > 50 && tmpPrice <= 100)
            {
                return 500;
            }
            else
            {
                return 100;
            }
        }
        #endregion

        /// <summary>
        /// Splits the in-session seconds between beginTime and endTime across the order's lots to
        /// get a timer interval. Example: 3600 session seconds for 10000 shares with a minimum of
        /// 100 gives 100 lots and 36 s. Limit types are clamped to [10, 600] and others to [3,
        /// 600]; missing data returns 30.
        /// </summary>
        public static int CalculateInterTime(AppInstrumentData marketData, DateTime beginTime, DateTime endTime, int iVol, bool isBuy, bool isLimitPriceType)
        {
            BaseData baseData = swModel.GetSwBaseData();
            if (baseData != null)
            {
                string exchangeStr = "";
                switch (marketData.exchangeId)
                {
                    case '1':
                        exchangeStr = "SH";
                        break;
                    case '3':
                        exchangeStr = "HK";
                        break;
                    case '2':
                        exchangeStr = "SZ";
                        break;
                    case '4':
                        exchangeStr = "BJ";
                        break;
                }
                string prmKey = marketData.SecurityId + "." + exchangeStr;
                BaseData_instrument InstrumentData = baseData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product productData = baseData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (productData != null)
                    {
                        string segment = productData.segment;
                        string[] strAry = segment.Split(new[] { '$' });
                        if (strAry.Length == 4)
                        {
                            int roudCnt = 0;
                            DateTime runTime = beginTime;
                            DateTime NameTimeBegin1 = DateTime.ParseExact(strAry[0], "HH:mm", new CultureInfo("zh-CN", true));//09:30
                            DateTime NameTimeEnd1 = DateTime.ParseExact(strAry[1], "HH:mm", new CultureInfo("zh-CN", true));//11:30
                            DateTime NameTimeBegin2 = DateTime.ParseExact(strAry[2], "HH:mm", new CultureInfo("zh-CN", true));//13:00
                            DateTime NameTimeEnd2 = DateTime.ParseExact(strAry[3], "HH:mm", new CultureInfo("zh-CN", true));//15:00

                            // Steps one second at a time, so long spans run many iterations.
                            while (runTime < endTime)
                            {
                                if ((runTime >= NameTimeBegin1 && runTime < NameTimeEnd1) || (runTime >= NameTimeBegin2 && runTime < NameTimeEnd2))
                                {
                                    roudCnt++;
                                }
                                runTime = runTime.AddSeconds(1);
                            }

                            if (roudCnt > 0)
                            {
                                int iBuyVolume = marketData.MinLimitOrderBuyVolume;

                                //委托数量/一个委托的数量x定时器终端交易份数=定时器时间
                                int iBs = 1;
                                int iTime = 30;
                                if (iBuyVolume > 0)
                                {
                                    // A volume below the minimum gives 0 lots, which leaves iTime
                                    // at 30 before clamping.
                                    iBs = iVol / iBuyVolume;
                                }
                                if (iBs > 0)
                                {
                                    iTime = roudCnt / iBs;
                                }

                                if (isLimitPriceType)
                                {
                                    if (iTime < 10)
                                    {
                                        iTime = 10;
                                    }

                                    if (iTime > 600)
                                    {
                                        iTime = 600;
                                    }
                                }
                                else
                                {
                                    if (iTime < 3)
                                    {
                                        iTime = 3;
                                    }

                                    if (iTime > 600)
                                    {
                                        iTime = 600;
                                    }
                                }

                                return iTime;
                            }
                        }
                    }
                }
            }
            return 30;
        }

        /// <summary>
        /// Credit version of CalculateInterTime with the same counting and clamping.
        /// </summary>
        public static int CalculateInterTime(AppCreditSecurityData marketData, DateTime beginTime, DateTime endTime, int iVol, bool isBuy, bool isLimitPriceType)
        {
            BaseData baseData = swModel.GetSwBaseData();
            if (baseData != null)
            {
                string exchangeStr = "";
                switch (marketData.ExchangeID)
                {
                    case '1':
                        exchangeStr = "SH";
                        break;
                    case '3':
                        exchangeStr = "HK";
                        break;
                    case '2':
                        exchangeStr = "SZ";
                        break;
                    case '4':
                        exchangeStr = "BJ";
                        break;
                }
                string prmKey = marketData.SecurityID + "." + exchangeStr;
                BaseData_instrument InstrumentData = baseData.t_instrument.Find(x => x.sysCode == prmKey);
                if (InstrumentData != null)
                {
                    BaseData_product productData = baseData.t_product.Find(x => x.productId == InstrumentData.productId);
                    if (productData != null)
                    {
                        string segment = productData.segment;
                        string[] strAry = segment.Split(new[] { '$' });
                        if (strAry.Length == 4)
                        {
                            int roudCnt = 0;
                            DateTime runTime = beginTime;
                            DateTime NameTimeBegin1 = DateTime.ParseExact(strAry[0], "HH:mm", new CultureInfo("zh-CN", true));//09:30
                            DateTime NameTimeEnd1 = DateTime.ParseExact(strAry[1], "HH:mm", new CultureInfo("zh-CN", true));//11:30
                            DateTime NameTimeBegin2 = DateTime.ParseExact(strAry[2], "HH:mm", new CultureInfo("zh-CN", true));//13:00
                            DateTime NameTimeEnd2 = DateTime.ParseExact(strAry[3], "HH:mm", new CultureInfo("zh-CN", true));//15:00

                            while (runTime < endTime)
                            {
                                if ((runTime >= NameTimeBegin1 && runTime < NameTimeEnd1) || (runTime >= NameTimeBegin2 && runTime < NameTimeEnd2))
                                {
                                    roudCnt++;
                                }
                                runTime = runTime.AddSeconds(1);
                            }

                            if (roudCnt > 0)
                            {
                                int iBuyVolume = marketData.MinLimitOrderBuyVolume;

                                //委托数量/一个委托的数量x定时器终端交易份数=定时器时间
                                int iBs = 1;
                                int iTime = 30;
                                if (iBuyVolume > 0)
                                {
                                    iBs = iVol / iBuyVolume;
                                }
                                if (iBs > 0)
                                {
                                    iTime = roudCnt / iBs;
                                }

                                if (isLimitPriceType)
                                {
                                    if (iTime < 10)
                                    {
                                        iTime = 10;
                                    }

                                    if (iTime > 600)
                                    {
                                        iTime = 600;
                                    }
                                }
                                else
                                {
                                    if (iTime < 3)
                                    {
                                        iTime = 3;
                                    }

                                    if (iTime > 600)
                                    {
                                        iTime = 600;
                                    }
                                }

                                return iTime;
                            }
                        }
                    }
                }
            }
            return 30;
        }
        /// <summary>
        /// 检查股东号是否已获取，如果没有获取，自动触发查询,触发后在async事件处理机发送订单
        /// </summary>
        /// <param name="assetType"></param>
        /// <param name="investorID"></param>
        /// <param name="shareholderID"></param>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
        public static bool CheckShareholder(AppAssetType assetType, string investorID, string shareholderID, char exchangeID)
        {
            // A non-empty shareholderID is accepted at once. Otherwise an empty investor falls
            // back to the logged-in one, a shareholder already known for the exchange returns
            // true, and if none is known a shareholder load query is sent and false is returned.
            // Asset types other than StockXt and CreditXt return false and send no query.
            if (!string.IsNullOrEmpty(shareholderID))
            {
                return true;
            }

            ManageQueryPositionRequest request = null;
            switch (assetType)
            {
                //股东号下单 - 自动查询
                case AppAssetType.StockXt:
                    {
                        if (string.IsNullOrEmpty(investorID))
                        {
                            investorID = Global.LoginedStockInvestorID;
                        }
                        var tempShareholde = LoginAccountManager.Default.GetStockShareholder(assetType, investorID, (ToraExchangeType)exchangeID);

                        if (!string.IsNullOrEmpty(tempShareholde))
                        {
                            return true;
                        }
                        //持仓查询接口可以查询到股东号,但是和股票池定价不一致
                        request = new ManageQueryPositionRequest(AppWorkingFlowType.SkStockLoadShareholder);
                    }
                    break;
                //股东号下单 - 自动查询
                case AppAssetType.CreditXt:
                    {
                        if (string.IsNullOrEmpty(investorID))
                        {
                            investorID = Global.LoginedCreditInvestorID;
                        }
                        var tempShareholde = LoginAccountManager.Default.GetStockShareholder(assetType, investorID, (ToraExchangeType)exchangeID);

                        if (!string.IsNullOrEmpty(tempShareholde))
                        {
                            return true;
                        }
                        request = new ManageQueryPositionRequest(AppWorkingFlowType.SkCreditLoadShareholder);
                    }
                    break;
            }

            if (request != null)
            {
                AppProxyHandler.Instance.ManageQueryPosition(request);
            }
            return false;
        }

        public static AppEtfInstrumentData Exists_JSLETF_InTora(string fund_id)
        {
            //ETFSecurityID  指数篮子的合约代码    
            //ETFSecurityName  指数篮子的合约名称
            return instModel.GetEtfInstruments().Find(x => x.ETFSecurityID.StartsWith(fund_id));
        }

        public static List<AppInstrumentData> GetLOFList()
        {
            // Keeps LOF, fund type A, TenYuanType and ETF instruments.
            return instModel.GetToraInstruments().Where(x => x.ToraSecurityType == TTORATstpSecurityTypeType.LOF
                                || x.ToraSecurityType == TTORATstpSecurityTypeType.FundSecurityTypeA
                                || x.ToraSecurityType == TTORATstpSecurityTypeType.TenYuanType
                                || x.ToraSecurityType == TTORATstpSecurityTypeType.ETF).ToList();
        }
        /// <summary>
        /// 加载正逆回购标的数据
        /// </summary>
        /// <returns></returns>
        public static List<AppRepurchaseBondData> LoadRepurchaseBondData()
        {
            // Unlike the reload overload, this stores the list on instModel.RepurchaseBonds,
            // leaves the static cache untouched and does not add names or sell units.
            var jsonStr = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.RepurchaseBondServer, 5000);
            RepurchaseBondJsonData repurchaseBondData = JsonHelper.DeserializeAppData<RepurchaseBondJsonData>(jsonStr);
            var data = repurchaseBondData.data.ToRepurchaseBondData();
            instModel.RepurchaseBonds = data;
            return data;
        }

        /// <summary>
        /// 根据当前登录情况自动切换
        /// </summary>
        public static void LoginMarketFront()
        {
            //触发仿真模式下的行情前置的连接配置和初始化登录(从本地配置JSON加载数据)
            XtraLoginModel tmpModel = new XtraLoginModel();
            // Logs in to the CTP market front and then the TORA market front in the real
            // environment, each with its configured fronts, and finally starts the CQC quote
            // request against the configured server address.
            var request = new ManageLoginRequest(AppWorkingFlowType.CtpMDLogin);
            request.reqLoginAppData = new object[] { AppLoginEnvironment.Real, tmpModel.GetFutureMDFront().PrdMDFront };
            AppProxyHandler.Instance.ManageLogin(request);

            request = new ManageLoginRequest(AppWorkingFlowType.ToraMDLogin);
            request.reqLoginAppData = new object[] { AppLoginEnvironment.Real, tmpModel.GetStockMDFront().PrdMDFront };
            AppProxyHandler.Instance.ManageLogin(request);

            var frontsTmp = tmpModel.GetStockMDFront().PrdMDFront;
            var prontsTmpGroup = tmpModel.GetStockPrdMDFrontGroup();

            ManageCQCMarketSectorRequest reg = new ManageCQCMarketSectorRequest(AppWorkingFlowType.ToraCQCMd_StartQuote);
            reg.LoginPara = new Tuple<string, string, string>(tmpModel.GetSkServer().SkCQCServerAddress, "<user>", "<password>");
            AppProxyHandler.Instance.ManageCQCMarketSector(reg);

            tmpModel.Dispose();
        }

        /// <summary>
        /// 根据当前登录情况，获取指定合约代码对应的Ctp持仓信息
        /// 可用于持仓监听 等与多条件计算相关的功能（跨界事件监听)
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static AppCommonPositionData GetCtpPostion(string key)
        {
            //Ctp市价委托   下单成功之后，转为相反持仓进行监听判断。原始委托决定止损单买卖方向
            if (key.Contains("卖平仓"))//兼容卖平昨卖平今等，不然前面if-else顺序有影响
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
            else if (key.Contains("买平仓"))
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
            var tmpData = positionModel.GetCtpPositions();
            // Returns the first CTP position whose CTPSecurityIdKey equals the converted key, or
            // null; null entries are skipped.
            var model = tmpData.Find(x => x != null && x.CTPSecurityIdKey == key);
            return model;
        }
        /// <summary>
        /// 合约代码列表的简短提示，超过3个时以“等”结尾
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string GetLowerTips(IEnumerable<string> list)
        {
            if (list == null) return string.Empty;

            // Example: four codes a, b, c, d give "a,b,c等". Count() enumerates the sequence, so a
            // lazy input is enumerated twice.
            if (list.Count() > 3)
                return string.Join(",", list.Take(3)) + "等";

            return string.Join(",", list);
        }

        public static void SwitchMarketFront()
        {
            TraceHelper.Default.Info($"切换行情前置：");

            //只有实盘环境支持
            if (LoginV2Presenter.Instance.GetCurLoginEnvironment() != AppLoginEnvironment.Real)
            {
                TraceHelper.Default.Info($"仿真环境不支持此功能");
                return;
            }

            //当前行情源不行，换个可用的行情源重中登陆
            XtraLoginModel tmpModel = new XtraLoginModel();
            var frontsTmp = tmpModel.GetStockPrdMDFrontGroup();

            if (frontsTmp != null)
            {
                TraceHelper.Default.Info($"当前行情源：" + Global.LoginedStockMdAddress);

                string curSecond = "";
                List<string> secondFronts = null;
                int neededIndex = -1;
                //每个标记IP的行情源列表
                foreach (var item in frontsTmp)
                {
                    var tmpAddAndPort = item.ToArray();
                    for (int i = 0; i < tmpAddAndPort.Length; i++)
                    {
                        if (tmpAddAndPort[i].Contains(Global.LoginedStockMdAddress))
                        {
                            curSecond = item.Key;
                            secondFronts = new List<string>();
                            secondFronts.AddRange(tmpAddAndPort);
                            neededIndex = i;
                        }
                    }
                }

                if (neededIndex < 0)
                {
                    TraceHelper.Default.Info($"遍历，未找到匹配的行情源。");
                    return;
                }

                //获取新的行情源，防止行情源only有一个
                if (neededIndex == secondFronts.Count - 1)
                {
                    neededIndex = -1;
                }
                neededIndex++;
                // Keeps only the part before '|'.
                string ip = secondFronts[neededIndex].Split('|')[0];

                TraceHelper.Default.Info($"新行情源：" + ip);

                var mdFrontNow = tmpModel.GetStockMDFront().PrdMDFront;
                string[] paraMdFront = new string[mdFrontNow.Length];

                int mdIndex = -1;
                // The chosen address has to appear exactly in the configured stock fronts;
                // otherwise it logs and returns without logging in again.
                for (int i = 0; i < mdFrontNow.Length; i++)
                {
                    paraMdFront[i] = mdFrontNow[i];
                    if (mdFrontNow[i] == ip)
                    {
                        mdIndex = i;
                    }
                }

                if (mdIndex < 0)
                {
                    TraceHelper.Default.Info($"未找到匹配的新行情源。");
                    return;
                }
                //这里是把新行情源换到第一位
                paraMdFront[0] = mdFrontNow[mdIndex];
                paraMdFront[mdIndex] = mdFrontNow[0];

                var request = new ManageLoginRequest(AppWorkingFlowType.ToraMDLogin);
                request.reqLoginAppData = new object[] { AppLoginEnvironment.Real, paraMdFront, true };
                AppProxyHandler.Instance.ManageLogin(request);
            }

            TraceHelper.Default.Info($"切换行情前置，结束。");
        }
    }
}
