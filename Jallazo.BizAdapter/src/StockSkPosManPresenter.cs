/*
 * Shows stock position-management (S11) orders in a registered view, together with Tora stock
 * orders, trades, positions and CQC assets. The constructor subscribes to four models; Dispose
 * unsubscribes from them and disposes them. Two public flags decide whether order and trade lists
 * are narrowed to position-management orders, both on load and on live updates. Such orders are
 * recognized by prefixes of the order's SInfo. Commands build a ManageSKS11Request tagged with a
 * workflow type: create, update, stop and delete go to the proxy, while insert and run go through
 * OrderInsertTemplatePresenter. Each position-management row is also given a locally traded
 * quantity taken from orders whose SInfo starts with "pmd".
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
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// v3.8 sk股票头寸管理
    /// </summary>
    public class StockSkPosManPresenter:IDisposable
    {
        IStockSkPosManView<StockSkPosManPresenter> stockSkPosManView = null;

        S11Model stockPosManModel = null;
        TradeUpdateModel stockTradeModel = null;
        PositionModel positionModel = null;
        XtraMyAssetModel assetModel = null;

        /// <summary>
        /// 编辑仅显示头寸管理发出的单
        /// </summary>
        public bool Is_showPmOrdersOnly = true;
        /// <summary>
        /// Same rule as the orders flag, but for trades: a trade counts only when its parent order,
        /// found by OrderSysID, passes isStockPosManOrder.
        /// </summary>
        public bool Is_showPmTradesOnly = true;

        public StockSkPosManPresenter()
        {
            stockPosManModel = new S11Model();
            stockPosManModel.SkStockPosManOrderChanged += StockPosManModel_SkStockPosManOrderChanged;
            stockPosManModel.SkStockPosManOrderOprtFailed += StockPosManModel_SkStockPosManOrderOprtFailed;

            stockTradeModel = new TradeUpdateModel();
            stockTradeModel.evtToraOrderUpdated += StockTradeModel_evtToraOrderUpdated;
            stockTradeModel.evtToraTradeUpdated += StockTradeModel_evtToraTradeUpdated;
            
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraCQCAssetUpdated += AssetModel_OnMvpToraCQCAssetUpdated;
        }

        /// <summary>
        /// Each asset notification pushes the full CQC Tora asset list, not just the changed
        /// account.
        /// </summary>
        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            stockSkPosManView?.UpdateAssets(assetModel.GetCQCAllToraAsset(true));
        }

        public AppAssetData LoadAssetByInverstorId(string inverstorId, string serverId)
        {
            return assetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverId);
        }

        /// <summary>
        /// bUpdateToGui is ignored; each notification pushes every Tora position with Position
        /// greater than zero. Unlike the asset handler, the view is called without a null check.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            var positions= positionModel.GetToraPositions(true).FindAll(x => x.Position > 0);
            stockSkPosManView.UpdateStockPositions(positions);
        }

        /// <summary>
        /// When the flag is on, a trade whose order cannot be found in the current Tora order list
        /// is dropped, even if it belongs to position management.
        /// </summary>
        private void StockTradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            if (Is_showPmTradesOnly)
            {
                if (isStockPosManTrade(data))
                    stockSkPosManView.UpdateStockTrade(data);
            }
            else
            {
                stockSkPosManView.UpdateStockTrade(data);
            }
        }

        private void StockTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (Is_showPmOrdersOnly)
            {
                if (isStockPosManOrder(data))
                {
                    stockSkPosManView.UpdateStockOrder(data);
                }
            }
            else
            {
                stockSkPosManView.UpdateStockOrder(data);
            }
        }

        /// <summary>
        /// Handles both outcomes despite its name. On success it wraps the data in AppSkPosManData
        /// for the view. On failure it passes the raw data, operation type and error message, with
        /// true as the last argument.
        /// </summary>
        private void StockPosManModel_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            if (e.isSuccess)
            {
                stockSkPosManView.DoStockPosManOrderOprtSuccess(new AppSkPosManData(e.stockPosManOrderData), e.operationType);
            }
            else
            {
                stockSkPosManView.ShowErrMsg(e.stockPosManOrderData, e.operationType, e.errMsg,true);
            }
        }

        /// <summary>
        /// Every change is wrapped and forwarded together with its operation type; the view decides
        /// what the type means.
        /// </summary>
        private void StockPosManModel_SkStockPosManOrderChanged(object sender, SkPosManModelEventArgs e)
        {
            stockSkPosManView.UpdateSkPosManData(new AppSkPosManData(e.stockPosManOrderData),e.operationType);
        }

        public void RegisterView(IStockSkPosManView<StockSkPosManPresenter> view)
        {
            this.stockSkPosManView = view;
        }

        public void CreateSkPosManOrder(S11PosManData posManData)
        {
            var req = new ManageSKS11Request(AppWorkingFlowType.SkStockPosManCreate);
            req.PosManFld = posManData;
            AppProxyHandler.Instance.ManageSkS11(req);
        }
        
        public void InsertSkPosManOrder(S11PosManData posManData)
        {
            var req = new ManageSKS11Request(AppWorkingFlowType.SkStockPosManInsert);
            req.PosManFld = posManData;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
        }

        /// <summary>
        /// A row still in Creating status is not sent to the server. Instead a
        /// SkStockPosManUpdateToGui response is raised locally as an UpdateSkS11 event so other
        /// listeners refresh. Any other status sends a real update request.
        /// </summary>
        public void UpdateSkPosManOrders(S11PosManData posManData)
        {
            if(posManData.cStatus== SKPosManOrder_Status.SKPosManOrder_Creating)
            {
                var rsp = new ManageSkS11Response(AppWorkingFlowType.SkStockPosManUpdateToGui);
                rsp.StockPosMan = posManData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UpdateSkS11, rsp);
            }
            else
            {
                var req = new ManageSKS11Request(AppWorkingFlowType.SkStockPosManUpdate);
                req.PosManFld = posManData;
                AppProxyHandler.Instance.ManageSkS11(req);
            }
        }

        public void RunSkPosManOrders(S11PosManData posManData)
        {
            var req = new ManageSKS11Request(AppWorkingFlowType.SkStockPosManRun);
            req.PosManFld = posManData;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
        }
        /// <summary>
        /// GetPosManData's result is cast to S11PosManData; a different runtime type throws
        /// InvalidCastException.
        /// </summary>
        public void StopPosManOrder(AppSkPosManData posManData)
        {
            var req = new ManageSKS11Request(AppWorkingFlowType.SkStockPosManStop);
            req.PosManFld = (S11PosManData)posManData.GetPosManData();
            AppProxyHandler.Instance.ManageSkS11(req);
        }

        public void DeletePosManOrder(AppSkPosManData posManData)
        {
            var req = new ManageSKS11Request(AppWorkingFlowType.SkStockPosManDelete);
            req.PosManFld = (S11PosManData)posManData.GetPosManData(); ;
            AppProxyHandler.Instance.ManageSkS11(req);
        }

        /// <summary>
        /// Writes iTradeFromLocal onto each S11PosManData returned by the model before wrapping it.
        /// A null or empty list gives an empty result.
        /// </summary>
        public List<AppSkPosManData> GetCurSkPosManDatas()
        {
            List<AppSkPosManData> results = new List<AppSkPosManData>();
            List<S11PosManData> s11OrderDatas = stockPosManModel.GetCurSkPosManOrders(true);
            if (s11OrderDatas != null && s11OrderDatas.Count > 0)
            {
                s11OrderDatas.ForEach(x => {
                    int localTradeQty= tryCalcLocalTrade(x.PrmKey);
                    x.iTradeFromLocal = localTradeQty;
                    AppSkPosManData data = new AppSkPosManData(x);
                    results.Add(data);
                });
            }
            return results;
        }
        /// <summary>
        /// Same as GetCurSkPosManDatas, but reads the model's temporary rows.
        /// </summary>
        public List<AppSkPosManData> GetTmpSkPosManDatas()
        {
            List<AppSkPosManData> results = new List<AppSkPosManData>();
            List<S11PosManData> s11OrderDatas = stockPosManModel.GetTmpSkPosManOrders(true);
            if (s11OrderDatas != null && s11OrderDatas.Count > 0)
            {
                s11OrderDatas.ForEach(x => {
                    int localTradeQty = tryCalcLocalTrade(x.PrmKey);
                    x.iTradeFromLocal = localTradeQty;
                    AppSkPosManData data = new AppSkPosManData(x);
                    results.Add(data);
                });
            }
            return results;
        }

        /// <summary>
        /// Fetches all Tora orders once per call, so loading N rows scans the order list N times.
        /// For an SInfo of "pmdA42", Replace removes every "pmd" to give "A42", and Substring(1)
        /// drops one more character to give "42". If that equals pmID, the order's VolumeTraded is
        /// returned. Only the first match counts; with no match the result is 0.
        /// </summary>
        private int tryCalcLocalTrade(string pmID)
        {
            List<AppToraOrderData> localAppToraOrderDatas = stockTradeModel.GetToraOrders(true).FindAll(x => isLocalStockPosManOrder(x));
            if (localAppToraOrderDatas.Count > 0)
            {
                foreach (var orderDetail in localAppToraOrderDatas)
                {
                    string orderId = orderDetail.SInfo.Replace("pmd", "").Substring(1);
                    if (orderId == pmID)
                    {
                        return orderDetail.VolumeTraded;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns a new list either way, so callers can change it without affecting the model's
        /// list.
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            List<AppToraOrderData> results = new List<AppToraOrderData>();
            List<AppToraOrderData> appToraOrderDatas= stockTradeModel.GetToraOrders(true);
            if (Is_showPmOrdersOnly)
            {
                results.AddRange(appToraOrderDatas.FindAll(x=> isStockPosManOrder(x)));
            }
            else
            {
                results.AddRange(appToraOrderDatas);
            }
            return results;
        }

        /// <summary>
        /// First keeps fills with this asset class literal. With the flag on, results are grouped
        /// by position-management order in order-list sequence, and each group holds the fills
        /// sharing that order's OrderSysID.
        /// </summary>
        public List<AppCommonFillData> LoadTrades()
        {
            List<AppCommonFillData> results = new List<AppCommonFillData>();
            List<AppCommonFillData> appCommonFillDatas = stockTradeModel.GetInitTradeData(true).FindAll(x => x.AssetClassName == "股票");
            if (Is_showPmTradesOnly)
            {
                var stockPosManOrders = stockTradeModel.GetToraOrders(true).FindAll(x => isStockPosManOrder(x)).ToArray();
                if (stockPosManOrders.Length > 0)
                {
                    for (int i = 0; i < stockPosManOrders.Length; i++)
                    {
                        AppToraOrderData row = stockPosManOrders[i];
                        var trades= appCommonFillDatas.FindAll(x => x.OrderSysId == row.OrderSysID);
                        if (trades!=null)
                            results.AddRange(trades);
                    }
                }
            }
            else
            {
                results.AddRange(appCommonFillDatas);
            }
            return results;
        }

        /// <summary>
        /// async void: the loads and view calls run on a worker thread, and exceptions cannot be
        /// observed by the caller.
        /// </summary>
        public async void AsyncInitTradeData()
        {
            await Task.Run(() =>
            {
                stockSkPosManView.UpdateStockOrders(this.LoadOrders());
                stockSkPosManView.UpdateStockTrades(this.LoadTrades());

                var positions = positionModel.GetToraPositions(true).FindAll(x => x.Position > 0);
                stockSkPosManView.UpdateStockPositions(positions);
            });
        }

        private bool isStockPosManTrade(AppCommonFillData tradeData)
        {
            AppToraOrderData appToraOrderData = stockTradeModel.GetToraOrders(true).Find(x=>x.OrderSysID== tradeData.OrderSysId);
            if ( appToraOrderData != null && isStockPosManOrder(appToraOrderData))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Any of these three SInfo prefixes marks a position-management order; only "pmd" also
        /// marks a local one (see isLocalStockPosManOrder).
        /// </summary>
        private bool isStockPosManOrder(AppToraOrderData orderData)
        {
            return orderData.SInfo.StartsWith("sk.r") || orderData.SInfo.StartsWith("sk.Y") || orderData.SInfo.StartsWith("pmd");
        }

        private bool isLocalStockPosManOrder(AppToraOrderData orderData)
        {
            return orderData.SInfo.StartsWith("pmd");
        }

        /// <summary>
        /// Looks up the node by id among MtpNodeManger.Dft.StkNodes; an unknown id returns false.
        /// </summary>
        public bool IsSKStockInit(string nodeId) {
            StandardAuthResponse_MarketItem_SelectedMarketItem item = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == nodeId);
            if (item != null) {
                return item.isSKInit;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Only the model subscriptions are undone here; stockSkPosManView keeps its reference.
        /// </summary>
        public void Dispose()
        {
            stockPosManModel.SkStockPosManOrderChanged -= StockPosManModel_SkStockPosManOrderChanged;
            stockPosManModel.SkStockPosManOrderOprtFailed -= StockPosManModel_SkStockPosManOrderOprtFailed;
            stockPosManModel.Dispose();

            stockTradeModel.evtToraOrderUpdated -= StockTradeModel_evtToraOrderUpdated;
            stockTradeModel.evtToraTradeUpdated -= StockTradeModel_evtToraTradeUpdated;
            stockTradeModel.Dispose();

            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.Dispose();

            assetModel.OnMvpToraCQCAssetUpdated -= AssetModel_OnMvpToraCQCAssetUpdated;
            assetModel.Dispose();
        }

    }
}
