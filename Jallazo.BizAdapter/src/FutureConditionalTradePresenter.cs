/*
 * Shows futures conditional-order data in a registered view. It relays updates from the
 * instrument, order/trade, position and asset models and from the app proxy's manage-trade
 * responses. The constructor subscribes to all of these and starts a polling thread; Dispose sets
 * the stop flag and unsubscribes. Conditional-order queries are deferred: QryCondOrder only raises
 * a flag that the thread checks every 500 ms. Each successful book or cancel response raises that
 * flag again, and the query's own response is pushed to the view. The query-response path and
 * AsnyGetIniTradeData call the view without a null check, so RegisterView must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter
{
    public class FutureConditionalTradePresenter: IDisposable
    {
        XtraMyAssetModel assetModel;
        IFutureConditionalTradeView<FutureConditionalTradePresenter> conditionalTradeView = null;
        MvpInstrumentModel instModel = null;
        TradeUpdateModel futureTradeModel = null;
        PositionModel futurePositionModel = null;
        Thread qryCondOrderThread = null;
        /// <summary>
        /// Set by QryCondOrder and cleared by the polling thread after one query is sent, so
        /// several requests within one 500 ms window collapse into a single query.
        /// </summary>
        private bool qryCondOrder = false;
        /// <summary>
        /// Set only by Dispose; the polling loop sees it within about one sleep interval and exits.
        /// </summary>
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

            // The thread starts here, before any view is registered, and runs until Dispose sets
            // isDisposedTask.
            qryCondOrderThread = new Thread(DoQryCondOrder);
            qryCondOrderThread.IsBackground = true;//避免未关闭
            qryCondOrderThread.Start();
        }

        private void AssetModel_OnMvpCtpAssetUpdated()
        {
            conditionalTradeView?.UpdateAsset();
        }

        /// <summary>
        /// Polling loop. Example: if QryCondOrder is called three times within 200 ms, the next
        /// pass sends one CondOrderCurrQry request, then clears the flag.
        /// </summary>
        private void DoQryCondOrder()
        {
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

        public void QryCondOrder()
        {
            qryCondOrder = true;
        }

        /// <summary>
        /// Only Futures updates reach the view, and each one pushes the full CTP instrument list;
        /// other asset types are ignored.
        /// </summary>
        private void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            AppAssetType appAssetType = e.AssetType;
            switch (appAssetType)
            {
                case AppAssetType.Futures:
                    List<AppInstrumentData> filledInstruments = instModel.GetCtpInstruments();
                    conditionalTradeView?.UpdateInstruments(filledInstruments);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The cast assumes every RtnManageTrade response is a ManageTradeResponse; unhandled
        /// workflow types fall through to default.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.CondOrderCurrQry:
                    {
                        if (response.ResponseStatus == AppResponseStatus.IsSuccess)
                            conditionalTradeView.UpdateCondOrder(response.jallazoCondOrderData.data);
                        break;
                    }
                // A successful book or cancel does not update the view directly; it schedules a
                // fresh query, whose CondOrderCurrQry response replaces the view's list.
                case AppWorkingFlowType.CondOrderCurrBookRsp:
                case AppWorkingFlowType.CondOrderCurrBookActionRsp:
                    {
                        if (response.ResponseStatus == AppResponseStatus.IsSuccess)
                        {
                            QryCondOrder();
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        private void FutureTradeModel_evtCtpTradeUpdated(AppCommonFillData data)
        {
            conditionalTradeView?.UpdateCtpTrade(data);
        }

        /// <summary>
        /// bUpdateToGui is ignored; every notification reloads and pushes positions.
        /// </summary>
        private void FuturePositionModel_OnMvpCtpPositionUpdated(bool bUpdateToGui = false)
        {
            var positions = LoadFuturePositions();
            conditionalTradeView?.UpdateCtpPositions(positions);
        }
        
        private void FutureTradeModel_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            conditionalTradeView?.UpdateCtpOrder(data);
        }

        public void RegisterView(IFutureConditionalTradeView<FutureConditionalTradePresenter> view)
        {
            this.conditionalTradeView = view;
        }

        public AppAssetData LoadAsset()
        {
            return assetModel.GetCtpAsset();
        }

        /// <summary>
        /// GetInitOrderData fills both a CTP and a Tora list; only the CTP list is returned.
        /// </summary>
        public List<AppCtpOrderData> LoadFutureOrders()
        {
            futureTradeModel.GetInitOrderData(out List<AppCtpOrderData> appCtpOrderDatas, out List<AppToraOrderData>appToraOrderDatas,true);
            return appCtpOrderDatas;
        }

        public List<AppCommonFillData> LoadFutureTrades()
        {
            List<AppCommonFillData> appCommonFillDatas = futureTradeModel.GetInitTradeData(true);
            // Keeps only fills whose AssetClassName equals this literal.
            return appCommonFillDatas.FindAll(x=>x.AssetClassName== "期货").ToList() ;
        }

        public List<AppCommonPositionData> LoadFuturePositions()
        {
            // Only positions with Position greater than zero are kept; zero or negative rows are
            // dropped.
            return futurePositionModel.GetCtpPositions().FindAll(x => x.Position > 0);
        }

        /// <summary>
        /// Loads orders, trades and positions on a thread-pool thread and pushes them to the view
        /// from that same worker thread. Because it is async void, callers cannot await it or catch
        /// its exceptions.
        /// </summary>
        public async void AsnyGetIniTradeData()//线程内不要用ref定义
        {
            await Task.Run(() =>
            {
                var appCtpOrderDatas = LoadFutureOrders();
                var appCommonFillDatas = LoadFutureTrades();
                var appCommonPositionDatas = LoadFuturePositions();

                conditionalTradeView.UpdateCtpOrders(appCtpOrderDatas);
                conditionalTradeView.UpdateCtpTrades(appCommonFillDatas);
                conditionalTradeView.UpdateCtpPositions(appCommonPositionDatas);
            });
        }

        /// <summary>
        /// The request carries terminal system info and the AES-encrypted futures password from the
        /// login presenter. It is sent through OrderInsertTemplatePresenter rather than straight to
        /// the proxy, and its reply arrives as CondOrderCurrBookRsp.
        /// </summary>
        public void InputCondOrder(JallazoInputCondOrderField field)
        {
            var req = new ManageOrderRequest(AppWorkingFlowType.CondOrderCurrBook);

            field.info= TerminalInfoManager.Default.GetCtpSystemInfo();
            field.key = AESCoder.encrypt(LoginV2Presenter.Instance.mFuturePass);

            req.JallazoCondOrderToPlc = field;

            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
        }

        /// <summary>
        /// Cancel or modify actions go straight to the proxy; a successful
        /// CondOrderCurrBookActionRsp triggers a re-query.
        /// </summary>
        public void InputCondOrderAction(JallazoInputCondActionField field)
        {
            var req = new ManageOrderRequest(AppWorkingFlowType.CondOrderCurrBookAction);
            req.JallazoCondOrderAction = field;
            AppProxyHandler.Instance.ManageOrder(req);
        }
        
        /// <summary>
        /// Sends a query with an empty JallazoCondOrderQry; it is called by the polling thread and
        /// can also be called directly.
        /// </summary>
        public void InsertQryCondOrder()
        {
            var req = new ManageOrderRequest(AppWorkingFlowType.CondOrderCurrQry);
            req.JallazoCondOrderQry = new JallazoCondOrderQry();
            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// The stop flag is set first so the polling loop ends; the thread is not joined, so one
        /// last query may still be sent.
        /// </summary>
        public void Dispose()
        {
            this.isDisposedTask = true;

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
