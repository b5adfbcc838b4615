/*
 * Runs stock combination-condition orders. A user's order is saved as a '|'-delimited user-defined
 * record, and a polling thread started in the constructor watches two flags. When the message
 * handler delivers a CombCond message, the code stores it, copies each condition's value and
 * trigger state into the cached orders, and sets isCondMsgUpdated. The thread then evaluates each
 * running order's 且/或 logic against that message, and on a true result marks the order triggered
 * and sends a real order tagged "stkcomb" plus its id. Order changes or a market-server change set
 * isCondOrderUpdated, which makes the thread resend every order's parsed conditions as a
 * CombCondSubscribe message, while the rest feeds the registered views and computes basket volumes
 * and prices.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 股票组合条件交易Presenter
    /// </summary>
    public class StockCombCondTradePresenter : IDisposable
    {
        /// <summary>
        /// 股票组合交易View
        /// </summary>
        private IStockCombCondTradeView<StockCombCondTradePresenter> combCondTradeView = null;
        /// <summary>
        /// 股票自定义指数交易View
        /// </summary>
        private IStkCombCondBasketTradeView<StockCombCondTradePresenter> combCondBasketTradeView;
        /// <summary>
        /// 组合条件消息
        /// </summary>
        private CombCondMessage combCondMessage;
        /// <summary>
        /// 订单队列
        /// </summary>
        private ConcurrentQueue<AppCombCondOrderData> combCondOrderQueue = new ConcurrentQueue<AppCombCondOrderData>();
        #region 委托资产管理Model
        /// <summary>
        /// The model fields are created and subscribed in the constructor and unsubscribed and
        /// disposed in Dispose; the user-defined-message model is also read by the worker thread on
        /// every pass.
        /// </summary>
        private XtraMyAssetModel assetModel;
        private PositionModel positionModel;
        private GBasketModel basketModel;
        private MvpInstrumentModel instModel;
        private SUserDefMsgModel userDefMsgModel;
        private TradeUpdateModel tradeModel;
        /// <summary>
        /// Polling thread running DoHandleCombCondOrder; it is created as a foreground thread and
        /// leaves its loop only once Dispose sets isDisposed.
        /// </summary>
        private Thread handleCombCondOrderTrd;
        private bool isDisposed = false;
        /// <summary>
        /// Set by Handler_NofitySMMessageUpdated after a new CombCond message is stored; the worker
        /// clears it and runs the trigger checks.
        /// </summary>
        private bool isCondMsgUpdated = false;
        /// <summary>
        /// Set when orders change or the market server changes; the worker clears it and resends
        /// all orders through UpdateToMemory.
        /// </summary>
        private bool isCondOrderUpdated = false;
        /// <summary>
        /// Caches a successful check in IsMdConnect, so after one successful download later calls
        /// return true without a request.
        /// </summary>
        private bool isMdConnect;
        /// <summary>
        /// Records that this presenter created the shared message handler and subscribed to it in
        /// StartMessageHandler.
        /// </summary>
        private bool isSubscribe = false;
        /// <summary>
        /// When true, order updates and LoadOrders keep only orders whose SInfo starts with
        /// "stkcomb"; Is_showCCTradesOnly does the same for fills by looking up each fill's order.
        /// </summary>
        public bool Is_showCCOrdersOnly = true;
        public bool Is_showCCTradesOnly = true;
        #endregion
        /// <summary>
        /// Subscribes to the models and the market server, then starts the worker thread at once;
        /// views may not be registered yet, so the event handlers call them through
        /// null-conditional access.
        /// </summary>
        public StockCombCondTradePresenter()
        {
            //账户
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraCQCAssetUpdated += AssetModel_OnMvpToraCQCAssetUpdated;
            //持仓
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            //数字篮子             
            basketModel = new GBasketModel();
            basketModel.evtQryBasket += BasketModel_evtQryBasket;
            //合约 
            instModel = new MvpInstrumentModel();
            //委托成交
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            //用户自定义消息
            userDefMsgModel = new SUserDefMsgModel();
            userDefMsgModel.SkStockCombCondOrderChanged += UserDefMsgModel_SkStockCombCondOrderChanged;
            userDefMsgModel.SkStockCondOrderOprtFailed += UserDefMsgModel_SkStockCondOrderOprtFailed;
            WebMarketHandler.Instance.OnMarketServerUpdated += Instance_OnMarketServerUpdated;
            //组合条件处理
            handleCombCondOrderTrd = new Thread(new ThreadStart(this.DoHandleCombCondOrder));
            handleCombCondOrderTrd.Start();
        }

        /// <summary>
        /// Pushes the full asset list to the main view on every asset update.
        /// </summary>
        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            combCondTradeView?.UpdateAssets(assetModel.GetCQCAllToraAsset(true));
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            // Only holdings with a positive position are shown; AsnyGetIniTradeData applies the
            // same filter.
            List<AppCommonPositionData> stockPositions = positionModel.GetToraPositions(true).FindAll(x => x.Position > 0);
            combCondTradeView?.UpdateStockPositions(stockPositions);
        }

        /// <summary>
        /// The subscription message carries the market server's ip and port, so a server change
        /// makes the worker resend it with the new address.
        /// </summary>
        private void Instance_OnMarketServerUpdated(object sender, EventArgs e)
        {
           isCondOrderUpdated = true;
        }

        /// <summary>
        /// Both views are told to reload their basket source after a basket query completes.
        /// </summary>
        private void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            combCondBasketTradeView?.UpdateGBaksetSrc();
            combCondTradeView?.UpdateGBaksetSrc();
        }

        /// <summary>
        /// 发送委托
        /// </summary>
        /// <param name="order"></param>
        public void InputCombCondOrder(AppCombCondOrderData order)
        {   //写入内存
            // Only stores the order record with status 'P', which stamps the current time as its
            // insert time; no exchange order is sent here, that happens in PlaceOrder once the
            // worker finds the conditions true.
            SaveConditionalOrder(MakeupUserDefMsgFld(order, 'P'));
        }

        /// <summary>
        /// The first presenter to call this creates the shared handler, subscribes, installs it
        /// globally and launches the condition process; a later caller that finds a handler already
        /// present only subscribes its own callback.
        /// </summary>
        public void StartMessageHandler()
        {
            if (SMMessageHandler.Handler == null)
            {
                SMMessageClientHandler messageHandler = new SMMessageClientHandler();
                messageHandler.NofitySMMessageUpdated += Handler_NofitySMMessageUpdated;
                SMMessageHandler.AssignHandler(messageHandler);
                StartUpCombCondApp();
                isSubscribe = true;
            }
            else if(!isSubscribe)
            {
                SMMessageHandler.Handler.NofitySMMessageUpdated += Handler_NofitySMMessageUpdated;
            }
        }

        private void StartUpCombCondApp()
        {
            // Copies of CombCondApp running from this program's current directory are killed
            // before a new one starts, so each install runs one instance; copies from other
            // directories are left alone.
            List<Process> processExist = Process.GetProcessesByName("CombCondApp").ToList();
            if (processExist.Count > 0)
            {
                for (int i = 0; i < processExist.Count; i++)
                {
                    try
                    {
                        // Reading MainModule can throw for processes this one cannot inspect; the
                        // catch logs that and moves on to the next process.
                        if (Path.GetDirectoryName(processExist[i].MainModule.FileName) == Environment.CurrentDirectory)
                        {
                            processExist[i].Kill();
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }

            }
            // The executable is expected beside the program in the current directory and is
            // launched hidden with that directory as its working directory.
            string appPath = Environment.CurrentDirectory;
            Process process = new Process {
                StartInfo = new ProcessStartInfo {
                    FileName = Path.Combine(appPath, "CombCondApp.exe"),
                    UseShellExecute = true,
                    WorkingDirectory = appPath,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    CreateNoWindow = true
                }
            };
            // Without the monitoring program (not part of this install) the failure is logged like
            // the ones above, and the orders still go out
            try
            {
                process.Start();
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
            }
        }
        
        /// <summary>
        /// Polls every 50 ms until Dispose. Each flag is cleared before its work runs, so an update
        /// that arrives during the work sets it again and is handled on the next pass rather than
        /// lost.
        /// </summary>
        private void DoHandleCombCondOrder()
        {
            while (!isDisposed)
            {
                // The running orders are read on every pass, even when no flag is set, so the list
                // reflects the model at the moment a flag is seen.
                List<AppCombCondOrderData> combCondOrders = userDefMsgModel.GetCurStkCombCondOrders().FindAll(x => x.IsRunning());
                if (isCondMsgUpdated)   //条件消息所有更新了
                {
                    isCondMsgUpdated = false;
                    for (int i = 0; i < combCondOrders.Count; i++)
                    {
                        var condOrder = combCondOrders[i];//逐个委托触发判断
                        // Each running order is checked against the last stored CombCond message;
                        // orders whose logic is false are checked again on the next message.
                        if (IsCombCondTrigger(condOrder))//触发
                        {
                            //更新委托订单状态为触发
                            condOrder.Status = '1';
                            // Status is set to '1' on the cached order, while the saved record
                            // takes its status from CombCondOrderStatusType.Trigger; the record is
                            // sent before the exchange order goes out.
                            UpdateConditionalOrder(condOrder, CombCondOrderStatusType.Trigger);
                            //发送委托
                            PlaceOrder(condOrder);
                        }
                    }
                }
                if (isCondOrderUpdated) //条件双委托变化重新保存
                {
                    isCondOrderUpdated = false;
                    // Sends all current orders, not only running ones; stopped orders go out with
                    // IsRunning false and no parsed conditions.
                    UpdateToMemory(userDefMsgModel.GetCurStkCombCondOrders());
                }
                Thread.Sleep(50);
            }
        }
        /// <summary>
        /// Builds an exchange order from the condition order; SInfo is "stkcomb" plus the condition
        /// id, the tag IsStockCombCondOrder uses to pick these orders and their fills back out.
        /// </summary>
        public void PlaceOrder(AppCombCondOrderData data)
        {
            CTORATstpInputOrderField orderField = new CTORATstpInputOrderField
            {
                SecurityID = data.SecurityID,
                ExchangeID = data.ExchangeID,
                VolumeTotalOriginal = data.VolumeTotalOriginal,
                Direction = data.Direction,
                OrderPriceType = data.OrderPriceType,
                TimeCondition = data.TimeCondition,
                LimitPrice = data.LimitPrice,
                VolumeCondition = data.VolumeCondition,
                Operway = '3',
                SInfo = "stkcomb" + data.SzCondOrderID,
                InvestorID = data.InvestorID,
                ShareholderID = data.ShareholderID
            };
            //最新价与盘口价格，不用于最优价格
            if (data.TriggerOrderPriceType != '1' && data.TriggerOrderPriceType != '\0')
            {
                // For trigger price types '2', '3' and '4' the price comes from cached market data
                // (last, ask1 and bid1) shifted by PriceTicks ticks; for example last 10.00 with
                // PriceTicks 2 and PriceTick 0.01 gives 10.02. Any other type leaves triPrice 0,
                // and if no market data is cached the order keeps data.LimitPrice.
                double triPrice = 0.0;
                AppMarketData triggerMarketData = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);
                if (triggerMarketData != null)
                {
                    switch (data.TriggerOrderPriceType)
                    {
                        case '3':
                            triPrice = triggerMarketData.AskPrice1 + data.PriceTicks * data.PriceTick;
                            break;
                        case '2':
                            triPrice = triggerMarketData.LastPrice + data.PriceTicks * data.PriceTick;
                            break;
                        case '4':
                            triPrice = triggerMarketData.BidPrice1 + data.PriceTicks * data.PriceTick;
                            break;
                    }
                    //价格带处理
                    var security = PresenterHelper.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    // The price is clamped to the day's limits only for securities flagged
                    // bPriceLimit: with UpperLmtPrice 10.01 the 10.02 above becomes 10.01. An
                    // unknown security skips the clamp.
                    if (security != null && security.bPriceLimit && triPrice > triggerMarketData.UpperLmtPrice)
                        triPrice = triggerMarketData.UpperLmtPrice;
                    else if (security != null && security.bPriceLimit && triPrice < triggerMarketData.LowerLmtPrice)
                        triPrice = triggerMarketData.LowerLmtPrice;
                    orderField.LimitPrice = triPrice;
                }
            }
            else if (data.TriggerOrderPriceType == '1')//自定义价格
            {
                // A custom price shifts the stored limit price by PriceTicks ticks, only for
                // OrderPriceType '2', the code GetCombCondOrderPriceType gives to the limit-price
                // labels; for a '\0' trigger type the stored limit price is sent as is.
                if(data.OrderPriceType == '2')//限价单
                {
                    orderField.LimitPrice = data.LimitPrice + data.PriceTicks * data.PriceTick;
                }
            }
            // The order's NodeId is passed along with the order and the working-flow type for
            // condition placement.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderField, AppWorkingFlowType.P0690_CC_PLACEORDER, data.NodeId);

        }

        /// <summary>
        /// With the filter on, a fill reaches the view only if it belongs to a "stkcomb" order; the
        /// check searches all orders for the fill's OrderSysId on every fill.
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            if (Is_showCCTradesOnly)
            {
                if (IsStockCombCondOrder(data)) combCondTradeView?.UpdateStockTrade(data);
            }
            else
            {
                combCondTradeView?.UpdateStockTrade(data);
            }
        }

        /// <summary>
        /// Same filter as for fills, but here the order's own SInfo is checked directly.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (Is_showCCOrdersOnly)
            {
                if (IsStockCombCondOrder(data)) combCondTradeView?.UpdateStockOrder(data);
            }
            else
            {
                combCondTradeView?.UpdateStockOrder(data);
            }
        }

        /// <summary>
        /// Operation failures reported by the user-defined-message model are shown with their error
        /// text.
        /// </summary>
        private void UserDefMsgModel_SkStockCondOrderOprtFailed(object sender, SKUserDefMsgModelEventArgs e)
            => combCondTradeView?.ShowMsgBox(e.errMsg);

        /// <summary>
        /// Any change makes the worker resend the subscription; a deletion is removed from the
        /// view, and every other change redraws the order list with the latest condition values.
        /// </summary>
        private void UserDefMsgModel_SkStockCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            isCondOrderUpdated = true;
            if(e.operationType == SKOperationType.DELETE)
            {
                combCondTradeView?.DeleteCombCondOrders(e.combCondOrderData);
            }
            else 
            UpdateCombCondOrders();
        }

        /// <summary>
        /// 更新组合条件单到内存
        /// </summary>
        /// <param name="combCondOrders"></param>
        private void UpdateToMemory(List<AppCombCondOrderData> combCondOrders)
        {
            // Without a message handler there is nowhere to send, so nothing is built.
            if(SMMessageHandler.Handler == null) return;
            string ip;
            int port;
            // The current market server's ip and port travel in every subscription message.
            WebMarketHandler.Instance.GetMarketServerIp(out ip, out port);
            CombCondMessage ccMsg = new CombCondMessage
            {
                MessageCode = SMMessageCodeType.CombCondSubscribe,
                CombCondDatas = new List<CombCondData>(),
                MarketIp = ip,
                MarketPort = port
            };
            for (int i = 0; i < combCondOrders.Count; i++)
            {
                AppCombCondOrderData order = combCondOrders[i];
                CombCondData combCondData = new CombCondData
                {
                    CombCondId = order.SzCondOrderID,
                    SecurityID = order.SecurityID,
                    ExchangeID = order.ExchangeID,
                    IsRunning = order.IsRunning()
                };
                // Only running orders get parameters and parsed conditions; stopped ones are sent
                // with just their id, security and IsRunning false.
                if (order.IsRunning())
                {
                    try
                    {
                    combCondData.PriceTick = order.PriceTick;
                    combCondData.ProductId = order.ProductId;
                    // MACDParam and KDJParam are comma lists of integers, e.g. "5,10,3" becomes
                    // {5, 10, 3}; a null or non-numeric value throws into the catch below.
                    combCondData.MACDParam = order.MACDParam.Split(',').Select(x => int.Parse(x)).ToArray();
                    combCondData.KDJParam = order.KDJParam.Split(',').Select(x => int.Parse(x)).ToArray();
                    combCondData.Conds = new List<CombCondItem>();
                    // CondParam holds ';'-separated items whose '#'-separated fields start with a
                    // CombCond_CondType member name; for example "A1#x#5;B3#y#z" gives two items.
                    // Empty segments are dropped.
                    string[] condECs = order.CondParam.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // All is used only to visit every item; the lambda always returns true, so no
                    // item is skipped unless one throws.
                    condECs.All(x =>
                    {
                        CombCondItem condEC = new CombCondItem();
                        string[] itemAry = x.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                        // The first field must be a CombCond_CondType member name; Enum.Parse
                        // throws on anything else, which marks the whole order not running.
                        condEC.CondType = (char)(CombCond_CondType)Enum.Parse(typeof(CombCond_CondType), itemAry[0]);
                        // Field layout by type: A2 has period, condition and parameter; other A
                        // types have condition and parameter; B1 has index level, MA level, MA
                        // condition and MA parameter; B2 has level, location and condition; B3 has
                        // level and condition. Any other type carries only CondType.
                        if (itemAry[0].StartsWith("A"))
                        {
                            if ("A2".Equals(itemAry[0]))
                            {
                                condEC.RealTimeCondPeriod = (char)itemAry[1].GetEnumByDescription<CombCond_RealTimeCondPeriod>();
                                condEC.RealTimeCond = (char)itemAry[2].GetEnumByDescription<CombCond_RealTimeCond>();
                                condEC.RealTimeCondParam = itemAry[3];

                            }
                            else
                            {
                                condEC.RealTimeCond = (char)itemAry[1].GetEnumByDescription<CombCond_RealTimeCond>();
                                condEC.RealTimeCondParam = itemAry[2];
                            }
                        }
                        else if ("B1".Equals(itemAry[0]))
                        {
                            condEC.IndexLevel = (char)itemAry[1].GetEnumByDescription<CombCond_IndexLevel>();
                            condEC.MALevel = (char)itemAry[2].GetEnumByDescription<CombCond_MALevel>();
                            condEC.MACond = (char)itemAry[3].GetEnumByDescription<CombCond_MACond>();
                            condEC.MAParam = itemAry[4];
                        }
                        else if ("B2".Equals(itemAry[0]))
                        {
                            condEC.IndexLevel = (char)itemAry[1].GetEnumByDescription<CombCond_IndexLevel>();
                            condEC.IndexLocation = (char)itemAry[2].GetEnumByDescription<CombCond_IndexLocation>();
                            condEC.IndexCond = (char)itemAry[3].GetEnumByDescription<CombCond_IndexCond>();
                        }
                        else if ("B3".Equals(itemAry[0]))
                        {
                            condEC.IndexLevel = (char)itemAry[1].GetEnumByDescription<CombCond_IndexLevel>();
                            condEC.IndexCond = (char)itemAry[2].GetEnumByDescription<CombCond_IndexCond>();
                        }
                        combCondData.Conds.Add(condEC);
                        return true;
                    });
                    }
                    catch (Exception ex)
                    {
                        // A malformed item stops parsing for this order only: it is logged and
                        // sent with IsRunning false, the conditions parsed so far stay in its
                        // list, and the remaining orders are still processed.
                        TraceHelper.Default.Error(ex.ToString());
                        combCondData.IsRunning = false;
                    }
                }
                ccMsg.CombCondDatas.Add(combCondData);
            }
            // The message is handed to SMMessageHandler as one batch holding every order.
            SMMessageHandler.UpdateToMemory(ccMsg);
        }

        /// <summary>
        /// 注册股票组合条件View
        /// </summary>
        /// <param name="view"></param>
        public void RegisterView(IStockCombCondTradeView<StockCombCondTradePresenter> view)
        {
            // Must be called before AsnyGetIniTradeData, which uses the view without a null check;
            // the other callbacks skip the view while it is null.
            combCondTradeView = view;
        }

        /// <summary>
        /// 注册股票组合交易View
        /// </summary>
        /// <param name="view"></param>
        public void RegisterBasketView(IStkCombCondBasketTradeView<StockCombCondTradePresenter> view)
        {
            // Read only by the basket reload callback.
            combCondBasketTradeView = view;
        }

        /// <summary>
        /// 根据资金账户和账户id返回资产ordersysid,资金账户通过多账户方式获得
        /// </summary>
        /// <param name="inverstorId"></param>
        /// <param name="serverId"></param>
        /// <returns></returns>
        public AppAssetData LoadAssetByInverstorId(string inverstorId, string serverId)
        {
            // Returns whatever the asset model holds for that investor and server pair.
            var myAsset = assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
            return myAsset;
        }
        /// <summary>
        /// 组合条件委托赋值到结构体
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        private stUserDefineMsg MakeupUserDefMsgFld(AppCombCondOrderData orderData, char status)
        {
            // Builds the stored record: key "stkcomb", the condition id as szID, and szValue as 21
            // '|'-separated fields in a fixed order, so moving one field shifts every later one.
            stUserDefineMsg udm = new stUserDefineMsg();
            udm.szKey = "stkcomb";
            udm.szID = orderData.SzCondOrderID;   //委托号 	
            string szCode = string.Format("{0}.{1}", orderData.SecurityID, orderData.ExchangeID);//代码
            string szInvestID = orderData.InvestorID;               //资金账号 	
            string szShare = orderData.ShareholderID;               //股东账户 	
            // A blank investor falls back to the logged-in stock investor, and a blank shareholder
            // is looked up for that investor and the order's exchange, on the order's node when
            // one is set.
            if (string.IsNullOrEmpty(szInvestID))
            {
                szInvestID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(szShare))
            {
                if(!string.IsNullOrWhiteSpace(orderData.NodeId))
                    szShare = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STK, szInvestID, (ToraExchangeType)(int)orderData.ExchangeID, orderData.NodeId);
                else
                    szShare = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STK, szInvestID, (ToraExchangeType)(int)orderData.ExchangeID);
            }
            string szBuyOrSell = orderData.Direction.ToString();//买卖方向
            // Price type, volume condition and time condition are written as one three-character
            // field, e.g. '2', '1', '3' gives "213".
            string szPriceType = string.Format("{0}{1}{2}", orderData.OrderPriceType, orderData.VolumeCondition, orderData.TimeCondition);//价格类型,//价格条件，////委托条件
            string szPrice = orderData.LimitPrice.ToString();//价格	
            string szCount = orderData.VolumeTotalOriginal.ToString();//委托数量	
            string szNodeId = orderData.NodeId;//nodeId
            // The date falls back to today as yyyyMMdd when no trading date is known.
            string szDate = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd")
                : Global.TradingDate;    //委托时间，交易日          	
            // Status 'P' marks a new order and stamps the current time as insert time, while any
            // other status keeps the stored InsertTime; likewise status '#' stamps a new start
            // time, otherwise RunTime is kept.
            string szTime = status == 'P' ? DateTime.Now.ToString("HHmmss")
                : orderData.InsertTime;    //委托时间，委托时间 
            string szStartTime = status == '#' ? DateTime.Now.ToString("HHmmss")
                : orderData.RunTime;//运行时间
            // This field holds the minimum price tick; the tick count PriceTicks is written later,
            // after TriggerOrderPriceType.
            string szPriceTicks = orderData.PriceTick.ToString();//最小报价单位
            string szMACDParam = orderData.MACDParam;//MACD参数
            string szKDJParam = orderData.KDJParam;//KDJ参数
            char orderPriceType = orderData.ProductId;//组合类别
            string szLoginUser = Global.LoginedStockUserIdAll; //多个登录账户，以逗号分隔       
            // Field order: code.exchange, investor, shareholder, direction, price-type triple,
            // price, volume, CondParam, CondLogic, status; then node, date, time, tick, MACD, KDJ,
            // ProductId, trigger price type, tick count; then start time and login users. Both
            // format strings end with '|', which supplies the separators between the groups.
            string szValue =  string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|", szCode,szInvestID,szShare,szBuyOrSell,szPriceType,szPrice,szCount,orderData.CondParam,orderData.CondLogic,status)+
                              string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|", szNodeId,szDate,szTime,szPriceTicks,szMACDParam,szKDJParam,orderPriceType,orderData.TriggerOrderPriceType,orderData.PriceTicks)+
                              szStartTime +"|"+szLoginUser;
           udm.szValue = szValue;
           return udm;
        }

        /// <summary>
        /// 保存组合条件单
        /// </summary>
        /// <param name="field"></param>
        public void SaveConditionalOrder(stUserDefineMsg field)
        {
            // Saves are sent as non-credit P0671 requests through the proxy handler; no reply is
            // awaited here.
            ManageSKUserDefRequest request = new ManageSKUserDefRequest(AppWorkingFlowType.P0671_DIGIT_Save);
            request.UserMsgFld = field;
            request.IsCredit = false;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }
        
        /// <summary>
        /// Only CombCond messages are handled. The message is stored and the view refreshed before
        /// isCondMsgUpdated is set, so when the worker sees the flag it evaluates against this
        /// message.
        /// </summary>
        private void Handler_NofitySMMessageUpdated(object sender, SMMessageNofityEvtArgs e)
        {
            switch (e.message.MessageCode)
            {
                case SMMessageCodeType.CombCond:
                    combCondMessage = e.message as CombCondMessage;
                    UpdateCombCondOrders();
                    isCondMsgUpdated = true;
                    break;
            }
        }

        /// <summary>
        /// 更新组合条件单状态
        /// </summary>
        private void UpdateCombCondOrders()
        {
            // Copies each running order's condition values and trigger states from the last
            // CombCond message into the cached order objects, matched by condition id; orders
            // absent from the message keep their old values.
            var currentOrderDatas = userDefMsgModel.GetCurStkCombCondOrders();
            if (currentOrderDatas != null && combCondMessage?.CombCondDatas != null)
            {
                for (int i = 0; i < combCondMessage.CombCondDatas.Count; i++)
                {
                    CombCondData condData = combCondMessage.CombCondDatas[i];
                    var orderData = currentOrderDatas.Find(x => x.SzCondOrderID == condData.CombCondId);
                    if (orderData != null && orderData.IsRunning())
                    {
                        if (condData.Conds == null) continue;
                        for (int j = 0; j < condData.Conds.Count; j++)
                        {
                            CombCondItem condECItem = condData.Conds[j];
                            // CondType codes map to fields as '0' last price, '1' up/down percent,
                            // '2' volume, '3' amount, '4' turnover rate, '5' amplitude, '9' net
                            // inflow, '6' MA, '7' MACD and '8' KDJ; unknown codes are ignored.
                            switch (condECItem.CondType)
                            {
                                case '0':
                                    orderData.LastPrice = condECItem.CondValue;
                                    orderData.IsLastPriceTrg = condECItem.IsTrigger;
                                    break;
                                case '1':
                                    orderData.UpDownPer = condECItem.CondValue;
                                    orderData.IsUpDownPerTrg = condECItem.IsTrigger;
                                    break;
                                case '2':
                                    orderData.Volume = condECItem.CondValue;
                                    orderData.IsVolumeTrg = condECItem.IsTrigger;
                                    break;
                                case '3':
                                    orderData.Amount = condECItem.CondValue;
                                    orderData.IsAmountTrg = condECItem.IsTrigger;
                                    break;
                                case '4':
                                    orderData.TurnoverRate = condECItem.CondValue;
                                    orderData.IsTurnoverRateTrg = condECItem.IsTrigger;
                                    break;
                                case '5':
                                    orderData.Amplitude = condECItem.CondValue;
                                    orderData.IsAmplitudeTrg = condECItem.IsTrigger;
                                    break;
                                case '9':
                                    orderData.NetInflow = condECItem.CondValue;
                                    orderData.IsNetInflowTrg = condECItem.IsTrigger;
                                    break;
                                case '6':
                                    orderData.MA = condECItem.CondValue;
                                    orderData.IsMATrg = condECItem.IsTrigger;
                                    break;
                                case '7':
                                    orderData.MACD = condECItem.CondValue;
                                    orderData.IsMACDTrg = condECItem.IsTrigger;
                                    break;
                                case '8':
                                    orderData.KDJ = condECItem.CondValue;
                                    orderData.IsKDJTrg = condECItem.IsTrigger;
                                    break;
                            }
                        }
                    }
                }
            }
            // With multi-node trading all orders are shown; otherwise only those on the current
            // stock node.
            if (Global.IsSTKMultiNode)
            {
                combCondTradeView?.UpdateCombCondOrders(currentOrderDatas);
            }
            else
            {
                combCondTradeView?.UpdateCombCondOrders(currentOrderDatas.FindAll(x => x.NodeId == MtpNodeManger.Dft.CurSTKNode.nodeId));
            }
        }
        /// <summary>
        /// 自定义指数根据我的持仓快速嵌入创建模板
        /// </summary>
        /// <param name="weightVolumeFromUsefulPosition">权重股数量是否读取可用持仓</param>
        /// <returns></returns>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            // Returns null when there are no positions; otherwise a basket named "我的持仓" holding
            // only the positions whose converted Volume is positive.
            GBasketData basket = null;
            List<AppCommonPositionData> stockPositions = positionModel.GetToraPositions(true);
            if (stockPositions != null && stockPositions.Count > 0)
            {
                basket = new GBasketData("我的持仓");

                List<GBasketItemData> items = new List<GBasketItemData>(stockPositions.Count);
                stockPositions.ForEach(x =>
                {
                    GBasketItemData gid = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (gid.Volume > 0) items.Add(gid);
                });


                basket.AddItems(items);
            }
            return basket;
        }
        /// <summary>
        /// 取已有的模板
        /// </summary>
        /// <returns></returns>
        public List<GBasketData> GetExistingBaskets()
        {
            return basketModel.GetGBasketData(true);
        }

        /// <summary>
        /// 计算基准交易策略下得申数
        /// </summary>
        /// <param name="gbasket">组合篮子</param>
        /// <param name="pType">运算策略</param>
        /// <param name="targetVolume">目标股数</param>
        /// <param name="Ratio">比例</param>
        /// <param name="tgMoney">目标金额</param>
        /// <param name="atdt">买卖方向</param>
        /// <returns></returns>
        public List<GBasketItemData> CalcVolumeByPolicy(GBasketData gbasket, BasketTradePolicyType pType, int targetVolume = 1, double Ratio = 0, double tgMoney = 0, ApiToraDirectionType atdt = ApiToraDirectionType.Buy)
        {
            // Works on clones so the caller's basket keeps its volumes; the returned list has one
            // item per basket item, some possibly with Volume 0.
            List<GBasketItemData> getItemData = new List<GBasketItemData>();
            gbasket.BasketItems.ForEach(x =>
            {
                GBasketItemData data = x.Clone();
                getItemData.Add(data);
            });
            switch (pType)
            {
                case BasketTradePolicyType.StockCount:
                    //按基准数量申购
                    if (targetVolume > 0)
                    {
                        // Example: an item of 300 shares with targetVolume 2 becomes 600; a
                        // targetVolume of 0 or less leaves volumes unchanged.
                        getItemData.ForEach(x => x.Volume = x.Volume * targetVolume);
                    }
                    break;
                case BasketTradePolicyType.SpecialMoney:
                    //自定义金额
                    if (targetVolume > 0)
                    {
                        // Every item's Volume becomes the target money value cast to int, and only
                        // when targetVolume is positive.
                        getItemData.ForEach(x => x.Volume = (int)tgMoney);
                    }
                    break;
                case BasketTradePolicyType.MaxMoney:
                    //尽可能多
                    getItemData.ForEach(x =>
                    {
                        // Volume starts at 0, so an item with no price, no money or an unknown
                        // security stays 0.
                        x.Volume = 0;
                        // GetPrice returns the upper limit price or 110% of the previous close, so
                        // the count is what the money buys at that high price.
                        double stockPrice = GetPrice(x.StockID, x.ExchangeID);
                        if (tgMoney > 0 && stockPrice > 0)
                        {
                            double maxVol = tgMoney / stockPrice;
                            var security = instModel.FindSecurity(x.PrmKey);
                            if (security != null)
                            {
                                //特殊处理(科创板)  申购最小为200股
                                if (security.IsSHKC)
                                {
                                    // For IsSHKC securities a buy below 200 shares becomes 0 and
                                    // anything larger is truncated to whole shares with no lot
                                    // rounding; sells are truncated the same way.
                                    if (atdt == ApiToraDirectionType.Buy)
                                    {
                                        if (maxVol < 200)
                                        {
                                            x.Volume = 0;
                                        }
                                        else
                                        {
                                            x.Volume = (int)maxVol;
                                        }
                                    }
                                    else
                                    {
                                        x.Volume =(int) maxVol;
                                    }
                                }
                                else
                                {
                                    int orderUnit = GetOrderUnit(x.StockID, x.ExchangeID);
                                    // The cast binds to maxVol before the division, so this rounds
                                    // down to whole lots: 100000 at price 11.0 gives 9090.9, then
                                    // 9090, then 9000 with a 100-share unit.
                                    x.Volume = (int)maxVol / orderUnit * orderUnit;
                                }
                            }
                        }
                    });
                    break;
                case BasketTradePolicyType.FollowMarket:
                case BasketTradePolicyType.FollowIndex:
                    //按比例
                    if (Ratio > 0)
                    {
                        getItemData.ForEach(x =>
                        {
                            // Example: 1500 shares at Ratio 0.3 gives 450, rounded down to 400
                            // with a 100-share unit; a Ratio of 0 or less leaves volumes
                            // unchanged.
                            double vol = x.Volume * Ratio;
                            int orderUnit = GetOrderUnit(x.StockID, x.ExchangeID);
                            x.Volume = (int)vol / orderUnit * orderUnit;
                        });
                    }
                    break;
            }
            return getItemData;
        }
        /// <summary>
        /// 获取交易价格
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <returns></returns>
        private double GetPrice(string stockId, string exchangeId)
        {
            // Returns the upper limit price for securities with bPriceLimit, otherwise the
            // previous close times 1.1 (10.00 gives 11.00), and -1 for an unknown security, which
            // MaxMoney treats as no price.
            var security = instModel.FindSecurity(stockId + "." + exchangeId);
            if (security != null)
            {
                if (security.bPriceLimit) return security.UpperLimitPrice;
                else return security.PreClosePrice * 1.1;
            }
            return -1;
        }

        private int GetOrderUnit(string stockId, string exchangeId)
        {
            int default_unit = 100;
            var security = instModel.FindSecurity(stockId + "." + exchangeId);
            if (security != null)
            {
                // The lot is the larger of the minimum limit buy volume and the buy unit, e.g. 200
                // and 1 give 200; unknown securities use 100.
                return Math.Max(security.MinLimitOrderBuyVolume, security.OrderBuyUnit);
            }
            return default_unit;
        }
        /// <summary>
        /// 对于特殊合约进行修正
        /// </summary>
        /// <returns></returns>
        public string GetOrderPriceType(string stockId, string exchangeId, string orderPriceType)
        {
            // A label containing "五档价" becomes "限价" when the security is found and disallows it;
            // an unknown security keeps the label. Any label containing "涨跌幅" always becomes "限价".
            if (orderPriceType.Contains("五档价"))
            {
                var security = instModel.FindSecurity(stockId + "." + exchangeId);
                if (security != null)
                {
                    bool allowed = AllowdWuDangJiaPriceOrder(security);
                    if (!allowed)
                    {
                        return "限价";
                    }
                }
            }
            if(orderPriceType.Contains("涨跌幅"))
            {
                return "限价";
            }
            return orderPriceType;
        }

        public bool AllowdWuDangJiaPriceOrder(AppInstrumentData appInstrumentData)
        {
            // Any of the three status bits 0x8, 0x10 or 0x20, or a bond, rules the order type out;
            // every branch returns false, so the order of the checks does not change the result.
            long status = appInstrumentData.Status;
            if ((status & 0x8) > 0)
            {
                return false;
            }
            else if ((status & 0x10) > 0)
            {
                return false;
            }
            else if ((status & 0x20) > 0)
            {
                return false;
            }
            else if (appInstrumentData.IsBond())
            {
                return false;
            }
            return true;
        }
        public double GetOrderPric(string stockId, string exchangeId, string orderType, bool isTrgOrderPriceType, double radion, bool isBuy)
        {
            var security = instModel.FindSecurity(stockId + "." + exchangeId);
            // For "自定义价格" the price is PreClosePrice moved by radion percent and rounded to the
            // tick's decimal places: tick 0.01 gives 2 places, so 10.00 with radion 5 gives 10.5.
            // An unknown security returns 0.
            if (("自定义价格").Equals(orderType))
            {
                if (security != null)
                {
                    var arry = security.PriceTick.ToString().Split('.');
                    int i = 0;
                    // The decimal count is read from the tick's string form; a tick with no
                    // fractional part gives 0 places, or 3 for IsSZHK securities.
                    if (arry.Length == 2)
                    {
                        i = arry[1].Length;
                    }
                    else if (security.IsSZHK)
                    {
                        i = 3; 
                    }
                    var tgPrice = Math.Round(security.PreClosePrice * (1 + radion / 100), i);
                    return tgPrice;
                }
                else return 0;
            }
            else
            {
                // Otherwise, for non-trigger price types on IsSSE or IsBSE securities, a buy gets
                // the upper limit and a sell the lower limit; everything else returns 0.
                if (!isTrgOrderPriceType && security != null&&(security.IsSSE()||security.IsBSE))
                {
                    return isBuy ? security.UpperLimitPrice : security.LowerLimitPrice;
                }
                else return 0;
            }
        }

        /// <summary>
        /// 加载委托
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            // With the filter on, only orders whose SInfo starts with "stkcomb" are returned;
            // otherwise every order the trade model holds.
            List<AppToraOrderData> orderDatas = new List<AppToraOrderData>();
            if (Is_showCCOrdersOnly)
            {
                orderDatas = tradeModel.GetToraOrders(true).FindAll(x => IsStockCombCondOrder(x));
            }
            else
            {
                orderDatas = tradeModel.GetToraOrders(true);
            }
            return orderDatas;
        }
        /// <summary>
        /// 加载成交
        /// </summary>
        public List<AppCommonFillData> LoadTrades()
        {
            List<AppCommonFillData> trades= new List<AppCommonFillData>();
            if (Is_showCCTradesOnly)
            {
                // Fills are gathered order by order through OrderSysId, so they come grouped per
                // condition order rather than in the trade model's order.
                List<AppToraOrderData> combCondOrder = tradeModel.GetToraOrders(true).FindAll(x => IsStockCombCondOrder(x));
                if(combCondOrder.Count > 0)
                {
                    List<AppCommonFillData>  allTrades = tradeModel.GetInitTradeData(true);
                    combCondOrder.ForEach(x =>
                    {
                        List<AppCommonFillData> tradeDatas = allTrades.FindAll(y => y.OrderSysId == x.OrderSysID);
                        if(tradeDatas != null) trades.AddRange(tradeDatas);
                    });
                }
            }
            else
            {
                // Without the filter, only fills whose AssetClassName is "股票" are returned.
                trades = tradeModel.GetInitTradeData(true).FindAll(x=>x.AssetClassName == "股票");
            }
            return trades;
        }

        /// <summary>
        /// Runs the three loads on a thread-pool thread and pushes the results to the view from
        /// there; the view is used without a null check, so RegisterView must come first.
        /// </summary>
        public async void AsnyGetIniTradeData()
        {
            await Task.Run(() =>
            {
                combCondTradeView.UpdateStockOrders(LoadOrders());
                combCondTradeView.UpdateStockTrades(LoadTrades());
                List<AppCommonPositionData> stockPositions = positionModel.GetToraPositions(true).FindAll(x => x.Position > 0);
                combCondTradeView.UpdateStockPositions(stockPositions);
            });
        }
        /// <summary>
        /// 是否组合条件委托
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        private bool IsStockCombCondOrder(AppToraOrderData orderData)
        {
            // Orders are recognised only by the "stkcomb" prefix that PlaceOrder writes into
            // SInfo.
            return orderData.SInfo.StartsWith("stkcomb");
        }
        private bool IsStockCombCondOrder(AppCommonFillData tradeData)
        {
           // A fill is matched to its order by OrderSysId; a fill whose order is not cached counts
           // as not a condition order.
           AppToraOrderData order = tradeModel.GetToraOrders(true).Find(x => x.OrderSysID == tradeData.OrderSysId);

            if (order != null && order.SInfo.StartsWith("stkcomb")) return true;
            else return false;
        }

        /// <summary>
        /// 更新组合条件单状态
        /// </summary>
        /// <param name="condOrder"></param>
        /// <param name="status"></param>
        public void UpdateConditionalOrder(AppCombCondOrderData condOrder, CombCondOrderStatusType status)
        {
            // Rebuilds the full record with the given status and sends it as a P0672 update;
            // insert and start times are kept from the order unless the status is 'P' or '#'.
            stUserDefineMsg udm = MakeupUserDefMsgFld(condOrder, (char)status);
            ManageSKUserDefRequest request = new ManageSKUserDefRequest(AppWorkingFlowType.P0672_DIGIT_UPDATE);
            request.UserMsgFld = udm;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }
        /// <summary>
        /// 删除组合条件单
        /// </summary>
        /// <param name="condOrder"></param>
        public void DeleteConditionalOrder(AppCombCondOrderData condOrder)
        {
            // The delete request carries the full record with the order's current status.
            stUserDefineMsg udm = MakeupUserDefMsgFld(condOrder, condOrder.Status);
            ManageSKUserDefRequest request = new ManageSKUserDefRequest(AppWorkingFlowType.P0673_DIGIT_DELETE);
            request.UserMsgFld = udm;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }

        /// <summary>
        /// 查询数字委托单
        /// </summary>
        public void QryCombCondData()
        {
            // The query request names only the "stkcomb" key; no id is set.
            ManageSKUserDefRequest request = new ManageSKUserDefRequest(AppWorkingFlowType.P0674_DIGIT_Qry);
            request.UserMsgFld = new stUserDefineMsg();
            request.UserMsgFld.szKey = "stkcomb";
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }
        /// <summary>
        /// 判断组合条件逻辑是否真
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        public bool IsCombCondTrigger(AppCombCondOrderData orderData)
        {
            // Evaluates CondLogic, a formula of condition ids joined by 且 (and), 或 (or) and
            // parentheses, against this order's trigger flags in the last CombCond message.
            // Example: "A1且(A2或B1)" with A1 true, A2 false and B1 true becomes
            // "True且(False或True)", then "True且True", then true. Any exception, a missing message
            // or leftover parentheses give false.
            bool result = false;
            try
            {
                //条件ID与真假的对应字典
                Dictionary<string, bool> condTrueFalse = new Dictionary<string, bool>();
                string condLogic = orderData.CondLogic;
                // Splitting on the operators and parentheses leaves the bare ids; each id is
                // looked up once, and an id with no matching condition in the message counts as
                // false.
                var condEC = condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var condId in condEC)
                {
                    if (!condTrueFalse.ContainsKey(condId))
                        condTrueFalse[condId] = combCondMessage?.CombCondDatas?.Find(x => x.CombCondId == orderData.SzCondOrderID)?.Conds?.Find(t => ((CombCond_CondType)t.CondType).ToString() == condId)?.IsTrigger ?? false;
                }
                foreach (var condec in condTrueFalse)
                {
                    // Ids are replaced with "True" or "False" text, which
                    // IsCondLogicTrueWithoutPar later reads with bool.Parse.
                    condLogic = condLogic.Replace(condec.Key, condec.Value.ToString());
                }
                condLogic = HandleCondLogicPar(condLogic, 0);
                // If parentheses remain after the nesting limit in HandleCondLogicPar, the result
                // stays false.
                if (!condLogic.Contains("(") && !condLogic.Contains(")"))
                {
                    result = IsCondLogicTrueWithoutPar(condLogic);
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Evaluates the innermost parenthesised groups, replaces each with its value, then
        /// recurses until no '(' remains or 20 levels have passed. Example: "(True且(False或True))"
        /// yields the groups "True且(False或True)" and "False或True"; only the second has no '(' and
        /// is replaced, giving "(True且True)", which the next level turns into "True".
        /// </summary>
        private string HandleCondLogicPar(string condLogic, int recursionCount)
        {
            //一层层向外运算
            if(recursionCount > 20) return condLogic;//避免无限迭代
            char[] chAry = condLogic.ToCharArray();
            // Holds the position of every bracket in ascending order, so a '(' can be matched by
            // scanning the brackets after it.
            SortedDictionary<int, char> sd_Par = new SortedDictionary<int, char>();
            for (int i = 0; i < chAry.Length; i++)
            {
                if (chAry[i] == '(' || chAry[i] == ')')
                {
                    sd_Par.Add(i, chAry[i]);
                }
            }
            List<string> strAry = new List<string>();
            foreach (var openBracket in sd_Par)
            {
                if (openBracket.Value != '(') continue;
                // Counts nested '(' seen after the opening one; each ')' closes a nested one
                // first, and the ')' met at depth 0 is the match. An unmatched '(' adds no group.
                int internalctl = 0;
                foreach (var laterBracket in sd_Par)
                {
                    if (laterBracket.Key > openBracket.Key)
                    {
                        if (openBracket.Value != laterBracket.Value)
                        {
                            if (internalctl == 0)
                            {
                                strAry.Add(condLogic.Substring(openBracket.Key + 1, laterBracket.Key - openBracket.Key - 1));
                                break;
                            }
                            else
                            {
                                internalctl--;
                            }
                        }
                        else
                        {
                            internalctl++;
                        }
                    }
                }
            }
            strAry.ForEach(x =>
            {
                if (!x.Contains("("))
                {
                    bool bValue = IsCondLogicTrueWithoutPar(x);
                    // Replace changes every identical group at once, so repeated groups are all
                    // replaced in one step.
                    condLogic = condLogic.Replace("(" + x + ")", bValue.ToString());
                }
            });
            if (condLogic.Contains("("))
            {
                condLogic = HandleCondLogicPar(condLogic, recursionCount + 1);
            }
            return condLogic;
        }

        /// <summary>
        /// 判断不含括号的条件逻辑是否属于真
        /// </summary>
        /// <param name="condLogic">不含括号，含true false || &&的逻辑式</param>
        /// <returns></returns>
        public bool IsCondLogicTrueWithoutPar(string condLogic)
        {
            // Evaluates strictly left to right with no precedence between 且 and 或:
            // "True或False且False" is (True or False) and False, which is False. An empty string
            // gives false, and a token that is not True or False throws.
            var condEC = condLogic.Split(new char[] { '且', '或' }, StringSplitOptions.RemoveEmptyEntries);
            // The i-th operator joins token i to token i+1, so operators are collected in text
            // order.
            List<char> condOperator = new List<char>();
            foreach (var ch in condLogic.ToCharArray())
            {
                if (ch == '或' || ch == '且') condOperator.Add(ch);
            }
            bool bValue = false;
            for (int i = 0; i < condEC.Length; i++)
            {
                bool bEC = bool.Parse(condEC[i]);
                if (i > 0)
                {
                    if (condOperator[i - 1] == '或')
                    {
                        bValue |= bEC;
                    }
                    else if (condOperator[i - 1] == '且')
                    {
                        bValue &= bEC;
                    }
                }
                else
                {   //第一次进来
                    bValue = bEC;
                }
            }
            return bValue;
        }
        /// <summary>
        /// 清空组合条件消息
        /// </summary>
        public void ClearCombCondMessage()
        {
            // After clearing, IsCombCondTrigger finds no conditions and returns false for every
            // order, and UpdateCombCondOrders stops copying values until the next CombCond
            // message.
            this.combCondMessage = null;
        }

        /// <summary>
        /// 获取当前的组合条件单
        /// </summary>
        /// <returns></returns>
        public List<AppCombCondOrderData> GetCurStkCombCondOrders()
        {
            return userDefMsgModel.GetCurStkCombCondOrders();
        }

        /// <summary>
        /// 行情服务器是否可以连接
        /// </summary>
        /// <returns></returns>
        public bool IsMdConnect()
        {
            // Only a successful check is cached; while it fails, every call tries the download
            // again.
            if (isMdConnect) return true;
            // Reachability is tested by downloading update.json from the configured update server
            // path to a local file; a successful download counts as connected.
            isMdConnect = ApiHttpRequest.HttpDownload(AppConfig.Instance.Update_ServerPath + "update.json", "nativ/checkConnect.json");
            if (isMdConnect)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 按照策略计算股数
        /// </summary>
        /// <param name="security">证券合约</param>
        /// <param name="pType">策略类型</param>
        /// <param name="volume">基数</param>
        /// <param name="pValue">策略值</param>
        /// <param name="isSell">是否卖出</param>
        /// <returns>可用母单股数</returns>
        public int CalcVolumeByPolicy(AppInstrumentData security, BasketTradePolicyType pType, int volume, int pValue, bool isSell)
        {
            // Starts from the base volume, which is returned unchanged for any policy not listed.
            int totalVolume = volume;
            switch (pType)
            {
                // Example: base 300 with pValue 2 gives 600.
                case BasketTradePolicyType.StockCount:
                    //按基准数量交易
                    totalVolume = volume * pValue;
                    break;
                // SpecialMoney returns pValue itself as the volume.
                case BasketTradePolicyType.SpecialMoney:
                    //自定义金额
                    totalVolume = pValue;
                    break;
                // Selling 100% returns the whole base, odd lot included, so 1234 stays 1234. Other
                // cases take pValue percent and round down to the lot, e.g. 1234 at 50 gives 617,
                // then 600 with a 100-share unit.
                case BasketTradePolicyType.FollowMarket:
                case BasketTradePolicyType.FollowIndex:
                    //按比例
                    if (pValue == 100 & isSell)
                    {
                        totalVolume = volume;
                    }
                    else
                    {
                        double percent = volume * pValue * 1.0 / 100;
                        int orderUnit = 100;
                        if (security != null)
                        {
                            // Same lot rule as GetOrderUnit, with 100 when no security is given.
                            orderUnit = Math.Max(security.MinLimitOrderBuyVolume, security.OrderBuyUnit);
                        }
                        totalVolume = (int)percent / orderUnit * orderUnit;
                    }
                    break;
            }
            return totalVolume;
        }

        /// <summary>
        /// 组合条件下单时转换成alpha文字
        /// </summary>
        public void GetCombCondOrderPriceType(string orderType, out char priceType, out char timeCondition, out char volumeCondition, out char trgOrderPriceType)
        {
            // All outputs start as '\0', so an unknown label returns all four as '\0'.
            priceType = '\0';
            timeCondition = '\0';
            volumeCondition = '\0';
            trgOrderPriceType = '\0';
            // The labels 自定义价格, 卖一价, 最新价 and 买一价 all produce a limit order ('2', '1', '3') and
            // differ only in trgOrderPriceType, which PlaceOrder uses to choose the price source.
            switch (orderType)
            {
                case "限价":
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "本方最优":
                    priceType = '6';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "对手方最优":
                    priceType = '3';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "最优五档即时成交剩余撤销":
                    priceType = '5';
                    volumeCondition = '1';
                    timeCondition = '1';
                    break;
                case "最优五档成交转限价":
                    priceType = '5';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "立即成交转撤销":
                    priceType = '1';
                    volumeCondition = '1';
                    timeCondition = '1';
                    break;
                case "全额成交转撤销":
                    priceType = '1';
                    volumeCondition = '3';
                    timeCondition = '1';
                    break;
                case "自定义价格":
                    trgOrderPriceType = '1';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "卖一价":
                    trgOrderPriceType = '3';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "最新价":
                    trgOrderPriceType = '2';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "买一价":
                    trgOrderPriceType = '4';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
            }
        }


        public List<AppInstrumentData> GetBondConversionInstruments()
        {
            // Returns every instrument the model holds that reports IsBondConversion.
            return instModel.GetWholeInstruments().FindAll(x => x.IsBondConversion());
        }

        /// <summary>
        /// 超过单笔最大委托量
        /// </summary>
        /// <param name="condOrder"></param>
        /// <returns></returns>
        public bool IsOverMaxLimitOrderVolume(AppCombCondOrderData condOrder)
        {
            // An unknown security is never reported as over the limit.
            var security = instModel.FindSecurity(condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
            if (security == null) return false;
            // OrderPriceType '2' selects the limit-order caps and Direction '0' the buy caps;
            // anything else uses the market-order or sell caps. Example: a buy limit order of
            // 1,000,001 shares against MaxLimitOrderBuyVolume 1,000,000 returns true.
            bool bLimt = condOrder.OrderPriceType == '2';
            bool bBuy= condOrder.Direction == '0';
            int maxVol = 0;
            if (bBuy)
            {
                maxVol = bLimt ? security.MaxLimitOrderBuyVolume: security.MaxMarketOrderBuyVolume;
            }
            else
            {
                maxVol = bLimt ? security.MaxLimitOrderSellVolume: security.MaxMarketOrderSellVolume;
            }
            return condOrder.VolumeTotalOriginal> maxVol;
        }
        public void Dispose()
        {
            // The flag is set first so the worker leaves its loop within one 50 ms pass; the
            // shared message handler stays installed, and only this presenter's callback is
            // removed from it.
            isDisposed = true;
            assetModel.OnMvpToraCQCAssetUpdated -= AssetModel_OnMvpToraCQCAssetUpdated;
            assetModel.Dispose();
            positionModel.Dispose();
            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            basketModel.evtQryBasket -= BasketModel_evtQryBasket;
            basketModel.Dispose();
            instModel.Dispose();
            userDefMsgModel.Dispose();
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.Dispose();
            userDefMsgModel.SkStockCombCondOrderChanged -= UserDefMsgModel_SkStockCombCondOrderChanged;
            userDefMsgModel.SkStockCondOrderOprtFailed -= UserDefMsgModel_SkStockCondOrderOprtFailed;
            userDefMsgModel.Dispose();
            WebMarketHandler.Instance.OnMarketServerUpdated -= Instance_OnMarketServerUpdated;
            if (SMMessageHandler.Handler != null)
                SMMessageHandler.Handler.NofitySMMessageUpdated -= Handler_NofitySMMessageUpdated;
        }
    }
}
