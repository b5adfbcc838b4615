/*
 * Coordinates a stock algorithm-order screen: it builds requests for combination (algorithm)
 * orders, baskets, position, fund and max-volume queries and sends them through AppProxyHandler
 * and CrossDllMessageHandler, and it subscribes to model and handler events that push order,
 * trade, position, asset and basket changes into the registered views. The constructor creates
 * every model and wires all handlers, and Dispose removes those subscriptions before disposing
 * most of the models. Is_showSFOrdersOnly and Is_showSFTradesOnly are shared by the bulk loaders
 * and the live handlers, so both paths filter by the same set of strategy-type characters. It also
 * computes the min/max chase volumes for TWAP+ orders and keeps the last single-inserted order per
 * algorithm name in a JSON config.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Views are held by reference and are called from event callbacks and thread-pool tasks, so
    /// each view call is null-conditional and the views must handle calls that arrive off the UI
    /// thread.
    /// </summary>
    public class S05Presenter :IDisposable
    {
        #region "member data"
        /// <summary>
        /// Main view, set once in the constructor; it receives combination orders, stock orders and
        /// trades, positions, assets and fund details.
        /// </summary>
        private IS05View<S05Presenter> mView;
        /// <summary>
        /// Edit view, set only by RegisterView; it stays null until then, and basket and security
        /// updates for it are skipped while it is null.
        /// </summary>
        private IS05EditView<S05Presenter> mEditView;
        private IS05ImportView<S05Presenter> mImportView;


        S05Model mS05Model;
        MvpInstrumentModel mInstModel;
        TradeUpdateModel mTradeModel;
        PositionModel mPositionModel;
        GBasketModel mGBasketModel;
        XtraMyAssetModel assetModel;
        MarketUpdateModel marketModel;
        SwBaseModel swBaseModel;

        /// <summary>
        /// Absolute path of the append-only file that SaveData writes one encrypted line to per
        /// saved basket trade.
        /// </summary>
        private string BasketTradeLocalPath;

        /// <summary>
        /// When true, the order list and live order updates show only orders whose SkStrategyType
        /// is in the fixed set of strategy characters used throughout this class; when false, all
        /// orders are shown.
        /// </summary>
        public bool Is_showSFOrdersOnly = true;
        /// <summary>
        /// Same switch for trades; when false, the unfiltered trade list is narrowed to records
        /// whose AssetClassName is "股票".
        /// </summary>
        public bool Is_showSFTradesOnly = true;
        #endregion

        /// <summary>
        /// Order matters here: each model is created before its events are hooked, and the
        /// combination-order config is loaded before the AppProxyHandler and WebMarketHandler
        /// subscriptions can trigger OprtCombOrder-related callbacks.
        /// </summary>
        public S05Presenter(IS05View<S05Presenter> pView)
        {
            mView = pView;
            swBaseModel = new SwBaseModel();
            AppGuiDataSourceDisposer.AddView(mView);
            // The path is anchored to the application base directory, so the file location does
            // not depend on the process working directory.
            this.BasketTradeLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\Basket.flow");
            mS05Model = new S05Model(true);
            mS05Model.evtS05CombOrderUpdated += MS05Model_evtS05CombOrderUpdated;
            mS05Model.evtS05CombOrderVolumeUpdated += MS05Model_evtS05CombOrderVolumeUpdated;
            mS05Model.OnS05CombOrderFailed += MS05Model_OnS05CombOrderFailed;
            mInstModel = new MvpInstrumentModel();
            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtToraOrderUpdated += MTradeModel_evtToraOrderUpdated;
            mTradeModel.evtToraTradeUpdated += MTradeModel_evtToraTradeUpdated;
            marketModel = new MarketUpdateModel();
            mPositionModel = new PositionModel();
            mPositionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            mPositionModel.OnMvpToraOrderFundDetailUpdate += PositionModel_OnMvpToraOrderFundDetailUpdate;
            mGBasketModel = new GBasketModel();
            mGBasketModel.evtQryBasket += MGBasketModel_evtQryBasket; ;
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            UserGMarketManage.Init(); 
            // May leave s05Cfg null when the config file is absent or unreadable; OprtCombOrder
            // creates an empty config in that case before its first write.
            s05Cfg = LoadS05ComborderCfg();
            AppProxyHandler.Instance.RspManageSkS05 += Instance_RspManageSkS05;
            // Volume-detail submissions from the web market handler are turned into
            // UpdateTWAPOrderVolume requests by Rtn_S05_UptTWAPOrderVolumeDetail, and the matching
            // response is handed back to WebMarketHandler in Instance_RspManageSkS05.
            WebMarketHandler.Instance.S05_UpdateOrderVolumeEvent += Rtn_S05_UptTWAPOrderVolumeDetail;
        }

        public void LoadSwMarketIp(out string ip, out int port)
        {
            // Both out values come straight from SwBaseModel; this method adds no defaults.
            this.swBaseModel.GetSwMarketIp(out ip, out port);
        }


        public AppAssetData LoadAssetBuyInverstorId(string inverstorId)
        {
            // Uses a substring match on AccountId, so the first asset whose account contains the
            // given id wins (for example "12" also matches "123"); returns null when none matches.
            var asset = this.assetModel.GetAllToraAsset(true).Find(x => x.AccountId.Contains(inverstorId));
            return asset;
        }


        // 持仓变化，直接取DLL缓存，又listview的observer来查找其父VM的children，并监听。
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            // Null is passed on purpose; the view reads positions from the cache itself instead of
            // receiving them here.
            this.mView?.UpdatePosition(null);
        }

        public void QryStockOrderFundDetail()
        {
            // IsQryAll asks for every record; the result is not returned here but arrives later
            // through PositionModel_OnMvpToraOrderFundDetailUpdate.
            var fundData = new ManageQueryPositionRequest(AppWorkingFlowType.QueryStkOrderFundDetail);
            fundData.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(fundData);
        }

        // 篮子加载完成
        private void MGBasketModel_evtQryBasket(object sender, EventArgs e)
        {
            // The true argument selects stock baskets, the same flag GetExistingBaskets uses for
            // its isStk default.
            var baskets = this.mGBasketModel.GetGBasketData(true);

            // 需要检查是否可见，可见才通知，否则会出现通知之前就关闭的问题
            if (this.mEditView != null && this.mEditView.IsHandleCrete())
            {
                this.mEditView?.UpdateGBasketData(baskets);
            }
        }

        private void MS05Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            this.mView?.CombOrdersFailed(e);
        }

        public void RegisterView(IS05EditView<S05Presenter> pEditView)
        {
            this.mEditView = pEditView;
        }
        public void RegisterView(IS05ImportView<S05Presenter> pImportView)
        {
        }

        //账户资金的变化
        private void AssetModel_OnMvpToraAssetUpdated()
        {
            // A null asset from the model is ignored so the view keeps its last shown values.
            var data = LoadAsset();
            if (data != null) mView?.UpdateAsset(data);
        }

        #region 手工拆单页面

        public AppAssetData LoadAsset()
        {
            return assetModel.GetToraAsset();
        }

        /// <summary>
        /// 有缓存，不担心同时加载问题，交由mInstModel自行处理
        /// </summary>
        public async void LoadSecurities()
        {
            // The instrument lookup runs on the thread pool, and FillLkSecuritys is then called
            // from that worker thread.
            await Task.Run(() =>
            {
                // Instruments of Unknown security type are dropped; if nothing is left, the view
                // is not called at all.
                var instruments = mInstModel.GetToraInstruments().FindAll(x => x.ToraSecurityType != TTORATstpSecurityTypeType.Unknown);
                if (instruments != null && instruments.Count > 0)
                {
                    mEditView?.FillLkSecuritys(instruments);
                }
            });
        }
        #endregion
        public void LoadS5CombOrders()
        {
            // Synchronous: reads the model's cached combination orders and pushes the whole list
            // to the main view.
            var orders = mS05Model.GetS05CombOrders(true);
            mView?.UpdateCombOrders(orders);
        }

        public async void LoadGBasketData()
        {
            await Task.Run(() =>
            {
                // Unlike MGBasketModel_evtQryBasket, this path does not check IsHandleCrete before
                // updating the edit view.
                var baskets = mGBasketModel.GetGBasketData(true);
                mEditView?.UpdateGBasketData(baskets);
            });
        }

        /// <summary>
        /// Last-used combination-order settings; null until a config file is read or OprtCombOrder
        /// creates one on a single INSERT.
        /// </summary>
        private S05ComborderCfg s05Cfg;
        public void LoadS5StkOrders()
        {
            // Fire-and-forget: the caller returns at once and the view receives the list later
            // from a thread-pool thread.
            Task.Run(() =>
            {
                List<AppToraOrderData> orders = new List<AppToraOrderData>();

                // The flag is read when the task runs, not when LoadS5StkOrders is called.
                if (Is_showSFOrdersOnly)
                {
                    orders = mTradeModel.GetToraOrdersByPolicy(new char[] {
                        '5', '6', '7', 'k', 'j', 'n', 't', 'u', 'v', 'z',
                        'u', 'D', 'F', 'O', 'P', 'Q', 'R', 'W', '1', '2'
                    });
                }
                else { orders = mTradeModel.GetToraOrders(); }

                // The full filtered or unfiltered list replaces the view's orders; the live
                // per-order updates go through MTradeModel_evtToraOrderUpdated.
                mView?.UpdateStkOrders(orders);
            });
        }

        public void LoadS5StkTrades()
        {
            Task.Run(() =>
            {
                List<AppCommonFillData> trades = new List<AppCommonFillData>();

                if (Is_showSFTradesOnly)
                {
                    // Same character set as the live trade filter in
                    // MTradeModel_evtToraTradeUpdated; change both together or the initial list
                    // and the live updates will disagree.
                    trades = mTradeModel.GetToraTradesByPolicy(new char[] {
                        '5', '6', '7', 'k', 'j', 'n', 't', 'u', 'v', 'z',
                        'u', 'D', 'F', 'O', 'P', 'Q', 'R', 'W', '1', '2'
                    });
                }
                else { trades = mTradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList(); }

                // Called from the worker thread, like LoadS5StkOrders.
                mView?.UpdateStkTrades(trades);
            });
        }

        public List<AppToraOrderData> LoadAllOrders()
        {
            // Ignores Is_showSFOrdersOnly and always returns every order.
            return mTradeModel.GetToraOrders();
        }

        public List<AppToraOrderData> LoadOrders()
        {
            // Synchronous twin of LoadS5StkOrders that returns the list instead of pushing it to
            // the view.
            List<AppToraOrderData> orders = new List<AppToraOrderData>();

            if (Is_showSFOrdersOnly)
            {
                orders = mTradeModel.GetToraOrdersByPolicy(new char[] {
                    '5', '6', '7', 'k', 'j', 'n', 't', 'u', 'v', 'z',
                    'u', 'D', 'F', 'O', 'P', 'Q', 'R', 'W', '1', '2'
                });
            }
            else { orders = mTradeModel.GetToraOrders(); }

            return orders;
        }

        public List<AppCommonFillData> LoadTrades()
        {
            // Synchronous twin of LoadS5StkTrades.
            List<AppCommonFillData> trades = new List<AppCommonFillData>();

            if (Is_showSFTradesOnly)
            {
                trades = mTradeModel.GetToraTradesByPolicy(new char[] {
                    '5', '6', '7', 'k', 'j', 'n', 't', 'u', 'v', 'z',
                    'u', 'D', 'F', 'O', 'P', 'Q', 'R', 'W', '1', '2'
                });
            }
            else { trades = mTradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList(); }

            return trades;
        }

        public List<AppCommonFillData> LoadTrades_v2(bool isShowSFTradesOnly)
        {
            // Same logic as LoadTrades, but the caller supplies the filter flag, so
            // Is_showSFTradesOnly is neither read nor changed.
            List<AppCommonFillData> trades = new List<AppCommonFillData>();

            if (isShowSFTradesOnly)
            {
                trades = mTradeModel.GetToraTradesByPolicy(new char[] {
                    '5', '6', '7', 'k', 'j', 'n', 't', 'u', 'v', 'z',
                    'u', 'D', 'F', 'O', 'P', 'Q', 'R', 'W', '1', '2'
                });
            }
            else { trades = mTradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票").ToList(); }

            return trades;
        }
        public async void LoadS5CombOrderVolume(S05CombOrderData pOrder)
        {
            await Task.Run(() =>
            {
                // Volumes are cached per szCombOrderID; a cache hit is shown straight away and no
                // request is sent.
                var orderVolumes = mS05Model.GetS05CombOrderVolumesById(pOrder.szCombOrderID);

                if (orderVolumes != null && orderVolumes.Count > 0) //有缓存直接用
                {
                    mView?.UpdateCombOrderVolume(pOrder.szCombOrderID, orderVolumes);
                }
                else
                {
                    ManageSkS05Request volreq = null;
                    // Only "TWAP" and "VWAP" have a volume query; for any other algorithm name
                    // volreq stays null and nothing is requested, so the view gets no update.
                    switch (pOrder.SuanFaMing)
                    {
                        case "TWAP":
                            volreq = new ManageSkS05Request(AppWorkingFlowType.QryTWAPOrderVolume);
                            break;
                        case "VWAP":
                            volreq = new ManageSkS05Request(AppWorkingFlowType.QryVWAPOrderVolume);
                            break;
                    }

                    if (volreq != null)
                    {
                        // The whole order goes with the request so the reply can be tied back to
                        // it; the reply is not awaited here.
                        volreq.mCombOrderToOprt = pOrder;
                        AppProxyHandler.Instance.ManageSkS05(volreq);
                    }
                }
            });
        }

        #region 持仓页
        public List<AppCommonPositionData> LoadPosition()
        {
            // The true argument is passed through to the model unchanged.
            return mPositionModel.GetToraPositions(true);
        }
        #endregion

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var rtn = rsp as ManageTradeResponse;
            switch (rtn.WorkingFlowType)
            {
                case AppWorkingFlowType.QryOrderMaxVolume:
                    mView?.UpdateMaxOrderVolume(rtn.maxOrderFiledData.MaxVolume);
                    break;
            }
        }

        //查询股票最大可下单数
        public void QueryOrderMaxVolume(APPToraMaxOrderFiledData orderData)
        {
            // Copies the caller's order parameters into the native max-volume request; investor
            // and shareholder come from the logged-in session, not from orderData.
            CTORATstpReqInquiryMaxOrderVolumeField field = new CTORATstpReqInquiryMaxOrderVolumeField();
            field.ExchangeID = orderData.ExchangeID;
            field.SecurityID = orderData.SecurityID;
            field.Direction = orderData.Direction;
            field.OrderPriceType = orderData.OrderPriceType;
            field.LimitPrice = orderData.LimitPrice;
            field.InvestorID = Global.LoginedStockInvestorID;
            // ExchangeID is a char code, so it is cast to int and then to ToraExchangeType to pick
            // the shareholder account for that exchange.
            field.ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, field.InvestorID, (ToraExchangeType)(int)field.ExchangeID);
            field.TimeCondition = orderData.TimeCondition;
            field.VolumeCondition = orderData.VolumeCondition;
            ManageOrderRequest qryMaxRequest = new ManageOrderRequest(AppWorkingFlowType.QryOrderMaxVolume);
            qryMaxRequest.ToraMaxOrder = field;
            // Asynchronous: the maximum volume is not returned by this method.
            AppProxyHandler.Instance.ManageOrder(qryMaxRequest);
        }

        /// <summary>
        /// 按证券代码和交易所查找持仓
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindPositions(pSecurityId, pExchangeId);
        }

        public List<AppCommonPositionData> FindPositions(string inverstorId, string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindPositions(inverstorId, pSecurityId, pExchangeId);
        }

        public AppInstrumentData FindSecurity(string pSecurityId, string pExchangeId)
        {
            // Instruments are keyed as security id, a dot, then exchange id.
            return mInstModel.FindSecurity(pSecurityId + "." + pExchangeId);
        }


        /// <param name="basketRecordID">这里的Id是对应的BasketTradeRecord的Id，没有B；这是GUI界面生成的Id</param>
        public void SaveData(int basketRecordID, string BasketName, SuanfaPriceType priceType,
            ApiToraDirectionType dirType, TradeMethodType tradeMethodType, BTRStrategySetting seting, string investorID, string ServerId)
        {
            try
            {
                // The record starts with an empty ChildOrderRecords list and is flagged
                // FromSuanfaForm so receivers can tell it came from this screen.
                BasketTradeRecordData data = new BasketTradeRecordData();
                data.targetBasket = new GBasketData(BasketName);
                data.basketRecordID = basketRecordID;
                // Two ids are kept: the numeric GUI id and a string form with the "BTR." prefix,
                // for example 42 becomes "BTR.42".
                data.BasketRecordID = "BTR." + basketRecordID.ToString();
                data.directionType = dirType;
                data.tradeMethodType = tradeMethodType;
                data.tradePolicyType = BasketTradePolicyType.SkTradeWithSuanFaForm;
                data.ServerId = ServerId;
                data.ChildOrderRecords = new List<BasketChildOrderRecordData>();
                data.FromSuanfaForm = true;
                data.strategySetting = seting;
                // The record is broadcast across DLLs before the file is written, so a later file
                // error does not undo the notification.
                var informOptMsg = new NtfyBasketTradeFromMsg(CrossDllMessageType.NtfyBasketTradeFromMsg);
                informOptMsg.mAssetType = AppAssetType.Stock;
                informOptMsg.tradeRecordData = data;
                CrossDllMessageHandler.Instance.SendMessage(informOptMsg);
                //篮子交易文件保存

                var golbuder = new StringBuilder();
                // An empty or null investor falls back to the logged-in stock investor.
                if (string.IsNullOrEmpty(investorID))
                {
                    investorID = Global.LoginedStockInvestorID;
                }
                // One line of nine ';'-separated fields plus the literal "FromSuanfaForm" tag,
                // starting with today's date as yyyyMMdd, is encrypted as a whole before writing.
                string ln_BasketData = AESCoder.encrypt(string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};FromSuanfaForm",
                     DateTime.Now.ToString("yyyyMMdd"),
                                                   BasketName,
                                                   basketRecordID,
                                                   dirType.ToString(),
                                                   priceType.ToString(),
                                                   BasketTradePolicyType.SkTradeWithSuanFaForm.ToString(),
                                                   tradeMethodType.ToString(),
                                                   investorID,
                                                   ServerId
                                                 ));
                golbuder.AppendLine(ln_BasketData);

                if (golbuder.Length > 0)
                {
                    // The true argument opens the file in append mode, so each save adds one line
                    // and earlier lines are kept.
                    using (StreamWriter ws = new StreamWriter(this.BasketTradeLocalPath, true, AppConstantString.SystemEncoding))
                    {
                        ws.Write(golbuder);
                        ws.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, messaging or writing is only logged; the caller gets no
                // error.
                TraceHelper.Default.Error("写篮子失败" + ex.ToString());
            }
        }
        //组合委托的 请求操作方法
        public void OprtCombOrder(S05CombOrderData pOrder, SKOperationType pOptType, bool SingleTrade = false)
        {
            // Maps the UI operation to a workflow type; an SKOperationType not listed leaves req
            // null and the method returns without sending anything.
            ManageSkS05Request req = null;
            switch (pOptType)
            {
                case SKOperationType.Start:
                    req = new ManageSkS05Request(AppWorkingFlowType.OprtStartS05CombOrder);
                    break;
                case SKOperationType.Pause:
                    req = new ManageSkS05Request(AppWorkingFlowType.OprtPauseS05CombOrder);
                    break;
                case SKOperationType.Add:
                    req = new ManageSkS05Request(AppWorkingFlowType.OprtAddS05CombOrder);
                    break;
                case SKOperationType.Queue:
                    req = new ManageSkS05Request(AppWorkingFlowType.OprtToplineS05CombOrder);
                    break;
                case SKOperationType.Modify:
                    req = new ManageSkS05Request(AppWorkingFlowType.OprtEditS05CombOrder);
                    break;
                case SKOperationType.ChildOrder:
                    req = new ManageSkS05Request(AppWorkingFlowType.QueryChildOrders);
                    break;
                case SKOperationType.INSERT:
                    // The insert time is stamped on the caller's order object itself, so the
                    // caller sees the changed value.
                    pOrder.InsertOrderTime = DateTime.Now;
                    req = new ManageSkS05Request(AppWorkingFlowType.OprtInsertS05CombOrder);
                    break;
            }
            if (req == null) return;
            req.mCombOrderToOprt = pOrder;

            // 走运行表
            if (req.WorkingFlowType == AppWorkingFlowType.OprtAddS05CombOrder)
            {
                // Add requests go through the OrderInsertTemplatePresenter run table; every other
                // operation goes straight to the proxy.
                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
            }
            else
            {
                AppProxyHandler.Instance.ManageSkS05(req);
            }
            // 单笔插入缓存
            if (SingleTrade)
            {
                // The config is updated only for single INSERT operations; bulk starts from
                // RunOperCombOrderList pass false and never touch it.
                if (pOptType == SKOperationType.INSERT)
                {
                    if (s05Cfg == null)
                    {
                        s05Cfg = new S05ComborderCfg();
                    }
                    // Upsert keyed by SuanFaMing: every entry with the same algorithm name is
                    // replaced by this order; otherwise the order is appended.
                    var exist_order = s05Cfg.dataist.Find(x => x.SuanFaMing == pOrder.SuanFaMing);
                    if (exist_order != null)
                    {
                        // Each match is replaced by the same order object, so duplicates by name
                        // stay duplicates but all hold the newest settings.
                        for (int i = s05Cfg.dataist.Count - 1; i >= 0; i--)
                        {
                            if (s05Cfg.dataist[i].SuanFaMing == pOrder.SuanFaMing)
                            {
                                s05Cfg.dataist[i] = pOrder;
                            }
                        }
                    }
                    else
                    {
                        s05Cfg.dataist.Add(pOrder);
                    }
                    try
                    {
                        // Write failures are swallowed, so the in-memory s05Cfg can be newer than
                        // the file.
                        JsonConfigHelper.WriteConfig<S05ComborderCfg>(s05Cfg, "nativ\\ComborderCfg.json");
                    }
                    catch { }
                }
            }
        }

        //批量操作组合委托 组合（key）

        public void OprtCombOrderList(string key)
        {
            // Returns at once; the orders are sent one by one on a thread-pool thread.
            Task.Run(() => this.RunOperCombOrderList(key));
        }
        public void OprtCombOrderList(List<UserGMarketData> orderList, string szBasketName)
        {
            Task.Run(() => this.RunOperCombOrderList(orderList, szBasketName));
        }


        /// <summary>
        /// 返回组合数据的副本
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<UserGMarketData> GetUserGMarketDatas(string key)
        {
            // Returns null when the model has no data for the key, and the caller must check for
            // it.
            List<UserGMarketData> userdatas = mGBasketModel.GetUGBasketData(key);
            if (userdatas == null)
                return null;
            List<UserGMarketData> Rtn = new List<UserGMarketData>();
            foreach (UserGMarketData item in userdatas)
            {
                // Each item is cloned so edits by the caller do not change the model's stored
                // basket.
                Rtn.Add(item.Clone());
            }
            return Rtn;
        }

        public List<string> GetAllUserMarkerKey()
        {
            return mGBasketModel.GetUGBaksetKey();
        }

        private void RunOperCombOrderList(string key)
        {
            // 获取组合
            List<UserGMarketData> userList = mGBasketModel.GetUGBasketData(key);
            if (userList != null)
            {
                // Logs the strategy name and item count before sending.
                TraceHelper.Default.Error(string.Format("策略名:{0}开始发送，数量:{1}", key, userList.Count));
                foreach (UserGMarketData item in userList)
                {
                    // Every item becomes a TWAP start order: exchange "SSE" maps to '1' and any
                    // other value to '2', direction "买入" maps to '0' and anything else to '1', and
                    // times are sent as HHmmss, for example 09:30:00 becomes "093000".
                    S05CombOrderData o = new S05CombOrderData()
                    {
                        szSecurityID = item.SecurityId,
                        iExchangeID = item.ExchangeId == "SSE" ? '1' : '2',
                        iDirection = item.Direction == "买入" ? '0' : '1',
                        iTarget = item.GVolume,
                        SuanFaMing = "TWAP",
                        szStartTime = item.PostionTimeStart.ToString("HHmmss"),
                        szEndTime = item.PostionTimeEnd.ToString("HHmmss"),
                        iInterTime = item.TWAPFreq
                    };
                    try
                    {
                        this.OprtCombOrder(o, SKOperationType.Start, false);
                        // Short pause between sends so requests are spaced rather than fired in
                        // one burst.
                        Thread.Sleep(20);

                    }
                    catch (Exception ex)
                    {
                        // One failed item is logged and skipped; the loop goes on with the
                        // remaining items.
                        TraceHelper.Default.Info("策略名:" + key + "，股票" + o.SecurityName + "错误");
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }
            }
        }

        private void RunOperCombOrderList(List<UserGMarketData> orderList, string szBasketName)
        {
            foreach (UserGMarketData item in orderList)
            {
                // Same mapping as the key-based overload, plus szBasket so the orders are tagged
                // with the basket name.
                S05CombOrderData o = new S05CombOrderData()
                {
                    szSecurityID = item.SecurityId,
                    iExchangeID = item.ExchangeId == "SSE" ? '1' : '2',
                    iDirection = item.Direction == "买入" ? '0' : '1',
                    iTarget = item.GVolume,
                    SuanFaMing = "TWAP",
                    szStartTime = item.PostionTimeStart.ToString("HHmmss"),
                    szEndTime = item.PostionTimeEnd.ToString("HHmmss"),
                    iInterTime = item.TWAPFreq,
                    szBasket = szBasketName
                };
                try
                {
                    this.OprtCombOrder(o, SKOperationType.Start, false);
                    // Spacing here is 10 ms, shorter than the 20 ms used by the key-based
                    // overload.
                    Thread.Sleep(10);
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }
            }
        }

        //组合委托返回信息 显示错误信息
        private void Instance_RspManageSkS05(AppResponse rsp)
        {
            ManageSkS05Response rtn = rsp as ManageSkS05Response;
            // Only two response types are handled; all other ManageSkS05 responses are ignored by
            // this presenter.
            switch (rtn.mWorkingFlowType)
            {
                case AppWorkingFlowType.OprtEditS05CombOrder:
                    // A successful edit is reported through the edit view's message method; a
                    // failed edit shows nothing here.
                    if (rtn.OprtSuccess) this.mEditView?.ShowErrMsg("修改成功");
                    break;
                case AppWorkingFlowType.UpdateTWAPOrderVolume:
                    // Completes the round trip started in Rtn_S05_UptTWAPOrderVolumeDetail by
                    // handing the server's volume back to the web market handler.
                    WebMarketHandler.Instance.SetSingleOrderVolume(rtn.mOrderVolume);
                    break;
            }
        }


        //股票委托变更
        void MTradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            //不显示03非算法单
            if (!Is_showSFTradesOnly)
            {
                mView?.UpdateStkTrade(data);
            }
            else
            {
                // Accepts the same strategy characters as the policy list in LoadS5StkTrades;
                // trades of any other type are dropped while the filter is on.
                if ((data.SkStrategyType == '5')
                     || (data.SkStrategyType == '6')
                     || (data.SkStrategyType == '7')
                     || (data.SkStrategyType == 'k')
                     || (data.SkStrategyType == 'j')
                     || (data.SkStrategyType == 'n')
                     || (data.SkStrategyType == 't')
                     || (data.SkStrategyType == 'z')
                    || (data.SkStrategyType == 'v')
                    || (data.SkStrategyType == 'u')
                    || (data.SkStrategyType == 'D')
                    || (data.SkStrategyType == 'F')
                    || (data.SkStrategyType == 'O')
                    || (data.SkStrategyType == 'R')
                    || (data.SkStrategyType == 'Q')
                    || (data.SkStrategyType == 'P')
                    || (data.SkStrategyType == 'W')
                    || (data.SkStrategyType == '1')
                    || (data.SkStrategyType == '2')
                   )
                {
                    mView?.UpdateStkTrade(data);
                }
            }
        }
        void MTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {

            //不显示03非算法单
            if (!Is_showSFOrdersOnly)
            {
                // With the filter off, every order update is forwarded.
                mView?.UpdateStkOrder(data);
            }
            else
            {
                //按算法过滤显示 
                if ((data.SkStrategyType == '5')
                     || (data.SkStrategyType == '6')
                     || (data.SkStrategyType == '7')
                     || (data.SkStrategyType == 'j')
                     || (data.SkStrategyType == 'k')
                     || (data.SkStrategyType == 'n')
                     || (data.SkStrategyType == 't')
                     || (data.SkStrategyType == 'z')
                    || (data.SkStrategyType == 'v')
                    || (data.SkStrategyType == 'u')
                    || (data.SkStrategyType == 'D')
                    || (data.SkStrategyType == 'F')
                    || (data.SkStrategyType == 'O')
                    || (data.SkStrategyType == 'R')
                    || (data.SkStrategyType == 'Q')
                    || (data.SkStrategyType == 'P')
                    || (data.SkStrategyType == 'W')
                    || (data.SkStrategyType == '1')
                    || (data.SkStrategyType == '2')
                  )
                {
                    // Only orders whose SkStrategyType is in the same set used by LoadOrders reach
                    // the view.
                    mView?.UpdateStkOrder(data);
                }

            }

        }

        void MS05Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            try
            {
                // The catch only rethrows, so a view exception goes back to the code that raised
                // the model event.
                mView?.UpdateCombOrder(data, optType);
            }
            catch { throw; }
        }

        void MS05Model_evtS05CombOrderVolumeUpdated()
        {
            // Carries no data; the view is expected to re-read the volumes it needs.
            mView?.OnCombOrderVolumeUpdated();
        }

        /// <summary>
        /// 提交算法明细头寸请求成功
        /// </summary>
        public void Rtn_S05_UptTWAPOrderVolumeDetail(S05OrderVolumeData para)
        {
            // Wraps the volume detail from the web handler in an UpdateTWAPOrderVolume request;
            // the server's answer is handled in Instance_RspManageSkS05.
            ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.UpdateTWAPOrderVolume);
            req.mTWAPOrderVolume = para;

            AppProxyHandler.Instance.ManageSkS05(req);
        }
        #region 组合委托
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition, string invertId)
        {
            GBasketData ret = null;
            // Uses a new PositionModel rather than mPositionModel, filtered by investor id.
            var positions = new PositionModel().GetToraPositions(invertId, true);
            if (positions != null && positions.Count > 0)
            {
                ret = new GBasketData("我的持仓");
                var items = new List<GBasketItemData>(positions.Count);
                positions.ForEach(x =>
                {
                    var item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                    // Zero-volume items are dropped; when weightVolumeFromUsefulPosition is set,
                    // the volume comes from the usable position.
                    if (item.Volume > 0)
                    {
                        items.Add(item);
                    }
                });
                ret.AddItems(items);
            }
            // Null when the investor has no positions; otherwise a basket named "我的持仓" that can
            // hold no items if every volume was zero.
            return ret;
        }
        public List<GBasketData> GetExistingBaskets(bool isStk = true)
        {
            // A new local model shadows the mGBasketModel field, so this call does not use the
            // field's instance.
            GBasketModel mGBasketModel = new GBasketModel();
            return mGBasketModel.GetGBasketData(isStk);
        }

        public int GetPriceTick(string key)
        {
            return mInstModel.GetPriceTick(key);
        }

        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            // Market data uses the same "security.exchange" key as instruments.
            string instId = pSecurityId + "." + pExchangeId;

            var marketData = marketModel.GetMarketByInst(instId, false, true);
            // On a cache miss a subscription is sent and null is returned; callers must call again
            // once data has arrived.
            if (marketData == null)
            {
                ManageApiMarketSubscriptionRequest marketReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.APISunMarketData);
                // Turns the exchange name into its char code through the "ToraExchangeId" enum
                // table so the request can be keyed by it.
                char exId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                marketReq.SubStockMap[exId] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(marketReq);
            }

            return marketData;
        }
        #endregion


        #region S05ComborderCfg
        public S05ComborderCfg GetS05ComborderCfg()
        {
            return s05Cfg;
        }
        private S05ComborderCfg LoadS05ComborderCfg()
        {
            // Read from the application base directory; returns null when the helper finds
            // nothing.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\ComborderCfg.json");
            var gotData = JsonConfigHelper.ReadConfig<S05ComborderCfg>(path);
            if (gotData == null) return null;

            return gotData;
        }

        #endregion
        public bool IsSKStockInit()
        {
            // Reports the current stock node's isSKInit flag; the node is not checked for null
            // here.
            return MtpNodeManger.Dft.CurSTKNode.isSKInit;
        }


        private void PositionModel_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            // A null list leaves the view unchanged; an empty list is still pushed.
            var list = mPositionModel.GetToraOrderFundDetail();
            if (list != null)
            {
                this.mView?.UpdateToraOrderFundDetail(list);
            }
        }


        #region 自动算法参数计算
        /// <summary>
        /// 计算自动TWAP算法追价的量范围
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            // 100 and 200 are the fallback range, returned as is for any TwapAddAutoVolIndex other
            // than 0, 1 or 2.
            minVol = 100; maxVol = 200;
            // Index 0 chooses between the ordinary and the exclusive calculation by a feasibility
            // test, 1 forces CalcCHDTWAPAddMinAndMaxVol and 2 forces CalcCHDTWAPAddMinAndMaxVolV2.
            switch (gData.TwapAddAutoVolIndex)
            {
                case 0://自动逻辑没确定+改成专属逻辑
                    // When the instrument is unknown, LftRounds stays 0, aver below is 0 and, for
                    // a non-negative target, the 100/200 defaults are returned.
                    AppInstrumentData inst = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                    int totalGVolume = gData.iTarget;
                    int LftRounds = 0;
                    if (inst != null)
                    {
                        int minTraded = PresenterHelper.CalcMinOrderVolumeForMinTrade(inst);
                        minVol = minTraded;
                        maxVol = 2 * minTraded;

                        IFormatProvider ifp = new CultureInfo("zh-CN", true);
                        DateTime start_time = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", ifp);
                        DateTime end_time = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", ifp);
                        LftRounds = PresenterHelper.CalculateLeftRounds(inst, start_time, end_time, gData.iInterTime);
                        if (totalGVolume > 0 && LftRounds > 0)
                        {
                            // totalGVolume / LftRounds is integer division before the 1.5 factor;
                            // for example 10000 over 20 rounds with a 100 unit gives
                            // floor(750/100)*100 = 700.
                            int vol1 = (int)Math.Floor(totalGVolume / LftRounds * 1.5 / inst.OrderBuyUnit) * inst.OrderBuyUnit;
                            if (vol1 < inst.MinLimitOrderBuyVolume)
                            {
                                vol1 = inst.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, vol1);
                            // Half of the max, rounded down to the buy unit: 700 gives 300; both
                            // bounds are raised to at least MinLimitOrderBuyVolume.
                            int vol2 = (int)Math.Floor((double)(maxVol * 0.5) / inst.OrderBuyUnit) * inst.OrderBuyUnit;
                            if (vol2 < inst.MinLimitOrderBuyVolume)
                            {
                                vol2 = inst.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, vol2);
                        }
                        //最小的要小于等于总委托
                        if (minVol > totalGVolume)
                        {
                            // Both bounds are capped at the target so no child order exceeds the
                            // whole order.
                            minVol = totalGVolume;
                        }
                        if (maxVol > totalGVolume)
                        {
                            maxVol = totalGVolume;
                        }
                    }
                    // Estimates the volume done if only a third of the rounds trade the mid-range
                    // size; (minVol + maxVol) / 2 is integer division, for example 20 rounds with
                    // 300 and 700 gives 6.67 * 500 = 3333.
                    double aver = LftRounds / 3.0 * ((minVol + maxVol) / 2);
                    if (aver <= totalGVolume)
                    {
                        // 不进行专属计算
                    }
                    else
                    {
                        // When that estimate exceeds the target, the range is recomputed with the
                        // exclusive V2 logic.
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    }
                    break;
                case 1://采用普通算法
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    break;
                case 2://专属算法
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;

            }
        }
        /// <summary>
        /// Exclusive TWAP+ range: minVol is the per-round share rounded up to the buy unit, and
        /// maxVol is twice that.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int baseVol = 100;
            minVol = baseVol;
            maxVol = 2 * baseVol;
            // Algorithms other than "TWAP+" get 0/0.
            if (!gData.SuanFaMing.Equals("TWAP+"))
            {
                minVol = 0;
                maxVol = 0;
            }
            else
            {
                AppInstrumentData inst = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                IFormatProvider ifp = new CultureInfo("zh-CN", true);
                DateTime start_time = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", ifp);
                DateTime end_time = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", ifp);
                int LftRounds = PresenterHelper.CalculateLeftRounds(inst, start_time, end_time, gData.iInterTime);
                int totalGVolume = gData.iTarget;
                if (totalGVolume > 0 && LftRounds > 0)
                {
                    // Integer per-round volume rounded down to the unit; the remainder test below
                    // turns it into a round-up.
                    int vol1 = totalGVolume / LftRounds / inst.OrderBuyUnit * inst.OrderBuyUnit;
                    double quotition = (double)totalGVolume / LftRounds;
                    // A fractional share in the buy-unit remainder adds one unit; for example
                    // 10050 over 20 rounds is 502.5, vol1 goes from 500 to 600, and with 600 * 20
                    // >= 10050 maxVol becomes 1200.
                    double remain = quotition % inst.OrderBuyUnit;
                    if (remain > 0)
                    {
                        vol1 = vol1 + inst.OrderBuyUnit;

                    }
                    if (vol1 < inst.MinLimitOrderBuyVolume)
                    {
                        vol1 = inst.MinLimitOrderBuyVolume;
                    }
                    minVol = vol1;
                    // 最小值的定义为多个最低手数，应该按照期望次数能够完成，否则另外增加手数到2倍。翻倍后依然不行直接抛出。
                    if (minVol * LftRounds < totalGVolume)
                    {
                        // If minVol over all rounds still falls short of the target, the computed
                        // size becomes the max and the min drops to the exchange minimum.
                        maxVol = minVol;
                        minVol = inst.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxVol = 2 * minVol;
                    }

                }
                //最小的要小于等于总委托
                if (minVol > totalGVolume)
                {
                    // Caps both bounds at the target, which also catches a target below one buy
                    // unit.
                    minVol = totalGVolume;
                }
                if (maxVol > totalGVolume)
                {
                    maxVol = totalGVolume;
                }
            }
        }
        /// <summary>
        /// 计算CHDTWAP+ 算法追价的量范围
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            // Ordinary TWAP+ range: it starts from the smallest tradeable volume and widens it to
            // fit 1.5 times the per-round share.
            int baseVol = 100;
            minVol = baseVol;
            maxVol = 2 * baseVol;
            // Algorithms other than "TWAP+" get 0/0; an unknown instrument keeps 100/200.
            if (!gData.SuanFaMing.Equals("TWAP+"))
            {
                minVol = 0;
                maxVol = 0;
            }
            else
            {

                // The instrument key is szSecurityID plus "." plus ExchangeID.
                AppInstrumentData inst = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                if (inst != null)
                {
                    //取当前市场最小可成交手数
                    int minTraded = PresenterHelper.CalcMinOrderVolumeForMinTrade(inst);
                    minVol = minTraded;
                    maxVol = 2 * minTraded;

                    IFormatProvider ifp = new CultureInfo("zh-CN", true);
                    DateTime start_time = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", ifp);
                    DateTime end_time = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", ifp);
                    int LftRounds = PresenterHelper.CalculateLeftRounds(inst, start_time, end_time, gData.iInterTime);
                    int totalGVolume = gData.iTarget;
                    if (totalGVolume > 0 && LftRounds > 0)
                    {
                        // With 10000 over 20 rounds, a unit and minimum of 100 and minTraded 100,
                        // vol1 is 700, so maxVol is 700; vol2 below is 300, so minVol is 300.
                        int vol1 = (int)Math.Floor((totalGVolume / LftRounds * 1.5) / inst.OrderBuyUnit) * inst.OrderBuyUnit;
                        if (vol1 < inst.MinLimitOrderBuyVolume)
                        {
                            vol1 = inst.MinLimitOrderBuyVolume;
                        }
                        maxVol = Math.Max(maxVol, vol1);
                        // The min is half of the final max, rounded down to the buy unit, and
                        // never below the exchange minimum.
                        int vol2 = (int)Math.Floor((double)(maxVol * 0.5) / inst.OrderBuyUnit) * inst.OrderBuyUnit;
                        if (vol2 < inst.MinLimitOrderBuyVolume)
                        {
                            vol2 = inst.MinLimitOrderBuyVolume;
                        }
                        minVol = Math.Max(minVol, vol2);
                    }
                    //最小的要小于等于总委托
                    if (minVol > totalGVolume)
                    {
                        // The target caps both bounds last, so when the target is smaller than
                        // minTraded the range can shrink below the exchange minimum.
                        minVol = totalGVolume;
                    }
                    if (maxVol > totalGVolume)
                    {
                        maxVol = totalGVolume;
                    }
                }


            }
        }
        #endregion


        #region implements IDispose
        /// <summary>
        /// Handlers are removed first so no event reaches a half-disposed presenter; mGBasketModel
        /// and assetModel are unhooked but not disposed here.
        /// </summary>
        public void Dispose()
        {
            // Every subscription made in the constructor is undone here; keep the two lists in
            // step when adding handlers.
            mS05Model.evtS05CombOrderUpdated -= MS05Model_evtS05CombOrderUpdated;
            mS05Model.evtS05CombOrderVolumeUpdated -= MS05Model_evtS05CombOrderVolumeUpdated;
            mS05Model.OnS05CombOrderFailed -= MS05Model_OnS05CombOrderFailed;
            mGBasketModel.evtQryBasket -= MGBasketModel_evtQryBasket; ;

            this.mTradeModel.evtToraOrderUpdated -= MTradeModel_evtToraOrderUpdated;
            this.mTradeModel.evtToraTradeUpdated -= MTradeModel_evtToraTradeUpdated;
            this.assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            this.mPositionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            this.mPositionModel.OnMvpToraOrderFundDetailUpdate -= PositionModel_OnMvpToraOrderFundDetailUpdate;
            WebMarketHandler.Instance.S05_UpdateOrderVolumeEvent -= Rtn_S05_UptTWAPOrderVolumeDetail;
            AppProxyHandler.Instance.RspManageSkS05 -= Instance_RspManageSkS05;
            // 子类先释放，防止父类发出通知
            this.mS05Model.Dispose();
            // The remaining models are disposed after mS05Model, in this order.
            this.mTradeModel.Dispose();
            this.mPositionModel.Dispose();
            this.mInstModel.Dispose();
            this.marketModel.Dispose();
            this.swBaseModel.Dispose();
        }

        #endregion
    }
}
