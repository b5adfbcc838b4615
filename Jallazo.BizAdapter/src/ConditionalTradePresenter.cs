/*
 * Manages conditional orders for a credit account and passes order, trade, position, asset and
 * basket updates to a single registered view. The constructor subscribes to events from the trade,
 * position, S10, basket and asset models and to the proxy's RtnManageTrade callback. Each handler
 * reshapes or filters the data and calls the view through a null-conditional, so updates that
 * arrive before RegisterView are dropped. Orders are sent either as ManageOrderRequest (through
 * OrderInsertTemplatePresenter or AppProxyHandler) or as ManageSKS10Request. The szInfo of some
 * submitted orders is remembered so that AddConditionalOrder can place a linked stop-loss once the
 * S10 model reports the order. Orders still being created are saved as a per-user JSON file, and
 * Dispose removes every handler the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common4;
using Jallazo.BizAdapter.Mvp;
using System.IO;


namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 中登信用条件单服务类
    /// </summary>
    public class ConditionalTradePresenter : IDisposable
    {
        /// <summary>
        /// Instrument lookups for the bond-conversion list and the per-order volume limits;
        /// disposed in Dispose.
        /// </summary>
        private MvpInstrumentModel instModel;
        //业务模型
        private XtraMyAssetModel mAssetModel; //信用资产模型
        /// <summary>
        /// Set only by RegisterView; every push uses ?. so a missing view silently discards the
        /// update.
        /// </summary>
        private IConditionalTradeView<ConditionalTradePresenter> conditionalTradeView = null;
        //信用成交模型
        private TradeUpdateModel creditTradeModel = null;
        private S10Model creditCondModel = null;
        private PositionModel creditPositionModel = null;

        /// <summary>
        /// Holds szInfo values of orders sent through InputConditionalOrder(stCondOrder2) that
        /// passed its tracking test; AddConditionalOrder removes an entry when that order is
        /// reported back, so each tracked submission can start a linked stop-loss at most once.
        /// </summary>
        private List<string> SkStockCondOrderIDSend = new List<string>(); //sk条件单，提交的条件单编号列表
        private GBasketModel basketModel = null;
        /// <summary>
        /// When true, order events, LoadOrders and AsnyGetIniTradeData keep only orders accepted by
        /// isCreditConditionalOrder.
        /// </summary>
        public bool Is_showCdOrdersOnly = true; ///是否只显示自己发的条件单
        /// <summary>
        /// When true, trade events, LoadTrades and AsnyGetIniTradeData keep only trades whose
        /// parent order is recognized as conditional.
        /// </summary>
        public bool Is_showCdTradesOnly = true; ///是否只显示自己发的条件成交单


        public ConditionalTradePresenter()
        {
            // Runs before any model is created, so the time-ID source is ready before
            // MakeupCondOrderField stamps SInfo with GetCurrentTimeID.
            TimeToIDUtility.SetupTimeID();

            creditTradeModel = new TradeUpdateModel();
            // Dispose detaches each of these handlers, one for one; a handler added here without a
            // matching removal there would keep this instance reachable from the model.
            creditTradeModel.evtCreditOrderUpdated += new DlgCreditOrderUpdated(CreditTradeModel_evtCreditOrderUpdated);
            creditTradeModel.evtCreditTradeUpdated += new DlgCreditTradeUpdated(CreditTradeModel_evtCreditTradeUpdated);
            creditTradeModel.evtCreditCondOrderUpdated += CreditTradeModel_evtCreditCondOrderUpdated;

            creditPositionModel = new PositionModel();
            creditPositionModel.OnMvpCreditPositionUpdated += new DlgMvpPositionUpdated(CreditPositionModel_OnMvpCreditPositionUpdated);

            creditCondModel = new S10Model();
            creditCondModel.SkCreditCondOrderChanged += new EventHandler<S10ModelEventArgs>(CreditCondModel_SkCreditCondOrderChanged);
            creditCondModel.SkCreditCondOrderOprtFailed += new EventHandler<S10ModelEventArgs>(CreditCondModel_SkCreditCondOrderOprtFailed);

            basketModel = new GBasketModel();
            basketModel.evtQryBasket += basketModel_evtQryBasket;

            instModel = new MvpInstrumentModel();
            mAssetModel = new XtraMyAssetModel();
            mAssetModel.OnMvpCreditCQCRealTimeInfoUpdated += asnModel_OnMvpCreditCQCRealTimeInfoUpdated;

            // AppProxyHandler.Instance is a singleton, so it keeps a reference to this presenter
            // until Dispose removes the handler.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        /// <summary>
        /// The bUpdateToGui flag is ignored; every notification pushes a fresh snapshot from
        /// GetCQCRealTimeCreditInfo(true).
        /// </summary>
        private void asnModel_OnMvpCreditCQCRealTimeInfoUpdated(bool bUpdateToGui)
        {
            conditionalTradeView?.UpdateCreditRealTimeInfo(mAssetModel.GetCQCRealTimeCreditInfo(true));
        }

        /// <summary>
        /// When a basket query completes, the view is asked to reload its basket source, which it
        /// can read back through GetExistingBaskets.
        /// </summary>
        void basketModel_evtQryBasket(object sender, EventArgs e)
        {
            conditionalTradeView?.UpdateGBaksetSrc();
        }

        /// <summary>
        /// Adds the security name, price tick and previous close to the incoming data before
        /// wrapping it, and always reports the result as sk_Active, whatever state the order is in.
        /// </summary>
        void CreditTradeModel_evtCreditCondOrderUpdated(AppCreditCondOrderData data)
        {
            // The lookup key is "SecurityID.ExchangeIDStr" and goes through a new
            // MvpInstrumentModel rather than the instModel field; when nothing is found, the name
            // falls back to the security ID, so the view never gets an empty name.
            AppCreditSecurityData crtSecurity = new MvpInstrumentModel().FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            if (crtSecurity != null)
            {
                data.SecurityName = crtSecurity.SecurityName;
                data.PriceTick = crtSecurity.PriceTick;
                data.PreClosePrice = crtSecurity.PreClosePrice;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }

            var tempCondOrderdata = new AppConditionalOrderData(data);
            // Both a non-zero append condition and a positive append price are needed; for
            // example, an append price of 10.5 with a set condition gives type 3, and the raw data
            // stays attached on condCreditOrderdata.
            if (data.AppendContingentCondition != 0 && data.AppendConditionPrice > 0)
            {
                tempCondOrderdata.ContingentConditionType = 3;  //复合条件单特殊处理
                tempCondOrderdata.condCreditOrderdata = data;
            }

            conditionalTradeView?.UpdateCondOrder(tempCondOrderdata, SKOperationType.sk_Active);
        }

        void CreditTradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            // With filtering on, isCreditConditionalTrade needs the parent order to be in the
            // order cache already; a trade that arrives before its order is dropped here and only
            // appears after a later reload.
            if (Is_showCdTradesOnly)
            {
                if (isCreditConditionalTrade(data))
                {
                    conditionalTradeView?.UpdateCreditTrade(data);
                }
            }
            else
            {
                conditionalTradeView?.UpdateCreditTrade(data);
            }

        }

        /// <summary>
        /// 信用持仓
        /// </summary>
        /// <param name="bUpdateToGui"></param>
        void CreditPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            // Positions with CurrentPosition of zero or less are hidden, the same filter used by
            // AsnyGetIniTradeData and GetCreditPosition.
            var positions = creditPositionModel.GetCreditPositions(true).FindAll(x=>x.CurrentPosition>0);
            conditionalTradeView?.UpdateCreditPositions(positions);
        }

        void CreditTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            // Same filter rule as LoadOrders, applied to one order at a time.
            if (Is_showCdOrdersOnly)
            {
                if (isCreditConditionalOrder(data))
                {
                    conditionalTradeView?.UpdateCreditOrder(data);
                }
            }
            else
            {
                conditionalTradeView?.UpdateCreditOrder(data);
            }
        }

        /// <summary>
        /// Shows a failure message next to the order's key in the view; nothing is shown unless
        /// szInfo is non-null, even when PrmKey is available.
        /// </summary>
        void CreditCondModel_SkCreditCondOrderOprtFailed(object sender, S10ModelEventArgs e)
        {
            if (e.condOrderData?.szInfo != null)
            {
                // PrmKey is preferred when present; otherwise the key is the fifth '|'-separated
                // field of szInfo, so "a|b|c|d|K" gives "K".
                if (!string.IsNullOrEmpty(e.condOrderData.PrmKey))
                {
                    conditionalTradeView?.UpateErrorMsg(e.condOrderData.PrmKey, e.errMsg);
                }
                else
                {
                    string[] infos = e.condOrderData.szInfo?.Split('|');
                    // An szInfo with fewer than five fields has no usable key, and the failure is
                    // not shown.
                    if (infos != null && infos.Length >= 5)
                    {
                        conditionalTradeView?.UpateErrorMsg(infos[4], e.errMsg); //保存本地了CondOrderId
                    }

                }
            }
        }

        /// <summary>
        /// Converts an S10 change into view data, marking take-profit orders as type 1 (keeping
        /// szRelativeParam2 as the child order ID) and stop-loss orders as type 2.
        /// </summary>
        void CreditCondModel_SkCreditCondOrderChanged(object sender, S10ModelEventArgs e)
        {
            AppConditionalOrderData condOrderData = new AppConditionalOrderData(e.condOrderData);

            if (e.condOrderData.cContingentCondition2 == TTORATstpCreditContingentConditionType.TSTP_CCT_CrtProfitCrossTrg)
            {
                condOrderData.ContingentConditionType = 1; //止盈条件单特殊处理
                condOrderData.childszCondOrderID = e.condOrderData.szRelativeParam2;
            }

            if (e.condOrderData.cContingentCondition2 == TTORATstpCreditContingentConditionType.TSTP_CCT_CrtLossCrossTrg)
            {
                condOrderData.ContingentConditionType = 2; //止损条件单特殊处理
            }

            // The view is updated with the event's own operation type before AddConditionalOrder
            // runs, so the confirmed order is shown even if the chained stop-loss submission
            // returns early.
            conditionalTradeView?.UpdateCondOrder(condOrderData, e.operationType);

            AddConditionalOrder(e.condOrderData);
        }

        public void RegisterView(IConditionalTradeView<ConditionalTradePresenter> view)
        {
            // Replaces any earlier view; only one view receives updates at a time.
            conditionalTradeView = view;
        }

        /// <summary>
        /// Builds the same enriched view data as CreditTradeModel_evtCreditCondOrderUpdated for
        /// every cached credit conditional order; returns an empty list, never null.
        /// </summary>
        public List<AppConditionalOrderData> GetCreditCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();

            List<AppCreditCondOrderData> condOrders = creditTradeModel.GetCreditCondOrders(true);
            if (condOrders != null && condOrders.Count > 0)
            {
                MvpInstrumentModel instrmentModel = new MvpInstrumentModel();

                // Security fields are written onto the items the model returned, and one
                // instrument model is shared by all lookups; unlike the event handler, a missing
                // security leaves SecurityName as it was.
                condOrders.ForEach(x =>
                {
                    AppCreditSecurityData crtSecurity = instrmentModel.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (crtSecurity != null)
                    {
                        x.SecurityName = crtSecurity.SecurityName;
                        x.PriceTick = crtSecurity.PriceTick;
                        x.PreClosePrice = crtSecurity.PreClosePrice;
                    }

                    var tempCondOrderdata = new AppConditionalOrderData(x);
                    if (x.AppendContingentCondition != 0 && x.AppendConditionPrice > 0)
                    {
                        tempCondOrderdata.ContingentConditionType = 3;  //复合条件单特殊处理
                        tempCondOrderdata.condCreditOrderdata = x;
                    }

                    rst.Add(tempCondOrderdata);
                });
            }
            return rst;
        }

        /// <summary>
        /// 成功添加新条件单，检查script条件单
        /// </summary>
        /// <param name="field"></param>
        public void AddConditionalOrder(S10CondOrderData field)
        {
            // Continues only for an szInfo that InputConditionalOrder recorded, and removes it
            // first, so a repeated or untracked report returns without sending anything.
            if (SkStockCondOrderIDSend.Contains(field.szInfo))
            {
                SkStockCondOrderIDSend.Remove(field.szInfo);
            }
            else
            {
                return;
            }

            // A linked order is built only for a reported order that has an ID, a stop-loss second
            // condition and a non-empty szRelativeParam2; it copies the instrument, side, volume,
            // price and timing fields of the reported order.
            if (!string.IsNullOrEmpty(field.SZCondOrderID) && (field.cContingentCondition2 == TTORATstpCreditContingentConditionType.TSTP_CCT_CrtLossCrossTrg) && !string.IsNullOrEmpty(field.szRelativeParam2))
            {
                //sk条件单下止损委托
                stCondOrder2 stcondOrder = new stCondOrder2();
                stcondOrder.cExchangeID = (char)field.cExchangeID;
                stcondOrder.szSecurityID = field.szSecurityID;
                stcondOrder.cMarketLevel = field.cMarketLevel;
                // Only these two trigger conditions are translated; any other value leaves
                // cContingentCondition at its default.
                if (field.cContingentCondition == TTORATstpCreditContingentConditionType.TSTP_CCT_LastPriceGreaterEqualThan)
                {
                    stcondOrder.cContingentCondition = '5';
                }
                else if (field.cContingentCondition == TTORATstpCreditContingentConditionType.TSTP_CCT_LastPriceLesserEqualThan)
                {
                    stcondOrder.cContingentCondition = '4';
                }

                // szRelativeParam2 carries the new order's trigger price, for example "9.80" gives
                // 9.8; text that is not numeric or not positive ends the chain, and because the
                // tracking entry is already removed, it is not retried.
                double temp = 0.0;
                double.TryParse(field.szRelativeParam2, out temp);
                if (temp <= 0)
                {
                    return;
                }
                stcondOrder.dConditionPrice = temp;
                // Account and user IDs are sent empty; the investor and shareholder IDs from the
                // reported order identify the account.
                stcondOrder.szRelativeParam = "";
                stcondOrder.cDirection = (char)field.cDirection;
                stcondOrder.cStatus = (char)field.cStatus;
                stcondOrder.cVIPType = (char)field.cVIPType;
                stcondOrder.dLimitPrice = field.dLimitPrice;
                stcondOrder.iVolumeTotalOriginal = field.iVolumeTotalOriginal;
                stcondOrder.cOrderPriceType = (char)field.cOrderPriceType;
                stcondOrder.cTimeCondition = (char)field.cTimeCondition;
                stcondOrder.cVolumeCondition = (char)field.cVolumeCondition;
                stcondOrder.szInvestorID = field.szInvestorID;
                stcondOrder.szShareholderID = field.szShareholderID;
                stcondOrder.szAccountID = "";
                stcondOrder.szUserID = "";
                stcondOrder.szInfo = field.szInfo;
                // The new order carries the reported order's ID in szRelativeParam2, which ties it
                // to the order just confirmed.
                stcondOrder.cContingentCondition2 = 'b';
                stcondOrder.szRelativeParam2 = field.SZCondOrderID;
                stcondOrder.cTriggerOrderPriceType = (char)field.cTrrgerPriceType;
                stcondOrder.iPriceTicks = field.priceTicks;
                stcondOrder.szStartTime = field.szStartTime;
                stcondOrder.szEndTime = field.szEndTime;
                // Falls back to "ServerId|InvestorID" when the reported order has no node, for
                // example "n1|inv1", the same format that cancelConditionalOrder builds.
                stcondOrder.szNode = (!string.IsNullOrEmpty(field.szNode) ? field.szNode : field.ServerId + "|" + field.szInvestorID);

                // Because cContingentCondition2 is 'b' and not 'c', InputConditionalOrder does not
                // track this szInfo again, so the chain stops after one linked order.
                InputConditionalOrder(stcondOrder);
            }
        }

        public void DeleteConditionalOrder(stCondOrder field)
        {
            // Deletion goes over the S10 channel, and its result arrives through the S10 model's
            // events, not as a return value.
            ManageSKS10Request req = new ManageSKS10Request(AppWorkingFlowType.SKS10DeleteCondOrder);
            req.CondOrderFld = field;
            AppProxyHandler.Instance.ManageSkS10(req);
        }

        /// <summary>
        /// Uses a fresh asset model and returns the first account whose AccountID contains the
        /// given text as a substring, so "12" also matches "0123"; with no match, the result is
        /// Find's default value.
        /// </summary>
        public AppCreditTradingAccountData LoadAssetByInverstorId(string inverstorId)
        {
            XtraMyAssetModel model = new XtraMyAssetModel();
            return model.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
        }

        public void InputConditionalOrder(CTORATstpInputCondOrderField field, string serverId)
        {
            // The node ID picks which server receives the order; the request goes through
            // OrderInsertTemplatePresenter.Default, not AppProxyHandler directly.
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.RequestInputRtnCrdCondOrderField);
            req.mCreditCondOrderToPlc = field;
            req.nodeId = serverId;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
        }

        public void InputConditionalOrder(stCondOrder field, string serverId)
        {
            // The stCondOrder form is converted by MakeupCondOrderField before sending; that
            // conversion can throw if szRelativeParam2 is set but not numeric.
            InputConditionalOrder(MakeupCondOrderField(field), serverId);
        }

        public void InputConditionalOrder(stCondOrder2 field)
        {
            // Only orders with this market level, second condition and szInfo are recorded for the
            // stop-loss chaining in AddConditionalOrder; the Contains check keeps duplicates out
            // of the list.
            if (field.cMarketLevel != '2'
                && field.cContingentCondition2 == 'c'
                && !string.IsNullOrEmpty(field.szInfo)
                && !SkStockCondOrderIDSend.Contains(field.szInfo))
            {
                SkStockCondOrderIDSend.Add(field.szInfo);//发送条件单，保存条件单编号
            }

            // The request is sent whether or not the order was recorded.
            ManageSKS10Request req = new ManageSKS10Request(AppWorkingFlowType.SKS10InputCondOrder);
            req.CondOrderFld2 = field;
            AppProxyHandler.Instance.ManageSkS10(req);
        }

        /// <summary>
        /// Chooses the primary trigger by szRelativeParam2: when it is empty, the first condition
        /// and dConditionPrice are used; otherwise the second condition is primary with the parsed
        /// szRelativeParam2 as its price, and a non-zero first condition becomes the appended one.
        /// </summary>
        private CTORATstpInputCondOrderField MakeupCondOrderField(stCondOrder condOrder)
        {
            CTORATstpInputCondOrderField field = new CTORATstpInputCondOrderField();
            field.SecurityID = condOrder.szSecurityID;
            field.ExchangeID = condOrder.cExchangeID;
            field.InvestorID = condOrder.szInvestorID;
            field.ShareholderID = condOrder.szShareholderID;
            field.Direction = condOrder.cDirection;
            field.OrderPriceType = condOrder.cOrderPriceType;
            field.VolumeTotalOriginal = condOrder.iVolumeTotalOriginal;
            // Both branches fill the same basic fields; only the condition, price and append
            // fields differ.
            field.ForceCloseReason = '0';
            if (string.IsNullOrEmpty(condOrder.szRelativeParam2))
            {
                field.LimitPrice = condOrder.dLimitPrice;
                field.TimeCondition = condOrder.cTimeCondition;
                field.VolumeCondition = condOrder.cVolumeCondition;
                field.ContingentCondition = condOrder.cContingentCondition;
                field.ConditionPrice = condOrder.dConditionPrice;
                field.RelativeParam = condOrder.szRelativeParam;
                field.TriggerOrderVolumeType = '1';
                field.TriggerOrderPriceType = '1';
                long curTimeID = TimeToIDUtility.GetCurrentTimeID();
                // The "sk.q" prefix is one of those that isCreditConditionalOrder and
                // isCreditConditionalTrade accept, so orders sent this way stay visible when the
                // only-mine filters are on.
                field.SInfo = string.Format("{0}|{1}", "sk.q", curTimeID); //与普通的条件单区分
                // If szInfo is not an integer, TryParse leaves IInfo at 0.
                int tempSkitemId; int.TryParse(condOrder.szInfo, out tempSkitemId);
                field.IInfo = tempSkitemId;
            }
            else
            {
                field.LimitPrice = condOrder.dLimitPrice;
                field.TimeCondition = condOrder.cTimeCondition;
                field.VolumeCondition = condOrder.cVolumeCondition;
                field.ContingentCondition = condOrder.cContingentCondition2;
                // double.Parse throws on text that is not numeric, and the exception reaches the
                // caller of InputConditionalOrder.
                field.ConditionPrice = double.Parse(condOrder.szRelativeParam2);
                field.RelativeParam = condOrder.szRelativeParam;
                field.TriggerOrderVolumeType = '1';
                field.TriggerOrderPriceType = '1';
                long curTimeID = TimeToIDUtility.GetCurrentTimeID();
                field.SInfo = string.Format("{0}|{1}", "sk.q", curTimeID); //与普通的条件单区分
                int tempSkitemId; int.TryParse(condOrder.szInfo, out tempSkitemId);
                field.IInfo = tempSkitemId;

                // For example, a second condition at "10.2" with a first condition at 9.5 sends
                // 10.2 as the main trigger price and 9.5 as the append price.
                if (condOrder.cContingentCondition != 0)
                {
                    field.AppendContingentCondition = condOrder.cContingentCondition;
                    field.AppendConditionPrice = condOrder.dConditionPrice;
                    field.AppendRelativeParam = "";
                }
            }

            // A non-zero trgOrderPriceType replaces the default trigger price type '1' set above;
            // PriceTicks is copied only when that type is something other than '1'.
            if (condOrder.trgOrderPriceType != 0)
            {
                field.TriggerOrderPriceType = condOrder.trgOrderPriceType;
                if (condOrder.trgOrderPriceType != '1') //自定义价格
                    field.PriceTicks = condOrder.priceTicks;
            }

            return field;
        }

        public void CancelConditionalOrder(AppConditionalOrderData conditionalOrderData)
        {
            // SK orders are cancelled over the S10 channel using their key fields; all others are
            // cancelled with the action field built by the data object and sent as an order
            // action.
            if (conditionalOrderData.IsSkCond())
            {
                cancelConditionalOrder(conditionalOrderData);
            }
            else
            {
                var credOrderAction = conditionalOrderData.GetCreditCondOrderActionField();
                cancelConditionalOrder(credOrderAction);
            }

        }

        /// <summary>
        /// The overload is chosen by parameter type: this one sends the standard credit cancel
        /// action through ManageOrder.
        /// </summary>
        private void cancelConditionalOrder(CTORATstpInputCondOrderActionField field)
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.RequestCreditCondOrderAction);
            req.mCreditCondOrderAction = field;
            AppProxyHandler.Instance.ManageOrder(req);
        }

        private void cancelConditionalOrder(AppConditionalOrderData conditionalOrderData)
        {
            ManageSKS10Request req = new ManageSKS10Request(AppWorkingFlowType.SKS10CancelCondOrder);
            // Only the identifying fields are filled; szNode stays null when ServerId is empty,
            // otherwise it is "ServerId|InvestorID".
            req.CondOrderFld2 = new stCondOrder2
            {
                szCondOrderID = conditionalOrderData.PrmKey,
                cMarketLevel = conditionalOrderData.MarketLevel,
                cDirection = conditionalOrderData.cDirection,
                cContingentCondition = conditionalOrderData.cCondType,
                szInfo = conditionalOrderData.SZInfo,
                szInvestorID = conditionalOrderData.InvestorID,
                szNode = String.IsNullOrEmpty(conditionalOrderData.ServerId) ? null : conditionalOrderData.ServerId + "|" + conditionalOrderData.InvestorID
            };
            AppProxyHandler.Instance.ManageSkS10(req);
        }

        /// <summary>
        /// 条件单,止盈止损已经分开，不需要特殊处理
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetSkCondOrders()
        {
            // Each S10 order is wrapped as it is, without the type 1 and 2 marking that the change
            // event applies; an empty or null source gives an empty list.
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();

            List<S10CondOrderData> condOrders = creditCondModel.GetCurSkCondOrders();
            if (condOrders != null && condOrders.Count > 0)
            {
                condOrders.ForEach(x =>
                {
                    rst.Add(new AppConditionalOrderData(x));
                });

            }
            return rst;
        }

        public List<AppCreditOrderData> LoadOrders()
        {
            List<AppCreditOrderData> rstOrders = new List<AppCreditOrderData>();
            // Filtering runs over the whole cache on every call, so the cost grows with the number
            // of orders.
            if (Is_showCdOrdersOnly)
            {
                //只显示自己发的
                rstOrders = creditTradeModel.GetCreditOrders(true).FindAll(x => isCreditConditionalOrder(x));
            }
            else
            {
                rstOrders = creditTradeModel.GetCreditOrders(true);
            }
            return rstOrders;
        }

        public List<AppCreditOrderData> LoadAllOrders()
        {
           // Ignores Is_showCdOrdersOnly; it returns the same data as GetCreditOrders.
           return creditTradeModel.GetCreditOrders(true);
        }

        /// <summary>
        /// trades
        /// </summary>
        /// <returns></returns>
        public List<AppCreditTradeData> LoadTrades()
        {
            // In filtered mode, trades are gathered order by order: two conditional orders with
            // three and zero matching trades give three trades, grouped in order-list order.
            List<AppCreditTradeData> trades = new List<AppCreditTradeData>();

            if (Is_showCdTradesOnly)
            {
                //仅加载条件单成交
                List<AppCreditOrderData> condOrders = creditTradeModel.GetCreditOrders(true).FindAll(x => isCreditConditionalOrder(x));
                if (condOrders.Count > 0)
                {
                    // All trades are fetched once and then scanned once for each conditional
                    // order, so work grows with orders times trades.
                    List<AppCreditTradeData> allTrades = creditTradeModel.GetCreditTrades(true);
                    condOrders.ForEach(x =>
                    {
                        List<AppCreditTradeData> tdrst = allTrades.FindAll(y => y.OrderSysID == x.OrderSysID);
                        if (tdrst != null)
                            trades.AddRange(tdrst);
                    });
                }
            }
            else
            {
                trades = creditTradeModel.GetCreditTrades(true);
            }

            return trades;
        }

        public async void AsnyGetIniTradeData()
        {
            // The body runs on a thread-pool thread, so the view's update methods are called off
            // the caller's thread; being async void, the method gives the caller nothing to await
            // and no completion signal.
            await Task.Run(() =>
            {
                //委托
                List<AppCreditOrderData> orders = new List<AppCreditOrderData>();
                // Applies the same order, trade and position filters as LoadOrders, LoadTrades and
                // GetCreditPosition, and pushes each result to the view as soon as it is ready.
                if (Is_showCdOrdersOnly)
                {
                    //只显示自己发的
                    orders = creditTradeModel.GetCreditOrders(true).FindAll(x => isCreditConditionalOrder(x));
                }
                else
                {
                    orders = creditTradeModel.GetCreditOrders(true);
                }

                conditionalTradeView?.UpdateCreditOrders(orders);

                //成交
                List<AppCreditTradeData> tradeRst = new List<AppCreditTradeData>();
                if (Is_showCdTradesOnly)
                {
                    //仅加载条件单成交
                    List<AppCreditOrderData> condOrders = creditTradeModel.GetCreditOrders(true).FindAll(x => isCreditConditionalOrder(x));
                    if (condOrders.Count > 0)
                    {
                        List<AppCreditTradeData> allTrades = creditTradeModel.GetCreditTrades(true);
                        condOrders.ForEach(x =>
                        {
                            List<AppCreditTradeData> tdrst = allTrades.FindAll(y => y.OrderSysID == x.OrderSysID);
                            if (tdrst != null)
                                tradeRst.AddRange(tdrst);
                        });
                    }
                }
                else
                {
                    tradeRst = creditTradeModel.GetCreditTrades(true);
                }

                conditionalTradeView?.UpdateCreditTrades(tradeRst);

                //持仓
                List<AppCreditPositionData> posRst = creditPositionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition > 0);
                conditionalTradeView?.UpdateCreditPositions(posRst);

            });
        }

        public List<AppCreditOrderData> GetCreditOrders()
        {
            // Always unfiltered; identical to LoadAllOrders.
            return creditTradeModel.GetCreditOrders(true);
        }

        public bool isCreditConditionalTrade(AppCreditTradeData tradeData)
        {
            // The trade's parent order is found by OrderSysID; a missing parent makes the trade
            // non-conditional.
            AppCreditOrderData orderData = creditTradeModel.GetCreditOrders(true).Find(x => x.OrderSysID == tradeData.OrderSysID);
            if (orderData != null && (orderData.SInfo.StartsWith("sk.q") || orderData.SInfo.StartsWith("sk.7")))
            {
                return true;
            }
            else if (orderData != null && orderData.SInfo.StartsWith("BTR") && orderData.IInfo == 1001)
            {
                return true;
            }
            return false;
        }

        private bool isCreditConditionalOrder(AppCreditOrderData orderData)
        {
            // IInfo 1001 alone is enough here, whatever SInfo holds; otherwise an SInfo such as
            // "sk.q|123" qualifies and "BTR|5" does not.
            if (orderData.IInfo == 1001)
            {
                return true;
            }
            return orderData.SInfo.StartsWith("sk.q") || orderData.SInfo.StartsWith("sk.7");
        }

        /// <summary>
        ///创建中状态的条件单
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetCreateStateCondOrders()
        {
            // Reads the per-user JSON file and keeps only entries whose CreateDate equals today's
            // local date in yyyyMMdd form, so entries from earlier days are ignored but stay in
            // the file.
            string filePath = getCondOrderPath();
            List<AppConditionalOrderData> rab = null;
            string val = "";
            if (File.Exists(filePath))
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        // The file is read in full as UTF-8; a missing or empty file leaves rab
                        // null, and that becomes an empty list below.
                        val = sr.ReadToEnd();

                        if (!string.IsNullOrEmpty(val))
                        {
                            List<AppConditionalOrderData> tempList = JsonHelper.DeserializeAppData<List<AppConditionalOrderData>>(val);

                            // In multi-node mode, entries from every node are kept; otherwise only
                            // entries whose ServerId matches the current credit node are kept.
                            if(Global.IsCRTMultiNode)
                            {
                                //创建的本地条件单,启用多节点后，保持之前的处理
                                rab = tempList.FindAll(x => x.CreateDate == DateTime.Now.ToString("yyyyMMdd"));
                            }
                            else
                            {
                                //之前的错误处理，只加载当前active节点的条件单
                                rab = tempList.FindAll(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId&&  x.CreateDate == DateTime.Now.ToString("yyyyMMdd"));
                            }
                          
                        }
                    }
                }
            }

            // Callers always get a list, never null.
            if (rab == null)
            {
                rab = new List<AppConditionalOrderData>();
            }

            return rab;
        }

        public void DumpLocalCondOrder(List<AppConditionalOrderData> data)
        {
            // Replaces the whole file with the given list, so the caller must pass every entry it
            // wants kept, including those not created today.
            string filePath = getCondOrderPath();

            if (!File.Exists(filePath))
            {
                // File.Create returns an open stream; closing it at once frees the file before the
                // StreamWriter below opens it.
                File.Create(filePath).Close();
            }

            // append false truncates any existing content before writing.
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                string jsonString = JsonHelper.SerializeAppData(data);
                sw.Write(jsonString);
            }
        }

        private string getCondOrderPath()
        {
            // The relative path resolves against the process's current directory, and the
            // directory is created on demand, so both reading and writing can assume it exists.
            if (!Directory.Exists("nativ/CrtCondOrder/"))
            {
                Directory.CreateDirectory("nativ/CrtCondOrder/");
            }
            // The file name comes from Global.LoginedCreditUserIdAll, so GetCreateStateCondOrders
            // and DumpLocalCondOrder share one file for the same login.
            return "nativ/CrtCondOrder/" + Global.LoginedCreditUserIdAll + ".json";
        }

        public GBasketData GenCreditPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            // Returns null when there are no positions; if every item converts to zero volume, the
            // basket is returned with no items.
            GBasketData rst = null;
            List<AppCreditPositionData> positions = creditPositionModel.GetCreditPositions(true);
            if (positions != null && positions.Count > 0)
            {
                rst = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(positions.Count);
                positions.ForEach(x =>
                {
                    // The flag is passed to ToBasketItem, which decides which position quantity
                    // becomes the item volume; items with zero or negative volume are dropped.
                    GBasketItemData newItem = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (newItem.Volume > 0)
                    {
                        items.Add(newItem);
                    }
                });

                rst.AddItems(items);
            }
            return rst;
        }


        /// <summary>
        /// 加载信用当前账户下已经创建的篮子
        /// </summary>
        /// <returns></returns>
        public List<GBasketData> GetExistingBaskets(bool isSTK = true)
        {
            // Thin pass-through; the basket model raises evtQryBasket, handled above, when its
            // query finishes.
            return basketModel.GetGBasketData(isSTK);
        }

        /// <summary>
        /// rate is a percentage offset from the chosen base price, except for Fixed, where rate is
        /// the price itself; any other base type, or a null security for the non-fixed types, gives
        /// 0.
        /// </summary>
        public double CalcCondPrice(AppCreditSecurityData security, string inverstorId, CondBasePriceType condBasePriceType, double rate, string serverId)
        {
            double rst = 0;
            switch (condBasePriceType)
            {
                case CondBasePriceType.Fixed:
                    rst = rate;
                    break;
                case CondBasePriceType.ReferencePrice:
                    if (security != null)
                    {
                        // For example, previous close 10.00, rate 5 and Digits 2 give 10.5; rate
                        // -3 gives 9.7.
                        rst = Math.Round(security.PreClosePrice + security.PreClosePrice * rate / 100, security.Digits);
                    }
                    break;
                case CondBasePriceType.CurrentHoldingCost:
                    if (security != null)
                    {
                        AppCreditPositionData position = PresenterHelper.FindCreditCachePositionByServerID(inverstorId, security.SecurityID, security.ExchangeIDStr, serverId);
                        double holdingCost = 0;
                        // Without a cached position, the base is 0 and so is the result; for
                        // example, cost 8.456 with Digits 2 rounds to 8.46, and rate 10 gives
                        // 9.306, rounded to 9.31.
                        if (position != null)
                        {
                            holdingCost = Math.Round(position.PositionHoldingCostPrice, security.Digits);
                        }
                        rst = Math.Round(holdingCost + holdingCost * rate / 100, security.Digits);
                    }
                    break;
                case CondBasePriceType.AverageCost:
                    if (security != null)
                    {
                        AppCreditPositionData position = PresenterHelper.FindCreditCachePositionByServerID(inverstorId, security.SecurityID, security.ExchangeIDStr, serverId);
                        double costPrice = 0;
                        if (position != null)
                        {
                            // Same as the holding-cost case, but uses PositionCostPrice as the
                            // base.
                            costPrice = Math.Round(position.PositionCostPrice, security.Digits);
                        }
                        rst = Math.Round(costPrice + costPrice * rate / 100, security.Digits);
                    }
                    break;
            }

            return rst;
        }

        /// <summary>
        /// 计算交易量
        /// </summary>
        /// <param name="pType"></param>
        /// <param name="volume"></param>
        /// <param name="pValue"></param>
        /// <returns></returns>
        public int CalcVolumeByPolicy(AppCreditSecurityData security, BasketTradePolicyType pType, int volume, int pValue, bool isSell)
        {
            // Any policy type not listed returns volume unchanged.
            int rst = volume;
            switch (pType)
            {
                case BasketTradePolicyType.Increase:
                    // For example, volume 300 with pValue 2 gives 600; KeepSame ignores volume and
                    // returns pValue.
                    rst = volume * pValue;
                    break;
                case BasketTradePolicyType.KeepSame:
                    rst = pValue;
                    break;
                case BasketTradePolicyType.PercentOfFiled:
                case BasketTradePolicyType.PercentOfCurrent:
                    // Selling 100 percent returns the full volume without lot rounding, so an
                    // odd-lot remainder can still be sold.
                    if (pValue == 100 & isSell)
                    {
                        rst = volume;
                    }
                    else
                    {
                        // Other percentages round down to whole lots: volume 1234 at 50 percent
                        // gives 617, and with a lot size of 100 that becomes 600; a result under
                        // one lot becomes 0.
                        double value = volume * pValue * 1.0 / 100;
                        int lotSize = 100;
                        if (security != null)
                        {
                            // The lot size is the larger of the minimum limit buy volume and the
                            // buy trading unit, or 100 when no security is given.
                            lotSize = Math.Max(security.MinLimitOrderBuyVolume, security.BuyTradingUnit);
                        }
                        rst = (((int)value) / lotSize) * lotSize;
                    }
                    break;
            }

            return rst;
        }

        public bool IsSKCreditInit(bool isSKV2, string nodeId = "")
        {
            StandardAuthResponse_MarketItem_SelectedMarketItem node;
            // A blank nodeId checks the current credit node; otherwise the node is searched by ID
            // among CrtNodes.
            if (string.IsNullOrWhiteSpace(nodeId))
            {
                node = MtpNodeManger.Dft.CurCRTNode;
            }
            else
            {
                node = MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m=>m.nodeId == nodeId);
            }

            if (node == null)
            {
                TraceHelper.Default.Info(string.Format("IsSKStockInit 未就绪 isSKV2={0} nodeId={1}：节点不存在", isSKV2, nodeId));
                return false;
            }

            // isSKV2 selects which readiness flag is read; a not-ready result is logged with the
            // node's login and init flags to help trace startup problems.
            bool rst = isSKV2 ? node.isSKV2Init : node.isSKInit;
            if (!rst)
            {
                TraceHelper.Default.Info(string.Format("IsSKCreditInit 未就绪 isSKV2={0} nodeId={1} isLoginSKV2={2} isSKInit={3} isSKV2Init={4}", isSKV2, node?.nodeId, node?.isLoginSKV2, node?.isSKInit, node?.isSKV2Init));
            }
            return rst;
        }

        public List<AppCreditSecurityData> GetBondConversionInstruments()
        {
            // Filters the full credit security list on every call; returns an empty list when
            // nothing matches.
            return instModel.GetCreditSecurities().FindAll(x => x.IsBondConversion());
        }

        
        public bool IsOverMaxLimitOrderVolume(AppConditionalOrderData condOrder)
        {
            // A security not found in the instrument model is treated as not over the limit.
            var instrument = instModel.FindCreditSecurity(condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
            if (instrument == null)
                return false;

            var IsLimitOrderType = condOrder.cOrderPriceType == '2'; //限价
            var isBuyDirection = condOrder.cDirection == '0' || condOrder.cDirection == 'i'; //买入、融资买入
            int symbolOrderMaxVolume = 0;
            if (isBuyDirection)
            {
                // Picks one of four instrument limits by side and price type; for example, a limit
                // buy of exactly MaxLimitOrderBuyVolume is not over, because the check below is
                // strictly greater.
                symbolOrderMaxVolume = IsLimitOrderType ? instrument.MaxLimitOrderBuyVolume : instrument.MaxMarketOrderBuyVolume;
            }
            else
            {
                symbolOrderMaxVolume = IsLimitOrderType ? instrument.MaxLimitOrderSellVolume : instrument.MaxMarketOrderSellVolume;
            }

            return condOrder.iVolume > symbolOrderMaxVolume;
        }

        public bool IsCurMarketSatisfiedCondition(AppConditionalOrderData condOrder)
        {
            if (condOrder == null)
                return false;

            // These trigger types always return false here, without reading market data.
            if ((condOrder.CondTriggerType == SKTriggerConditionGrid.T_RealPriceUp 
                || condOrder.CondTriggerType == SKTriggerConditionGrid.T_DeviationUp 
                || condOrder.CondTriggerType == SKTriggerConditionGrid.T_InnerDisc
                || condOrder.CondTriggerType == SKTriggerConditionGrid.T_LoadAuction)||
                condOrder.CondTriggerType == SKTriggerConditionGrid.T_Timing
                )
            {
                return false;
            }

            // Without cached market data for the security, the condition is reported as not met.
            var marketData = PresenterHelper.FindCacheMarket(condOrder.SecurityID, condOrder.ExchangeIDStr, true);
            if (marketData == null)
                return false;
            if (condOrder.CondTriggerType == SKTriggerConditionGrid.T_PriceRange || condOrder.CondTriggerType==SKTriggerConditionGrid.T_VolumeRange)
            {
                //区间
                double minPrice = 0;
                double maxPrice = 0;
                // The two range bounds are stored in opposite fields for SK and non-SK orders;
                // both bounds are inclusive, and both range types compare the last price.
                if(condOrder.IsSkCond())
                {
                    minPrice = condOrder.AppendConditionPrice;
                    maxPrice=condOrder.dCondPrice;
                }
                else
                {
                    minPrice = condOrder.dCondPrice;
                    maxPrice = condOrder.AppendConditionPrice;
                }
                if (condOrder.CondTriggerType == SKTriggerConditionGrid.T_PriceRange && marketData.LastPrice >= minPrice && marketData.LastPrice <= maxPrice)
                {
                    return true;                    
                }
                else if (condOrder.CondTriggerType == SKTriggerConditionGrid.T_VolumeRange && marketData.LastPrice >= minPrice && marketData.LastPrice <= maxPrice)
                {
                    return true;
                }

                return false;
            }

            // Maps price to volume for the five ask levels and then the five bid levels; zero
            // prices are skipped, and when a price repeats, the first level added (asks before
            // bids) keeps its volume.
            Dictionary<double, long> symbolBidAndAskDatas = new Dictionary<double, long>();

            if (marketData.AskPrice1 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.AskPrice1))
                symbolBidAndAskDatas.Add(marketData.AskPrice1, marketData.AskVolume1);

            if (marketData.AskPrice2 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.AskPrice2))
                symbolBidAndAskDatas.Add(marketData.AskPrice2, marketData.AskVolume2);

            if (marketData.AskPrice3 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.AskPrice3))
                symbolBidAndAskDatas.Add(marketData.AskPrice3, marketData.AskVolume3);

            if (marketData.AskPrice4 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.AskPrice4))
                symbolBidAndAskDatas.Add(marketData.AskPrice4, marketData.AskVolume4);

            if (marketData.AskPrice5 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.AskPrice5))
                symbolBidAndAskDatas.Add(marketData.AskPrice5, marketData.AskVolume5);

            if (marketData.BidPrice1 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.BidPrice1))
                symbolBidAndAskDatas.Add(marketData.BidPrice1, marketData.BidVolume1);

            if (marketData.BidPrice2 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.BidPrice2))
                symbolBidAndAskDatas.Add(marketData.BidPrice2, marketData.BidVolume2);

            if (marketData.BidPrice3 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.BidPrice3))
                symbolBidAndAskDatas.Add(marketData.BidPrice3, marketData.BidVolume3);

            if (marketData.BidPrice4 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.BidPrice4))
                symbolBidAndAskDatas.Add(marketData.BidPrice4, marketData.BidVolume4);

            if (marketData.BidPrice5 > 0 && !symbolBidAndAskDatas.ContainsKey(marketData.BidPrice5))
                symbolBidAndAskDatas.Add(marketData.BidPrice5, marketData.BidVolume5);

            // DateTime.Parse and long.Parse can throw on bad TrgTime or RelativeParam text; the
            // catch turns any such failure into "not met".
            try
            {
                switch (condOrder.cCondType)
                {
                    case '2': //定时触发
                        // TrgTime is parsed with the current culture, and the condition holds only
                        // once the clock is strictly past it.
                        DateTime targetTime = DateTime.Parse(condOrder.TrgTime);
                        return DateTime.Now > targetTime;
                    case '4': //最新价大于等于
                        return marketData.LastPrice >= condOrder.dCondPrice;
                    case '5': //最新价小于等于
                        return marketData.LastPrice <= condOrder.dCondPrice;
                    case '6': //卖一价大于等于
                        return marketData.AskPrice1 >= condOrder.dCondPrice;
                    case '7': //卖一价小于等于
                        return marketData.AskPrice1 <= condOrder.dCondPrice;
                    case '8': //买一价大于等于
                        return marketData.BidPrice1 >= condOrder.dCondPrice;
                    case '9': //买一价小于等于
                        return marketData.BidPrice1 <= condOrder.dCondPrice;
                    case 'a':
                        // RelativeParam is a volume threshold; the condition price must match a
                        // book level exactly as a double key, for example level 10.05 with 3000
                        // against "2000" is met, and a price outside the ten levels is not.
                        long bidrelativeQty = long.Parse(condOrder.RelativeParam);
                        if (!symbolBidAndAskDatas.ContainsKey(condOrder.dCondPrice))
                            return false;
                        return symbolBidAndAskDatas[condOrder.dCondPrice] >= bidrelativeQty;
                    case 'b':
                        // Same lookup as 'a', but met when the volume at that level is at or below
                        // the threshold.
                        long askrelativeQty = long.Parse(condOrder.RelativeParam);
                        if (!symbolBidAndAskDatas.ContainsKey(condOrder.dCondPrice))
                            return false;
                        return symbolBidAndAskDatas[condOrder.dCondPrice] <= askrelativeQty;
                    case 'n': //涨停价委托量
                        // Uses the volume at the upper-limit price; if that price is not among the
                        // ten book levels, the condition is not met.
                        long relativeLimitPrice = long.Parse(condOrder.RelativeParam);
                        if (!symbolBidAndAskDatas.ContainsKey(marketData.UpperLmtPrice))
                            return false;
                        return symbolBidAndAskDatas[marketData.UpperLmtPrice] <= relativeLimitPrice;
                }

                // Condition types not listed in the switch are never reported as met.
                return false;
            }
            catch
            {
                return false;
            }

        }

        public List<AppCreditPositionData> GetCreditPosition(string inverstorId)
        {
            // An empty investor ID returns positions for all investors; either way, only positions
            // with CurrentPosition above zero are kept.
            if (!string.IsNullOrEmpty(inverstorId))
            {
                return creditPositionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition > 0 && x.InvestorID == inverstorId);
            }

            return creditPositionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition > 0);
        }

        /// <summary>
        /// 请求最大下单量
        /// </summary>
        void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse rtnOrder = rsp as ManageTradeResponse;
            // Only max-order-volume replies are handled; every other workflow type returns at
            // once.
            if (rtnOrder.WorkingFlowType != AppWorkingFlowType.CRTReqInquiryMaxOrderVolume)
                return;

            // The recalculation applies only when the setting BuyVolumeType is 1 and the reply is
            // for a limit ('2') buy, either a plain buy ('0') or a financed buy ('i').
            if (PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType == 1 
                && rtnOrder.maxCreditOrderFiledData!=null
                && rtnOrder.maxCreditOrderFiledData.OrderPriceType == '2' 
                && (rtnOrder.maxCreditOrderFiledData.Direction == '0' 
                || rtnOrder.maxCreditOrderFiledData.Direction == 'i'))
            {
                //新的最大委托下单量 不大于 合约的最大委托下单量，说明最大委托下单量受可用余额影响，那么使用可用余额重算最大委托下单量
                AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(rtnOrder.maxCreditOrderFiledData.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)rtnOrder.maxCreditOrderFiledData.ExchangeID));
                // The volume is recomputed only when the reply equals the security's
                // MaxLimitOrderBuyVolume exactly.
                if (security != null && security.MaxLimitOrderBuyVolume == rtnOrder.maxCreditOrderFiledData.MaxVolume)
                {
                    double orderLmvWithFrozenExpansion = rtnOrder.maxCreditOrderFiledData.MaxVolume * rtnOrder.maxCreditOrderFiledData.LimitPrice * 1.1;//扩大1.1倍，稍微多冻结一些资金
                    bool isCQCReady = false;
                    double balance = 0;
                    // A financed buy is limited by usable margin, with negatives clamped to 0; a
                    // plain buy is limited by available cash.
                    if (rtnOrder.maxCreditOrderFiledData.Direction == 'i')
                    {
                        //融资买入，受可用保证金影响
                        balance = this.mAssetModel.GetCreditCurrentUsefulMargin(out isCQCReady);
                        if (balance < 0)
                            balance = 0;
                    }
                    else
                    {
                        //买入，受可用余额影响
                        balance = this.mAssetModel.GetCreditCurrentAssetAvailable(out isCQCReady);
                    }

                    // The replacement happens only when asset data is ready and the balance
                    // exceeds 1.1 times the reply's value; for example, 1,000,000 shares at 10
                    // need more than 11,000,000 before CalcMaxOrderVolume runs, and only a
                    // positive result replaces MaxVolume.
                    if (isCQCReady)
                    {
                        if (balance > orderLmvWithFrozenExpansion)
                        {
                            int orderVolume = PresenterHelper.CalcMaxOrderVolume(security, balance, rtnOrder.maxCreditOrderFiledData.LimitPrice);
                            if (orderVolume > 0)
                            {
                                rtnOrder.maxCreditOrderFiledData.MaxVolume = orderVolume;
                            }
                        }
                    }
                }
            }

            // The reply is forwarded whether or not it was adjusted.
            conditionalTradeView?.UpdateMaxOrderVolume(rtnOrder.maxCreditOrderFiledData);
        }

        public void QueryOrderMaxVolume(APPCreditMaxOrderFiledData orderData, string serverId)
        {
            // Builds an inquiry from the caller's order fields; the investor always comes from
            // Global.LoginedCreditInvestorID, and the shareholder is chosen by exchange and
            // server.
            CTORATstpReqInquiryMaxOrderVolumeField reqField = new CTORATstpReqInquiryMaxOrderVolumeField();
            reqField.ExchangeID = orderData.ExchangeID;
            reqField.SecurityID = orderData.SecurityID;
            reqField.Direction = orderData.Direction;
            reqField.OrderPriceType = orderData.OrderPriceType;
            reqField.LimitPrice = orderData.LimitPrice;
            reqField.InvestorID = Global.LoginedCreditInvestorID;
            reqField.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, reqField.InvestorID, (ToraExchangeType)reqField.ExchangeID, serverId);
            reqField.TimeCondition = orderData.TimeCondition;
            reqField.VolumeCondition = orderData.VolumeCondition;

            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.RequestCreditInquiryMaxOrderVolume);
            req.CreditMaxOrder = reqField;
            req.nodeId = serverId;
            // Nothing is returned here; Instance_RtnManageTrade is where this class handles
            // max-order-volume replies and passes them to the view.
            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// 获取条件单委托类型描述
        /// </summary>
        /// <param name="priceType"></param>
        /// <param name="timeCondition"></param>
        /// <param name="volumeCondition"></param>
        /// <returns></returns>
        public string GetCondOrderPriceTypeDesc(char priceType, char timeCondition, char volumeCondition, char trgOrderPriceType)
        {
            // Any combination not covered by the switch returns an empty string.
            string result = string.Empty;
            switch (priceType)
            {
                case '2':
                    // For price type '2', the label depends only on the trigger price type, and
                    // '1' gives the custom-price label.
                    switch (trgOrderPriceType)
                    {
                        case '1':
                            result = "自定义价格";
                            break;
                        case '3':
                            result = "卖一价";
                            break;
                        case '2':
                            result = "最新价";
                            break;
                        case '4':
                            result = "买一价";
                            break;
                    }
                    break;
                case '6':
                    result = "本方最优";
                    break;
                case '3':
                    result = "对手方最优";
                    break;
                case '5':
                    // Price types '5' and '1' choose between two labels by timeCondition or
                    // volumeCondition being '1'.
                    result = timeCondition == '1' ? "最优五档即时成交剩余撤销" : "最优五档成交转限价";
                    break;
                case '1':
                    result = volumeCondition == '1' ? "立即成交转撤销" : "全额成交转撤销";
                    break;
            }
            return result;
        }

        public void Dispose()
        {
            // Each model's handlers are detached before that model is disposed, and the singleton
            // proxy handler is removed last, so no further callbacks reach this instance.
            creditTradeModel.evtCreditOrderUpdated -= new DlgCreditOrderUpdated(CreditTradeModel_evtCreditOrderUpdated);
            creditTradeModel.evtCreditTradeUpdated -= new DlgCreditTradeUpdated(CreditTradeModel_evtCreditTradeUpdated);
            creditTradeModel.evtCreditCondOrderUpdated -= CreditTradeModel_evtCreditCondOrderUpdated;
            creditTradeModel.Dispose();

            creditPositionModel.OnMvpCreditPositionUpdated -= CreditPositionModel_OnMvpCreditPositionUpdated;
            creditPositionModel.Dispose();

            creditCondModel.SkCreditCondOrderChanged -= new EventHandler<S10ModelEventArgs>(CreditCondModel_SkCreditCondOrderChanged);
            creditCondModel.SkCreditCondOrderOprtFailed -= new EventHandler<S10ModelEventArgs>(CreditCondModel_SkCreditCondOrderOprtFailed);
            creditCondModel.Dispose();

            basketModel.evtQryBasket -= new EventHandler(basketModel_evtQryBasket);
            basketModel.Dispose();

            instModel.Dispose();
            mAssetModel.OnMvpCreditCQCRealTimeInfoUpdated -= asnModel_OnMvpCreditCQCRealTimeInfoUpdated;
            mAssetModel.Dispose();
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }


        /// <summary>
        /// 待发送(中)状态条条件单数量
        /// </summary>
        /// <returns></returns>
        public int GetCreateCount()
        {
            // Adds up S10 orders, credit conditional orders and locally created orders from today,
            // and counts those with status 'P'; the same order appearing in more than one source
            // is counted once per source, and the file is read on every call.
            List<AppConditionalOrderData> condOrders = new List<AppConditionalOrderData>();
            condOrders.AddRange(GetSkCondOrders());
            condOrders.AddRange(GetCreditCondOrders());
            condOrders.AddRange(GetCreateStateCondOrders());
            return condOrders.Where(m => m.cCondStatus == 'P').Count();
        }
    }
}
