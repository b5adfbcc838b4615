/*
 * Connects the stock combined-conditional-order screens to the asset, position, basket,
 * instrument, order/trade and user-defined-message models, and runs the life cycle of those
 * orders. Orders are saved, updated, deleted and queried as pipe-delimited user-defined messages.
 * Running orders are also written into shared memory, along with the market server address, for a
 * separately launched helper program that sends back per-condition results. Event handlers only
 * set flags; a background thread started in the constructor polls them every 50 ms, checks new
 * results against each order's and/or logic, and sends a satisfied order as a real order tagged
 * with its ID. StartMessageHandler must run before any shared-memory exchange happens, and Dispose
 * stops the loop and drops the subscriptions.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.Common.Utility;
using Jallazo.Cache;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Builds its own model instances and starts a polling thread in its constructor, so each
    /// instance must be disposed for that thread to exit and for the model and market-server event
    /// handlers to be detached.
    /// </summary>
    public class StockCombCondTradePresenter : IDisposable
    {
        /// <summary>
        /// Stays null until RegisterView is called; every call goes through the null-conditional
        /// operator except the ones in AsnyGetIniTradeData.
        /// </summary>
        private IStockCombCondTradeView<StockCombCondTradePresenter> combCondTradeView = null;
        private IStkCombCondBasketTradeView<StockCombCondTradePresenter> combCondBasketTradeView;
        private XtraMyAssetModel assetModel;
        private PositionModel positionModel;
        private GBasketModel basketModel;
        private MvpInstrumentModel instModel;
        private SUserDefMsgModel userDefMsgModel;
        private TradeUpdateModel tradeModel;
        /// <summary>
        /// Runs DoHandleCombCondOrder for the presenter's whole lifetime; its only exit is
        /// isDisposed turning true.
        /// </summary>
        private Thread handleCombCondOrderTrd;
        /// <summary>
        /// Latest condition-result message received from shared memory. UpdateCombCondOrders copies
        /// its values into the orders for display, and IsCombCondTrigger reads its IsTrigger flags.
        /// ClearCombCondMessage resets it to null.
        /// </summary>
        private CombCondMessage combCondMessage;

        private bool isDisposed = false;
        /// <summary>
        /// Raised by Handler_NofitySMMessageUpdated and lowered by the polling thread before it
        /// evaluates triggers, so one message leads to one evaluation pass.
        /// </summary>
        private bool isCondMsgUpdated = false;
        /// <summary>
        /// Raised when the market server or any combined order changes; the polling thread then
        /// rewrites the full order list into shared memory.
        /// </summary>
        private bool isCondOrderUpdated = false;

        /// <summary>
        /// Becomes true only when this instance created the shared handler and subscribed to it in
        /// the same step.
        /// </summary>
        private bool isSubscribe = false;
        /// <summary>
        /// Caches a successful connectivity check; a failed check leaves it false, so the next
        /// IsMdConnect call tries again.
        /// </summary>
        private bool isMdConnect = false;
        private ConcurrentQueue<AppCombCondOrderData> combCondOrderQueue = new ConcurrentQueue<AppCombCondOrderData>();

        /// <summary>
        /// When true, the order list and order updates keep only orders whose SInfo starts with the
        /// tag that PlaceOrder writes.
        /// </summary>
        public bool Is_showCCOrdersOnly = true;
        /// <summary>
        /// Same filter for fills. A fill's order is found through its OrderSysId, so a fill whose
        /// order is not in the trade model is dropped.
        /// </summary>
        public bool Is_showCCTradesOnly = true;
        /// <summary>
        /// Handlers are attached before the thread starts, so events arriving from the first moment
        /// already set the flags the loop reads.
        /// </summary>
        public StockCombCondTradePresenter()
        {
            //模型
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraCQCAssetUpdated += AssetModel_OnMvpToraCQCAssetUpdated;

            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

            basketModel = new GBasketModel();
            basketModel.evtQryBasket += BasketModel_evtQryBasket;

            instModel = new MvpInstrumentModel();

            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;

            userDefMsgModel = new SUserDefMsgModel();
            userDefMsgModel.SkStockCombCondOrderChanged += UserDefMsgModel_SkStockCombCondOrderChanged;
            userDefMsgModel.SkStockCondOrderOprtFailed += UserDefMsgModel_SkStockCondOrderOprtFailed;

            // A market server change only raises isCondOrderUpdated, so the next shared-memory
            // write carries the new IP and port.
            WebMarketHandler.Instance.OnMarketServerUpdated += Instance_OnMarketServerUpdated;

            //持续处理组合条件单
            handleCombCondOrderTrd = new Thread(DoHandleCombCondOrder);
            handleCombCondOrderTrd.Start();
        }

        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            combCondTradeView?.UpdateAssets(assetModel.GetCQCAllToraAsset(true));
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            // Only holdings with a positive Position go to the view; closed positions are left
            // out.
            List<AppCommonPositionData> list = positionModel.GetToraPositions(true).FindAll(x => x.Position > 0);
            combCondTradeView?.UpdateStockPositions(list);
        }

        private void Instance_OnMarketServerUpdated(object sender, EventArgs e)
        {
            // The handler does no work itself; the polling thread picks up the change on its next
            // pass.
            isCondOrderUpdated = true;
        }

        private void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            // Both the single-order view and the basket view rebuild their basket sources after a
            // basket query completes.
            combCondBasketTradeView?.UpdateGBaksetSrc();
            combCondTradeView?.UpdateGBaksetSrc();
        }

        /// <summary>
        /// Status 'P' makes MakeupUserDefMsgFld stamp the current time as the apply time, and
        /// SaveConditionalOrder sends the record through the add flow.
        /// </summary>
        public void InputCombCondOrder(AppCombCondOrderData order)
        {
            SaveConditionalOrder(MakeupUserDefMsgFld(order, 'P'));

        }

        #region 启动组合条件单处理

        /// <summary>
        /// The first caller creates and registers the process-wide handler, subscribes, and
        /// launches the helper program. Later instances find the handler already present and only
        /// attach their own notification handler.
        /// </summary>
        public void StartMessageHandler()
        {
            if (SMMessageHandler.Handler == null)
            {
                SMMessageClientHandler handler = new SMMessageClientHandler();
                handler.NofitySMMessageUpdated += Handler_NofitySMMessageUpdated;
                SMMessageHandler.AssignHandler(handler);

                // Launched only on the branch that creates the handler, so the helper is started
                // once per handler and not once per presenter.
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
        /// 开启组合条件单程序
        /// </summary>
        private void StartUpCombCondApp()
        {
            //杀掉当前目录已运行的程序
            var combCondAppPros = Process.GetProcessesByName("CombCondApp").ToList();
            // Any running copy of the helper is killed only when its executable sits in the
            // current directory; copies started from other folders are left running.
            if (combCondAppPros.Count > 0)
            {
                for (int i = 0; i < combCondAppPros.Count; i++)
                {
                    //程序运行路径不同的不处理
                    try
                    {
                        // Reading MainModule can throw, for example when access to another process
                        // is denied. The error is logged and the loop moves on to the next
                        // process.
                        if (Path.GetDirectoryName(combCondAppPros[i].MainModule.FileName) == Environment.CurrentDirectory)
                        {
                            combCondAppPros[i].Kill();
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.ToString());
                    }

                }
            }

            //开始当前目录的程序
            string filePath = Environment.CurrentDirectory;
            // The executable path and working directory both come from
            // Environment.CurrentDirectory, so the current directory must be the application
            // folder when this runs.
            Process p = new Process();
            p.StartInfo.FileName = Path.Combine(filePath, "CombCondApp.exe");
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.WorkingDirectory = filePath;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
        }

        /// <summary>
        /// Every 50 ms the loop first evaluates triggers if new condition results arrived, then
        /// rewrites shared memory if orders or the market server changed. The running-order
        /// snapshot is taken before both checks.
        /// </summary>
        private void DoHandleCombCondOrder()
        {
            while (isDisposed == false)
            {
                // Only orders for which IsRunning() is true are candidates for triggering; the
                // list is fetched again on every pass.
                List<AppCombCondOrderData> orderData = userDefMsgModel.GetCurStkCombCondOrders().FindAll(x => x.IsRunning());
                if (isCondMsgUpdated)
                {
                    // The flag is cleared before the loop rather than after, so a message arriving
                    // during evaluation causes another pass instead of being lost.
                    isCondMsgUpdated = false;
                    for (int i = 0; i < orderData.Count; i++)
                    {
                        AppCombCondOrderData condOrder = orderData[i];
                        // IsCombCondTrigger returns false on any evaluation error, so a malformed
                        // logic string simply never fires.
                        if (IsCombCondTrigger(condOrder))
                        {
                            // Only the local copy's Status changes here. UpdateConditionalOrder
                            // builds its message from the Triggered value passed to it, and the
                            // real order is placed after that request.
                            condOrder.Status = '1';

                            //修改为已触发状态
                            UpdateConditionalOrder(condOrder, CombCondOrderStatusType.Triggered);

                            //报单
                            this.PlaceOrder(condOrder);
                        }
                    }
                }
                //更新组合条件单状态
                if (isCondOrderUpdated)
                {
                    // Cleared before the write, so a failed write is not retried until the next
                    // change raises the flag again.
                    isCondOrderUpdated = false;
                    try
                    {
                        // Parsing in UpdateToMemory (int.Parse, Enum.Parse, field indexes) can
                        // throw on bad stored parameters; the exception is logged and nothing is
                        // written this round.
                        UpdateToMemory(userDefMsgModel.GetCurStkCombCondOrders());
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }
                // Polling interval: flags raised by events take up to about 50 ms to be acted on.
                Thread.Sleep(50);
            }
        }

        //
        // 摘要:
        //     组合条件单交易下单
        //
        // 参数:
        //   data:
        //     组合条件单
        public void PlaceOrder(AppCombCondOrderData data)
        {
            // The insert field copies the stored order's instrument, side, volume and price
            // settings; LimitPrice may be replaced below according to the trigger price type.
            CTORATstpInputOrderField field = default(CTORATstpInputOrderField);
            field.SecurityID = data.SecurityID;
            field.ExchangeID = data.ExchangeID;
            field.VolumeTotalOriginal = data.VolumeTotalOriginal;
            field.Direction = data.Direction;
            field.OrderPriceType = data.OrderPriceType;  //报单价格条件
            field.TimeCondition = data.TimeCondition; //有效期类型
            field.LimitPrice = data.LimitPrice; //委托价格
            field.VolumeCondition = data.VolumeCondition;    //成交量类型

            field.Operway = '3';
            // The "stkcomb" prefix plus the order ID is what IsStockCombCondOrder looks for, so
            // resulting orders and fills can be traced back to combined orders.
            field.SInfo = "stkcomb" + data.SzCondOrderID;//透传信息，组合条件单
            field.InvestorID = data.InvestorID;
            field.ShareholderID = data.ShareholderID;
            //根据触发价格类型重新计算委托价
            if (data.TriggerOrderPriceType != '1' && data.TriggerOrderPriceType != '\0') //非自定义价格
            {
                // Stays 0 when TriggerOrderPriceType is none of '2', '3' or '4', and LimitPrice is
                // then set from that value.
                double dTmp = 0;
                // With no cached market data the stored LimitPrice is kept unchanged.
                AppMarketData cacheMarket = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);
                if (cacheMarket != null)
                {
                    switch (data.TriggerOrderPriceType)
                    {
                        case '3':    //卖一价
                            // Reference price plus a signed tick offset. Example: ask 10.00,
                            // PriceTicks 2, PriceTick 0.01 gives 10.02.
                            dTmp = cacheMarket.AskPrice1 + data.PriceTicks * data.PriceTick;
                            break;
                        case '2':  //最新价
                            dTmp = cacheMarket.LastPrice + data.PriceTicks * data.PriceTick;
                            break;
                        case '4':  //买一价
                            dTmp = cacheMarket.BidPrice1 + data.PriceTicks * data.PriceTick;
                            break;
                    }
                    AppInstrumentData security = PresenterHelper.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    // Clamped only for instruments flagged bPriceLimit. Example: 10.02 with an
                    // upper limit of 10.01 becomes 10.01; a value below the lower limit is raised
                    // to it.
                    if (security != null && security.bPriceLimit && dTmp > cacheMarket.UpperLmtPrice)
                    {
                        dTmp = cacheMarket.UpperLmtPrice;
                    }
                    else if (security != null && security.bPriceLimit && dTmp < cacheMarket.LowerLmtPrice)
                    {
                        dTmp = cacheMarket.LowerLmtPrice;
                    }
                    field.LimitPrice = dTmp;
                }
            }
            else if (data.TriggerOrderPriceType == '1') //自定义价格的话
            {
                if (data.OrderPriceType == '2')
                {
                    // A custom trigger price shifts the stored limit price by ticks only for
                    // OrderPriceType '2'. Example: 5.00 with PriceTicks -3 and PriceTick 0.01
                    // gives 4.97; other price types keep the stored value.
                    field.LimitPrice = data.LimitPrice + data.PriceTicks * data.PriceTick;
                }
            }
            // The order goes out on the node stored with the combined order, not on the currently
            // selected node.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(field, AppWorkingFlowType.OrderInsert, data.NodeId);
        }


        #endregion

        #region 注册条件单交易界面
        /// <summary>
        /// 成交事件
        /// </summary>
        /// <param name="data"></param>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // The filtered path looks up the fill's order on every fill update (see
            // IsStockCombCondOrder for fills).
            if (Is_showCCTradesOnly)
            {
                if (IsStockCombCondOrder(data))
                    combCondTradeView?.UpdateStockTrade(data);
            }
            else
            {
                combCondTradeView?.UpdateStockTrade(data);
            }
        }
        /// <summary>
        /// 订单响应
        /// </summary>
        /// <param name="data"></param>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // An order update is forwarded when the filter is off, or when its SInfo carries the
            // combined-order tag.
            if (Is_showCCOrdersOnly)
            {
                if (IsStockCombCondOrder(data))
                    combCondTradeView?.UpdateStockOrder(data);
            }
            else
            {
                combCondTradeView?.UpdateStockOrder(data);
            }
        }

        private void UserDefMsgModel_SkStockCondOrderOprtFailed(object sender, SKUserDefMsgModelEventArgs e)
        {
            // Failed add, update or delete operations reach the user only as a message box; no
            // local state is changed.
            combCondTradeView?.ShowMsgBox(e.errMsg);
        }

        private void UserDefMsgModel_SkStockCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            // Every change, deletion included, raises the flag so shared memory is rewritten.
            // Deletions remove rows from the view; other changes rebuild the list from the model.
            isCondOrderUpdated = true;
            if (e.operationType == SKOperationType.SKTypeDel)
            {
                combCondTradeView?.DeleteCombCondOrders(e.combCondOrderData);
            }
            else
                UpdateCombCondOrders();
        }

        /// <summary>
        /// Converts every current order, running or not, into a CombCondData. Only running ones
        /// carry tick, product, indicator parameters and parsed conditions; the rest go out with
        /// IsRunning false and no conditions.
        /// </summary>
        private void UpdateToMemory(List<AppCombCondOrderData> combCondOrders)
        {
            // Before StartMessageHandler has created a handler nothing is written, and the pending
            // flag has already been cleared by the caller.
            if (SMMessageHandler.Handler == null) return;
            //恒生Mtp服务器
            Jallazo.Common.Utility.WebMarketHandler.Instance.GetMarketServerIp(out string strMdIP, out int nMdPort);
            //将组合条件单写入共享内存
            CombCondMessage curCombCondMessageDatas = new CombCondMessage();
            curCombCondMessageDatas.MessageCode = SMMessageCodeType.CombCondInfoUpdated;
            curCombCondMessageDatas.CombCondDatas = new List<CombCondData>();
            //恒生Mtp服务器
            curCombCondMessageDatas.MarketIp = strMdIP;
            curCombCondMessageDatas.MarketPort = nMdPort;
            for (int i = 0; i < combCondOrders.Count; i++)
            {
                AppCombCondOrderData appCombCondOrder = combCondOrders[i];
                CombCondData combCondData = new CombCondData();
                combCondData.CombCondId = appCombCondOrder.SzCondOrderID;
                combCondData.SecurityID = appCombCondOrder.SecurityID;
                combCondData.ExchangeID = appCombCondOrder.ExchangeID;
                combCondData.IsRunning = appCombCondOrder.IsRunning();
                if (appCombCondOrder.IsRunning())
                {
                    combCondData.PriceTick = appCombCondOrder.PriceTick;
                    combCondData.ProductId = appCombCondOrder.ProductId;
                    // Comma-separated integers, for example "5,10,3" becomes [5,10,3]. A missing
                    // or non-numeric part throws and abandons the whole write.
                    combCondData.MACDParam = appCombCondOrder.MACDParam.Split(',').Select(x => int.Parse(x)).ToArray();
                    combCondData.KDJParam = appCombCondOrder.KDJParam.Split(',').Select(x => int.Parse(x)).ToArray();
                    combCondData.Conds = new List<CombCondItem>();
                    // CondParam holds ';'-separated condition entries. Each entry is split on '#':
                    // field 0 names the condition type and the remaining fields depend on that
                    // type.
                    var condParam = appCombCondOrder.CondParam.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // All is used only to walk the entries; the lambda always returns true, so
                    // every entry is processed.
                    condParam.All(x =>
                    {
                        CombCondItem item = new CombCondItem();
                        var condItem = x.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                        // The type name is parsed as a member name of CombCond_CondType and stored
                        // as its char value, which UpdateCombCondOrders and IsCombCondTrigger map
                        // back.
                        item.CondType = (char)(CombCond_CondType)Enum.Parse(typeof(CombCond_CondType), condItem[0]);


                        // A-type entries: A2 needs four fields (type, period, condition,
                        // parameter); every other A type needs three (type, condition, parameter).
                        // A shorter entry throws an index exception.
                        if (condItem[0].StartsWith("A"))
                        {
                            // Fields after the type are matched against enum description text, not
                            // member names, so they must equal the stored descriptions exactly.
                            if ("A2".Equals(condItem[0]))
                            {
                                item.RealTimeCondPeriod = (char)DescriptionHelper.GetEnumByDescription<CombCond_RealTimeCondPeriod>(condItem[1]);
                                item.RealTimeCond = (char)DescriptionHelper.GetEnumByDescription<CombCond_RealTimeCond>(condItem[2]);
                                item.RealTimeCondParam = condItem[3];

                            }
                            else
                            {
                                item.RealTimeCond = (char)DescriptionHelper.GetEnumByDescription<CombCond_RealTimeCond>(condItem[1]);
                                item.RealTimeCondParam = condItem[2];
                            }
                        }
                        else if ("B1".Equals(condItem[0]))
                        {
                            // B1 entries need five fields: type, index level, MA level, MA
                            // condition and MA parameter.
                            item.IndexLevel = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexLevel>(condItem[1]);
                            item.MALevel = (char)DescriptionHelper.GetEnumByDescription<CombCond_MALevel>(condItem[2]);
                            item.MACond = (char)DescriptionHelper.GetEnumByDescription<CombCond_MACond>(condItem[3]);
                            item.MAParam = condItem[4];
                        }
                        else if ("B2".Equals(condItem[0]))
                        {

                            // B2 entries need four fields: type, index level, index location and
                            // index condition.
                            item.IndexLevel = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexLevel>(condItem[1]);
                            item.IndexLocation = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexLocation>(condItem[2]);
                            item.IndexCond = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexCond>(condItem[3]);
                        }
                        else if ("B3".Equals(condItem[0]))
                        {
                            // B3 entries need three fields: type, index level and index condition.
                            item.IndexLevel = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexLevel>(condItem[1]);
                            item.IndexCond = (char)DescriptionHelper.GetEnumByDescription<CombCond_IndexCond>(condItem[2]);
                        }
                        // Types that match no branch are still added, with only CondType set.
                        combCondData.Conds.Add(item);
                        return true;
                    });

                }
                curCombCondMessageDatas.CombCondDatas.Add(combCondData);
            }
            // A complete list is built on every call, so the message always holds every current
            // order.
            SMMessageHandler.UpdateToMemory(curCombCondMessageDatas);
        }


        /// <summary>
        /// Only one view is held; registering another replaces the previous one.
        /// </summary>
        public void RegisterView(IStockCombCondTradeView<StockCombCondTradePresenter> view)
        {
            this.combCondTradeView = view;
        }

        public void RegisterBasketView(IStkCombCondBasketTradeView<StockCombCondTradePresenter> view)
        {
            this.combCondBasketTradeView = view;
        }

        public AppAssetData LoadAssetByInverstorId(string inverstorId)
        {
            // Matches by substring, so the first asset whose AccountId contains the given text
            // wins; returns null when none matches.
            return assetModel.GetAllToraAsset(true).Find(x => x.AccountId.Contains(inverstorId));
        }

        /// <summary>
        /// Serialises an order into the 21-field '|' record stored as the message value. Field
        /// positions form the stored format, so reordering them breaks records already saved. No
        /// value placed in the record may contain '|'.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld(AppCombCondOrderData orderData, char status)
        {
            stUserDefineMsg msgField = default(stUserDefineMsg);
            // Key "stkcomb" groups these records; QryCombCondData queries by the same key, and
            // szID carries the order ID.
            msgField.szKey = "stkcomb";
            msgField.szID = orderData.SzCondOrderID;
            string securityID = string.Format("{0}.{1}", orderData.SecurityID, orderData.ExchangeID);
            //投资者号
            string investorID = orderData.InvestorID;
            //股东号
            string shareholderID = orderData.ShareholderID;
            // Blank investor or shareholder IDs fall back to the logged-in investor and to the
            // shareholder looked up for that investor on the order's exchange.
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Common.Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(shareholderID))
            {
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorID, (ToraExchangeType)(int)orderData.ExchangeID);
            }

            string tradeType = orderData.Direction.ToString();
            // Price type, volume condition and time condition are joined as three characters; "限价"
            // maps to '2','1','3' in GetCombCondOrderPriceType, giving "213".
            string orderPriceType = string.Format("{0}{1}{2}", orderData.OrderPriceType, orderData.VolumeCondition, orderData.TimeCondition);
            string price = orderData.LimitPrice.ToString();
            string volume = orderData.VolumeTotalOriginal.ToString();
            // Records the currently selected stock node, not the NodeId already on the order.
            string nodeId = MtpNodeManger.Dft.CurSTKNodeId;
            // Uses the trading date when known, otherwise today's date as yyyyMMdd.
            string applyDate = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            // A new record (status 'P') gets the current time; any other status keeps the stored
            // InsertTime. Likewise, runTime is stamped with the current time only for status '#'.
            string applyTime = status == 'P' ? DateTime.Now.ToString("HHmmss") : orderData.InsertTime;
            string runTime = status == '#' ? DateTime.Now.ToString("HHmmss") : orderData.RunTime;
            string priceTick = orderData.PriceTick.ToString();
            string MACD = orderData.MACDParam;
            string KDJ = orderData.KDJParam;
            char productId = orderData.ProductId;
            string userid = Global.LoginedStockUserIdAll;
            // Record order: security.exchange, investor, shareholder, direction, price-type chars,
            // price, volume, condition parameters, condition logic, status, node, date, apply
            // time, tick, MACD, KDJ, product, trigger price type, tick offset, run time, user.
            string strValue = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|", securityID, investorID, shareholderID,
                       tradeType, orderPriceType, price, volume, orderData.CondParam, orderData.CondLogic, status)
                   + string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|", nodeId, applyDate, applyTime, priceTick, MACD, KDJ, productId,
                       orderData.TriggerOrderPriceType, orderData.PriceTicks) + runTime + "|" + userid;
            msgField.szValue = strValue;
            return msgField;
        }

        /// <summary>
        /// 保存组合条件单
        /// </summary>
        /// <param name="field"></param>
        public void SaveConditionalOrder(stUserDefineMsg field)
        {
            // Add flow; the request is marked as non-credit.
            var request = new ManageSKUserDefRequest(AppWorkingFlowType.StockCombCondAlert);
            request.UserMsgFld = field;
            request.IsCredit = false;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }

        /// <summary>
        /// Only the condition-update message code is handled. The message is stored, order display
        /// values refreshed, and only then is the flag raised, so the polling thread sees the new
        /// message.
        /// </summary>
        private void Handler_NofitySMMessageUpdated(object sender, SMMessageNofityEvtArgs e)
        {
            switch (e.message.MessageCode)
            {
                case SMMessageCodeType.CombCondMessageUpdated://组合条件单内容

                    // The as-cast gives null for any other message type, which makes
                    // UpdateCombCondOrders skip copying and IsCombCondTrigger treat every
                    // condition as false.
                    combCondMessage = e.message as CombCondMessage;
                    UpdateCombCondOrders();

                    isCondMsgUpdated = true;

                    break;

            }
        }

        /// <summary>
        /// For each running order that has results in the latest message, copies each condition's
        /// value and trigger flag into the matching display properties, then shows only orders on
        /// the current stock node.
        /// </summary>
        private void UpdateCombCondOrders()
        {
            var combCondOrders = userDefMsgModel.GetCurStkCombCondOrders();
            if (combCondOrders != null)
            {
                if (combCondMessage?.CombCondDatas != null)
                {
                    for (int i = 0; i < combCondMessage.CombCondDatas.Count; i++)
                    {
                        CombCondData combCondData = combCondMessage.CombCondDatas[i];
                        // Results whose ID matches no current order are ignored, as are orders
                        // that are no longer running.
                        AppCombCondOrderData condOrder = combCondOrders.Find(x => x.SzCondOrderID == combCondData.CombCondId);
                        if (condOrder == null) continue;
                        if (condOrder.IsRunning())
                        {
                            if (combCondData.Conds == null) continue;
                            for (int j = 0; j < combCondData.Conds.Count; j++)
                            {
                                CombCondItem per = combCondData.Conds[j];
                                // Each condition type fills its own value and flag pair; types not
                                // listed leave the order unchanged.
                                switch (per.CondType)
                                {
                                    case (char)CombCond_CondType.A1:
                                        condOrder.LastPrice = per.CondValue;
                                        condOrder.IsLastPriceTrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.A2:
                                        condOrder.UpDownPer = per.CondValue;
                                        condOrder.IsUpDownPerTrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.A3:
                                        condOrder.Volume = per.CondValue;
                                        condOrder.IsVolumeTrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.A4:
                                        condOrder.Amount = per.CondValue;
                                        condOrder.IsAmountTrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.A5:
                                        condOrder.TurnoverRate = per.CondValue;
                                        condOrder.IsTurnoverRateTrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.A6:
                                        condOrder.Amplitude = per.CondValue;
                                        condOrder.IsAmplitudeTrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.A7:
                                        condOrder.NetInflow = per.CondValue;
                                        condOrder.IsNetInflowTrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.B1:
                                        condOrder.MA = per.CondValue;
                                        condOrder.IsMATrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.B2:
                                        condOrder.MACD = per.CondValue;
                                        condOrder.IsMACDTrg = per.IsTrigger;
                                        break;
                                    case (char)CombCond_CondType.B3:
                                        condOrder.KDJ = per.CondValue;
                                        condOrder.IsKDJTrg = per.IsTrigger;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            combCondTradeView?.UpdateCombCondOrders(combCondOrders.FindAll(x => x.NodeId == MtpNodeManger.Dft.CurSTKNode.nodeId));
        }

        /// <summary>
        /// 根据持仓生成篮子
        /// </summary>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            // Returns null when there are no positions, otherwise a basket of the holdings' items
            // with a positive volume; the flag is passed to ToBasketItem to choose how each item's
            // volume is taken.
            GBasketData gb = null;
            List<AppCommonPositionData> list = positionModel.GetToraPositions(true);
            if (list != null && list.Count > 0)
            {
                gb = new GBasketData("我的持仓");
                List<GBasketItemData> items = new List<GBasketItemData>(list.Count);
                list.ForEach(x =>
                {
                    var itemData = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    if (itemData.Volume > 0)
                    {
                        items.Add(itemData);
                    }
                }
                );
                gb.AddItems(items);
            }
            return gb;
        }

        /// <summary>
        /// 获取存在的篮子
        /// </summary>
        public List<GBasketData> GetExistingBaskets()
        {

            return basketModel.GetGBasketData(true);
        }
        /// <summary>
        /// 根据交易策略计算篮子中证券的委托数量
        /// </summary>
        /// <param name="gbasket">篮子</param>
        /// <param name="pType">交易策略</param>
        /// <param name="targetVolume">目标组合手数</param>
        /// <param name="Ratio">比例</param>
        /// <param name="tgMoney">目标金额</param>
        public List<GBasketItemData> CalcVolumeByPolicy(GBasketData gbasket, BasketTradePolicyType pType, int targetVolume = 1, double Ratio = 0, double tgMoney = 0, ApiToraDirectionType atdt = ApiToraDirectionType.Buy)
        {
            // Items are cloned so the caller's basket keeps its original volumes.
            List<GBasketItemData> getItemData = new List<GBasketItemData>();
            gbasket.BasketItems.ForEach(x =>
            {
                GBasketItemData newItem = x.Clone();
                getItemData.Add(newItem);
            });
            switch (pType)
            {
                // Multiplies each item by the lot count, for example 300 × 2 = 600; a non-positive
                // targetVolume leaves the volumes as they are.
                case BasketTradePolicyType.RegardMultipleOfCombHands:
                    if (targetVolume > 0)
                    {
                        getItemData.ForEach(x => x.Volume = x.Volume * targetVolume);
                    }
                    break;
                // Sets every item's volume to tgMoney truncated to int (1500.7 gives 1500), and
                // only when targetVolume is positive.
                case BasketTradePolicyType.AchieveAmount:
                    if (targetVolume > 0)
                    {
                        getItemData.ForEach(x => x.Volume = (int)tgMoney);
                    }
                    break;
                // Spends tgMoney on each item at GetPrice's price. Example: 10000 at 11.00 gives
                // 909.09 shares, rounded down to 900 with a 100-share unit. An unknown instrument,
                // no price or no money leaves 0.
                case BasketTradePolicyType.TargetSpend:
                    getItemData.ForEach(x =>
                    {
                        x.Volume = 0;
                        //查询最新价
                        double price = GetPrice(x.StockID, x.ExchangeID);
                        if (tgMoney > 0 && price > 0)
                        {
                            double tvol = tgMoney / price;
                            AppInstrumentData SecurityData = instModel.FindSecurity(x.PrmKey);
                            if (SecurityData != null)
                            {
                                //是科创板股票
                                if (SecurityData.IsSHKC)
                                {
                                    //根据买卖调整数量
                                    if (atdt == ApiToraDirectionType.Buy)
                                    {
                                        //科创板小于200股，则不交易（每个证券的最大/小下单数量不同，故应重新获取数据，GetSecurityInfo）
                                        if (tvol < 200)
                                        {
                                            // Buying these instruments below 200 shares gives 0;
                                            // from 200 up the share count is truncated but not
                                            // rounded to a lot.
                                            x.Volume = 0;
                                        }
                                        else
                                        {
                                            x.Volume = (int)tvol;
                                        }
                                    }
                                    else
                                    {
                                        //卖出则无限制大小
                                        x.Volume = (int)tvol;
                                    }
                                }
                                else
                                {
                                    //除科创板，根据整百手置整
                                    int unit = GetOrderUnit(x.StockID, x.ExchangeID);
                                    // Integer division rounds down to a whole multiple of the
                                    // order unit: 909 / 100 × 100 = 900.
                                    x.Volume = (int)tvol / unit * unit;
                                }

                            }
                        }
                    });
                    break;
                // El has no statements of its own and shares the Es handling.
                case BasketTradePolicyType.El:

                case BasketTradePolicyType.Es:
                    //乘以比例（组合持仓）
                    if (Ratio > 0)
                    {

                        // Scales each item by Ratio and rounds down to a whole unit, for example
                        // 1000 × 0.35 = 350 becomes 300. A Ratio of 0 or below leaves the volumes
                        // unchanged.
                        getItemData.ForEach(x =>
                        {
                            double tvol = x.Volume * Ratio;
                            int unit = GetOrderUnit(x.StockID, x.ExchangeID);
                            x.Volume = (int)tvol / unit * unit;
                        });
                    }
                    break;

            }
            return getItemData;
        }

        /// <summary>
        /// 根据证券市场获取最大/损价格
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        double GetPrice(string stockId, string exchangeId)
        {
            // Returns the upper limit for price-limited instruments and 1.1 × previous close for
            // the rest. -1 for an unknown instrument, which TargetSpend treats as no price.
            AppInstrumentData instru = instModel.FindSecurity(stockId + "." + exchangeId);
            if (instru != null)
            {
                if (instru.bPriceLimit)
                    return instru.UpperLimitPrice;
                else
                    return instru.PreClosePrice * 1.1;
            }
            return -1;
        }

        /// <summary>
        /// 获取买入数量单位
        /// </summary>
        private int GetOrderUnit(string stockId, string exchangeId)
        {
            // Without instrument data the unit is 100 shares; otherwise it is the larger of the
            // minimum limit-order buy volume and the buy unit.
            int unit = 100;

            AppInstrumentData instru = instModel.FindSecurity(stockId + "." + exchangeId);
            if (instru != null)
            {
                return Math.Max(instru.MinLimitOrderBuyVolume, instru.OrderBuyUnit);
            }
            return unit;
        }

        /// <summary>
        /// 获取报单价格类型
        /// </summary>
        public string GetOrderPriceType(string stockId, string exchangeId, string orderPriceType)
        {
            // A label containing the five-level text becomes the limit label only when the
            // instrument is known and AllowdWuDangJiaPriceOrder refuses it; an unknown instrument
            // keeps the label.
            if (orderPriceType.Contains("五档价"))
            {
                AppInstrumentData instru = instModel.FindSecurity(stockId + "." + exchangeId);
                if (instru != null)
                {
                    bool may = AllowdWuDangJiaPriceOrder(instru);
                    if (!may)
                    {
                        //将五档价改成限价
                        return "限价";
                    }
                }
            }
            // Any label containing "涨跌幅" is always turned into the limit label.
            if (orderPriceType.Contains("涨跌幅"))
            {
                return "限价";
            }
            return orderPriceType;
        }

        /// <summary>
        /// 是否允许五档价报价
        /// </summary>
        public bool AllowdWuDangJiaPriceOrder(AppInstrumentData appInstrumentData)
        {
            // Any of the three tested status bits, or IsBond(), disallows five-level orders; every
            // other instrument allows them.
            long nStatus = appInstrumentData.Status;//sse_security_status_table_N_0x00000001.txt

            if ((nStatus & 0x00000008) > 0)//h债
            {
                return false;
            }
            else if ((nStatus & 0x00000010) > 0)//创业板
            {
                return false;
            }
            else if ((nStatus & 0x00000020) > 0)//港股
            {
                return false;
            }
            else if (appInstrumentData.IsBond())//债券类
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取报单价格
        /// </summary>
        public double GetOrderPric(string stockId, string exchangeId, string orderType, bool isTrgOrderPriceType, double radion, bool isBuy)
        {
            // For the custom label: previous close × (1 + radion/100), rounded to the tick's
            // decimal places. Example: close 10.00, radion 5 and tick 0.01 (two decimals) give
            // 10.50.
            AppInstrumentData instru = instModel.FindSecurity(stockId + "." + exchangeId);
            //自定义时需重新计算委托价
            if ("自定义价格".Equals(orderType))
            {
                if (instru != null)
                {
                    //价格带
                    string[] tick = instru.PriceTick.ToString().Split(new char[] { '.' });
                    int tickLen = 0;
                    // Decimal places come from the text after '.' in the tick's ToString. A
                    // whole-number tick gives 0, except IsSZHK instruments, which use 3.
                    if (tick.Length == 2)
                    {
                        tickLen = tick[1].Length;
                    }
                    else if (instru.IsSZHK)
                    {
                        tickLen = 3;
                    }
                    double price = Math.Round(instru.PreClosePrice * (1 + radion / 100), tickLen);
                    return price;
                }
                else
                    return 0.0;
            }
            else
            {
                //触发价格不是自定义时,则委托价格始均设为0开始至涨停价
                if (!isTrgOrderPriceType && instru != null && (instru.IsSSE() || instru.IsBSE))
                {
                    // For non-custom labels without a trigger price type, SSE or BSE instruments
                    // start at the upper limit for buys and the lower limit for sells; everything
                    // else returns 0.
                    return isBuy ? instru.UpperLimitPrice : instru.LowerLimitPrice;
                }
                return 0;
            }
        }

        /// <summary>
        /// 加载委托
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            // Follows Is_showCCOrdersOnly: either only tagged orders or every order from the trade
            // model.
            List<AppToraOrderData> orders = new List<AppToraOrderData>();
            if (Is_showCCOrdersOnly)
            {
                orders = tradeModel.GetToraOrders().FindAll(x => IsStockCombCondOrder(x));
            }
            else
            {
                orders = tradeModel.GetToraOrders();
            }
            return orders;
        }
        /// <summary>
        /// 加载成交
        /// </summary>
        /// <returns></returns>
        public List<AppCommonFillData> LoadTrades()
        {
            // With the filter on, gathers the fills whose OrderSysId matches each tagged order.
            // With it off, keeps only fills whose AssetClassName equals the literal "股票".
            List<AppCommonFillData> trades = new List<AppCommonFillData>();
            //显示组合条件单产生的交易
            if (Is_showCCTradesOnly)
            {
                //筛选出组合交易订单
                List<AppToraOrderData> condOrders = tradeModel.GetToraOrders().FindAll(x => IsStockCombCondOrder(x));
                if (condOrders.Count > 0)
                {//查询出全部的成交数据
                    // The full fill list is fetched once and searched per tagged order.
                    List<AppCommonFillData> allTrades = tradeModel.GetInitTradeData(true);
                    condOrders.ForEach(x =>
                    {
                        //筛选出每个订单对应的成交数据
                        List<AppCommonFillData> list = allTrades.FindAll(y => y.OrderSysId == x.OrderSysID);
                        if (list != null)
                            trades.AddRange(list);
                    });
                }
            }
            else
            {
                //只显示股票类型
                trades = tradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票");
            }


            return trades;
        }

        /// <summary>
        /// 异步加载今日数据
        /// </summary>
        public async void AsnyGetIniTradeData()
        {
            // Runs the loads on the thread pool, so the view methods are called off the caller's
            // thread. combCondTradeView is dereferenced directly here, so a view must already be
            // registered. As an async void method, it gives the caller nothing to await.
            await Task.Run(() =>
            {
                combCondTradeView.UpdateStockOrders(LoadOrders());
                combCondTradeView.UpdateStockTrades(LoadTrades());

                List<AppCommonPositionData> list = positionModel.GetToraPositions(true).FindAll(x => x.Position > 0);
                combCondTradeView.UpdateStockPositions(list);

            });
        }

        /// <summary>
        /// 是否组合条件单
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        private bool IsStockCombCondOrder(AppToraOrderData orderData)
        {
            // Matches the "stkcomb" prefix PlaceOrder puts into SInfo.
            return orderData.SInfo.StartsWith("stkcomb");
        }

        /// <summary>
        /// 根据委托获取是否组合条件单
        /// </summary>
        private bool IsStockCombCondOrder(AppCommonFillData tradeData)
        {
            // Scans the full order list for each fill; a fill with no matching order counts as not
            // combined.
            var orderData = tradeModel.GetToraOrders().Find(x => x.OrderSysID == tradeData.OrderSysId);
            if (orderData != null && orderData.SInfo.StartsWith("stkcomb")) return true;
            else return false;
        }

        public void UpdateConditionalOrder(AppCombCondOrderData condOrder, CombCondOrderStatusType status)
        {
            // The status enum's char value becomes the record's status field, and the record is
            // sent through the update flow.
            stUserDefineMsg msgField = MakeupUserDefMsgFld(condOrder, (char)status);
            var request = new ManageSKUserDefRequest(AppWorkingFlowType.StockCombCondAlertUpdate);
            request.UserMsgFld = msgField;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }

        public void DeleteConditionalOrder(AppCombCondOrderData condOrder)
        {
            // Deletion resends the record with the order's current status through the delete flow.
            stUserDefineMsg msgField = MakeupUserDefMsgFld(condOrder, condOrder.Status);
            var request = new ManageSKUserDefRequest(AppWorkingFlowType.StockCombCondAlertDel);
            request.UserMsgFld = msgField;
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }

        public void QryCombCondData()
        {
            // Only the key is set, so the query covers every "stkcomb" record.
            var request = new ManageSKUserDefRequest(AppWorkingFlowType.StockCombCondAlertQry);
            request.UserMsgFld = new stUserDefineMsg();
            request.UserMsgFld.szKey = "stkcomb";
            AppProxyHandler.Instance.ManageSkUserDefMsg(request);
        }

        //判断组合条件单是否触发
        public bool IsCombCondTrigger(AppCombCondOrderData orderData)
        {
            // CondLogic names condition types joined by '且' and '或' with parentheses. Each name is
            // replaced by True or False from the latest message, parentheses are reduced, and the
            // rest is evaluated. Any exception gives false.
            bool ret = false;
            try
            {
                Dictionary<string, bool> keyValues = new Dictionary<string, bool>();
                string condLogic = orderData.CondLogic;
                // Splitting on the operators and parentheses leaves the condition type names, such
                // as "A1" or "B2".
                var parArray = condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var condId in parArray)
                {
                    if (!keyValues.ContainsKey(condId))
                    {
                        // A condition counts as true only when the latest message holds a result
                        // for this order with that type and IsTrigger set; anything missing gives
                        // false.
                        bool per = combCondMessage?.CombCondDatas?.Find(x => x.CombCondId == orderData.SzCondOrderID)
                            ?.Conds?.Find(t => ((CombCond_CondType)t.CondType).ToString() == condId)?.IsTrigger == true;
                        keyValues[condId] = per;
                    }
                }

                foreach (var item in keyValues)
                {
                    // Plain text replacement. Example: "A1且(B1或B2)" with A1 and B2 true and B1
                    // false becomes "True且(False或True)", which reduces to "True且True" and returns
                    // true.
                    condLogic = condLogic.Replace(item.Key, item.Value.ToString());
                }
                condLogic = HandleCondLogicPar(condLogic, 0);
                // If parentheses remain after reduction, for instance when they are unbalanced,
                // the order is treated as not triggered.
                if (!condLogic.Contains("(") && !condLogic.Contains(")"))
                {
                    ret = IsCondLogicTrueWithoutPar(condLogic);
                }

            }
            catch
            {

            }
            return ret;
        }


        /// <summary>
        /// Reduces parenthesised groups from the innermost outwards, one nesting level per call,
        /// and gives up with parentheses still present after recursionCount exceeds 20.
        /// </summary>
        string HandleCondLogicPar(string condLogic, int recursionCount)
        {
            if (recursionCount > 20) return condLogic;
            var arryPar = condLogic.ToCharArray();
            //获取括号索引
            Dictionary<int, char> parDic = new Dictionary<int, char>();
            // Records the index of every parenthesis in text order.
            for (int i = 0; i < arryPar.Length; i++)
            {
                if (arryPar[i] == '(' || arryPar[i] == ')')
                {
                    parDic.Add(i, arryPar[i]);
                }
            }
            // For each '(' the matching ')' is found by counting: each later '(' increments num
            // and each ')' decrements it, and a ')' reached while num is 0 closes the group.
            List<string> childLogicList = new List<string>();
            foreach (var item in parDic)
            {
                if (item.Value != '(') continue;
                int num = 0;
                foreach (var item1 in parDic)
                {
                    if (item1.Key > item.Key)
                    {
                        if (item.Value != item1.Value)
                        {
                            if (num == 0)
                            {
                                childLogicList.Add(condLogic.Substring(item.Key + 1, item1.Key - item.Key - 1));
                                break;
                            }
                            else
                                num--;
                        }
                        else
                        {
                            num++;
                        }
                    }
                }
            }
            // Only groups with no '(' inside are evaluated now; Replace swaps every identical
            // "(group)" text for True or False. Example: "(True或(False且True))" becomes
            // "(True或False)" here and "True" on the next call.
            childLogicList.ForEach(x =>
                           {
                               if (!x.Contains("("))
                               {
                                   bool childResult = IsCondLogicTrueWithoutPar((x));
                                   condLogic = condLogic.Replace("(" + x + ")", childResult.ToString());
                               }
                           });
            // Recursion happens only while a '(' remains.
            if (condLogic.Contains("("))
            {
                condLogic = HandleCondLogicPar(condLogic, recursionCount + 1);
            }


            return condLogic;
        }


        /// <summary>
        /// 判断无括号时组合条件单是否触发
        /// </summary>
        /// <param name="condLogic"></param>
        /// <returns></returns>
        public bool IsCondLogicTrueWithoutPar(string condLogic)
        {
            // Operands are the text between operators, and the operators are collected in the
            // order they appear. Evaluation runs strictly left to right with no precedence:
            // "True或False且False" gives (True | False) & False = false.
            string[] parArray = condLogic.Split(new char[] { '且', '或' }, StringSplitOptions.RemoveEmptyEntries);
            List<char> by = new List<char>();
            var signArry = condLogic.ToCharArray();
            foreach (var item in signArry)
            {
                // Compares code points, which the comments below mark as the or and and operators,
                // the same two characters used in the Split above.
                if (item == 19988 || item == 25110)
                    by.Add(item);
            }
            bool overallResult = false;
            for (int i = 0; i < parArray.Length; i++)
            {
                // bool.Parse accepts only True/False text, so any leftover name or parenthesis
                // throws; IsCombCondTrigger catches that.
                bool bResult = bool.Parse(parArray[i]);
                if (i > 0)
                {
                    //或
                    if (by[i - 1] == 25110)
                    {
                        overallResult |= bResult;
                    }
                    //且
                    else if (by[i - 1] == 19988)
                    {
                        overallResult &= bResult;
                    }
                }
                else
                {
                    overallResult = bResult;
                }
            }
            return overallResult;
        }

        public void ClearCombCondMessage()
        {
            // Until the next message arrives, every trigger check is false and display refreshes
            // copy nothing.
            combCondMessage = null;
        }
        /// <summary>
        /// 获取当前账户组合条件单
        /// </summary>
        public List<AppCombCondOrderData> GetCurStkCombCondOrders()
        {
            return userDefMsgModel.GetCurStkCombCondOrders();
        }

        /// <summary>
        /// 行情连接是否成功
        /// </summary>
        public bool IsMdConnect()
        {
            if (isMdConnect)
                return true;
            // Connectivity is checked by downloading update.json from the configured update path
            // to a local file; only a success is cached.
            isMdConnect = ApiHttpRequest.HttpDownload($"{AppConfig.Instance.Update_ServerPath}update.json", "nativ/checkConnect.json");

            return isMdConnect;
        }

        /// <summary>
        /// 根据交易策略计算下单数量
        /// </summary>
        /// <param name="security">证券数据</param>
        /// <param name="pType">交易策略</param>
        /// <param name="volume">持仓数量</param>
        /// <param name="pValue">交易策略值(数量/百分比)</param>
        /// <param name="isSell">是否卖出</param>
        /// <returns></returns>
        public int CalcVolumeByPolicy(AppInstrumentData security, BasketTradePolicyType pType, int volume, int pValue, bool isSell)
        {
            // Single-security version: returns the holding volume unchanged for policies not
            // listed.
            int ret = volume;
            switch (pType)
            {
                case BasketTradePolicyType.RegardMultipleOfCombHands:
                    // For example 500 × 3 = 1500.
                    ret = volume * pValue;
                    break;
                case BasketTradePolicyType.AchieveAmount:
                    // The policy value itself is used as the volume.
                    ret = pValue;
                    break;
                case BasketTradePolicyType.El:
                case BasketTradePolicyType.Es:
                    // Selling 100% returns the whole holding without lot rounding, so odd lots can
                    // be sold in full.
                    if (pValue == 100 & isSell)
                    {
                        ret = volume;
                    }
                    else
                    {
                        // Percentage of the holding, for example 1050 × 30 / 100 = 315, then
                        // rounded down to the order unit (300 with a unit of 100).
                        double tvol = volume * pValue * 1d / 100;
                        int unit = 100;
                        if (security != null)
                        {
                            unit = Math.Max(security.MinLimitOrderBuyVolume, security.OrderBuyUnit);
                        }
                        ret = (int)tvol / unit * unit;
                    }
                    break;
            }
            return ret;
        }

        //组合条件单类型 匹配
        public void GetCombCondOrderPriceType(string orderType, out char priceType, out char timeCondition, out char volumeCondition, out char trgOrderPriceType)
        {
            // A label that matches no case leaves all four outputs as '\0'.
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
                    // Only the trigger-price labels set trgOrderPriceType, and they all use price
                    // type '2', so PlaceOrder recalculates their limit price at trigger time; '\0'
                    // means the stored price is used.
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

        /// <summary>
        /// 查询债券可转债
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetBondConversionInstruments()
        {
            // Filters the full instrument list down to those whose IsBondConversion() is true.
            return instModel.GetWholeInstruments().FindAll(x => x.IsBondConversion());
        }

        /// <summary>
        /// 是否触发阈值
        /// </summary>
        /// <param name="condOrder"></param>
        /// <returns></returns>
        public bool IsOverMaxLimitOrderVolume(AppCombCondOrderData condOrder)
        {
            //取某个标的的最大下单最大数量
            AppInstrumentData instru = instModel.FindSecurity(condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
            // An unknown instrument is never treated as over the limit.
            if (instru == null) return false;
            //限价委托
            bool isLimitPriceOrderType = condOrder.OrderPriceType == '2';
            //买入
            bool isBuyOrder = condOrder.Direction == '0';
            int maxLmt = 0;
            if (isBuyOrder)
            {
                // Limit orders ('2') use the limit-order maximum and other price types use the
                // market-order maximum, with direction '0' meaning buy. Example: 150000 against a
                // maximum of 100000 returns true.
                maxLmt = isLimitPriceOrderType ? instru.MaxLimitOrderBuyVolume : instru.MaxMarketOrderBuyVolume;
            }
            else
            {
                maxLmt = isLimitPriceOrderType ? instru.MaxLimitOrderSellVolume : instru.MaxMarketOrderSellVolume;
            }
            return condOrder.VolumeTotalOriginal > maxLmt;
        }

        public void Dispose()
        {
            // The polling loop sees this flag at its next check, within one 50 ms sleep.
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

            // The shared handler stays registered; only this presenter's notification handler is
            // removed.
            if (SMMessageHandler.Handler != null)
            {
                SMMessageHandler.Handler.NofitySMMessageUpdated -= Handler_NofitySMMessageUpdated;
            }

        }

        #endregion
    }
}
