/*
 * Bridges futures (CTP) account data and conditional orders to one registered view. The
 * constructor creates the instrument, order/trade, position and asset models, subscribes to their
 * events and to the proxy's manage-trade returns, then starts a background polling thread. Model
 * events are forwarded straight to the view. Conditional-order queries run in a loop: QryCondOrder
 * only raises a flag, the polling thread sends the query, and RtnManageTrade hands the result to
 * the view. A successful insert or cancel return raises that flag again. Dispose stops the loop
 * and detaches every subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter
{
    public class FutureConditionalTradePresenter : IDisposable
    {
        /// <summary>
        /// Null until RegisterView is called. The handlers that use ?. drop events that arrive
        /// before a view is registered.
        /// </summary>
        private IFutureConditionalTradeView<FutureConditionalTradePresenter> conditionalTradeView = null;
        private MvpInstrumentModel instModel = null;
        private TradeUpdateModel futureTradeModel = null;
        private PositionModel futurePositionModel = null;
        private XtraMyAssetModel assetModel;
        /// <summary>
        /// Worker thread that polls qryCondOrder. It is started in the constructor and ends once
        /// isDisposedTask becomes true.
        /// </summary>
        private Thread qryCondOrderThread = null;
        /// <summary>
        /// Pending-query flag. QryCondOrder and RtnManageTrade set it, and DoQryCondOrder clears it
        /// after sending.
        /// </summary>
        private bool qryCondOrder = false;
        private bool isDisposedTask = false;

        public FutureConditionalTradePresenter()
        {
            instModel = new MvpInstrumentModel();
            instModel.OnSecurityListUpdated += InstModel_OnSecurityListUpdated;
            futureTradeModel = new TradeUpdateModel();

            futureTradeModel.evtCtpOrderUpdated += FutureTradeModel_evtCtpOrderUpdated;
            futureTradeModel.evtCtpTradeUpdated += FutureTradeModel_evtCtpTradeUpdated;

            futurePositionModel = new PositionModel();
            futurePositionModel.OnMvpCtpPositionUpdated += FuturePositionModel_OnMvpCtpPositionUpdated;

            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpCtpAssetUpdated += AssetModel_OnMvpCtpAssetUpdated;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

            // The thread is a background thread, so it does not keep the process alive if Dispose
            // is never called.
            qryCondOrderThread = new Thread(DoQryCondOrder);
            qryCondOrderThread.IsBackground = true;
            qryCondOrderThread.Start();
        }

        private void AssetModel_OnMvpCtpAssetUpdated()
        {
            conditionalTradeView?.UpdateAsset();
        }

        private void DoQryCondOrder()
        {
            // Checks the flag every 500 ms, so several QryCondOrder calls within one interval
            // collapse into a single query. For example, three calls 100 ms apart produce one
            // request. After Dispose the loop exits within about one sleep interval; the thread is
            // not joined.
            while (!isDisposedTask)
            {
                if (qryCondOrder)
                {
                    InsertQryCondOrder();
                    qryCondOrder = false;
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Only schedules a query. The request is sent later from the polling thread, not from the
        /// caller's thread.
        /// </summary>
        public void QryCondOrder()
        {
            qryCondOrder = true;
        }

        private void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            // Security-list updates for other asset types are ignored. A CTP update sends the
            // whole CTP instrument list again, not just the changed instruments.
            if (e.AssetType != AppAssetType.CtpType) return;

            List<MetaData.AppInstrumentData> futures = instModel.GetCtpInstruments();
            conditionalTradeView?.UpdateInstruments(futures);
        }

        /// <summary>
        /// Query results go to the view only when the response succeeded. A successful
        /// conditional-order insert or cancel return schedules a fresh query, so the view reloads
        /// the full list rather than patching one entry. Failed responses and other flow types fall
        /// through without action.
        /// </summary>
        private void Instance_RtnManageTrade(RequestResponse.AppResponse rsp)
        {
            var rtnManageTradeResponse = rsp as RequestResponse.ManageTradeResponse;
            switch (rtnManageTradeResponse.WorkingFlowType)
            {
                case AppWorkingFlowType.JallazoQryCondOrder:
                    if (rtnManageTradeResponse.ResponseStatus == AppResponseStatus.ResponseSucceed)
                    {
                        conditionalTradeView.UpdateCondOrder(rtnManageTradeResponse.jallazoCondOrderData.data);
                    }
                    break;
                case AppWorkingFlowType.JallazoRtnInputCondOrderAction:
                case AppWorkingFlowType.JallazoRtnInputCondOrder:
                    if (rtnManageTradeResponse.ResponseStatus == AppResponseStatus.ResponseSucceed)
                    {
                        QryCondOrder();
                    }
                    break;
            }
        }

        private void FutureTradeModel_evtCtpTradeUpdated(MetaData.AppCommonFillData data)
        {
            conditionalTradeView?.UpdateCtpTrade(data);
        }

        /// <summary>
        /// bUpdateToGui is not read. Every notification reloads and sends all positions with a
        /// positive quantity.
        /// </summary>
        private void FuturePositionModel_OnMvpCtpPositionUpdated(bool bUpdateToGui = false)
        {
            List<MetaData.AppCommonPositionData> currentPositions = LoadFuturePositions();
            conditionalTradeView?.UpdateCtpPositions(currentPositions);
        }

        private void FutureTradeModel_evtCtpOrderUpdated(MetaData.AppCtpOrderData data)
        {
            conditionalTradeView?.UpdateCtpOrder(data);
        }

        public void RegisterView(IFutureConditionalTradeView<FutureConditionalTradePresenter> view)
        {
            conditionalTradeView = view;
        }

        public MetaData.AppAssetData LoadAsset()
        {
            return assetModel.GetCtpAsset();
        }

        public List<MetaData.AppCtpOrderData> LoadFutureOrders()
        {
            // GetInitOrderData fills both a futures list and a stock list. Only the futures list
            // is used here.
            futureTradeModel.GetInitOrderData(out List<MetaData.AppCtpOrderData> futureOrders, out List<MetaData.AppToraOrderData> stockOrders);
            return futureOrders;
        }

        public List<MetaData.AppCommonFillData> LoadFutureTrades()
        {
            List<MetaData.AppCommonFillData> futureTrades = futureTradeModel.GetInitTradeData();
            // Keeps only fills whose AssetClassName equals the literal futures class name.
            return futureTrades.FindAll(x => x.AssetClassName == "期货").ToList();
        }

        public List<MetaData.AppCommonPositionData> LoadFuturePositions()
        {
            // Positions with a quantity of zero or below are excluded from every position list
            // this presenter returns.
            return futurePositionModel.GetCtpPositions().FindAll(x => x.Position > 0);
        }

        /// <summary>
        /// Loads orders, trades and positions on a thread-pool thread and pushes them to the view
        /// from that same thread. The view's update methods therefore run off the caller's thread.
        /// </summary>
        public async void AsnyGetIniTradeData()
        {
            await Task.Run(() =>
            {
                List<MetaData.AppCtpOrderData> futureOrders = LoadFutureOrders();
                List<MetaData.AppCommonFillData> futureTrades = LoadFutureTrades();
                List<MetaData.AppCommonPositionData> currentPositions = LoadFuturePositions();
                conditionalTradeView.UpdateCtpOrders(futureOrders);
                conditionalTradeView.UpdateCtpTrades(futureTrades);
                conditionalTradeView.UpdateCtpPositions(currentPositions);
            });
        }

        /// <summary>
        /// Fills terminal info and the key field on the caller's object before sending. Unlike
        /// cancel and query, inserts are routed through OrderInsertTemplatePresenter instead of
        /// going straight to the proxy.
        /// </summary>
        public void InputCondOrder(MetaData.JallazoInputCondOrderField field)
        {
            var request = new RequestResponse.ManageOrderRequest(AppWorkingFlowType.JallazoInputCondOrder);
            field.info = TerminalInfoManager.Default.GetCtpSystemInfo();
            field.key = AESCoder.encrypt(LoginV2Presenter.Instance.mFuturePass);
            request.JallazoCondOrderToPlc = field;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
        }

        public void InputCondOrderAction(MetaData.JallazoInputCondActionField field)
        {
            var request = new RequestResponse.ManageOrderRequest(AppWorkingFlowType.JallazoInputCondOrderAction);
            request.JallazoCondOrderAction = field;
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// Sends a query with a newly constructed, unfilled query object. It normally runs on the
        /// polling thread but is also public.
        /// </summary>
        public void InsertQryCondOrder()
        {
            var request = new RequestResponse.ManageOrderRequest(AppWorkingFlowType.JallazoQryCondOrder);
            request.JallazoCondOrderQry = new MetaData.JallazoCondOrderQry();
            AppProxyHandler.Instance.ManageOrder(request);
        }

        public void Dispose()
        {
            // Setting the flag first lets the polling loop finish its current sleep and exit.
            // Subscriptions are detached before each model is disposed.
            isDisposedTask = true;
            instModel.OnSecurityListUpdated -= InstModel_OnSecurityListUpdated;
            instModel.Dispose();
            futureTradeModel.evtCtpOrderUpdated -= FutureTradeModel_evtCtpOrderUpdated;
            futureTradeModel.evtCtpTradeUpdated -= FutureTradeModel_evtCtpTradeUpdated;
            futureTradeModel.Dispose();
            futurePositionModel.OnMvpCtpPositionUpdated -= FuturePositionModel_OnMvpCtpPositionUpdated;
            futurePositionModel.Dispose();
            assetModel.OnMvpCtpAssetUpdated -= AssetModel_OnMvpCtpAssetUpdated;
            assetModel.Dispose();

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }
}
