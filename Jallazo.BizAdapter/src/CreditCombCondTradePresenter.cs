/*
 * Runs credit-account combined conditional orders: it stores each order as a user-defined message
 * record, hands running orders to a separate monitoring process through shared memory, and places
 * a real credit order when that process reports the order's condition logic as satisfied. The
 * constructor subscribes to the asset, position, basket, trade and user-message models and starts
 * a worker thread. Monitor results arrive through SMMessageHandler and are cached in
 * combCondMessage. Two boolean flags then tell the worker either to evaluate triggers or to
 * re-send the order list. The rest of the class serves the trade and basket views: order and trade
 * lists, positions, debts, basket volumes and price-type codes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache;

namespace Jallazo.BizAdapter
{
    public class CreditCombCondTradePresenter : IDisposable
    {
        private XtraMyAssetModel assetModel;
        private PositionModel positionModel;
        private GBasketModel basketModel;
        private MvpInstrumentModel instModel;
        private SUserDefMsgModel userDefMsgModel;
        private TradeUpdateModel tradeModel;
     
        /// <summary>
        /// Worker thread running DoHandleCombCondOrder. It is created as a foreground thread and
        /// loops until Dispose sets isDisposed, so it keeps the process alive until then.
        /// </summary>
        private Thread handleCombCondOrderTrd;
        private ConcurrentQueue<AppCombCondOrderData> combCondOrderQueue = new ConcurrentQueue<AppCombCondOrderData>();
        /// <summary>
        /// Latest result message from the monitoring process. It is replaced whenever an
        /// SMMessage_CombCondResult arrives, read by IsCombCondTrigger and UpdateCombCondOrders,
        /// and set to null by ClearCombCondMessage.
        /// </summary>
        private CombCondMessage combCondMessage;
        private ICreditCombCondTradeView<CreditCombCondTradePresenter> combCondTradeView = null;
        private ICrtCombCondBasketTradeView<CreditCombCondTradePresenter> combCondBasketTradeView;
        
        /// <summary>
        /// Cached only once true. IsMdConnect repeats the HTTP check on every call until one
        /// succeeds.
        /// </summary>
        private bool isMdConnect;//是否连接行情
        private bool isDisposed = false;
        /// <summary>
        /// Set by the message-handler callback after a new result is cached. The worker clears it
        /// and evaluates triggers once per set.
        /// </summary>
        private bool isCondMsgUpdated = false;
        /// <summary>
        /// Set when orders change or the market server changes. It tells the worker to push the
        /// whole order list to shared memory on its next pass.
        /// </summary>
        private bool isCondOrderUpdated = false;
        /// <summary>
        /// Marks that this instance created the shared handler and subscribed to it in
        /// StartMessageHandler.
        /// </summary>
        private bool isSubscribe = false;


        /// <summary>
        /// Each model is created and subscribed here. The worker thread starts at once, so it
        /// begins polling userDefMsgModel before any view is registered; view callbacks are
        /// null-conditional to tolerate that.
        /// </summary>
        public CreditCombCondTradePresenter()
        {
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated += AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;

            positionModel = new PositionModel();
            positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpCreditPositionUpdated;
            positionModel.OnMvpCreditDebtUpdated += PositionModel_OnMvpCreditDebtUpdated;

            positionModel.OnMvpCreditOrderFundDetailUpdate += PositionModel_OnMvpCreditOrderFundDetailUpdate;


            basketModel = new GBasketModel();
            basketModel.evtQryBasket += BasketModel_evtQryBasket;

            instModel = new MvpInstrumentModel();

            tradeModel = new TradeUpdateModel();
            tradeModel.evtCreditOrderUpdated += TradeModel_evtCreditOrderUpdated;
            tradeModel.evtCreditTradeUpdated += TradeModel_evtCreditTradeUpdated;

            userDefMsgModel = new SUserDefMsgModel();
            userDefMsgModel.SkCreditCombCondOrderChanged += UserDefMsgModel_SkCreditCombCondOrderChanged;
            userDefMsgModel.SkStockCondOrderOprtFailed += UserDefMsgModel_SkStockCondOrderOprtFailed;

            WebMarketHandler.Instance.OnMarketServerUpdated += Instance_OnMarketServerUpdated;

            handleCombCondOrderTrd = new Thread(DoHandleCombCondOrder);          
            handleCombCondOrderTrd.Start();
        }

          
        /// <summary>
        /// Pushes the latest credit real-time info to the trade view. The uptToGui argument is
        /// ignored.
        /// </summary>
        private void AssetModel_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {
            combCondTradeView?.UpdateCreditRealTimeInfo(assetModel.GetCQCRealTimeCreditInfo(true));
        }

        /// <summary>
        /// Only positions with CurrentPosition above zero reach the view, so closed-out holdings
        /// disappear from the list.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            var positions = positionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition > 0);
            combCondTradeView?.UpdateCreditPositions(positions);
        }

        private void Instance_OnMarketServerUpdated(object sender, EventArgs e)
        {
            // A new market server means the monitor needs new connection details. Raising the flag
            // makes the worker re-send every order together with the current market IP and port.
            isCondOrderUpdated = true;
        }

        private void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            // Both views re-read their basket source after a basket query completes.
            combCondBasketTradeView?.UpdateGBaksetSrc();
            combCondTradeView?.UpdateGBaksetSrc();
        }

        /// <summary>
        /// Saves a new combined conditional order with status 'P'. That status also makes
        /// MakeupUserDefMsgFld stamp the current time as its insert time.
        /// </summary>
        public void InputCombCondOrder(AppCombCondOrderData order)
        {
            SaveConditionalOrder(MakeupUserDefMsgFld(order, 'P'));
        }

        #region  Subscribe
        /// <summary>
        /// Only the first caller, while SMMessageHandler.Handler is still null, creates the shared
        /// handler and launches the monitoring process. A later instance just attaches its own
        /// result callback to the existing handler.
        /// </summary>
        public void StartMessageHandler()
        {
            if (SMMessageHandler.Handler == null)
            {
                SMMessageHandler.AssignHandler(new SMMessageClientHandler());
                SMMessageHandler.Handler.NofitySMMessageUpdated += Handler_NofitySMMessageUpdated;

                StartUpCombCondApp();

                isSubscribe = true;
            }
            else
            {
                if (!isSubscribe)
                {
                    SMMessageHandler.Handler.NofitySMMessageUpdated += Handler_NofitySMMessageUpdated;                  
                }
            }
        }

        /// <summary>
        /// Stops any CombCondApp process running from the current directory, then starts a new
        /// hidden one from the same directory. Only one monitor per working directory is kept.
        /// </summary>
        private void StartUpCombCondApp()
        {
            List<System.Diagnostics.Process> processes = System.Diagnostics.Process.GetProcessesByName("CombCondApp").ToList();
            if (processes.Count > 0)
            {
                for (int i = 0; i < processes.Count; i++)
                {
                    try
                    {
                        // Reading MainModule can throw for processes this one cannot inspect. The
                        // catch logs it and moves on to the next process.
                        if (Path.GetDirectoryName(processes[i].MainModule.FileName) == Environment.CurrentDirectory)
                        {
                            processes[i].Kill();
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }
            }

            var startPath = Environment.CurrentDirectory;

            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = Path.Combine(startPath, "CombCondApp.exe");
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.WorkingDirectory = startPath;
            process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            process.StartInfo.CreateNoWindow = true;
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
        #endregion

        /// <summary>
        /// Worker loop, polled every 50 ms. Trigger evaluation happens only after a new monitor
        /// result. Re-sending to shared memory happens only after an order or market-server change.
        /// </summary>
        private void DoHandleCombCondOrder()
        {
            while (!isDisposed)
            {
                // Taken once per pass, before the flags are checked, so every trigger check in
                // this pass uses the same set of running orders.
                var runningCombCondOrders = userDefMsgModel.GetCurCrtCombCondOrders().FindAll(x => x.IsRunning());

                if (isCondMsgUpdated)
                {
                    // Cleared before evaluating, so a result that arrives during the loop sets the
                    // flag again and is handled on the next pass.
                    isCondMsgUpdated = false;

                    for (int i = 0; i < runningCombCondOrders.Count; i++)
                    {
                        var condOrder = runningCombCondOrders[i];
                        if (IsCombCondTrigger(condOrder))
                        {
                            // The status is set locally and persisted as COS_TRRIGED before the
                            // order goes out. This stops IsRunning from selecting the same order
                            // again on a later pass.
                            condOrder.Status = '1';
                            UpdateConditionalOrder(condOrder, CombCondOrderStatusType.COS_TRRIGED);                     
                            PlaceOrder(condOrder);
                        }
                    }
                }

                if (isCondOrderUpdated)
                {
                   // The full list goes out, including stopped orders, so the monitor also learns
                   // which ones no longer run.
                   UpdateToMemory(userDefMsgModel.GetCurCrtCombCondOrders());
                   isCondOrderUpdated = false;
                }

                Thread.Sleep(50);
            }
        }  

        /// <summary>
        /// 算法交易组合定义条件 - 报单  
        /// [1].触发方式：最新价，买卖盘
        /// [2].买卖盘报价：本方最优，对手方最优，最优五档即时成交剩余撤销，最优五档成交转限价，立即成交转撤销，全额成交转撤销，自定义价格
        /// </summary>
        /// <param name="data"></param>
        public void PlaceOrder(AppCombCondOrderData data)
        {
            // Copies the stored order parameters into an exchange input field. The price may be
            // overridden below from cached market data or a tick offset. The result is then sent
            // through OrderInsertTemplatePresenter.
            CTORATstpInputOrderField field = new CTORATstpInputOrderField();
            field.SecurityID = data.SecurityID;       //*合约代码
            field.VolumeTotalOriginal = data.VolumeTotalOriginal;  //*报单数量
            field.ExchangeID = data.ExchangeID;       //*交易所代码
            field.OrderPriceType = data.OrderPriceType;  //*报价方式   组合中目前限价定义为2
            field.TimeCondition = data.TimeCondition;  //*报单时效
            field.LimitPrice = data.LimitPrice;
            field.VolumeCondition = data.VolumeCondition;  //*数量条件	
            field.Direction = data.Direction;       //*买卖方向
            field.Operway = '3';   //程序化

            field.InvestorID = data.InvestorID;
            field.ShareholderID = data.ShareholderID;
            // The "crtcomb" prefix plus the conditional-order ID tags the exchange order.
            // IsCreditCombCondOrder relies on it to filter orders and trades belonging to this
            // feature.
            field.SInfo = "crtcomb" + data.SzCondOrderID;

            // Trigger price types (set by GetCombCondOrderPriceType): '1' is a custom price, '2'
            // the last price, '3' ask 1 and '4' bid 1. Anything other than '1' or '\0' is priced
            // from the cached market at send time; '\0' keeps the stored LimitPrice.
            if (!(data.TriggerOrderPriceType == '1') && data.TriggerOrderPriceType != '\0')
            {
                // Example: ask 1 at 10.00, PriceTicks 2 and PriceTick 0.01 give 10.00 + 2 × 0.01 =
                // 10.02. If no cached market is found, the stored LimitPrice is sent unchanged.
                double tgtPrice = 0;
                var matchedMarket = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);
                if (matchedMarket != null)
                {
                    switch (data.TriggerOrderPriceType)
                    {
                        case '3':
                            tgtPrice = matchedMarket.AskPrice1 + (data.PriceTicks * data.PriceTick);
                            break;
                        case '2':
                            tgtPrice = matchedMarket.LastPrice + (data.PriceTicks * data.PriceTick);
                            break;
                        case '4':
                            tgtPrice = matchedMarket.BidPrice1 + (data.PriceTicks * data.PriceTick);
                            break;
                    }
                    var stcStatus = PresenterHelper.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    // For securities with a price limit, the computed price is clamped into
                    // [LowerLmtPrice, UpperLmtPrice] so the order is not priced outside the daily
                    // band.
                    if (stcStatus != null && stcStatus.bPriceLimit && tgtPrice > matchedMarket.UpperLmtPrice)
                        tgtPrice = matchedMarket.UpperLmtPrice;
                    else if (stcStatus != null && stcStatus.bPriceLimit && tgtPrice < matchedMarket.LowerLmtPrice)
                        tgtPrice = matchedMarket.LowerLmtPrice;

                    field.LimitPrice = tgtPrice;
                }
            }
            else if (data.TriggerOrderPriceType == '1')
            {
                // A custom price only gets the tick offset when the order is a limit order ('2').
                // Example: 9.80 with PriceTicks −1 and tick 0.01 gives 9.79.
                if (data.OrderPriceType == '2')
                {
                    field.LimitPrice = data.LimitPrice + (data.PriceTicks * data.PriceTick);
                }
            }

            // The order is routed with the MOP_CRT_CCOREDTYPLACE flow and the order's own node ID,
            // so multi-node setups send it through the node that owns it.
            var flow = new ManageOrderRequest(AppWorkingFlowType.MOP_CRT_CCOREDTYPLACE);
            flow.mCreditOrderToPlc = field;
            flow.nodeId = data.NodeId;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(flow);
        }
     
        #region Trade

        /// <summary>
        /// With Is_showCCTradesOnly on, a trade is shown only if its parent order carries the
        /// "crtcomb" tag. Otherwise every credit trade is shown.
        /// </summary>
        private void TradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            if (Is_showCCTradesOnly)//显示组合条件单交易
            {
                if (IsCreditCombCondOrder(data))
                {
                    combCondTradeView?.UpdateCreditTrade(data);
                }
            }
            else
            {
                //显示全部交易
                combCondTradeView?.UpdateCreditTrade(data);
            }
        }

        /// <summary>
        /// Same filter as for trades, but checked on the order's own SInfo.
        /// </summary>
        private void TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (Is_showCCOrdersOnly)//显示组合条件单报单
            {
                if (IsCreditCombCondOrder(data))
                {
                    combCondTradeView?.UpdateCreditOrder(data);
                }
            }
            else
            {
                //显示全部报单
                combCondTradeView?.UpdateCreditOrder(data);
            }
        }
        #endregion

        private void UserDefMsgModel_SkStockCondOrderOprtFailed(object sender, SKUserDefMsgModelEventArgs e)
        {
            combCondTradeView?.ShowMsgBox(e.errMsg);
        }

        /// <summary>
        /// Any change makes the worker re-send the order list. Deletions are removed from the view
        /// directly; other changes redraw the whole list through UpdateCombCondOrders.
        /// </summary>
        private void UserDefMsgModel_SkCreditCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            isCondOrderUpdated = true;
            if (e.operationType == SKOperationType.SKO_OPRT_DELETE)
            {
                combCondTradeView?.DeleteCombCondOrders(e.combCondOrderData);
            }
            else
                UpdateCombCondOrders();
        }


        #region  Runtime

        /// <summary>
        /// Builds one CombCondMessage from all orders and writes it to shared memory for the
        /// monitor. Nothing happens until StartMessageHandler has created the handler.
        /// </summary>
        private void UpdateToMemory(List<AppCombCondOrderData> combCondOrders)
        {
            if (SMMessageHandler.Handler != null)
            {
                WebMarketHandler.Instance.GetMarketServerIp(out string marketServerIp, out int marketServerPort);
                var message = new CombCondMessage()
                {
                    MessageCode = SMMessageCodeType.SMMessage_CombCondOrder,
                    CombCondDatas = new List<CombCondData>(),
                    MarketIp = marketServerIp,
                    MarketPort = marketServerPort
                };

                for (int i = 0; i < combCondOrders.Count; i++)
                {
                    var condOrder = combCondOrders[i];
                    var combCondData = new CombCondData();
                    combCondData.CombCondId = condOrder.SzCondOrderID;
                    combCondData.SecurityID = condOrder.SecurityID;
                    combCondData.ExchangeID = condOrder.ExchangeID;
                    // Every order is included. Stopped orders carry only their ID, security and
                    // IsRunning = false.
                    combCondData.IsRunning = condOrder.IsRunning();

                    if (condOrder.IsRunning())
                    {
                        try
                        {
                        combCondData.PriceTick = condOrder.PriceTick;
                        combCondData.ProductId = condOrder.ProductId;
                        // MACD and KDJ parameters are comma-separated integers. For example,
                        // "12,26,9" becomes [12, 26, 9]. A null or non-numeric value throws and
                        // lands in the catch below.
                        combCondData.MACDParam = condOrder.MACDParam.Split(',').Select(x => int.Parse(x)).ToArray();
                        combCondData.KDJParam = condOrder.KDJParam.Split(',').Select(x => int.Parse(x)).ToArray();

                        combCondData.Conds = new List<CombCondItem>();

                        // CondParam holds ';'-separated conditions, each made of '#'-separated
                        // tokens. The first token is the CombCond_CondType name, parsed with
                        // Enum.Parse. The remaining tokens are enum descriptions or raw
                        // parameters, and their number depends on the type.
                        var condParams = condOrder.CondParam.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        // All is used only to visit each entry; the lambda always returns true, so
                        // no entry is skipped.
                        condParams.All(x => {
                            var combCondItem = new CombCondItem();
                            var args = x.Split(new char[] { '#' },StringSplitOptions.RemoveEmptyEntries);
                            combCondItem.CondType = (char)(CombCond_CondType)Enum.Parse(typeof(CombCond_CondType), args[0]);
                            if (args[0].StartsWith("A"))
                            {
                                // A2 carries a period before the condition: A2#period#cond#param.
                                // Other A types have only A#cond#param.
                                if ("A2".Equals((args[0])))
                                {
                                    combCondItem.RealTimeCondPeriod = (char)(CombCond_RealTimeCondPeriod)args[1].GetEnumByDescription<CombCond_RealTimeCondPeriod>();
                                    combCondItem.RealTimeCond = (char)(CombCond_RealTimeCond)args[2].GetEnumByDescription<CombCond_RealTimeCond>();
                                    combCondItem.RealTimeCondParam = args[3];
                                }
                                else
                                {
                                    combCondItem.RealTimeCond = (char)(CombCond_RealTimeCond)args[1].GetEnumByDescription<CombCond_RealTimeCond>();
                                    combCondItem.RealTimeCondParam = args[2];
                                }
                            }
                            else if ("B1".Equals((args[0])))
                            {
                                combCondItem.IndexLevel = (char)(CombCond_IndexLevel)args[1].GetEnumByDescription<CombCond_IndexLevel>();
                                combCondItem.MALevel = (char)(CombCond_MALevel)args[2].GetEnumByDescription<CombCond_MALevel>();
                                combCondItem.MACond = (char)(CombCond_MACond)args[3].GetEnumByDescription<CombCond_MACond>();
                                combCondItem.MAParam = args[4];
                            }
                            else if ("B2".Equals((args[0])))
                            {
                                combCondItem.IndexLevel = (char)(CombCond_IndexLevel)args[1].GetEnumByDescription<CombCond_IndexLevel>();
                                combCondItem.IndexLocation = (char)(CombCond_IndexLocation)args[2].GetEnumByDescription<CombCond_IndexLocation>();
                                combCondItem.IndexCond = (char)(CombCond_IndexCond)args[3].GetEnumByDescription<CombCond_IndexCond>();
                            }
                            else if ("B3".Equals((args[0])))
                            {
                                combCondItem.IndexLevel = (char)(CombCond_IndexLevel)args[1].GetEnumByDescription<CombCond_IndexLevel>();
                                combCondItem.IndexCond = (char)(CombCond_IndexCond)args[2].GetEnumByDescription<CombCond_IndexCond>();
                            }

                            combCondData.Conds.Add(combCondItem);

                            return true;
                        });
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Error(ex.ToString());
                            combCondData.IsRunning = false;
                        }
                    }
                    message.CombCondDatas.Add(combCondData);
                }

                SMMessageHandler.UpdateToMemory(message);
            }
        }

        #endregion     

        #region positon and user define

        /// <summary>
        /// The basket view is updated only when the debt list is non-empty, so an empty query
        /// result leaves the previously shown debts in place.
        /// </summary>
        private void PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui)
        {
            var debts = positionModel.GetCreditDebts(true);

            if (debts != null && debts.Count > 0)
            {
                combCondBasketTradeView?.UpdateCreditDebts(debts);
            }
        }

        /// <summary>
        /// 查询信用负债持仓
        /// </summary>
        public void QueryCreditDebt()
        {
            // The debt cache is cleared first so the query response rebuilds it. The result
            // arrives later through OnMvpCreditDebtUpdated.
            positionModel.ClearCreditDebt();

            var req = new ManageQueryPositionRequest(AppWorkingFlowType.REQ_QRY_CRT_DEBT_INFO);
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        public void RegisterView(ICreditCombCondTradeView<CreditCombCondTradePresenter> view)
        {
            combCondTradeView = view;
        }

        public void RegisterBasketView(ICrtCombCondBasketTradeView<CreditCombCondTradePresenter> view)
        {
            combCondBasketTradeView = view;
        }

        /// <summary>
        /// Substring match on AccountID: the first credit asset whose account ID contains the given
        /// text is returned, or null if none does.
        /// </summary>
        public AppCreditTradingAccountData LoadAssetByInverstorId(string inverstorId)
        {
            return assetModel.GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
        }

        /// <summary>
        /// Serializes an order into the pipe-separated szValue of a "crtcomb" user-defined record
        /// keyed by the conditional-order ID. The 21 fields are written in a fixed order. Adding,
        /// removing or reordering one changes the positions of all later fields in the record.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld(AppCombCondOrderData orderData, char status)
        {
            var field = new stUserDefineMsg();
            field.szKey = "crtcomb";
            field.szID = orderData.SzCondOrderID;

            string secidExcid = $"{orderData.SecurityID}.{orderData.ExchangeID}";
            string investorId = orderData.InvestorID;
            string shareholderId = orderData.ShareholderID;
            // A missing investor ID falls back to the logged-in credit investor. A missing
            // shareholder ID is then looked up for that investor and exchange, passing the node
            // when one is set.
            if (string.IsNullOrEmpty(investorId))
            {
                investorId = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(shareholderId))
            {
                if (!string.IsNullOrWhiteSpace(orderData.NodeId))
                    shareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.AT_SEC_TRAD, investorId, (ToraExchangeType)(int)orderData.ExchangeID, orderData.NodeId);
                else
                    shareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.AT_SEC_TRAD, investorId, (ToraExchangeType)(int)orderData.ExchangeID);
            }
            string direction = orderData.Direction.ToString();
            // Three single-character codes are joined, e.g. price type '2', volume condition '1'
            // and time condition '3' give "213". These are the codes returned by
            // GetCombCondOrderPriceType.
            string orderCondition = $"{orderData.OrderPriceType}{orderData.VolumeCondition}{orderData.TimeCondition}";
            string limitPrice = orderData.LimitPrice.ToString();
            string volumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
            string nodeId = orderData.NodeId;

            // Uses the session trading date, falling back to today's local date as yyyyMMdd when
            // that is empty.
            string tradingDate = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            // The insert time is stamped only for a new order ('P') and the run time only for
            // status '#'. Other statuses keep the times already stored on the order.
            string insertTime = status == 'P' ? DateTime.Now.ToString("HHmmss") : orderData.InsertTime;
            string runTime = status == '#' ? DateTime.Now.ToString("HHmmss") : orderData.RunTime;
            string priceTick = orderData.PriceTick.ToString();
            string macd = orderData.MACDParam;
            string kdj = orderData.KDJParam;
            char productId = orderData.ProductId;
            string LoginAccount = Global.LoginedCreditUserIdAll;  //用户使用的登陆账户
            string value =

                $"{secidExcid}|" +
                $"{investorId}|" +
                $"{shareholderId}|" +
                $"{direction}|" +
                $"{orderCondition}|" +
                $"{limitPrice}|" +
                $"{volumeTotalOriginal}|" +
                $"{orderData.CondParam}|" +
                $"{orderData.CondLogic}|" +
                $"{(char)status}|" +

                $"{nodeId}|" +
                $"{tradingDate}|" +
                $"{insertTime}|" +
                $"{priceTick}|" +
                $"{macd}|" +
                $"{kdj}|" +
                $"{productId}|" +
                $"{orderData.TriggerOrderPriceType}|" +
                $"{orderData.PriceTicks}|" +
                $"{runTime}|" +
                $"{LoginAccount}";

            field.szValue = value;

            return field;
        }

        #region Save

        /// <summary>
        /// Sends the record with the SET_SK_SAVE_STOCK_CONDORDER flow and the credit flag set. The
        /// outcome comes back through the user-message model's events.
        /// </summary>
        public void SaveConditionalOrder(stUserDefineMsg field)
        {
            var request = new ManageSKUserDefRequest(AppWorkingFlowType.SET_SK_SAVE_STOCK_CONDORDER);
            request.UserMsgFld = field;
            request.IsCredit = true;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }
        #endregion

        /// <summary>
        /// Only combined-condition result messages are used; every other code is ignored. The
        /// result is cached and shown before isCondMsgUpdated is set, so the worker evaluates
        /// against the message that was just stored.
        /// </summary>
        private void Handler_NofitySMMessageUpdated(object sender, SMMessageNofityEvtArgs e)
        {
            switch (e.message.MessageCode)
            {
                case SMMessageCodeType.SMMessage_CombCondResult:
                    combCondMessage = e.message as CombCondMessage;
                    UpdateCombCondOrders();
                    isCondMsgUpdated = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies per-condition live values and trigger flags from the latest monitor result onto
        /// the matching running orders. It then pushes the order list to the trade view.
        /// </summary>
        private void UpdateCombCondOrders()
        {
            var combCondOrders = userDefMsgModel.GetCurCrtCombCondOrders().ToList();

            if (combCondOrders != null && combCondMessage?.CombCondDatas != null)
            {
                for (int i = 0; i < combCondMessage.CombCondDatas.Count; i++)
                {
                    var condData = combCondMessage.CombCondDatas[i];
                    // Matched by conditional-order ID. Results for IDs not in the current list,
                    // and orders that are no longer running, are skipped.
                    var orderData = combCondOrders.Find(x => x.SzCondOrderID == condData.CombCondId);
                    if (orderData != null)
                    {
                        if (orderData.IsRunning())
                        {
                            if (condData.Conds != null)
                            {
                                for (int j = 0; j < condData.Conds.Count; j++)
                                {
                                    var condItem = condData.Conds[j];
                                    // Each condition type code fills one value/flag pair on the
                                    // order. Codes not listed here are ignored.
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
            // In multi-node mode every order is shown. Otherwise only orders belonging to the
            // current credit node are shown.
            if (Global.IsCRTMultiNode)
            {
                combCondTradeView?.UpdateCombCondOrders(combCondOrders);
            }
            else
            {
                combCondTradeView?.UpdateCombCondOrders(combCondOrders.FindAll(x => x.NodeId == MtpNodeManger.Dft.CurCRTNodeId));
            }
        }

        /// <summary>
        /// 根据信用合约信息生成相关的篮子
        /// </summary>
        /// <param name="weightVolumeFromUsefulPosition"></param>
        /// <returns></returns>
        public GBasketData GenCreditPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            // Builds a basket named "我的持仓" from the credit positions. It returns null when there
            // are none. Items whose converted volume is not positive are left out; the flag
            // decides which position quantity ToBasketItem uses.
            GBasketData ret = null;
            List<AppCreditPositionData> lstPosition = positionModel.GetCreditPositions(true);
            if (lstPosition == null || lstPosition.Count < 1)
                return null;

            ret = new GBasketData("我的持仓");
            List<GBasketItemData> items = new List<GBasketItemData>(lstPosition.Count);
            lstPosition.ForEach(x => 
            {
                var basketItem = x.ToBasketItem(weightVolumeFromUsefulPosition);
                if (basketItem.Volume > 0)
                {
                    items.Add(basketItem);
                }
            });

            ret.AddItems(items);

            return ret;
        }

        /// <summary>
        /// 获取缓存的篮子
        /// </summary>
        /// <returns></returns>
        public List<GBasketData> GetExistingBaskets(bool isSTK = true)
        {
            return basketModel.GetGBasketData(isSTK);
        }

        /// <summary>
        /// Works on clones of the basket items, so the source basket keeps its volumes. Policies
        /// not handled in the switch return the cloned volumes unchanged.
        /// </summary>
        public List<GBasketItemData> CalcVolumeByPolicy(GBasketData gbasket, BasketTradePolicyType pType, int targetVolume = 1, double Ratio = 0, double tgMoney = 0, ApiCreditDirectionType atdt =  ApiCreditDirectionType.CDT_BuyOnMargin)
        {
            List<GBasketItemData> getItemData = new List<GBasketItemData>();
            gbasket.BasketItems.ForEach(x =>
            {
                var item = x.Clone();
                getItemData.Add(item);
            });

            switch (pType)
            {
                case BasketTradePolicyType.FixAmount:
                    if (targetVolume > 0)
                    {
                        // Multiplies each item's volume by targetVolume. For example, 200 with
                        // targetVolume 3 gives 600. A non-positive targetVolume leaves volumes
                        // unchanged.
                        getItemData.ForEach(x => x.Volume = x.Volume * targetVolume);
                    }
                    break;
                case BasketTradePolicyType.UserDefineAmount:
                    if (targetVolume > 0)
                    {
                        // Sets each item's volume to tgMoney truncated to an integer, and only
                        // when targetVolume is positive.
                        getItemData.ForEach(x => x.Volume = (int)tgMoney);
                    }
                    break;
                case BasketTradePolicyType.EqualAmount:
                    getItemData.ForEach(x =>
                    {
                        // Volumes start at zero. Items with no positive price, no positive tgMoney
                        // or an unknown security stay at zero.
                        x.Volume = 0;
                        double price = GetPrice(x.StockID, x.ExchangeID);
                        if (tgMoney > 0 && price > 0)
                        {
                            var basketVol = tgMoney / price;
                            var security = instModel.FindCreditSecurity(x.PrmKey);
                            if (security != null)
                            {
                                if (security.IsSHKC)
                                {
                                    // For IsSHKC securities, a margin buy or stock borrow below
                                    // 200 shares becomes zero. Otherwise the truncated share count
                                    // is kept without rounding to a lot.
                                    if (atdt == ApiCreditDirectionType.CDT_BuyOnMargin || atdt == ApiCreditDirectionType.CDT_BorrowStock)
                                    {
                                        if (basketVol < 200)
                                        {
                                            x.Volume = 0;
                                        }
                                        else
                                        {
                                            x.Volume = (int)basketVol;
                                        }
                                    }
                                    else
                                    {
                                        x.Volume = (int)basketVol;
                                    }
                                }
                                else
                                {
                                    // Other securities are rounded down to the order unit.
                                    // Example: tgMoney 10000 at price 11 gives 909.09 shares;
                                    // (int)909 / 100 × 100 = 900.
                                    int unit = GetOrderUnit(x.StockID, x.ExchangeID);
                                    x.Volume = ((int)basketVol / unit) * unit;
                                }
                            }
                        }
                    });
                    break;
                case BasketTradePolicyType.SellRatioByPosition:
                case BasketTradePolicyType.BuyRatioByPosition:
                    if (Ratio > 0)
                    {
                        getItemData.ForEach(x =>
                        {
                            // Ratio is a fraction of the current volume. For example, 1000 × 0.35
                            // = 350, which rounds down to 300 with a unit of 100. A non-positive
                            // Ratio leaves volumes unchanged.
                            var vol = x.Volume * Ratio;
                            int unit = GetOrderUnit(x.StockID, x.ExchangeID);
                            x.Volume = ((int)vol / unit) * unit;
                        });
                    }
                    break;
            }
            return getItemData;
        }

        /// <summary>
        /// Price used for money-based sizing: the upper limit price when the security has a price
        /// limit, otherwise 110 % of the previous close. It returns −1 for an unknown security,
        /// which EqualAmount treats as no price.
        /// </summary>
        private double GetPrice(string stockId, string exchangeId)
        {
            var security = instModel.FindCreditSecurity(stockId + "." + exchangeId);
            if (security != null)
            {
                if (security.bPriceLimit)
                    return security.UpperLimitPrice;
                else 
                    return security.PreClosePrice * 1.1;
            }
            return -1;
        }

        /// <summary>
        /// Lot size is the larger of the minimum limit-order buy volume and the buy trading unit.
        /// It defaults to 100 when the security is not found.
        /// </summary>
        private int GetOrderUnit(string stockId, string exchangeId)
        {
            int ret = 100;
            var security = instModel.FindCreditSecurity(stockId + "." + exchangeId);
            if (security != null)
            {
               return Math.Max(security.MinLimitOrderBuyVolume, security.BuyTradingUnit);
            }
            return ret;
        }

        /// <summary>
        /// Turns a displayed price-type name into the one actually usable. "五档价" types fall back to
        /// "限价" when AllowdWuDangJiaPriceOrder rejects the security. Any name containing "涨跌幅"
        /// always becomes "限价".
        /// </summary>
        public string GetOrderPriceType(string stockId, string exchangeId, string orderPriceType)
        {
            if (orderPriceType.Contains("五档价"))
            {
                var security = instModel.FindCreditSecurity(stockId + "." + exchangeId);
                if (security != null)
                {
                    var ret = AllowdWuDangJiaPriceOrder(security);
                    if (!ret)
                    {
                        return "限价";
                    }
                }
            }

            if (orderPriceType.Contains("涨跌幅"))
            {
                return "限价";
            }

            return orderPriceType;
        }

        /// <summary>
        /// Returns false when any of the three exchange status bits for unsupported market-price
        /// orders is set, or when the security is a bond. Otherwise it returns true.
        /// </summary>
        public bool AllowdWuDangJiaPriceOrder(AppCreditSecurityData appInstrumentData)
        {
            long instrumentStatus = appInstrumentData.Status;
            if ((instrumentStatus & (long)SecurityStatusAttribute.SSE_NotSupportMarketPrice_OrderPrice_162) > 0)
            {
                return false;
            }
            if ((instrumentStatus & (long)SecurityStatusAttribute.SZSE_NotSupportMarketPrice_OrderPrice_166) > 0)
            {
                return false;
            }
            if ((instrumentStatus & (long)SecurityStatusAttribute.SZSE_NotSupportMarketPrice_SZSE_CancelDay_202) > 0)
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
        /// For "自定义价格", returns the previous close adjusted by radion percent, rounded to the
        /// tick's decimal places. Otherwise it returns the limit price only for non-trigger orders
        /// on SSE securities; every other case gives 0.
        /// </summary>
        public double GetOrderPric(string stockId, string exchangeId, string orderType, bool isTrgOrderPriceType, double radion, bool isBuy)
        {
            var security = instModel.FindCreditSecurity(stockId + "." + exchangeId);
            if (("自定义价格").Equals(orderType))
            {
                if (security != null)
                {
                    // The decimal count comes from the tick's string form. A tick of 0.01 gives
                    // two digits, so a close of 10 with radion 5 gives round(10.5, 2) = 10.5. A
                    // tick of 1 has no '.', so the result is rounded to whole units.
                    string[] ss = security.PriceTick.ToString().Split('.');
                    int reservedDigit = 0;
                    if (ss.Length == 2)
                    {
                        reservedDigit = ss[1].Length;
                    }
                    var price = Math.Round((security.PreClosePrice * (1 + (radion / 100))), reservedDigit);
                    return price;
                }
                else
                {
                    return 0;
                }
            }
          
            if (!isTrgOrderPriceType && security!= null && security.IsSSE())
            {
                // A buy takes the upper limit price and a sell takes the lower limit price.
                return isBuy ? security.UpperLimitPrice : security.LowerLimitPrice;
            }
            else
            {               
                return 0;
            }

        }

        /// <summary>
        /// With Is_showCCOrdersOnly on, only orders tagged "crtcomb" are returned. Otherwise every
        /// cached credit order is returned.
        /// </summary>
        public List<AppCreditOrderData> LoadOrders()
        {
            List<AppCreditOrderData> orders = new List<AppCreditOrderData>();
            if (Is_showCCOrdersOnly)
            {
                orders = tradeModel.GetCreditOrders(true).FindAll(x => IsCreditCombCondOrder(x));
            }
            else
            {
                orders = tradeModel.GetCreditOrders(true);
            }
            return orders;
        }

        public List<AppCreditTradeData> LoadTrades()
        {
            List<AppCreditTradeData> trades = new List<AppCreditTradeData>();
            // Filtered mode collects trades whose OrderSysID matches a tagged order. If no tagged
            // orders exist, the empty list is returned without reading trades.
            if (Is_showCCTradesOnly)//显示组合条件单交易
            {
                var ccOrderData = tradeModel.GetCreditOrders(true).FindAll(x => IsCreditCombCondOrder(x));
                if (ccOrderData.Count > 0)
                {
                    var allTrades = tradeModel.GetCreditTrades(true);
                    ccOrderData.ForEach(x => {
                        var find = allTrades.FindAll(y => y.OrderSysID == x.OrderSysID);
                        if(find != null)
                            trades.AddRange(find);
                    });
                }
            }
            else
            {
                trades = tradeModel.GetCreditTrades(true);
            }
            return trades;
        }

        /// <summary>
        /// Loads orders, trades and non-zero positions on a thread-pool thread and pushes them to
        /// the trade view from there. The view is not null-checked, so RegisterView must come
        /// first.
        /// </summary>
        public async void AsnyGetIniTradeData()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                //报单
                combCondTradeView.UpdateCreditOrders(LoadOrders());

                //交易
                combCondTradeView.UpdateCreditTrades(LoadTrades());

                //信用持仓
                var positions = positionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition > 0);
                combCondTradeView.UpdateCreditPositions(positions);
            });
        }

        private bool IsCreditCombCondOrder(AppCreditOrderData orderData)
        {
            // Recognises orders placed by PlaceOrder through the "crtcomb" prefix in SInfo.
            return orderData.SInfo.StartsWith("crtcomb");
        }

        private bool IsCreditCombCondOrder(AppCreditTradeData tradeData)
        {
            // A trade counts as a combined-condition trade only if its parent order, found by
            // OrderSysID in the cached orders, carries the tag. A trade whose order is not cached
            // returns false.
            var orderData = tradeModel.GetCreditOrders(true).Find(x => x.OrderSysID == tradeData.OrderSysID);
            if(orderData != null && orderData.SInfo.StartsWith("crtcomb"))
                return true;
            return false;
        }

        #endregion

        #region 条件单相关

        /// <summary>
        /// 更新条件单状态
        /// </summary>
        public void UpdateConditionalOrder(AppCombCondOrderData condOrder, CombCondOrderStatusType status)
        {
            // The status char is written into the record, which is sent with the
            // SET_SK_NOTSAVE_STOCK_CONDORDER flow instead of the save flow used for new orders.
            stUserDefineMsg field = MakeupUserDefMsgFld(condOrder, (char)status);

            var request = new ManageSKUserDefRequest(AppWorkingFlowType.SET_SK_NOTSAVE_STOCK_CONDORDER);
            request.UserMsgFld = field;
            request.IsCredit = true;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }

        /// <summary>
        /// 删除条件单
        /// </summary>
        /// <param name="condOrder"></param>
        public void DeleteConditionalOrder(AppCombCondOrderData condOrder)
        {        
            // The record is built with the order's current status, then sent with the delete flow.
            stUserDefineMsg field = MakeupUserDefMsgFld(condOrder, condOrder.Status);

            var request = new ManageSKUserDefRequest(AppWorkingFlowType.SET_SK_STOCK_DEL_CONDORDER);
            request.UserMsgFld = field;
            request.IsCredit = true;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }

        public void QryCombCondData()
        {
            // Queries all credit "crtcomb" records. The results reach the view through the
            // user-message model's change event.
            var req = new ManageSKUserDefRequest(AppWorkingFlowType.GET_SK_STOCK_CONDORDER);
            req.UserMsgFld = new stUserDefineMsg();
            req.UserMsgFld.szKey = "crtcomb";
            req.IsCredit = true;
            AppProxyHandler.Instance.ManageSkUserDefMsg(req);
        }

        #region  条件逻辑条件触发
        /// <summary>
        /// 组合条件是不是触发
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        public bool IsCombCondTrigger(AppCombCondOrderData orderData)
        {
            // Evaluates CondLogic, an expression of condition IDs joined by 且 (and) and 或 (or)
            // with optional parentheses, against the cached monitor result for this order. Any
            // exception, or parentheses left after reduction, gives false.
            bool isTrueCondLogic = false;
            try
            {
                Dictionary<string, bool> condDic = new Dictionary<string, bool>();

                string condLogic = orderData.CondLogic;
                // Splitting on the operators and parentheses leaves the bare IDs. For example,
                // "(A1且B1)或A2" yields A1, B1 and A2.
                string[] condIds = condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var condId in condIds)
                {
                    if (!condDic.ContainsKey(condId))
                    {
                        // An ID is true only if the cached result for this order has a condition
                        // whose CondType enum name equals the ID and whose IsTrigger is set. A
                        // missing message, order or condition gives false.
                        bool bTrigger = combCondMessage?.CombCondDatas?.Find(x => x.CombCondId == orderData.SzCondOrderID)?.Conds?.Find(t => ((CombCond_CondType)t.CondType).ToString() == condId)?.IsTrigger ?? false;
                        condDic[condId] = bTrigger;
                    }
                }

                foreach (var cond in condDic)
                {
                    // Each ID is replaced by "True" or "False" so the expression can be reduced as
                    // text. With A1 and A2 true and B1 false, the example becomes
                    // "(True且False)或True", which reduces to "False或True" and then True.
                    condLogic = condLogic.Replace(cond.Key, cond.Value.ToString());
                }

                condLogic = HandleCondLogicPar(condLogic);

                if (!(condLogic.Contains("(") || condLogic.Contains(")")))
                {
                    isTrueCondLogic = IsCondLogicTrueWithoutPar(condLogic);
                }
            }
            catch
            {

            }
            return isTrueCondLogic;
        }

        /// <summary>
        /// 处理条件逻辑 括号部分
        /// </summary>
        /// <param name="condLogic"></param>
        private string HandleCondLogicPar(string condLogic, int recursionCount = 0)
        {
            // Replaces innermost bracketed groups by their boolean value, one nesting level per
            // pass, and recurses while '(' remains. Recursion stops after 20 levels and the partly
            // reduced string is returned.
            if (recursionCount > 20)
                return condLogic;

            char[] chs = condLogic.ToCharArray();

            // Maps the position of every '(' and ')' in the string. The scan below uses these
            // positions to pair brackets.
            Dictionary<int, char> parDic = new Dictionary<int, char>();
            for (int i = 0; i < chs.Length; i++)
            {
                if (chs[i] == '(' || chs[i] == ')')
                {
                    parDic.Add(i, chs[i]);
                }
            }

            List<string> inPars = new List<string>();
            foreach (var left in parDic)
            {
                if (left.Value == '(')
                {
                    // For each '(', later brackets are scanned with a depth counter. Another '('
                    // increases it, and a ')' either closes the group at depth 0 or decreases it.
                    // The text between the pair is recorded.
                    int index = 0;
                    foreach (var right in parDic)
                    {
                        if (right.Key > left.Key)
                        {
                            if (left.Value == right.Value)
                            {
                                index++;
                                continue;
                            }
                            else
                            {
                                if (index == 0)
                                {
                                    inPars.Add(condLogic.Substring(left.Key + 1, right.Key - left.Key - 1));
                                    break;
                                }
                                else
                                {
                                    index--;
                                    continue;
                                }
                            }

                        }
                    }
                }
            }

            inPars.ForEach(x =>
            {
                // Only groups without an inner '(' are evaluated in this pass. For example,
                // "((True或False)且True)" becomes "(True且True)", and the next call reduces it to
                // "True".
                if (!x.Contains("("))
                {
                    bool isTrueCondLogic = IsCondLogicTrueWithoutPar(x);
                    condLogic = condLogic.Replace("(" + x + ")", isTrueCondLogic.ToString());
                }
            });

            if (condLogic.Contains("("))
            {
                condLogic = HandleCondLogicPar(condLogic, recursionCount + 1);
            }

            return condLogic;
        }

        /// <summary>
        /// 不带括号的条件逻辑判断
        /// </summary>
        /// <param name="condLogic"></param>
        public bool IsCondLogicTrueWithoutPar(string condLogic)
        {
            // Folds the values strictly left to right, with no precedence between 且 and 或. For
            // example, "True或False且False" is (True or False) and False, which is False. An empty
            // string gives false, and a token that is not a boolean makes bool.Parse throw.
            string[] conds = condLogic.Split(new char[] { '且', '或' }, StringSplitOptions.RemoveEmptyEntries);
            List<char> opLogic = new List<char>();
            foreach (var c in condLogic.ToCharArray())
            {
                if (c == '且' || c == '或')
                    opLogic.Add(c);
            }

            bool isTrueCondLogic = false;

            for (int i = 0; i < conds.Length; i++)
            {
                var isTrigger = bool.Parse(conds[i]);
                if (i > 0)
                {
                    if (opLogic[i - 1] == '或')
                    {
                        isTrueCondLogic |= isTrigger;
                    }
                    else if (opLogic[i - 1] == '且')
                    {
                        isTrueCondLogic &= isTrigger;
                    }
                }
                else
                {
                    isTrueCondLogic = isTrigger;
                }
            }

            return isTrueCondLogic;
        }
        #endregion
        
        /// <summary>
        /// 清除组合条件 盘后如果还在运行，会触发报单；如果被清除掉了，则不会触发报单
        /// </summary>
        public void ClearCombCondMessage()
        {
            // With no cached result, IsCombCondTrigger finds no condition and treats every ID as
            // false. UpdateCombCondOrders also stops copying values until the next result arrives.
            combCondMessage = null;
        }

        public List<AppCombCondOrderData> GetCurCrtCombCondOrders()
        {
            return userDefMsgModel.GetCurCrtCombCondOrders();
        }

        #endregion

        public bool IsMdConnect()
        {
            if (isMdConnect)
                return true;

            // The success of downloading update.json from the configured update server is used as
            // the connection test.
            isMdConnect = ApiHttpRequest.HttpDownload(AppConfig.Instance.Update_ServerPath + "update.json", "nativ/checkConnect.json");
            return isMdConnect;
        }

        /// <summary>
        /// Single-security version of the basket sizing. FixAmount multiplies the volume by pValue,
        /// and UserDefineAmount returns pValue. The ratio policies treat pValue as a percentage;
        /// policies not listed return the volume unchanged.
        /// </summary>
        public int CalcVolumeByPolicy(AppCreditSecurityData security, BasketTradePolicyType pType, int volume, int pValue, bool isSell)
        {
            int ret = volume;
            switch (pType)
            {              
                case BasketTradePolicyType.FixAmount:
                    ret = volume * pValue;
                    break;
                case BasketTradePolicyType.UserDefineAmount:
                    ret = pValue;
                    break;
                case BasketTradePolicyType.SellRatioByPosition:
                case BasketTradePolicyType.BuyRatioByPosition:
                    // Selling 100 % returns the whole volume without lot rounding, so an odd-lot
                    // remainder can still be sold.
                    if (pValue == 100 && isSell)
                    {
                        ret = volume;
                    }
                    else
                    {
                        // Example: volume 1250 at 50 % gives 625, which rounds down to 600 with a
                        // unit of 100. The unit defaults to 100 when security is null.
                        var dvolume = volume * pValue * 1.0 / 100;
                        int unit = 100;
                        if (security != null)
                        {
                            unit = Math.Max(security.MinLimitOrderBuyVolume, security.BuyTradingUnit);
                        }
                        ret = ((int)dvolume / unit) * unit;
                    }
                    break;
            }
            return ret;
        }       

        /// <summary>
        /// Maps a displayed order-type name to the price type, time condition, volume condition and
        /// trigger price type codes. PlaceOrder and MakeupUserDefMsgFld later read these from the
        /// order. An unknown name leaves all four as '\0'.
        /// </summary>
        public void GetCombCondOrderPriceType(string orderType, out char priceType, out char timeCondition, out char volumeCondition, out char trgOrderPriceType)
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

                case "自定义价格":
                    // Only the last four names set a trigger price type. Each of them also sends a
                    // limit order ('2'), with the price decided by PlaceOrder at trigger time.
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


        public List<AppCreditSecurityData> GetBondConversionInstruments()
        {
            // Returns the credit securities for which IsBondConversion is true.
            return instModel.GetCreditSecurities().FindAll(x => x.IsBondConversion());
        }

        /// <summary>
        /// Compares the order volume with the security's maximum for its side and order kind.
        /// Directions '0' and 'i' count as buys, and price type '2' counts as a limit order. An
        /// unknown security returns false.
        /// </summary>
        public bool IsOverMaxLimitOrderVolume(AppCombCondOrderData condOrder)
        {     
            var security = instModel.FindCreditSecurity(condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
            if (security == null)
                return false;

            bool isLimitOrder = condOrder.OrderPriceType == '2';
            bool isBuy = condOrder.Direction == '0' || condOrder.Direction == 'i';
            int vol = 0;
            if (isBuy)
            {
                vol = isLimitOrder ? security.MaxLimitOrderBuyVolume : security.MaxMarketOrderBuyVolume;
            }
            else
            {
                vol = isLimitOrder ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
            }
            
            return condOrder.VolumeTotalOriginal > vol;
        }

        public void Dispose()
        {
            // Setting the flag first lets the worker loop exit at the end of its current pass,
            // within about 50 ms. After that, the handlers are detached from each model.
            isDisposed = true;

            assetModel.OnMvpCreditCQCRealTimeInfoUpdated -= AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            assetModel.Dispose();

            positionModel.Dispose();
            positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpCreditPositionUpdated;
            positionModel.OnMvpCreditDebtUpdated -= PositionModel_OnMvpCreditDebtUpdated;
            positionModel.OnMvpCreditOrderFundDetailUpdate -= PositionModel_OnMvpCreditOrderFundDetailUpdate;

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
            if (SMMessageHandler.Handler != null)
                SMMessageHandler.Handler.NofitySMMessageUpdated -= Handler_NofitySMMessageUpdated;
        }

        #region 查询信用头寸
        /// <summary>
        /// Display filters read on every event and load call. A change takes effect from the next
        /// update or load.
        /// </summary>
        public bool Is_showCCOrdersOnly = true;
        public bool Is_showCCTradesOnly = true;
        #region 占用资金按委托统计
        /// <summary>
        /// Queries credit fund occupation per order. The result arrives through
        /// OnMvpCreditOrderFundDetailUpdate.
        /// </summary>
        public void QryCreditOrderFundDetail()
        {
            var req = new ManageQueryPositionRequest(AppWorkingFlowType.REQ_QRY_CREDIT_ORDER_FUND_OCCUPIED);
            req.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        private void PositionModel_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui)
        {
            var OrderFundDetailUpdate = positionModel.GetCreditOrderFundDetail();

            // A null detail result is not forwarded, so the view keeps showing its previous data.
            if (OrderFundDetailUpdate != null)
            {
                combCondTradeView?.UpdateCreditOrderFundDetail(OrderFundDetailUpdate);
            }
        }
        #endregion
        #endregion
    }
}
