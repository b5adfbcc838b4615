/*
 * Turns order, cancel, replace and strategy calls into ManageOrderRequest or AppRequest objects
 * and sends them to AppProxyHandler.Instance, each after a trade-right check against the market's
 * TradeRightConfig in the private settings. Field builders fill the Tora input order and cancel
 * structures. Request builders wrap those with a flow type, a request id and an optional strategy
 * mapping. The public Request methods combine the two and send through OrderInsertRequest. Replace
 * and five-level methods keep their state in closures over a TradeUpdateModel made per call, and
 * act when an order update or a cancel failure arrives. A refusal is logged and reported by
 * CheckTradeRightLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common4;


namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// No order state is kept in fields. Each replace or five-level call keeps its state in its own
    /// closures, so calls running at the same time share nothing here.
    /// </summary>
    public class OrderInsertTemplatePresenter
    {
        /// <summary>
        /// The single shared instance. Its private constructor runs once, so the smart-buy credit
        /// listener below is attached once per process and is never detached.
        /// </summary>
        public static readonly OrderInsertTemplatePresenter Default = new OrderInsertTemplatePresenter();

        ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        private OrderInsertTemplatePresenter()
        {
            // This subscribes on a TradeUpdateModel that nothing else holds. The handler stays
            // attached for the life of the process and sees every credit order update.
            MonitorSmartBuyOrderCredit();
        }

        /// <summary>
        /// Every insert and cancel in this class goes through this gate. A request that fails the
        /// trade-right check never reaches the proxy. The refusal is logged and reported as a
        /// failure response by CheckTradeRightLog instead.
        /// </summary>
        public void OrderInsertRequest(ManageOrderRequest request)
        {
            // The ManageOrderRequest overload of CheckTradeRight runs here, and the request's flow
            // type decides which order structure it reads.
            if (CheckTradeRight(request))
            {
                // Only a request that passed reaches the proxy. The caller gets no return value
                // either way.
                AppProxyHandler.Instance.ManageOrder(request);
            }
        }

        /// <summary>
        /// The request is forwarded only if it passes the trade-right check for its security and
        /// direction. Working flow types that are not listed in the switch pass the check and are
        /// then sent nowhere.
        /// </summary>
        public void ManageSkRunRequest(AppRequest request)
        {
            // The AppRequest overload runs here and reads the strategy request structures, not
            // ManageOrderRequest fields.
            if (CheckTradeRight(request))
            {
                // For S11, S12, S15, S16, S19 and S20, the Response values of the working flow
                // type are forwarded to the same handler as the Request values. CheckTradeRight
                // treats the two values the same way.
                switch (request.WorkingFlowType)
                {
                    case AppWorkingFlowType.ManageSkS05Request:
                        AppProxyHandler.Instance.ManageSkS05(request);
                        break;
                    case AppWorkingFlowType.ManageSkS07Request:
                        AppProxyHandler.Instance.ManageSkS07(request);
                        break;
                    case AppWorkingFlowType.ManageSkS09Request:
                        AppProxyHandler.Instance.ManageSkS09(request);
                        break;
                    case AppWorkingFlowType.ManageSkS10Request:
                        AppProxyHandler.Instance.ManageSkS10(request);
                        break;
                    case AppWorkingFlowType.ManageSkS11Request:
                    case AppWorkingFlowType.ManageSkS11Response:
                        AppProxyHandler.Instance.ManageSkS11(request);
                        break;
                    case AppWorkingFlowType.ManageSkS12Request:
                    case AppWorkingFlowType.ManageSkS12Response:
                        AppProxyHandler.Instance.ManageSkS12(request);
                        break;
                    case AppWorkingFlowType.ManageSkS15Request:
                    case AppWorkingFlowType.ManageSkS15Response:
                        AppProxyHandler.Instance.ManageSkS15(request);
                        break;
                    case AppWorkingFlowType.ManageSkS19Request:
                    case AppWorkingFlowType.ManageSkS19Response:
                        AppProxyHandler.Instance.ManageSkS19(request);
                        break;
                    case AppWorkingFlowType.ManageSkS16Request:
                    case AppWorkingFlowType.ManageSkS16Response:
                        AppProxyHandler.Instance.ManageSkS16(request);
                        break;
                    case AppWorkingFlowType.ManageSkS20Request:
                    case AppWorkingFlowType.ManageSkS20Response:
                        AppProxyHandler.Instance.ManageSkS20(request);
                        break;
                }
            }
        }

        /// <summary>
        /// Pulls direction, security, exchange, asset type and a label for the order function out
        /// of each strategy request. This gives the generic right check and the refusal log the
        /// same inputs. For a working flow type not listed here, direction stays '\0' and the asset
        /// type stays Unknown. No config is read for Unknown, so the request is allowed.
        /// </summary>
        private bool CheckTradeRight(AppRequest request)
        {
            // These defaults stay in place for flow types without a case: no direction, empty ids,
            // Unknown asset type and an empty label.
            char direction = '\0';
            string securityID = string.Empty;
            string exchangeID = string.Empty;
            AppAssetType assetType = AppAssetType.Unknown;
            string orderFuncType = string.Empty;
            // This defaults to the ordinary trade response channel. Credit cases switch it to
            // ManageCrdResponse so that a refusal toast appears where credit orders report.
            AppWorkingFlowType responseType = AppWorkingFlowType.ManageTradeResponse;
            switch (request.WorkingFlowType)
            {
                case AppWorkingFlowType.ManageSkS05Request:
                    {
                        // The `as` cast must match the working flow type. If the request object is
                        // of another type, the next line throws NullReferenceException.
                        var skorder = request as ManageSkS05Request;
                        assetType = AppAssetType.Stock;
                        direction = skorder.mCombOrderToOprt.iDirection;
                        securityID = skorder.mCombOrderToOprt.szSecurityID;
                        exchangeID = skorder.mCombOrderToOprt.ExchangeID;
                        // The label is fixed for these comb orders and appears only in the refusal
                        // log record.
                        orderFuncType = "算法";
                    }
                    break;
                case AppWorkingFlowType.ManageSkS07Request:
                    {
                        var skorder = request as ManageSkS07Request;
                        // S07 is read from the same mCombOrderToOprt structure as S05, but it is
                        // checked as Credit and reports on the credit channel.
                        assetType = AppAssetType.Credit;
                        responseType = AppWorkingFlowType.ManageCrdResponse;
                        direction = skorder.mCombOrderToOprt.iDirection;
                        securityID = skorder.mCombOrderToOprt.szSecurityID;
                        exchangeID = skorder.mCombOrderToOprt.ExchangeID;
                        orderFuncType = "算法";
                    }
                    break;
                case AppWorkingFlowType.ManageSkS09Request:
                    {
                        var skorder = request as ManageSKS09Request;
                        assetType = AppAssetType.Stock;
                        // Conditional strategy orders read from CondOrderFld2, where the direction
                        // is already a char.
                        direction = skorder.CondOrderFld2.cDirection;
                        securityID = skorder.CondOrderFld2.szSecurityID;
                        // The exchange comes as a char code and is turned into its enum
                        // description string. The trade-right lists compare ExchangeId as a
                        // string, so the same conversion must be used there.
                        exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)skorder.CondOrderFld2.cExchangeID);
                        AppConditionalOrderData model = new AppConditionalOrderData();
                        // The function label for a conditional order is derived from its szInfo
                        // text by the model, not from the request type.
                        model.handleSkOrderCase(skorder.CondOrderFld2.szInfo);
                        // CondCase holds whatever handleSkOrderCase derived. It is used only for
                        // the log record.
                        orderFuncType = model.CondCase;
                    }
                    break;
                case AppWorkingFlowType.ManageSkS10Request:
                    {
                        var skorder = request as ManageSKS10Request;
                        assetType = AppAssetType.Credit;
                        direction = skorder.CondOrderFld2.cDirection;
                        securityID = skorder.CondOrderFld2.szSecurityID;
                        exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)skorder.CondOrderFld2.cExchangeID);
                        AppConditionalOrderData model = new AppConditionalOrderData();
                        model.handleSkOrderCase(skorder.CondOrderFld2.szInfo);
                        orderFuncType = model.CondCase;
                    }
                    break;
                case AppWorkingFlowType.ManageSkS11Request:
                case AppWorkingFlowType.ManageSkS11Response:
                    {
                        var skorder = request as ManageSKS11Request;
                        assetType = AppAssetType.Stock;
                        // The direction is stored as a number here, so it is cast to char before
                        // it is compared with '0', '1', 'i' or 'j'.
                        direction = (char)skorder.PosManFld.cDirection;
                        securityID = skorder.PosManFld.szSecurityID;
                        // sEngExchangeID is taken as it is, with no enum-description conversion,
                        // unlike the conditional and grid cases.
                        exchangeID = skorder.PosManFld.sEngExchangeID;
                        // Timed orders always get the label 定时单, for stock and credit alike.
                        orderFuncType = "定时单";
                    }
                    break;
                case AppWorkingFlowType.ManageSkS12Request:
                case AppWorkingFlowType.ManageSkS12Response:
                    {
                        var skorder = request as ManageSKS12Request;
                        // S12 reads the same PosManFld fields as S11, but it is checked as Credit
                        // on the credit channel.
                        assetType = AppAssetType.Credit;
                        responseType = AppWorkingFlowType.ManageCrdResponse;
                        direction = (char)skorder.PosManFld.cDirection;
                        securityID = skorder.PosManFld.szSecurityID;
                        exchangeID = skorder.PosManFld.sEngExchangeID;
                        orderFuncType = "定时单";
                    }
                    break;
                case AppWorkingFlowType.ManageSkS15Request:
                case AppWorkingFlowType.ManageSkS15Response:
                    {
                        // Grid requests set no direction. It stays '\0', which makes
                        // CheckTradeRight require both buy and sell rights for the security.
                        var skorder = request as ManageSkS15Request;
                        // S15 and S19 are stock grid requests, and S16 and S20 are credit ones.
                        // All four read mCombOrderToOprt and use the label 网格交易.
                        assetType = AppAssetType.Stock;
                        securityID = skorder.mCombOrderToOprt.szSecurityID;
                        exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)skorder.mCombOrderToOprt.cExchangeID);
                        orderFuncType = "网格交易";
                    }
                    break;
                case AppWorkingFlowType.ManageSkS19Request:
                case AppWorkingFlowType.ManageSkS19Response:
                    {
                        var skorder = request as ManageSkS19Request;
                        assetType = AppAssetType.Stock;
                        securityID = skorder.mCombOrderToOprt.szSecurityID;
                        exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)skorder.mCombOrderToOprt.cExchangeID);
                        orderFuncType = "网格交易";
                    }
                    break;
                case AppWorkingFlowType.ManageSkS16Request:
                case AppWorkingFlowType.ManageSkS16Response:
                    {
                        var skorder = request as ManageSkS16Request;
                        assetType = AppAssetType.Credit;
                        responseType = AppWorkingFlowType.ManageCrdResponse;
                        securityID = skorder.mCombOrderToOprt.szSecurityID;
                        exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)skorder.mCombOrderToOprt.cExchangeID);
                        orderFuncType = "网格交易";
                    }
                    break;
                case AppWorkingFlowType.ManageSkS20Request:
                case AppWorkingFlowType.ManageSkS20Response:
                    {
                        var skorder = request as ManageSkS20Request;
                        assetType = AppAssetType.Credit;
                        responseType = AppWorkingFlowType.ManageCrdResponse;
                        securityID = skorder.mCombOrderToOprt.szSecurityID;
                        exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)skorder.mCombOrderToOprt.cExchangeID);
                        orderFuncType = "网格交易";
                    }
                    break;
            }


            // The static overload does the actual config lookup. This method only adds logging
            // when that lookup refuses.
            bool isRight = (OrderInsertTemplatePresenter.CheckTradeRight(direction, securityID, exchangeID, assetType));

            // A refused request is logged with the values extracted above, including '\0' and an
            // empty direction label for the grid cases.
            if (!isRight)
            {
                OrderInsertTemplatePresenter.CheckTradeRightLog(securityID, exchangeID, orderFuncType, direction, responseType, assetType);
                return false;
            }
            else
                return true;

        }

        /// <summary>
        /// Same as the AppRequest overload, but for plain, conditional, credit, futures, option and
        /// spread orders. Flow types with no case here keep the defaults and are allowed. This
        /// includes basket inserts and cancels.
        /// </summary>
        private bool CheckTradeRight(ManageOrderRequest request)
        {
            // Same defaults as the AppRequest overload. Cancel requests have no case below, so
            // every cancel sent through OrderInsertRequest passes with these Unknown defaults.
            char direction = '\0';
            string securityID = string.Empty;
            string exchangeID = string.Empty;
            AppAssetType assetType = AppAssetType.Unknown;
            string orderFuncType = string.Empty;
            AppWorkingFlowType responseType = AppWorkingFlowType.ManageTradeResponse;
            switch (request.WorkingFlowType)
            {
                case AppWorkingFlowType.ManageFutureOrderRequest:
                    assetType = AppAssetType.Future;
                    responseType = AppWorkingFlowType.ManageFutureResponse;
                    // Futures direction is an enum value cast to char. Futures are checked under
                    // AppAssetType.Future, where the lists match on instrument id alone.
                    direction = (char)request.CtpOrderToPlc.Direction;
                    // Futures pass the order's own ExchangeID. The log replaces it with the found
                    // contract's exchange when the contract is known.
                    securityID = request.CtpOrderToPlc.InstrumentID;
                    exchangeID = request.CtpOrderToPlc.ExchangeID;
                    orderFuncType = "普通";
                    break;
                // Ordinary and Jx stock orders share one extraction. The function label is rebuilt
                // from SInfo and IInfo by TryCalcStrategyInfo, so a strategy order is logged under
                // its own label.
                case AppWorkingFlowType.ManageOrderRequest:
                case AppWorkingFlowType.ManageJxOrderRequest:
                case AppWorkingFlowType.ManageOrderRequestV2:
                    assetType = AppAssetType.Stock;
                    // Stock direction is read as stored, with no cast.
                    direction = request.ToraOrderToPlc.Direction;
                    securityID = request.ToraOrderToPlc.SecurityID;
                    exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)request.ToraOrderToPlc.ExchangeID);

                    // A temporary model is used only to compute OrderFuncType for the log, and
                    // nothing else from it is kept.
                    AppToraOrderData model = new AppToraOrderData();
                    model.SInfo = request.ToraOrderToPlc.SInfo;
                    model.IInfo = request.ToraOrderToPlc.IInfo;
                    model.TryCalcStrategyInfo();
                    orderFuncType = model.OrderFuncType;
                    break;
                case AppWorkingFlowType.ManageCondOrderRequest:
                    assetType = AppAssetType.Stock;
                    direction = request.ToraCondOrderToPlc.Direction;
                    securityID = request.ToraCondOrderToPlc.SecurityID;
                    exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)request.ToraCondOrderToPlc.ExchangeID);
                    // Conditional stock orders also get their label from a temporary model that
                    // nothing else keeps.
                    AppConditionalOrderData condModel = new AppConditionalOrderData();
                    condModel.SZInfo = request.ToraCondOrderToPlc.SInfo;
                    // IInfo carries the trigger type for conditional orders. The label shown in
                    // the log is derived from it together with SInfo.
                    condModel.CondTriggerType = (CondTriggerType)request.ToraCondOrderToPlc.IInfo;
                    orderFuncType = condModel.CondCase;
                    break;
                case AppWorkingFlowType.ManageCreditOrderRequest:
                case AppWorkingFlowType.ManageCrdOrderRequestV2:
                case AppWorkingFlowType.ManageCreditOrderRequestV2:
                    assetType = AppAssetType.Credit;
                    responseType = AppWorkingFlowType.ManageCrdResponse;
                    // Credit orders keep the credit direction char, so the static check treats 'i'
                    // and 'j' as buy and sell here.
                    direction = request.mCreditOrderToPlc.Direction;
                    securityID = request.mCreditOrderToPlc.SecurityID;
                    exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)request.mCreditOrderToPlc.ExchangeID);

                    AppCreditOrderData creditModel = new AppCreditOrderData();
                    creditModel.SInfo = request.mCreditOrderToPlc.SInfo;
                    creditModel.IInfo = request.mCreditOrderToPlc.IInfo;
                    creditModel.TryCalcStrategyInfo();
                    orderFuncType = creditModel.OrderFuncType;
                    break;
                case AppWorkingFlowType.ManageCrdCondOrderRequest:
                    assetType = AppAssetType.Credit;
                    responseType = AppWorkingFlowType.ManageCrdResponse;
                    // Credit conditional orders are read from mCreditCondOrderToPlc, checked as
                    // Credit and reported on the credit channel.
                    direction = request.mCreditCondOrderToPlc.Direction;
                    securityID = request.mCreditCondOrderToPlc.SecurityID;
                    exchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)request.mCreditCondOrderToPlc.ExchangeID);
                    AppConditionalOrderData creditcondModel = new AppConditionalOrderData();
                    creditcondModel.SZInfo = request.mCreditCondOrderToPlc.SInfo;
                    creditcondModel.CondTriggerType = (CondTriggerType)request.mCreditCondOrderToPlc.IInfo;
                    orderFuncType = creditcondModel.CondCase;
                    break;
                case AppWorkingFlowType.JallazoCondOrderRequest:
                    assetType = AppAssetType.Future;
                    responseType = AppWorkingFlowType.ManageFutureResponse;
                    // char.Parse throws unless the direction string is exactly one character. A
                    // null, empty or longer value fails the whole insert with an exception rather
                    // than a refusal.
                    direction = char.Parse(request.JallazoCondOrderToPlc.direction);
                    // The instrument id alone identifies the contract, because futures rights
                    // never compare the exchange.
                    securityID = request.JallazoCondOrderToPlc.instrumentId;
                    // No exchange is available for this order. Futures rights ignore the exchange,
                    // so an empty string still matches the configured lists.
                    exchangeID = "";
                    orderFuncType = "条件单";
                    break;
                case AppWorkingFlowType.ManageOptionOrderRequest:
                    assetType = AppAssetType.Option;
                    responseType = AppWorkingFlowType.ManageOptionResponse;
                    // The option direction is an enum cast to char before the static check.
                    direction = (char)request.OptionOrderField.Direction;
                    securityID = request.OptionOrderField.SecurityID;
                    // The option exchange id is passed to GetEnumFieldDescription without a char
                    // cast, unlike the stock cases.
                    exchangeID = DescriptionHelper.GetEnumFieldDescription(request.OptionOrderField.ExchangeID);
                    orderFuncType = "普通";
                    break;
                case AppWorkingFlowType.JallazoSpreadOrderRequest:
                    assetType = AppAssetType.Future;
                    responseType = AppWorkingFlowType.ManageFutureResponse;
                    // Only the first character of spreadDirection is used. It throws if the string
                    // is empty.
                    direction = request.JallazoSpreadOrderToPlc.spreadDirection[0];
                    // The spread instrument id is kept only for the refusal log.
                    securityID = request.JallazoSpreadOrderToPlc.spreadInstrumentId;
                    orderFuncType = "天秤座";
                    // The initial true is always overwritten by one of the two branches below.
                    // Because && short-circuits, the back leg is not checked once the nearby leg
                    // is refused.
                    bool isRightSpread = true;
                    // A spread is allowed only if both legs are allowed. For '0', the nearby leg
                    // is checked as a sell ('1') and the back leg as a buy ('0'). Any other value
                    // checks the reverse.
                    if (direction == '0')
                    {
                        //正套，近月卖，远月买
                        isRightSpread = OrderInsertTemplatePresenter.CheckTradeRight('1', request.JallazoSpreadOrderToPlc.nearbyInstrument, "", assetType) &&
                                        OrderInsertTemplatePresenter.CheckTradeRight('0', request.JallazoSpreadOrderToPlc.backInstrument, "", assetType);
                    }
                    else
                    {
                        //反套，近月买，远月卖
                        isRightSpread = OrderInsertTemplatePresenter.CheckTradeRight('0', request.JallazoSpreadOrderToPlc.nearbyInstrument, "", assetType) &&
                                        OrderInsertTemplatePresenter.CheckTradeRight('1', request.JallazoSpreadOrderToPlc.backInstrument, "", assetType);
                    }
                    // One log entry is written for the whole spread, whichever leg was refused.
                    if (!isRightSpread)
                    {
                        // isLibra true makes the log look up the name in the spread instrument
                        // list instead of the single-contract list.
                        OrderInsertTemplatePresenter.CheckTradeRightLog(request.JallazoSpreadOrderToPlc.spreadInstrumentId, "", orderFuncType, direction, responseType, assetType, true);
                    }
                    // Spread orders return here. The spread instrument id itself is never checked,
                    // only the two leg contracts.
                    return isRightSpread;
            }

            // Every case reaches this point except the spread, which has already returned.
            bool isRight = (OrderInsertTemplatePresenter.CheckTradeRight(direction, securityID, exchangeID, assetType));

            if (!isRight)
            {
                OrderInsertTemplatePresenter.CheckTradeRightLog(securityID, exchangeID, orderFuncType, direction, responseType, assetType);
                return false;
            }
            else
                return true;



        }

        /// <summary>
        /// Wraps a stock order field in a request. A strategy order is marked only when
        /// SkStrategyType is non-zero. A null strgOrder or a zero type leaves IsSkStrategyOrder and
        /// skRequestMap unset.
        /// </summary>
        private ManageOrderRequest MakeupOrderInsertRequest(CTORATstpInputOrderField field, AppToraOrderData strgOrder = null, AppWorkingFlowType wfType = AppWorkingFlowType.ManageOrderRequest, int requestID = -1)
        {
            // The request id becomes OrderRequestID. Callers that have none pass -1.
            ManageOrderRequest request = new ManageOrderRequest(wfType);

            request.ToraOrderToPlc = field;
            request.OrderRequestID = requestID;
            if (strgOrder != null)
            {
                if (strgOrder.SkStrategyType != 0)
                {
                    request.IsSkStrategyOrder = true;
                    // The volume id is the comb order id, a dot, then the round. For example, comb
                    // order "A12" in round 3 gives "A12.3".
                    request.skRequestMap = new RequestMap()
                    {
                        iStrategyType = strgOrder.SkStrategyType,
                        szCombOrderID = strgOrder.SkCombOrderId,
                        szCombOrderVolumeID = strgOrder.SkCombOrderId + "." + strgOrder.SkCombOrderRound.ToString()
                    };
                }
            }

            return request;
        }

        /// <summary>
        /// Credit twin of MakeupOrderInsertRequest. The field goes into mCreditOrderToPlc instead
        /// of ToraOrderToPlc, and the strategy mapping works the same way.
        /// </summary>
        private ManageOrderRequest MakeupCreditOrderInsertRequest(CTORATstpInputOrderField field, AppCreditOrderData strgOrder = null, AppWorkingFlowType wfType = AppWorkingFlowType.ManageCreditOrderRequest, int requestID = -1)
        {
            // With a null strgOrder or a zero strategy type, the request carries only the field,
            // the flow type and the request id.
            ManageOrderRequest request = new ManageOrderRequest(wfType);

            request.mCreditOrderToPlc = field;
            request.OrderRequestID = requestID;
            if (strgOrder != null)
            {
                if (strgOrder.SkStrategyType != 0)
                {
                    request.IsSkStrategyOrder = true;
                    request.skRequestMap = new RequestMap()
                    {
                        iStrategyType = strgOrder.SkStrategyType,
                        szCombOrderID = strgOrder.SkCombOrderId,
                        szCombOrderVolumeID = strgOrder.SkCombOrderId + "." + strgOrder.SkCombOrderRound.ToString()
                    };
                }
            }

            return request;
        }

        /// <summary>
        /// Builds a single basket request from all the fields. The list is copied into an array, so
        /// changing the list later does not affect the request.
        /// </summary>
        private ManageOrderRequest MakeupOrderInsertRequest(List<CTORATstpInputOrderField> field)
        {
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageBasketOrderRequest);
            // Basket requests carry no request id and no node id.
            request.toraBasketOrderInputs = field.ToArray();
            return request;
        }

        private ManageOrderRequest MakeupOrderInsertRequest(CTORATstpInputCondOrderField field)
        {
            // Conditional requests get no request id, and the check later reads
            // ToraCondOrderToPlc.
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageCondOrderRequest);
            request.ToraCondOrderToPlc = field;
            return request;
        }

        private ManageOrderRequest MakeupOrderCancelRequest(CTORATstpInputOrderActionField field)
        {
            // The V1 and V2 cancel builders differ only in flow type. RequestOrderCancelV2 adds
            // the node id afterwards.
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageOrderCancelRequest);
            request.ToraOrderAction = field;
            return request;
        }
        private ManageOrderRequest MakeupOrderCancelRequestV2(CTORATstpInputOrderActionField field)
        {
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageOrderCancelRequestV2);
            request.ToraOrderAction = field;
            return request;
        }

        private ManageOrderRequest MakeupCreditOrderCancelRequest(CTORATstpInputOrderActionField field)
        {
            // Credit cancels fill mCreditOrderAction instead of ToraOrderAction.
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageCreditOrderCancelRequest);
            request.mCreditOrderAction = field;
            return request;
        }
        /// <summary>
        /// Builds a stock order field. Operway is always '3', and the enum arguments are cast to
        /// their char codes. LotType defaults to LOT_NORMAL.
        /// </summary>
        private CTORATstpInputOrderField MakeupOrderInsertField(string securityID,
            char chExchangeID,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string sInfo, int requestID, string investorID, string shareholderID, int iInfo, string gtDate,
            TTORATstpLotTypeType lotType = TTORATstpLotTypeType.LOT_NORMAL)
        {
            // Each enum argument is written as the char whose code equals its value. A new enum
            // member therefore needs a value matching the char the field expects.
            CTORATstpInputOrderField field = new CTORATstpInputOrderField
            {
                SecurityID = securityID,
                VolumeTotalOriginal = volume,
                ExchangeID = chExchangeID,
                OrderPriceType = (char)priceType,
                TimeCondition = (char)timeCondition,
                LimitPrice = price,
                VolumeCondition = (char)volumeCondition,
                Direction = (char)directionType,
                Operway = '3',
                SInfo = sInfo,
                InvestorID = investorID,
                ShareholderID = shareholderID,
                IInfo = iInfo,
                GTDate = gtDate,
                LotType = (char)lotType
            };
            // Nothing else is set on the field after the initializer, so any field not listed
            // keeps the struct's default.
            return field;
        }

        /// <summary>
        /// Builds a credit order field. Unlike the stock builder, it sets no GTDate and no LotType.
        /// CreditQuotaType is always written, even as '\0'.
        /// </summary>
        public CTORATstpInputOrderField MakeupCreditOrderInsertField(string securityID,
            char chExchangeID,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string sInfo, int requestID, string investorID, string shareholderID, int iInfo, string depId = "",
            char creditQuotaType = '\0')
        {
            // Same field layout as the stock builder, but the credit direction enum sets the
            // direction char.
            CTORATstpInputOrderField field = new CTORATstpInputOrderField
            {
                SecurityID = securityID,
                VolumeTotalOriginal = volume,
                ExchangeID = chExchangeID,
                OrderPriceType = (char)priceType,
                TimeCondition = (char)timeCondition,
                LimitPrice = price,
                VolumeCondition = (char)volumeCondition,
                Direction = (char)directionType,
                Operway = '3',
                InvestorID = investorID,
                ShareholderID = shareholderID,
                IInfo = iInfo,
                SInfo = sInfo,
            };

            // A debt id is attached only for CreditClosePosition with a non-empty depId. For every
            // other direction it is dropped even if given.
            if (!string.IsNullOrEmpty(depId) && directionType == ApiCreditDirectionType.CreditClosePosition)
            {
                field.CreditDebtID = depId;
            }

            field.CreditQuotaType = creditQuotaType;

            return field;
        }

        private CTORATstpInputOrderActionField MakeupOrderCancelField(AppToraOrderData oldOrder)
        {
            // ActionFlag '0' is set on every cancel. The exchange comes from
            // oldOrder.GetExchangeId() rather than a stored field.
            CTORATstpInputOrderActionField action = new CTORATstpInputOrderActionField
            {
                OrderSysID = oldOrder.OrderSysID,
                ExchangeID = oldOrder.GetExchangeId(),
                ActionFlag = '0'
            };
            // SInfo is copied only when non-empty. Otherwise the cancel field keeps its own
            // default.
            if (!string.IsNullOrEmpty(oldOrder.SInfo))
                action.SInfo = oldOrder.SInfo;
            return action;

        }
        private CTORATstpInputOrderActionField MakeupCreditOrderCancelField(AppCreditOrderData oldOrder)
        {
            CTORATstpInputOrderActionField action = new CTORATstpInputOrderActionField
            {
                OrderSysID = oldOrder.OrderSysID,
                ExchangeID = oldOrder.ExchangeID,
                ActionFlag = '0'
            };
            if (!string.IsNullOrEmpty(oldOrder.SInfo))
                action.SInfo = oldOrder.SInfo;
            return action;
        }
        /// <summary>
        /// Looks up the security by the key "securityID.exchangeID", for example "600000.SSE" style
        /// keys. If no security is found, nothing is sent and nothing is logged. The exchange char
        /// sent comes from the found security, not from the argument.
        /// </summary>
        public void RequestOrderInsert(string securityID,
            string exchangeID,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "", string gtDate = "",
             TTORATstpLotTypeType lotType = TTORATstpLotTypeType.LOT_NORMAL)
        {
            MvpInstrumentModel instrumentModel = new MvpInstrumentModel();
            var security = instrumentModel.FindSecurity(securityID + "." + exchangeID);
            // A null result skips the whole send, so a caller passing a key the instrument model
            // does not know gets no order and no refusal toast.
            if (security != null)
            {
                // The request is always built with request id -1 and no strategy order, whatever
                // requestID was passed.
                CTORATstpInputOrderField field = MakeupOrderInsertField(securityID, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, gtDate,
                lotType);

                ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);
                OrderInsertRequest(request);

            }

            // The model is disposed on both paths, whether or not an order was sent.
            instrumentModel.Dispose();
        }
        public void RequestOrderInsertV2(string securityID,
            string exchangeID,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price,string serverId, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "", string gtDate = "",
             TTORATstpLotTypeType lotType = TTORATstpLotTypeType.LOT_NORMAL)
        {
            // Same lookup as RequestOrderInsert. When the key is unknown, nothing is sent and
            // serverId goes nowhere.
            MvpInstrumentModel instrumentModel = new MvpInstrumentModel();
            var security = instrumentModel.FindSecurity(securityID + "." + exchangeID);
            if (security != null)
            {
                CTORATstpInputOrderField field = MakeupOrderInsertField(securityID, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, gtDate,
                lotType);

                ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);
                // The node id routes the order to a chosen server. The flow type is switched to V2
                // after the request is built, because the builder always creates
                // ManageOrderRequest.
                request.nodeId= serverId;
                request.WorkingFlowType = AppWorkingFlowType.ManageOrderRequestV2;
                OrderInsertRequest(request);

            }

            instrumentModel.Dispose();
        }
        /// <summary>
        /// Credit transfers call the proxy directly and skip the trade-right check.
        /// </summary>
        public void RequestCreditTransfer(CTORATstpInputCreditTransferField transferFiled)
        {
            // Transfers have their own flow type and field, mCreditTransfer. Nothing in this class
            // looks at the transfer's content.
            ManageOrderRequest reqest = new ManageOrderRequest(AppWorkingFlowType.ManageCreditTransferRequest);
            reqest.mCreditTransfer = transferFiled;
            AppProxyHandler.Instance.ManageOrder(reqest);
        }

        public void RequestCreditOrderInsert(string securityID,
            string exchangeID,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "", string DepId = "",
             char creditQuotaType = '\0')
        {
            MvpInstrumentModel instrumentModel = new MvpInstrumentModel();
            // Credit orders look up the credit security list, not the stock list. An unknown key
            // again sends nothing.
            var security = instrumentModel.FindCreditSecurity(securityID + "." + exchangeID);
            if (security != null)
            {
                // The exchange char comes from the found credit security's ExchangeID, not from
                // the exchangeID argument.
                CTORATstpInputOrderField field = MakeupCreditOrderInsertField(securityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, DepId, creditQuotaType);

                // Built with request id -1 and no strategy order, as in the stock version.
                ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, -1);
                OrderInsertRequest(request);
            }

            instrumentModel.Dispose();
        }
        public void RequestCreditOrderInsertV2(string securityID,
            string exchangeID,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string serverId,string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "", string DepId = "",
             char creditQuotaType = '\0')
        {
            // Same credit-list lookup as RequestCreditOrderInsert. An unknown key sends nothing.
            MvpInstrumentModel instrumentModel = new MvpInstrumentModel();
            var security = instrumentModel.FindCreditSecurity(securityID + "." + exchangeID);
            if (security != null)
            {
                CTORATstpInputOrderField field = MakeupCreditOrderInsertField(securityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, DepId, creditQuotaType);

                ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, -1);
                request.nodeId= serverId;
                // This method uses ManageCrdOrderRequestV2, while the AppCreditSecurityData
                // overload uses ManageCreditOrderRequestV2. The check treats both as credit
                // orders.
                request.WorkingFlowType = AppWorkingFlowType.ManageCrdOrderRequestV2;
                OrderInsertRequest(request);
            }

            instrumentModel.Dispose();
        }

        /// <summary>
        /// ETF creation and redemption orders use ETFCreRedSecurityID as the security id, not the
        /// fund's own listing id.
        /// </summary>
        public void RequestOrderInsertETF(AppEtfInstrumentData security,
           ApiToraDirectionType directionType,
           MonitorPriceType priceType,
           ApiStockTimeConditionType timeCondition,
           ApiStockVolumeConditionType volumeCondition,
           int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "")
        {
            // GTDate is empty, and the exchange char comes from the ETF data.
            CTORATstpInputOrderField field = MakeupOrderInsertField(security.ETFCreRedSecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, "");
            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);
            OrderInsertRequest(request);
        }

        public void RequestOrderInsert(AppInstrumentData security,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "", string gtDate = "")
        {
            // No lookup is done: the caller's instrument supplies the id and the exchange char.
            CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, gtDate);
            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

            OrderInsertRequest(request);
        }
        public void RequestOrderInsertV2(AppInstrumentData security,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string serverId, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "", string gtDate = "")
        {
            // Routed to serverId with ManageOrderRequestV2, like the string-key V2 overload but
            // without a lookup.
            CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, gtDate);
            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);
            request.nodeId = serverId;
            request.WorkingFlowType = AppWorkingFlowType.ManageOrderRequestV2;
            OrderInsertRequest(request);
        }
        /// <summary>
        /// Takes the exchange as a raw char, so no security lookup is done. An unknown code is sent
        /// as given.
        /// </summary>
        public void RequestOrderInsert(string securityID,
            char exchangeId,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "")
        {

            // The order carries no GTDate.
            CTORATstpInputOrderField field = MakeupOrderInsertField(securityID, exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, "");
            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);
            OrderInsertRequest(request);
        }

        public void RequestCrediOrderInsert(AppCreditSecurityData security,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "")
        {
            // An empty debt id is passed, so CreditDebtID is never set here, and the quota type
            // stays '\0'.
            CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, "");
            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, -1);
            OrderInsertRequest(request);
        }

        public void RequestCrediOrderInsertV2(AppCreditSecurityData security,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string NodeId, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "")
        {
            // The node id and V2 flow type are set after building, as in the other V2 methods. The
            // order of these two assignments does not matter.
            CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, "");
            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, -1);
            request.WorkingFlowType = AppWorkingFlowType.ManageCreditOrderRequestV2;
            request.nodeId = NodeId;
            OrderInsertRequest(request);
        }

        public void RequestCrediOrderInsert(AppToraRationalInfoData security,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "")
        {
            // Same as the AppCreditSecurityData overload, but the id and exchange come from the
            // rational-info data.
            CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, "");
            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, -1);
            OrderInsertRequest(request);
        }

        /// <summary>
        /// A null nodeId leaves the request without a target node.
        /// </summary>
        public void RequestOrderInsert(CTORATstpInputOrderField field, AppWorkingFlowType wfType = AppWorkingFlowType.ManageOrderRequest, string nodeId=null)
        {
            // The caller supplies a complete field, so no lookup or field building happens. Any
            // flow type may be passed, and the check follows it.
            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, wfType, -1);
            request.nodeId = nodeId;
            OrderInsertRequest(request);
        }

        public void RequestCreditOrderInsert(CTORATstpInputOrderField field, AppWorkingFlowType wfType = AppWorkingFlowType.ManageCreditOrderRequest, int requestID = -1)
        {
            // Unlike most overloads, the caller's requestID becomes the request's OrderRequestID.
            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, wfType, requestID);
            OrderInsertRequest(request);
        }

        public void RequestCreditOrderInsertV2(CTORATstpInputOrderField field, AppWorkingFlowType wfType = AppWorkingFlowType.ManageCreditOrderRequest, int requestID = -1)
        {
            // Builds the same request as RequestCreditOrderInsert(field, ...). No node id is set,
            // and the flow type is whatever the caller passes.
            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, wfType, requestID);
            OrderInsertRequest(request);
        }

        [Obsolete]//监控成交委托转融券
        private void MonitorRequestCreditOrder(object filed)
        {
            CTORATstpInputOrderField fld = (CTORATstpInputOrderField)filed;
            // Each call uses its own model and listener. The handler reaches the submitted field
            // through its closure.
            TradeUpdateModel tradeModel = new TradeUpdateModel();
            DlgCreditOrderUpdated rspHandler = null;
            // Fires only for the order whose SInfo matches the submitted field. It detaches itself
            // on the first match so that it resends at most once.
            rspHandler = (order) =>
            {
                // Other updates pass through and leave the listener attached.
                if (order != null && (order.EroId == 20496 || order.EroId == 20592) && order.SInfo == fld.SInfo)
                {
                    tradeModel.evtCreditOrderUpdated -= rspHandler;

                    // CreditBuy is retried as OpennedBuy, and OpennedBuy as CreditBuy. Any other
                    // direction still detaches the listener above and sends nothing.
                    if (fld.Direction == (char)ApiCreditDirectionType.CreditBuy)
                    {
                        fld.Direction = (char)ApiCreditDirectionType.OpennedBuy;
                        // The field object is reused. Its direction and volume are overwritten in
                        // place before it is sent again, for example 1000 original minus 400
                        // traded leaves 600.
                        fld.VolumeTotalOriginal = fld.VolumeTotalOriginal - order.VolumeTraded;
                        // Built with the default credit flow type and request id -1, then passed
                        // through the trade-right gate like any other insert.
                        ManageOrderRequest requestSell = MakeupCreditOrderInsertRequest(fld);
                        OrderInsertRequest(requestSell);
                    }
                    else if (fld.Direction == (char)ApiCreditDirectionType.OpennedBuy)
                    {
                        fld.Direction = (char)ApiCreditDirectionType.CreditBuy;
                        fld.VolumeTotalOriginal = fld.VolumeTotalOriginal - order.VolumeTraded;
                        ManageOrderRequest requestSell = MakeupCreditOrderInsertRequest(fld);
                        OrderInsertRequest(requestSell);
                    }
                }
            };
            tradeModel.evtCreditOrderUpdated += rspHandler;
        }

        void MonitorSmartBuyOrderCredit()
        {
            // The model is held only by this local variable, and the attached handler is a method
            // of this instance.
            TradeUpdateModel tradeModel = new TradeUpdateModel();
            DlgCreditOrderUpdated rspHandler = null;
            rspHandler = SmartBuyOrderCredit;
            tradeModel.evtCreditOrderUpdated += rspHandler;
        }

        /// <summary>
        /// Resends the unfilled part of credit orders whose RequestID is -772 or -773. Updates with
        /// EroId 0, or with any other RequestID, are ignored.
        /// </summary>
        void SmartBuyOrderCredit(AppCreditOrderData order)
        {
            // Updates with EroId 0 are skipped before the request id is looked at.
            if (order != null && order.EroId != 0)
            {
                // The -772 and -773 branches currently do the same thing. They differ only in
                // which request id selects the order.
                if (order.RequestID == -772)
                {
                    // Unknown means no resend; it is replaced only for direction '0' or 'i'.
                    ApiCreditDirectionType optionType = ApiCreditDirectionType.Unknown;
                    int newvolum = 0;
                    // Direction '0' is resent as OpennedBuy, and direction 'i' is resent as
                    // CreditBuy. Any other direction leaves the type Unknown and goes to the error
                    // log.
                    if (order.Direction == '0')
                    {
                        //普通买入
                        optionType = ApiCreditDirectionType.OpennedBuy;
                        // Remaining volume is the original minus the traded volume. For example,
                        // 1000 ordered with 300 filled resends 700.
                        newvolum = order.VolumeTotalOriginal - order.VolumeTraded;
                    }
                    else if (order.Direction == 'i')
                    {
                        //融资买入
                        optionType = ApiCreditDirectionType.CreditBuy;
                        newvolum = order.VolumeTotalOriginal - order.VolumeTraded;
                    }

                    // Nothing is sent when nothing is left to fill (newvolum 0) or when the
                    // direction is unrecognised. Both cases are logged as errors.
                    if (optionType != ApiCreditDirectionType.Unknown && newvolum != 0)
                    {
                        // The original price type, time condition, volume condition, price, SInfo,
                        // IInfo and debt id are carried over to the new order.
                        CTORATstpInputOrderField field = MakeupCreditOrderInsertField(order.SecurityID, order.ExchangeID, optionType,
                                                                                       (MonitorPriceType)order.OrderPriceType,
                                                                                       (ApiStockTimeConditionType)order.TimeCondition,
                                                                                       (ApiStockVolumeConditionType)order.VolumeCondition,
                                                                                       newvolum, order.Price, order.SInfo, -1, order.InvestorID, order.ShareholderID, order.IInfo, order.CreditDebtID);
                        // The resend goes out with request id -1, so it does not carry -772 or
                        // -773. Its own updates therefore do not trigger another resend.
                        RequestCreditOrderInsert(field);
                    }
                    else
                    {
                        // The log line carries the security id and the original volume.
                        TraceHelper.Default.Error("智能买入异常：" + order.SecurityID + "," + order.VolumeTotalOriginal.ToString());
                    }
                }
                else if (order.RequestID == -773)
                {
                    // Same steps as the -772 branch: the same direction mapping, the same
                    // remaining-volume formula and the same error log.
                    ApiCreditDirectionType optionType = ApiCreditDirectionType.Unknown;
                    int newvolum = 0;
                    if (order.Direction == '0')
                    {
                        //普通买入
                        optionType = ApiCreditDirectionType.OpennedBuy;
                        newvolum = order.VolumeTotalOriginal - order.VolumeTraded;
                    }
                    else if (order.Direction == 'i')
                    {
                        //融资买入
                        optionType = ApiCreditDirectionType.CreditBuy;
                        newvolum = order.VolumeTotalOriginal - order.VolumeTraded;
                    }

                    if (optionType != ApiCreditDirectionType.Unknown && newvolum != 0)
                    {
                        CTORATstpInputOrderField field = MakeupCreditOrderInsertField(order.SecurityID, order.ExchangeID, optionType,
                                                                                       (MonitorPriceType)order.OrderPriceType,
                                                                                       (ApiStockTimeConditionType)order.TimeCondition,
                                                                                       (ApiStockVolumeConditionType)order.VolumeCondition,
                                                                                       newvolum, order.Price, order.SInfo, -1, order.InvestorID, order.ShareholderID, order.IInfo, order.CreditDebtID);
                        RequestCreditOrderInsert(field);
                    }
                    else
                    {
                        // The error text is the same as in the -772 branch, so the log does not
                        // show which request id was involved.
                        TraceHelper.Default.Error("智能买入异常：" + order.SecurityID + "," + order.VolumeTotalOriginal.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Builds a convertible bond order with direction 't' directly. Price type, time condition
        /// and the other fields keep the field's defaults. It is still checked as a stock order.
        /// </summary>
        public void OrderInsertConverBond(string securityId, double price, int volume, char exId, string Shareholder)
        {
            CTORATstpInputOrderField field = new CTORATstpInputOrderField
            {
                SecurityID = securityId,
                LimitPrice = price,
                VolumeTotalOriginal = volume,
                Direction = 't',
                ExchangeID = exId,
                ShareholderID = Shareholder
            };

            // Built without a request builder, so OrderRequestID, nodeId and the strategy mapping
            // are not set.
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageOrderRequest);
            request.ToraOrderToPlc = field;
            OrderInsertRequest(request);
        }

        /// <summary>
        /// Same as the first overload, except that InvestorID is always set, even to an empty or
        /// null string.
        /// </summary>
        public void OrderInsertConverBond(string securityId, double price, int volume, char exId, string inverstorId, string Shareholder)
        {
            CTORATstpInputOrderField field = new CTORATstpInputOrderField
            {
                SecurityID = securityId,
                LimitPrice = price,
                VolumeTotalOriginal = volume,
                Direction = 't',
                ExchangeID = exId,
                InvestorID = inverstorId,
                ShareholderID = Shareholder
            };

            // Checked as a stock order, like the first overload.
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageOrderRequest);
            request.ToraOrderToPlc = field;
            OrderInsertRequest(request);
        }

        /// <summary>
        /// The direction is passed in as a raw char rather than fixed to 't'.
        /// </summary>
        public void OrderInsertBondPutback(string securityId, char direction, double price, int volume, char exId, string inverstorId, string Shareholder)
        {
            CTORATstpInputOrderField field = new CTORATstpInputOrderField
            {
                SecurityID = securityId,
                LimitPrice = price,
                VolumeTotalOriginal = volume,
                Direction = direction,
                ExchangeID = exId,
            };
            // InvestorID is set only when non-empty, so an empty argument leaves the default on
            // the field.
            if (!string.IsNullOrEmpty(inverstorId))
            {
                field.InvestorID = inverstorId;
            }

            // ShareholderID is always set, even when empty or null.
            field.ShareholderID = Shareholder;
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageOrderRequest);
            request.ToraOrderToPlc = field;
            OrderInsertRequest(request);
        }

        /// <summary>
        /// Same as OrderInsertBondPutback, but sent on the credit channel and checked under the
        /// Credit asset type.
        /// </summary>
        public void CreditOrderInsertBond(string securityId, char direction, double price, int volume, char exId, string inverstorId, string Shareholder)
        {
            CTORATstpInputOrderField field = new CTORATstpInputOrderField
            {
                SecurityID = securityId,
                LimitPrice = price,
                VolumeTotalOriginal = volume,
                Direction = direction,
                ExchangeID = exId,
            };
            if (!string.IsNullOrEmpty(inverstorId))
            {
                field.InvestorID = inverstorId;
            }

            field.ShareholderID = Shareholder;
            // The credit flow type makes the check read mCreditOrderToPlc and treat 'i' and 'j' as
            // credit buy and sell.
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.ManageCreditOrderRequest);
            request.mCreditOrderToPlc = field;
            OrderInsertRequest(request);
        }

        /// <summary>
        /// Basket entries refused by the stock trade-right check are dropped silently. No log entry
        /// or toast is made for them. The rest are sent as one basket, and an empty list is still
        /// sent.
        /// </summary>
        public void RequestOrderInsert(List<CTORATstpInputOrderField> field)
        {
            // ToList runs the filter at once, so every row is checked exactly once before the
            // basket is built.
            var tempField = field.Where((x) =>
            {
                ApiToraDirectionType directionType = (ApiToraDirectionType)x.Direction;
                string exchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)x.ExchangeID);
                // Basket rows are checked as Stock, whatever the account type.
                return CheckTradeRight(x.Direction, x.SecurityID, exchangeId);
            }).ToList<CTORATstpInputOrderField>();

            // After filtering, the basket still goes through OrderInsertRequest, which has no
            // basket case and lets it pass.
            ManageOrderRequest request = MakeupOrderInsertRequest(tempField);
            OrderInsertRequest(request);
        }

        /// <summary>
        /// The caller builds the whole conditional field. Only the flow type and the wrapping are
        /// added here.
        /// </summary>
        public void RequestCondOrderInsert(CTORATstpInputCondOrderField field)
        {
            ApiToraDirectionType directionType = (ApiToraDirectionType)field.Direction;
            string exchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)field.ExchangeID);

            // The conditional order is checked in OrderInsertRequest under ManageCondOrderRequest,
            // using the trigger type from IInfo for the label.
            ManageOrderRequest request = MakeupOrderInsertRequest(field);
            // Sent through the gate, so a refused conditional order gets the log record and the
            // toast.
            OrderInsertRequest(request);
        }

        /// <summary>
        /// Replaces an order. If the old order is already cancelled, the new one is sent at once.
        /// Otherwise listeners are attached, a cancel is sent, and the new order goes out only when
        /// the cancel is confirmed.
        /// </summary>
        public void RequestOrderReInsert(AppToraOrderData oldOrder,
            AppInstrumentData security,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price)
        {
            int requestID = -1;
            if (oldOrder.SInfo.Contains("etfbasket"))
            {
                requestID = oldOrder.RequestID;
            }


            // In this branch the order is split into lots only when the price type is OPT_5_TO_5.
            // Any other price type sends one order of `volume`.
            if (oldOrder.IsCancled())
            {
                //拆单
                List<SetOrderInfo> orderList = null;
                // In this branch the amount given to the splitter is oldOrder.VolumeTotal, read
                // now.
                if (priceType == MonitorPriceType.OPT_5_TO_5)
                {
                    // The lots are sized from the old order's VolumeTotal, not from the volume
                    // argument.
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, (directionType == ApiToraDirectionType.Buy), oldOrder.VolumeTotal, out orderList);
                }
                // A null or empty list from the helper falls through to the single order below.
                if (orderList != null && orderList.Count > 0)
                {
                    orderList.ForEach((x) =>
                    {
                        // Each lot carries the old order's SInfo, investor, shareholder, IInfo and
                        // GTDate. Only the volume differs between lots, and each request gets id
                        // -1.
                        CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                        ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                        OrderInsertRequest(request);
                        // A 10 ms pause between lots spaces out the requests. It blocks the
                        // calling thread for 10 ms per lot, so a split into 20 lots takes about
                        // 200 ms.
                        System.Threading.Thread.Sleep(10);
                    }
                    );
                }
                else
                {
                    // This is also the path taken when the split helper returns no lots.
                    CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                    // Fallback: one order for `volume` when no lots were produced.
                    ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                    OrderInsertRequest(request);
                }
            }
            else
            {
                // A fresh TradeUpdateModel per call keeps these handlers separate from other
                // replaces that run at the same time.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                // The handlers are declared as null first so that each lambda can refer to itself
                // and to the other when it detaches.
                DlgToraOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                rspHandler = (order) =>
                {
                    // Matched by OrderSysID, so updates for other orders pass through. Both
                    // handlers are detached before sending so that a repeated cancel update cannot
                    // resend.
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        tradeModel.evtToraOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                        //拆单
                        List<SetOrderInfo> orderList = null;
                        // In the pending branch the order is split for every price type, unlike
                        // the already-cancelled branch.
                        SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, (directionType == ApiToraDirectionType.Buy), oldOrder.VolumeTotal, out orderList);


                        // The helper may return nothing even after the cancel, and then the single
                        // order below is sent.
                        if (orderList != null && orderList.Count > 0)
                        {
                            orderList.ForEach((x) =>
                            {
                                // After confirmation, each lot takes its volume from the helper
                                // and `price` from the caller, and priceType applies to every lot.
                                CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                                ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            }
                            );
                        }
                        else
                        {
                            // Fallback after confirmation: one order for `volume`.
                            CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                            OrderInsertRequest(request);
                        }
                    }
                };
                // If the cancel itself fails for this OrderSysID, both listeners are removed and
                // nothing is resent. If neither a cancel nor a failure ever arrives, the listeners
                // stay attached.
                errOrderActionHandler = (rsp) =>
                {
                    // Only ManageTradeResponse is handled. Other response types arriving on this
                    // event make `response` null, and reading WorkingFlowType then throws.
                    ManageTradeResponse response = rsp as ManageTradeResponse;
                    switch (response.WorkingFlowType)
                    {
                        case AppWorkingFlowType.ManageTradeResponse:
                            // Only a failed action answer on this OrderSysID counts. Successful
                            // cancel answers are left to rspHandler.
                            if (response.ResponseStatus == AppResponseStatus.Failure &&
                                response.toraOrderAction != null
                                && response.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
                            {
                                // Detaching both handlers on failure ends the replace. The old
                                // order stays live and nothing new is sent.
                                tradeModel.evtToraOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                };
                // Both listeners are attached before the cancel is sent. A confirmation that
                // arrives quickly is then not missed.
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtToraOrderUpdated += rspHandler;
                // The cancel is built from oldOrder by RequestOrderCancel, which may flag it as an
                // ETF cancel by direction.
                RequestOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// Same flow as RequestOrderReInsert, except that after a confirmed cancel it splits for
        /// every price type other than OPT_LIMIT_PRICE.
        /// </summary>
        public void RequestBasketOrderReInsert(AppToraOrderData oldOrder,
AppInstrumentData security,
ApiToraDirectionType directionType,
MonitorPriceType priceType,
ApiStockTimeConditionType timeCondition,
ApiStockVolumeConditionType volumeCondition,
int volume, double price)
        {
            int requestID = -1;
            if (oldOrder.SInfo.Contains("etfbasket"))
            {
                requestID = oldOrder.RequestID;
            }


            // An order that is already cancelled is replaced at once, without listeners.
            if (oldOrder.IsCancled())
            {
                //拆单
                List<SetOrderInfo> orderList = null;
                // In the already-cancelled branch this method splits only for OPT_5_TO_5, the same
                // as RequestOrderReInsert.
                if (priceType == MonitorPriceType.OPT_5_TO_5)
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, (directionType == ApiToraDirectionType.Buy), oldOrder.VolumeTotal, out orderList);
                }
                if (orderList != null && orderList.Count > 0)
                {
                    orderList.ForEach((x) =>
                    {
                        CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                        ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    }
                    );
                }
                else
                {
                    CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                    ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                    OrderInsertRequest(request);
                }
            }
            else
            {
                // A new model for each call, as in RequestOrderReInsert, so several basket
                // replaces can wait at the same time.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgToraOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        tradeModel.evtToraOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                        //拆单
                        List<SetOrderInfo> orderList = null;
                        // After a confirmed cancel, every price type except OPT_LIMIT_PRICE is
                        // split, OPT_5_TO_5 included.
                        if (priceType != MonitorPriceType.OPT_LIMIT_PRICE)
                        {
                            // Lots are sized from oldOrder.VolumeTotal, read when the cancel
                            // arrives. The update's own volumes are not used.
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, (directionType == ApiToraDirectionType.Buy), oldOrder.VolumeTotal, out orderList);
                        }

                        if (orderList != null && orderList.Count > 0)
                        {
                            orderList.ForEach((x) =>
                            {
                                CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                                ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            }
                            );
                        }
                        else
                        {
                            CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                            OrderInsertRequest(request);
                        }
                    }
                };
                // Same failure listener as RequestOrderReInsert: only a failed ManageTradeResponse
                // for this OrderSysID detaches both listeners.
                errOrderActionHandler = (rsp) =>
                {
                    ManageTradeResponse response = rsp as ManageTradeResponse;
                    switch (response.WorkingFlowType)
                    {
                        case AppWorkingFlowType.ManageTradeResponse:
                            if (response.ResponseStatus == AppResponseStatus.Failure &&
                                response.toraOrderAction != null
                                && response.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
                            {
                                tradeModel.evtToraOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                };
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtToraOrderUpdated += rspHandler;
                // The cancel goes out only after both listeners are attached.
                RequestOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// Credit version of the replace. Splitting uses VolumeUnsettled, and buy side for the
        /// split means CreditBuy only. reqID is passed to every request built.
        /// </summary>
        public void RequestCreditOrderReInsert(AppCreditOrderData oldOrder,
            AppCreditSecurityData security,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, bool isBasketOrder = false, int reqID = -1)
        {
            // In the already-cancelled branch isBasketOrder plays no part, and every order sends
            // the old IInfo unchanged.
            if (oldOrder.IsCancled())
            {

                //拆单
                List<SetOrderInfo> orderList = null;
                if (priceType == MonitorPriceType.OPT_5_TO_5)
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, (directionType == ApiCreditDirectionType.CreditBuy), oldOrder.VolumeUnsettled, out orderList);
                }
                if (orderList != null && orderList.Count > 0)
                {
                    orderList.ForEach((x) =>
                    {
                        CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                        ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    }
                    );
                }
                else
                {
                    // Fallback when no lots came back: one order for `volume` with the old IInfo.
                    CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                    ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                    OrderInsertRequest(request);
                }
            }
            else
            {
                // A new model for each call, holding only the credit-update listener of this
                // replace.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgCreditOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        tradeModel.evtCreditOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                        // For basket orders the new IInfo is the old IInfo digits followed by the
                        // OrderRef digits. For example, IInfo 12 and OrderRef 345 give 12345.
                        string iinfoStr = oldOrder.IInfo.ToString();
                        // iinfo starts as the old IInfo and changes only for basket orders.
                        int iinfo = oldOrder.IInfo;
                        if (isBasketOrder)
                        {
                            iinfoStr += oldOrder.OrderRef.ToString();
                            // If the joined text does not fit in an int, the old IInfo is kept.
                            // For example, "21474" + "83648" is 2147483648, which is above
                            // int.MaxValue and fails to parse.
                            try
                            {
                                iinfo = int.Parse(iinfoStr);
                            }
                            catch (System.Exception)
                            {

                                // Any parse failure keeps the old IInfo, so the replace still goes
                                // out.
                                iinfo = oldOrder.IInfo;
                            }

                        }

                        //拆单
                        List<SetOrderInfo> orderList = null;
                        // After the cancel this method again splits only for OPT_5_TO_5, unlike
                        // RequestBasketOrderReInsert.
                        if (priceType == MonitorPriceType.OPT_5_TO_5)
                        {
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, (directionType == ApiCreditDirectionType.CreditBuy), oldOrder.VolumeUnsettled, out orderList);

                        }
                        if (orderList != null && orderList.Count > 0)
                        {
                            orderList.ForEach((x) =>
                            {
                                // Lots sent after a confirmed cancel use the computed iinfo.
                                CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                                ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            }
                            );
                        }
                        else
                        {
                            // The single fallback order also uses the computed iinfo.
                            CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                            OrderInsertRequest(request);
                        }
                    }
                };
                errOrderActionHandler = (rsp) =>
                {
                    ManageTradeResponse response = rsp as ManageTradeResponse;
                    // Stock ManageTradeResponse failures do not match here. Only the credit
                    // channel can end this replace early.
                    switch (response.WorkingFlowType)
                    {
                        // Only credit cancel failures (ManageCrdResponse with crdeditOrderAction)
                        // for this OrderSysID detach the listeners.
                        case AppWorkingFlowType.ManageCrdResponse:
                            if (response.ResponseStatus == AppResponseStatus.Failure &&
                                response.crdeditOrderAction != null
                                && response.crdeditOrderAction.OrderSysID == oldOrder.OrderSysID)
                            {
                                tradeModel.evtCreditOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                };
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtCreditOrderUpdated += rspHandler;
                // RequestCreditOrderCancel also goes through OrderInsertRequest and passes,
                // because the credit cancel flow type has no case in the check.
                RequestCreditOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// This currently does the same as RequestCreditOrderReInsert, including the basket IInfo
        /// rule and the split only for OPT_5_TO_5.
        /// </summary>
        public void RequestCreditBasketOrderReInsert(AppCreditOrderData oldOrder,
            AppCreditSecurityData security,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, bool isBasketOrder = false, int reqID = -1)
        {
            // Same branch structure as RequestCreditOrderReInsert, with the split sized from
            // VolumeUnsettled.
            if (oldOrder.IsCancled())
            {
                //拆单
                List<SetOrderInfo> orderList = null;

                // Splitting before the cancel is limited to OPT_5_TO_5. The flag passed as buy is
                // true only for CreditBuy.
                if (priceType == MonitorPriceType.OPT_5_TO_5)
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, (directionType == ApiCreditDirectionType.CreditBuy), oldOrder.VolumeUnsettled, out orderList);
                }
                if (orderList != null && orderList.Count > 0)
                {
                    orderList.ForEach((x) =>
                    {
                        CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                        ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    }
                    );
                }
                else
                {
                    CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                    ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                    OrderInsertRequest(request);
                }
            }
            else
            {
                // A separate model for each call, as in the other credit replaces.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgCreditOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        tradeModel.evtCreditOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                        string iinfoStr = oldOrder.IInfo.ToString();
                        int iinfo = oldOrder.IInfo;
                        if (isBasketOrder)
                        {
                            // The digits are joined as text. IInfo 0 and OrderRef 89 give "089",
                            // which parses to 89, and IInfo -5 with OrderRef 12 gives -512.
                            iinfoStr += oldOrder.OrderRef.ToString();
                            try
                            {
                                iinfo = int.Parse(iinfoStr);
                            }
                            catch (System.Exception)
                            {

                                iinfo = oldOrder.IInfo;
                            }

                        }

                        //拆单
                        List<SetOrderInfo> orderList = null;

                        // After the cancel, the split is again limited to OPT_5_TO_5 and sized
                        // from oldOrder.VolumeUnsettled.
                        if (priceType == MonitorPriceType.OPT_5_TO_5)
                        {
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, (directionType == ApiCreditDirectionType.CreditBuy), oldOrder.VolumeUnsettled, out orderList);

                        }
                        if (orderList != null && orderList.Count > 0)
                        {
                            orderList.ForEach((x) =>
                            {
                                CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                                ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            }
                            );
                        }
                        else
                        {
                            CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                            OrderInsertRequest(request);
                        }
                    }
                };
                // Only failed credit action answers for this OrderSysID detach the listeners.
                errOrderActionHandler = (rsp) =>
                {
                    ManageTradeResponse response = rsp as ManageTradeResponse;
                    switch (response.WorkingFlowType)
                    {
                        case AppWorkingFlowType.ManageCrdResponse:
                            if (response.ResponseStatus == AppResponseStatus.Failure &&
                                response.crdeditOrderAction != null
                                && response.crdeditOrderAction.OrderSysID == oldOrder.OrderSysID)
                            {
                                tradeModel.evtCreditOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                };
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtCreditOrderUpdated += rspHandler;
                // The cancel is sent last, after both listeners are attached.
                RequestCreditOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// Differs from RequestCreditOrderReInsert in one point: lots are sized from the volume
        /// argument instead of the old order's VolumeUnsettled.
        /// </summary>
        public void RequestCreditOrderReInsertV2(AppCreditOrderData oldOrder,
            AppCreditSecurityData security,
            ApiCreditDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price, bool isBasketOrder = false, int reqID = -1)
        {
            // Same structure as RequestCreditOrderReInsert, with the lot size taken from the
            // volume argument throughout.
            if (oldOrder.IsCancled())
            {

                //拆单
                List<SetOrderInfo> orderList = null;
                // Example: `volume` 5000 with OPT_5_TO_5 asks the splitter to divide 5000,
                // whatever the old order had unsettled.
                if (priceType == MonitorPriceType.OPT_5_TO_5)
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, (directionType == ApiCreditDirectionType.CreditBuy), volume, out orderList);
                }
                if (orderList != null && orderList.Count > 0)
                {
                    orderList.ForEach((x) =>
                    {
                        CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                        ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    }
                    );
                }
                else
                {
                    // Fallback: one order for `volume`, the same amount the splitter was asked to
                    // divide.
                    CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                    ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                    OrderInsertRequest(request);
                }
            }
            else
            {
                // A new model for each call keeps this replace's listener apart from others.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgCreditOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        tradeModel.evtCreditOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                        string iinfoStr = oldOrder.IInfo.ToString();
                        int iinfo = oldOrder.IInfo;
                        if (isBasketOrder)
                        {
                            iinfoStr += oldOrder.OrderRef.ToString();
                            try
                            {
                                iinfo = int.Parse(iinfoStr);
                            }
                            catch (System.Exception)
                            {

                                iinfo = oldOrder.IInfo;
                            }

                        }

                        //拆单
                        List<SetOrderInfo> orderList = null;
                        if (priceType == MonitorPriceType.OPT_5_TO_5)
                        {
                            // After the cancel, the lots again come from the volume argument, not
                            // from the cancel update.
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, (directionType == ApiCreditDirectionType.CreditBuy), volume, out orderList);

                        }
                        if (orderList != null && orderList.Count > 0)
                        {
                            orderList.ForEach((x) =>
                            {
                                CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                                ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            }
                            );
                        }
                        else
                        {
                            // The fallback after the cancel carries the computed iinfo, like the
                            // lots above.
                            CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, reqID);

                            OrderInsertRequest(request);
                        }
                    }
                };
                // Same credit-channel failure rule as the other credit replaces.
                errOrderActionHandler = (rsp) =>
                {
                    ManageTradeResponse response = rsp as ManageTradeResponse;
                    switch (response.WorkingFlowType)
                    {
                        case AppWorkingFlowType.ManageCrdResponse:
                            if (response.ResponseStatus == AppResponseStatus.Failure &&
                                response.crdeditOrderAction != null
                                && response.crdeditOrderAction.OrderSysID == oldOrder.OrderSysID)
                            {
                                tradeModel.evtCreditOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                };
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtCreditOrderUpdated += rspHandler;
                // Both listeners are attached before this cancel is sent.
                RequestCreditOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// Replace without splitting. The new order always has exactly `volume`, whether it is sent
        /// at once or after the cancel is confirmed.
        /// </summary>
        public void RequestOrderReInsertByVolume(AppToraOrderData oldOrder,
            AppInstrumentData security,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price)
        {
            int requestID = -1;
            if (oldOrder.SInfo.Contains("etfbasket"))
            {
                requestID = oldOrder.RequestID;
            }


            // Already cancelled: exactly one order for `volume` goes out at once.
            if (oldOrder.IsCancled())
            {
                CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType,
                timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                OrderInsertRequest(request);
            }
            else
            {
                // A new model for each call, with one update listener and one failure listener.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgToraOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        tradeModel.evtToraOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;


                        // Built only after the cancel is confirmed for this OrderSysID. The old
                        // order's SInfo, investor, shareholder, IInfo and GTDate carry over.
                        CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType,
                      timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                        ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                        OrderInsertRequest(request);
                    }
                };
                errOrderActionHandler = (rsp) =>
                {
                    // Only a failed ManageTradeResponse for this OrderSysID ends the replace
                    // without a new order.
                    ManageTradeResponse response = rsp as ManageTradeResponse;
                    switch (response.WorkingFlowType)
                    {
                        case AppWorkingFlowType.ManageTradeResponse:
                            if (response.ResponseStatus == AppResponseStatus.Failure &&
                                response.toraOrderAction != null
                                && response.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
                            {
                                tradeModel.evtToraOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                };
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtToraOrderUpdated += rspHandler;
                // Sending the cancel is the last step, so both listeners are in place before any
                // answer arrives.
                RequestOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// This currently does the same as RequestOrderReInsertByVolume and is sent as a
        /// ManageOrderRequest.
        /// </summary>
        public void RequestJXOrderReInsertByVolume(AppToraOrderData oldOrder,
            AppInstrumentData security,
            ApiToraDirectionType directionType,
            MonitorPriceType priceType,
            ApiStockTimeConditionType timeCondition,
            ApiStockVolumeConditionType volumeCondition,
            int volume, double price)
        {
            int requestID = -1;
            if (oldOrder.SInfo.Contains("etfbasket"))
            {
                requestID = oldOrder.RequestID;
            }


            // Already cancelled: one order for `volume` is sent at once with the old order's
            // texts.
            if (oldOrder.IsCancled())
            {
                CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType,
                timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                OrderInsertRequest(request);
            }
            else
            {
                // Same listener pair as RequestOrderReInsertByVolume.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgToraOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                rspHandler = (order) =>
                {
                    // Matched only on a cancelled update with the old OrderSysID.
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        tradeModel.evtToraOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;


                        CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType,
                      timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                        ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                        OrderInsertRequest(request);
                    }
                };
                // A failed cancel for this OrderSysID detaches both listeners and nothing is sent.
                errOrderActionHandler = (rsp) =>
                {
                    ManageTradeResponse response = rsp as ManageTradeResponse;
                    switch (response.WorkingFlowType)
                    {
                        case AppWorkingFlowType.ManageTradeResponse:
                            if (response.ResponseStatus == AppResponseStatus.Failure &&
                                response.toraOrderAction != null
                                && response.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
                            {
                                tradeModel.evtToraOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                };
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtToraOrderUpdated += rspHandler;
                // The cancel is sent after the listeners are attached.
                RequestOrderCancel(oldOrder);
            }
        }
        /// <summary>
        /// Replaces the order with the lots given by the caller. Every lot is a day, any-volume
        /// limit order at `price` in the old order's direction. An empty list sends nothing after
        /// the cancel.
        /// </summary>
        public void ToraReplaceOrderBySplit(AppToraOrderData oldOrder,
            AppInstrumentData security,
            List<SetOrderInfo> orderList,
            double price)
        {
            int requestID = -1;
            if (oldOrder.SInfo.Contains("etfbasket"))
            {
                requestID = oldOrder.RequestID;
            }


            // The lots are not checked against the old order's volume, so their sum may be larger
            // or smaller than what was cancelled.
            if (oldOrder.IsCancled())
            {
                // orderList must not be null. Example: lots [300, 200] for a buy give two day
                // limit orders at `price`, 10 ms apart.
                orderList.ForEach((x) =>
                {
                    // The direction is taken from the old order, not from an argument.
                    CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, (ApiToraDirectionType)oldOrder.Direction, MonitorPriceType.OPT_LIMIT_PRICE, ApiStockTimeConditionType.OPT_DAY, ApiStockVolumeConditionType.OPT_ANY_VOLUME, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                    ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                    OrderInsertRequest(request);
                    System.Threading.Thread.Sleep(10);
                }
                );
            }
            else
            {
                // A new model for each call, as in the other replaces.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgToraOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        tradeModel.evtToraOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;

                        // After the cancel is confirmed, the same lots are sent in list order with
                        // the old order's direction.
                        orderList.ForEach((x) =>
                        {
                            CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, (ApiToraDirectionType)oldOrder.Direction,
                               MonitorPriceType.OPT_LIMIT_PRICE, ApiStockTimeConditionType.OPT_DAY, ApiStockVolumeConditionType.OPT_ANY_VOLUME, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                            OrderInsertRequest(request);
                            System.Threading.Thread.Sleep(10);
                        }
                        );
                    }
                };
                // A failed cancel for this OrderSysID detaches both listeners, and no lot is sent.
                errOrderActionHandler = (rsp) =>
                {
                    ManageTradeResponse response = rsp as ManageTradeResponse;
                    switch (response.WorkingFlowType)
                    {
                        case AppWorkingFlowType.ManageTradeResponse:
                            if (response.ResponseStatus == AppResponseStatus.Failure &&
                                response.toraOrderAction != null
                                && response.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
                            {
                                tradeModel.evtToraOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                };
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtToraOrderUpdated += rspHandler;
                // The cancel goes out last, after both listeners are attached.
                RequestOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// Five-level-then-limit. The first order is a five-level immediate order tagged with a new
        /// time-based request id. When its remainder is cancelled, that remainder is sent again as
        /// a day limit order at `price`. The requestID argument is always replaced.
        /// </summary>
        public void RequestOrderInsertWuDangLimit(AppInstrumentData security,
            ApiToraDirectionType directionType,
            int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "", string gtDate = "")
        {
            // NextTimeID gives the id that ties the first order's updates to this call. The
            // closure below compares against this value.
            requestID = TimeToIDUtility.NextTimeID();
            TradeUpdateModel tradeModel = new TradeUpdateModel();
            DlgToraOrderUpdated rspHandler = null;
            DlgHandleResponse errOrderActionHandler = null;
            // Updates that are not cancelled are ignored whatever their request id.
            rspHandler = (order) =>
            {
                // Only cancelled updates that carry this call's request id count, so several of
                // these calls can run together.
                if (order != null && order.IsCancled())
                {
                    // The follow-up is sent only when VolumeLeft equals VolumeTraded and
                    // VolumeTotal is positive. It is detached before sending so that it fires
                    // once.
                    if (order.RequestID == requestID && order.VolumeTotal > 0 && order.VolumeLeft == order.VolumeTraded)
                    {
                        tradeModel.evtToraOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                        // The follow-up is a day, any-volume limit order for order.VolumeTotal at
                        // `price`, with empty SInfo and IInfo 0, and its request is built with id
                        // -1.
                        CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.OPT_LIMIT_PRICE,
                      ApiStockTimeConditionType.OPT_DAY, ApiStockVolumeConditionType.OPT_ANY_VOLUME, order.VolumeTotal, price, "", requestID, investorID, shareholder, 0, order.GTDate);
                        ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                        OrderInsertRequest(request);
                    }
                }
            };
            AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
            // The listener is attached before the first order is sent, so an immediate cancel of
            // the remainder is caught.
            tradeModel.evtToraOrderUpdated += rspHandler;


            // The first order uses the five-level price type with the immediate time condition,
            // for the full volume at `price`.
            CTORATstpInputOrderField field1 = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.OPT_5_TO_5,
  ApiStockTimeConditionType.OPT_IMMEDIATE, ApiStockVolumeConditionType.OPT_ANY_VOLUME, volume, price, "", requestID, investorID, shareholder, 0, gtDate);
            // This request carries requestID, which is what the order updates are matched on.
            ManageOrderRequest request1 = MakeupOrderInsertRequest(field1, null, AppWorkingFlowType.ManageOrderRequest, requestID);

            OrderInsertRequest(request1);
        }

        /// <summary>
        /// Credit version of five-level-then-limit. It reacts to order status '5' or '6' instead of
        /// IsCancled().
        /// </summary>
        public void RequestOrderInsertWuDangLimit(AppCreditSecurityData security, ApiCreditDirectionType directionType, int volume, double price, string sInfo = "", int requestID = -1, int iInfo = 0, string investorID = "", string shareholder = "")
        {
            // A new time-based id replaces the requestID argument, as in the stock version.
            requestID = TimeToIDUtility.NextTimeID();
            TradeUpdateModel tradeModel = new TradeUpdateModel();
            DlgCreditOrderUpdated rspHandler = null;
            DlgHandleResponse errOrderActionHandler = null;
            rspHandler = (order) =>
            {
                // Updates with any other order status are ignored, whatever their request id.
                if (order != null && (order.OrderStatus == '6' || order.OrderStatus == '5'))
                {
                    // Requires cancelled plus traded to equal the original volume. For example,
                    // 1000 original with 400 traded and 600 cancelled qualifies. Then
                    // VolumeUnsettled is resent as a limit order.
                    if (order.RequestID == requestID && order.VolumeTotalOriginal > 0 && ((order.VolumeCanceled + order.VolumeTraded) == order.VolumeTotalOriginal))
                    {
                        tradeModel.evtCreditOrderUpdated -= rspHandler;
                        AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                        // The follow-up sends the update's VolumeUnsettled as a day limit order at
                        // `price`, with empty SInfo, IInfo 0 and the update's debt id. Its request
                        // id is -1.
                        CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, MonitorPriceType.OPT_LIMIT_PRICE,
                      ApiStockTimeConditionType.OPT_DAY, ApiStockVolumeConditionType.OPT_ANY_VOLUME, order.VolumeUnsettled, price, "", -1, investorID, shareholder, 0, order.CreditDebtID);
                        ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, -1);

                        OrderInsertRequest(request);
                    }
                }
            };
            AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
            // Attached before the first order is sent, as in the stock version.
            tradeModel.evtCreditOrderUpdated += rspHandler;


            // The first credit order is five-level immediate for the full volume at `price`,
            // tagged with requestID.
            CTORATstpInputOrderField field1 = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, MonitorPriceType.OPT_5_TO_5,
  ApiStockTimeConditionType.OPT_IMMEDIATE, ApiStockVolumeConditionType.OPT_ANY_VOLUME, volume, price, "", requestID, investorID, shareholder, 0);
            ManageOrderRequest request1 = MakeupCreditOrderInsertRequest(field1, null, AppWorkingFlowType.ManageCreditOrderRequest, requestID);

            OrderInsertRequest(request1);
        }

        /// <summary>
        /// Cancels the old order and resends it as five-level immediate lots. Whatever those lots
        /// leave unfilled is then sent as a day limit order at the last traded price. If the old
        /// order was already cancelled, a single limit order at `price` is sent instead.
        /// </summary>
        public void RequestOrderReInsertWuDangLimit(AppToraOrderData oldOrder,
            AppInstrumentData security,
            ApiToraDirectionType directionType,
            int volume, double price)
        {
            // A fresh market model for each call. The closure below reads it again in stage two.
            MarketUpdateModel marketModel = new MarketUpdateModel();
            // The last price is read now. It stays the fallback if a later market read returns
            // nothing, and `price` is used if no market exists at all.
            var market = marketModel.GetMarketByInst(security.PrmKey);
            double lstPrice = price;
            if (market != null)
            {
                lstPrice = market.LastPrice;
            }
            int requestID = -1;
            if (oldOrder.SInfo.Contains("etfbasket"))
            {
                requestID = oldOrder.RequestID;
            }
            if (oldOrder.IsCancled())
            {
                // Already cancelled: one day limit order for `volume` at `price`, with no
                // five-level stage.
                CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.OPT_LIMIT_PRICE,
                ApiStockTimeConditionType.OPT_DAY, ApiStockVolumeConditionType.OPT_ANY_VOLUME, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                OrderInsertRequest(request);
            }
            else
            {
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgToraOrderUpdated rspHandler = null;
                // A single listener handles both stages: first the old order's cancel, then the
                // cancel of a lot carrying the new request id.
                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled())
                    {
                        // Stage one: the old order's cancel is confirmed. A new request id is
                        // taken here so that stage two can recognise the lots by it.
                        if (order.OrderSysID == oldOrder.OrderSysID)
                        {
                            // requestID is a captured local, so the value assigned here is what
                            // the stage-two test compares against on later updates.
                            requestID = TimeToIDUtility.NextTimeID();
                            //拆单
                            List<SetOrderInfo> orderList = null;
                            // The lots are sized from the old order's VolumeTotal.
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, (directionType == ApiToraDirectionType.Buy), oldOrder.VolumeTotal, out orderList);

                            if (orderList != null && orderList.Count > 0)
                            {
                                orderList.ForEach((x) =>
                                {
                                    // Each lot goes out as a five-level immediate order at
                                    // `price`, with the new requestID on the request, spaced 10 ms
                                    // apart.
                                    CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.OPT_5_TO_5,
                                  ApiStockTimeConditionType.OPT_IMMEDIATE, ApiStockVolumeConditionType.OPT_ANY_VOLUME, x.OrderVolume, price, oldOrder.SInfo, requestID, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                                    ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, requestID);


                                    OrderInsertRequest(request);
                                    System.Threading.Thread.Sleep(10);
                                });
                            }
                            else
                            {
                                // The fallback sends one five-level order for the cancel update's
                                // VolumeTotal, not for the old order's.
                                CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.OPT_5_TO_5,
                              ApiStockTimeConditionType.OPT_IMMEDIATE, ApiStockVolumeConditionType.OPT_ANY_VOLUME, order.VolumeTotal, price, oldOrder.SInfo, requestID, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                                ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, requestID);

                                OrderInsertRequest(request);
                            }
                        }
                        else if (order.RequestID == requestID && order.VolumeLeft == order.VolumeTraded
                            && order.VolumeTotal > 0)
                        {
                            // Stage two: the first cancelled lot carrying the new request id that
                            // passes the volume test detaches the listener.
                            tradeModel.evtToraOrderUpdated -= rspHandler;

                            // The market is read again so that the limit order uses the latest
                            // last price, not the one from before the cancel.
                            market = marketModel.GetMarketByInst(security.PrmKey);
                            if (market != null)
                            {
                                lstPrice = market.LastPrice;
                            }
                            // The follow-up is a day limit order for the update's VolumeTotal at
                            // lstPrice. It keeps the old SInfo, investor, shareholder, IInfo and
                            // GTDate, with request id -1.
                            CTORATstpInputOrderField field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.OPT_LIMIT_PRICE,
                   ApiStockTimeConditionType.OPT_DAY, ApiStockVolumeConditionType.OPT_ANY_VOLUME, order.VolumeTotal, lstPrice, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                            ManageOrderRequest request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ManageOrderRequest, -1);

                            OrderInsertRequest(request);
                        }
                    }
                };

                // No cancel-failure listener is attached here. If the cancel fails, this listener
                // stays attached.
                tradeModel.evtToraOrderUpdated += rspHandler;
                // The cancel is sent after the listener is attached.
                RequestOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// Credit version of RequestOrderReInsertWuDangLimit. The lots are sized from
        /// VolumeUnsettled, and the basket IInfo rule applies to the five-level lots. The limit
        /// follow-up keeps the old IInfo.
        /// </summary>
        public void RequestCreditOrderReInsertWuDangLimit(AppCreditOrderData oldOrder,
            AppCreditSecurityData security,
            ApiCreditDirectionType directionType,
            int volume, double price, bool isBasketOrder = false)
        {
            // Same two-stage flow as the stock version, driven by credit order updates.
            MarketUpdateModel marketModel = new MarketUpdateModel();
            var market = marketModel.GetMarketByInst(security.PrmKey);
            double lstPrice = price;
            if (market != null)
            {
                lstPrice = market.LastPrice;
            }
            int requestID = -1;
            // requestID starts at -1 and is given a time-based id only when the old order's cancel
            // arrives.
            if (oldOrder.IsCancled())
            {
                CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, MonitorPriceType.OPT_LIMIT_PRICE,
                ApiStockTimeConditionType.OPT_DAY, ApiStockVolumeConditionType.OPT_ANY_VOLUME, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, -1);

                OrderInsertRequest(request);
            }
            else
            {
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgCreditOrderUpdated rspHandler = null;
                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled())
                    {
                        if (order.OrderSysID == oldOrder.OrderSysID)
                        {
                            // A fresh request id is taken when the old order's cancel arrives, and
                            // the second stage compares against this captured value.
                            requestID = TimeToIDUtility.NextTimeID();
                            string iinfoStr = oldOrder.IInfo.ToString();
                            int iinfo = oldOrder.IInfo;
                            if (isBasketOrder)
                            {
                                iinfoStr += oldOrder.OrderRef.ToString();
                                try
                                {
                                    iinfo = int.Parse(iinfoStr);
                                }
                                catch (System.Exception)
                                {

                                    iinfo = oldOrder.IInfo;
                                }

                            }
                            //拆单
                            List<SetOrderInfo> orderList = null;
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, (directionType == ApiCreditDirectionType.CreditBuy), oldOrder.VolumeUnsettled, out orderList);

                            // With no lots, one five-level order for the update's VolumeUnsettled
                            // is sent with the computed iinfo.
                            if (orderList != null && orderList.Count > 0)
                            {
                                orderList.ForEach((x) =>
                                {
                                    CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, MonitorPriceType.OPT_5_TO_5,
                                  ApiStockTimeConditionType.OPT_IMMEDIATE, ApiStockVolumeConditionType.OPT_ANY_VOLUME, x.OrderVolume, price, oldOrder.SInfo, requestID, oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                                    ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, requestID);


                                    OrderInsertRequest(request);
                                    System.Threading.Thread.Sleep(10);
                                });
                            }
                            else
                            {
                                CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, MonitorPriceType.OPT_5_TO_5,
                              ApiStockTimeConditionType.OPT_IMMEDIATE, ApiStockVolumeConditionType.OPT_ANY_VOLUME, order.VolumeUnsettled, price, oldOrder.SInfo, requestID, oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                                ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, requestID);

                                OrderInsertRequest(request);
                            }
                        }
                        else if (order.RequestID == requestID && order.VolumeCanceled + order.VolumeTraded == order.VolumeTotalOriginal
                            && order.VolumeTotalOriginal > 0)
                        {
                            // Example: a lot of 1000 with 700 traded and 300 cancelled passes the
                            // test. Its VolumeUnsettled then goes out as a day limit order at the
                            // refreshed last price.
                            tradeModel.evtCreditOrderUpdated -= rspHandler;

                            market = marketModel.GetMarketByInst(security.PrmKey);
                            if (market != null)
                            {
                                lstPrice = market.LastPrice;
                            }
                            // The follow-up keeps the old IInfo even for basket orders, and has
                            // request id -1.
                            CTORATstpInputOrderField field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID, directionType, MonitorPriceType.OPT_LIMIT_PRICE,
                   ApiStockTimeConditionType.OPT_DAY, ApiStockVolumeConditionType.OPT_ANY_VOLUME, order.VolumeUnsettled, lstPrice, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.ManageCreditOrderRequest, -1);

                            OrderInsertRequest(request);
                        }
                    }
                };

                // Only the order listener is attached, and no cancel-failure listener exists in
                // this method.
                tradeModel.evtCreditOrderUpdated += rspHandler;
                RequestCreditOrderCancel(oldOrder);
            }
        }

        /// <summary>
        /// 创建撤单请求
        /// </summary>
        /// <param name="oldOrder"></param>
        public void RequestOrderCancel(AppToraOrderData oldOrder)
        {
            var action = MakeupOrderCancelField(oldOrder);
            // The field is built first and then wrapped. The ETF flag below is set on the request,
            // not on the field.
            var request = MakeupOrderCancelRequest(action);
            // The cancel is flagged as an ETF cancel for direction '3' on every login. When logged
            // in to the Apex system, direction '2' is flagged as well.
            if (Global.LoginApexSys==true && (oldOrder.Direction =='2' || oldOrder.Direction=='3'))
            {
                request.IsETFCancle = true;
            }
            else if(oldOrder.Direction == '3')
            {
                request.IsETFCancle = true;
            }
            // Cancels pass through the trade-right gate but are never refused, because cancel flow
            // types have no case there.
            OrderInsertRequest(request);
        }
        /// <summary>
        /// 创建撤单请求
        /// </summary>
        /// <param name="oldOrder"></param>
        public void RequestOrderCancelV2(AppToraOrderData oldOrder)
        {
            // The V2 cancel field is built the same way as the V1 one. Only the request flow type
            // differs.
            var action = MakeupOrderCancelField(oldOrder);
            var request = MakeupOrderCancelRequestV2(action);
            // Unlike RequestOrderCancel, direction '3' is flagged only when logged in to the Apex
            // system.
            if (Global.LoginApexSys == true)
            {
                if (oldOrder.Direction == '3' || oldOrder.Direction == '2')
                {
                    request.IsETFCancle = true;
                }
               

            }

            // The cancel goes to the server node that holds the order.
            request.nodeId = oldOrder.ServerId;
            OrderInsertRequest(request);
        }

        public void RequestCreditOrderCancel(AppCreditOrderData oldOrder)
        {
            // Credit cancels get no ETF flag and no node id.
            var action = MakeupCreditOrderCancelField(oldOrder);
            var request = MakeupCreditOrderCancelRequest(action);

            OrderInsertRequest(request);
        }

        /// <summary>
        /// Direction '0' is a buy and '1' is a sell. For Credit only, 'i' also counts as a buy and
        /// 'j' as a sell. '\0' needs both rights, and any other direction is allowed without a
        /// lookup.
        /// </summary>
        public static bool CheckTradeRight(char directionType, string securityID, string exchangeID, AppAssetType assetType = AppAssetType.Stock)
        {
            // Example: Stock with 'i' sets neither flag, so the order is allowed without reading
            // any config. Credit with 'i' checks the buy rights.
            bool isBuy = directionType == '0' || (assetType == AppAssetType.Credit && directionType == 'i');
            bool isSell = directionType == '1' || (assetType == AppAssetType.Credit && directionType == 'j');

            if (directionType == '\0')
            {
                return (CheckBuyTradeRight(securityID, exchangeID, assetType)
                    && CheckSellTradeRight(securityID, exchangeID, assetType));
            }
            else if (isBuy)
            {
                return CheckBuyTradeRight(securityID, exchangeID, assetType);
            }
            else if (isSell)
            {
                return CheckSellTradeRight(securityID, exchangeID, assetType);
            }

            // Reached by directions such as 't' that are neither buy, sell nor '\0'.
            return true;
        }

        /// <summary>
        /// A null config, Normal, or an unknown mode allows the order, and ForbidAll refuses it.
        /// AllowPatial allows only listed securities, so a null list refuses everything.
        /// ForbidPatial refuses only listed securities, so a null list allows everything.
        /// </summary>
        private static bool CheckBuyTradeRight(string securityID, string exchangeID, AppAssetType assetType)
        {
            // Stays null for any other asset type, Unknown included, which then returns true
            // below.
            TradeRightConfig tradeRightConfig = null;

            switch (assetType)
            {
                case AppAssetType.Stock:
                    tradeRightConfig = PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig;
                    break;
                case AppAssetType.Credit:
                    tradeRightConfig = PrivateSettingConfigManager.PrivateSetting.CreditConfig.TradeRightConfig;
                    break;
                case AppAssetType.Future:
                    tradeRightConfig = PrivateSettingConfigManager.PrivateSetting.FutureConfig.TradeRightConfig;
                    break;
                case AppAssetType.Option:
                    tradeRightConfig = PrivateSettingConfigManager.PrivateSetting.OptionConfig.TradeRightConfig;
                    break;
            }

            if (tradeRightConfig == null)
                return true;

            // The mode is stored as an int and compared with TradeRightType values cast to int.
            switch (tradeRightConfig.TradeRightType_Buy)
            {
                case (int)TradeRightType.Normal:
                    return true;
                case (int)TradeRightType.ForbidAll:
                    return false;
                case (int)TradeRightType.AllowPatial:
                    {
                        List<TradeRightSecurity> securities = tradeRightConfig.Securitis_AP_Buy;
                        if (securities != null)
                        {
                            int index = -1;
                            // Futures match on security id only, because futures callers may pass
                            // an empty exchange. Other assets need both the id and the exchange
                            // description to match.
                            if (assetType == AppAssetType.Future)
                            {
                                index = securities.FindIndex((x) => { return x.SecurityId == securityID; });
                            }
                            else
                            {
                                index = securities.FindIndex((x) => { return x.SecurityId == securityID && x.ExchangeId == exchangeID; });
                            }

                            // Example: under AllowPatial with a list holding id 600000 on exchange
                            // A, the same id on exchange B finds no match and is refused. For
                            // Future the id alone matches.
                            if (index >= 0)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                case (int)TradeRightType.ForbidPatial:
                    {
                        List<TradeRightSecurity> securities = tradeRightConfig.Securitis_FP_Buy;
                        if (securities != null)
                        {
                            int index = -1;
                            if (assetType == AppAssetType.Future)
                            {
                                index = securities.FindIndex((x) => { return x.SecurityId == securityID; });
                            }
                            else
                            {
                                index = securities.FindIndex((x) => { return x.SecurityId == securityID && x.ExchangeId == exchangeID; });
                            }

                            if (index >= 0)
                            {
                                return false;
                            }
                        }
                        // Under ForbidPatial a security missing from the list, or a null list, is
                        // allowed.
                        return true;
                    }

            }

            // Mode values outside the four listed allow the order.
            return true;
        }

        /// <summary>
        /// Sell-side mirror of CheckBuyTradeRight. It reads the _Sell mode and lists of the same
        /// config.
        /// </summary>
        private static bool CheckSellTradeRight(string securityID, string exchangeID, AppAssetType assetType)
        {
            TradeRightConfig tradeRightConfig = null;

            switch (assetType)
            {
                case AppAssetType.Stock:
                    tradeRightConfig = PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig;
                    break;
                case AppAssetType.Credit:
                    tradeRightConfig = PrivateSettingConfigManager.PrivateSetting.CreditConfig.TradeRightConfig;
                    break;
                case AppAssetType.Future:
                    tradeRightConfig = PrivateSettingConfigManager.PrivateSetting.FutureConfig.TradeRightConfig;
                    break;
                case AppAssetType.Option:
                    tradeRightConfig = PrivateSettingConfigManager.PrivateSetting.OptionConfig.TradeRightConfig;
                    break;
            }

            if (tradeRightConfig == null)
                return true;

            // The buy and sell modes are set separately, so a security can be refused for buying
            // and allowed for selling.
            switch (tradeRightConfig.TradeRightType_Sell)
            {
                case (int)TradeRightType.Normal:
                    return true;
                case (int)TradeRightType.ForbidAll:
                    return false;
                case (int)TradeRightType.AllowPatial:
                    {
                        List<TradeRightSecurity> securities = tradeRightConfig.Securitis_AP_Sell;
                        if (securities != null)
                        {
                            int index = -1;
                            if (assetType == AppAssetType.Future)
                            {
                                index = securities.FindIndex((x) => { return x.SecurityId == securityID; });
                            }
                            else
                            {
                                index = securities.FindIndex((x) => { return x.SecurityId == securityID && x.ExchangeId == exchangeID; });
                            }

                            if (index >= 0)
                            {
                                return true;
                            }
                        }
                        // AllowPatial with no listed match refuses the sale.
                        return false;
                    }

                case (int)TradeRightType.ForbidPatial:
                    {
                        List<TradeRightSecurity> securities = tradeRightConfig.Securitis_FP_Sell;
                        if (securities != null)
                        {
                            int index = -1;
                            if (assetType == AppAssetType.Future)
                            {
                                index = securities.FindIndex((x) => { return x.SecurityId == securityID; });
                            }
                            else
                            {
                                index = securities.FindIndex((x) => { return x.SecurityId == securityID && x.ExchangeId == exchangeID; });
                            }


                            if (index >= 0)
                            {
                                return false;
                            }
                        }
                        // ForbidPatial without a listed match allows the sale.
                        return true;
                    }

                default:
                    return true;
            }
        }

        /// <summary>
        /// Records a refused order and tells the user. A TradeRightLog goes to the log event, then
        /// a failure response goes out on orderToastType so that the right screen shows the toast.
        /// </summary>
        public static void CheckTradeRightLog(string securityId, string exchangeId, string orderFuncType, char direction, AppWorkingFlowType orderToastType, AppAssetType assetType = AppAssetType.Stock, bool isLibra = false)
        {
            // All texts start empty. serverId stays empty for futures and options, because only
            // the stock and credit cases set it.
            string accountId = string.Empty;
            string serverId = string.Empty;
            string exchangeChn = string.Empty;
            string securityName = string.Empty;
            string description = string.Empty;
            string direcName = string.Empty;

            // Any direction other than Buy is labelled as a sell, and '\0' gets an empty label.
            // For Credit, the label is replaced below by the credit direction's description.
            direcName = direction == (char)ApiToraDirectionType.Buy ? "买入" : "卖出";
            if (direction == '\0')
                direcName = "";

            switch (assetType)
            {
                case AppAssetType.Stock:
                    {
                        // The account text comes from Global.LoginedStockUserIdAll.
                        accountId = Global.LoginedStockUserIdAll;
                        // `?.` leaves the server id null when no stock node is current.
                        serverId = MtpNodeManger.Dft.CurSTKNode?.nodeId;
                        // The lookup key joins the id and the exchange text as the caller passed
                        // them.
                        var security = PresenterHelper.FindSecurity(securityId + "." + exchangeId);
                        if (security != null)
                        {
                            // The Chinese exchange name comes from the found security's char
                            // exchange id.
                            exchangeChn = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)security.exchangeId);
                            securityName = security.SecurityName;
                        }
                        else
                        {
                            // Without a match the name falls back to the id, and the exchange name
                            // stays empty.
                            securityName = securityId;
                        }

                        description = $"股票被禁止{direcName}";
                        break;
                    }
                case AppAssetType.Credit:
                    {
                        accountId = Global.LoginedCreditUserIdAll;
                        serverId = MtpNodeManger.Dft.CurCRTNode?.nodeId;
                        // Credit rows are looked up in the credit security list with the same
                        // id.exchange key.
                        var security = PresenterHelper.FindCreditSecurity(securityId + "." + exchangeId);
                        if (security != null)
                        {
                            exchangeChn = security.ExchangeIDChn;
                            securityName = security.SecurityName;
                        }
                        else
                        {
                            securityName = securityId;
                        }

                        // Credit replaces the buy or sell label with the description of the credit
                        // direction enum, even for '\0'.
                        direcName = DescriptionHelper.GetEnumFieldDescription((ApiCreditDirectionType)direction);
                        description = $"股票被禁止{direcName}";

                        break;
                    }
                case AppAssetType.Future:
                    {
                        // Futures record Global.LoginedFutureUserId, while stock, credit and
                        // option use the ...All variants.
                        accountId = Global.LoginedFutureUserId;
                        if (isLibra)
                        {
                            // Spread names come from the spread instrument list. The exchange name
                            // is filled in only when the exchange id is a key of CtpExchangeIdDic.
                            var security = PresenterHelper.GetJallazoBaseData()?.t_spread_instrument?.Find(x => x.instrumentId == securityId);
                            if (security != null)
                            {
                                securityName = security.instrumentName;
                                // Keys.Contains is tested first, so an unknown exchange leaves the
                                // name empty instead of throwing.
                                if (Global.CtpExchangeIdDic.Keys.Contains(security.exchangeId))
                                {
                                    exchangeChn = Global.CtpExchangeIdDic[security.exchangeId];
                                }
                            }
                            else
                            {
                                securityName = securityId;
                            }
                        }
                        else
                        {
                            // Single futures are looked up by id alone.
                            var security = PresenterHelper.FindFutureSecurityById(securityId);
                            if (security != null)
                            {
                                exchangeChn = security.CtpExchangeChn;
                                securityName = security.SecurityName;
                                // For single futures the logged exchange id is taken from the
                                // found contract, because callers pass an empty one.
                                exchangeId = security.ExchangeId;
                            }
                            else
                            {
                                securityName = securityId;
                            }
                        }

                        description = $"期货被禁止{direcName}";
                        break;
                    }
                case AppAssetType.Option:
                    {
                        accountId = Global.LoginedOptionUserIdAll;
                        // Looked up by id and exchange text. A result of another type becomes null
                        // through the as cast, and the id then stands in for the name.
                        var security = PresenterHelper.FindOptionSecurity(securityId, exchangeId) as AppOptionSecurityData;
                        if (security != null)
                        {
                            exchangeChn = security.ChnExchangeID;
                            securityName = security.SecurityName;
                        }
                        else
                        {
                            securityName = securityId;
                        }

                        description = $"期权被禁止{direcName}";
                        break;
                    }
            }

            // UpdateDate and UpdateTime come from two separate reads of the local clock at logging
            // time.
            TradeRightLog record = new TradeRightLog()
            {
                AssetType = assetType,
                AccountId = accountId,
                ServerId = serverId,
                ExchangeId = exchangeId,
                ExchangeChn = exchangeChn,
                SecurityId = securityId,
                SecurityName = securityName,
                Direction = direcName,
                UpdateDate = DateTime.Now.ToString("yyyyMMdd"),
                UpdateTime = DateTime.Now.ToString("HH:mm:ss"),
                Description = description,
                OrderFuncType = orderFuncType
            };

            ManageLogResponse response = new ManageLogResponse(AppWorkingFlowType.TradeRightLogResponse);
            response.TradeRightLog = record;

            // The log record is sent before the toast.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LogAppEvent, response);

            // The toast's flow type is the response channel chosen by the caller, so each of the
            // stock, credit, futures and option screens gets its own.
            ManageTradeResponse orderCheckResponse = new ManageTradeResponse(orderToastType);
            // The failure toast uses the same fixed message for every asset type and every reason.
            orderCheckResponse.ResponseMessage = "委托提交失败，无交易权限";
            orderCheckResponse.ResponseStatus = AppResponseStatus.Failure;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageTradeEvent, orderCheckResponse);
        }
    }

}//namespace Jallazo.BizAdapter.Mvp
