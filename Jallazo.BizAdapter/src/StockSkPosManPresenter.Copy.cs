/*
 * Bridges stock (Tora) orders, trades, positions and assets, plus S11 position-management ("pos
 * man") orders, to one registered view. The constructor subscribes to four models. Their events
 * reach the view directly or, for orders and trades, through the two public filter flags at the
 * end of the class. Pos-man create, update, stop and delete requests go to AppProxyHandler, while
 * insert and run requests go through OrderInsertTemplatePresenter. Pos-man orders are recognised
 * by prefixes in an order's SInfo. A trade counts as pos-man when its order does, found by
 * matching OrderSysID. Pos-man data returned to the view is enriched with the traded volume of the
 * matching local order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;

namespace Jallazo.BizAdapter
{
    public class StockSkPosManPresenter : IDisposable
    {
        /// <summary>
        /// Set by RegisterView. The asset handler is the only one here that checks it for null.
        /// </summary>
        private IStockSkPosManView<StockSkPosManPresenter> stockSkPosManView = null;

        private S11Model stockPosManModel = null;

        private TradeUpdateModel stockTradeModel = null;

        private PositionModel positionModel = null;

        private XtraMyAssetModel assetModel = null;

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

        #region model event handler

        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            // Sends the whole CQC Tora asset list on each notification, not just the account that
            // changed.
            stockSkPosManView?.UpdateAssets(assetModel.GetCQCAllToraAsset());
        }

        /// <summary>
        /// Uses a fresh XtraMyAssetModel rather than the field. It returns the first asset whose
        /// AccountId contains the id as a substring, so "123" also matches "A1234". If nothing
        /// matches, Find returns null.
        /// </summary>
        public MetaData.AppAssetData LoadAssetByInverstorId(string inverstorId)
        {
            return (new XtraMyAssetModel()).GetAllToraAsset().Find(x => x.AccountId.Contains(inverstorId));
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            // Only positions with a positive quantity are sent. bUpdateToGui is not read.
            List<MetaData.AppCommonPositionData> currentPositions = positionModel.GetToraPositions().FindAll(x => x.Position > 0);
            stockSkPosManView.UpdateStockPositions(currentPositions);
        }

        private void StockTradeModel_evtToraTradeUpdated(MetaData.AppCommonFillData data)
        {
            // With the flag on, a fill is shown only if its order is already in the Tora order
            // cache and carries a pos-man prefix.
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

        private void StockTradeModel_evtToraOrderUpdated(MetaData.AppToraOrderData data)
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
        /// Despite the name, this handler covers both outcomes. isSuccess selects between the
        /// success callback and the error message.
        /// </summary>
        private void StockPosManModel_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            if (e.isSuccess)
            {
                stockSkPosManView.DoStockPosManOrderOprtSuccess(new MetaData.AppSkPosManData(e.stockPosManOrderData), e.operationType);
            }
            else
            {
                stockSkPosManView.ShowErrMsg(e.stockPosManOrderData, e.operationType, e.errMsg);
            }
        }

        private void StockPosManModel_SkStockPosManOrderChanged(object sender, SkPosManModelEventArgs e)
        {
            stockSkPosManView.UpdateSkPosManData(new MetaData.AppSkPosManData(e.stockPosManOrderData), e.operationType);
        }

        #endregion

        public void RegisterView(IStockSkPosManView<StockSkPosManPresenter> view)
        {
            stockSkPosManView = view;
        }

        /// <summary>
        /// Create and update go directly to the proxy. Insert and run (below) go through
        /// OrderInsertTemplatePresenter.
        /// </summary>
        public void CreateSkPosManOrder(MetaData.S11PosManData posManData)
        {
            var request = new RequestResponse.ManageSKS11Request(AppWorkingFlowType.JallazoStockPosManSKSaveInit);
            request.PosManFld = posManData;
            AppProxyHandler.Instance.ManageSkS11(request);
        }

        public void InsertSkPosManOrder(MetaData.S11PosManData posManData)
        {
            var request = new RequestResponse.ManageSKS11Request(AppWorkingFlowType.JallazoStockPosManSKSaveInsert);
            request.PosManFld = posManData;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
        }

        public void UpdateSkPosManOrders(MetaData.S11PosManData posManData)
        {
            // A pos-man order that is still newly created is not sent to the server. Instead, a
            // local S11-updated event carrying the data is raised, so listeners refresh from it.
            // Any other status sends a save-update request.
            if (posManData.cStatus == structs.SKPosManOrder_Status.SK_POS_MAN_STATUS_NEWCREATED)
            {
                var response = new RequestResponse.ManageSkS11Response(AppWorkingFlowType.JallazoStockPosManSKS11Updated);
                response.StockPosMan = posManData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.JallazoManageSkPosManData, response);
            }
            else
            {
                var request = new RequestResponse.ManageSKS11Request(AppWorkingFlowType.JallazoStockPosManSKSaveUpdate);
                request.PosManFld = posManData;
                AppProxyHandler.Instance.ManageSkS11(request);
            }
        }

        public void RunSkPosManOrders(MetaData.S11PosManData posManData)
        {
            var request = new RequestResponse.ManageSKS11Request(AppWorkingFlowType.JallazoStockPosManSKSaveRun);
            request.PosManFld = posManData;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
        }

        public void StopPosManOrder(MetaData.AppSkPosManData posManData)
        {
            var request = new RequestResponse.ManageSKS11Request(AppWorkingFlowType.JallazoStockPosManSKSaveStop);
            // The direct cast throws InvalidCastException if GetPosManData returns anything other
            // than S11PosManData.
            request.PosManFld = (MetaData.S11PosManData)posManData.GetPosManData();
            AppProxyHandler.Instance.ManageSkS11(request);
        }

        public void DeletePosManOrder(MetaData.AppSkPosManData posManData)
        {
            var request = new RequestResponse.ManageSKS11Request(AppWorkingFlowType.JallazoStockPosManSKSaveDelete);
            request.PosManFld = (MetaData.S11PosManData)posManData.GetPosManData();
            AppProxyHandler.Instance.ManageSkS11(request);
        }

        /// <summary>
        /// Sets iTradeFromLocal on each order from the local Tora orders before wrapping it. A null
        /// or empty model list gives an empty result.
        /// </summary>
        public List<MetaData.AppSkPosManData> GetCurSkPosManDatas()
        {
            List<MetaData.AppSkPosManData> results = new List<MetaData.AppSkPosManData>();

            var skPosManOrders = stockPosManModel.GetCurSkPosManOrders();
            if (skPosManOrders != null && skPosManOrders.Count > 0)
            {
                skPosManOrders.ForEach(x =>
                {
                    int tradedNum = tryCalcLocalTrade(x.PrmKey);
                    x.iTradeFromLocal = tradedNum;
                    MetaData.AppSkPosManData posManData = new MetaData.AppSkPosManData(x);
                    results.Add(posManData);
                });
            }

            return results;
        }

        /// <summary>
        /// Same enrichment as GetCurSkPosManDatas, applied to the temporary pos-man orders.
        /// </summary>
        public List<MetaData.AppSkPosManData> GetTmpSkPosManDatas()
        {
            List<MetaData.AppSkPosManData> results = new List<MetaData.AppSkPosManData>();

            var skPosManOrders = stockPosManModel.GetTmpSkPosManOrders();
            if (skPosManOrders != null && skPosManOrders.Count > 0)
            {
                skPosManOrders.ForEach(x =>
                {
                    int tradedNum = tryCalcLocalTrade(x.PrmKey);
                    x.iTradeFromLocal = tradedNum;
                    MetaData.AppSkPosManData posManData = new MetaData.AppSkPosManData(x);
                    results.Add(posManData);
                });
            }
            return results;
        }

        /// <summary>
        /// Scans local pos-man orders, which are those whose SInfo starts with "pmd". Each SInfo is
        /// turned into an ID by removing every "pmd" and then dropping the first remaining
        /// character. For example, "pmd_42" becomes "_42" and then "42", which matches a PrmKey of
        /// "42". The VolumeTraded of the first match is returned, with no summing across orders. If
        /// no order matches, the result is 0.
        /// </summary>
        private int tryCalcLocalTrade(string pmID)
        {
            var pmOrders = stockTradeModel.GetToraOrders().FindAll(x=> isLocalStockPosManOrder(x));
            if (pmOrders.Count > 0)
            {
                foreach (var subOrder in pmOrders)
                {
                    string transed = subOrder.SInfo.Replace("pmd", "").Substring(1);
                    if (transed == pmID)
                    {
                        return subOrder.VolumeTraded;
                    }
                }
            }
            return 0;
        }

        public List<MetaData.AppToraOrderData> LoadOrders()
        {
            List<MetaData.AppToraOrderData> returnOrders = new List<MetaData.AppToraOrderData>();
            List<MetaData.AppToraOrderData> tradeOrders = stockTradeModel.GetToraOrders();
            // Builds a new list either way, so callers never receive the model's own list.
            if (Is_showPmOrdersOnly)
            {
                returnOrders.AddRange(tradeOrders.FindAll(x => isStockPosManOrder(x)));
            }
            else
            {
                returnOrders.AddRange(tradeOrders);
            }
            return returnOrders;
        }

        public List<MetaData.AppCommonFillData> LoadTrades()
        {
            List<MetaData.AppCommonFillData> returnTrades = new List<MetaData.AppCommonFillData>();
            // Keeps only fills whose AssetClassName equals the literal stock class name.
            List<MetaData.AppCommonFillData> stockTrades = stockTradeModel.GetInitTradeData().FindAll(x => x.AssetClassName == "股票");
            if(Is_showPmTradesOnly)
            {
                // With the filter on, trades are collected order by order, keeping every stock
                // fill whose OrderSysId equals the pos-man order's OrderSysID. The result is
                // grouped by order, not by time.
                var pmOrders = stockTradeModel.GetToraOrders().FindAll(x => isStockPosManOrder(x));
                if (pmOrders.ToArray().Length > 0)
                {
                    for (int i = 0; i < pmOrders.ToArray().Length; i++)
                    {
                        var orderData = pmOrders.ToArray()[i];
                        List<MetaData.AppCommonFillData> subTradeData = stockTrades.FindAll(x => x.OrderSysId == orderData.OrderSysID);
                        if (subTradeData != null)
                            returnTrades.AddRange(subTradeData);
                    }
                }
            }
            else
            {
                returnTrades.AddRange(stockTrades);
            }

            return returnTrades;
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the view's update methods are called from that thread.
        /// Orders and trades follow the same filter flags as the live event handlers.
        /// </summary>
        public async void AsyncInitTradeData()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                stockSkPosManView.UpdateStockOrders(LoadOrders());
                stockSkPosManView.UpdateStockTrades(LoadTrades());
                List<MetaData.AppCommonPositionData> currentPositions = positionModel.GetToraPositions().FindAll(x => x.Position > 0);
                stockSkPosManView.UpdateStockPositions(currentPositions);
            });
        }

        private bool isStockPosManTrade(MetaData.AppCommonFillData tradeData)
        {
            // Fills whose order is not yet in the Tora order cache are treated as non-pos-man.
            MetaData.AppToraOrderData orderData = stockTradeModel.GetToraOrders().Find(x => x.OrderSysID == tradeData.OrderSysId);
            if (orderData != null && isStockPosManOrder(orderData))
                return true;
            return false;
        }

        private bool isStockPosManOrder(MetaData.AppToraOrderData orderData)
        {
            // Pos-man orders are those whose SInfo begins with one of three literal prefixes. The
            // "pmd" prefix is also what isLocalStockPosManOrder checks.
            if (orderData.SInfo.StartsWith("sk.r") || orderData.SInfo.StartsWith("sk.Y") || orderData.SInfo.StartsWith("pmd"))
                return true;
            return false;
        }

        private bool isLocalStockPosManOrder(MetaData.AppToraOrderData orderData)
        {
            if (orderData.SInfo.StartsWith("pmd"))
                return true;
            return false;
        }

        public bool IsSKStockInit()
        {
            // Reads the SK-initialisation flag of the current stock node.
            return MtpNodeManger.Dft.CurSTKNode.isSKInit;
        }

        public void Dispose()
        {
            // Detaches each handler before disposing its model, so no event reaches a disposed
            // view path.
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

        /// <summary>
        /// Both flags default to true and are read on every order or trade event and on each load.
        /// Changing a flag affects only later events and loads; rows already sent to the view stay
        /// until it reloads.
        /// </summary>
        public bool Is_showPmOrdersOnly = true;
        public bool Is_showPmTradesOnly = true;
    }
}
