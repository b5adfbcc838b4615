/*
 * Connects the credit trading models to two optionally registered views and runs conditional
 * orders whose conditions are evaluated by a separate monitoring process. The constructor
 * subscribes to the asset, position, basket, trade and user-defined-message models and starts a
 * polling thread that loops every 50 ms until Dispose sets isDisposed. When isCondOrderUpdated is
 * set, the thread sends the current order list to the monitoring server through SMMessageHandler;
 * when a pushed server message has set isCondMsgUpdated, it evaluates each running order's
 * condition logic against that message and places a credit order for each one that fires.
 * Conditional orders are stored as stUserDefineMsg records keyed "crtcomb" with a pipe-joined
 * value string, and placed orders carry "crtcomb" plus the order id in SInfo, so order and trade
 * lists can be filtered back to them. StartMessageHandler has to run first, because UpdateToMemory
 * returns early while no handler is assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using Jallazo.Cache;

using Jallazo.Common4;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Holds state shared between UI callbacks and the polling thread: event handlers set the bool
    /// flags, and DoHandleCombCondOrder reads and clears them.
    /// </summary>
    public class CreditCombCondTradePresenter : IDisposable
    {
        /// <summary>
        /// Stays null until RegisterView, so callbacks use ?. and drop any update that arrives
        /// earlier; AsnyGetIniTradeData calls it directly, so a view must be registered before that
        /// call.
        /// </summary>
        private ICreditCombCondTradeView<CreditCombCondTradePresenter> combCondTradeView = null;
        private XtraMyAssetModel assetModel;
        private PositionModel positionModel;
        private GBasketModel basketModel;
        private MvpInstrumentModel instModel;
        private SUserDefMsgModel userDefMsgModel;
        private TradeUpdateModel tradeModel;
        ConcurrentQueue<AppCombCondOrderData> combCondOrderQueue = new ConcurrentQueue<AppCombCondOrderData>();
        /// <summary>
        /// Started in the constructor and never joined; it ends only when its loop sees isDisposed.
        /// </summary>
        Thread handleCombCondOrderTrd;
        bool isDisposed = false;
        /// <summary>
        /// Set by Handler_NofitySMMessageUpdated after a SendDataToClient message, so that the
        /// polling thread re-checks trigger logic once and then clears it.
        /// </summary>
        bool isCondMsgUpdated = false;
        /// <summary>
        /// Set by order changes and by market-server changes, so that the polling thread resends
        /// the full order list to the monitoring server on its next pass.
        /// </summary>
        bool isCondOrderUpdated = false;
        /// <summary>
        /// The last server message, holding per-order condition values and trigger flags;
        /// UpdateCombCondOrders and IsCombCondTrigger read it, and while it is null every condition
        /// counts as not triggered.
        /// </summary>
        CombCondMessage combCondMessage;
        /// <summary>
        /// When true, order lists and live order updates are limited to orders whose SInfo starts
        /// with "crtcomb".
        /// </summary>
        public bool Is_showCCOrdersOnly = true;//添加显示订单和成交回报的选择
        /// <summary>
        /// Does the same for trades, by looking up each trade's order through OrderSysID.
        /// </summary>
        public bool Is_showCCTradesOnly = true;
        /// <summary>
        /// Second, optional view; it receives debts and basket refreshes and, like the main view,
        /// is null until registered.
        /// </summary>
        ICrtCombCondBasketTradeView<CreditCombCondTradePresenter> combCondBasketTradeView;
       
        /// <summary>
        /// Caches only a successful check in IsMdConnect; a false result is retried on the next
        /// call.
        /// </summary>
        bool isMdConnect;
        /// <summary>
        /// Keeps StartMessageHandler from attaching Handler_NofitySMMessageUpdated twice from the
        /// same presenter.
        /// </summary>
        bool isSubscribe;
        /// <summary>
        /// Every model event is wired before the thread starts. The thread is a foreground thread
        /// by default, so it keeps running until Dispose sets isDisposed.
        /// </summary>
        public CreditCombCondTradePresenter() 
        {
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated += AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            positionModel = new PositionModel();
            positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpCreditPositionUpdated;
            positionModel.OnMvpCreditDebtUpdated += PositionModel_OnMvpCreditDebtUpdated;
            basketModel = new GBasketModel();
            basketModel.evtQryBasket += BasketModel_evtQryBasket;
            instModel = new MvpInstrumentModel();
            tradeModel = new TradeUpdateModel();
            tradeModel.evtCreditOrderUpdated += TradeModel_evtCreditOrderUpdated;
            tradeModel.evtCreditTradeUpdated += TradeModel_evtCreditTradeUpdated;
            userDefMsgModel = new SUserDefMsgModel();
            userDefMsgModel.SkCreditCombCondOrderChanged += UserDefMsgModel_SkCreditCombCondOrderChanged;
            userDefMsgModel.SkStockCondOrderOprtFailed += UserDefMsgModel_SkStockCondOrderOprtFailed;
            // A change of market server sets isCondOrderUpdated, so the orders are resent together
            // with the new market address that UpdateToMemory reads.
            WebMarketHandler.Instance.OnMarketServerUpdated += Instance_OnMarketServerUpdated;
            //把两个线程合为一个
            handleCombCondOrderTrd = new Thread(DoHandleCombCondOrder);
            // From here on, DoHandleCombCondOrder runs concurrently with every event handler
            // below.
            handleCombCondOrderTrd.Start();
        }





        /// <summary>
        /// The uptToGui argument is ignored; the model's CQC real-time info is pushed to the main
        /// view on every event.
        /// </summary>
        void AssetModel_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {
            combCondTradeView?.UpdateCreditRealTimeInfo(assetModel.GetCQCRealTimeCreditInfo(true));         
        }

        /// <summary>
        /// Only positions with CurrentPosition above zero are shown.
        /// </summary>
        void PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
           // The same filter is repeated in AsnyGetIniTradeData for the initial load.
           List<AppCreditPositionData> Creditpositions= positionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition > 0);
          
            combCondTradeView?.UpdateCreditPositions(Creditpositions);


        }

        /// <summary>
        /// The bUpdateToGui argument is ignored; only the basket view receives debts.
        /// </summary>
        void PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui)
        {
            List<AppCreditCreditDebtData> creditDebts = positionModel.GetCreditDebts(true);
            // A null or empty debt list is not forwarded, so the basket view keeps the debts it
            // showed before.
            if (creditDebts == null || creditDebts.Count <= 0)
                return;
            combCondBasketTradeView?.UpdateCreditDebts(creditDebts);
        }

        /// <summary>
        /// Clears the model's cached debts and then sends a QryCreditDebt query through
        /// AppProxyHandler.
        /// </summary>
        public void QueryCreditDebt()
        {
            positionModel.ClearCreditDebt();
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.QryCreditDebt);
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// A second call replaces the earlier view; only one main view is served at a time.
        /// </summary>
        public void RegisterView(ICreditCombCondTradeView<CreditCombCondTradePresenter> view)
        {
            combCondTradeView = view;
        }

        /// <summary>
        /// As with RegisterView, the latest registration wins.
        /// </summary>
        public void RegisterBasketView(ICrtCombCondBasketTradeView<CreditCombCondTradePresenter> view)
        {
            combCondBasketTradeView = view;
        }

        /// <summary>
        /// Returns the first credit asset whose AccountID contains the id as a substring, or null
        /// when none does, so a shorter id can match a longer account number.
        /// </summary>
        public AppCreditTradingAccountData LoadAssetByInverstorId(string inverstorId)
        {
            return assetModel.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
        }

        /// <summary>
        /// Only sets the flag; the resend itself happens on the polling thread.
        /// </summary>
        void Instance_OnMarketServerUpdated(object sender, EventArgs e)
        {
            this.isCondOrderUpdated = true;
        }


        /// <summary>
        /// Both views are told to reload their basket sources; whichever one is unregistered is
        /// skipped.
        /// </summary>
        void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            combCondBasketTradeView?.UpdateGBaksetSrc();
            combCondTradeView?.UpdateGBaksetSrc();
        }

        /// <summary>
        /// A new order is saved with status 'P', which makes MakeupUserDefMsgFld stamp the current
        /// time as the insert time.
        /// </summary>
        public void InputCombCondOrder(AppCombCondOrderData order)
        {
            SaveConditionalOrder(MakeupUserDefMsgFld(order, 'P'));
        }

        #region 对接监控服务器
        /// <summary>
        /// The first presenter to find no shared handler creates one, subscribes, and launches
        /// CombCondApp. A later presenter that finds a handler already assigned only subscribes,
        /// and isSubscribe stops one presenter from subscribing twice.
        /// </summary>
        public void StartMessageHandler()
        {
            if (SMMessageHandler.Handler == null)
            {
                SMMessageClientHandler handler = new SMMessageClientHandler();
                handler.NofitySMMessageUpdated += Handler_NofitySMMessageUpdated;
                SMMessageHandler.AssignHandler(handler);
   
                StartUpCombCondApp();
                isSubscribe = true;
            }
            else if (!isSubscribe)
            {
                SMMessageHandler.Handler.NofitySMMessageUpdated += Handler_NofitySMMessageUpdated;
                isSubscribe = true;
            }
        }
        /// <summary>
        /// Before launching, kills every CombCondApp process whose executable lies in the current
        /// directory, so only one copy started from this folder runs.
        /// </summary>
        void StartUpCombCondApp()
        {
            // Processes of that name in other folders are left running.
            List<Process> existingCondApp = Process.GetProcessesByName("CombCondApp").ToList();
            if (existingCondApp.Count > 0)
            {
                for (int i = 0; i < existingCondApp.Count; i++)
                {
                    try
                    {
                        // Reading MainModule can throw for some processes; each such failure is
                        // logged and the loop moves on to the next process.
                        if (Path.GetDirectoryName(existingCondApp[i].MainModule.FileName) == Environment.CurrentDirectory)
                        {
                            existingCondApp[i].Kill();
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }
            }
            // The executable is expected next to the application in Environment.CurrentDirectory,
            // and it also runs with that directory as its working directory.
            string condAppDir = Environment.CurrentDirectory;
            Process proc = new Process();
            proc.StartInfo.FileName = Path.Combine(condAppDir, "CombCondApp.exe");
            proc.StartInfo.UseShellExecute = true;
            proc.StartInfo.WorkingDirectory = condAppDir;
            // The process starts hidden and no handle is kept, so nothing here stops it later;
            // Dispose does not end it.
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.CreateNoWindow = true;
            proc.Start();
        }
        #endregion

        /// <summary>
        /// Polling loop of the background thread: it evaluates triggers when a server message has
        /// arrived and resends orders when they have changed, then sleeps 50 ms.
        /// </summary>
        void DoHandleCombCondOrder()
        {
            while (!isDisposed)
            {
                 // The running orders are fetched on every pass, even when neither flag is set.
                 List<AppCombCondOrderData> combOrders = userDefMsgModel.GetCurCrtCombCondOrders().FindAll(x=> x.IsRunning());

                 if (isCondMsgUpdated)
                {
                    // The flag is cleared before evaluation, so a message that arrives during this
                    // pass sets it again and gets its own pass.
                    isCondMsgUpdated = false;
                    for (int i = 0; i < combOrders.Count; i++)
                    {
                        AppCombCondOrderData orderData = combOrders[i];
                        // Uses the values in the last combCondMessage, not the order's own fields.
                        if (IsCombCondTrigger(orderData))
                        {
                            // Each triggered order is marked locally and saved as Finished before
                            // its exchange order is sent.
                            orderData.Status = '1';
                            UpdateConditionalOrder(orderData, CombCondOrderStatusType.Finished);
                            PlaceOrder(orderData);
                        }
                    }
                }
                if (isCondOrderUpdated)
                {
                    try
                    {
                        // This sends every current order, running or not, so the server receives
                        // the complete list each time.
                        UpdateToMemory(userDefMsgModel.GetCurCrtCombCondOrders());
                    }
                    catch (Exception ex)
                    {
                        // A parse failure, for example a non-numeric MACD or KDJ field, is logged
                        // here and the flag is still cleared, so the list is not resent until the
                        // next change.
                        TraceHelper.Default.Error(ex.ToString());
                    }
                    isCondOrderUpdated = false;
                }
              
              
                Thread.Sleep(50);
            }
        }

        //该方法的调用需要确保已经订阅了条件单中所有标的的行情
        public void PlaceOrder(AppCombCondOrderData data)
        {
            // Builds the exchange order from the conditional order's stored fields; only
            // LimitPrice may be recalculated below.
            CTORATstpInputOrderField order = new CTORATstpInputOrderField();
            order.InvestorID = data.InvestorID;
          
            order.SecurityID = data.SecurityID;
            order.VolumeTotalOriginal = data.VolumeTotalOriginal;
            order.ExchangeID = data.ExchangeID;
            order.OrderPriceType = data.OrderPriceType;
            order.TimeCondition = data.TimeCondition;
            order.LimitPrice = data.LimitPrice;
            order.VolumeCondition = data.VolumeCondition;
            order.Direction = data.Direction;
            order.Operway = '3';
            order.ShareholderID = data.ShareholderID;
            // IsCreditCombCondOrder depends on this "crtcomb" prefix to pick these orders out of
            // all credit orders.
            order.SInfo = "crtcomb" + data.SzCondOrderID; //下单台标记下单来源，也便于监控服务器判断是否是下单台发起的查询请求

            //如果设置的条件单触发价格类型不是"自定义价格"类型，那么按行情自动计算下单价格
            if (data.TriggerOrderPriceType != '1')
            {
                // Only used when a quote exists and the trigger type is '2', '3' or '4'.
                double calcOrderPrice = 0;
                // If there is no cached quote, or the trigger type is not 2 to 4, LimitPrice keeps
                // the value stored on the order.
                AppMarketData appMarketData = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);
                // "234".IndexOf on a char accepts only the trigger types '2', '3' and '4'.
                if (appMarketData != null && "234".IndexOf(data.TriggerOrderPriceType) >= 0)
                {
                    switch (data.TriggerOrderPriceType)
                    {
                        // The offset is PriceTicks times PriceTick. For example, trigger '3' with
                        // AskPrice1 10.00, PriceTicks 2 and PriceTick 0.01 gives 10.02; for a
                        // price-limited security whose UpperLmtPrice is 10.01, the clamp below
                        // lowers it to 10.01.
                        case '3': calcOrderPrice = appMarketData.AskPrice1 + data.PriceTicks * data.PriceTick; break;
                        case '2': calcOrderPrice = appMarketData.LastPrice + data.PriceTicks * data.PriceTick; break;
                        case '4': calcOrderPrice = appMarketData.BidPrice1 + data.PriceTicks * data.PriceTick; break;
                    }
                    AppCreditSecurityData secu = PresenterHelper.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    // For securities with a price limit, the computed price is clamped into
                    // [LowerLmtPrice, UpperLmtPrice].
                    if (secu != null && secu.bPriceLimit && calcOrderPrice > appMarketData.UpperLmtPrice)
                        calcOrderPrice = appMarketData.UpperLmtPrice;
                    else if (secu != null && secu.bPriceLimit && calcOrderPrice < appMarketData.LowerLmtPrice)
                        calcOrderPrice = appMarketData.LowerLmtPrice;
                    // Replaces the stored LimitPrice copied above.
                    order.LimitPrice = calcOrderPrice;
                }
            }
            else
            {
                // With custom trigger type '1', the tick offset is added to the stored LimitPrice
                // only for OrderPriceType '2', the price type GetCombCondOrderPriceType gives 限价
                // and every trigger-price choice. For example, 5.00 with PriceTicks -3 and
                // PriceTick 0.01 gives 4.97.
                if (data.OrderPriceType == '2')
                {
                    order.LimitPrice = data.LimitPrice + data.PriceTicks * data.PriceTick;
                }
            }

            // The request goes out under the node stored on the conditional order, not under the
            // current node.
            ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.InsertCredOrder);
            request.mCreditOrderToPlc = order;
            request.nodeId = data.NodeId;

            // Goes through the shared order-insert presenter, like any other credit order.
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
        }

        /// <summary>
        /// In filtered mode, each trade event searches all credit orders for the trade's order
        /// through IsCreditCombCondOrder.
        /// </summary>
        void TradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            if (Is_showCCTradesOnly)
            {
                if (IsCreditCombCondOrder(data))
                {
                    combCondTradeView?.UpdateCreditTrade(data);
                }
            }
            else
            {
                combCondTradeView?.UpdateCreditTrade(data);
            }        
        }

        /// <summary>
        /// In filtered mode, only orders whose SInfo starts with "crtcomb" reach the view.
        /// </summary>
        void TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (Is_showCCOrdersOnly)
            {
                if (IsCreditCombCondOrder(data))
                {
                    combCondTradeView?.UpdateCreditOrder(data);
                }
            }
            else
            {
                combCondTradeView?.UpdateCreditOrder(data);
            }
        }

        /// <summary>
        /// Failures reported by the model are only shown as a message box; no state here changes.
        /// </summary>
        void UserDefMsgModel_SkStockCondOrderOprtFailed(object sender, SKUserDefMsgModelEventArgs e)
        {
            combCondTradeView?.ShowMsgBox(e.errMsg);
        }

        /// <summary>
        /// Any change schedules a resend to the server. A delete removes the affected orders from
        /// the view; any other change rebuilds the view list from the model.
        /// </summary>
        void UserDefMsgModel_SkCreditCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            this.isCondOrderUpdated = true;
            if (e.operationType == SKOperationType.deleteSKUserMsg)
            {
                combCondTradeView?.DeleteCombCondOrders(e.combCondOrderData);
            }
            else
                UpdateCombCondOrders();
        }


        #region 对接监控服务器

        /// <summary>
        /// Flattens every order into a CombCondMessage with the current market address and hands it
        /// to SMMessageHandler. Non-running orders carry only id, security, exchange and IsRunning;
        /// running ones also carry tick, product, indicator parameters and parsed conditions.
        /// </summary>
        private void UpdateToMemory(List<AppCombCondOrderData> combCondOrders)
        {
            // Nothing is sent before StartMessageHandler has assigned a handler.
            if (SMMessageHandler.Handler == null)
                return;
            string marketSrvrIp; int marketSrvrPort;
            WebMarketHandler.Instance.GetMarketServerIp(out marketSrvrIp, out marketSrvrPort);
            CombCondMessage message = new CombCondMessage();
            message.MessageCode = SMMessageCodeType.SendDataToMemory;
            message.CombCondDatas = new List<CombCondData>();
            message.MarketIp = marketSrvrIp;
            message.MarketPort = marketSrvrPort;
            for (int iOrder = 0; iOrder < combCondOrders.Count; iOrder++)
            {
                AppCombCondOrderData appCombCondOrderData = combCondOrders[iOrder];
                CombCondData combCondData = new CombCondData();
                combCondData.CombCondId = appCombCondOrderData.SzCondOrderID;
                combCondData.SecurityID = appCombCondOrderData.SecurityID;
                combCondData.ExchangeID = appCombCondOrderData.ExchangeID;
                combCondData.IsRunning = appCombCondOrderData.IsRunning();
                // Indicator and condition fields are parsed only for running orders, so malformed
                // text on finished orders cannot throw here.
                if (appCombCondOrderData.IsRunning())
                {
                    combCondData.PriceTick = appCombCondOrderData.PriceTick;
                    combCondData.ProductId = appCombCondOrderData.ProductId;
                    // Both parameter fields are comma-separated integers, so "1,2,3" becomes
                    // {1,2,3}. An empty or non-numeric entry makes int.Parse throw, and the whole
                    // send is then abandoned in DoHandleCombCondOrder's catch.
                    combCondData.MACDParam = appCombCondOrderData.MACDParam.Split(new char[] { ',' }).Select(x => int.Parse(x)).ToArray();
                    combCondData.KDJParam = appCombCondOrderData.KDJParam.Split(new char[] { ',' }).Select(x => int.Parse(x)).ToArray();
                    combCondData.Conds = new List<CombCondItem>();
                    // CondParam holds conditions separated by ';' with fields separated by '#';
                    // the first field is a CombCond_CondType name, and the fields after it depend
                    // on that name.
                    string[] conds = appCombCondOrderData.CondParam.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // All is used as a loop; the lambda returns true every time, so every
                    // condition item is processed.
                    conds.All(x =>
                    {
                        var combCondItem = new CombCondItem();
                        string[] itemProps = x.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                        // Enum.Parse turns the name into the enum, and its value is stored as a
                        // char; an unknown name throws.
                        combCondItem.CondType = (char)(CombCond_CondType)Enum.Parse(typeof(CombCond_CondType), itemProps[0]);
                        // For names starting with "A", "A2" reads period, condition and parameter
                        // from fields 1 to 3, while any other "A" type reads only condition and
                        // parameter from fields 1 and 2.
                        if (itemProps[0].StartsWith("A"))
                        {
                            if ("A2".Equals(itemProps[0]))
                            {
                                combCondItem.RealTimeCondPeriod = (char)DescriptionHelper.GetEnumByDescription<CombCond_RealTimeCondPeriod>(itemProps[1]);
                                combCondItem.RealTimeCond = (char)DescriptionHelper.GetEnumByDescription<CombCond_RealTimeCond>(itemProps[2]);
                                combCondItem.RealTimeCondParam = itemProps[3];
                            }
                            else
                            {
                                combCondItem.RealTimeCond = (char)DescriptionHelper.GetEnumByDescription<CombCond_RealTimeCond>(itemProps[1]);
                                combCondItem.RealTimeCondParam = itemProps[2];
                            }
                        }
                        else if ("B1".Equals(itemProps[0]))
                        {
                            combCondItem.IndexLevel = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexLevel>(itemProps[1]);
                            combCondItem.MALevel = (char)DescriptionHelper.GetEnumByDescription<CombCond_MALevel>(itemProps[2]);
                            combCondItem.MACond = (char)DescriptionHelper.GetEnumByDescription<CombCond_MACond>(itemProps[3]);
                            combCondItem.MAParam = itemProps[4];
                        }
                        else if ("B2".Equals(itemProps[0]))
                        {
                            combCondItem.IndexLevel = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexLevel>(itemProps[1]);
                            combCondItem.IndexLocation = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexLocation>(itemProps[2]);
                            combCondItem.IndexCond = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexCond>(itemProps[3]);
                        }
                        else if ("B3".Equals(itemProps[0]))
                        {
                            combCondItem.IndexLevel = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexLevel>(itemProps[1]);
                            combCondItem.IndexCond = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexCond>(itemProps[2]);
                        }
                        // A field missing for its type throws IndexOutOfRangeException, which
                        // abandons the whole message.
                        combCondData.Conds.Add(combCondItem);
                        return true;
                    });
                }
                message.CombCondDatas.Add(combCondData);
            }
            // Sends the message built from all orders.
            SMMessageHandler.UpdateToMemory(message);
        }

        /// <summary>
        /// Only SendDataToClient is handled. The message is stored first, the view refresh runs on
        /// the notifying thread, and the flag is set last, so the polling thread sees the new
        /// message.
        /// </summary>
        void Handler_NofitySMMessageUpdated(object sender, SMMessageNofityEvtArgs e)
        {
            switch (e.message.MessageCode)
            {
                case SMMessageCodeType.SendDataToClient:
                    combCondMessage = e.message as CombCondMessage;
                    UpdateCombCondOrders();
                    isCondMsgUpdated = true;
                    break;
            }
        }

        /// <summary>
        /// Copies each condition's current value and trigger flag from the last server message onto
        /// the matching running order, matched on SzCondOrderID, and then shows the current node's
        /// orders.
        /// </summary>
        void UpdateCombCondOrders()
        {
            // ToList copies the list but not the orders, so the values set below land on the
            // objects the model returned.
            List<AppCombCondOrderData> combCondOrders = userDefMsgModel.GetCurCrtCombCondOrders().ToList();
            if (combCondOrders != null)
            {
                if (combCondMessage?.CombCondDatas != null)
                {
                    for (int i = 0; i < combCondMessage.CombCondDatas.Count; i++)
                    {
                        CombCondData combCondData = combCondMessage.CombCondDatas[i];
                        AppCombCondOrderData orderData = combCondOrders.Find(x => x.SzCondOrderID == combCondData.CombCondId);
                        // Orders missing from the message, or not running, keep their previous
                        // values.
                        if (orderData != null )
                        {
                            if (orderData.IsRunning())
                            {
                                if (combCondData.Conds != null)
                                {
                                    for (int iCond = 0; iCond < combCondData.Conds.Count; iCond++)
                                    {
                                        CombCondItem condItem = combCondData.Conds[iCond];
                                        // Each condition type char selects one value field and its
                                        // trigger flag; a type not listed is ignored.
                                        switch (condItem.CondType)
                                        {
                                            case '0':
                                                orderData.LastPrice = condItem.CondValue;
                                                orderData.IsLastPriceTrg = condItem.IsTrigger;
                                                break;
                                            case '1':
                                                orderData.UpDownPer = condItem.CondValue;
                                                orderData.IsUpDownPerTrg = condItem.IsTrigger;
                                                break;
                                            case '2':
                                                orderData.Volume = condItem.CondValue;
                                                orderData.IsVolumeTrg = condItem.IsTrigger;
                                                break;
                                            case '3':
                                                orderData.Amount = condItem.CondValue;
                                                orderData.IsAmountTrg = condItem.IsTrigger;
                                                break;
                                            case '4':
                                                orderData.TurnoverRate = condItem.CondValue;
                                                orderData.IsTurnoverRateTrg = condItem.IsTrigger;
                                                break;
                                            case '5':
                                                orderData.Amplitude = condItem.CondValue;
                                                orderData.IsAmplitudeTrg = condItem.IsTrigger;
                                                break;
                                            case '9':
                                                orderData.NetInflow = condItem.CondValue;
                                                orderData.IsNetInflowTrg = condItem.IsTrigger;
                                                break;
                                            case '6':
                                                orderData.MA = condItem.CondValue;
                                                orderData.IsMATrg = condItem.IsTrigger;
                                                break;
                                            case '7':
                                                orderData.MACD = condItem.CondValue;
                                                orderData.IsMACDTrg = condItem.IsTrigger;
                                                break;
                                            case '8':
                                                orderData.KDJ = condItem.CondValue;
                                                orderData.IsKDJTrg = condItem.IsTrigger;
                                                break;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Only orders of the node currently selected for credit trading reach the view,
                // although values were updated for all of them.
                combCondTradeView?.UpdateCombCondOrders(combCondOrders.FindAll(x => x.NodeId == MtpNodeManger.Dft.CurCRTNodeId));
            }
        }
        #endregion
        
        #region 一揽子交易
        /// <summary>
        /// Turns the current credit positions into a basket named 我的持仓. It returns null when there
        /// are no positions, and items whose computed volume is zero or less are left out.
        /// </summary>
        public GBasketData GenCreditPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            GBasketData basketData = null;

            List<AppCreditPositionData> positions = positionModel.GetCreditPositions(true);
            if (positions != null && positions.Count > 0)
            {
                basketData = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(positions.Count);
                positions.ForEach(x => {
					// The flag is passed to ToBasketItem to choose the volume source for each
					// item.
					GBasketItemData itemData = x.ToBasketItem(weightVolumeFromUsefulPosition);
					if (itemData.Volume > 0)
					{
					items.Add(itemData);
					}

				});
                basketData.AddItems(items);
            }
            return basketData;
        }

        /// <summary>
        /// Returns the basket model's list; the argument true is passed through as given.
        /// </summary>
        public List<GBasketData> GetExistingBaskets()
        {
            return basketModel.GetGBasketData(true);
        }

        /// <summary>
        /// Works on clones of the basket items, so the stored basket is not changed. Policies that
        /// are not handled below return the cloned volumes unchanged.
        /// </summary>
        public List<GBasketItemData> CalcVolumeByPolicy(GBasketData gbasket, BasketTradePolicyType pType, int targetVolume = 1, double Ratio = 0, double tgMoney = 0, ApiCreditDirectionType atdt = ApiCreditDirectionType.Buy)
        {
            List<GBasketItemData> getItemData = new List<GBasketItemData>();
            gbasket.BasketItems.ForEach(x =>
            {
                GBasketItemData itemData = x.Clone() as GBasketItemData;
                getItemData.Add(itemData);
            });
            switch (pType)
            {
                // Multiplies each item's volume by targetVolume, so 100 with targetVolume 3 gives
                // 300; a targetVolume of zero or less leaves the volumes as they are.
                case BasketTradePolicyType.BySameAmount:
                    if (targetVolume > 0)
                    {
                        getItemData.ForEach(x => x.Volume = x.Volume * targetVolume);
                    }
                    break;
                case BasketTradePolicyType.ByTgMoney:
                    if (targetVolume > 0)
                    {
                        getItemData.ForEach(x => x.Volume = (int)tgMoney);
                    }
                    break;
                // Sizes each item from the money amount. For example, tgMoney 10000 at price 11.00
                // gives 909.09 shares. A normal security with a unit of 100 gets 900. An SHKC buy
                // gets 0 below 200 shares and otherwise 909, not rounded to a unit.
                case BasketTradePolicyType.BySingleMoney:
                    getItemData.ForEach(x =>
                    {
                        // Reset first, so items with an unknown security, no price or no money
                        // amount end up with volume 0.
                        x.Volume = 0;
                        // GetPrice returns the upper limit price or 110% of the previous close, so
                        // volumes are sized for the highest expected price.
                        double stockPrice = GetPrice(x.StockID, x.ExchangeID);
                        if (tgMoney > 0 && stockPrice > 0)
                        {
                            double stockVolume = tgMoney / stockPrice;
                            AppCreditSecurityData security = instModel.FindCreditSecurity(x.PrmKey);
                            if (security != null)
                            {
                                if (security.IsSHKC)
                                {
                                    if (atdt == ApiCreditDirectionType.Buy || atdt == ApiCreditDirectionType.CreditBuy)
                                    {
                                        if (stockVolume < 200)
                                        {
                                            x.Volume = 0;
                                        }
                                        else
                                        {
                                            x.Volume = (int)stockVolume;
                                        }
                                    }
                                    else
                                    {
                                        x.Volume = (int)stockVolume;
                                    }
                                }
                                else
                                {
                                    int stockUnit = GetOrderUnit(x.StockID, x.ExchangeID);
                                    // The cast binds before the division, so this is integer
                                    // division that floors to a whole unit: 909 / 100 * 100 = 900.
                                    x.Volume = (int)stockVolume / stockUnit * stockUnit;
                                }
                            }
                        }
                    });
                    break;
                // Both position policies scale each volume by Ratio and floor it to the order
                // unit: 1530 × 0.5 = 765 becomes 700 with a unit of 100. A Ratio of zero or less
                // leaves the volumes unchanged.
                case BasketTradePolicyType.ExistingPositionBySecidity:
				case BasketTradePolicyType.ExistingPositionByCondition:
					if (Ratio > 0)
					{
						foreach (GBasketItemData x in getItemData)
						{
							double prsntvly = x.Volume * Ratio;
							int stockUnit = GetOrderUnit(x.StockID, x.ExchangeID);
							x.Volume = (int)prsntvly / stockUnit * stockUnit;
						}
					}
					break;
			}
            return getItemData;
        }

        /// <summary>
        /// Returns -1 for an unknown security, which fails the stockPrice &gt; 0 check in the
        /// money-based policy.
        /// </summary>
        private double GetPrice(string stockId, string exchangeId)
        {
            AppCreditSecurityData instrument = instModel.FindCreditSecurity(stockId + "." + exchangeId);
            if (instrument != null)
            {
                if (instrument.bPriceLimit)
                    return instrument.UpperLimitPrice;
                else
                    return instrument.PreClosePrice * 1.1;
            }
            else
                return -1;
        }

        /// <summary>
        /// Uses the larger of the minimum limit-order buy volume and the buy trading unit, and
        /// falls back to 100 for unknown securities; a value of 0 would make the callers divide by
        /// zero.
        /// </summary>
        private int GetOrderUnit(string stockId, string exchangeId)
        {
            int unit = 100;
            AppCreditSecurityData instrument = instModel.FindCreditSecurity(stockId + "." + exchangeId);
            if (instrument != null)
            {
                return Math.Max(instrument.MinLimitOrderBuyVolume, instrument.BuyTradingUnit);
            }
            return unit;
        }

        /// <summary>
        /// Maps a price-type display name to the one actually used. Names containing 五档价 become 限价
        /// when AllowdWuDangJiaPriceOrder refuses the security, and names containing 涨跌幅 always
        /// become 限价. An unknown security keeps a 五档价 name unchanged.
        /// </summary>
        public string  GetOrderPriceType(string stockId, string exchangeId,string orderPriceType)
        {
            if (orderPriceType.Contains("五档价"))
            {
                AppCreditSecurityData instrument = instModel.FindCreditSecurity(stockId + "." + exchangeId);
                if (instrument != null)
                {
                    //如果设置禁止五档价下单，则发现有五档价按限价下单
                    bool TurnToLimitedPriceOrder = AllowdWuDangJiaPriceOrder(instrument);
                    if (!TurnToLimitedPriceOrder)
                    {
                        return "限价";
                    }
                }
            }
            if (orderPriceType.Contains("涨跌幅"))
            {
                return "限价";
            }
            else
                return orderPriceType;
        }
        /// <summary>
        /// Refuses the security when any of Status bits 3, 4 or 5 (values 8, 16 and 32) is set, or
        /// when it is a bond; Status 16 therefore returns false.
        /// </summary>
        public bool AllowdWuDangJiaPriceOrder(AppCreditSecurityData appInstrumentData)
        {
            long Status = appInstrumentData.Status;

            //第4位 ：港股通
            if ((Status & (1 << 3)) > 0)
            {
                return false;
            }

            //第5位 ：增发
            if ((Status & (1 << 4)) > 0)
            {
                return false;
            }

            //第6位 ：供股
            if ((Status & (1 << 5)) > 0)
            {
                return false;
            }

            if (appInstrumentData.IsBond())
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// For 自定义价格, returns PreClosePrice × (1 + radion/100) rounded to as many decimals as
        /// PriceTick shows: a tick of 0.01 gives 2 decimals, so 10.00 with radion 3 gives 10.30.
        /// Otherwise an SSE security that is not a trigger price type gets the upper limit for buys
        /// and the lower limit for sells; every other case returns 0.
        /// </summary>
        public double GetOrderPric(string stockId, string exchangeId,string orderType, bool isTrgOrderPriceType, double radion, bool isBuy)
        {
            AppCreditSecurityData instrument = instModel.FindCreditSecurity(stockId + "." + exchangeId);
            if ("自定义价格".Equals(orderType))
            {
                if (instrument != null)
                {
                    string[] tick = instrument.PriceTick.ToString().Split(new char[] { '.' });
                    int maxPeriod = 0;
                    if (tick.Length == 2)
                    {
                        maxPeriod = tick[1].Length;
                    }
                    double price = Math.Round(instrument.PreClosePrice * (1 + radion / 100), maxPeriod);
                    return price;
                }
                return 0;
            }
            else
            {
                if (!isTrgOrderPriceType && instrument != null && instrument.IsSSE())
                {
                    return isBuy ? instrument.UpperLimitPrice : instrument.LowerLimitPrice;
                }
                return 0;
            }
        }
        #endregion

        #region 委托与成交

        //加载当日所有的数据
        public List<AppCreditOrderData> LoadOrders()
        {
             // In filtered mode the list is rebuilt from all credit orders, keeping only the
             // crtcomb ones.
             List<AppCreditOrderData> orders = new List<AppCreditOrderData>();
            if(Is_showCCOrdersOnly)
            {
               orders = tradeModel.GetCreditOrders(true).FindAll(x => IsCreditCombCondOrder(x));
            }else
            {
                orders = tradeModel.GetCreditOrders(true);
            }
			return orders;
        }

        /// <summary>
        /// In filtered mode, trades are collected order by order through OrderSysID, so the result
        /// follows the order list's sequence and excludes trades of other orders.
        /// </summary>
        public List<AppCreditTradeData> LoadTrades()
        {
            List<AppCreditTradeData> trades = new List<AppCreditTradeData>();
            if (Is_showCCTradesOnly)//成交查找组合订单
            {
                List<AppCreditOrderData> orders = tradeModel.GetCreditOrders(true).FindAll(x => IsCreditCombCondOrder(x));
                if (orders.Count > 0)
                {
                    List<AppCreditTradeData> allTrades = tradeModel.GetCreditTrades(true);
                    orders.ForEach(x =>
                    {
                        List<AppCreditTradeData> tradesForOrder = allTrades.FindAll(y => y.OrderSysID == x.OrderSysID);
                        if (tradesForOrder != null)
                            trades.AddRange(tradesForOrder);
                    });
                }
            }else
            {
                trades = tradeModel.GetCreditTrades(true);
            }

			return trades;
        }
		//这是为了父子缺陷入校补加的方法
		public async void AsnyGetIniTradeData()
		{
			// The three view calls run on a thread-pool thread, not on the caller's thread, and
			// each one uses the registered view directly.
			await Task.Run(() =>
			{
				combCondTradeView.UpdateCreditOrders(LoadOrders());
				combCondTradeView.UpdateCreditTrades(LoadTrades());
				List<AppCreditPositionData> Creditpositions = positionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition > 0);
				
				combCondTradeView.UpdateCreditPositions(Creditpositions);
			});
		}

		/// <summary>
		/// Same prefix check as used when placing orders and saving records.
		/// </summary>
		bool IsCreditCombCondOrder(AppCreditOrderData orderData)
        {
            return orderData.SInfo.StartsWith("crtcomb");
        }

        /// <summary>
        /// Looks the trade's order up by OrderSysID on every call; a trade whose order is not
        /// cached counts as not a conditional-order trade.
        /// </summary>
        bool IsCreditCombCondOrder(AppCreditTradeData tradeData)
        {
            AppCreditOrderData order = tradeModel.GetCreditOrders(true).Find(x => x.OrderSysID == tradeData.OrderSysID);
            if (order!=null && order.SInfo.StartsWith("crtcomb"))
                return true;
            else
                return false;
        }

        //内存概念下，无法取消进行中的条件单，因此只有等待挂起或待触发时，才能进行删除操作；
        
        public void UpdateConditionalOrder(AppCombCondOrderData condOrder, CombCondOrderStatusType status)
        {
            // The status enum is cast to the char stored in the record's status field; the order's
            // current Status is not used.
            var fld = MakeupUserDefMsgFld(condOrder, (char)status); ;
            var request = new ManageSKUserDefRequest(AppWorkingFlowType.UpdateCredCondOrder);
            request.UserMsgFld = fld;
			request.IsCredit = true;
			AppProxyHandler.Instance.ManageSkUserDefMsg(request);
		}
        
		/// <summary>
		/// The record is sent with the order's own current status.
		/// </summary>
		public void DeleteConditionalOrder(AppCombCondOrderData condOrder)
        {
			var fld = MakeupUserDefMsgFld(condOrder, condOrder.Status);
			var request = new ManageSKUserDefRequest(AppWorkingFlowType.DelCredCondOrder);
			request.UserMsgFld = fld;
			request.IsCredit = true;
			AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }
        /// <summary>
        /// The query carries only the key "crtcomb" in an otherwise empty record.
        /// </summary>
        public void QryCombCondData()
        {
			var request = new ManageSKUserDefRequest(AppWorkingFlowType.QryCredCombCond);
			request.UserMsgFld = new stUserDefineMsg();
			request.UserMsgFld.szKey = "crtcomb";
			request.IsCredit = true;
			AppProxyHandler.Instance.ManageSkUserDefMsg(request);
		}
		#endregion

		/// <summary>
		/// Replaces each condition id in CondLogic with its trigger flag from the last server
		/// message, then evaluates the 且/或 expression. For example, "(A1且B1)或A2" with A1 and A2
		/// triggered becomes "(True且False)或True", then "False或True", then true. Any exception
		/// yields false.
		/// </summary>
		public bool IsCombCondTrigger(AppCombCondOrderData orderData)
        {
            bool isTrigger = false;
            try
            {
                Dictionary<string, bool> condBoolValues = new Dictionary<string, bool>();
                string condLogic = orderData.CondLogic;
                //把每个条件转换为bool值，方便后面的逻辑判断
                var condIds = condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string condId in condIds)
                {
                    if (!condBoolValues.ContainsKey(condId))
                    {
                        // A condition missing from the message, or a message that is null, counts
                        // as false; the id is compared with the enum name of each condition's
                        // CondType.
                        bool boolValue=combCondMessage?.CombCondDatas?.Find(x => x.CombCondId == orderData.SzCondOrderID)?.Conds?.Find(t => ((CombCond_CondType)t.CondType).ToString() == condId)?.IsTrigger ?? false;
                        condBoolValues[condId] = boolValue;
                    }
                }

                foreach (var item in condBoolValues)
                {
                    // bool.ToString produces "True" and "False", which Boolean.Parse later reads
                    // back.
                    condLogic = condLogic.Replace(item.Key, item.Value.ToString());
                }

                //先处理括号
                condLogic = HandleCondLogicPar(condLogic, 0);

                // If brackets are still left after the recursion limit, the result stays false.
                if (!condLogic.Contains("(") && !condLogic.Contains(")"))
                {
                    isTrigger = IsCondLogicTrueWithoutPar(condLogic);
                }
                    
            }
            catch
            {
            }
            return isTrigger;
        }

        /// <summary>
        /// Finds the innermost bracketed groups, replaces each "(x)" with its value, and recurses
        /// until no '(' remains, giving up after 20 levels. For "((T且F)或T)", only "T且F" is
        /// innermost at first; its replacement leaves "(False或T)", which the next pass resolves.
        /// </summary>
        private string HandleCondLogicPar(string condLogic, int recursionCount)
        {
            if (recursionCount > 20)
                return condLogic;
            char[] chars = condLogic.ToCharArray();
            // Records the position of each bracket in the order it was found.
            Dictionary<int, char> par = new Dictionary<int, char>();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] == '(' || chars[i] == ')')
                {
                    par.Add(i, chars[i]);
                }
            }
            List<string> innerMostCondLogic = new List<string>();
            // For each '(' the later brackets are scanned: another '(' raises the level, a ')' at
            // level above zero lowers it, and a ')' at level zero is its match.
            foreach (var key in par)
            {
                if (key.Value == '(')
                {
                    int level = 0;
                    foreach (var item in par)
                    {
                        if (item.Key > key.Key)
                        {
                            if (key.Value != item.Value && level == 0)
                            {
                                innerMostCondLogic.Add(condLogic.Substring(key.Key + 1, item.Key - key.Key - 1));
                                break;
                            }
                            else if (key.Value != item.Value)
                            {
                                level--;
                            }
                            else
                                level++;
                        }
                    }
                }

            }
            //把最内的小括号最先处理掉
            innerMostCondLogic.ForEach(x =>
            {
                // Groups that still contain '(' are handled on a later recursion, after their
                // inner groups have been replaced.
                if (x.Contains("("))
                    return;
                bool isTrue = IsCondLogicTrueWithoutPar(x);
                condLogic = condLogic.Replace("(" + x + ")", isTrue.ToString());
            });
            if (condLogic.Contains("("))
            {
                condLogic = HandleCondLogicPar(condLogic, recursionCount + 1);
            }
            return condLogic;
        }

        /// <summary>
        /// Evaluates strictly left to right with no precedence between 且 and 或: "True或False且False"
        /// is (True or False) and False, which is false. An empty string returns false, and a piece
        /// that is not True or False throws FormatException.
        /// </summary>
        public bool IsCondLogicTrueWithoutPar(string condLogic)
        {
            string[] conditonBools = condLogic.Split(new char[] { '且', '或' }, StringSplitOptions.RemoveEmptyEntries);
            List<Char> operators = new List<char>();
            foreach (char c in condLogic.ToCharArray())
            {
                if (c == '且' || c == '或')
                    operators.Add(c);
            }
            bool result = false;
            for (int i = 0; i < conditonBools.Length; i++)
            {
                bool bVal = Boolean.Parse(conditonBools[i]);
                if (i > 0)
                {
                    // operators[i - 1] is the operator that appeared between piece i-1 and piece
                    // i.
                    if (operators[i - 1] == '或')
                    {
                        result |= bVal;
                    }
                    else if (operators[i - 1] == '且')
                    {
                        result &= bVal;
                    }
                }
                else
                {
                    result = bVal;
                }
            }

            return result;
        }

        /// <summary>
        /// After this, every condition reads as not triggered until the next server message
        /// arrives.
        /// </summary>
        public void ClearCombCondMessage()
        {
            combCondMessage = null;
        }

        /// <summary>
        /// Passes the model's list straight through.
        /// </summary>
        public List<AppCombCondOrderData> GetCurCrtCombCondOrders()
        {
            return userDefMsgModel.GetCurCrtCombCondOrders();
        }

       
        /// <summary>
        /// Treats a successful download of update.json from the update server into a local file as
        /// proof of connectivity; only success is cached.
        /// </summary>
        public bool IsMdConnect()
        {
            if (isMdConnect)
                return true;
            isMdConnect = ApiHttpRequest.HttpDownload(AppConfig.Instance.Update_ServerPath + "update.json", "nativ/checkConnect.json");
            return isMdConnect;
        }

        #region 委托类型计算
        /// <summary>
        /// Per-security volume rule: pValue is a multiplier, a target volume, or a percentage,
        /// depending on the policy. For example, volume 1530 at 50% gives 765, which is floored to
        /// 700 with a lot of 100. A 100% sell keeps 1530 unrounded, so odd lots are not rounded
        /// away; any other policy returns the volume unchanged.
        /// </summary>
        public int CalcVolumeByPolicy(AppCreditSecurityData security,BasketTradePolicyType pType,int volume,int pValue, bool isSell)
        {
            int orderVolume = volume;
            //按一揽子交易策略计算委托量
            switch (pType)
            {
                case BasketTradePolicyType.BySameAmount:
                    orderVolume = volume * pValue;
                    break;
                case BasketTradePolicyType.ByTgMoney:
                    orderVolume = pValue;
                    break;
                case BasketTradePolicyType.ExistingPositionBySecidity: //按已有股票仓位计算委托量
                case BasketTradePolicyType.ExistingPositionByCondition:
					if (pValue == 100 & isSell)
                    {
                        orderVolume = volume;
                    } else
                    {
                        double tmpVol = volume * pValue * 1.0 / 100.0;
                        int lotValue = 100;
                        if (security != null)
                        {
                            lotValue = Math.Max(security.MinLimitOrderBuyVolume, security.BuyTradingUnit);
                        }
                        orderVolume = (int)tmpVol / lotValue * lotValue;
                    }
                    break;
            }
            return orderVolume;
        }
        #endregion
        #region 条件单特定条件解释
        /// <summary>
        /// Translates a display name into the price type, volume condition, time condition and
        /// trigger price type codes; an unrecognised name leaves all four as '\0'. The four
        /// trigger-price names all use price type '2' and differ only in trigger type, which
        /// PlaceOrder uses to compute the limit price.
        /// </summary>
        public void GetCombCondOrderPriceType(string orderType,  out char priceType, out char timeCondition, out char volumeCondition, out char trgOrderPriceType)
        {
            priceType = '\0';
            timeCondition = '\0';
            volumeCondition = '\0';
            trgOrderPriceType = '\0';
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
                case "自定义价格":// 添加自定义下单价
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
        #endregion


        #region 可转债逻辑

        /// <summary>
        /// Filters the full credit security list each time it is called.
        /// </summary>
        public List<AppCreditSecurityData> GetBondConversionInstruments()
        {
           return instModel.GetCreditSecurities().FindAll(x => x.IsBondConversion());
        }

        /// <summary>
        /// Directions '0' and 'i' count as buys. Price type '2' is checked against the limit-order
        /// maxima and any other type against the market-order maxima, so an order for 1,200,000
        /// against a maximum of 1,000,000 returns true. An unknown security returns false.
        /// </summary>
        public bool IsOverMaxLimitOrderVolume(AppCombCondOrderData condOrder)
        {
            AppCreditSecurityData security = instModel.FindCreditSecurity(condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
            if (security == null)
                return false;
            bool isPriceLimitOrder = condOrder.OrderPriceType == '2';
            bool isBuy = condOrder.Direction == '0' || condOrder.Direction == 'i';
            int maxLimitOrderVol = 0;
            if (isBuy)
            {
                maxLimitOrderVol = isPriceLimitOrder ? security.MaxLimitOrderBuyVolume : security.MaxMarketOrderBuyVolume;
            }
            else
            {
                maxLimitOrderVol = isPriceLimitOrder ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
            }
            return condOrder.VolumeTotalOriginal > maxLimitOrderVol;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Setting isDisposed first makes the polling thread leave its loop after its current
        /// sleep; the handlers are then detached and the models disposed. The shared
        /// SMMessageHandler and the CombCondApp process are left in place.
        /// </summary>
        public void Dispose()
        {
            isDisposed = true;
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated -= AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            assetModel.Dispose();
            positionModel.Dispose();
            positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpCreditPositionUpdated;
            positionModel.OnMvpCreditDebtUpdated -= PositionModel_OnMvpCreditDebtUpdated;
            basketModel.evtQryBasket -= BasketModel_evtQryBasket;
            basketModel.Dispose();
            instModel.Dispose();
            userDefMsgModel.Dispose();
            tradeModel.evtCreditOrderUpdated -= TradeModel_evtCreditOrderUpdated;
            tradeModel.evtCreditTradeUpdated -= TradeModel_evtCreditTradeUpdated;
            tradeModel.Dispose();
            userDefMsgModel.SkCreditCombCondOrderChanged -= UserDefMsgModel_SkCreditCombCondOrderChanged;
            userDefMsgModel.SkStockCondOrderOprtFailed -= UserDefMsgModel_SkStockCondOrderOprtFailed;
            userDefMsgModel.Dispose();

            WebMarketHandler.Instance.OnMarketServerUpdated -= Instance_OnMarketServerUpdated;
            // Only this presenter's handler is removed from the shared handler.
            if (SMMessageHandler.Handler != null)
                SMMessageHandler.Handler.NofitySMMessageUpdated -= Handler_NofitySMMessageUpdated;
          
         
        }
        #endregion

        #region 机融通
        /// <summary>
        /// Sends the record as a credit conditional-order insert.
        /// </summary>
        public void SaveConditionalOrder(stUserDefineMsg field)
        {
			var request = new ManageSKUserDefRequest(AppWorkingFlowType.InsertCredCondOrder);
			request.UserMsgFld = field;
			request.IsCredit = true;
			AppProxyHandler.Instance.ManageSkUserDefMsg(request);
		}
        /// <summary>
        /// Serialises an order into a record keyed "crtcomb" with id SzCondOrderID and 21
        /// '|'-separated fields. The positions are fixed, so adding or moving a field shifts the
        /// index of every later field.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld(AppCombCondOrderData orderData, char status)
        {
            stUserDefineMsg userDefMsgField = new stUserDefineMsg();
            userDefMsgField.szKey = "crtcomb";
            userDefMsgField.szID = orderData.SzCondOrderID;

            string secuFullId = string.Format("{0}.{1}", orderData.SecurityID, orderData.ExchangeID);
            string investorId = orderData.InvestorID;
            string shldrId = orderData.ShareholderID;
            // Blank investor and shareholder ids fall back to the logged-in credit investor and
            // that investor's shareholder account for the order's exchange.
            if (string.IsNullOrEmpty(investorId))
            {
                investorId = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(shldrId))
            {
                shldrId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditAccount, investorId, (ToraExchangeType)orderData.ExchangeID);
            }
            string direction= orderData.Direction.ToString();
            // The three code chars are joined, so price type '2', volume condition '1' and time
            // condition '3' give "213".
            string ordPtTmCnd= string.Format("{0}{1}{2}", orderData.OrderPriceType, orderData.VolumeCondition, orderData.TimeCondition);
            string ordPrc = orderData.LimitPrice.ToString();
            string ordVlm = orderData.VolumeTotalOriginal.ToString();
            string condPar = orderData.CondParam;
        
            string condLogic = orderData.CondLogic;
            string condStatus = status.ToString();
            string nodeId = MtpNodeManger.Dft.CurCRTNodeId;
            // Uses the trading date when it is known and otherwise today's date in yyyyMMdd form.
            string insDate = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            // Status 'P' stamps a new insert time, and status '#' stamps a new run time; other
            // statuses keep the stored times.
            string insTm = status == 'P' ? DateTime.Now.ToString("HHmmss") : orderData.InsertTime;
            string runTm = status == '#' ? DateTime.Now.ToString("HHmmss") : orderData.RunTime;
            string minPriceChng = orderData.PriceTick.ToString();
            string macdPar = orderData.MACDParam;
            string kdjPar = orderData.KDJParam;
            char productId = orderData.ProductId;
            string tradUserId = Global.LoginedCreditUserIdAll;
            char trgOrderPriceType = orderData.TriggerOrderPriceType;
            string priceTicks = orderData.PriceTicks.ToString();
            userDefMsgField.szValue = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|"
                + "{10}|{11}|{12}|{13}|{14}|{15}|{16}|{17}|{18}|"
                + "{19}|{20}",
                secuFullId, investorId, shldrId, direction, ordPtTmCnd, ordPrc, ordVlm, condPar, condLogic, condStatus,
                nodeId, insDate, insTm, minPriceChng, macdPar, kdjPar, productId, trgOrderPriceType, priceTicks,
                runTm,
                tradUserId);
            return userDefMsgField;
        }
        #endregion
    }
}
