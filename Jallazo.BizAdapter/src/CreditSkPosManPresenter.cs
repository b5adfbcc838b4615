/*
 * Presenter for the credit position-management screen: it connects a view to four models and turns
 * view actions into requests. The constructor subscribes handlers to the models' events. Each
 * handler filters or reshapes the data and forwards it to the view set by RegisterView. View
 * actions are wrapped in ManageSKS12Request objects tagged with a workflow type and sent through
 * AppProxyHandler or OrderInsertTemplatePresenter. The two public flags decide whether orders and
 * trades are limited to position-management ones, both for live events and for LoadOrders and
 * LoadTrades. Dispose removes every subscription made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Cache;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Cache.Mvp;
using Jallazo.BizAdapter.Mvp;
using System.Collections.Concurrent;

namespace Jallazo.BizAdapter
{
    public class CreditSkPosManPresenter : IDisposable
    {
        /// <summary>
        /// When true, live order updates and LoadOrders keep only orders accepted by
        /// isCreditPosManOrder. It is read on every call, so changing it affects only later events
        /// and loads.
        /// </summary>
        public bool Is_showPmOrdersOnly = true;
        /// <summary>
        /// When true, live trade updates and LoadTrades keep only trades whose order passes
        /// isCreditPosManOrder; the trade is matched to its order by OrderSysID.
        /// </summary>
        public bool Is_showPmTradesOnly = true;

        /// <summary>
        /// Stays null until RegisterView is called. Handlers use ?. so events raised before then
        /// are dropped, but AsyncInitTradeData dereferences it directly and needs a registered
        /// view.
        /// </summary>
        ICreditSkPosManView<CreditSkPosManPresenter> creditSkPosManView = null;
        S12Model creditPosManModel = null;//UI数据层
        TradeUpdateModel creditTradeModel = null;
        PositionModel positionModel = null;//UI数据层
        XtraMyAssetModel mdl_asset = null;
        /// <summary>
        /// Each event subscription here has a matching removal in Dispose, so a handler added here
        /// also needs one there.
        /// </summary>
        public CreditSkPosManPresenter()
        {
            creditPosManModel = new S12Model();
            creditPosManModel.SkCreditPosManOrderChanged += StockPosManModel_SkStockPosManOrderChanged;
            creditPosManModel.SkCreditPosManOrderOprtFailed += StockPosManModel_SkStockPosManOrderOprtFailed;

            creditTradeModel = new TradeUpdateModel();
            creditTradeModel.evtCreditOrderUpdated += StockTradeModel_evtToraOrderUpdated;
            creditTradeModel.evtCreditTradeUpdated += StockTradeModel_evtToraTradeUpdated;

            positionModel = new PositionModel();
            positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            positionModel.OnMvpCreditOrderFundDetailUpdate += PositionModel_OnMvpCreditOrderFundDetailUpdate;

            mdl_asset = new XtraMyAssetModel();
            mdl_asset.OnMvpCreditCQCRealTimeInfoUpdated += Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated;
        }
        /// <summary>
        /// The flag is ignored; every notification pushes the model's current real-time credit info
        /// to the view.
        /// </summary>
        private void Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {
            creditSkPosManView?.UpdateCreditRealTimeInfo(mdl_asset.GetCQCRealTimeCreditInfo());
        }

        public AppCreditTradingAccountData LoadAssetByInverstorId(string inverstorId)
        {
            // A fresh asset model is built on each call. The first account whose AccountID
            // contains the id as a substring is returned, so "123" also matches "A1234".
            var retdata = new XtraMyAssetModel().GetAllCreditAsset().Find(x => x.AccountID.Contains(inverstorId));
            return retdata;
        }
        #region 持仓
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            // Positions with CurrentPosition of zero or less are dropped before the view sees
            // them. The bUpdateToGui argument is ignored.
            var positions = positionModel.GetCreditPositions().FindAll(x => x.CurrentPosition > 0);
            creditSkPosManView?.UpdateCreditPositions(positions);
        }
        #endregion

        #region 成交委托
        private void StockTradeModel_evtToraTradeUpdated(AppCreditTradeData data)
        {
            if (Is_showPmTradesOnly)
            {
                if (isCreditPosManTrade(data))
                { creditSkPosManView?.UpdateCreditTrade(data); }
            }
            else
            {
                creditSkPosManView?.UpdateCreditTrade(data);
            }
        }

        private void StockTradeModel_evtToraOrderUpdated(AppCreditOrderData data)
        {
            if (Is_showPmOrdersOnly)
            {
                if (isCreditPosManOrder(data))
                {
                    creditSkPosManView?.UpdateCreditOrder(data);
                }
            }
            else
            {
                creditSkPosManView?.UpdateCreditOrder(data);
            }
        }
        #endregion

        #region 盯盘
        /// <summary>
        /// Despite its name, this handler covers both outcomes. On success it wraps the order data
        /// in AppSkPosManData; on failure it passes the raw data together with the error text.
        /// </summary>
        private void StockPosManModel_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            if (e.isSuccess)
            {
                creditSkPosManView?.DoCreditPosManOrderOprtSuccess(new AppSkPosManData(e.creditPosManOrderData), e.operationType);
            }
            else
            {
                creditSkPosManView?.ShowErrMsg(e.creditPosManOrderData, e.operationType, e.errMsg);
            }
        }

        private void StockPosManModel_SkStockPosManOrderChanged(object sender, SkPosManModelEventArgs e)
        {
            creditSkPosManView?.UpdateSkPosManData(new AppSkPosManData(e.creditPosManOrderData), e.operationType);
        }

        public void RegisterView(ICreditSkPosManView<CreditSkPosManPresenter> view)
        {
            creditSkPosManView = view;
        }

        //盯盘新建
        public void CreateSkPosManOrder(S12PosManData posManData)
        {
            // Create, update, stop and delete go through AppProxyHandler, while insert and run go
            // through OrderInsertTemplatePresenter.Default.
            ManageSKS12Request manageCreditRequest = new ManageSKS12Request(AppWorkingFlowType.MT_RQST_SKCREDITPOSMAN_CREATE_DATA);
            manageCreditRequest.PosManFld = posManData;
            AppProxyHandler.Instance.ManageSkS12(manageCreditRequest);
        }
        //盯盘插单
        public void InsertSkPosManOrder(S12PosManData posManData)
        {
            ManageSKS12Request manageCreditRequest = new ManageSKS12Request(AppWorkingFlowType.MT_RQST_SKCREDITPOSMAN_INSERT);
            manageCreditRequest.PosManFld = posManData;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(manageCreditRequest);
        }
        //盯盘更新
        public void UpdateSkPosManOrders(S12PosManData posManData)
        {
            // A temporary order exists only locally, so no request is sent. An update notification
            // is built and dispatched as an eveManageSkS12 event, reaching the same listeners a
            // server reply would.
            if (posManData.cStatus == SKPosManOrder_Status.SKPosManOrder_Status_Tmp)//还是本地单，直接更新
            {
                var resp = new ManageSkS12Response(AppWorkingFlowType.MT_NTFY_SKCREDITPOSMAN_UPDATE);
                resp.CreditPosMan = posManData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.eveManageSkS12, resp);
            }
            else//远端单，发请求到服务器
            {
                ManageSKS12Request manageCreditRequest = new ManageSKS12Request(AppWorkingFlowType.MT_RQST_SKCREDITPOSMAN_UPDATE);
                manageCreditRequest.PosManFld = posManData;
                AppProxyHandler.Instance.ManageSkS12(manageCreditRequest);
            }
        }
        //盯盘运行
        public void RunSkPosManOrders(S12PosManData posManData)
        {
            ManageSKS12Request manageCreditRequest = new ManageSKS12Request(AppWorkingFlowType.MT_RQST_SKCREDITPOSMAN_RUN);
            manageCreditRequest.PosManFld = posManData;
            OrderInsertTemplatePresenter.Default.ManageSkRunRequest(manageCreditRequest);
        }
        //盯盘停止
        public void StopPosManOrder(AppSkPosManData posManData)
        {
            ManageSKS12Request manageCreditRequest = new ManageSKS12Request(AppWorkingFlowType.MT_RQST_SKCREDITPOSMAN_STOP);
            // GetPosManData must return an S12PosManData here, or the cast throws
            // InvalidCastException.
            manageCreditRequest.PosManFld = (S12PosManData)posManData.GetPosManData();
            AppProxyHandler.Instance.ManageSkS12(manageCreditRequest);
        }
        //盯盘删除
        public void DeletePosManOrder(AppSkPosManData posManData)
        {
            ManageSKS12Request manageCreditRequest = new ManageSKS12Request(AppWorkingFlowType.MT_RQST_SKCREDITPOSMAN_DELETE);
            manageCreditRequest.PosManFld = (S12PosManData)posManData.GetPosManData();
            AppProxyHandler.Instance.ManageSkS12(manageCreditRequest);
        }

        //根据传入的证券ID、交易所代码、服务器ID 查询对应的持仓信息
        public AppCreditPositionData FindCreditPosition(string securityID, string exchangID, string serverID)
        {
            // Only the first match is used; an empty or null result gives null.
            List<AppCreditPositionData> temp = this.positionModel.FindCreditPositionsByServerID(securityID, exchangID, serverID);
            if (temp != null && temp.Count > 0)
                return temp[0];
            return null;
        }

        //获取当前持有的盯盘单
        public List<AppSkPosManData> GetCurSkPosManDatas()
        {
            List<AppSkPosManData> results = new List<AppSkPosManData>();

            // Before wrapping, each returned object gets iTradeFromLocal set from the local order
            // history, which overwrites any earlier value on that object.
            List<S12PosManData> posMans = this.creditPosManModel.GetCurSkPosManOrders();
            if (posMans != null && posMans.Count > 0)
            {
                posMans.ForEach(x =>
                {
                    // tryCalcLocalTrade scans every credit order once per entry.
                    int iTradeLocal = tryCalcLocalTrade(x.PrmKey);
                    x.iTradeFromLocal = iTradeLocal;
                    AppSkPosManData data = new AppSkPosManData(x);
                    results.Add(data);
                });
            }
            return results;
        }

        public List<AppSkPosManData> GetTmpSkPosManDatas()
        {
            List<AppSkPosManData> results = new List<AppSkPosManData>();

            // Same enrichment as GetCurSkPosManDatas, applied to the temporary, not yet submitted,
            // orders.
            List<S12PosManData> posMans = this.creditPosManModel.GetTmpSkPosManOrders();
            if (posMans != null && posMans.Count > 0)
            {
                posMans.ForEach(x =>
                {
                    int iTradeLocal = tryCalcLocalTrade(x.PrmKey);
                    x.iTradeFromLocal = iTradeLocal;
                    AppSkPosManData data = new AppSkPosManData(x);
                    results.Add(data);
                });
            }
            return results;
        }
        /// <summary>
        /// Among orders whose SInfo starts with "pmd", it returns VolumeTraded of the first one
        /// whose IInfo text equals the key. If none matches it returns 0. Example: an order with
        /// IInfo 42 and VolumeTraded 300 gives 300 for key "42".
        /// </summary>
        private int tryCalcLocalTrade(string pmID)
        {
            var orders = creditTradeModel.GetCreditOrders().FindAll(x => isLocalCreditPosManOrder(x));
            if (orders.Count > 0)
            {
                foreach (AppCreditOrderData item in orders)
                {
                    // IInfo is compared by its string form, so the key must match that text
                    // exactly.
                    string iinfo = item.IInfo.ToString();
                    if (iinfo == pmID)
                        return item.VolumeTraded;
                }
            }
            return 0;
        }
        #endregion

        #region 委托/成交查询
        public List<AppCreditOrderData> LoadOrders()
        {
            List<AppCreditOrderData> orders = new List<AppCreditOrderData>();
            var ors = creditTradeModel.GetCreditOrders();
            if (Is_showPmOrdersOnly)
            {
                orders.AddRange(ors.FindAll(x => isCreditPosManOrder(x)));
            }
            else
            {
                orders.AddRange(ors);
            }
            return orders;
        }

        public List<AppCreditTradeData> LoadTrades()
        {
            List<AppCreditTradeData> trades = new List<AppCreditTradeData>();
            var tds = creditTradeModel.GetCreditTrades();
            if (Is_showPmTradesOnly)
            {
                // Trades are gathered order by order, so the result is grouped by order rather
                // than kept in arrival order. Example: orders A and B with trades A1, B1, A2 give
                // A1, A2, B1.
                var orders_pm = creditTradeModel.GetCreditOrders().FindAll(x => isCreditPosManOrder(x));
                if (orders_pm.Count != 0)
                {
                    for (int i = 0; i < orders_pm.Count; i++)
                    {
                        AppCreditOrderData data = orders_pm[i];
                        var ts = tds.FindAll(y => y.OrderSysID == data.OrderSysID);
                        if (ts != null) trades.AddRange(ts);
                    }
                }
            }
            else
            {
                trades.AddRange(tds);
            }
            return trades;
        }
        /// <summary>
        /// Loading and the three view updates run on a thread-pool thread, not on the caller's
        /// thread. The caller gets no task to wait on.
        /// </summary>
        public async void AsyncInitTradeData()
        {
            await Task.Run(() =>
            {
                creditSkPosManView.UpdateCreditOrders(LoadOrders());
                creditSkPosManView.UpdateCreditTrades(LoadTrades());
                var positions = positionModel.GetCreditPositions().FindAll(x => x.CurrentPosition > 0);
                creditSkPosManView.UpdateCreditPositions(positions);
            });
        }

        private bool isCreditPosManTrade(AppCreditTradeData tradeData)
        {
            // A trade whose order is not yet in the model counts as not position-management, so it
            // stays hidden while the filter flag is set.
            AppCreditOrderData order_trade = creditTradeModel.GetCreditOrders().Find(x => x.OrderSysID == tradeData.OrderSysID);
            if (order_trade != null && isCreditPosManOrder(order_trade))
                return true;
            return false;
        }

        private bool isCreditPosManOrder(AppCreditOrderData orderData)
        {
            // Any of the three prefixes qualifies an order. The "pmd" prefix is the one
            // isLocalCreditPosManOrder also accepts.
            if (orderData.SInfo.StartsWith("sk.s") || orderData.SInfo.StartsWith("sk.Z"))//本地或者服务器都可以
                return true;
            else if (orderData.SInfo.StartsWith("pmd"))//只有盯盘执行生成的单子才出现在盯盘单的委托成交里
                return true;

            return false;
        }
        private bool isLocalCreditPosManOrder(AppCreditOrderData orderData)
        {
            // Narrower than isCreditPosManOrder: only "pmd" orders count here, and only these feed
            // the local traded volume in tryCalcLocalTrade.
            if (orderData.SInfo.StartsWith("pmd"))//只有盯盘执行生成的单子才出现在盯盘单的委托成交里
                return true;
            return false;
        }

        #endregion

        #region 私有变量定义
        public bool IsSKCreditInit(string nodeId)
        {
            // An unknown node id gives false, the same as a node that exists but is not
            // initialised.
            var node = MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m => m.nodeId == nodeId);
            if (node != null)
            {
                return node.isSKInit;
            }
            else
            {
                return false;
            }
        }

        //为了防止内存泄漏需要将delegate置空
        public void Dispose()
        {
            // For each model, the handlers are detached before the model is disposed, so no late
            // event can reach this presenter.
            creditPosManModel.SkCreditPosManOrderChanged -= StockPosManModel_SkStockPosManOrderChanged;
            creditPosManModel.SkCreditPosManOrderOprtFailed -= StockPosManModel_SkStockPosManOrderOprtFailed;
            creditPosManModel.Dispose();

            creditTradeModel.evtCreditOrderUpdated -= StockTradeModel_evtToraOrderUpdated;
            creditTradeModel.evtCreditTradeUpdated -= StockTradeModel_evtToraTradeUpdated;
            creditTradeModel.Dispose();

            positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.OnMvpCreditOrderFundDetailUpdate -= PositionModel_OnMvpCreditOrderFundDetailUpdate;
            positionModel.Dispose();

            mdl_asset.OnMvpCreditCQCRealTimeInfoUpdated -= Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated;
            mdl_asset.Dispose();
        }

        public void QryCreditOrderFundDetail()
        {
            var crtReqeust = new ManageQueryPositionRequest(AppWorkingFlowType.MT_RQST_MTPPOSITION_QRY);
            // Asks for all positions; nothing comes back from this call. The view changes only
            // when the position model raises its fund-detail event.
            crtReqeust.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(crtReqeust);
        }

        private void PositionModel_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui)
        {
            // A null result is skipped, so the view keeps its previous fund detail.
            var datas = positionModel.GetCreditOrderFundDetail();//获取
            if (datas != null)
            {
                creditSkPosManView?.UpdateCreditOrderFundDetail(datas);
            }
        }
        #endregion
    }
}
