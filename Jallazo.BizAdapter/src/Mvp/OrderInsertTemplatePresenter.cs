/*
 * Turns trading inputs into ManageOrderRequest objects, checks them against a per-asset
 * trade-permission setting and passes the accepted ones to AppProxyHandler.Instance. Public
 * Request methods build a CTORATstpInputOrderField with MakeupOrderInsertField or
 * MakeupCreditOrderInsertField, wrap it with a Makeup request method and end in
 * OrderInsertRequest, where a refusal is logged and reported as a BizError order response instead
 * of being sent. Re-insert methods cancel the old order first and attach short-lived handlers that
 * send the replacement once the cancel is confirmed, then detach. Permission rules are read from
 * PrivateSettingConfigManager.PrivateSetting on every check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
	/// <summary>
	/// The constructor is private, so within this code the presenter exists only as Default, and
	/// every public method runs on that one instance; each re-insert call keeps its own working
	/// state in closures rather than in fields.
	/// </summary>
	public class OrderInsertTemplatePresenter
	{
		///	<summary>	The default. </summary>
		public static readonly OrderInsertTemplatePresenter Default = new OrderInsertTemplatePresenter();

        /// <summary>
        /// Created with the presenter; because only Default calls the private constructor, one
        /// ToradOrderCheckPresenter lives alongside it for the whole process.
        /// </summary>
        private ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();

		/// <summary>	Initializes a new instance of the <see cref="OrderInsertTemplatePresenter"/> class. </summary>
		OrderInsertTemplatePresenter()
		{
			// Runs once, when the static Default field is initialised, so the smart-buy follow-up
			// handler is attached before any order goes through Default, and it is never detached
			// afterwards.
			MonitorSmartBuyOrderCredit();
		}

		/// <summary>	Order insert request. </summary>
		/// <param name="request">	The request. </param>
		public void OrderInsertRequest(ManageOrderRequest request)
		{
            // Most public insert, cancel and re-insert paths funnel here; the credit-transfer
            // requests call ManageOrder directly instead. The method returns nothing, so a refused
            // request is simply not forwarded, and callers learn of the refusal only through the
            // log entry and the BizError order response raised by CheckTradeRightLog.
            if (CheckTradeRight(request))
            {
                // Hands the request on unchanged; the flow type, nodeId and any strategy mapping
                // set by the builders travel with it.
                AppProxyHandler.Instance.ManageOrder(request);
            }
		}

        /// <summary>	管理算法. </summary>
        /// <param name="request">	The request. </param>
        public void ManageSkRunRequest(AppRequest request)
        {
            // Strategy-run requests are checked with the AppRequest overload of CheckTradeRight,
            // which reads the security, exchange and direction from the typed request subclass
            // before the switch below picks the proxy call.
            if (CheckTradeRight(request))
            {
                // A flow type with no case here is dropped with no proxy call and no feedback,
                // even though the check above passes it because its asset type stays All.
                switch (request.WorkingFlowType)
                {
                    case AppWorkingFlowType.StockRunSKS05:
                        AppProxyHandler.Instance.ManageSkS05(request);
                        break;
                    case AppWorkingFlowType.CreditRunSKS07:
                        AppProxyHandler.Instance.ManageSkS07(request);
                        break;
                    case AppWorkingFlowType.StockCondSkS09:
                        AppProxyHandler.Instance.ManageSkS09(request);
                        break;
                    case AppWorkingFlowType.StockCondSkS10:
                        AppProxyHandler.Instance.ManageSkS10(request);
                        break;
                    // The plain and CancelTriggered variants share one proxy call; the receiver
                    // can still tell them apart through request.WorkingFlowType. The same pairing
                    // applies to the SkS12, SkS15, SkS16, SkS19 and SkS20 cases below.
                    case AppWorkingFlowType.StockTimingSkS11:
                    case AppWorkingFlowType.StockTimingSkS11CancelTriggered:
                        AppProxyHandler.Instance.ManageSkS11(request);
                        break;
                    case AppWorkingFlowType.CreditTimingSkS12:
                    case AppWorkingFlowType.CreditTimingSkS12CancelTriggered:
                        AppProxyHandler.Instance.ManageSkS12(request);
                        break;
                    case AppWorkingFlowType.StockGridGenSkS15:
                    case AppWorkingFlowType.StockGridGenSkS15WithCond:
                        AppProxyHandler.Instance.ManageSkS15(request);
                        break;
                    case AppWorkingFlowType.StockGridTriggerSkS19:
                    case AppWorkingFlowType.StockGridTriggerSkS19WithCond:
                        AppProxyHandler.Instance.ManageSkS19(request);
                        break;
                    case AppWorkingFlowType.CreditGridGenSkS16:
                    case AppWorkingFlowType.CreditGridGenSkS16WithCond:
                        AppProxyHandler.Instance.ManageSkS16(request);
                        break;
                    case AppWorkingFlowType.CreditGridTriggerSkS20:
                    case AppWorkingFlowType.CreditGridTriggerSkS20WithCond:
                        AppProxyHandler.Instance.ManageSkS20(request);
                        break;
                }
            }
        }

        /// <summary>		权限控制 </summary>
        /// <param name="request">	委托请求 </param>
        /// <returns>	True if it succeeds, false if it fails. </returns>
        private bool CheckTradeRight(AppRequest request)
        {
            // Defaults for flow types without a case. Direction '\0' makes the static check test
            // both buy and sell rules, asset All makes both tests find no rule set and pass, and
            // toastType stays StkOrderCanceled unless a credit case replaces it with
            // CrtOrderCanceled.
            char direction = '\0';
            string securityID = string.Empty;
            string exchangeID = string.Empty;
            AppAssetType assetType = AppAssetType.All;
            string orderFuncType = string.Empty;
            AppWorkingFlowType toastType = AppWorkingFlowType.StkOrderCanceled;
            // Each case reads its inputs through an as cast to the matching request subclass, so
            // the request object must really be that subclass; a mismatch yields null, and the
            // member read that follows throws NullReferenceException instead of producing a
            // refusal.
            switch (request.WorkingFlowType)
            {
                case AppWorkingFlowType.StockRunSKS05:
                    // For SkS05 and SkS07 the exchange is taken from mCombOrderToOprt.ExchangeID
                    // as a string, whereas the conditional and grid cases below convert a char
                    // exchange code.
                    ManageSkS05Request skS05OrderRequest = request as ManageSkS05Request;
                    assetType = AppAssetType.Stock;
                    direction = skS05OrderRequest.mCombOrderToOprt.iDirection;
                    securityID = skS05OrderRequest.mCombOrderToOprt.szSecurityID;
                    exchangeID = skS05OrderRequest.mCombOrderToOprt.ExchangeID;
                    // orderFuncType only fills the OrderFuncType column of the refusal log; it has
                    // no effect on the permission result.
                    orderFuncType = "算法";
                    break;
                case AppWorkingFlowType.CreditRunSKS07:
                    ManageSkS07Request skS07OrderRequest = request as ManageSkS07Request;
                    assetType = AppAssetType.Credit;
                    toastType = AppWorkingFlowType.CrtOrderCanceled;
                    direction = skS07OrderRequest.mCombOrderToOprt.iDirection;
                    securityID = skS07OrderRequest.mCombOrderToOprt.szSecurityID;
                    exchangeID = skS07OrderRequest.mCombOrderToOprt.ExchangeID;
                    orderFuncType = "算法";
                    break;
                case AppWorkingFlowType.StockCondSkS09:
                    ManageSKS09Request skS09OrderRequest = request as ManageSKS09Request;
                    assetType = AppAssetType.Stock;
                    direction = skS09OrderRequest.CondOrderFld2.cDirection;
                    securityID = skS09OrderRequest.CondOrderFld2.szSecurityID;
                    // The char exchange code is cast to TTORATstpExchangeIDType and turned into
                    // its enum field description, so a permission entry matches only when its
                    // ExchangeId holds that same description string.
                    exchangeID = ((TTORATstpExchangeIDType)skS09OrderRequest.CondOrderFld2.cExchangeID).GetEnumFieldDescription();
                    AppConditionalOrderData skS09Data = new AppConditionalOrderData();
                    // handleSkOrderCase parses the szInfo text of the conditional order and fills
                    // CondCase, which becomes the label logged if the check fails.
                    skS09Data.handleSkOrderCase(skS09OrderRequest.CondOrderFld2.szInfo);
                    orderFuncType = skS09Data.CondCase;
                    break;
                case AppWorkingFlowType.StockCondSkS10:
                    ManageSKS10Request skS10OrderRequest = request as ManageSKS10Request;
                    // This flow type is checked against the credit configuration's rules, and in
                    // the static check the credit direction codes Opn and Cls count as buy and
                    // sell for it.
                    assetType = AppAssetType.Credit;
                    direction = skS10OrderRequest.CondOrderFld2.cDirection;
                    securityID = skS10OrderRequest.CondOrderFld2.szSecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)skS10OrderRequest.CondOrderFld2.cExchangeID).GetEnumFieldDescription();
                    AppConditionalOrderData skS10Data = new AppConditionalOrderData();
                    skS10Data.handleSkOrderCase(skS10OrderRequest.CondOrderFld2.szInfo);
                    orderFuncType = skS10Data.CondCase;
                    break;
                case AppWorkingFlowType.StockTimingSkS11:
                case AppWorkingFlowType.StockTimingSkS11CancelTriggered:
                    ManageSKS11Request skS11OrderRequest = request as ManageSKS11Request;
                    assetType = AppAssetType.Stock;
                    // The timing-order direction field is converted with a char cast; no exchange
                    // conversion is needed here because sEngExchangeID is already a string.
                    direction = (char)skS11OrderRequest.PosManFld.cDirection;
                    securityID = skS11OrderRequest.PosManFld.szSecurityID;
                    exchangeID = skS11OrderRequest.PosManFld.sEngExchangeID;
                    orderFuncType = "定时单";
                    break;
                case AppWorkingFlowType.CreditTimingSkS12:
                case AppWorkingFlowType.CreditTimingSkS12CancelTriggered:
                    ManageSKS12Request skS12OrderRequest = request as ManageSKS12Request;
                    assetType = AppAssetType.Credit;
                    toastType = AppWorkingFlowType.CrtOrderCanceled;
                    direction = (char)skS12OrderRequest.PosManFld.cDirection;
                    securityID = skS12OrderRequest.PosManFld.szSecurityID;
                    exchangeID = skS12OrderRequest.PosManFld.sEngExchangeID;
                    orderFuncType = "定时单";
                    break;
                // Grid flows set no direction, so direction stays '\0' and the static check
                // requires both the buy and the sell rule to allow the security. Example: buy rule
                // AllowAll with sell rule ForbidAll gives false, so the grid request is refused
                // even though it names no single side.
                case AppWorkingFlowType.StockGridGenSkS15:
                case AppWorkingFlowType.StockGridGenSkS15WithCond:
                    ManageSkS15Request skS15OrderRequest = request as ManageSkS15Request;
                    assetType = AppAssetType.Stock;
                    securityID = skS15OrderRequest.mCombOrderToOprt.szSecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)skS15OrderRequest.mCombOrderToOprt.cExchangeID).GetEnumFieldDescription();
                    orderFuncType = "网格交易";
                    break;
                case AppWorkingFlowType.StockGridTriggerSkS19:
                case AppWorkingFlowType.StockGridTriggerSkS19WithCond:
                    ManageSkS19Request skS19OrderRequest = request as ManageSkS19Request;
                    assetType = AppAssetType.Stock;
                    securityID = skS19OrderRequest.mCombOrderToOprt.szSecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)skS19OrderRequest.mCombOrderToOprt.cExchangeID).GetEnumFieldDescription();
                    orderFuncType = "网格交易";
                    break;
                case AppWorkingFlowType.CreditGridGenSkS16:
                case AppWorkingFlowType.CreditGridGenSkS16WithCond:
                    ManageSkS16Request skS16OrderRequest = request as ManageSkS16Request;
                    assetType = AppAssetType.Credit;
                    toastType = AppWorkingFlowType.CrtOrderCanceled;
                    securityID = skS16OrderRequest.mCombOrderToOprt.szSecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)skS16OrderRequest.mCombOrderToOprt.cExchangeID).GetEnumFieldDescription();
                    orderFuncType = "网格交易";
                    break;
                case AppWorkingFlowType.CreditGridTriggerSkS20:
                case AppWorkingFlowType.CreditGridTriggerSkS20WithCond:
                    ManageSkS20Request skS20OrderRequest = request as ManageSkS20Request;
                    assetType = AppAssetType.Credit;
                    toastType = AppWorkingFlowType.CrtOrderCanceled;
                    securityID = skS20OrderRequest.mCombOrderToOprt.szSecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)skS20OrderRequest.mCombOrderToOprt.cExchangeID).GetEnumFieldDescription();
                    orderFuncType = "网格交易";
                    break;
            }

            // The assembled values go through the same static check that the basket filter uses,
            // and the asset type chosen above selects which TradeRight configuration applies.
            bool result = CheckTradeRight(direction, securityID, exchangeID, assetType);
            if (!result)
            {
                // On refusal the log carries the toastType chosen per case: flows that set
                // CrtOrderCanceled report under that type, and all others report under
                // StkOrderCanceled.
                CheckTradeRightLog(securityID, exchangeID, orderFuncType, direction, toastType, assetType);
                return false;
            }
            return true;
        }

        /// <summary>		权限控制 </summary>
        /// <param name="request">	委托请求 </param>
        /// <returns>	True if it succeeds, false if it fails. </returns>
        private bool CheckTradeRight(ManageOrderRequest request)
        {
            char direction = '\0';
            string securityID = string.Empty;
            string exchangeID = string.Empty;
            AppAssetType assetType = AppAssetType.All;
            string orderFuncType = string.Empty;
            AppWorkingFlowType toastType = AppWorkingFlowType.StkOrderCanceled;
            // Only the workflow types listed below set the inputs for the check. Any other type,
            // such as BasketOrderInsert or the cancel
            // types, keeps direction '\0' and asset All. CheckBuyTradeRight and
            // CheckSellTradeRight find no rule set for All and return true, so the check at the
            // end passes those requests without looking at the security.
            switch (request.WorkingFlowType)
            {
                // ToralOrderInsert carries a futures order in CtpOrderToPlc. Asset Future selects
                // the futures rules, where securities are matched by instrument id alone, and a
                // refusal is reported as OrderCanceled.
                case AppWorkingFlowType.ToralOrderInsert:
                    assetType = AppAssetType.Future;
                    toastType = AppWorkingFlowType.OrderCanceled;
                    direction = (char)request.CtpOrderToPlc.Direction;
                    securityID = request.CtpOrderToPlc.InstrumentID;
                    exchangeID = request.CtpOrderToPlc.ExchangeID;
                    orderFuncType = "普通";
                    break;
                // ToraOrderInsertV2 is grouped with the plain and V2ForJX types, and all three
                // read ToraOrderToPlc, so any stock request retagged by the V2 builders is checked
                // exactly like a plain one.
                case AppWorkingFlowType.ToraOrderInsert:
                case AppWorkingFlowType.ToraOrderInsertV2:
                case AppWorkingFlowType.ToraOrderInsertV2ForJX:
                    assetType = AppAssetType.Stock;
                    direction = request.ToraOrderToPlc.Direction;
                    securityID = request.ToraOrderToPlc.SecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)request.ToraOrderToPlc.ExchangeID).GetEnumFieldDescription();
                    AppToraOrderData stkOrder = new AppToraOrderData();
                    stkOrder.SInfo = request.ToraOrderToPlc.SInfo;
                    stkOrder.IInfo = request.ToraOrderToPlc.IInfo;
                    // TryCalcStrategyInfo derives OrderFuncType from SInfo and IInfo, so both must
                    // be copied onto the scratch AppToraOrderData before it runs; the object
                    // exists here only to produce that log label.
                    stkOrder.TryCalcStrategyInfo();
                    orderFuncType = stkOrder.OrderFuncType;
                    break;
                // Conditional stock orders reinterpret IInfo as a CondTriggerType and, together
                // with the SInfo text, read the log label from CondCase of a scratch
                // AppConditionalOrderData.
                case AppWorkingFlowType.ToraCondOrderInsert:
                    assetType = AppAssetType.Stock;
                    direction = request.ToraCondOrderToPlc.Direction;
                    securityID = request.ToraCondOrderToPlc.SecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)request.ToraCondOrderToPlc.ExchangeID).GetEnumFieldDescription();
                    AppConditionalOrderData stkConOrder = new AppConditionalOrderData();
                    stkConOrder.SZInfo = request.ToraCondOrderToPlc.SInfo;
                    stkConOrder.CondTriggerType = (CondTriggerType)request.ToraCondOrderToPlc.IInfo;
                    orderFuncType = stkConOrder.CondCase;
                    break;
                // Credit inserts use the credit configuration, report refusals as
                // CrtOrderCanceled, and take their label from AppCreditOrderData in the same way
                // as the stock insert case above.
                case AppWorkingFlowType.CreditOrderInsert:
                case AppWorkingFlowType.CreditOrderInsertV2:
                    assetType = AppAssetType.Credit;
                    toastType = AppWorkingFlowType.CrtOrderCanceled;
                    direction = request.mCreditOrderToPlc.Direction;
                    securityID = request.mCreditOrderToPlc.SecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)request.mCreditOrderToPlc.ExchangeID).GetEnumFieldDescription();
                    AppCreditOrderData crtOrder = new AppCreditOrderData();
                    crtOrder.SInfo = request.mCreditOrderToPlc.SInfo;
                    crtOrder.IInfo = request.mCreditOrderToPlc.IInfo;
                    crtOrder.TryCalcStrategyInfo();
                    orderFuncType = crtOrder.OrderFuncType;
                    break;
                case AppWorkingFlowType.CreditCondOrderInsert:
                    assetType = AppAssetType.Credit;
                    toastType = AppWorkingFlowType.CrtOrderCanceled;
                    direction = request.mCreditCondOrderToPlc.Direction;
                    securityID = request.mCreditCondOrderToPlc.SecurityID;
                    exchangeID = ((TTORATstpExchangeIDType)request.mCreditCondOrderToPlc.ExchangeID).GetEnumFieldDescription();
                    AppConditionalOrderData crtConOrder = new AppConditionalOrderData();
                    crtConOrder.SZInfo = request.mCreditCondOrderToPlc.SInfo;
                    crtConOrder.CondTriggerType = (CondTriggerType)request.mCreditCondOrderToPlc.IInfo;
                    orderFuncType = crtConOrder.CondCase;
                    break;
                case AppWorkingFlowType.JallazoCondOrderInsert:
                    assetType = AppAssetType.Future;
                    toastType = AppWorkingFlowType.OrderCanceled;
                    // char.Parse needs a string of exactly one character; a null, empty or longer
                    // direction string throws here instead of producing a refusal.
                    direction = char.Parse(request.JallazoCondOrderToPlc.direction);
                    securityID = request.JallazoCondOrderToPlc.instrumentId;
                    // An empty exchange is enough for this case because futures entries in the
                    // permission lists are matched by security id only.
                    exchangeID = "";
                    orderFuncType = "条件单";
                    break;
                case AppWorkingFlowType.OptionOrderInsert:
                    assetType = AppAssetType.Option;
                    toastType = AppWorkingFlowType.OptOrderCanceled;
                    direction = (char)request.OptionOrderField.Direction;
                    securityID = request.OptionOrderField.SecurityID;
                    exchangeID = request.OptionOrderField.ExchangeID.GetEnumFieldDescription();
                    orderFuncType = "普通";
                    break;
                // A spread order is checked leg by leg rather than as one instrument; only the
                // first character of spreadDirection is used, and the spread id is kept for the
                // log.
                case AppWorkingFlowType.JallazoSpreadOrderInsert:
                    assetType = AppAssetType.Future;
                    toastType = AppWorkingFlowType.OrderCanceled;
                    direction = request.JallazoSpreadOrderToPlc.spreadDirection[0];
                    securityID = request.JallazoSpreadOrderToPlc.spreadInstrumentId;
                    orderFuncType = "天秤座";

                    bool rightResult = true;
                    // Worked case: a spreadDirection starting with '0' checks the nearby leg as
                    // '1' and the back leg as '0'; any other first character checks the nearby leg
                    // as '0' and the back leg as '1'. Because && short-circuits, the back leg is
                    // not checked once the nearby leg fails.
                    if (direction=='0')
                    {
                        rightResult= CheckTradeRight('1', request.JallazoSpreadOrderToPlc.nearbyInstrument, "", assetType)
                                     &&
                                     CheckTradeRight('0', request.JallazoSpreadOrderToPlc.backInstrument, "", assetType);
                    }
                    else
                    {
                        rightResult = CheckTradeRight('0', request.JallazoSpreadOrderToPlc.nearbyInstrument, "", assetType)
                                        &&
                                        CheckTradeRight('1', request.JallazoSpreadOrderToPlc.backInstrument, "", assetType);
                    }

                    if (!rightResult)
                    {
                        // The log names the spread instrument, not the failing leg, and passes
                        // isLibra true so that CheckTradeRightLog resolves the name from the
                        // spread-instrument table.
                        CheckTradeRightLog(request.JallazoSpreadOrderToPlc.spreadInstrumentId, "", orderFuncType,direction, toastType, assetType, true);
                    }
                    // Returns here, so the single-instrument check after the switch never runs for
                    // spread orders.
                    return rightResult;

            }
            // Same ending as the AppRequest overload: check first, then on refusal log and report
            // with the toastType chosen by the case.
            bool result = CheckTradeRight(direction, securityID, exchangeID, assetType);
            if (!result)
            {
                CheckTradeRightLog(securityID, exchangeID, orderFuncType, direction, toastType, assetType);
                return false;
            }
            return true;
        }

        /// <summary>	Makeup order insert request. </summary>
        /// <param name="field">   	The field. </param>
        /// <param name="strgOrder">	The strategy order. </param>
        /// <param name="wfType">  	Type of the wf. </param>
        /// <returns>	The ManageOrderRequest. </returns>
        private ManageOrderRequest MakeupOrderInsertRequest(CTORATstpInputOrderField field,
			AppToraOrderData strgOrder = null, 
			AppWorkingFlowType wfType = AppWorkingFlowType.ToraOrderInsert,
			int requestID = -1)
		{
			// Builds the stock insert wrapper. The defaults give flow type ToraOrderInsert and
			// OrderRequestID -1; most callers keep them and override the flow type or nodeId
			// afterwards when they need a routed request.
			var request = new ManageOrderRequest(wfType)
			{
				ToraOrderToPlc = field,
				OrderRequestID= requestID
			};
			//扩展，进行映射！
			if(strgOrder!=null)
			{
				// The strategy mapping is added only when a strategy order is passed and its
				// SkStrategyType is non-zero. Example: SkCombOrderId "C7" with SkCombOrderRound 2
				// gives szCombOrderVolumeID "C7.2".
				if (strgOrder.SkStrategyType != 0)
				{
					request.IsSkStrategyOrder = true;
					request.skRequestMap = new RequestMap()
					{
						iStrategyType = strgOrder.SkStrategyType,
						szCombOrderID = strgOrder.SkCombOrderId,
						szCombOrderVolumeID = strgOrder.SkCombOrderId + "." + strgOrder.SkCombOrderRound
					};
				}
			}
			return request;
		}

        /// <summary>	Makeup credit order insert request. </summary>
        /// <param name="field">   	The field. </param>
        /// <param name="strgOrder">	The strategy order. </param>
        /// <param name="wfType">  	Type of the wf. </param>
        /// <param name="requestID">	Identifier for the request. </param>
        /// <returns>	The ManageOrderRequest. </returns>
        private ManageOrderRequest MakeupCreditOrderInsertRequest(CTORATstpInputOrderField field,
	        AppCreditOrderData strgOrder = null,
	        AppWorkingFlowType wfType = AppWorkingFlowType.CreditOrderInsert,
	        int requestID = -1)
        {
	        // Credit twin of the stock wrapper: the field goes into mCreditOrderToPlc, which is
	        // where CheckTradeRight reads credit inserts from, and the default flow type is
	        // CreditOrderInsert.
	        var request = new ManageOrderRequest(wfType)
	        {
		        mCreditOrderToPlc = field,
		        OrderRequestID = requestID
	        };
	        //扩展，进行映射！
	        if (strgOrder != null)
	        {
		        if (strgOrder.SkStrategyType != 0)
		        {
			        request.IsSkStrategyOrder = true;
			        request.skRequestMap = new RequestMap()
			        {
				        iStrategyType = strgOrder.SkStrategyType,
				        szCombOrderID = strgOrder.SkCombOrderId,
				        szCombOrderVolumeID = strgOrder.SkCombOrderId + "." + strgOrder.SkCombOrderRound
			        };
		        }
	        }
	        return request;
        }

        /// <summary>	Makeup order insert request. </summary>
        /// <param name="field">	The field. </param>
        /// <returns>	The ManageOrderRequest. </returns>
        private ManageOrderRequest MakeupOrderInsertRequest(List<CTORATstpInputOrderField> field)
		{
			// Basket wrapper. BasketOrderInsert has no case in CheckTradeRight, so baskets are
			// filtered field by field before this call, in RequestOrderInsert(List).
			var request = new ManageOrderRequest(AppWorkingFlowType.BasketOrderInsert)
			{
				toraBasketOrderInputs = field.ToArray(),
			};
			return request;
		}

		/// <summary>	Makeup order insert request. </summary>
		/// <param name="field">	The field. </param>
		/// <returns>	The ManageOrderRequest. </returns>
		private ManageOrderRequest MakeupOrderInsertRequest(CTORATstpInputCondOrderField field)
		{
			// Conditional-order wrapper; its flow type makes CheckTradeRight read the order from
			// ToraCondOrderToPlc.
			var request = new ManageOrderRequest(AppWorkingFlowType.ToraCondOrderInsert)
			{
				ToraCondOrderToPlc = field,
			};
			return request;
		}

		/// <summary>	Makeup order cancel request. </summary>
		/// <param name="field">	The field. </param>
		/// <returns>	The ManageOrderRequest. </returns>
		private ManageOrderRequest MakeupOrderCancelRequest(CTORATstpInputOrderActionField field)
		{
			// Cancel wrappers carry no security data that CheckTradeRight recognises, so a cancel
			// always passes the permission check with asset All and is forwarded.
			var request = new ManageOrderRequest(AppWorkingFlowType.ToraOrderCancel)
			{
				ToraOrderAction = field,
			};
			return request;
		}

        /// <summary>	Makeup order cancel requestv 2. </summary>
        /// <param name="field">	The field. </param>
        /// <returns>	The ManageOrderRequest. </returns>
        private ManageOrderRequest MakeupOrderCancelRequestV2(CTORATstpInputOrderActionField field)
        {
	        // Same as the cancel wrapper above but tagged ToraOrderCancelV2; the stock re-insert
	        // paths use it through RequestOrderCancelV2.
	        var request = new ManageOrderRequest(AppWorkingFlowType.ToraOrderCancelV2)
	        {
		        ToraOrderAction = field,
	        };
	        return request;
        }

        /// <summary>	Makeup credit order cancel request. </summary>
        /// <param name="field">	The field. </param>
        /// <returns>	The ManageOrderRequest. </returns>
        private ManageOrderRequest MakeupCreditOrderCancelRequest(CTORATstpInputOrderActionField field)
        {
            // Credit cancels put the action into mCreditOrderAction and are tagged
            // CreditOrderCancel, a type that also passes the permission check without any rule
            // lookup.
            var request = new ManageOrderRequest(AppWorkingFlowType.CreditOrderCancel)
            {
                mCreditOrderAction = field,
            };
            return request;
        }

		/// <summary>	Makeup order insert field. </summary>
		/// <param name="securityID">   	Identifier for the security. </param>
		/// <param name="chExchangeID"> 	Identifier for the ch exchange. </param>
		/// <param name="directionType">	Type of the direction. </param>
		/// <param name="priceType">		Type of the price. </param>
		/// <param name="timeCondition">	The time condition. </param>
		/// <param name="volumeCondition">	The volume condition. </param>
		/// <param name="volume">			The volume. </param>
		/// <param name="price">			The price. </param>
		/// <param name="sInfo">			        Information describing the s. </param>
		/// <param name="requestID">			Identifier for the request. </param>
		/// <param name="investorID">			Identifier for the investor. </param>
		/// <param name="shareholderID">		Identifier for the shareholder. </param>
		/// <param name="iInfo">			        Information describing the i. </param>
		/// <param name="gtDate">			    The gt date. </param>
		/// <param name="lotType">			    Type of the lot. </param>
		/// <returns>	The CTORATstpInputOrderField. </returns>
		private CTORATstpInputOrderField MakeupOrderInsertField(
			    string securityID, char chExchangeID, 
				ApiToraDirectionType directionType, 
				MonitorPriceType priceType,
				ApiStockTimeConditionType timeCondition,
				ApiStockVolumeConditionType volumeCondition,
				int volume, double price,
				string sInfo,
				int requestID,
				string investorID, string shareholderID, int iInfo,
				string gtDate, 
			    TTORATstpLotTypeType
				lotType = TTORATstpLotTypeType.TORA_TSTP_LT_NormalLot)
		{
			// Maps the typed arguments onto the raw field, storing each enum as the char of its
			// underlying value. Operway is always the fixed '3', and LotType is the normal lot
			// unless the caller passes another.
			var field = new CTORATstpInputOrderField()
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
				LotType = (char)lotType,
			};
			return field;
		}

        /// <summary>	Makeup credit order insert field. </summary>
        /// <param name="securityID">   	Identifier for the security. </param>
        /// <param name="chExchangeID"> 	Identifier for the ch exchange. </param>
        /// <param name="directionType">	Type of the direction. </param>
        /// <param name="priceType">		Type of the price. </param>
        /// <param name="timeCondition">	The time condition. </param>
        /// <param name="volumeCondition">	The volume condition. </param>
        /// <param name="volume">			The volume. </param>
        /// <param name="price">			The price. </param>
        /// <param name="sInfo">			        Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="investorID">			Identifier for the investor. </param>
        /// <param name="shareholderID">		Identifier for the shareholder. </param>
        /// <param name="iInfo">			        Information describing the i. </param>
        /// <returns>	The CTORATstpInputOrderField. </returns>
        public CTORATstpInputOrderField MakeupCreditOrderInsertField(
	        string securityID, char chExchangeID,
	        ApiCreditDirectionType directionType,
	        MonitorPriceType priceType,
	        ApiStockTimeConditionType timeCondition,
	        ApiStockVolumeConditionType volumeCondition,
	        int volume, double price,
	        string sInfo,
	        int requestID,
	        string investorID, string shareholderID, int iInfo, string depId="", char creditQuotaType = '\0')
        {
	        // Credit counterpart of MakeupOrderInsertField. It sets no GTDate or LotType, and it
	        // is public, so other code can build a credit field and hand it to the field-based
	        // credit insert methods.
	        var field = new CTORATstpInputOrderField()
	        {
		        SecurityID = securityID,
		        VolumeTotalOriginal = volume,
		        ExchangeID = chExchangeID,
		        OrderPriceType = (char) priceType,
		        TimeCondition = (char) timeCondition,
		        LimitPrice = price,
		        VolumeCondition = (char) volumeCondition,
		        Direction = (char) directionType,
		        Operway = '3',
		        InvestorID = investorID,
		        ShareholderID = shareholderID,
		        IInfo = iInfo,
		        SInfo = sInfo,
	        };
            // CreditDebtID is written only for CrdtBuyRepay with a non-empty depId; for any other
            // direction the passed id is ignored and the field keeps its default.
            if (!string.IsNullOrEmpty(depId)&& directionType == ApiCreditDirectionType.CrdtBuyRepay)
            {
				field.CreditDebtID = depId;
            }
            // CreditQuotaType is always written, so callers that omit the argument send '\0'.
            field.CreditQuotaType = creditQuotaType;
            return field;
        }

		/// <summary>	Makeup order cancel field. </summary>
		/// <param name="oldOrder">	The old order. </param>
		/// <returns>	The CTORATstpInputOrderActionField. </returns>
		private CTORATstpInputOrderActionField MakeupOrderCancelField(AppToraOrderData oldOrder)
		{
			// A cancel is addressed by the old order's OrderSysID and exchange; ActionFlag is
			// always the fixed '0'.
			CTORATstpInputOrderActionField field  = new CTORATstpInputOrderActionField()
			{
				OrderSysID = oldOrder.OrderSysID,
			    ExchangeID = oldOrder.GetExchangeId(),
				ActionFlag = '0',
			};
		    // SInfo is copied only when it is non-empty, so an old order without SInfo leaves the
		    // field's own default in place.
		    if (!string.IsNullOrEmpty(oldOrder.SInfo))
                field.SInfo = oldOrder.SInfo;
            return field;
		}

        /// <summary>	Makeup credit order cancel field. </summary>
        /// <param name="oldOrder">	The old order. </param>
        /// <returns>	The CTORATstpInputOrderActionField. </returns>
        private CTORATstpInputOrderActionField MakeupCreditOrderCancelField(AppCreditOrderData oldOrder)
        {
	        // The credit cancel differs only in reading ExchangeID straight from the order instead
	        // of through GetExchangeId().
	        CTORATstpInputOrderActionField field  = new CTORATstpInputOrderActionField()
	        {
		        OrderSysID = oldOrder.OrderSysID,
		        ExchangeID = oldOrder.ExchangeID,
		        ActionFlag = '0',
	        };
	        if (!string.IsNullOrEmpty(oldOrder.SInfo))
		        field.SInfo = oldOrder.SInfo;
	        return field;
        }

		/// <summary>	Request order insert. </summary>
		/// <param name="securityID">   	Identifier for the security. </param>
		/// <param name="exchangeID"> 		Identifier for the ch exchange. </param>
		/// <param name="directionType">	Type of the direction. </param>
		/// <param name="priceType">		Type of the price. </param>
		/// <param name="timeCondition">	The time condition. </param>
		/// <param name="volumeCondition">	The volume condition. </param>
		/// <param name="volume">			The volume. </param>
		/// <param name="price">			The price. </param>
		/// <param name="sInfo">			        Information describing the s. </param>
		/// <param name="requestID">			Identifier for the request. </param>
		/// <param name="iInfo">			        Information describing the i. </param>
		public void RequestOrderInsert(
			    string securityID, string exchangeID,
				ApiToraDirectionType directionType, 
				MonitorPriceType priceType,
				ApiStockTimeConditionType timeCondition,
				ApiStockVolumeConditionType volumeCondition,
				int volume, double price,
				string sInfo="",
				int requestID = -1,
				int iInfo = 0,
		        string investorID="",
                string shareholder="",
		        string gtDate = "",
			    TTORATstpLotTypeType lotType = TTORATstpLotTypeType.TORA_TSTP_LT_NormalLot
			)
		{
			// Resolves the security through a fresh MvpInstrumentModel, using the key securityID +
			// "." + exchangeID; for securityID "A" and exchangeID "B" the key is "A.B".
			var mvpInstrument = new MvpInstrumentModel();
			var sec = mvpInstrument.FindSecurity($"{securityID}.{exchangeID}");
			// An unknown security sends nothing and raises no error or refusal event, so the
			// caller gets no signal that the order was dropped.
			if(sec!=null)
			{
				// The looked-up sec.exchangeId char replaces the string exchangeID argument, so
				// the field carries the exchange as the cache knows it.
				var field = MakeupOrderInsertField(securityID,sec.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, sInfo, requestID, investorID,shareholder, iInfo, gtDate, lotType);
				var request = MakeupOrderInsertRequest(field);
                OrderInsertRequest(request);
			}
			// Dispose is reached on both the found and the not-found paths before the method
			// returns.
			mvpInstrument.Dispose();
		}

        /// <summary>	Request order insert. </summary>
        /// <param name="securityID">   	Identifier for the security. </param>
        /// <param name="exchangeID"> 		Identifier for the ch exchange. </param>
        /// <param name="directionType">	Type of the direction. </param>
        /// <param name="priceType">		Type of the price. </param>
        /// <param name="timeCondition">	The time condition. </param>
        /// <param name="volumeCondition">	The volume condition. </param>
        /// <param name="volume">			The volume. </param>
        /// <param name="price">			The price. </param>
        /// <param name="serverId">		  	An identifier for the server. </param>
        /// <param name="sInfo">			        Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">			        Information describing the i. </param>
        public void RequestOrderInsertV2(
	        string securityID, string exchangeID,
	        ApiToraDirectionType directionType,
	        MonitorPriceType priceType,
	        ApiStockTimeConditionType timeCondition,
	        ApiStockVolumeConditionType volumeCondition,
	        int volume, double price,
	        string serverId,
	        string sInfo = "",
	        int requestID = -1,
	        int iInfo = 0,
	        string investorID = "",
	        string shareholder = "",
	        string gtDate = "",
	        TTORATstpLotTypeType lotType = TTORATstpLotTypeType.TORA_TSTP_LT_NormalLot
        )
        {
			// Same lookup and build as RequestOrderInsert above; the difference lies in the server
			// routing set on the request afterwards.
			var mvpInstrument = new MvpInstrumentModel();
	        var sec = mvpInstrument.FindSecurity(securityID + "." + exchangeID);
	        if(sec!=null)
	        { 
		        var field = MakeupOrderInsertField(securityID, sec.exchangeId, directionType, priceType, timeCondition,
		        volumeCondition, volume, price, sInfo, requestID, investorID, shareholder, iInfo, gtDate,
		        lotType);
		        var request = MakeupOrderInsertRequest(field);
				// nodeId names the server node the proxy should route the request to.
				request.nodeId = serverId;
		        // This must come after MakeupOrderInsertRequest, which sets ToraOrderInsert.
		        // ToraOrderInsertV2ForJX is checked by CheckTradeRight like ToraOrderInsert.
		        request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
				OrderInsertRequest(request);
	        }
			mvpInstrument.Dispose();
        }

        /// <summary>
        /// This transfer goes straight to ManageOrder instead of through OrderInsertRequest, so no
        /// permission check or refusal event is involved; it is tagged ManageCreditTransferRequest.
        /// </summary>
        public void RequestCreditTransfer(CTORATstpInputCreditTransferField transferFiled)
        {
            ManageOrderRequest reqest = new ManageOrderRequest(AppWorkingFlowType.ManageCreditTransferRequest);
            reqest.mCreditTransfer = transferFiled;
            AppProxyHandler.Instance.ManageOrder(reqest);
        }

		/// <summary>	Request credit transfer. </summary>
		/// <param name="transferFiled">	The transfer filed. </param>
		/// <param name="serverId">				An identifier for the server. </param>
		public void RequestCreditTransfer(CTORATstpInputCreditTransferField transferFiled, string serverId)
		{
			// The server-routed transfer uses a different flow type, ToraCreditTransfer, plus
			// nodeId, and it too skips the permission check.
			var request = new ManageOrderRequest(AppWorkingFlowType.ToraCreditTransfer); 
			request.mCreditTransfer = transferFiled;
			request.nodeId = serverId;
			AppProxyHandler.Instance.ManageOrder(request);
			
		}

		/// <summary>	Request credit order insert. </summary>
		/// <param name="securityID">   	Identifier for the security. </param>
		/// <param name="exchangeID"> 		Identifier for the ch exchange. </param>
		/// <param name="directionType">	Type of the direction. </param>
		/// <param name="priceType">		Type of the price. </param>
		/// <param name="timeCondition">	The time condition. </param>
		/// <param name="volumeCondition">	The volume condition. </param>
		/// <param name="volume">			The volume. </param>
		/// <param name="price">			The price. </param>
		/// <param name="sInfo">			        Information describing the s. </param>
		/// <param name="requestID">			Identifier for the request. </param>
		/// <param name="iInfo">			        Information describing the i. </param>
		public void RequestCreditOrderInsert(
	        string securityID, string exchangeID,
	        ApiCreditDirectionType directionType,
	        MonitorPriceType priceType,
	        ApiStockTimeConditionType timeCondition,
	        ApiStockVolumeConditionType volumeCondition,
	        int volume, double price,
	        string sInfo="",
	        int requestID = -1,
	        int iInfo = 0,
	        string investorID = "",
	        string shareholder = "",
			string DepId = "",
	        char creditQuotaType = '\0'
        )
        {
	        // The credit lookup uses FindCreditSecurity with the same "id.exchange" key form, and
	        // the found record's ExchangeID char goes into the field.
	        MvpInstrumentModel mvpInstrument = new MvpInstrumentModel();
	        var sec = mvpInstrument.FindCreditSecurity($"{securityID}.{exchangeID}");
	        if (sec != null)
	        {
		        var field = MakeupCreditOrderInsertField(securityID, sec.ExchangeID,
			        directionType, priceType, timeCondition,
			        volumeCondition, volume, price, sInfo, requestID,
			        investorID, shareholder, iInfo, DepId, creditQuotaType
		            );
		        // Default credit wrapper: CreditOrderInsert with OrderRequestID -1 and no nodeId.
		        var request = MakeupCreditOrderInsertRequest(field);
		        OrderInsertRequest(request);
	        }
            mvpInstrument.Dispose();
        }

        /// <summary>	Request credit order insert v 2. </summary>
        /// <param name="securityID">   	Identifier for the security. </param>
        /// <param name="exchangeID"> 	    Identifier for the ch exchange. </param>
        /// <param name="directionType">	Type of the direction. </param>
        /// <param name="priceType">		Type of the price. </param>
        /// <param name="timeCondition">	The time condition. </param>
        /// <param name="volumeCondition">	The volume condition. </param>
        /// <param name="volume">			The volume. </param>
        /// <param name="price">			The price. </param>
        /// <param name="serverId">		  	An identifier for the server. </param>
        /// <param name="sInfo">			        Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">			        Information describing the i. </param>
        public void RequestCreditOrderInsertV2(
	        string securityID, string exchangeID,
	        ApiCreditDirectionType directionType,
	        MonitorPriceType priceType,
	        ApiStockTimeConditionType timeCondition,
	        ApiStockVolumeConditionType volumeCondition,
	        int volume, double price,
	        string serverId,
	        string sInfo = "",
	        int requestID = -1,
	        int iInfo = 0,
	        string investorID = "",
	        string shareholder = "",
	        string DepId = "",
	        char creditQuotaType = '\0'
        )
        {
	        MvpInstrumentModel mvpInstrument = new MvpInstrumentModel();
	        var sec = mvpInstrument.FindCreditSecurity($"{securityID}.{exchangeID}");
	        if (sec != null)
	        {
		        var field = MakeupCreditOrderInsertField(securityID, sec.ExchangeID,
			        directionType, priceType, timeCondition,
			        volumeCondition, volume, price, sInfo, requestID,
			        investorID, shareholder, iInfo, DepId, creditQuotaType
		        );
		        var request = MakeupCreditOrderInsertRequest(field);
		        // Retagging after the wrapper is built keeps the credit field in
		        // mCreditOrderToPlc, and CreditOrderInsertV2 falls in the same credit insert case
		        // of CheckTradeRight.
		        request.WorkingFlowType = AppWorkingFlowType.CreditOrderInsertV2;
		        request.nodeId = serverId;
		        OrderInsertRequest(request);
	        }
	        mvpInstrument.Dispose();
        }

        /// <summary>	Request order insert etf. </summary>
        /// <param name="security">	The security. </param>
        /// <param name="directionType">  	Type of the direction. </param>
        /// <param name="priceType">		Type of the price. </param>
        /// <param name="timeCondition">	The time condition. </param>
        /// <param name="volumeCondition">	The volume condition. </param>
        /// <param name="volume">   	   	The volume. </param>
        /// <param name="price">   	   	   	The price. </param>
        /// <param name="sInfo">  	   	   	Information describing the s. </param>
        /// <param name="requestID">  	   	Identifier for the request. </param>
        /// <param name="iInfo">  	   	   	Information describing the i. </param>
        public void RequestOrderInsertETF(
			    AppEtfInstrumentData security,
				ApiToraDirectionType directionType,
				MonitorPriceType priceType,
				ApiStockTimeConditionType timeCondition,
				ApiStockVolumeConditionType volumeCondition,
				int volume, double price,
		        string sInfo = "",
		        int requestID = -1,
		        int iInfo = 0,
		        string investorID = "",
		        string shareholder = ""
		)
		{
			// ETF creation and redemption orders use ETFCreRedSecurityID as the security and skip
			// the cache lookup, taking ExchangeID from the passed data; gtDate is empty and the
			// lot type stays normal.
			var field = MakeupOrderInsertField(security.ETFCreRedSecurityID,
			    security.ExchangeID,
				directionType, priceType, timeCondition,
				volumeCondition, volume, price, sInfo, requestID, investorID, shareholder,
			    iInfo, "");
			var request = MakeupOrderInsertRequest(field);
			OrderInsertRequest(request);

		}

		/// <summary>	Request order insert. </summary>
		/// <param name="security">			security Info. </param>
		/// <param name="directionType">	Type of the direction. </param>
		/// <param name="priceType">		Type of the price. </param>
		/// <param name="timeCondition">	The time condition. </param>
		/// <param name="volumeCondition">	The volume condition. </param>
		/// <param name="volume">			The volume. </param>
		/// <param name="price">			The price. </param>
		/// <param name="sInfo">			        Information describing the s. </param>
		/// <param name="requestID">			Identifier for the request. </param>
		/// <param name="iInfo">			        Information describing the i. </param>
		public void RequestOrderInsert(
			    AppInstrumentData security,
				ApiToraDirectionType directionType,
				MonitorPriceType priceType,
				ApiStockTimeConditionType timeCondition,
				ApiStockVolumeConditionType volumeCondition,
				int volume, double price,
				string sInfo="", 
				int requestID = -1 , 
			    int iInfo = 0,
		        string investorID = "",
                string shareholder = "",
		        string gtDate = ""
				)
		{
			// With AppInstrumentData supplied, no lookup is made; SecurityId and exchangeId are
			// used exactly as given.
			var field = MakeupOrderInsertField(security.SecurityId,security.exchangeId,
				directionType, priceType, timeCondition, 
				volumeCondition, volume, price, sInfo, requestID, investorID, shareholder,
			    iInfo, gtDate);
			var request = MakeupOrderInsertRequest(field);
			OrderInsertRequest(request);
		}

        /// <summary>	Request order insert v 2. </summary>
        /// <param name="security">		  		The security. </param>
        /// <param name="directionType">  		Type of the direction. </param>
        /// <param name="priceType">			Type of the price. </param>
        /// <param name="timeCondition">		The time condition. </param>
        /// <param name="volumeCondition">		The volume condition. </param>
        /// <param name="volume">			    The volume. </param>
        /// <param name="price">			    The price. </param>
        /// <param name="serverId">		  	    An identifier for the server. </param>
        /// <param name="sInfo">			        Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">			        Information describing the i. </param>
        public void RequestOrderInsertV2(
	        AppInstrumentData security,
	        ApiToraDirectionType directionType,
	        MonitorPriceType priceType,
	        ApiStockTimeConditionType timeCondition,
	        ApiStockVolumeConditionType volumeCondition,
	        int volume, double price,
	        string serverId,
	        string sInfo = "",
	        int requestID = -1,
	        int iInfo = 0,
	        string investorID = "",
	        string shareholder = "",
	        string gtDate = ""
        )
        {
	        // Builds like the overload above, then routes the request to serverId under
	        // ToraOrderInsertV2ForJX.
	        var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId,
		        directionType, priceType, timeCondition,
		        volumeCondition, volume, price, sInfo, requestID, investorID, shareholder,
		        iInfo, gtDate);
	        var request = MakeupOrderInsertRequest(field);
	        request.nodeId = serverId;
	        request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
	        OrderInsertRequest(request);
        }

        /// <summary>	Request order insert. </summary>
        /// <param name="securityID">  	Identifier for the security. </param>
        /// <param name="exchangeId">  	Identifier for the exchange. </param>
        /// <param name="directionType">	Type of the direction. </param>
        /// <param name="priceType">		Type of the price. </param>
        /// <param name="timeCondition">	The time condition. </param>
        /// <param name="volumeCondition">	The volume condition. </param>
        /// <param name="volume">		  	The volume. </param>
        /// <param name="price">		  	The price. </param>
        /// <param name="sInfo">		  	Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">			        Information describing the i. </param>
        public void RequestOrderInsert(
			    string securityID,
			    char exchangeId,
				ApiToraDirectionType directionType,
				MonitorPriceType priceType,
				ApiStockTimeConditionType timeCondition,
				ApiStockVolumeConditionType volumeCondition,
				int volume, double price,
				string sInfo = "",
				int requestID = -1,
				int iInfo = 0,
		        string investorID = "",
                string shareholder = "",
                string serverId = "")
		{
			// The char-exchange overload needs no lookup either, and it always sends an empty
			// gtDate.
			var field = MakeupOrderInsertField(securityID, exchangeId,
				directionType, priceType, timeCondition,
				volumeCondition, volume, price, sInfo, requestID, investorID,shareholder,
                iInfo, "");
			var request = MakeupOrderInsertRequest(field);
            // serverId decides the route: null or empty keeps plain ToraOrderInsert with no
            // nodeId, while any other value sets nodeId and switches the request to
            // ToraOrderInsertV2ForJX.
            if(!string.IsNullOrEmpty(serverId))
            {
                request.nodeId = serverId;
                request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
            }
			OrderInsertRequest(request);
		}

        /// <summary>	Request credi order insert. </summary>
        /// <param name="security">		  		信用标的信息. </param>
        /// <param name="directionType">  		Type of the direction. </param>
        /// <param name="priceType">			Type of the price. </param>
        /// <param name="timeCondition">		The time condition. </param>
        /// <param name="volumeCondition">		The volume condition. </param>
        /// <param name="volume">			    The volume. </param>
        /// <param name="price">			    The price. </param>
        /// <param name="sInfo">			        Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">			        Information describing the i. </param>
        public void RequestCrediOrderInsert(
			    AppCreditSecurityData security,
				ApiCreditDirectionType directionType,
				MonitorPriceType priceType,
				ApiStockTimeConditionType timeCondition,
				ApiStockVolumeConditionType volumeCondition,
				int volume, double price,
				string sInfo = "",
				int requestID = -1,
				int iInfo = 0,
		        string investorID = "",
                string shareholder = ""
		)
		{
			// Credit overload for AppCreditSecurityData; depId and creditQuotaType take their
			// defaults, so no CreditDebtID is set and CreditQuotaType is '\0'.
			var field = MakeupCreditOrderInsertField(security.SecurityID,security.ExchangeID,
				directionType, priceType, timeCondition, 
				volumeCondition, volume, price, sInfo, requestID, investorID, shareholder,
			    iInfo);
            var request = MakeupCreditOrderInsertRequest(field);
			OrderInsertRequest(request);
		}

        /// <summary>	Request crediv order insert 2. </summary>
        /// <param name="security">		  		融资标的信息. </param>
        /// <param name="directionType">  		Type of the direction. </param>
        /// <param name="priceType">			Type of the price. </param>
        /// <param name="timeCondition">		The time condition. </param>
        /// <param name="volumeCondition">		The volume condition. </param>
        /// <param name="volume">			    The volume. </param>
        /// <param name="price">			    The price. </param>
        /// <param name="serverId">		  	    An identifier for the server. </param>
        /// <param name="sInfo">			        Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">			        Information describing the i. </param>
        public void RequestCrediOrderInsertV2(
	        AppCreditSecurityData security,
	        ApiCreditDirectionType directionType,
	        MonitorPriceType priceType,
	        ApiStockTimeConditionType timeCondition,
	        ApiStockVolumeConditionType volumeCondition,
	        int volume, double price,
	        string serverId,
	        string sInfo = "",
	        int requestID = -1,
	        int iInfo = 0,
	        string investorID = "",
	        string shareholder = ""
        )
        {
	        var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
		        directionType, priceType, timeCondition,
		        volumeCondition, volume, price, sInfo, requestID, investorID, shareholder,
		        iInfo);
	        var request = MakeupCreditOrderInsertRequest(field);
	        // Retagged to CreditOrderInsertV2 and routed to serverId; both keep the request within
	        // the credit insert case of the permission check.
	        request.WorkingFlowType = AppWorkingFlowType.CreditOrderInsertV2;
	        request.nodeId = serverId;
	        OrderInsertRequest(request);
        }

        /// <summary>	Request credi order insert. </summary>
        /// <param name="security">		  		信用标的信息. </param>
        /// <param name="directionType">  		Type of the direction. </param>
        /// <param name="priceType">			Type of the price. </param>
        /// <param name="timeCondition">		The time condition. </param>
        /// <param name="volumeCondition">		The volume condition. </param>
        /// <param name="volume">			    The volume. </param>
        /// <param name="price">			    The price. </param>
        /// <param name="sInfo">			        Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">			        Information describing the i. </param>
        /// <param name="serverId">		  	    An identifier for the server. </param>
        public void RequestCrediOrderInsert(
				AppToraRationalInfoData security,
				ApiCreditDirectionType directionType,
				MonitorPriceType priceType,
				ApiStockTimeConditionType timeCondition,
				ApiStockVolumeConditionType volumeCondition,
				int volume, double price,
				string sInfo = "",
				int requestID = -1,
				int iInfo = 0,
		        string investorID = "",
                string shareholder = "",
                string serverId = "")
		{
			// Same as the credit overload above but fed from AppToraRationalInfoData.
			var field = MakeupCreditOrderInsertField(security.SecurityID,security.ExchangeID,
				directionType, priceType, timeCondition, 
				volumeCondition, volume, price, sInfo, requestID, investorID, shareholder,
			    iInfo);
            var request = MakeupCreditOrderInsertRequest(field);
            // As in the stock char overload, a non-empty serverId both routes the request and
            // switches it to CreditOrderInsertV2.
            if (!string.IsNullOrEmpty(serverId))
            {
                request.nodeId = serverId;
                request.WorkingFlowType = AppWorkingFlowType.CreditOrderInsertV2;
            }
            OrderInsertRequest(request);
        }

        /// <summary>	Request order insert. </summary>
        /// <param name="field">  	The field. </param>
        /// <param name="wfType">	Type of the wf. </param>
        /// <param name="nodeId">	Identifier for the node. </param>
        public void RequestOrderInsert(CTORATstpInputOrderField field, AppWorkingFlowType wfType = AppWorkingFlowType.ToraOrderInsert,string nodeId=null)
		{
			// Sends a prebuilt field. wfType decides how CheckTradeRight reads it, and a type
			// outside its cases passes with no rule lookup. nodeId is assigned even when it is
			// null.
			var request = MakeupOrderInsertRequest(field, null, wfType);
			request.nodeId = nodeId;
			OrderInsertRequest(request);

		}
        /// <summary>
        /// The default flow type ManageCreditOrderRequest is not one of CheckTradeRight's cases, so
        /// with the defaults this request passes the permission check without any rule lookup.
        /// </summary>
        public void RequestCreditOrderInsertV2(CTORATstpInputOrderField field, AppWorkingFlowType wfType = AppWorkingFlowType.ManageCreditOrderRequest, int requestID = -1)
        {
            ManageOrderRequest request = MakeupCreditOrderInsertRequest(field, null, wfType, requestID);
            OrderInsertRequest(request);
        }

		/// <summary>	Request credit order insert. </summary>
		/// <param name="field">  	The field. </param>
		/// <param name="wfType">	Type of the wf. </param>
		/// <param name="requestID">  	Identifier for the request. </param>
		/// <param name="serverId">	  	Identifier for the server. </param>
		public void RequestCreditOrderInsert(CTORATstpInputOrderField field,
		    AppWorkingFlowType wfType = AppWorkingFlowType.CreditOrderInsert,
		    int requestID = -1, 
		    string serverId="")
        {
	        // nodeId is left untouched unless serverId is non-empty.
	        var request = MakeupCreditOrderInsertRequest(field, null, wfType, requestID);
	        if (!string.IsNullOrEmpty(serverId))
	        {
		        request.nodeId = serverId;
	        }
	        OrderInsertRequest(request);
		}

		/// <summary>	Makeup order insert event. </summary>
		private void MonitorSmartBuyOrderCredit()
		{
			// The model is local, but the handler below is attached to its evtCreditOrderUpdated
			// and is never removed.
			TradeUpdateModel tradeModel = new TradeUpdateModel();
			DlgCreditOrderUpdated rspHandler = null;
			// Only updates with a non-zero EroId are considered, and among those only orders whose
			// RequestID equals one of the two smart-buy AppInnerOrderType values.
			rspHandler = (order) =>
			{
				if (order != null && order.EroId != 0)
				{
					//智能买入
					if (order.RequestID == (int)AppInnerOrderType.CreditOrderSmartBuyFilled)
					{
					    // Swaps the credit direction, CrdtBuyOpn to Opn and Opn to CrdtBuyOpn, and
					    // takes the remainder as original minus traded volume. Example: 1000
					    // originally and 300 traded give a follow-up order of 700 in the swapped
					    // direction.
					    ApiCreditDirectionType direction = ApiCreditDirectionType.NA;
					    int vol = 0;
					    if (order.Direction == (char) ApiCreditDirectionType.CrdtBuyOpn)
						{
						    direction = ApiCreditDirectionType.Opn;
					        vol = order.VolumeTotalOriginal - order.VolumeTraded;
                        }
                        else if (order.Direction == (char)ApiCreditDirectionType.Opn)
					    {
					        direction = ApiCreditDirectionType.CrdtBuyOpn;
					        vol = order.VolumeTotalOriginal - order.VolumeTraded;
					    }

					    // Any other direction leaves NA, and a fully traded order leaves a
					    // remainder of 0; both cases are logged as errors and nothing is sent.
					    if (direction == ApiCreditDirectionType.NA || vol == 0)
					    {
					        TraceHelper.Default.Error("智能买入异常：" + order.SecurityID + "," + order.VolumeTotalOriginal);
					        return;
					    }
                        // The follow-up reuses the update's price, price type, time and volume
                        // conditions (cast back from their chars), SInfo, IInfo and account ids.
                        // It goes through RequestCreditOrderInsert with that method's defaults:
                        // CreditOrderInsert, OrderRequestID -1 and no nodeId.
                        RequestCreditOrderInsert(MakeupCreditOrderInsertField(order.SecurityID, order.ExchangeID,
					        (ApiCreditDirectionType)direction, 
					        (MonitorPriceType)order.OrderPriceType,
							(ApiStockTimeConditionType)order.TimeCondition,
							(ApiStockVolumeConditionType)order.VolumeCondition,
							vol, order.Price, order.SInfo, -1, 
						    order.InvestorID, order.ShareholderID, order.IInfo, order.CreditDebtID));
					}
                    else if (order.RequestID == (int)AppInnerOrderType.CreditOrderSmartBuySplited)
					{
					    // The split-order case applies exactly the same swap and remainder rule as
					    // the filled case above.
					    ApiCreditDirectionType direction = ApiCreditDirectionType.NA;
					    int vol = 0;
					    if (order.Direction == (char)ApiCreditDirectionType.CrdtBuyOpn)
					    {
					        direction = ApiCreditDirectionType.Opn;
					        vol = order.VolumeTotalOriginal - order.VolumeTraded;
					    }
					    else if (order.Direction == (char)ApiCreditDirectionType.Opn)
					    {
					        direction = ApiCreditDirectionType.CrdtBuyOpn;
					        vol = order.VolumeTotalOriginal - order.VolumeTraded;
					    }

					    if (direction == ApiCreditDirectionType.NA || vol == 0)
					    {
					        TraceHelper.Default.Error("智能买入异常：" + order.SecurityID + "," + order.VolumeTotalOriginal);
					        return;
					    }
					    RequestCreditOrderInsert(MakeupCreditOrderInsertField(order.SecurityID, order.ExchangeID,
					        (ApiCreditDirectionType)direction, 
					        (MonitorPriceType)order.OrderPriceType,
							(ApiStockTimeConditionType)order.TimeCondition,
							(ApiStockVolumeConditionType)order.VolumeCondition,
							vol, order.Price, order.SInfo, -1,
							order.InvestorID, order.ShareholderID, order.IInfo, order.CreditDebtID));
					}
				}
			};
			tradeModel.evtCreditOrderUpdated += rspHandler;
		}

		/// <summary>	Request order insert used in 可转债回售. </summary>
		/// <param name="securityId">  	Identifier for the security. </param>
		/// <param name="price">   	The price. </param>
		/// <param name="volume">	   	The volume. </param>
		/// <param name="exId">  	   	Identifier for the ex. </param>
		/// <param name="Shareholder"> 	The shareholder. </param>
		public void OrderInsertConverBond(string securityId, double price, int volume, char exId,string Shareholder)
		{
			// Builds the field by hand instead of through MakeupOrderInsertField, so only the
			// security, price, volume, fixed direction 't', exchange and shareholder are set;
			// every other member keeps its default.
			var field = new CTORATstpInputOrderField();
			field.SecurityID = securityId;
			field.LimitPrice = price;
			field.VolumeTotalOriginal = volume;
			field.Direction = (char)'t';
			field.ExchangeID = exId;
			field.ShareholderID = Shareholder;
			// Tagged ToraOrderInsert, so CheckTradeRight applies the stock rules with direction
			// 't'.
			var request = new ManageOrderRequest(AppWorkingFlowType.ToraOrderInsert);
			request.ToraOrderToPlc = field;
			OrderInsertRequest(request);
		}

		/// <summary>	Request order insert used in 可转债回售. </summary>
		/// <param name="securityId">  	Identifier for the security. </param>
		/// <param name="price">   	The price. </param>
		/// <param name="volume">	   	The volume. </param>
		/// <param name="exId">  	   	Identifier for the ex. </param>
		/// <param name="inverstorId"> 	Identifier for the inverstor. </param>
		/// <param name="Shareholder"> 	The shareholder. </param>
		/// <param name="serverId">	   	Identifier for the server. </param>
		public void OrderInsertConverBond(string securityId, double price, int volume, char exId,string inverstorId,string Shareholder,string serverId)
		{
			var field = new CTORATstpInputOrderField();
			field.SecurityID = securityId;
			field.LimitPrice = price;
			field.VolumeTotalOriginal = volume;
			field.Direction = (char)'t';
			field.ExchangeID = exId;
			field.InvestorID = inverstorId;
			field.ShareholderID = Shareholder;
            // The server-routed version also sets InvestorID and is sent as ToraOrderInsertV2ForJX
            // with nodeId, which the same stock case of the permission check reads.
            var request = new ManageOrderRequest(AppWorkingFlowType.ToraOrderInsertV2ForJX);
            request.ToraOrderToPlc = field;
            request.nodeId = serverId;
            OrderInsertRequest(request);
		}

        /// <summary>	Order insert bond putback. </summary>
        /// <param name="securityId">	 	Identifier for the security. </param>
        /// <param name="direction">	 	The direction. </param>
        /// <param name="price">		 	The price. </param>
        /// <param name="volume">		 	The volume. </param>
        /// <param name="exId">			 	Identifier for the ex. </param>
        /// <param name="inverstorId">	 	Identifier for the inverstor. </param>
        /// <param name="Shareholder">	 	The shareholder. </param>
        /// <param name="serverId">		 	Identifier for the server. </param>
        public void OrderInsertBondPutback(string securityId,char direction,
			double price, int volume, char exId, string inverstorId, string Shareholder,string serverId)
		{
			// Here the direction comes from the caller, unlike the fixed direction of
			// OrderInsertConverBond.
			var field = new CTORATstpInputOrderField();
			field.SecurityID = securityId;
			field.LimitPrice = price;
			field.VolumeTotalOriginal = volume;
			field.Direction = direction;
			field.ExchangeID = exId;
			// An empty investor id leaves InvestorID at its default instead of writing an empty
			// string.
			if (!string.IsNullOrEmpty(inverstorId))
			{
				field.InvestorID = inverstorId;
			}

			field.ShareholderID = Shareholder;
            var request = new ManageOrderRequest(AppWorkingFlowType.ToraOrderInsertV2ForJX);
			request.ToraOrderToPlc = field;
			request.nodeId = serverId;
			OrderInsertRequest(request);
		}

        /// <summary>	Credit order insert bond. </summary>
        /// <param name="securityId">				Identifier for the security. </param>
        /// <param name="direction">				The direction. </param>
        /// <param name="price">			        The price. </param>
        /// <param name="volume">			        The volume. </param>
        /// <param name="exId">						Identifier for the ex. </param>
        /// <param name="inverstorId">			    Identifier for the inverstor. </param>
        /// <param name="Shareholder">			    The shareholder. </param>
        /// <param name="serverId">				    Identifier for the server. </param>
        public void CreditOrderInsertBond(string securityId,char direction,
			double price, int volume, char exId, string inverstorId, string Shareholder,string serverId)
		{
			var field = new CTORATstpInputOrderField();
			field.SecurityID = securityId;
			field.LimitPrice = price;
			field.VolumeTotalOriginal = volume;
			field.Direction = direction;
			field.ExchangeID = exId;
			if (!string.IsNullOrEmpty(inverstorId))
			{
				field.InvestorID = inverstorId;
			}

			field.ShareholderID = Shareholder;
			// Same hand-built field as the stock putback, but sent as CreditOrderInsert in
			// mCreditOrderToPlc, so the credit permission rules apply.
			var request = new ManageOrderRequest(AppWorkingFlowType.CreditOrderInsert);
			request.mCreditOrderToPlc = field;
			request.nodeId = serverId;
			OrderInsertRequest(request);
		}

		/// <summary>	Request order insert. </summary>
		/// <param name="field">  	The field. </param>
		public void RequestOrderInsert(List<CTORATstpInputOrderField> field)
		{
			// Each basket field is checked on its own by the static check with the default Stock
			// asset type, and refused fields are dropped with no log entry or refusal event.
			// Example: three fields, one of them on a forbidden security, leave a basket of two.
			var tempField = field.Where(x =>
			{
				var ExChan = ((TTORATstpExchangeIDType)x.ExchangeID).GetEnumFieldDescription();
				return CheckTradeRight(x.Direction, x.SecurityID, ExChan);
			}).ToList();
			// The filtered list is sent even when empty; BasketOrderInsert then passes
			// OrderInsertRequest because it has no case in CheckTradeRight.
			var request = MakeupOrderInsertRequest(tempField);
			OrderInsertRequest(request);
		}

		/// <summary>	Request cond order insert. </summary>
		/// <param name="field">	The field. </param>
		public void RequestCondOrderInsert(CTORATstpInputCondOrderField field)
		{
			// Conditional stock orders go through the ToraCondOrderInsert case, whose refusal
			// label comes from CondCase.
			var request = MakeupOrderInsertRequest(field);
			OrderInsertRequest(request);
		}

		/// <summary>	Request order re insert. </summary>
		/// <param name="oldOrder">		   	The old order. </param>
		/// <param name="security">		   	The security. </param>
		/// <param name="directionType">   	Type of the direction. </param>
		/// <param name="priceType">	   	Type of the price. </param>
		/// <param name="timeCondition">   	The time condition. </param>
		/// <param name="volumeCondition"> 	The volume condition. </param>
		/// <param name="volume">			The volume. </param>
		/// <param name="price">		   	The price. </param>
		/// <param name="newSInfo">		   	Information describing the new s. </param>
		public void RequestOrderReInsert(AppToraOrderData oldOrder, 
			AppInstrumentData security,
			ApiToraDirectionType directionType,
			MonitorPriceType priceType,
			ApiStockTimeConditionType timeCondition,
			ApiStockVolumeConditionType volumeCondition,
			int volume, double price,
            string newSInfo = "")
		{
		    // oldOrder.SInfo must be non-null here, because Contains is called on it directly.
		    int reqId =-1;
		
            if (oldOrder.SInfo.Contains("etfbasket"))
		    {
		        reqId = oldOrder.RequestID;
		    }

			// Two paths: an order that is already cancelled is replaced at once; otherwise the old
			// order is cancelled first and the replacement is sent from the update handler once
			// the cancel is confirmed.
			if (oldOrder.IsCancled())
			{
                var newSetOrderInfoList = (List<SetOrderInfo>)null;
                // On this immediate path splitting is tried only for MonitorUpperLimit; any other
                // price type sends one order for volume.
                if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                {
                    // The split is computed from oldOrder.VolumeTotal, not from the volume
                    // argument; a null or empty result falls back to the single order below, which
                    // uses volume.
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, directionType == ApiToraDirectionType.Buy, oldOrder.VolumeTotal, out newSetOrderInfoList);
                }
                 if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                {
                    newSetOrderInfoList.ForEach(x =>
                    {
                        // Each piece starts from the old order's SInfo; newSInfo "common" clears
                        // it and "stkymd" replaces it, while any other value, including the
                        // default empty string, keeps the old SInfo.
                        var field = MakeupOrderInsertField(security.SecurityId,security.exchangeId, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                        if (newSInfo == "common")
                        {
                            field.SInfo = "";
                        }
                        else if (newSInfo == "stkymd")
                        {
                            field.SInfo = newSInfo;
                        }
                        var request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ToraOrderInsert);
                        OrderInsertRequest(request);
                        // The 10 ms pause blocks the calling thread between pieces, so five pieces
                        // hold it for about 50 ms.
                        System.Threading.Thread.Sleep(10);
                    });
                }
                else
                {
                    // The unsplit order uses the volume argument and the same SInfo rules as the
                    // pieces.
                    var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                    if (newSInfo == "common")
                    {
                        field.SInfo = "";
                    }
                    else if (newSInfo == "stkymd")
                    {
                        field.SInfo = newSInfo;
                    }
                    var request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ToraOrderInsert);
                    OrderInsertRequest(request);

                }
            }
            else
			{
				// A fresh TradeUpdateModel per call keeps each re-insert's handler separate; the
				// two handlers capture oldOrder and the new order parameters and remove each other
				// when either one finishes.
				TradeUpdateModel tradeModel = new TradeUpdateModel();
				DlgToraOrderUpdated rspHandler = null;
				DlgHandleResponse errOrderActionHandler = null;	
				// Both handlers are detached before anything is sent, so a later duplicate
				// cancelled update for the same OrderSysID cannot trigger a second replacement.
				rspHandler = (order) =>
				{
					if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
					{
						//销毁
						tradeModel.evtToraOrderUpdated -= rspHandler;
						AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;

                        // On this wait path the split is tried whatever the price type, unlike the
                        // immediate path above, which splits only for MonitorUpperLimit.
                        var newSetOrderInfoList = (List<SetOrderInfo>)null;
                        SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, directionType == ApiToraDirectionType.Buy, oldOrder.VolumeTotal, out newSetOrderInfoList);
                        if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                        {
                            newSetOrderInfoList.ForEach(x =>
                            {
                                var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                                if (newSInfo == "common")
                                {
                                    field.SInfo = "";
                                }
                                else if (newSInfo == "stkymd")
                                {
                                    field.SInfo = newSInfo;
                                }
                                var request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ToraOrderInsert);
                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        else
                        {
                            var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                            if (newSInfo == "common")
                            {
                                field.SInfo = "";
                            }
                            else if (newSInfo == "stkymd")
                            {
                                field.SInfo = newSInfo;
                            }
                            var request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ToraOrderInsert);
                            OrderInsertRequest(request);
                        }
                    }
                };
				// rsp must be a ManageTradeResponse, since x is used without a null check. Only a
				// StkOrderCanceled BizError whose toraOrderAction names the old OrderSysID ends
				// the wait, removing both handlers without sending a replacement.
				errOrderActionHandler = (rsp) =>
				{
					var x = rsp as ManageTradeResponse;
					//方案：只有委托失败才原被销毁！
					switch (x.WorkingFlowType)
					{
						case AppWorkingFlowType.StkOrderCanceled:
						{
							if (x.ResponseStatus == AppResponseStatus.BizError)
							{
								if (x.toraOrderAction != null)
								{
									if (x.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
									{
										//销毁
										tradeModel.evtToraOrderUpdated -= rspHandler;
										AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
									}

								}
							}
							break;
						}
					}
				};
				// Both handlers are attached before the cancel is sent, so a fast response cannot
				// arrive unobserved.
				AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
				tradeModel.evtToraOrderUpdated += rspHandler;
				// The cancel is routed through RequestOrderCancelV2 to the old order's ServerId;
				// if neither a cancelled update nor a rejection for this OrderSysID arrives, both
				// handlers stay attached.
				RequestOrderCancelV2(oldOrder);
			}
		}
	    /// <summary>	Request order re insert v 2. </summary>
	    /// <param name="oldOrder">		   	The old order. </param>
	    /// <param name="security">		   	The security. </param>
	    /// <param name="directionType">   	Type of the direction. </param>
	    /// <param name="priceType">	   	Type of the price. </param>
	    /// <param name="timeCondition">   	The time condition. </param>
	    /// <param name="volumeCondition"> 	The volume condition. </param>
	    /// <param name="volume">			The volume. </param>
	    /// <param name="price">		   	The price. </param>
	    /// <param name="newSInfo">		   	Information describing the new s. </param>
	    public void RequestOrderReInsertV2(AppToraOrderData oldOrder, 
		    AppInstrumentData security,
		    ApiToraDirectionType directionType,
		    MonitorPriceType priceType,
		    ApiStockTimeConditionType timeCondition,
		    ApiStockVolumeConditionType volumeCondition,
		    int volume, double price,
		    string newSInfo = "")
	    {
            int reqId = -1;

            if (oldOrder.SInfo.Contains("etfbasket"))
            {
                reqId = oldOrder.RequestID;
            }

            // Differs from RequestOrderReInsert in three ways: replacements start from newSInfo
            // instead of the old SInfo, are routed to oldOrder.ServerId, and are tagged
            // ToraOrderInsertV2ForJX.
            if (oldOrder.IsCancled())
		    {
                var newSetOrderInfoList = (List<SetOrderInfo>)null;
                if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, directionType == ApiToraDirectionType.Buy, oldOrder.VolumeTotal, out newSetOrderInfoList);
                }
                if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                {
                    newSetOrderInfoList.ForEach(x =>
                    {
                        // With newSInfo as the starting SInfo, the default empty string sends an
                        // empty SInfo, "common" also ends empty, and "stkymd" stays "stkymd"; the
                        // old order's SInfo is not carried over.
                        var field = MakeupOrderInsertField(security.SecurityId,security.exchangeId, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, newSInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                        if (newSInfo == "common")
                        {
                            field.SInfo = "";
                        }
                        else if (newSInfo == "stkymd")
                        {
                            field.SInfo = newSInfo;
                        }
                        var request = MakeupOrderInsertRequest(field);
                        // The plain wrapper is built first and then routed and retagged, so the
                        // request reaching OrderInsertRequest is ToraOrderInsertV2ForJX with the
                        // old order's node.
                        request.nodeId = oldOrder.ServerId;
                        request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    });
                }
                else
                {
                    var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, newSInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                    if (newSInfo == "common")
                    {
                        field.SInfo = "";
                    }
                    else if (newSInfo == "stkymd")
                    {
                        field.SInfo = newSInfo;
                    }
                    var request = MakeupOrderInsertRequest(field);
                    request.nodeId = oldOrder.ServerId;
                    request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                    OrderInsertRequest(request);

                }
            }
		    else
		    {
		        // The cancel-and-wait path mirrors RequestOrderReInsert, including splitting
		        // regardless of price type once the cancel arrives.
		        TradeUpdateModel tradeModel = new TradeUpdateModel();
		        DlgToraOrderUpdated rspHandler = null;
		        DlgHandleResponse errOrderActionHandler = null;	
		        rspHandler = (order) =>
		        {
		            if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
		            {
		                //销毁
		                tradeModel.evtToraOrderUpdated -= rspHandler;
		                AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;

                        var newSetOrderInfoList = (List<SetOrderInfo>)null;
                        SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, directionType == ApiToraDirectionType.Buy, oldOrder.VolumeTotal, out newSetOrderInfoList);
                        if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                        {
                            newSetOrderInfoList.ForEach(x =>
                            {
                                var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, x.OrderVolume, price, newSInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                                if (newSInfo == "common")
                                {
                                    field.SInfo = "";
                                }
                                else if (newSInfo == "stkymd")
                                {
                                    field.SInfo = newSInfo;
                                }
                                var request = MakeupOrderInsertRequest(field);
                                request.nodeId = oldOrder.ServerId;
                                request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        else
                        {
                            var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, newSInfo, -1, oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                            if (newSInfo == "common")
                            {
                                field.SInfo = "";
                            }
                            else if (newSInfo == "stkymd")
                            {
                                field.SInfo = newSInfo;
                            }
                            var request = MakeupOrderInsertRequest(field);
                            request.nodeId = oldOrder.ServerId;
                            request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                            OrderInsertRequest(request);
                        }
                    }
		        };
		        errOrderActionHandler = (rsp) =>
		        {
		            var x = rsp as ManageTradeResponse;
		            //方案：只有委托失败才原被销毁！
		            switch (x.WorkingFlowType)
		            {
		                case AppWorkingFlowType.StkOrderCanceled:
		                {
		                    if (x.ResponseStatus == AppResponseStatus.BizError)
		                    {
		                        if (x.toraOrderAction != null)
		                        {
		                            if (x.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
		                            {
		                                //销毁
		                                tradeModel.evtToraOrderUpdated -= rspHandler;
		                                AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
		                            }

		                        }
		                    }
		                    break;
		                }
		            }
		        };
		        AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
		        tradeModel.evtToraOrderUpdated += rspHandler;
		        RequestOrderCancelV2(oldOrder);
		    }
	    }
		/// <summary>	Request order re insert. </summary>
		/// <param name="oldOrder">		   	The old order. </param>
		/// <param name="security">		   	The security. </param>
		/// <param name="directionType">   	Type of the direction. </param>
		/// <param name="priceType">	   	Type of the price. </param>
		/// <param name="timeCondition">   	The time condition. </param>
		/// <param name="volumeCondition"> 	The volume condition. </param>
		/// <param name="volume">		   	The volume. </param>
		/// <param name="price">		   	The price. </param>
		public void RequestBasketOrderReInsert(AppToraOrderData oldOrder, 
		    AppInstrumentData security,
		    ApiToraDirectionType directionType,
		    MonitorPriceType priceType,
		    ApiStockTimeConditionType timeCondition,
		    ApiStockVolumeConditionType volumeCondition,
		    int volume, double price)
		{
		    // Basket re-insert keeps the old SInfo with no override and routes every replacement
		    // to oldOrder.ServerId as ToraOrderInsertV2ForJX.
		    int reqId = -1;

            if (oldOrder.SInfo.Contains("etfbasket"))
		    {
		        reqId = oldOrder.RequestID;
		    }

		    if (oldOrder.IsCancled())
		    {
                var newSetOrderInfoList = (List<SetOrderInfo>)null;
                if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, directionType == ApiToraDirectionType.Buy, oldOrder.VolumeTotal, out newSetOrderInfoList);
                }
                if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                {
                    newSetOrderInfoList.ForEach(x =>
                    {
                        var field = MakeupOrderInsertField(security.SecurityId,security.exchangeId, directionType, priceType, timeCondition,
                            volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1,
                            oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                        var request = MakeupOrderInsertRequest(field);
                        request.nodeId = oldOrder.ServerId;
                        request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    });
                }
                else
                {
                    var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType, timeCondition,
                volumeCondition, volume, price, oldOrder.SInfo, -1,
                oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                    var request = MakeupOrderInsertRequest(field);
                    request.nodeId = oldOrder.ServerId;
                    request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                    OrderInsertRequest(request);

                }
            }
		    else
		    {
		        TradeUpdateModel tradeModel = new TradeUpdateModel();
		        DlgToraOrderUpdated rspHandler = null;
		        DlgHandleResponse errOrderActionHandler = null;
		        rspHandler = (order) =>
		        {
		            if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
		            {
		                //销毁
		                tradeModel.evtToraOrderUpdated -= rspHandler;
		                AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;

                        var newSetOrderInfoList = (List<SetOrderInfo>)null;
                        // On the wait path this variant splits unless the price type is
                        // MonitorOpponentPrice, a different rule from its immediate path, which
                        // splits only for MonitorUpperLimit.
                        if (priceType != MonitorPriceType.MonitorOpponentPrice)
                        {
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, directionType == ApiToraDirectionType.Buy, oldOrder.VolumeTotal, out newSetOrderInfoList);
                        }
                        if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                        {
                            newSetOrderInfoList.ForEach(x =>
                            {
                                var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType,
                                    timeCondition, volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1,
                                    oldOrder.InvestorID,
                                    oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                                var request = MakeupOrderInsertRequest(field);
                                request.nodeId = oldOrder.ServerId;
                                request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        else
                        {
                            var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, priceType,
                timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1,
                oldOrder.InvestorID,
                oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                            var request = MakeupOrderInsertRequest(field);
                            request.nodeId = oldOrder.ServerId;
                            request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                            OrderInsertRequest(request);
                        }
                    }
		        };
		        // A rejected cancel for the old OrderSysID ends the wait without a replacement, as
		        // in the other stock re-inserts.
		        errOrderActionHandler = (rsp) =>
		        {
		            var x = rsp as ManageTradeResponse;
		            //方案：只有委托失败才原被销毁！
		            switch (x.WorkingFlowType)
		            {
		                case AppWorkingFlowType.StkOrderCanceled:
		                {
		                    if (x.ResponseStatus == AppResponseStatus.BizError)
		                    {
		                        if (x.toraOrderAction != null)
		                        {
		                            if (x.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
		                            {
		                                //销毁
		                                tradeModel.evtToraOrderUpdated -= rspHandler;
		                                AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
		                            }

		                        }
		                    }
		                    break;
		                }
		            }
		        };
		        AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
		        tradeModel.evtToraOrderUpdated += rspHandler;
		        RequestOrderCancelV2(oldOrder);
		    }
		}

        /// <summary>	Request credit order re insert. </summary>
        /// <param name="oldOrder">		   	The old order. </param>
        /// <param name="security">		   	The security. </param>
        /// <param name="directionType">   	Type of the direction. </param>
        /// <param name="priceType">	   	Type of the price. </param>
        /// <param name="timeCondition">   	The time condition. </param>
        /// <param name="volumeCondition"> 	The volume condition. </param>
        /// <param name="volume">		   	The volume. </param>
        /// <param name="price">		   	The price. </param>
        /// <param name="isBasketOrder">   	True if this object is basket order. </param>
        /// <param name="reqID">		   	True to requestID. </param>
        /// <param name="newSInfo">		   	Information describing the new s. </param>
        public void RequestCreditOrderReInsert(AppCreditOrderData oldOrder, 
	        AppCreditSecurityData security,
	        ApiCreditDirectionType directionType,
	        MonitorPriceType priceType,
	        ApiStockTimeConditionType timeCondition,
	        ApiStockVolumeConditionType volumeCondition,
	        int volume, double price, bool isBasketOrder = false, int reqID = -1, 
            string newSInfo = "")
        {
	        // Credit re-insert: the split is based on oldOrder.VolumeUnsettled, CrdtBuyOpn is
	        // treated as the buy side for splitting, newSInfo recognises "crtymd" instead of
	        // "stkymd", and reqID becomes the OrderRequestID of every replacement.
	        if (oldOrder.IsCancled())
	        {
                var newSetOrderInfoList = (List<SetOrderInfo>)null;
                if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, oldOrder.VolumeUnsettled, out newSetOrderInfoList);
                }
                if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                {
                    newSetOrderInfoList.ForEach(x =>
                    {
                        var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
                        directionType, priceType, timeCondition,
                        volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1,
                        oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                        if (newSInfo == "common")
                        {
                            field.SInfo = "";
                        }
                        else if (newSInfo == "crtymd")
                        {
                            field.SInfo = newSInfo;
                        }
                        // The wrapper is CreditOrderInsert carrying reqID, and it is then routed
                        // to oldOrder.ServerId.
                        var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                        request.nodeId = oldOrder.ServerId;
                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    });
                }
                else
                {
                    var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
                        directionType, priceType, timeCondition,
                        volumeCondition, volume, price, oldOrder.SInfo, -1,
                        oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                    if (newSInfo == "common")
                    {
                        field.SInfo = "";
                    }
                    else if (newSInfo == "crtymd")
                    {
                        field.SInfo = newSInfo;
                    }
                    var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                    request.nodeId = oldOrder.ServerId;
                    OrderInsertRequest(request);

                }
	        }
	        else
	        {
		        // Wait path: a credit cancelled update for the old OrderSysID triggers the
		        // replacement, and a CrtOrderCanceled rejection ends the wait.
		        TradeUpdateModel tradeModel = new TradeUpdateModel();
		        DlgCreditOrderUpdated rspHandler = null;
		        DlgHandleResponse errOrderActionHandler = null;

		        rspHandler = (order) =>
		        {
			        if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
			        {
				        //销毁
				        tradeModel.evtCreditOrderUpdated -= rspHandler;
				        AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
				        
				        // For basket orders IInfo is rebuilt by appending OrderRef to the decimal
				        // IInfo text. Example: IInfo 12 and OrderRef 34 give 1234. An OrderRef
				        // that is not digits, or a result beyond the int range, makes int.Parse
				        // throw, and the old IInfo is kept.
				        string id = oldOrder.IInfo.ToString();
				        int iinfo = oldOrder.IInfo;
				        if (isBasketOrder)
				        {
					        id += oldOrder.OrderRef;
					        try
					        {
						        iinfo = int.Parse(id);
					        }
					        catch (Exception ex)
					        {
						        iinfo = oldOrder.IInfo;
					        }
				        }

                        // Unlike the wait path of RequestOrderReInsert, splitting here still
                        // requires MonitorUpperLimit.
                        var newSetOrderInfoList = (List<SetOrderInfo>)null;
                        if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                        {
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, oldOrder.VolumeUnsettled, out newSetOrderInfoList);
                        }
                        if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                        {
                            newSetOrderInfoList.ForEach(x =>
                            {
                                // Only this wait path uses the rebuilt iinfo; the immediate path
                                // above sends the old IInfo unchanged.
                                var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
                                        directionType, priceType, timeCondition,
                                        volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1,
                                        oldOrder.InvestorID, oldOrder.ShareholderID, iinfo,
                                        oldOrder.CreditDebtID);
                                if (newSInfo == "common")
                                {
                                    field.SInfo = "";
                                }
                                else if (newSInfo == "crtymd")
                                {
                                    field.SInfo = newSInfo;
                                }
                                var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                                request.nodeId = oldOrder.ServerId;
                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        else
                        {
                            var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
                                directionType, priceType, timeCondition,
                                volumeCondition, volume, price, oldOrder.SInfo, -1,
                                oldOrder.InvestorID, oldOrder.ShareholderID, iinfo,
                                oldOrder.CreditDebtID);
                            if (newSInfo == "common")
                            {
                                field.SInfo = "";
                            }
                            else if (newSInfo == "crtymd")
                            {
                                field.SInfo = newSInfo;
                            }
                            var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                            request.nodeId = oldOrder.ServerId;
                            OrderInsertRequest(request);
                        }
			        }
		        };
		        // x must be a ManageTradeResponse; the rejection is read from crdeditOrderAction
		        // rather than from toraOrderAction.
		        errOrderActionHandler = (rsp) =>
		        {
			        var x = rsp as ManageTradeResponse;
			        //方案：只有委托失败才原被销毁！
			        switch (x.WorkingFlowType)
			        {
				        case AppWorkingFlowType.CrtOrderCanceled:
				        {
					        if (x.ResponseStatus == AppResponseStatus.BizError)
					        {
						        if (x.crdeditOrderAction != null)
						        {
							        if (x.crdeditOrderAction.OrderSysID == oldOrder.OrderSysID)
							        {
								        //销毁
								        tradeModel.evtCreditOrderUpdated -= rspHandler;
								        AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
							        }

						        }
					        }
					        break;
				        }
			        }
		        };
		        AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
		        tradeModel.evtCreditOrderUpdated += rspHandler;
		        // RequestCreditOrderCancel routes the cancel to oldOrder.ServerId.
		        RequestCreditOrderCancel(oldOrder);
	        }
        }
        /// <summary>	Request credit basket order re insert. </summary>
        /// <param name="oldOrder">		   	The old order. </param>
        /// <param name="security">		   	The security. </param>
        /// <param name="directionType">   	Type of the direction. </param>
        /// <param name="priceType">	   	Type of the price. </param>
        /// <param name="timeCondition">   	The time condition. </param>
        /// <param name="volumeCondition"> 	The volume condition. </param>
        /// <param name="volume">		   	The volume. </param>
        /// <param name="price">		   	The price. </param>
        /// <param name="isBasketOrder">   	True if this object is basket order. </param>
        /// <param name="reqID">		   	True to requestID. </param>
        public void RequestCreditBasketOrderReInsert(AppCreditOrderData oldOrder, 
				AppCreditSecurityData security,
				ApiCreditDirectionType directionType,
				MonitorPriceType priceType,
				ApiStockTimeConditionType timeCondition,
				ApiStockVolumeConditionType volumeCondition,
				int volume, double price, bool isBasketOrder = false, int reqID = -1)
		{
			// Basket credit re-insert keeps the old SInfo with no override and sets no nodeId on
			// the replacements, so they go without server routing even though the cancel is
			// routed.
			if (oldOrder.IsCancled())
			{
                var newSetOrderInfoList = (List<SetOrderInfo>)null;
                if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, oldOrder.VolumeUnsettled, out newSetOrderInfoList);
                }
                if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                {
                    newSetOrderInfoList.ForEach(x =>
                    {
                        var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
				    directionType, priceType, timeCondition,
				    volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1,
				    oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                        var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    });
                }
                else
                {
                    var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
directionType, priceType, timeCondition,
volumeCondition, volume, price, oldOrder.SInfo, -1,
oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                    var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                    OrderInsertRequest(request);

                }
            }
			else
			{
				TradeUpdateModel tradeModel = new TradeUpdateModel();
				DlgCreditOrderUpdated rspHandler = null;
				DlgHandleResponse errOrderActionHandler = null;
				
				rspHandler = (order) =>
				{
					if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
					{
						//销毁
						tradeModel.evtCreditOrderUpdated -= rspHandler;
						AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
						
						string id = oldOrder.IInfo.ToString();
						int iinfo = oldOrder.IInfo;
						// Same basket IInfo rebuild as in RequestCreditOrderReInsert; it applies
						// only when isBasketOrder is true.
						if (isBasketOrder)
						{
							id += oldOrder.OrderRef;
							try
							{
								iinfo = int.Parse(id);
							}
							catch (Exception ex)
							{
								iinfo = oldOrder.IInfo;
							}
						}

                        var newSetOrderInfoList = (List<SetOrderInfo>)null;
                        if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                        {
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, oldOrder.VolumeUnsettled, out newSetOrderInfoList);
                        }
                        if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                        {
                            newSetOrderInfoList.ForEach(x =>
                            {
                                var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
                                directionType, priceType, timeCondition,
                                volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID,
                                oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                                var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        else
                        {
                            var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
directionType, priceType, timeCondition,
volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID,
oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                            var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                            OrderInsertRequest(request);
                        }
					}
				};
				errOrderActionHandler = (rsp) =>
				{
					var x = rsp as ManageTradeResponse;
					//方案：只有委托失败才原被销毁！
					switch (x.WorkingFlowType)
					{
						case AppWorkingFlowType.CrtOrderCanceled:
						{
							if (x.ResponseStatus == AppResponseStatus.BizError)
							{
								if (x.crdeditOrderAction != null)
								{
									if (x.crdeditOrderAction.OrderSysID == oldOrder.OrderSysID)
									{
										//销毁
										tradeModel.evtCreditOrderUpdated -= rspHandler;
										AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
									}

								}
							}
							break;
						}
					}
				};
				AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
				tradeModel.evtCreditOrderUpdated += rspHandler;
				RequestCreditOrderCancel(oldOrder);
			}
		}
	    /// <summary>	Request credit order re insert v 2. </summary>
	    /// <param name="oldOrder">		   	The old order. </param>
	    /// <param name="security">		   	The security. </param>
	    /// <param name="directionType">   	Type of the direction. </param>
	    /// <param name="priceType">	   	Type of the price. </param>
	    /// <param name="timeCondition">   	The time condition. </param>
	    /// <param name="volumeCondition"> 	The volume condition. </param>
	    /// <param name="volume">		   	The volume. </param>
	    /// <param name="price">		   	The price. </param>
	    /// <param name="isBasketOrder">   	True if this object is basket order. </param>
	    /// <param name="reqID">		   	True to requestID. </param>
	    public void RequestCreditOrderReInsertV2(AppCreditOrderData oldOrder, 
		    AppCreditSecurityData security,
		    ApiCreditDirectionType directionType,
		    MonitorPriceType priceType,
		    ApiStockTimeConditionType timeCondition,
		    ApiStockVolumeConditionType volumeCondition,
		    int volume, double price, bool isBasketOrder = false, int reqID = -1)
	    {
		    // Version 2 splits from the volume argument instead of oldOrder.VolumeUnsettled and
		    // routes its replacements to oldOrder.ServerId.
		    if (oldOrder.IsCancled())
		    {
                var newSetOrderInfoList = (List<SetOrderInfo>)null;
                if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, volume, out newSetOrderInfoList);
                }
                if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                {
                    newSetOrderInfoList.ForEach(x =>
                    {
                        var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
                        directionType, priceType, timeCondition,
                        volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1,
                        oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                        var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                        request.nodeId = oldOrder.ServerId;
                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    });
                }
                else
                {
                    var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
    directionType, priceType, timeCondition,
    volumeCondition, volume, price, oldOrder.SInfo, -1,
    oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                    var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                    request.nodeId = oldOrder.ServerId;
                    OrderInsertRequest(request);

                }
            }
		    else
		    {
		        TradeUpdateModel tradeModel = new TradeUpdateModel();
		        DlgCreditOrderUpdated rspHandler = null;
		        DlgHandleResponse errOrderActionHandler = null;

		        rspHandler = (order) =>
		        {
		            if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
		            {
		                //销毁
		                tradeModel.evtCreditOrderUpdated -= rspHandler;
		                AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
				        
		                string id = oldOrder.IInfo.ToString();
		                int iinfo = oldOrder.IInfo;
		                if (isBasketOrder)
		                {
		                    id += oldOrder.OrderRef;
		                    try
		                    {
		                        iinfo = int.Parse(id);
		                    }
		                    catch (Exception ex)
		                    {
		                        iinfo = oldOrder.IInfo;
		                    }
		                }

                        var newSetOrderInfoList = (List<SetOrderInfo>)null;
                        if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                        {
                            // Both paths split the requested volume, so the number of pieces
                            // depends on the caller's volume, not on what remained of the old
                            // order.
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, volume, out newSetOrderInfoList);
                        }
                        if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                        {
                            newSetOrderInfoList.ForEach(x =>
                            {
                                var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
                                directionType, priceType, timeCondition,
                                volumeCondition, x.OrderVolume, price, oldOrder.SInfo, -1, oldOrder.InvestorID,
                                oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                                var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                                request.nodeId = oldOrder.ServerId;
                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        else
                        {
                            var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
directionType, priceType, timeCondition,
volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID,
oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                            var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                            request.nodeId = oldOrder.ServerId;
                            OrderInsertRequest(request);
                        }
                    }
		        };
		        errOrderActionHandler = (rsp) =>
		        {
		            var x = rsp as ManageTradeResponse;
		            //方案：只有委托失败才原被销毁！
		            switch (x.WorkingFlowType)
		            {
		                case AppWorkingFlowType.CrtOrderCanceled:
		                {
		                    if (x.ResponseStatus == AppResponseStatus.BizError)
		                    {
		                        if (x.crdeditOrderAction != null)
		                        {
		                            if (x.crdeditOrderAction.OrderSysID == oldOrder.OrderSysID)
		                            {
		                                //销毁
		                                tradeModel.evtCreditOrderUpdated -= rspHandler;
		                                AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
		                            }

		                        }
		                    }
		                    break;
		                }
		            }
		        };
		        AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
		        tradeModel.evtCreditOrderUpdated += rspHandler;
		        RequestCreditOrderCancel(oldOrder);
		    }
	    }
        /// <summary>	Request credit order re insert v 3. </summary>
        /// <param name="oldOrder">		   	The old order. </param>
        /// <param name="security">		   	The security. </param>
        /// <param name="directionType">   	Type of the direction. </param>
        /// <param name="priceType">	   	Type of the price. </param>
        /// <param name="timeCondition">   	The time condition. </param>
        /// <param name="volumeCondition"> 	The volume condition. </param>
        /// <param name="volume">		   	The volume. </param>
        /// <param name="price">		   	The price. </param>
        /// <param name="isBasketOrder">   	True if this object is basket order. </param>
        /// <param name="reqID">		   	True to requestID. </param>
        public void RequestCreditOrderReInsertV3(AppCreditOrderData oldOrder, 
		    AppCreditSecurityData security,
		    ApiCreditDirectionType directionType,
		    MonitorPriceType priceType,
		    ApiStockTimeConditionType timeCondition,
		    ApiStockVolumeConditionType volumeCondition,
		    int volume, double price, bool isBasketOrder = false, int reqID = -1)
		{
			// Version 3 stamps every replacement with SInfo "myasset", ignoring the old SInfo, and
			// retags the credit wrapper as CreditOrderInsertV2 routed to oldOrder.ServerId.
			if (oldOrder.IsCancled())
			{
                var newSetOrderInfoList = (List<SetOrderInfo>)null;
                if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                {
                    SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, volume, out newSetOrderInfoList);
                }
                if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                {
                    newSetOrderInfoList.ForEach(x =>
                    {
                        var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
				    directionType, priceType, timeCondition,
				    volumeCondition, x.OrderVolume, price, "myasset", -1,
				    oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                        var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                        request.WorkingFlowType = AppWorkingFlowType.CreditOrderInsertV2;
                        request.nodeId = oldOrder.ServerId;
                        OrderInsertRequest(request);
                        System.Threading.Thread.Sleep(10);
                    });
                }
                else
                {
                    var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
    directionType, priceType, timeCondition,
    volumeCondition, volume, price, "myasset", -1,
    oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
                    var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                    request.WorkingFlowType = AppWorkingFlowType.CreditOrderInsertV2;
                    request.nodeId = oldOrder.ServerId;
                    OrderInsertRequest(request);

                }
            }
			else
			{
				// Wait path as in the other credit re-inserts, with the basket IInfo rebuild and
				// volume-based splitting for MonitorUpperLimit.
				TradeUpdateModel tradeModel = new TradeUpdateModel();
				DlgCreditOrderUpdated rspHandler = null;
				DlgHandleResponse errOrderActionHandler = null;
				
				rspHandler = (order) =>
				{
					if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
					{
						//销毁
						tradeModel.evtCreditOrderUpdated -= rspHandler;
						AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
						
						string id = oldOrder.IInfo.ToString();
						int iinfo = oldOrder.IInfo;
						if (isBasketOrder)
						{
							id += oldOrder.OrderRef;
							try
							{
								iinfo = int.Parse(id);
							}
							catch (Exception ex)
							{
								iinfo = oldOrder.IInfo;
							}
						}

                        var newSetOrderInfoList = (List<SetOrderInfo>)null;
                        if ((MonitorPriceType)priceType == MonitorPriceType.MonitorUpperLimit)//涨跌停价
                        {
                            SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, volume, out newSetOrderInfoList);
                        }
                        if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
                        {
                            newSetOrderInfoList.ForEach(x =>
                            {
                                var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
                                directionType, priceType, timeCondition,
                                volumeCondition, x.OrderVolume, price, "myasset", -1, oldOrder.InvestorID,
                                oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                                var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                                request.WorkingFlowType = AppWorkingFlowType.CreditOrderInsertV2;
                                request.nodeId = oldOrder.ServerId;
                                OrderInsertRequest(request);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        else
                        {
                            var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
directionType, priceType, timeCondition,
volumeCondition, volume, price, "myasset", -1, oldOrder.InvestorID,
oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
                            var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, reqID);
                            request.WorkingFlowType = AppWorkingFlowType.CreditOrderInsertV2;
                            request.nodeId = oldOrder.ServerId;
                            OrderInsertRequest(request);
                        }
                    }
				};
				errOrderActionHandler = (rsp) =>
				{
					var x = rsp as ManageTradeResponse;
					//方案：只有委托失败才原被销毁！
					switch (x.WorkingFlowType)
					{
						case AppWorkingFlowType.CrtOrderCanceled:
						{
							if (x.ResponseStatus == AppResponseStatus.BizError)
							{
								if (x.crdeditOrderAction != null)
								{
									if (x.crdeditOrderAction.OrderSysID == oldOrder.OrderSysID)
									{
										//销毁
										tradeModel.evtCreditOrderUpdated -= rspHandler;
										AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
									}

								}
							}
							break;
						}
					}
				};
				AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
				tradeModel.evtCreditOrderUpdated += rspHandler;
				RequestCreditOrderCancel(oldOrder);
			}
		}

        /// <summary>	Request order re insert by vol. </summary>
        /// <param name="oldOrder">		   	The old order. </param>
        /// <param name="security">		   	The security. </param>
        /// <param name="directionType">   	Type of the direction. </param>
        /// <param name="priceType">	   	Type of the price. </param>
        /// <param name="timeCondition">   	The time condition. </param>
        /// <param name="volumeCondition"> 	The volume condition. </param>
        /// <param name="volume">		   	The volume. </param>
        /// <param name="price">		   	The price. </param>
        public void RequestOrderReInsertByVolume(AppToraOrderData oldOrder, 
			AppInstrumentData security,
			ApiToraDirectionType directionType,
			MonitorPriceType priceType,
			ApiStockTimeConditionType timeCondition,
			ApiStockVolumeConditionType volumeCondition,
			int volume, double price)
		{
			
		    // No splitting in this variant: exactly one replacement for volume is sent, tagged
		    // ToraOrderInsertV2ForJX and routed to oldOrder.ServerId.
		    int reqId = -1;

            if (oldOrder.SInfo.Contains("etfbasket"))
		    {
		        reqId = oldOrder.RequestID;
		    }

			if (oldOrder.IsCancled())
			{
				var field = MakeupOrderInsertField(security.SecurityId,security.exchangeId, directionType, priceType,
				    timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, 
				    oldOrder.InvestorID,
					oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                var request = MakeupOrderInsertRequest(field);
                request.nodeId = oldOrder.ServerId;
                request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                OrderInsertRequest(request);

			}
			else
			{
				// The handler sends the single replacement once the old order reports cancelled; a
				// rejected cancel detaches both handlers without sending.
				TradeUpdateModel tradeModel = new TradeUpdateModel();
				DlgToraOrderUpdated rspHandler = null;
				DlgHandleResponse errOrderActionHandler = null;
				
				rspHandler = (order) =>
				{
					if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
					{
						//销毁
						tradeModel.evtToraOrderUpdated -= rspHandler;
						AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;

						var field = MakeupOrderInsertField(security.SecurityId,security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID,
							oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
						var request = MakeupOrderInsertRequest(field);
						request.nodeId = oldOrder.ServerId;
						request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
						OrderInsertRequest(request);
					}
				};
				errOrderActionHandler = (rsp) =>
				{
					var x = rsp as ManageTradeResponse;
					//方案：只有委托失败才原被销毁！
					switch (x.WorkingFlowType)
					{
						case AppWorkingFlowType.StkOrderCanceled:
						{
							if (x.ResponseStatus == AppResponseStatus.BizError)
							{
								if (x.toraOrderAction != null)
								{
									if (x.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
									{
										//销毁
										tradeModel.evtToraOrderUpdated -= rspHandler;
										AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
									}

								}
							}
							break;
						}
					}
				};
				AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
				tradeModel.evtToraOrderUpdated += rspHandler;
				RequestOrderCancelV2(oldOrder);
			}
		}

        /// <summary>	Request JX order re insert by volume. </summary>
        /// <param name="oldOrder">		   	The old order. </param>
        /// <param name="security">		   	The security. </param>
        /// <param name="directionType">   	Type of the direction. </param>
        /// <param name="priceType">	   	Type of the price. </param>
        /// <param name="timeCondition">   	The time condition. </param>
        /// <param name="volumeCondition"> 	The volume condition. </param>
        /// <param name="volume">		   	The volume. </param>
        /// <param name="price">		   	The price. </param>
        public void RequestJXOrderReInsertByVolume(AppToraOrderData oldOrder, 
		    AppInstrumentData security,
		    ApiToraDirectionType directionType,
		    MonitorPriceType priceType,
		    ApiStockTimeConditionType timeCondition,
		    ApiStockVolumeConditionType volumeCondition,
		    int volume, double price)
		{
			
		    // This variant sends its single replacement as plain ToraOrderInsert with no nodeId,
		    // while the cancel is still routed to ServerId through RequestOrderCancelV2.
		    int reqId = -1;

            if (oldOrder.SInfo.Contains("etfbasket"))
		    {
		        reqId = oldOrder.RequestID;
		    }

		    if (oldOrder.IsCancled())
		    {
		        var field = MakeupOrderInsertField(security.SecurityId,security.exchangeId, directionType, priceType,
		            timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, 
		            oldOrder.InvestorID,
		            oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
		        var request = MakeupOrderInsertRequest(field);
		        OrderInsertRequest(request);

		    }
		    else
		    {
		        TradeUpdateModel tradeModel = new TradeUpdateModel();
		        DlgToraOrderUpdated rspHandler = null;
		        DlgHandleResponse errOrderActionHandler = null;
				
		        rspHandler = (order) =>
		        {
		            if (order != null && order.IsCancled() && order.OrderSysID==oldOrder.OrderSysID)
		            {
		                //销毁
		                tradeModel.evtToraOrderUpdated -= rspHandler;
		                AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;

		                var field = MakeupOrderInsertField(security.SecurityId,security.exchangeId, directionType, priceType, timeCondition, volumeCondition, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID,
		                    oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
		                var request = MakeupOrderInsertRequest(field);
		                OrderInsertRequest(request);
		            }
		        };
		        errOrderActionHandler = (rsp) =>
		        {
		            var x = rsp as ManageTradeResponse;
		            //方案：只有委托失败才原被销毁！
		            switch (x.WorkingFlowType)
		            {
		                case AppWorkingFlowType.StkOrderCanceled:
		                {
		                    if (x.ResponseStatus == AppResponseStatus.BizError)
		                    {
		                        if (x.toraOrderAction != null)
		                        {
		                            if (x.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
		                            {
		                                //销毁
		                                tradeModel.evtToraOrderUpdated -= rspHandler;
		                                AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
		                            }

		                        }
		                    }
		                    break;
		                }
		            }
		        };
		        AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
		        tradeModel.evtToraOrderUpdated += rspHandler;
		        RequestOrderCancelV2(oldOrder);
		    }
		}

        /// <summary>	拆委托触发撤单后重新提交！ </summary>
        public void ToraReplaceOrderBySplit(AppToraOrderData oldOrder,
            AppInstrumentData security,
            List<SetOrderInfo> orderList
            , double price
            )
        {
            // Replaces the old order with the caller's own split list; each piece keeps the old
            // direction (cast back to ApiToraDirectionType), uses MonitorOpponentPrice with a day
            // order and normal volume condition, and is routed to oldOrder.ServerId as
            // ToraOrderInsertV2ForJX.
            int reqId = -1;
            if (oldOrder.SInfo.Contains("etfbasket"))
            {
                reqId = oldOrder.RequestID;
            }

            // orderList must be non-null; unlike the other split senders, no pause is inserted
            // between pieces.
            if (oldOrder.IsCancled())
            {
                orderList.ForEach(x =>
                {
                    var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, (ApiToraDirectionType)oldOrder.Direction, MonitorPriceType.MonitorOpponentPrice, ApiStockTimeConditionType.ApiDay
                        , ApiStockVolumeConditionType.Api_Normal_Stock, x.OrderVolume
                        , price
                        , oldOrder.SInfo, -1, oldOrder.InvestorID,

                        oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                    var request = MakeupOrderInsertRequest(field);
                    request.nodeId = oldOrder.ServerId;
                    request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                    OrderInsertRequest(request);
                });
            }
            else
            {
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                DlgToraOrderUpdated rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;

                rspHandler = (order) =>
                {
                    if (order != null && order.IsCancled() && order.OrderSysID == oldOrder.OrderSysID)
                    {
                        //销毁
                        tradeModel.evtToraOrderUpdated -= rspHandler;
                        AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;

                        orderList.ForEach(x =>
                        {
                            var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, (ApiToraDirectionType)oldOrder.Direction, MonitorPriceType.MonitorOpponentPrice, ApiStockTimeConditionType.ApiDay
                                , ApiStockVolumeConditionType.Api_Normal_Stock, x.OrderVolume
                                , price
                                , oldOrder.SInfo, -1, oldOrder.InvestorID,

                                oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
                            var request = MakeupOrderInsertRequest(field);
                            request.nodeId = oldOrder.ServerId;
                            request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
                            OrderInsertRequest(request);
                        });
                    }
                };
                errOrderActionHandler = (rsp) =>
                {
                    var x = rsp as ManageTradeResponse;
                    //方案：只有委托失败才原被销毁！
                    switch (x.WorkingFlowType)
                    {
                        case AppWorkingFlowType.StkOrderCanceled:
                            {
                                if (x.ResponseStatus == AppResponseStatus.BizError)
                                {
                                    if (x.toraOrderAction != null)
                                    {
                                        if (x.toraOrderAction.OrderSysID == oldOrder.OrderSysID)
                                        {
                                            //销毁
                                            tradeModel.evtToraOrderUpdated -= rspHandler;
                                            AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;
                                        }

                                    }
                                }
                                break;
                            }
                    }
                };
                AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
                tradeModel.evtToraOrderUpdated += rspHandler;
                // The stock cancel goes through RequestOrderCancelV2, and the pieces go out only
                // after the cancelled update for that OrderSysID arrives.
                RequestOrderCancelV2(oldOrder);
            }

        }
        /// <summary>	Request order insert wu dang limit. </summary>
        /// <param name="security">		  		The security. </param>
        /// <param name="directionType">  		Type of the direction. </param>
        /// <param name="volume">				The volume. </param>
        /// <param name="price">		  		The price. </param>
        /// <param name="sInfo">				Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">				Information describing the i. </param>
        /// <param name="investorID">			Identifier for the investor. </param>
        /// <param name="shareholder">			The shareholder. </param>
        /// <param name="gtDate">		  		The gt date. </param>
        public void RequestOrderInsertWuDangLimit(
				AppInstrumentData security,
				ApiToraDirectionType directionType,
				int volume, double price,
				string sInfo = "",
				int requestID = -1,
				int iInfo = 0,
				string investorID = "",
				string shareholder = "",
				string gtDate = ""
				)
		{
			// Two-stage order: the caller's requestID is replaced by a fresh time-based id so that
			// the handler can recognise updates of the first-stage IOC order by RequestID.
			requestID = TimeToIDUtility.NextTimeID();
			TradeUpdateModel tradeModel = new TradeUpdateModel();
			DlgToraOrderUpdated rspHandler = null;
			DlgHandleResponse errOrderActionHandler = null;
			// When the first-stage order reports cancelled with a positive VolumeTotal and
			// VolumeLeft equal to VolumeTraded, the handler detaches and resends order.VolumeTotal
			// as a MonitorOpponentPrice day order. Example: VolumeTotal 500 with VolumeLeft and
			// VolumeTraded both 0 qualifies, and 500 is sent again; an update that never qualifies
			// leaves the handler attached.
			rspHandler = (order) =>
			{
				if (order != null && order.IsCancled())
				{
					if (order.RequestID == requestID && order.VolumeTotal > 0 && order.VolumeLeft == order.VolumeTraded)
					{
						//销毁
						tradeModel.evtToraOrderUpdated -= rspHandler;
						AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;

						var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.MonitorOpponentPrice,
							ApiStockTimeConditionType.ApiDay, ApiStockVolumeConditionType.Api_Normal_Stock, order.VolumeTotal, price, "", requestID, investorID,
							shareholder, 0, order.GTDate);
						var request = MakeupOrderInsertRequest(field);
						OrderInsertRequest(request);
					}
				}
			};
			// Subscribing before the first-stage order is sent means its cancelled update cannot
			// be missed.
			AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
			tradeModel.evtToraOrderUpdated += rspHandler;

			// First stage: MonitorUpperLimit price type with the IOC time condition, carrying
			// requestID both into the field call and as OrderRequestID on the request.
			var field2 = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.MonitorUpperLimit,
				ApiStockTimeConditionType.ApiIOC, ApiStockVolumeConditionType.Api_Normal_Stock, volume, price, "", requestID, investorID,
				shareholder, 0, gtDate);
			var request2 = MakeupOrderInsertRequest(field2, null, AppWorkingFlowType.ToraOrderInsert, requestID);
			OrderInsertRequest(request2);
		}
        /// <summary>	Request credit order insert wu dang limit. </summary>
        /// <param name="security">		  		The security. </param>
        /// <param name="directionType">  		Type of the direction. </param>
        /// <param name="volume">				The volume. </param>
        /// <param name="price">		  		The price. </param>
        /// <param name="sInfo">				Information describing the s. </param>
        /// <param name="requestID">			Identifier for the request. </param>
        /// <param name="iInfo">				Information describing the i. </param>
        /// <param name="investorID">			Identifier for the investor. </param>
        /// <param name="shareholder">			The shareholder. </param>
        public void RequestOrderInsertWuDangLimit(
				AppCreditSecurityData security,
				ApiCreditDirectionType directionType,
				int volume, double price,
				string sInfo = "",
				int requestID = -1,
				int iInfo = 0,
				string investorID = "",
				string shareholder = ""
				)
		{
			// Credit two-stage order; the fresh requestID likewise identifies updates of the
			// first-stage IOC order.
			requestID = TimeToIDUtility.NextTimeID();
			TradeUpdateModel tradeModel = new TradeUpdateModel();
			DlgCreditOrderUpdated rspHandler = null;
			DlgHandleResponse errOrderActionHandler = null;
			rspHandler = (order) =>
			{
				// The first stage counts as finished when OrderStatus is '5' or '6' and cancelled
				// plus traded equals the original volume. Example: original 1000, traded 600,
				// cancelled 400 qualifies, and the follow-up sends VolumeUnsettled as a
				// MonitorOpponentPrice day order with OrderRequestID -1 and the order's
				// CreditDebtID.
				if (order != null && (order.OrderStatus == '6'|| order.OrderStatus == '5')
				    && order.RequestID == requestID && order.VolumeTotalOriginal > 0 &&
				    order.VolumeCanceled + order.VolumeTraded == order.VolumeTotalOriginal)
				{
					//销毁
					tradeModel.evtCreditOrderUpdated -= rspHandler;
					AppProxy.Instance.RtnManageTrade -= errOrderActionHandler;

					var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
						directionType, MonitorPriceType.MonitorOpponentPrice, ApiStockTimeConditionType.ApiDay,
						ApiStockVolumeConditionType.Api_Normal_Stock, order.VolumeUnsettled, price, "", -1, investorID,
						shareholder, 0, order.CreditDebtID);
					var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert);
					OrderInsertRequest(request);
				}
			};
			AppProxy.Instance.RtnManageTrade += errOrderActionHandler;
			tradeModel.evtCreditOrderUpdated += rspHandler;

			// First stage: MonitorUpperLimit with IOC, no SInfo and no CreditDebtID, tagged with
			// the fresh requestID.
			var field2 = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
				directionType, MonitorPriceType.MonitorUpperLimit, ApiStockTimeConditionType.ApiIOC,
				ApiStockVolumeConditionType.Api_Normal_Stock, volume, price, "", requestID, investorID,
				shareholder, 0, "");
			var request2 = MakeupCreditOrderInsertRequest(field2, null, AppWorkingFlowType.CreditOrderInsert, requestID);
			OrderInsertRequest(request2);
		}
        /// <summary>	Request order re insert wu dang limit. </summary>
        /// <param name="oldOrder">		  	The old order. </param>
        /// <param name="security">		  	The security. </param>
        /// <param name="directionType">  	Type of the direction. </param>
        /// <param name="volume">		  	The volume. </param>
        /// <param name="price">		  	The price. </param>
        public void RequestOrderReInsertWuDangLimit(AppToraOrderData oldOrder,
			AppInstrumentData security,
			ApiToraDirectionType directionType,
			int volume, double price
			)
		{
			// Takes the last price from the market cache once up front; if no market data is
			// found, the passed price stays as the fallback for the final stage.
			MarketUpdateModel marketModel = new MarketUpdateModel();
			AppMarketData market = marketModel.GetMarketByInst(security.PrmKey, false, true);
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

			// An already cancelled old order is replaced directly by one MonitorOpponentPrice day
			// order at the passed price, skipping the IOC stage.
			if (oldOrder.IsCancled())
			{
				var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.MonitorOpponentPrice, ApiStockTimeConditionType.ApiDay
					, ApiStockVolumeConditionType.Api_Normal_Stock, volume, price, oldOrder.SInfo, -1, oldOrder.InvestorID,
					oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
				var request = MakeupOrderInsertRequest(field);
				request.nodeId = oldOrder.ServerId;
				request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
				OrderInsertRequest(request);
			}
			else
			{
				TradeUpdateModel tradeModel = new TradeUpdateModel();
				DlgToraOrderUpdated rspHandler = null;
				// iocSent keeps the second-stage branch from matching before the IOC pieces exist;
				// the handler captures requestID and iocSent, and both change between its calls.
				bool iocSent = false;

				// Stage 1, on the old order's cancelled update: a fresh requestID is drawn and IOC
				// pieces priced as MonitorUpperLimit are sent, split from oldOrder.VolumeTotal or
				// as one order for order.VolumeTotal. Stage 2, on a cancelled update carrying that
				// requestID with positive VolumeTotal and VolumeLeft equal to VolumeTraded,
				// finishes the replacement.
				rspHandler = (order) =>
				{
					if (order != null && order.IsCancled())
					{
						if (order.OrderSysID == oldOrder.OrderSysID)
						{
							requestID = TimeToIDUtility.NextTimeID();
							iocSent = true;

							var newSetOrderInfoList = (List<SetOrderInfo>)null;
							SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Stock, directionType == ApiToraDirectionType.Buy, oldOrder.VolumeTotal, out newSetOrderInfoList);
							if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
							{
								newSetOrderInfoList.ForEach(x =>
								{
									var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.MonitorUpperLimit, ApiStockTimeConditionType.ApiIOC
						, ApiStockVolumeConditionType.Api_Normal_Stock, x.OrderVolume, price, oldOrder.SInfo, requestID, oldOrder.InvestorID,
						oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
									var request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ToraOrderInsert, requestID);
									request.nodeId = oldOrder.ServerId;
									request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
									OrderInsertRequest(request);
									System.Threading.Thread.Sleep(10);
								});
							}
							else
							{
								var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.MonitorUpperLimit,
								ApiStockTimeConditionType.ApiIOC, ApiStockVolumeConditionType.Api_Normal_Stock, order.VolumeTotal, price, oldOrder.SInfo, requestID, oldOrder.InvestorID,
								oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
								var request = MakeupOrderInsertRequest(field, null, AppWorkingFlowType.ToraOrderInsert, requestID);
								request.nodeId = oldOrder.ServerId;
								request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
								OrderInsertRequest(request);
							}
						}
						else if (iocSent && order.RequestID == requestID && order.VolumeLeft == order.VolumeTraded && order.VolumeTotal > 0)
						{

							//销毁
							tradeModel.evtToraOrderUpdated -= rspHandler;

							// The last price is re-read when stage 2 fires, so the final day order
							// follows the market at that moment. Every IOC piece shares one
							// requestID, so only the first qualifying piece triggers this step,
							// and the handler is detached for the rest.
							market = marketModel.GetMarketByInst(security.PrmKey, false, true);
							if (market != null)
							{
								lstPrice = market.LastPrice;
							}

							var field = MakeupOrderInsertField(security.SecurityId, security.exchangeId, directionType, MonitorPriceType.MonitorOpponentPrice
								, ApiStockTimeConditionType.ApiDay, ApiStockVolumeConditionType.Api_Normal_Stock, order.VolumeTotal, lstPrice, oldOrder.SInfo, -1,
								oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.GTDate);
							var request = MakeupOrderInsertRequest(field);
							request.nodeId = oldOrder.ServerId;
							request.WorkingFlowType = AppWorkingFlowType.ToraOrderInsertV2ForJX;
							OrderInsertRequest(request);
						}
					}
				};
				// This path attaches no rejection handler, so if the cancel is refused the update
				// handler stays attached.
				tradeModel.evtToraOrderUpdated += rspHandler;
				RequestOrderCancelV2(oldOrder);
			}
		}
        /// <summary>	Request credit order re insert wu dang limit. </summary>
        /// <param name="oldOrder">		  	The old order. </param>
        /// <param name="security">		  	The security. </param>
        /// <param name="directionType">  	Type of the direction. </param>
        /// <param name="volume">		  	The volume. </param>
        /// <param name="price">		  	The price. </param>
        public void RequestCreditOrderReInsertWuDangLimit(AppCreditOrderData oldOrder,
			AppCreditSecurityData security,
			ApiCreditDirectionType directionType,
			int volume, double price, bool isBasketOrder = false)
		{
			// Credit version of the two-stage replacement, with the same up-front last-price
			// fallback.
			MarketUpdateModel marketModel = new MarketUpdateModel();
			AppMarketData market = marketModel.GetMarketByInst(security.PrmKey, false, true);
			double lstPrice = price;
			if (market != null)
			{
				lstPrice = market.LastPrice;
			}
			int requestID = -1;

			if (oldOrder.IsCancled())
			{
				var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
					directionType, MonitorPriceType.MonitorOpponentPrice,
					ApiStockTimeConditionType.ApiDay, ApiStockVolumeConditionType.Api_Normal_Stock,
					volume, price, oldOrder.SInfo, -1,
					oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
				var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, -1);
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
						// Stage 1: a fresh requestID, the basket IInfo rebuild when isBasketOrder
						// is set, and IOC pieces split from oldOrder.VolumeUnsettled, or one IOC
						// order for order.VolumeUnsettled.
						if (order.OrderSysID == oldOrder.OrderSysID)
						{
							requestID = TimeToIDUtility.NextTimeID();

							string id = oldOrder.IInfo.ToString();
							int iinfo = oldOrder.IInfo;
							if (isBasketOrder)
							{
								id += oldOrder.OrderRef;
								try
								{
									iinfo = int.Parse(id);
								}
								catch (Exception ex)
								{
									iinfo = oldOrder.IInfo;
								}
							}

							var newSetOrderInfoList = (List<SetOrderInfo>)null;
							SplitApartBigOrderHelper.AutoGenOrderList(security, AppAssetType.Credit, directionType == ApiCreditDirectionType.CrdtBuyOpn, oldOrder.VolumeUnsettled, out newSetOrderInfoList);
							if (newSetOrderInfoList != null && newSetOrderInfoList.Count > 0)
							{
								newSetOrderInfoList.ForEach(x =>
								{
									var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
									directionType, MonitorPriceType.MonitorUpperLimit,
									ApiStockTimeConditionType.ApiIOC, ApiStockVolumeConditionType.Api_Normal_Stock,
									x.OrderVolume, price, oldOrder.SInfo, requestID,
									oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
									var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert,
										requestID);
									OrderInsertRequest(request);
									System.Threading.Thread.Sleep(10);
								});
							}
							else
							{
								var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
									directionType, MonitorPriceType.MonitorUpperLimit,
									ApiStockTimeConditionType.ApiIOC, ApiStockVolumeConditionType.Api_Normal_Stock,
									order.VolumeUnsettled, price, oldOrder.SInfo, requestID,
									oldOrder.InvestorID, oldOrder.ShareholderID, iinfo, oldOrder.CreditDebtID);
								var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert, requestID);
								OrderInsertRequest(request);
							}
						}
						else if (order.RequestID == requestID && order.VolumeCanceled + order.VolumeTraded == order.VolumeTotalOriginal && order.VolumeTotalOriginal > 0)
						{
							// Stage 2 fires when an order with the stage-1 requestID has cancelled
							// plus traded equal to a positive original volume; it detaches,
							// refreshes the last price and sends VolumeUnsettled as a day order at
							// that price with the old IInfo.
							tradeModel.evtCreditOrderUpdated -= rspHandler;
							market = marketModel.GetMarketByInst(security.PrmKey, false, true);
							if (market != null)
							{
								lstPrice = market.LastPrice;
							}
							var field = MakeupCreditOrderInsertField(security.SecurityID, security.ExchangeID,
								directionType, MonitorPriceType.MonitorOpponentPrice, ApiStockTimeConditionType.ApiDay,
								ApiStockVolumeConditionType.Api_Normal_Stock, order.VolumeUnsettled, lstPrice, oldOrder.SInfo, -1,
								oldOrder.InvestorID, oldOrder.ShareholderID, oldOrder.IInfo, oldOrder.CreditDebtID);
							var request = MakeupCreditOrderInsertRequest(field, null, AppWorkingFlowType.CreditOrderInsert);
							OrderInsertRequest(request);
						}
					}
				};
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
            // Plain stock cancel, tagged ToraOrderCancel and sent without a nodeId.
            var action = MakeupOrderCancelField(oldOrder);
            var request = MakeupOrderCancelRequest(action);
            // IsETFCancle is set for Direction '3' in every case, and for Direction '2' only when
            // Global.LoginApexSys is true.
            if (Global.LoginApexSys==true && (oldOrder.Direction =='2' || oldOrder.Direction=='3'))
            {
                request.IsETFCancle = true;
            }
            else if(oldOrder.Direction == '3')
            {
                request.IsETFCancle = true;
            }
            OrderInsertRequest(request);
        }

		/// <summary>	Request order cancel. </summary>
		/// <param name="oldOrder">	The old order. </param>
		public void RequestOrderCancelV2(AppToraOrderData oldOrder)
		{
			var field = MakeupOrderCancelField(oldOrder);
		    var request = MakeupOrderCancelRequestV2(field);
		    // The V2 cancel sets IsETFCancle only under Global.LoginApexSys, for Direction '2' or
		    // '3'; without it even '3' stays unmarked, unlike in RequestOrderCancel.
		    if (Global.LoginApexSys)
		    {
		        if (oldOrder.Direction == '3' || oldOrder.Direction == '2')
                { 
		            request.IsETFCancle = true;
		        }
		    }
		    // The cancel is routed to oldOrder.ServerId, the same node the re-insert replacements
		    // use.
		    request.nodeId = oldOrder.ServerId;
			OrderInsertRequest(request);
		}

		/// <summary>	Request order cancel. </summary>
		/// <param name="oldOrder">	The old order. </param>
		public void RequestCreditOrderCancel(AppCreditOrderData oldOrder)
		{
			// Credit cancel tagged CreditOrderCancel and routed to oldOrder.ServerId; no ETF flag
			// is set.
			var field = MakeupCreditOrderCancelField(oldOrder);
			var request = MakeupCreditOrderCancelRequest(field);
			request.nodeId = oldOrder.ServerId;
			OrderInsertRequest(request);
		}

		#region	----  权限  ----
		/// <summary>	Check trade right. </summary>
		/// <param name="directionType">	Type of the direction. </param>
		/// <param name="securityID">   	Identifier for the security. </param>
		/// <param name="assetType">	Type of the asset.  非standaloneapp只传股票交易</param>
		/// <param name="exchangeID">   	Identifier for the exchange.</param>
		/// <returns>	True if it succeeds, false if it fails. </returns>
		public static bool CheckTradeRight(char directionType, string securityID, string exchangeID,AppAssetType assetType = AppAssetType.Stock)
		{
			// Credit Opn counts as buy and Cls as sell only for AppAssetType.Credit; for every
			// other asset only the ApiToraDirectionType Buy and Sell characters do.
			bool buy = (directionType == (char) ApiToraDirectionType.Buy) || (assetType == AppAssetType.Credit && directionType == (char) ApiCreditDirectionType.Opn);
			bool sell = (directionType == (char) ApiToraDirectionType.Sell) || (assetType == AppAssetType.Credit && directionType == (char) ApiCreditDirectionType.Cls);
            // '\0' means both sides: the security must pass the buy rule and then the sell rule,
            // and && skips the sell rule once the buy rule fails.
            if (directionType == 0) //双向
            { 
                return CheckBuyTradeRight(securityID, exchangeID, assetType)
                    && CheckSellTradeRight(securityID, exchangeID, assetType);
            }
            else if (buy)
            {
                return CheckBuyTradeRight(securityID, exchangeID, assetType);
            }
            else if(sell)
            {
	            return CheckSellTradeRight(securityID, exchangeID, assetType);
            }

            // Any other direction character passes without a lookup, so a code outside buy and
            // sell is never refused here.
            return true;
		}

		/// <summary>
		/// Buy-side rule lookup. The configuration is re-read from
		/// PrivateSettingConfigManager.PrivateSetting on every call, so a settings change applies
		/// from the next order.
		/// </summary>
		private static bool CheckBuyTradeRight(string securityID, string exchangeID, AppAssetType assetType)
		{
			TradeRightConfig tradeRight = null;
			switch (assetType)
			{
				case AppAssetType.Stock:
					tradeRight = PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig;
					break;
				case AppAssetType.Credit:
					tradeRight = PrivateSettingConfigManager.PrivateSetting.CreditConfig.TradeRightConfig;
					break;
				case AppAssetType.Future:
					tradeRight = PrivateSettingConfigManager.PrivateSetting.FutureConfig.TradeRightConfig;
					break;
				case AppAssetType.Option:
					tradeRight = PrivateSettingConfigManager.PrivateSetting.OptionConfig.TradeRightConfig;
					break;
			}
			// Asset types without a configuration branch, such as All, and a null TradeRightConfig
			// both allow the trade.
			if (tradeRight == null) return true;

			// The buy rule kind is stored as a number and cast to TradeRightType; the four cases
			// below decide the outcome.
			switch ((TradeRightType) tradeRight.TradeRightType_Buy)
			{
				case TradeRightType.AllowAll:
					return true;
				case TradeRightType.ForbidAll:
					return false;
				// AllowPart works as a whitelist: only listed securities pass, and a missing list
				// refuses everything. Example: with one entry SecurityId "X", ExchangeId "E", a
				// stock "X" on exchange "F" is refused, while a future "X" passes because futures
				// ignore the exchange.
				case TradeRightType.AllowPart:
					var securitis_AP = tradeRight.Securitis_AP_Buy;
					if (securitis_AP != null)
					{
						int index = -1;
						if (assetType == AppAssetType.Future)
						{
							index = securitis_AP.FindIndex(x => x.SecurityId == securityID);
						}
						else
						{
							index = securitis_AP.FindIndex(x => x.SecurityId == securityID &&
							                                    x.ExchangeId == exchangeID);
						}
						if (index >= 0)
						{
							return true;
						}
					}
					return false;
				// ForbidPart works as a blacklist: listed securities are refused, and a missing
				// list allows everything.
				case TradeRightType.ForbidPart:
					var securityFP = tradeRight.Securitis_FP_Buy;
					if (securityFP != null)
					{
						int index = -1;
						if (assetType == AppAssetType.Future)
						{
							index = securityFP.FindIndex(x => x.SecurityId == securityID);
						}
						else
						{
							index = securityFP.FindIndex(x => x.SecurityId == securityID &&
							                                  x.ExchangeId == exchangeID);
						}
						if (index >= 0)
						{
							return false;
						}
					}
					return true;
			}
			// A TradeRightType_Buy value outside the four known kinds allows the trade.
			return true;
		}
		
		/// <summary>
		/// Sell-side mirror of CheckBuyTradeRight, using TradeRightType_Sell with the
		/// Securitis_AP_Sell and Securitis_FP_Sell lists and the same matching rules.
		/// </summary>
		private static bool CheckSellTradeRight(string securityID, string exchangeID, AppAssetType assetType)
		{
			TradeRightConfig tradeRight = null;
			switch (assetType)
			{
				case AppAssetType.Stock:
					tradeRight = PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig;
					break;
				case AppAssetType.Credit:
					tradeRight = PrivateSettingConfigManager.PrivateSetting.CreditConfig.TradeRightConfig;
					break;
				case AppAssetType.Future:
					tradeRight = PrivateSettingConfigManager.PrivateSetting.FutureConfig.TradeRightConfig;
					break;
				case AppAssetType.Option:
					tradeRight = PrivateSettingConfigManager.PrivateSetting.OptionConfig.TradeRightConfig;
					break;
			}

			if (tradeRight == null) return true;

			switch ((TradeRightType) tradeRight.TradeRightType_Sell)
			{
				case TradeRightType.AllowAll:
					return true;
				case TradeRightType.ForbidAll:
					return false;
				case TradeRightType.AllowPart:
					var securitis_AP = tradeRight.Securitis_AP_Sell;
					if (securitis_AP != null)
					{
						int index = -1;
						if (assetType == AppAssetType.Future)
						{
							index = securitis_AP.FindIndex(x => x.SecurityId == securityID);
						}
						else
						{
							index = securitis_AP.FindIndex(x => x.SecurityId == securityID &&
							                                    x.ExchangeId == exchangeID);
						}
						if (index >= 0)
						{
							return true;
						}
					}
					return false;
				case TradeRightType.ForbidPart:
					var securitis_FP = tradeRight.Securitis_FP_Sell;
					if (securitis_FP != null)
					{
						int index = -1;
						if (assetType == AppAssetType.Future)
						{
							index = securitis_FP.FindIndex(x => x.SecurityId == securityID);
						}
						else
						{
							index = securitis_FP.FindIndex(x => x.SecurityId == securityID &&
							                                  x.ExchangeId == exchangeID);
						}
						if (index >= 0)
						{
							return false;
						}
					}
					return true;
			}
			return true;
		}

		/// <summary>	Check trade right log. </summary>
		/// <param name="securityId">	 	Identifier for the security. </param>
		/// <param name="exchangeId">	 	Identifier for the exchange. </param>
		/// <param name="orderFuncType"> 	Type of the order function. </param>
		/// <param name="direction">	 	The direction. </param>
		/// <param name="orderToastType">	The type of the order toast. </param>
		/// <param name="assetType">	 	(Optional) Type of the asset. </param>
		public static void CheckTradeRightLog(string securityId, string exchangeId, string orderFuncType,
		char direction, AppWorkingFlowType orderToastType, AppAssetType assetType = AppAssetType.Stock, bool isLibra = false)
		{
			// Writes a permission-refusal log entry and raises a failed-order event. The private
			// callers reach it only after a refusal, which needs a configured rule, so assetType
			// is never All from them and one of the cases below fills the fields.
			string AccountId = string.Empty;
			string ServerId = string.Empty;
			string ExchangeChn = string.Empty;
			string SecurityName = string.Empty;
			string Description = string.Empty;
			string Direction = string.Empty;

			// Direction label: '0' is logged as the buy text, '\0' as empty and any other
			// character as the sell text; for credit the label is replaced below.
			Direction = direction == '0' ? "买入" : "卖出";
			if (direction == 0) Direction = "";

			switch (assetType)
			{
				case AppAssetType.Stock:
					AccountId = Global.LoginedStockUserIdAll;
					ServerId = MtpNodeManger.Dft.CurSTKNode?.nodeId;
					// Names come from the cache by the "id.exchange" key; when the security is
					// unknown, its id is logged as the name and the Chinese exchange name stays
					// empty.
					AppInstrumentData insData = PresenterHelper.FindSecurity(securityId + "." + exchangeId);
					if (insData != null)
					{
						ExchangeChn = ((TTORATstpExchangeIDType) (insData.exchangeId)).GetEnumFieldChineseDescription();
						SecurityName = insData.SecurityName;
					}
					else
						SecurityName = securityId;
					Description = "股票被禁止" + Direction;
					break;
				case AppAssetType.Credit:
					AccountId = Global.LoginedCreditUserIdAll;
					ServerId = MtpNodeManger.Dft.CurCRTNode?.nodeId;
					AppCreditSecurityData crtSecData = PresenterHelper.FindCreditSecurity(securityId + "." + exchangeId);
					if (crtSecData != null)
					{
						ExchangeChn = crtSecData.ExchangeIDChn;
						SecurityName = crtSecData.SecurityName;
					}
					else
						SecurityName = securityId;
					// For credit the direction label is the ApiCreditDirectionType description, so
					// credit codes such as Opn or Cls appear under their own names.
					Direction=((ApiCreditDirectionType) direction).GetEnumFieldDescription();
					Description = "股票被禁止" + Direction;
					break;
				case AppAssetType.Future:
					AccountId = Global.LoginedFutureUserId;
				    // Spread orders carry the spread instrument id, so the name is looked up in
				    // the spread-instrument table and the exchange name in Global.CtpExchangeIdDic
				    // by the spread's exchangeId; a missing table or entry leaves the id as the
				    // name.
				    if (isLibra)
				    {
				        BaseData_spread_instrument Slibra =
				            PresenterHelper.GetJallazoBaseData()?.t_spread_instrument?.Find(
				                x => x.instrumentId == securityId);
				        if (Slibra != null)
				        {
				            SecurityName = Slibra.instrumentName;
				            if (Global.CtpExchangeIdDic.Keys.Contains(Slibra.exchangeId))
				            {
				                ExchangeChn = Global.CtpExchangeIdDic[Slibra.exchangeId];
				            }
				        }
				        else
				        {
				            SecurityName = securityId;
                        }
				    }
				    else
				    {
					    AppInstrumentData ftData = PresenterHelper.FindFutureSecurityById(securityId);
					    if (ftData != null)
					    {
						    ExchangeChn = ftData.CtpExchangeChn;
						    SecurityName = ftData.SecurityName;
						    // For a single future the exchange comes from the cache, filling in
						    // the empty exchange id that futures callers pass in.
						    exchangeId = ftData.ExchangeId;
					    }
					    else
						    SecurityName = securityId;
				    }
					Description = "期货被禁止" + Direction;
					break;
				case AppAssetType.Option:
					AccountId = Global.LoginedOptionUserIdAll;
					// Options are looked up by id and exchange as separate arguments rather than
					// by a combined key.
					AppOptionSecurityData optSecData = PresenterHelper.FindOptionSecurity(securityId,exchangeId);
					if (optSecData != null)
					{
						ExchangeChn = optSecData.ChnExchangeID;
						SecurityName = optSecData.SecurityName;
					}
					else
						SecurityName = securityId;
					Description = "期权被禁止" + Direction;
					break;
			}

			// The log stamps the local date as yyyyMMdd and the time as HH:mm:ss, each read
			// separately from DateTime.Now.
			TradeRightLog log = new TradeRightLog()
			{
				AssetType = assetType,
				AccountId = AccountId,
				ServerId = ServerId,
				ExchangeId = exchangeId,
				ExchangeChn = ExchangeChn,
				SecurityId = securityId,
				SecurityName = SecurityName,
				Direction = Direction,
				UpdateDate = DateTime.Now.ToString("yyyyMMdd"),
				UpdateTime = DateTime.Now.ToString("HH:mm:ss"),
				Description = Description,
				OrderFuncType = orderFuncType,
			};
			// The log entry goes out as a WriteTradingLog_ response on the SystemLogsEvent
			// channel.
			ManageLogResponse resonse = new ManageLogResponse(AppWorkingFlowType.WriteTradingLog_);
			resonse.TradeRightLog = log;
			AppProxy.Instance.SendEvent(AppWorkingFlowEventType.SystemLogsEvent,resonse);

			// 发出委托结果事件
			var rspOrder = new ManageTradeResponse(orderToastType);
			// The refusal is then reported on ReportOrderEvent as a BizError ManageTradeResponse
			// carrying the caller's toast type, so listeners for that order kind see it as a
			// failed submission.
			rspOrder.ResponseMessage = "委托提交失败，无交易权限";
			rspOrder.ResponseStatus = AppResponseStatus.BizError;
			AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ReportOrderEvent, rspOrder);

		}
		#endregion ----  权限  ----
	}
}
