/*
 * Turns option trading actions into API requests: placing and cancelling orders, exercising and
 * cancelling exercises, locking securities, querying the maximum lockable volume and placing
 * combination orders. Each public method fills a request field. It defaults the investor to the
 * logged-in option investor and the shareholder to one looked up through LoginAccountManager. The
 * private sendRequest overloads stamp a reference from SequenceManager and hand a
 * ManageOrderRequest to AppProxyHandler, or for new orders to OrderInsertTemplatePresenter.
 * InputOrderAfterCancle chains a cancel and a new order through two temporary event handlers, and
 * OptionOrderInputTemplate supplies a fresh preset order field for each price type.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.WorkingFlow4.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 期权报撤单管理类
    /// </summary>
    public class OptionOrderManager
    {
        /// <summary>
        /// 特殊报单，撤单返回后再发
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="ordPrcTypeText"></param>
        /// <param name="price"></param>
        /// <param name="volume"></param>
        public void InputOrderAfterCancle(AppOptionOrderData orderData, string ordPrcTypeText, double price, int volume)
        {
            // The replacement order copies security, exchange, direction, offset and hedge from
            // the old order and takes only price, volume and price type from the caller. An order
            // already cancelled is replaced at once, without waiting for any event.
            if (orderData.IsCancelled())
            {
                InputOrder(ordPrcTypeText, orderData.SecurityID, orderData.ExchangeIDType, orderData.DirectionType, orderData.OffsetFlagType, orderData.HedgeFlagType, price, volume);
            }
            else
            {
                // Both handlers are subscribed before the cancel is sent, so a fast response
                // cannot arrive before anyone listens. If neither a matching cancelled update nor
                // a matching failure arrives, both stay subscribed.
                TradeUpdateModel tradeModel = new TradeUpdateModel();
                // The handlers start as null so that each lambda can refer to itself and to the
                // other when unsubscribing.
                EventHandler<TradeUpdateEventArgs> rspHandler = null;
                DlgHandleResponse errOrderActionHandler = null;
                //A
                rspHandler = new EventHandler<TradeUpdateEventArgs>((sender, e) =>
                 {
                     // Handler A sees every option order update. Only this same order, matched by
                     // OrderSysID and reported as cancelled, removes both handlers and sends the
                     // replacement, so the new order goes out only after the cancel is confirmed.
                     if (e.updatedData == null) return;
                     var orderDataRsp = (AppOptionOrderData)e.updatedData;
                     if (orderDataRsp.IsCancelled() && orderDataRsp.OrderSysID == orderData.OrderSysID)
                     {
                         tradeModel.OnOptionOrderUpdated -= rspHandler;
                         AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;

                         InputOrder(ordPrcTypeText, orderData.SecurityID, orderData.ExchangeIDType, orderData.DirectionType, orderData.OffsetFlagType, orderData.HedgeFlagType, price, volume);
                     }
                 });

                //B
                errOrderActionHandler = new DlgHandleResponse((AppResponse rsp) =>
                {
                    // Handler B expects a ManageTradeResponse. A failed cancel for this OrderSysID
                    // removes both handlers without sending a new order, so the old order keeps
                    // working; other workflow types leave the handlers in place.
                    var response = rsp as ManageTradeResponse;
                    switch (response.WorkingFlowType)
                    {
                        case  AppWorkingFlowType.TradeRtn_OptionOrderAction:
                            if (response.ResponseStatus == AppResponseStatus.Failed && response.toraOptionOrderAction != null && response.toraOptionOrderAction.OrderSysID == orderData.OrderSysID)
                            {
                                tradeModel.OnOptionOrderUpdated -= rspHandler;
                                AppProxyHandler.Instance.RtnManageTrade -= errOrderActionHandler;
                            }
                            break;
                    }
                    
                });

                //监听错误报单,收到后，去掉监听A
                AppProxyHandler.Instance.RtnManageTrade += errOrderActionHandler;
                //监听撤单报单
                tradeModel.OnOptionOrderUpdated += rspHandler;

                //撤单操作
                OrderAction(orderData);
            }
        }

        #region 报单操作

        /// <summary>
        /// 报单
        /// </summary>
        /// <param name="orderType"></param>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <param name="directionType"></param>
        /// <param name="offsetFlagType"></param>
        /// <param name="hedgeFlagType"></param>
        /// <param name="price"></param>
        /// <param name="volume"></param>
        /// <param name="investorID"></param>
        /// <param name="shareholderID"></param>
        /// <param name="bInfo"></param>
        /// <param name="sInfo"></param>
        /// <param name="iInfo"></param>
        public void InputOrder(string orderType,
                               string securityID,
                               TTORATstpSPExchangeIDType exchangeID,
                               TTORATstpSPDirectionType directionType,
                               TTORATstpSPOffsetFlagType offsetFlagType,
                               TTORATstpSPHedgeFlagType hedgeFlagType,
                               double price,
                               int volume,
                               string investorID = "",
                               string shareholderID = "", 
                               string bInfo = "",
                               string sInfo = "",
                               int iInfo = -1)
        {
            // The initial value is replaced by a template in the switch. An orderType text that
            // matches no label sets pass to false, and the method returns without sending
            // anything.
            CTORATstpSPInputOrderField field = new CTORATstpSPInputOrderField();

            bool pass = true;
            // The price-type display text selects the template; both five-level texts map to the
            // same RapidPrice template.
            switch (orderType)
            {
                case "限价":
                    field = OptionOrderInputTemplate.LimitInputOrderField; break;
                case "限价 FOK":
                    field = OptionOrderInputTemplate.LimitFOKInputOrderField; break;
                case "市价转限价":
                    field = OptionOrderInputTemplate.SHMarketToLimitInputOrderField; break;
                case "市价 FOK":
                    field = OptionOrderInputTemplate.MarketFOKInputOrderField; break;
                case "市价 FAK":
                    field = OptionOrderInputTemplate.MarketFAKInputOrderField; break;
                case "对手方最优":
                    field = OptionOrderInputTemplate.SZBestPriceInputOrderField; break;
                case "本方最优":
                    field = OptionOrderInputTemplate.SZHomeBestPriceInputOrderField; break;
                case "最优五档即时成交剩余撤销":
                case "最优五档转撤销":
                    field = OptionOrderInputTemplate.SZFiveLevelPriceInputOrderField; break;
                default:
                    pass = false;
                    break;
            }

            if (!pass)
            {
                return;
            }

            //如果没有指定投资者代码，就去取登录的投资者代码
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedOptionInvestorID;
            }

            // An empty shareholder is looked up for the resolved investor on the order's exchange,
            // with the exchange enum cast to ToraExchangeType; the same defaulting recurs in the
            // exercise and lock methods.
            if (string.IsNullOrEmpty(shareholderID))
            {
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.OptionStock, investorID, (ToraExchangeType)exchangeID);
            }
            field.SecurityID = securityID;
            field.ExchangeID = exchangeID;  //交易所代码
            field.Direction = directionType;  //买卖方向。买卖标志位B buy买，S sell卖
            // Offset and hedge are sent as one-character strings of their enum char values; the
            // hedge passed in overrides the speculation flag every template presets.
            field.CombOffsetFlag = ((char)offsetFlagType).ToString(); //组合开平标志,FO开仓、FC平仓
            field.CombHedgeFlag = ((char)hedgeFlagType).ToString(); //组合投机套保标记,FT投机、FB套保
            // Volume and price are written whatever the template, including the market-price ones.
            field.VolumeTotalOriginal = volume; //总数量
            field.LimitPrice = price; //价格
            field.InvestorID = investorID;
            field.ShareholderID = shareholderID;//股东代码
            field.BInfo = bInfo;
            field.SInfo = sInfo;
            field.IInfo = iInfo;
            // OrderRef and OrderRequestID are assigned inside sendRequest, so nothing the caller
            // set for them survives.
            sendRequest(field);
        }

        /// <summary>
        /// 撤单
        /// </summary>
        /// <param name="orderData"></param>
        public void OrderAction(AppOptionOrderData orderData)
        {
            // The cancel reuses the action field stored on the order data; sendRequest only gives
            // it a new OrderActionRef.
            sendRequest(orderData.OrderActionField);
        }

        #endregion 报单操作

        #region 行权操作

        /// <summary>
        /// 行权报单
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <param name="volume"></param>
        /// <param name="investorID"></param>
        /// <param name="shareholderID"></param>
        /// <param name="bInfo"></param>
        /// <param name="sInfo"></param>
        /// <param name="iInfo"></param>
        public void InputExercise(string securityID,
                                   TTORATstpSPExchangeIDType exchangeID, 
                                   int volume,
                                   string investorID = "",
                                   string shareholderID = "", 
                                   string bInfo = "",
                                   string sInfo = "",
                                   int iInfo = -1)
        {
            // The template presets only ExerciseType. The exchange is stored as its char value
            // here, whereas InputOrder assigns the enum itself.
            TSTP_SPTraderApi.CTORATstpSPInputExerciseField field = OptionOrderInputTemplate.InputExerciseField;
            //如果没有指定投资者代码，就去取登录的投资者代码
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedOptionInvestorID;
            }

            if (string.IsNullOrEmpty(shareholderID))
            {
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.OptionStock, investorID, (ToraExchangeType)exchangeID);
            }

            field.SecurityID = securityID;
            field.ExchangeID = (char)exchangeID;  //交易所代码
            field.InvestorID = investorID;
            field.ShareholderID = shareholderID;//股东代码
            field.Volume = volume; //数量
            field.BInfo = bInfo;
            field.SInfo = sInfo;
            field.IInfo = iInfo;

            sendRequest(field);
        }

        /// <summary>
        /// 撤销行权
        /// </summary>
        /// <param name="exerciseData"></param>
        public void ExerciseAction(AppOptionExerciseData exerciseData)
        {
            // Cancelling an exercise sends the exercise's stored action field, with a new
            // ExerciseActionRef set by sendRequest.
            sendRequest(exerciseData.ExerciseActionField);
        }

        #endregion 行权操作

        #region 锁定操作

        /// <summary>
        /// 锁定证券
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <param name="lockType"></param>
        /// <param name="volume"></param>
        /// <param name="investorID"></param>
        /// <param name="shareholderID"></param>
        public void LockInsert(string securityID,
                               TTORATstpSPExchangeIDType exchangeID,
                               TTORATstpSPLockTypeType lockType, 
                               int volume,
                               string investorID = "",
                               string shareholderID = "")
        {
            // The lock request is built and sent here rather than through sendRequest, but LockRef
            // and the request ID come from the same SequenceManager counters.
            TSTP_SPTraderApi.CTORATstpSPInputLockField field = new TSTP_SPTraderApi.CTORATstpSPInputLockField();
            //如果没有指定投资者代码，就去取登录的投资者代码
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedOptionInvestorID;
            }

            if (string.IsNullOrEmpty(shareholderID))
            {
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.OptionStock, investorID, (ToraExchangeType)exchangeID);
            }

            field.SecurityID = securityID;
            field.LockType = (char)lockType;
            field.ExchangeID = (char)exchangeID;  //交易所代码
            field.InvestorID = investorID;
            field.ShareholderID = shareholderID;//股东代码
            field.Volume = volume; //数量
            field.LockRef = SequenceManager.Instance.NextOptionOrderRef;

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.TradeReq_LockInsert);
            req.OptionLockInsert = field;
            req.OrderRequestID = SequenceManager.Instance.NextStockOptionRequestId;

            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// 查询最大可锁定总额度
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <param name="marketID"></param>
        /// <param name="investorID"></param>
        /// <param name="shareholderID"></param>
        public void InquiryMaxLockVolume(string securityID,
                                         TTORATstpSPExchangeIDType exchangeID,
                                         TTORATstpSPMarketIDType marketID,
                                         string investorID = "",
                                         string shareholderID = "")
        {
            //如果没有指定投资者代码，就去取登录的投资者代码
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedOptionInvestorID;
            }

            if (string.IsNullOrEmpty(shareholderID))
            {
                // This query picks the shareholder with GetFirstShareholder and the exchange as a
                // char, unlike the order methods that use GetStockShareholder; no reference or
                // request ID is attached.
                shareholderID = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.OptionStock, investorID, (char)exchangeID);
            }

            TSTP_SPTraderApi.CTORATstpSPReqInquiryMaxLockVolumeField field = new TSTP_SPTraderApi.CTORATstpSPReqInquiryMaxLockVolumeField()
            {
                SecurityID = securityID,
                ExchangeID = (char)exchangeID,
                MarketID = (char)marketID,
                InvestorID = investorID,
                ShareholderID = shareholderID
            };

            ManageOrderRequest rsp = new ManageOrderRequest(AppWorkingFlowType.TradeQry_MaxLockVol);
            rsp.QryOptionMaxLockVol = field;
            AppProxyHandler.Instance.ManageOrder(rsp);
        }

        #endregion 锁定操作

        #region 组合报单

        /// <summary>
        /// 组合报单
        /// </summary>
        /// <param name="combSecurityID"></param>
        /// <param name="exchangeIDType"></param>
        /// <param name="strategyType"></param>
        /// <param name="directionType"></param>
        /// <param name="volume"></param>
        /// <param name="investor"></param>
        /// <param name="shareholder"></param>
        /// <param name="exgCombID"></param>
        public void CombOrderInsert(string combSecurityID,
                                    TTORATstpSPExchangeIDType exchangeIDType,
                                    TTORATstpSPCombinationStrategyType strategyType,
                                    TTORATstpSPCombDirectionType directionType,
                                    int volume,
                                    string investor = "",
                                    string shareholder = "",
                                    string exgCombID = "")
        {
            if (string.IsNullOrEmpty(investor))
            {
                investor = Global.LoginedOptionInvestorID;
            }

            if (string.IsNullOrEmpty(shareholder))
            {
                // As in the max-lock query, the default shareholder comes from GetFirstShareholder
                // with the exchange as a char.
                shareholder = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.OptionStock, investor, (char)exchangeIDType);
            }

            TSTP_SPTraderApi.CTORATstpSPInputCombOrderField field = new TSTP_SPTraderApi.CTORATstpSPInputCombOrderField()
            {
                SecurityID = combSecurityID,
                ExchangeID = (char)exchangeIDType,
                CombinationStrategy = (char)strategyType,
                CombDirection = (char)directionType,
                Volume = volume,
                InvestorID = investor,
                ShareholderID = shareholder,
                ExchangeCombID = exgCombID,
                CombOrderRef = SequenceManager.Instance.NextOptionOrderRef
            };

            // CombOrderRef draws from the same counter as order references; this request carries
            // no OrderRequestID.
            ManageOrderRequest rsp = new ManageOrderRequest(AppWorkingFlowType.TradeReq_CombOrderInsert);
            rsp.OptionCombOrderInsert = field;
            AppProxyHandler.Instance.ManageOrder(rsp);
        }

        #endregion 组合报单

        #region 私有辅助函数

        /// <summary>
        /// 股票期权期权面板报单接口
        /// 报单号由接口来分配
        /// </summary>
        /// <param name="field"></param>
        private void sendRequest(CTORATstpSPInputOrderField field)
        {
            // Every reference built in this class (OrderRef, OrderActionRef, ExerciseRef,
            // ExerciseActionRef, LockRef and CombOrderRef) is taken from NextOptionOrderRef, so
            // all share one sequence. New orders are passed to OrderInsertTemplatePresenter
            // instead of straight to AppProxyHandler.
            field.OrderRef =  SequenceManager.Instance.NextOptionOrderRef;
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.TradeReq_OptionOrderInsert);
            request.OptionOrderField = field;
            request.OrderRequestID = SequenceManager.Instance.NextStockOptionRequestId;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
        }

        private void sendRequest(CTORATstpSPInputOrderActionField field)
        {
            // Order cancels carry only the action reference and no OrderRequestID.
            field.OrderActionRef = SequenceManager.Instance.NextOptionOrderRef;
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.TradeReq_OptionOrderAction);
            request.OptionOrderActionField = field;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        private void sendRequest(TSTP_SPTraderApi.CTORATstpSPInputExerciseField field)
        {
            // Exercise inserts get both a reference and a request ID, like new orders.
            field.ExerciseRef = SequenceManager.Instance.NextOptionOrderRef;
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.TradeReq_OptionExerciseInsert);
            request.OptionExerciseInsert = field;
            request.OrderRequestID = SequenceManager.Instance.NextStockOptionRequestId;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        private void sendRequest(TSTP_SPTraderApi.CTORATstpSPInputExerciseActionField field)
        {
            // Exercise cancels, like order cancels, get a reference but no request ID.
            field.ExerciseActionRef = SequenceManager.Instance.NextOptionOrderRef;
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.TradeReq_OptionExerciseAction);
            request.OptionExerciseAction = field;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// Splits OrderVolume into full chunks of limitOrderVolume, followed by one remainder
        /// rounded down to a multiple of minOrderVolume. For a buy, the remainder is appended only
        /// when it reaches marketOrderVolume.
        /// </summary>
        private List<int> getOrderList(int OrderVolume, AppOptionSecurityData data, TTORATstpSPDirectionType directionType)
        {
            List<int> orderList = new List<int>();

            int limitOrderVolume = -1;
            int marketOrderVolume = -1;
            int maxMarketOrderVolume = -1;
            int minMarketOrderVolume = -1;

            bool IsBuy = directionType == TTORATstpSPDirectionType.TORA_TSTP_SP_D_Buy ? true : false;

            // The remainder unit per side is the larger of the trading unit and the minimum
            // limit-order volume; e.g. a unit of 1 and a minimum of 2 give 2.
            int minOrderVolume = IsBuy ? Math.Max(data.BuyTradingUnit, data.MinLimitOrderBuyVolume) : Math.Max(data.SellTradingUnit, data.MinLimitOrderSellVolume);
            GlobalTradeCDConfig cdConfig = IsBuy ? PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy : PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell;

            if (IsBuy)
            {
                maxMarketOrderVolume = data.MaxMarketOrderBuyVolume;
                minMarketOrderVolume = data.MinMarketOrderBuyVolume;
            }
            else
            {
                maxMarketOrderVolume = data.MaxMarketOrderSellVolume;
                minMarketOrderVolume = data.MinMarketOrderSellVolume;
            }
            limitOrderVolume = data.MaxMarketOrderBuyVolume;
            marketOrderVolume = data.MinMarketOrderBuyVolume;

            //全部总量除去批大小，然后得到商，就是你要下总数为批大小的单量
            int devider = OrderVolume / limitOrderVolume;
            //全部总量除去批大小，然后得到余数剩余的，余数据再去余样式小于批大的单量
            int remainder = OrderVolume % limitOrderVolume;

            // Example: OrderVolume 25 with limitOrderVolume 10 gives devider 2 and remainder 5, so
            // two orders of 10 are added here. A limitOrderVolume of 0 throws
            // DivideByZeroException in the division above.
            for (int i = 0; i < devider; i++)
            {
                orderList.Add(limitOrderVolume);
            }

            // Continuing: remainder 5 with minOrderVolume 2 rounds down to 4. A buy appends it
            // only if marketOrderVolume is at most 4, giving [10, 10, 4], otherwise [10, 10].
            if (remainder > 0)
            {
                //向下取整为最小报单量的整数倍
                remainder = getMinOrderVolumeDown(remainder, minOrderVolume);

                if (isNeedAppendOrder(IsBuy, remainder, marketOrderVolume))
                    orderList.Add(remainder);
            }
            return orderList;
        }

        /// <summary>
        /// 检查剩余数量是否需要相关买单规则
        /// </summary>
        /// <param name="IsBuy"></param>
        /// <param name="volume"></param>
        /// <param name="minOrderVolume"></param>
        /// <returns></returns>
        private bool isNeedAppendOrder(bool IsBuy, int volume, int minOrderVolume)
        {
            // Only buys have a floor: a buy remainder of 4 against a minimum of 5 is dropped,
            // while a sell remainder is always kept.
            if (IsBuy && volume < minOrderVolume)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 向下取整为unit的倍数
        /// </summary>
        /// <param name="volume"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        private int getMinOrderVolumeDown(int volume, int unit)
        {
            // Integer division truncates, so volume 17 with unit 5 gives 3 × 5 = 15; a unit of 0
            // throws DivideByZeroException.
            int integer = volume / unit;
            return integer * unit;
        }

        #endregion 私有辅助函数
    }


    /// <summary>
    /// 用来产生以选中期权信息为基础的报单请求的构造器
    /// </summary>
    public class OptionOrderInputTemplate
    {
        /// <summary>
        /// 限价
        /// </summary>
        public static CTORATstpSPInputOrderField LimitInputOrderField
        {
            // Every getter returns a newly built field, so a caller can overwrite its members
            // without changing what the next caller receives. All templates preset speculation
            // hedge, no forced close and MinVolume 0. This one is a limit order, good for the day,
            // that accepts any fill size.
            get
            {
                return new CTORATstpSPInputOrderField()
                {
                    OrderPriceType = TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_LimitPrice, //报单价格条件
                    TimeCondition = TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_GFD,           //有效期类型 // TORA_TSTP_SP_TC_GFD,当日有效
                    VolumeCondition = TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_AV,        //成交量类型 任何数量
                    ForceCloseReason = TTORATstpSPForceCloseReasonType.TORA_TSTP_SP_FCR_NotForceClose, //强平原因
                    CombHedgeFlag = ((char)TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation).ToString(), //投机
                    UserForceClose = 0, //0：非强平，１强平
                    MinVolume =0 //0：普通 //@2017/07/25 都设置为未知
                };
            }
        }
        /// <summary>
        /// 限价FOK
        /// </summary>
        public static CTORATstpSPInputOrderField LimitFOKInputOrderField
        {
            // Limit price with IOC and CV: the whole volume fills at once or the order is
            // cancelled.
            get
            {
                return new CTORATstpSPInputOrderField()
                {
                    OrderPriceType = TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_LimitPrice, //报单价格条件
                    TimeCondition = TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_IOC,//有效期类型 // 即时完成，否则撤销
                    VolumeCondition = TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_CV, //全部数量，要么成交要么撤单
                    ForceCloseReason = TTORATstpSPForceCloseReasonType.TORA_TSTP_SP_FCR_NotForceClose, //强平原因
                    CombHedgeFlag = ((char)TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation).ToString(),//投机
                    UserForceClose = 0, //0：非强平，１强平
                    MinVolume = 0 //0：普通 //@2017/07/25 都设置为未知
                };
            }
        }

        /// <summary>
        /// 市价转限价
        /// </summary>
        public static CTORATstpSPInputOrderField SHMarketToLimitInputOrderField
        {
            // Any-price order kept for the day with any fill size; InputOrder uses it for the
            // market-to-limit text.
            get
            {
                return new CTORATstpSPInputOrderField()
                {
                    OrderPriceType = TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_AnyPrice, //市价报单价格
                    TimeCondition = TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_GFD, //有效期类型 // TORA_TSTP_SP_TC_GFD,当日有效
                    VolumeCondition = TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_AV, //成交量类型 任何数量
                    ForceCloseReason = TTORATstpSPForceCloseReasonType.TORA_TSTP_SP_FCR_NotForceClose, //强平原因
                    CombHedgeFlag = ((char)TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation).ToString(), //投机
                    UserForceClose = 0, //0：非强平，１强平
                    MinVolume = 0 //0：普通 //@2017/07/25 都设置为未知
                };
            }
        }

        /// <summary>
        /// 市价FOK
        /// </summary>
        public static CTORATstpSPInputOrderField MarketFOKInputOrderField
        {
            // Any-price order with IOC and CV: fill everything immediately or cancel.
            get
            {
                return new CTORATstpSPInputOrderField()
                {
                    OrderPriceType = TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_AnyPrice,  //市价报单价格
                    TimeCondition = TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_IOC,//有效期类型 // 即时完成，否则撤销
                    VolumeCondition = TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_CV,//全部数量，要么成交要么撤单
                    ForceCloseReason = TTORATstpSPForceCloseReasonType.TORA_TSTP_SP_FCR_NotForceClose, //强平原因
                    CombHedgeFlag = ((char)TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation).ToString(),//投机
                    UserForceClose = 0, //0：非强平，１强平
                    MinVolume = 0 //0：普通 //@2017/07/25 都设置为未知
                };
            }
        }

        /// <summary>
        /// 市价FAK
        /// </summary>
        public static CTORATstpSPInputOrderField MarketFAKInputOrderField
        {
            // Any-price order with IOC and AV: fills what it can at once, and the rest is
            // cancelled.
            get
            {
                return new CTORATstpSPInputOrderField()
                {
                    OrderPriceType = TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_AnyPrice, //市价报单价格
                    TimeCondition = TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_IOC,   //有效期类型 // 即时完成，否则撤销
                    VolumeCondition = TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_AV, //成交量类型 任何数量
                    ForceCloseReason = TTORATstpSPForceCloseReasonType.TORA_TSTP_SP_FCR_NotForceClose, //强平原因
                    CombHedgeFlag = ((char)TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation).ToString(), //投机
                    UserForceClose = 0, //0：非强平，１强平
                    MinVolume = 0 //0：普通 //@2017/07/25 都设置为未知
                };
            }
        }
        /// <summary>
        /// 对手方最优
        /// </summary>
        public static CTORATstpSPInputOrderField SZBestPriceInputOrderField
        {
            // Opposite-side best price, good for the day, any fill size.
            get
            {
                return new CTORATstpSPInputOrderField()
                {
                    OrderPriceType = TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_BestPrice, //对手方最优
                    TimeCondition = TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_GFD,  //有效期类型 // TORA_TSTP_SP_TC_GFD,当日有效
                    VolumeCondition = TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_AV, //成交量类型 任何数量
                    ForceCloseReason = TTORATstpSPForceCloseReasonType.TORA_TSTP_SP_FCR_NotForceClose, //强平原因
                    CombHedgeFlag = ((char)TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation).ToString(),//投机
                    UserForceClose = 0, //0：非强平，１强平
                    MinVolume = 0 //0：普通 //@2017/07/25 都设置为未知
                };
            }
        }

        /// <summary>
        /// 本方最优
        /// </summary>
        public static CTORATstpSPInputOrderField SZHomeBestPriceInputOrderField
        {
            // Own-side best price, good for the day, any fill size.
            get
            {
                return new CTORATstpSPInputOrderField()
                {
                    OrderPriceType = TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_BestPriceThis,  //本方最优
                    TimeCondition = TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_GFD,  //有效期类型 // TORA_TSTP_SP_TC_GFD,当日有效
                    VolumeCondition = TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_AV,  //成交量类型 任何数量
                    ForceCloseReason = TTORATstpSPForceCloseReasonType.TORA_TSTP_SP_FCR_NotForceClose, //强平原因
                    CombHedgeFlag = ((char)TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation).ToString(),//投机
                    UserForceClose = 0, //0：非强平，１强平
                    MinVolume = 0 //0：普通 //@2017/07/25 都设置为未知
                };
            }
        }

      /// <summary>
      /// 最优五档
      /// </summary>
        public static CTORATstpSPInputOrderField SZFiveLevelPriceInputOrderField
        {
            // RapidPrice with IOC and AV, so whatever does not fill at once is cancelled; both
            // five-level texts in InputOrder select it.
            get
            {
                return new CTORATstpSPInputOrderField()
                {
                    OrderPriceType = TTORATstpSPOrderPriceTypeType.TORA_TSTP_SP_OPT_RapidPrice,  //快速市价
                    TimeCondition = TTORATstpSPTimeConditionType.TORA_TSTP_SP_TC_IOC,//有效期类型 // 即时完成，否则撤销
                    VolumeCondition = TTORATstpSPVolumeConditionType.TORA_TSTP_SP_VC_AV,  //成交量类型 任何数量
                    ForceCloseReason = TTORATstpSPForceCloseReasonType.TORA_TSTP_SP_FCR_NotForceClose,//强平原因
                    CombHedgeFlag = ((char)TTORATstpSPHedgeFlagType.TORA_TSTP_SP_HF_Speculation).ToString(),//投机
                    UserForceClose = 0, //0：非强平，１强平
                    MinVolume = 0 //0：普通 //@2017/07/25 都设置为未知
                };
            }
        }

        public static TSTP_SPTraderApi.CTORATstpSPInputExerciseField InputExerciseField
        {
            get
            {
                // Only the exercise type is preset; InputExercise fills in the security, exchange,
                // accounts and volume.
                return new TSTP_SPTraderApi.CTORATstpSPInputExerciseField
                {
                    ExerciseType = '1'//期权行权
                };
            }
        }
    }
}
