/*
 * Connects the stock conditional-order screen to the trade, position, instrument, asset, basket,
 * auto-debt and error-message models. The constructor creates each model and subscribes to its
 * events, and the handlers reshape incoming data and push it to the view set through RegisterView;
 * until a view is set, those pushes are dropped. Most public methods work the other way, turning
 * view actions into requests sent through AppProxyHandler.Instance or
 * OrderInsertTemplatePresenter.Default. Two lists link calls over time: orderAndCondList holds
 * orders from PlaceBDLJOrder until their order return arrives and a linked conditional order is
 * sent, and SkStockCondOrderIDSend holds szInfo tags until their S09 change report chains a
 * follow-up order. Unsent conditional orders persist in a per-user JSON file, and Dispose undoes
 * every subscription made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API;

namespace Jallazo.BizAdapter 
{
    /// <summary>
    /// 股票页面的历史委托模型
    /// </summary>
    public class StockConditionalTradePresenter : IDisposable
    {
        #region private
        /// <summary>
        /// These models are created in the constructor, and Dispose unsubscribes and disposes each
        /// one. marketModel gets no handler; it is used only to add quote filters for repurchase
        /// bonds.
        /// </summary>
        private MvpInstrumentModel instModel;
        private MarketUpdateModel marketModel;
        private S21Model s21Model;
        private SKEroMsgModel skEroModel;
        private XtraMyAssetModel assetModel;
        #endregion

        /// <summary>
        /// 当前监控股票
        /// </summary>
        public AppInstrumentData MonitorSecurity
        {
            get;
            private set;
        }
        /// <summary>
        /// 界面
        /// </summary>
        IStockConditionalTradeView<StockConditionalTradePresenter> conditionalTradeView = null;
        /// <summary>
        /// 成交模型
        /// </summary>
        TradeUpdateModel stockTradeModel = null;

        /// <summary>
        /// Source of S09 conditional-order change and failure events; GetSkCondOrders reads its
        /// current list.
        /// </summary>
        S09Model stockCondModel = null;

        /// <summary>
        /// Source of user-defined conditional orders; its change event makes the presenter push the
        /// whole current list to the view again.
        /// </summary>
        SUserDefMsgModel suerDefModel = null;


        /// <summary>
        /// Serves live position pushes, FindPosition, GetStockPosition and GenStockPositionBasket.
        /// </summary>
        PositionModel stockPositionModel = null;

        /// <summary>
        /// Holds the szInfo tags of conditional orders that InputConditionalOrder(stCondOrder2)
        /// sent with cContingentCondition2 'c' and cMarketLevel other than '2'. AddConditionalOrder
        /// removes a tag when the S09 change for it arrives, so each tag can chain at most one
        /// follow-up order.
        /// </summary>
        List<string> SkStockCondOrderIDSend = new List<string>();
        /// <summary>
        /// 报单与报保留留条单对应关系
        /// </summary>
        public List<AppToradOrderAndCondOrderData> orderAndCondList = new List<AppToradOrderAndCondOrderData>();

        /// <summary>
        /// Basket source; its query event only asks the view to refresh, and GetExistingBaskets
        /// reads from it.
        /// </summary>
        GBasketModel basketModel = null;
        /// <summary>
        /// 选中
        /// </summary>
        public bool Is_showCdOrdersOnly = true;
        /// <summary>
        /// Both filters start as true. The order filter keeps orders that pass
        /// isStockConditionalOrder, and the trade filter keeps trades that pass
        /// isStockConditionalTrade. LoadOrders, LoadTrades and AsnyGetIniTradeData apply the same
        /// switches when loading.
        /// </summary>
        public bool Is_showCdTradesOnly = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        public StockConditionalTradePresenter()
        {
            // Time-ID setup runs before any model is created; MakeupCondOrderField later reads
            // time IDs from the same utility.
            TimeToIDUtility.SetupTimeID();
            Mvp.UserGMarketManage.Init();
            //订阅委托、成交回调
            stockTradeModel = new TradeUpdateModel();
            // Order returns do two jobs: they update the grid, and they complete the two-step flow
            // that PlaceBDLJOrder starts.
            stockTradeModel.evtToraOrderUpdated += StockTradeModel_evtToraOrderUpdated;
            stockTradeModel.evtToraTradeUpdated += StockTradeModel_evtToraTradeUpdated;
            stockTradeModel.evtToraCondOrderUpdated += StockTradeModel_evtToraCondOrderUpdated;
            //行情
            stockPositionModel = new PositionModel();
            // Both position events are subscribed. The first pushes filtered positions, and the
            // second only tells the view to rebuild its security source.
            stockPositionModel.OnMvpToraPositionUpdated += StockPositionModel_OnMvpToraPositionUpdated;
            stockPositionModel.OnMvpToraPositionUpdated2 += StockPositionModel_OnMvpToraPositionUpdated2;
            //条件单
            stockCondModel = new S09Model();
            // The S09 change event also drives AddConditionalOrder, which chains follow-up orders
            // for tagged 'c' orders.
            stockCondModel.SkStockCondOrderChanged += StockCondModel_SkStockCondOrderChanged;
            stockCondModel.SkStockCondOrderOprtFailed += StockCondModel_SkStockCondOrderOprtFailed;
            // Security-list updates are forwarded only for the stock asset type.
            instModel = new MvpInstrumentModel();
            instModel.OnSecurityListUpdated += InstModel_OnSecurityListUpdated;
            suerDefModel = new SUserDefMsgModel();
            suerDefModel.SkStockCondOrderChanged += SuerDefModel_SkStockCondOrderChanged;
            suerDefModel.SkStockCondOrderOprtFailed += SuerDefModel_SkStockCondOrderOprtFailed;
            //注册comb
            marketModel = new MarketUpdateModel();

            // Auto-debt order changes and operation failures come from this model.
            s21Model = new S21Model();
            s21Model.SkAutoDebtTradeChanged += S21Model_SkAutoDebtTradeChanged;
            s21Model.SkAutoDebtTradeOprtFailed += S21Model_SkAutoDebtTradeOprtFailed;


            // Error messages are both pushed live and looked up when auto-debt rows are built.
            skEroModel = new SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += SkEroModel_SKErroMsgDataChanged;

            //籃子
            basketModel = new GBasketModel();
            // Basket query results carry no data to the view; they only trigger a refresh.
            basketModel.evtQryBasket += BasketModel_evtQryBasket;

            //资产数据
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraCQCAssetUpdated += AssetModel_OnMvpToraCQCAssetUpdated;

            // This event belongs to an application-wide singleton, so the singleton keeps the
            // presenter reachable until Dispose removes this handler.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

        }

        /// <summary>
        /// On every asset update, the presenter sends the view the set that
        /// GetCQCAllToraAsset(true) returns.
        /// </summary>
        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            conditionalTradeView?.UpdateAssets(assetModel.GetCQCAllToraAsset(true));
        }

        /// <summary>
        /// Nothing from the event is forwarded; the view is only asked to refresh its basket
        /// source.
        /// </summary>
        private void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            conditionalTradeView?.UpdateGBaksetSrc();

           
        }

        /// <summary>
        /// Null events, null payloads and messages without the IsAutoDebt flag are all ignored.
        /// </summary>
        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            if(e!=null && e.SKErroMsgData!=null && e.SKErroMsgData.IsAutoDebt )
            {
                conditionalTradeView?.UpdateEroMsg(e.SKErroMsgData);
            }
        }

        private void S21Model_SkAutoDebtTradeOprtFailed(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            if (e != null)
            {
                // The view row key is the order's PrmKey. When the order data or its PrmKey is
                // missing, the sequence ID as text is used instead; for example, SeqId 57 gives
                // the key "57".
                var key = e.stockAutoDebtOrderData != null ? e.stockAutoDebtOrderData.PrmKey : "";
                if (string.IsNullOrEmpty(key))
                {
                    key = e.SeqId.ToString();
                }

                conditionalTradeView?.UpdateTradeIfo(e.SeqId, key, e.IsSccessed,e.operationType,e.errMsg);
            }
        }

        private void S21Model_SkAutoDebtTradeChanged(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            // The row gets the first IsAutoDebt error message whose StrategyId equals
            // szAutoDebtID, or null when none matches. GetSkAutoDebtOrders pairs them the same way
            // on initial load.
            var skErroMsgData = skEroModel.GetSKErroMsgList().Find(m => m.IsAutoDebt && m.StrategyId == e.stockAutoDebtOrderData.szAutoDebtID);
            var data = new AppConditionalOrderData(e.stockAutoDebtOrderData, skErroMsgData);
            conditionalTradeView?.UpdateCondOrder(data, e.operationType);
        }

        private void SuerDefModel_SkStockCondOrderOprtFailed(object sender, SKUserDefMsgModelEventArgs e)
        {
            // Only failures reported with the key "skcondition" reach the user as a message box;
            // failures under other keys are dropped.
            if(e.key =="skcondition" )
            {
                conditionalTradeView?.ShowMsgBox("创建跨日预埋单委托失败");
            }
        }

        

        private void SuerDefModel_SkStockCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            // The whole current list is sent again, not just the changed order.
            var condOrders = suerDefModel.GetCurSkCondOrders();
            if (condOrders != null)
            {
                List<AppConditionalOrderData> condOrderData = new List<AppConditionalOrderData>();
                // When the list is null or empty, nothing is sent, so the view keeps the rows it
                // already has.
                if (condOrders != null && condOrders.Count > 0)
                {
                    condOrders.ForEach(x =>
                    {
                        AppConditionalOrderData condORder = new AppConditionalOrderData(x);

                        condOrderData.Add(condORder);

                    });
                    conditionalTradeView?.UpdateUserDefCondOrder(condOrderData);
                }
            }
        }

        private void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            // Other asset types are ignored; for stocks, the full instrument list is pushed again.
            if (e.AssetType == AppAssetType.Stock)
            {
                conditionalTradeView?.UpdateSecurity(instModel.GetToraInstruments());
            }
        }

        /// <summary>
        /// 成交回报
        /// </summary>
        private void StockTradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // A missing name is filled in place from a lookup keyed "SecurityId.ExchangeIdStr". If
            // the security is unknown, the security code itself is used as the name.
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var security = new MvpInstrumentModel().FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
                if (security != null) {data.SecurityName = security.SecurityName;}
                else {data.SecurityName = data.SecurityId;}
            }
            // With the filter on, a trade is shown only when its order, found by OrderSysId,
            // carries one of the tags that isStockConditionalTrade checks.
            if (Is_showCdTradesOnly)
            {
                if (isStockConditionalTrade(data))
                {
                    conditionalTradeView?.UpdateStockTrade(data);
                }
           }
           else
           {
                conditionalTradeView?.UpdateStockTrade(data);
           }
            
        }
       /// <summary>
       /// 条件单回报
       /// </summary>
       /// <param name="data"></param>
        private void StockTradeModel_evtToraCondOrderUpdated(AppToraCondOrderData data)
        {
            // This fills names the same way as for trades. A found security also supplies
            // PriceTick and PreClosePrice; when the name is already set, those two fields stay as
            // received.
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                var security = new MvpInstrumentModel().FindSecurity(data.SecurityID + "." + data.ExchangeID);
                if (security != null)
                {
                    data.SecurityName = security.SecurityName;
                    data.PriceTick = security.PriceTick;
                    data.PreClosePrice = security.PreClosePrice;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
            var cond = new AppConditionalOrderData(data);
            // An order with a nonzero append condition and a positive append price is marked type
            // 3 and keeps its raw data. GetToraCondOrders applies the same rule on load.
            if (data.mAppendContingentCondition != 0 && data.AppendConditionPrice > 0)
            {
                cond.ContingentConditionType = 3;
                cond.condOrderdata = data;
            }
            // Every native conditional-order return is reported with CreateNaTiveCond, whether the
            // order is new or changed.
            conditionalTradeView?.UpdateCondOrder(cond, SKOperationType.CreateNaTiveCond);
        }

        private void StockCondModel_SkStockCondOrderOprtFailed(object sender, S09ModelEventArgs e)
        {
            // Failure events without order data are ignored.
            if (e.condOrderData == null) return;
            var condData = new AppConditionalOrderData(e.condOrderData);
            // Only failures with cCondOrderFunc '0' are shown. The message is posted under TimeId
            // and under PrmKey whenever each is present, so one failure can update two keys.
            if (condData.cCondOrderFunc == '0')
            {
                if (!string.IsNullOrEmpty(condData.TimeId)) conditionalTradeView?.UpateErrorMsg(condData.TimeId, e.errMsg);
                if (!string.IsNullOrEmpty(condData.PrmKey)) conditionalTradeView?.UpateErrorMsg(condData.PrmKey, e.errMsg);
            }
        }

        private void StockCondModel_SkStockCondOrderChanged(object sender, S09ModelEventArgs e)
        {
            var cond = new AppConditionalOrderData(e.condOrderData);
            // cContingentCondition2 is compared by character code, where 98 is 'b' and 99 is 'c'.
            // A 'b' order becomes type 1 and records szRelativeParam2 as its child order ID. A 'c'
            // order becomes type 2. Other values keep the type that the constructor set.
            if ((int)e.condOrderData.cContingentCondition2 == 98)
            {
                cond.ContingentConditionType = 1;
                cond.childszCondOrderID = e.condOrderData.szRelativeParam2;
            }
            if ((int)e.condOrderData.cContingentCondition2 == 99)
            {
                cond.ContingentConditionType = 2;
            }
            conditionalTradeView?.UpdateCondOrder(cond, e.operationType);
            // Lets a 'c' order that this presenter tagged when sending it place its 'b' follow-up;
            // untagged orders return early inside.
            AddConditionalOrder(e.condOrderData);
        }

        private void StockPositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui=false)
        {
                // Only positions with Position above zero are pushed, and the bUpdateToGui
                // argument is not read.
                var positions = stockPositionModel.GetToraPositions(true).FindAll(x => x.Position > 0);

            conditionalTradeView?.UpdateStockPositions(positions);
        }

        private void StockPositionModel_OnMvpToraPositionUpdated2(bool bUpdateToGui)
        {
            // The event carries no position data; the view only rebuilds its security source.
            conditionalTradeView?.UpdateSecuritySource();
        }

        /// <summary>
        /// 报单回报
        /// </summary>
        private void StockTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // When IsExistsBuoDuanRequestID recognises the RequestID, the order skips the display
            // filter and is always shown at the end of this branch.
            if (data != null && SequenceManager.Instance.IsExistsBuoDuanRequestID(data.RequestID))
            {
                // The return is paired with a pending PlaceBDLJOrder entry by security, exchange,
                // direction, limit price, original volume and server. The first match wins, so
                // identical pending entries are resolved in the order they were added.
                var item = orderAndCondList.FirstOrDefault(x => x.SecurityID == data.SecurityID && x.ExchangeID == data.ExchangeID && x.Direction == data.Direction && x.LimitPrice == data.LimitPrice && x.VolumeTotalOriginal == data.VolumeTotalOriginal && x.ServerID == data.ServerId);
                if (item != null)
                {
                    try
                    {
                        // The entry is filled from the return before the linked conditional order
                        // is built from it.
                        item.AppToradOrderAndCondOrderData_Set(data);
                        PlaceBDLJCondOrder(item, item.ServerID);
                    }
                    finally
                    {
                        // Removal sits in finally, so an entry is consumed once even if placing
                        // the conditional order throws.
                        orderAndCondList.Remove(item);
                    }
                }
                conditionalTradeView?.UpdateStockOrder(data);
            }
            else
            {
                if (Is_showCdOrdersOnly)
                {
                    // With the filter on, only orders that pass isStockConditionalOrder reach the
                    // view; otherwise every order does.
                    if (isStockConditionalOrder(data))
                    {
                        conditionalTradeView?.UpdateStockOrder(data);
                    }
                }
                else
                {
                    conditionalTradeView?.UpdateStockOrder(data);
                }
            }
        }
        #region 外部方法 

        public AppInstrumentData FindSecurity(string pSecurityId, string pExchangeId)
        {
            // Instrument lookup keys are the security ID, a dot, then the exchange ID.
            return instModel.FindSecurity(pSecurityId + "." + pExchangeId);
        }
        /// <summary>
        /// 注册view
        /// </summary>
        /// <param name="view"></param>
        public void RegisterView(IStockConditionalTradeView<StockConditionalTradePresenter> view)
        {
            // Every view call is null-conditional, so events before this call are dropped. Calling
            // it again replaces the previous view.
            conditionalTradeView = view;
        }
        /// <summary>
        /// 按照投资者加载资金
        /// </summary>
        public AppAssetData LoadAssetByInverstorId(string inverstorId, string serverId)
        {
            // Returns the asset record matching both the investor and the server.
            return assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }

        /// <summary>
        /// 预埋单回报后发报单
        /// </summary>
        public void PlaceBDLJCondOrder(AppToradOrderAndCondOrderData conderOrder, string serverId)
        {
            // Builds the linked order for a returned pair. RelativeParam is the OrderSysID of the
            // order that just returned, and AppendRelativeParam is that order's security ID;
            // quantity, direction, accounts and the append condition come from the _Cond fields.
            // The "sk.p" prefix in SInfo is one that isStockConditionalOrder and
            // isStockConditionalTrade look for.
            var field = new CTORATstpInputCondOrderField()
            {
                SecurityID = conderOrder.SecurityID_Cond,
                ExchangeID = conderOrder.mExchangeID_Cond,
                VolumeTotalOriginal = conderOrder.VolumeTotalOriginal_Cond,
                Direction = conderOrder.mDirection_Cond,
                SInfo = "sk.p|0|0|0|" + conderOrder.TimeId,
                IInfo = 2301,
                ContingentCondition = '0',
                RelativeParam = conderOrder.OrderSysID,
                AppendConditionPrice = conderOrder.AppendConditionPrice_Cond,
                AppendContingentCondition = conderOrder.mAppendContingentCondition_Cond,
                AppendRelativeParam = conderOrder.SecurityID,
                TriggerOrderVolumeType = '1',
                TriggerOrderPriceType = '1',
                LimitPrice = conderOrder.AppendConditionPrice_Cond,
                InvestorID = conderOrder.InvestorID_Cond,
                ShareholderID = conderOrder.ShareholderID_Cond
            };

            // The numeric exchange code becomes its field description through ToraExchangeType to
            // form the lookup key. If no security is found, the else branch runs and the limit
            // price stays at AppendConditionPrice_Cond.
            var security = PresenterHelper.FindSecurity(conderOrder.SecurityID + "." + ((ToraExchangeType)conderOrder.ExchangeID).GetEnumFieldDescription());
            // When AllowdWuDangJiaPriceOrder says no, the order uses price type '2', time '3' and
            // volume '1', and the limit price stays at the append condition price.
            if (security != null && !AllowdWuDangJiaPriceOrder(security))
            {
                field.OrderPriceType = '2';
                field.TimeCondition = '3';
                field.VolumeCondition = '1';
            }
            else
            {
                // Otherwise the order uses price type '5' with time '1'. With a known security,
                // the limit becomes the upper limit price for direction '0' and the lower limit
                // price for any other direction; for example, limits of 11.00 and 9.00 give 11.00
                // for a '0' order.
                field.OrderPriceType = '5';
                field.TimeCondition = '1';
                field.VolumeCondition = '1';
                if (security != null)
                {
                    
                    field.LimitPrice = field.Direction == '0' ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                   
                }
            }

            // The order goes to the node given by serverId, which the order-return handler takes
            // from the matched pair.
            InputConditionalOrder(field, serverId);
        }

        /// <summary>
        /// 是否允许无档价格的订单报入
        /// </summary>
        /// <param name="security"></param>
        /// <returns>true-允许，false-不允许</returns>
        public bool AllowdWuDangJiaPriceOrder(AppInstrumentData security)
        {
            // Status bit 8, 16 or 32 blocks the order, and so does a bond. For example, Status 24
            // has bit 8 set (24 & 8 = 8) and returns false; Status 3 clears all three checks and
            // then depends only on IsBond.
            if ((security.Status & 8L) > 0)
            {
                return false;
            }
            if ((security.Status & 16L) > 0)
            {
                return false;
            }
            if ((security.Status & 32L) > 0)
            {
                return false;
            }
            if (security.IsBond())
            {
                return false;
            }

            return true;
        }

        public void AddConditionalOrder(S09CondOrderData field)
        {
            // Handles an S09 change report, but continues only for orders whose szInfo tag
            // InputConditionalOrder(stCondOrder2) registered.
            if (!SkStockCondOrderIDSend.Contains(field.szInfo))
            {
                return;
            }
            // The tag is removed before the later checks, so an order that fails them never chains
            // on a later report.
            SkStockCondOrderIDSend.Remove(field.szInfo);
            // Only a 'c' order (character code 99) that already has a server-assigned ID gets a
            // follow-up. The follow-up points back to that ID through szRelativeParam2.
            if (!string.IsNullOrEmpty(field.SZCondOrderID) && (int)field.cContingentCondition2 == 99)
            {

                //新增字段
                stCondOrder2 condOrder=new stCondOrder2();
                // Character fields go through int to char for the stCondOrder2 layout.
                condOrder.cExchangeID =(char)(int)field.cExchangeID;
                  condOrder.szSecurityID =field.szSecurityID;
                  condOrder.cMarketLevel = field.cMarketLevel;

                  // Only the two price-change condition types are mapped, to '5' and '4'. Any
                  // other type leaves cContingentCondition unassigned on the follow-up.
                  if (field.cContingentCondition == TTORATstpContingentConditionType.PriceChange5Deatils)
                  {
                      condOrder.cContingentCondition = '5';
                  }
                  else if (field.cContingentCondition == TTORATstpContingentConditionType.PriceChange4Details)
                  {
                      condOrder.cContingentCondition = '4';
                  }

                double conditionPrice=0;
                  // The follow-up's condition price is the parent's szRelativeParam2 parsed as a
                  // number. Text that fails to parse gives 0, and any price at or below zero ends
                  // the chain without sending.
                  double.TryParse(field.szRelativeParam2,out conditionPrice);

                  if (conditionPrice <= 0)
                  {
                      return;
                  }

                  condOrder.dConditionPrice=conditionPrice;
                  condOrder.szRelativeParam = "";
                  condOrder.cDirection = (char)(int)field.cDirection;

                  // The follow-up starts in status 'R', with an empty relative parameter, account
                  // ID and user ID.
                  condOrder.cStatus = 'R';
                  condOrder.cVIPType = (char)(int)field.cVIPType;
                  condOrder.dLimitPrice = field.dLimitPrice;
                  condOrder.iVolumeTotalOriginal = field.iVolumeTotalOriginal;
                  condOrder.cOrderPriceType = (char)(int)field.cOrderPriceType;
                  condOrder.cTimeCondition = (char)(int)field.cTimeCondition;
                  condOrder.cVolumeCondition = (char)(int)field.cVolumeCondition;
                  condOrder.szInvestorID = field.szInvestorID;
                  condOrder.szShareholderID = field.szShareholderID;
                  condOrder.szAccountID = "";
                  condOrder.szUserID = "";
                  condOrder.szInfo = field.szInfo;
                  // The 'b' mark makes the S09 handler treat the follow-up as type 1.
                  // InputConditionalOrder tags only 'c' orders, so the follow-up is not tagged and
                  // the chain stops here.
                  condOrder.cContingentCondition2 = 'b';
                  condOrder.szRelativeParam2 = field.SZCondOrderID;
                  condOrder.cTriggerOrderPriceType = (char)(int)field.cTrrgerPriceType;
                  condOrder.iPriceTicks = field.priceTicks;
                  condOrder.szStartTime = field.szStartTime;
                  condOrder.szEndTime = field.szEndTime;
                  // szNode falls back to ServerId, a bar, then InvestorID; for example, server
                  // "n1" and investor "001" give "n1|001".
                  condOrder.szNode =!string.IsNullOrEmpty( field.szNode)? field.szNode :( field.ServerId+"|"+field.szInvestorID);

                // This goes through the stCondOrder2 overload, so it uses an S09 create request
                // rather than a counter insert.
                InputConditionalOrder(condOrder);
            }
        }

        /// <summary>
        /// 删除条件单
        /// </summary>
        /// <param name="field"></param>
        public void DeleteConditionalOrder(stCondOrder field)
        {

            // Deletion goes through an S09 request that carries the full stCondOrder record.
            ManageSKS09Request req = new ManageSKS09Request(AppWorkingFlowType.StkDelSkCond);
            req.CondOrderFld = field;
            AppProxyHandler.Instance.ManageSkS09(req);
        }
        /// <summary>
        /// 录入条件单/处理止盈止损成交单
        /// </summary>
        /// <param name="field"></param>
        public void InputConditionalOrder(CTORATstpInputCondOrderField field,string serverId)
        {

            // Counter conditional orders go through the order-insert template, not straight to
            // AppProxyHandler. nodeId picks the server.
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.StkInsertCond);
            req.ToraCondOrderToPlc = field;
            req.nodeId = serverId;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
        }
        /// <summary>
        /// 录入条件单
        /// </summary>
        /// <param name="field"></param>
        public void InputConditionalOrder(stCondOrder2 field)
        {
            //涉及到两腿成交的暂时跳过监控
            if (field.cMarketLevel !='2' && field.cContingentCondition2 == 'c' && !string.IsNullOrEmpty(field.szInfo))
            {
                // A repeated szInfo is registered only once, and AddConditionalOrder removes it on
                // the first S09 change.
                if (!SkStockCondOrderIDSend.Contains(field.szInfo))
                {
                    SkStockCondOrderIDSend.Add(field.szInfo);
                }
            }

            // The create request is sent whether or not the tag was registered.
            ManageSKS09Request req = new ManageSKS09Request(AppWorkingFlowType.StkCreateSkCond);
            req.CondOrderFld2 = field;
            AppProxyHandler.Instance.ManageSkS09(req);
        }

        /// <summary>
        /// 保存本地条件单
        /// </summary>
        /// <param name="field"></param>
        public void SaveConditionalOrder(stUserDefineMsg field)
        {
            // The order is stored as a user-defined message with IsCredit false.
            ManageSKUserDefRequest req = new ManageSKUserDefRequest(AppWorkingFlowType.StkCreateUserDefCondOrder);
            req.UserMsgFld = field;
            req.IsCredit = false;
            AppProxyHandler.Instance.ManageSkUserDefMsg(req);
        }

        /// <summary>
        /// Converts a stCondOrder into a counter input field. With szRelativeParam2 empty, the
        /// order's own condition and price are used. Otherwise cContingentCondition2 becomes the
        /// main condition, priced by szRelativeParam2 parsed as a number, and a nonzero
        /// cContingentCondition moves into the append condition together with dConditionPrice.
        /// </summary>
        private CTORATstpInputCondOrderField MakeupCondOrderField(stCondOrder condOrder)
        {
            var condOrderFld = new CTORATstpInputCondOrderField();
            condOrderFld.SecurityID = condOrder.szSecurityID;
            condOrderFld.ExchangeID = condOrder.cExchangeID;
            condOrderFld.InvestorID = condOrder.szInvestorID;
            condOrderFld.ShareholderID = condOrder.szShareholderID;
            condOrderFld.Direction = condOrder.cDirection;
            condOrderFld.OrderPriceType = condOrder.cOrderPriceType;
            condOrderFld.VolumeTotalOriginal = condOrder.iVolumeTotalOriginal;


            //此处要考虑对手价的情况
            if (string.IsNullOrEmpty(condOrder.szRelativeParam2))
            {
                condOrderFld.LimitPrice = condOrder.dLimitPrice;
                condOrderFld.TimeCondition = condOrder.cTimeCondition;
                condOrderFld.VolumeCondition = condOrder.cVolumeCondition;
                condOrderFld.ContingentCondition = condOrder.cContingentCondition;
                condOrderFld.ConditionPrice = condOrder.dConditionPrice;
                condOrderFld.RelativeParam = condOrder.szRelativeParam;
                condOrderFld.TriggerOrderVolumeType = '1';
                condOrderFld.TriggerOrderPriceType = '1';
                // SInfo is "sk.p|" plus a fresh time ID, and isStockConditionalOrder recognises
                // that prefix.
                var timeID = TimeToIDUtility.GetCurrentTimeID();
                condOrderFld.SInfo = string.Format("{0}|{1}", "sk.p", timeID);
                int iInfo;
                // An szInfo that is not an integer leaves IInfo at 0.
                int.TryParse(condOrder.szInfo, out iInfo);
                condOrderFld.IInfo =iInfo ;
            }
            else
            {
                condOrderFld.LimitPrice = condOrder.dLimitPrice;
                condOrderFld.TimeCondition = condOrder.cTimeCondition;
                condOrderFld.VolumeCondition = condOrder.cVolumeCondition;
                condOrderFld.ContingentCondition = condOrder.cContingentCondition2;
                // For example, szRelativeParam2 "10.5" gives ConditionPrice 10.5. dConditionPrice
                // is then used only as AppendConditionPrice, and only when cContingentCondition is
                // nonzero.
                condOrderFld.ConditionPrice = double.Parse(condOrder.szRelativeParam2);
                condOrderFld.RelativeParam = condOrder.szRelativeParam;
                condOrderFld.TriggerOrderVolumeType = '1';
                condOrderFld.TriggerOrderPriceType = '1';
                var timeID = TimeToIDUtility.GetCurrentTimeID();
                condOrderFld.SInfo = string.Format("{0}|{1}", "sk.p", timeID);
                int iInfo;
                int.TryParse(condOrder.szInfo, out iInfo);
                condOrderFld.IInfo = iInfo;
                if (condOrder.cContingentCondition != 0)
                {
                    condOrderFld.AppendContingentCondition = condOrder.cContingentCondition;
                    condOrderFld.AppendConditionPrice = condOrder.dConditionPrice;
                    condOrderFld.AppendRelativeParam = "";
                }

            }

            // A nonzero trigger price type overrides the '1' set above. PriceTicks is copied only
            // for trigger types other than '1'.
            if (condOrder.trgOrderPriceType != 0)
            {
                condOrderFld.TriggerOrderPriceType = condOrder.trgOrderPriceType;
                if (condOrder.trgOrderPriceType != '1')
                {
                    condOrderFld.PriceTicks = condOrder.priceTicks;
                }
            }

            return condOrderFld;
        }

        /// <summary>
        /// 给预埋单下报单
        /// </summary>
        public void PlaceBDLJOrder(AppToradOrderAndCondOrderData data, string serverId)
        {
            // Sends the first leg of a pair as price type '2', time '3' and volume '1', with SInfo
            // "wave|" plus TimeId. The pair then waits in orderAndCondList until
            // StockTradeModel_evtToraOrderUpdated matches the return.
            var order = new CTORATstpInputOrderField()
            {
                SecurityID = data.SecurityID,
                ExchangeID = data.ExchangeID,
                VolumeTotalOriginal = data.VolumeTotalOriginal,
                Direction = data.Direction,
                OrderPriceType = '2',
                TimeCondition = '3',
                LimitPrice = (double)data.LimitPrice,
                VolumeCondition = '1',
                Operway = '3',
                SInfo = "wave|" + data.TimeId
            };
            // Empty investor or shareholder IDs are not set on the order field.
            if (!string.IsNullOrEmpty(data.InvestorID))
            {
                order.InvestorID = data.InvestorID;
            }
            if (!string.IsNullOrEmpty(data.ShareholderID))
            {
                order.ShareholderID = data.ShareholderID;
            }
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(order, AppWorkingFlowType.StkOrder, serverId);

            // The entry must keep the six matched fields identical to the order sent; otherwise
            // its return will not be paired.
            orderAndCondList.Add(data);
        }

        public void CancelConditionalOrder(AppConditionalOrderData conditionalOrderData)
        {
            // S09 orders are cancelled through an S09 request. Counter orders are cancelled with
            // an action field sent to their own server.
            if (conditionalOrderData.IsSkCond())
            {
                cancelConditionalOrder(conditionalOrderData);
            }
            else
            {
                var field = conditionalOrderData.GetStockCondOrderActionField();
                cancelConditionalOrder(field, conditionalOrderData.ServerId);
            }

        }

        /// <summary>
        /// Counter cancellations go straight to AppProxyHandler.ManageOrder, unlike inserts, which
        /// use the order-insert template.
        /// </summary>
        private void cancelConditionalOrder(CTORATstpInputCondOrderActionField field, string serverId)
        {
            //处理撤单
            var request = new ManageOrderRequest(AppWorkingFlowType.StkCancelCond);
            request.ToraCondOrderAction = field;
            request.nodeId = serverId;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// 撤销创建态的条件单
        /// </summary>
        /// <param name="conditionalOrderData"></param>
        private void cancelConditionalOrder(AppConditionalOrderData conditionalOrderData)
        {
            ManageSKS09Request req = new ManageSKS09Request(AppWorkingFlowType.StkCancelSkCond);
            // Only identifying fields are filled. szNode is ServerId, a bar and InvestorID, or
            // null when the server ID is empty.
            req.CondOrderFld2 = new stCondOrder2()
            {
                szCondOrderID = conditionalOrderData.PrmKey,
                cMarketLevel = conditionalOrderData.MarketLevel,
                cDirection = conditionalOrderData.cDirection,
                cContingentCondition = conditionalOrderData.cCondType,
                szInfo = conditionalOrderData.SZInfo,
                szInvestorID = conditionalOrderData.InvestorID,
                szNode = string.IsNullOrEmpty(conditionalOrderData.ServerId) ? null : conditionalOrderData.ServerId + "|" + conditionalOrderData.InvestorID
            };
            AppProxyHandler.Instance.ManageSkS09(req);
        }

        /// <summary>
        /// 加载所用的报单
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            // The list is built from the model's current orders on each call, using the same
            // filter as live order returns.
            List<AppToraOrderData> orders = new List<AppToraOrderData>();
            if (Is_showCdOrdersOnly)
            {
                orders = stockTradeModel.GetToraOrders(true).FindAll(x => isStockConditionalOrder(x));
            }
            else
            {
                orders = stockTradeModel.GetToraOrders(true);
            }



            return orders;
        }

        public List<AppToraOrderData> LoadAllOrders()
        {
            // Ignores Is_showCdOrdersOnly and returns every order the model holds.
            return stockTradeModel.GetToraOrders(true);

        }

        /// <summary>
        /// 加载成交
        /// </summary>
        /// <returns></returns>
        public List<AppCommonFillData> LoadTrades()
        {
            // In filtered mode, trades are collected by OrderSysId for each program order; for
            // example, two program orders with three and zero matching trades give three trades.
            // In unfiltered mode, the method keeps trades whose AssetClassName is "股票".
            List<AppCommonFillData> trades = new List<AppCommonFillData>();
            if (Is_showCdTradesOnly)
            {
                var stockConOrders = stockTradeModel.GetToraOrders(true).FindAll(x => isStockConditionalOrder(x));
                if (stockConOrders.Count > 0)
                {
                    var allTrades = stockTradeModel.GetInitTradeData(true);
                    stockConOrders.ForEach(x =>
                    {
                        var rst = allTrades.FindAll(y => y.OrderSysId == x.OrderSysID);
                        if (rst != null) trades.AddRange(rst);
                    });

                }

            }
            else
            {
                trades = stockTradeModel.GetInitTradeData(true).FindAll(m => m.AssetClassName == "股票");
            }
            return trades;
        }
        /// <summary>
        /// 获取历史成交数据
        /// </summary>
        public async void AsnyGetIniTradeData()
        {
            // Runs on a thread-pool thread, so the view's update methods are called off the
            // caller's thread. Orders, trades and positions are pushed in that order, each with
            // the same filters as LoadOrders, LoadTrades and the position handler.
            await Task.Run(() =>
                {
                    List<AppToraOrderData> orders = new List<AppToraOrderData>();
                    if (Is_showCdOrdersOnly)
                    {
                        orders = stockTradeModel.GetToraOrders(true).FindAll(x => isStockConditionalOrder(x));
                    }
                    else
                    {
                        orders = stockTradeModel.GetToraOrders(true);
                    }

                    conditionalTradeView?.UpdateStockOrders(orders);
                    List<AppCommonFillData> tradeRst = new List<AppCommonFillData>();
                    if(Is_showCdTradesOnly)
                    {
                        var stockConOrders =stockTradeModel.GetToraOrders(true).FindAll(x => isStockConditionalOrder(x));
                        if( stockConOrders.Count>0)
                        {
                            var allTrades = stockTradeModel.GetInitTradeData(true);
                            stockConOrders.ForEach(x =>
                            {
                              var rst  = allTrades.FindAll(y => y.OrderSysId == x.OrderSysID);
                                if(rst!=null)   tradeRst.AddRange(rst );
                            }
                            );

                        }
                       
                    }
                    else
                    {
                        tradeRst = stockTradeModel.GetInitTradeData(true).FindAll(m => m.AssetClassName == "股票");
                    }
                    conditionalTradeView?.UpdateStockTrades(tradeRst);

                    var positions = stockPositionModel.GetToraPositions(true).FindAll(x => x.Position > 0);
                    conditionalTradeView?.UpdateStockPositions(positions);
                });
        }
        /// <summary>
        /// 是否是程序化交易的成交
        /// </summary>
        /// <param name="tradeData"></param>
        /// <returns></returns>
        private bool isStockConditionalTrade(AppCommonFillData tradeData)
        {
            // The trade's order is looked up by OrderSysId; without a matching order, the trade is
            // not treated as a program trade.
            var orderData =
          stockTradeModel.GetToraOrders(true).Find(x => x.OrderSysID == tradeData.OrderSysId);

            // OrderType is not checked here, unlike in isStockConditionalOrder, so a trade
            // qualifies only through one of the six SInfo prefixes or through "BTR" with IInfo
            // 1001.
            if (orderData != null && (orderData.SInfo.StartsWith("sk.p") ||
                                      orderData.SInfo.StartsWith("sk.6") ||
                                      orderData.SInfo.StartsWith("wave") ||
                                      orderData.SInfo.StartsWith("sk.N") ||
                                      orderData.SInfo.StartsWith("sk.4") || orderData.SInfo.StartsWith("sk.9"))) return true;

            if (orderData != null && orderData.SInfo.StartsWith("BTR") && orderData.IInfo == 1001)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否是程序化交易委托
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        private bool isStockConditionalOrder(AppToraOrderData orderData)
        {
            // Order type '4', a "BTR" prefix with IInfo 1001, or one of six SInfo prefixes marks
            // an order as a program order. The "wave" prefix that PlaceBDLJOrder writes and the
            // "sk.p" prefix this presenter writes are among them.
            var flag = orderData.OrderType == '4';
            if (flag)
            {
                return true;
            }

            if (orderData.SInfo.StartsWith("BTR") && orderData.IInfo == 1001)
            {
                return true;
            }

            return orderData.SInfo.StartsWith("sk.p") ||
                   orderData.SInfo.StartsWith("sk.6") ||
                   orderData.SInfo.StartsWith("wave") ||
                   orderData.SInfo.StartsWith("sk.N")
                || orderData.SInfo.StartsWith("sk.4")
                   || orderData.SInfo.StartsWith("sk.9");
        }

        /// <summary>
        /// 加载集合竞价条件单
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetSkCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // When the S09 model has no orders, the result is an empty list, not null.
            var condOrders = stockCondModel.GetCurSkCondOrders();
            if (condOrders != null && condOrders.Count > 0)
            {
                condOrders.ForEach(x =>
                {
                    AppConditionalOrderData condORder = new AppConditionalOrderData(x);

                    rst.Add(condORder);
                });
            }
            return rst;
        }

        /// <summary>
        /// 加载证券柜台条件单
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetToraCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // Missing names on counter orders are filled in place, together with tick size and
            // previous close, before the rows are built.
            var condOrders = stockTradeModel.GetToraCondOrders(true);
            if (condOrders != null && condOrders.Count > 0)
            {
                // One instrument model serves the whole loop rather than one per order.
                var instrmentModel = new MvpInstrumentModel();
                condOrders.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.SecurityName))
                    {
                        var security = instrmentModel.FindSecurity(x.SecurityID + "." + x.ExchangeID);
                        if (security != null)
                        {
                            x.SecurityName = security.SecurityName;
                            x.PriceTick = security.PriceTick;
                            x.PreClosePrice = security.PreClosePrice;
                        }
                    }
                    var condData = new AppConditionalOrderData(x);
                    if (x.mAppendContingentCondition != 0 && x.AppendConditionPrice > 0)
                    {
                        condData.ContingentConditionType = 3;
                        condData.condOrderdata = x;
                    }
                    rst.Add(condData);
                });
            }
            return rst;
        }

        /// <summary>
        /// 加载创建态条件单
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetCreateStateCondOrders()
        {
             // Reads the file that DumpLocalCondOrder writes. Only orders whose CreateDate equals
             // today's date in yyyyMMdd form are returned, so older entries stay in the file but
             // are hidden.
             string filePath = getCondOrderPath();
            if (File.Exists(filePath))
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                    {
                        string jsonData = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(jsonData))
                        {
                            var orders = JsonHelper.DeserializeAppData<List<AppConditionalOrderData>>(jsonData);

                            // Multi-node mode keeps orders from every server; otherwise only
                            // orders of the current stock node are kept.
                            if (Global.IsSTKMultiNode)
                            {
                               return orders.FindAll(x => x.CreateDate == DateTime.Now.ToString("yyyyMMdd"));
                            }

                            return
                                 orders.FindAll(
                                     x =>
                                         x.ServerId == MtpNodeManger.Dft.CurSTKNodeId && x.CreateDate == DateTime.Now.ToString("yyyyMMdd"));
                            
                        }
                    }
                }
            }
            // A missing or empty file gives an empty list.
            return new List<AppConditionalOrderData>();
        }

  

        public List<AppConditionalOrderData> GetSkAutoDebtOrders()
        {
            var rst = new List<AppConditionalOrderData>();

            List<AutoDebtData> stockAutoDebtOrderDatas = null;
            // Uses the same node rule as the saved orders: all servers in multi-node mode,
            // otherwise only the current stock node's ID.
            if (Global.IsSTKMultiNode)
            {
                stockAutoDebtOrderDatas = s21Model.GetCurAutoDebtTrades();
            }
            else
            {
                stockAutoDebtOrderDatas = s21Model.GetCurAutoDebtTrades().FindAll(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
            }

            if (stockAutoDebtOrderDatas != null && stockAutoDebtOrderDatas.Count > 0)
            {

                stockAutoDebtOrderDatas.ForEach(x =>
                {
                    // Each row gets the first IsAutoDebt error whose StrategyId equals
                    // szAutoDebtID, matching the live handler.
                    var skErroMsgData = skEroModel.GetSKErroMsgList().Find(t => t.IsAutoDebt && t.StrategyId == x.szAutoDebtID);
                    AppConditionalOrderData data = new AppConditionalOrderData(x, skErroMsgData);
                    rst.Add(data);
                });

            }
            return rst;
        }

      
        public AppCommonPositionData FindPosition(string pSecurityId, string pExchangeId, string inverstorId, string serverId)
        {

            // Returns the first matching position, or null when there is none.
            return stockPositionModel.FindPositionsByServerID(inverstorId, pSecurityId, pExchangeId, serverId)
                .FirstOrDefault();
        }
        /// <summary>
        /// 设置当前监控股票
        /// </summary>
        /// <param name="pSecurity"></param>
        public void SetMonitorSecurity(AppInstrumentData pSecurity)
        {
            MonitorSecurity = pSecurity;
        }
        /// <summary>
        /// 请求回购可转债数据
        /// </summary>
        /// <returns></returns>
        public async void AsyncLoadRepurchaseBondData()
        {
            await Task.Run(() =>
            {
                // Fetches the bond list from the configured RepurchaseBondServer on a thread-pool
                // thread, passing 5000 as the timeout argument.
                var rst = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.RepurchaseBondServer, 5000);
                var data = JsonHelper.DeserializeAppData<RepurchaseBondJsonData>(rst);
                // A failed request or a reply that does not parse leaves the view as it was.
                if (data == null || data.data == null)
                    return;
                List<AppRepurchaseBondData> bondInfos = data.data.ToRepurchaseBondData();
                foreach (AppRepurchaseBondData datum in bondInfos)
                {
                    // Each bond's key, BondId.ExchangeId, is added to the market model's filter
                    // before the view receives the list.
                    marketModel.AddDataFilter(datum.BondId + "."+datum.ExchangeId);
                 
                    // Name and sell unit come from the local instrument when PrmKey finds one;
                    // otherwise they keep the values from the reply.
                    var security = instModel.FindSecurity(datum.PrmKey);
                    if (security != null)
                    {
                        datum.BondName = security.SecurityName;
                        datum.OrderSellUnit = security.OrderSellUnit;
                    }
                }
                conditionalTradeView?.UpdateRepurchaseBondData(bondInfos);
            });
        }

        /// <summary>
        /// 处理信用条件单 
        /// </summary>
        /// <param name="data"></param>
        /// <param name="option"></param>
        public void HandleAutoDebtOrder(AutoDebtData data, BelsaRioOption option)
        {
            // Null data sends nothing.
            if (data != null)
            {
                ManageSkS21Request req = null;
                // Options not listed leave req null, so nothing is sent.
                switch (option)
                {
                    case BelsaRioOption.OpModify: //修改
                        req = new ManageSkS21Request(AppWorkingFlowType.StkModifyAutoDebt);
                        break;
                    case BelsaRioOption.OpCancel: //撤消
                        req = new ManageSkS21Request(AppWorkingFlowType.StkCancelAutoDebt);
                        break;
                    case BelsaRioOption.OpDisable: //停用
                        req = new ManageSkS21Request(AppWorkingFlowType.StkDisableAutoDebt);
                        break;
                    case BelsaRioOption.OpEnable: //启用
                        // Enable sends nothing for an order whose cStatus is 'F'.
                        if (data.cStatus != 'F')
                        {
                            req = new ManageSkS21Request(AppWorkingFlowType.StkEnableAutoDebt);
                        }

                        break;
                    case BelsaRioOption.OpDelete: //销毁
                        req = new ManageSkS21Request(AppWorkingFlowType.StkDeleteAutoDebt);
                        break;
                }
                if (req != null)
                {
                    req.mCombOrderToOprt = data;
                    AppProxyHandler.Instance.ManageSkS21(req);
                }
            }
        }

        /// <summary>
        /// 股票交易是否已登录
        /// </summary>
        public bool IsUserLogin => Global.StockLogined();

        /// <summary>
        /// 本地没有的合约(篮子成分股): 由行情缓存补上涨跌停价
        /// </summary>
        public void InitNoLocalInstrumentData(AppInstrumentData data)
        {
            // Without a cached quote, the instrument keeps its existing limit prices.
            AppMarketData market = PresenterHelper.FindCacheMarket(data.SecurityId, data.ExchangeId);
            if (market != null)
            {
                data.UpperLimitPrice = market.UpperLmtPrice;
                data.LowerLimitPrice = market.LowerLmtPrice;
            }
        }

        /// <summary>
        /// 价格折合的最小变动价位个数
        /// </summary>
        public int GetPriceJumpCount(double price, AppInstrumentData data)
        {
            // A tick at or below zero returns 0 instead of dividing.
            if (data.PriceTick <= 0)
            {
                return 0;
            }
            // Math.Round absorbs floating-point error. For example, price 10.25 with tick 0.01
            // divides to about 1024.9999 and rounds to 1025.
            return (int)Math.Round(price / (double)data.PriceTick);
        }

        /// <summary>
        /// 股票条件单是否可以操作
        /// </summary>
        /// <param name="isSKV2"></param>
        /// <returns></returns>
        public bool IsSKStockInit(bool isSKV2, string nodeId = "")
        {
            StandardAuthResponse_MarketItem_SelectedMarketItem stockNode;
            // A blank nodeId means the current stock node; otherwise the node with that ID is
            // taken from StkNodes.
            if (string.IsNullOrWhiteSpace(nodeId))
            {
                stockNode = MtpNodeManger.Dft.CurSTKNode;
            }
            else
            {
                stockNode = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == nodeId);
            }
            if (stockNode == null)
            {
                TraceHelper.Default.Info(string.Format("IsSKStockInit 未就绪 isSKV2={0} nodeId={1}：节点不存在", isSKV2, nodeId));
                return false;
            }
            // isSKV2 chooses which readiness flag is checked. A missing node or an unready flag is
            // logged with all four login and init flags, and false is returned.
            var ret = isSKV2 ? stockNode.isSKV2Init : stockNode.isSKInit;
            if (!ret)
            {
                TraceHelper.Default.Info(string.Format("IsSKStockInit 未就绪 isSKV2={0} nodeId={1} isLoginSK={2} isLoginSKV2={3} isSKInit={4} isSKV2Init={5}", isSKV2, stockNode.nodeId, stockNode.isLoginSK, stockNode.isLoginSKV2, stockNode.isSKInit, stockNode.isSKV2Init));
            }
            return ret;
        }

        /// <summary>
        /// 保存创建中条件单
        /// </summary>
        /// <param name="data"></param>
        public void DumpLocalCondOrder(List<AppConditionalOrderData> data)
        {
            // Overwrites the whole file with the given list, and GetCreateStateCondOrders reads it
            // back.
            string filePath = getCondOrderPath();
            if (!File.Exists(filePath))
            {
                // File.Create returns an open stream, so it is closed at once before StreamWriter
                // opens the same path.
                File.Create(filePath).Close();
            }
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                var jdata = JsonHelper.SerializeAppData(data);
                sw.Write(jdata);
            }

        }

        private string getCondOrderPath()
        {
            //将创建态预埋单存放在本地Nativ/CondOrder目录下GlobalSetting.LoginedStockUserIdAll对应的文件中
            if (!Directory.Exists("nativ/CondOrder/"))
            {
                // The path is relative, so it resolves against the process working directory; the
                // directory is created on first use.
                Directory.CreateDirectory("nativ/CondOrder/");
            }
            string filePath = "nativ/CondOrder/" + Global.LoginedStockUserIdAll + ".json";
            return filePath;
        }

        /// <summary>
        /// 生成持仓篮子
        /// </summary>
        /// <returns></returns>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            // Returns null rather than an empty basket when there are no positions. Otherwise it
            // returns a basket named "我的持仓" holding only the items whose converted volume is above
            // zero.
            GBasketData data = null;
            var skPositions = stockPositionModel.GetToraPositions(true);
            if (skPositions != null && skPositions.Count > 0)
            {
                data = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(skPositions.Count);
                skPositions.ForEach(x =>
                {
                    var item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (item.Volume > 0)
                    {
                        items.Add(item);
                    }
                    
                });
                data.AddItems(items);
            }
            return data;
        }

        /// <summary>
        /// 获取当前委托资金账户下的持仓
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <returns></returns>
        public List<AppCommonPositionData> GetStockPosition(string inverstorId)
        {
            // An empty investor ID returns positions above zero for every investor.
            if (!string.IsNullOrEmpty(inverstorId))
            {
                return stockPositionModel.GetToraPositions(true)
                    .FindAll(x => x.Position > 0 && x.InvestorID == inverstorId);
            }

            return stockPositionModel.GetToraPositions(true).FindAll(x => x.Position > 0);
        }

        public List<GBasketData> GetExistingBaskets()
        {
            return basketModel.GetGBasketData(true);
        }
        /// <summary>
        /// 计算条件单价格
        /// </summary>
        public double CalcCondPrice(AppInstrumentData security, string inverstorId, CondBasePriceType condBasePriceType, double rate, string serverId)
        {
            // rate is a percentage offset for every base type except FixedPrice, where it is the
            // price itself. A base type not listed returns 0.
            double price = 0;
            switch (condBasePriceType)
            {
                case CondBasePriceType.FixedPrice:
                    price = rate;
                    break;
                case CondBasePriceType.CurrentPrice:
                    // CurrentPrice is computed from PreClosePrice. For example, previous close
                    // 10.00, rate 5 and Digits 2 give round(10.00 + 0.50, 2) = 10.50; a null
                    // security gives 0.
                    price = security != null
                        ? Math.Round((security.PreClosePrice + security.PreClosePrice * rate / 100),security.Digits)
                        : 0;
                    break;
                case CondBasePriceType.HoldingPrice:
                    {
                        if (security != null)
                        {
                            // The base is the cached position's holding cost, rounded to Digits
                            // and then offset. For example, cost 8.126, rate -10 and Digits 2 give
                            // 8.13 - 0.813 = 7.317, which rounds to 7.32. Without a position, the
                            // base is 0, so the result is 0.
                            var position = PresenterHelper.FindStockCachePositionByServerID(inverstorId, security.SecurityId,
                                security.ExchangeId, serverId);
                            double posPrice = 0;
                            if (position != null)
                            {
                                posPrice = Math.Round(position.PositionHoldingCostPrice, security.Digits);
                            }
                            price = Math.Round(posPrice + posPrice * rate / 100, security.Digits);
                        }
                        else
                        {
                            price = 0;
                        }
                    }
                    break;
                case CondBasePriceType.CostPrice:
                    {
                        if (security != null)
                        {
                            var position = PresenterHelper.FindStockCachePositionByServerID(inverstorId, security.SecurityId,
                                security.ExchangeId, serverId);
                            double posPrice = 0;
                            if (position != null)
                            {
                                // Same as HoldingPrice, except that the base is PositionCostPrice.
                                posPrice = Math.Round(position.PositionCostPrice, security.Digits);
                            }
                            price = Math.Round(posPrice + posPrice * rate / 100, security.Digits);
                        }
                        else
                        {
                            price = 0;
                        }
                    }
                    break;
            }
            return price;
        }

        /// <summary>
        /// 组合籃子策恋计算数量
        /// </summary>
        public int CalcVolumeByPolicy(AppInstrumentData security, BasketTradePolicyType pType, int volume, int pValue, bool isSell)
        {
            // Policy types not listed return the volume unchanged.
            int newVolume = volume;
            switch (pType)
            {
                case BasketTradePolicyType.Percent:
                    // Percent multiplies the volume by pValue directly; for example, 200 and 3
                    // give 600.
                    newVolume = volume * pValue;
                    break;
                case BasketTradePolicyType.NewVolume:
                    newVolume = pValue;
                    break;
                case BasketTradePolicyType.TenThousandYuanRMB:
                case BasketTradePolicyType.TenThousandYuanHKD:
                    // A sell with pValue 100 keeps the volume as is.
                    if (pValue == 100 && isSell)
                    {
                        newVolume = volume;
                    }
                    else
                    {
                        // Otherwise volume * pValue / 100 is cut down to a whole multiple of the
                        // order unit. For example, volume 12345 and pValue 100 on a buy give
                        // 12345.0, which becomes 12345, then 123 after dividing by 100, then
                        // 12300.
                        double newOrderMoney = volume * pValue * 1d / 100;
                        int orderUnit = 100;
                        if (security != null)
                        {
                            // The unit is the larger of the security's minimum limit buy volume
                            // and its buy unit, or 100 when the security is unknown.
                            orderUnit = Math.Max(security.MinLimitOrderBuyVolume, security.OrderBuyUnit);
                        }
                        newVolume = ((int)newOrderMoney / orderUnit) * orderUnit;
                    }
                    break;
            }
            return newVolume;
        }

        /// <summary>
        /// 获取可转债的市场股票列表
        /// </summary>
        public List<AppInstrumentData> GetBondConversionInstruments()
        {
            // Filters the whole instrument list, not only stocks, with IsBondConversion.
            return instModel.GetWholeInstruments().FindAll(x => x.IsBondConversion());
        }

        /// <summary>
        /// 超出了最大委托数量限制
        /// </summary>
        /// <param name="condOrder"></param>
        /// <returns></returns>
        public bool IsOverMaxLimitOrderVolume(AppConditionalOrderData condOrder)
        {
            // Auto-debt orders and unknown securities are never reported as over the limit.
            if (condOrder.isSkAutoDebtOrder) return false;

            var security = instModel.FindSecurity(condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
            if (security == null) return false;

            // Any price type other than '2' is checked against the market-order maximum.
            bool isLimitOrder = condOrder.cOrderPriceType == '2'; //限价单
            bool isBuy = condOrder.cDirection == '0'; //买入
            int maxVolume = 0;
            if (isBuy)
            {
                maxVolume = isLimitOrder
                    ? security.MaxLimitOrderBuyVolume
                    : security.MaxMarketOrderBuyVolume;
            }
            else
            {
                maxVolume = isLimitOrder
                    ? security.MaxLimitOrderSellVolume
                    : security.MaxMarketOrderSellVolume;
            }

            // For example, a limit buy for 1,200,000 against MaxLimitOrderBuyVolume 1,000,000
            // returns true; an equal volume returns false.
            return condOrder.iVolume > maxVolume;
        }


        /// <summary>
        /// 当前行情是否满足触发条件单的条件
        /// </summary>
        /// <param name="condOrder"></param>
        /// <returns></returns>
        public bool IsCurMarketSatisfiedCondition(AppConditionalOrderData condOrder)
        {
           
            if (condOrder == null) return false;
            // These five trigger types are not evaluated locally and return false.
            int triggerType = (int)condOrder.CondTriggerType;
            if (triggerType == 2103 || triggerType == 2205 ||
                triggerType == 2206 || triggerType == 2301 ||
                    triggerType == 2401)
            {
                return false;
            }

            // Without a cached quote, the result is false.
            var marketData = PresenterHelper.FindCacheMarket(condOrder.SecurityID, condOrder.ExchangeIDStr, true);
            if (marketData == null) return false;

            // Range triggers take their bounds from AppendConditionPrice and dCondPrice, in
            // swapped roles for S09 and counter orders. Type 2203 holds when the last price lies
            // within [lower, upper] inclusive; for example, bounds of 9.5 and 10.5 with a last
            // price of 10.0 give true.
            if (triggerType == 2203 || triggerType == 2204)
            {
                double upperPrice = 0;
                double lowerPrice = 0;
                if (condOrder.IsSkCond())
                {
                    upperPrice = condOrder.AppendConditionPrice;
                    lowerPrice = condOrder.dCondPrice;
                }
                else
                {
                    upperPrice = condOrder.dCondPrice;
                    lowerPrice = condOrder.AppendConditionPrice;
                }
                if (triggerType == 2203)
                {
                    if (marketData.LastPrice <= upperPrice && marketData.LastPrice >= lowerPrice)
                    {
                        return true;
                    }
                }
                else if (triggerType == 2204)
                {
                    // Type 2204 holds only when the last price is at least upperPrice and at most
                    // lowerPrice.
                    if (marketData.LastPrice >= upperPrice && marketData.LastPrice <=lowerPrice )
                    {
                        return true;
                    }
                }

                return false;
            }

            //当前十档盘口行情
            Dictionary<double, long> quotaDict = new Dictionary<double, long>(); 
            // Builds up to five ask and five bid levels keyed by price, skipping zero prices. When
            // an ask and a bid share a price, the ask volume is kept because asks are added first.
            if (marketData.AskPrice1 > 0 && !quotaDict.ContainsKey(marketData.AskPrice1)) quotaDict.Add(marketData.AskPrice1,marketData.AskVolume1);
            if (marketData.AskPrice2 > 0 && !quotaDict.ContainsKey(marketData.AskPrice2)) quotaDict.Add(marketData.AskPrice2, marketData.AskVolume2);
            if (marketData.AskPrice3 > 0 && !quotaDict.ContainsKey(marketData.AskPrice3)) quotaDict.Add(marketData.AskPrice3, marketData.AskVolume3);
            if (marketData.AskPrice4 > 0 && !quotaDict.ContainsKey(marketData.AskPrice4)) quotaDict.Add(marketData.AskPrice4, marketData.AskVolume4);
            if (marketData.AskPrice5 > 0 && !quotaDict.ContainsKey(marketData.AskPrice5)) quotaDict.Add(marketData.AskPrice5, marketData.AskVolume5);
            if (marketData.BidPrice1 > 0 && !quotaDict.ContainsKey(marketData.BidPrice1)) quotaDict.Add(marketData.BidPrice1, marketData.BidVolume1);
            if (marketData.BidPrice2 > 0 && !quotaDict.ContainsKey(marketData.BidPrice2)) quotaDict.Add(marketData.BidPrice2, marketData.BidVolume2);
            if (marketData.BidPrice3 > 0 && !quotaDict.ContainsKey(marketData.BidPrice3)) quotaDict.Add(marketData.BidPrice3, marketData.BidVolume3);
            if (marketData.BidPrice4 > 0 && !quotaDict.ContainsKey(marketData.BidPrice4)) quotaDict.Add(marketData.BidPrice4, marketData.BidVolume4);
            if (marketData.BidPrice5 > 0 && !quotaDict.ContainsKey(marketData.BidPrice5)) quotaDict.Add(marketData.BidPrice5, marketData.BidVolume5);

            // Any parse or lookup exception in the cases below returns false.
            try
            {
                switch (condOrder.cCondType)
                {
                    case '2': //时间触发型
                        // Case '2' compares the current local time with TrgTime as parsed by
                        // DateTime.Parse.
                        DateTime dateTime = DateTime.Parse(condOrder.TrgTime);
                        return DateTime.Now > dateTime;
                    case '4':
                        return marketData.LastPrice >= condOrder.dCondPrice;
                    case '5':
                        return marketData.LastPrice <= condOrder.dCondPrice;
                    case '6':
                        return marketData.AskPrice1 >= condOrder.dCondPrice;
                    case '7':
                        return marketData.AskPrice1 <= condOrder.dCondPrice;
                    case '8':
                        return marketData.BidPrice1 >= condOrder.dCondPrice;
                    case '9':
                        return marketData.BidPrice1 <= condOrder.dCondPrice;
                    case 'a':
                        {
                            // Cases 'a' and 'b' read RelativeParam as a volume threshold and
                            // compare it with the book volume at exactly dCondPrice; a price not
                            // in the book returns false. For example, 'a' with threshold 500 and
                            // 800 at that price gives true.
                            long tgVolume = long.Parse(condOrder.RelativeParam);
                            if (!quotaDict.ContainsKey(condOrder.dCondPrice)) return false;
                            long mktVolume = quotaDict[condOrder.dCondPrice];
                            return mktVolume >= tgVolume;

                        }
                    case 'b':
                        {
                            long tgVolume = long.Parse(condOrder.RelativeParam);
                            if (!quotaDict.ContainsKey(condOrder.dCondPrice)) return false;
                            long mktVolume = quotaDict[condOrder.dCondPrice];
                            return mktVolume <= tgVolume;
                        }
                    case 'n': //涨停价买1
                        {
                            // Case 'n' finds the upper limit price in the book and is true when
                            // the volume there is at or below the threshold.
                            long tgVolume = long.Parse(condOrder.RelativeParam);
                            if (!quotaDict.ContainsKey(marketData.UpperLmtPrice)) return false;
                            long mktVolume = quotaDict[marketData.UpperLmtPrice];
                            return mktVolume <= tgVolume;
                        }
                    default:
                        // Condition types not listed are treated as not satisfied.
                        return false;
                }
            }
            catch
            {
                return false;
            }
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            // The response is cast to ManageTradeResponse, and only StkOrderMaxQuery replies are
            // acted on.
            var req = rsp as ManageTradeResponse;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.StkOrderMaxQuery:

                    //处理当前报入资金情况。

                    if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType == (int)BuyVolumeMethed.BuyFundEnuogh
                        && req.maxOrderFiledData != null
                        && req.maxOrderFiledData.OrderPriceType == '2'
                        && req.maxOrderFiledData.Direction == '0'
                        )
                    {
                        // The reported maximum is adjusted only for limit buy orders, only when
                        // the stock buy-volume setting is BuyFundEnuogh, and only when the
                        // counter's maximum equals the security's MaxLimitOrderBuyVolume.
                        var security = PresenterHelper.FindSecurity(req.maxOrderFiledData.SecurityID+"."+((Jallazo.Common4.TTORATstpExchangeIDType)req.maxOrderFiledData.ExchangeID).GetEnumFieldDescription());
                        if (security != null && security.MaxLimitOrderBuyVolume== req.maxOrderFiledData.MaxVolume)
                        {
                            // The estimated cost is volume times price times 1.1, converted with
                            // MidPointRateHK for HK stocks. For example, 10,000 at 5.00 gives
                            // 55,000; with a rate of 0.9, it becomes 49,500.
                            var money = req.maxOrderFiledData.MaxVolume * req.maxOrderFiledData.LimitPrice *1.1;
                            if (security.IsHKStock() && Global.MidPointRateHK != 0d)
                            {
                                money *= Global.MidPointRateHK;
                              
                            }
                            bool isSucess = false;
                            // If available funds cannot be read, or do not exceed the estimate,
                            // the counter's maximum is passed on unchanged.
                            var asset = this.assetModel.GetToraCurrentAssetAvailable( out isSucess);

                            if (isSucess)
                            {
                                if (asset > money)
                                {
                                    var price = req.maxOrderFiledData.LimitPrice;
                                    if (security.IsHKStock() && Global.MidPointRateHK != 0d)
                                    {
                                        price *= Global.MidPointRateHK;

                                    }
                                    // Otherwise the maximum is recomputed from available funds at
                                    // the converted price; a result of zero or less keeps the
                                    // counter's value.
                                    var volume = PresenterHelper.CalcMaxOrderVolume(security, asset, price);
                                    if (volume > 0)
                                    {
                                        req.maxOrderFiledData.MaxVolume = volume;
                                    }
                                }
                            
                            }


                        }
                    }


                    // The view receives maxOrderFiledData whether or not it was adjusted.
                    conditionalTradeView?.UpdateMaxOrderVolume(req.maxOrderFiledData);

                    break;
            }
        }

        /// <summary>
        /// 请求委托
        /// </summary>
        /// <param name="orderData"></param>
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData, string serverID)
        {
            var queryMaxOrder = new CTORATstpReqInquiryMaxOrderVolumeField
            {
                ExchangeID = orderData.ExchangeID,
                SecurityID = orderData.SecurityID,
                Direction = orderData.Direction,
                OrderPriceType = orderData.OrderPriceType,
                LimitPrice = orderData.LimitPrice,
                InvestorID = orderData.InvestorID,
                ShareholderID = orderData.ShareholderID,
                TimeCondition = orderData.TimeCondition,
                VolumeCondition = orderData.VolumeCondition
            };

            // An empty investor falls back to the logged-in stock investor. That resolved investor
            // is then used for the shareholder lookup below.
            if (string.IsNullOrEmpty(orderData.InvestorID))
            {
                queryMaxOrder.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.ShareholderID))
            {
                  // An empty shareholder ID is resolved for the investor and the order's exchange.
                  queryMaxOrder.ShareholderID =   LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock,queryMaxOrder.InvestorID,(ToraExchangeType)queryMaxOrder.ExchangeID);
            }

            var request = new ManageOrderRequest(AppWorkingFlowType.StkCashOrderQueryQry);
            request.ToraMaxOrder = queryMaxOrder;
            // A blank server ID leaves nodeId unset on the request.
            if(!string.IsNullOrWhiteSpace(serverID))
            {
                request.nodeId = serverID;
            }
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// 获胜条件单价格类型描述
        /// </summary>
        /// <param name="priceType"></param>
        /// <param name="timeCondition"></param>
        /// <param name="volumeCondition"></param>
        /// <returns></returns>
        public string GetCondOrderPriceTypeDesc(char priceType,char timeCondition, char volumeCondition,char trgOrderPriceType)
        {
            // Unknown price types, and type '2' with a trigger type outside '1' to '4', return an
            // empty string.
            string desc=string.Empty;
            switch (priceType)
            {
                case '2':
                    switch (trgOrderPriceType)
                    {
                        case '1':
                            desc= "自定义价格";
                            break;
                        case '3':
                            desc = "卖一价";
                            break;
                        case '2':
                            desc = "最新价";
                            break;
                        case '4':
                            desc = "买一价";
                            break;
                    }
                    break;
                case '6':
                    desc= "本方最优";
                    break;
                case '3':
                    desc = "对手方最优";
                    break;
                // Type '5' depends on the time condition and type '1' on the volume condition; '1'
                // selects the first description in both cases.
                case '5':
                    desc = timeCondition == '1'
                                         ? "最优五档即时成交剩余撤销"
                                         : "最优五档成交转限价";
                    break;

                case '1':
                    desc = volumeCondition == '1'
                        ? "立即成交转撤销"
                        : "全额成交转撤销";
                    break;

            }
            return desc;

        } 
        /// <summary>
        /// dispose
        /// </summary>
        public void Dispose()
        {
            // Reverses the constructor. Each handler is removed before its model is disposed, and
            // the AppProxyHandler singleton subscription is removed last.
            stockTradeModel.evtToraOrderUpdated -= StockTradeModel_evtToraOrderUpdated;
            stockTradeModel.evtToraTradeUpdated -= StockTradeModel_evtToraTradeUpdated;
            stockTradeModel.evtToraCondOrderUpdated -= StockTradeModel_evtToraCondOrderUpdated;
            stockTradeModel.Dispose();
            stockPositionModel.OnMvpToraPositionUpdated -= StockPositionModel_OnMvpToraPositionUpdated;
            stockPositionModel.OnMvpToraPositionUpdated2 -= StockPositionModel_OnMvpToraPositionUpdated2;
            stockPositionModel.Dispose();
            stockCondModel.SkStockCondOrderChanged -= StockCondModel_SkStockCondOrderChanged;
            stockCondModel.SkStockCondOrderOprtFailed -= StockCondModel_SkStockCondOrderOprtFailed;
            stockCondModel.Dispose();
            instModel.OnSecurityListUpdated -= InstModel_OnSecurityListUpdated;
            instModel.Dispose();
            suerDefModel.SkStockCondOrderChanged -= SuerDefModel_SkStockCondOrderChanged;
            suerDefModel.SkStockCondOrderOprtFailed -= SuerDefModel_SkStockCondOrderOprtFailed;
            suerDefModel.Dispose();
            marketModel.Dispose();
            s21Model.SkAutoDebtTradeChanged -= S21Model_SkAutoDebtTradeChanged;
            s21Model.SkAutoDebtTradeOprtFailed -= S21Model_SkAutoDebtTradeOprtFailed;
            s21Model.Dispose();
            skEroModel.SKErroMsgDataChanged -= SkEroModel_SKErroMsgDataChanged;
            skEroModel.Dispose();
            basketModel.evtQryBasket -= BasketModel_evtQryBasket;
            basketModel.Dispose();
            assetModel.OnMvpToraCQCAssetUpdated -= AssetModel_OnMvpToraCQCAssetUpdated;
            assetModel.Dispose();
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }

        public int GetCreateCount()
        {
            // Counts orders with cCondStatus 'P' across the S09, auto-debt, counter and locally
            // saved lists. Each call rebuilds all four lists and reads the local file again.
            List<AppConditionalOrderData> list = new List<AppConditionalOrderData>();
            list.AddRange(this.GetSkCondOrders());
            list.AddRange(this.GetSkAutoDebtOrders());
            list.AddRange(this.GetToraCondOrders());
            list.AddRange(this.GetCreateStateCondOrders());
            int total=list.Where(m => m.cCondStatus == 'P').Count();
            return total;

        }
        #endregion
    }
}
