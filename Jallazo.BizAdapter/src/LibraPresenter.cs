/*
 * Drives a view that monitors one two-leg spread instrument. It creates the local market,
 * position, asset, trade and instrument models, listens to their update events and to the proxy's
 * trade-management responses, and passes the results to the registered view. SetupMonitorInst
 * chooses the spread: its sysCode keys every spread query, and its two leg ids filter market and
 * fill events. The public Qry methods only flag a request; a background thread started in the
 * constructor sends the flagged queries, and their answers return through Instance_RtnManageTrade.
 * Dispose ends that thread's loop and detaches every handler.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using System.Threading;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.BizAdapter
{
    public class LibraPresenter : System.IDisposable
    {
        private SwBaseModel swModel;
        private MarketUpdateModel marketModel;
        /// <summary>
        /// Holds the spread chosen through SetupMonitorInst. While it is null, the leg-filtered
        /// events are ignored and the Insert, Reset and margin queries send nothing.
        /// </summary>
        private BaseData_spread_instrument monitorInstrument;
        private PositionModel positionModel;
        private XtraMyAssetModel assetModel;
        private TradeUpdateModel tradeModel;
        private MvpInstrumentModel instModel;
        /// <summary>
        /// Only written here; the thread reads the request flags below and isDisposedTask on every
        /// pass.
        /// </summary>
        private Thread qryCondOrderThread = null;
        /// <summary>
        /// Callers on any thread set the request flags, and the polling thread clears each one
        /// after sending its query. Several requests inside one polling interval therefore collapse
        /// into a single backend query.
        /// </summary>
        private bool qrySpreadOrder = false;
        private bool qrySpreadTrade = false;
        private bool qrySpreadPosition = false;
        /// <summary>
        /// Counts the spread position rows with a positive position from the latest successful
        /// position query. It stays zero until such a query has answered.
        /// </summary>
        private int positionCount = 0;
        /// <summary>
        /// Dispose sets this flag to make doQryCondOrder leave its loop.
        /// </summary>
        private bool isDisposedTask = false;

        /// <summary>
        /// Set by RegisterView. Instance_RtnManageTrade dereferences it without a null check, so a
        /// view should be registered before spread responses can arrive. The market and asset
        /// handlers use ?. and work without one.
        /// </summary>
        ILibraView<LibraPresenter> libraView = null;

        public LibraPresenter()
        {
            this.swModel = new SwBaseModel();
            this.marketModel = new MarketUpdateModel();
            this.marketModel.OnCtpMarketUpdated += MarketModel_OnCtpMarketUpdated;
            this.positionModel = new PositionModel();

            this.assetModel = new XtraMyAssetModel();
            this.assetModel.OnMvpCtpAssetUpdated += AssetModel_OnMvpCtpAssetUpdated;

            this.tradeModel = new TradeUpdateModel();
            this.tradeModel.evtCtpTradeUpdated += TradeModel_evtCtpTradeUpdated;
            this.instModel = new MvpInstrumentModel();

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

            // As a background thread it does not keep the process alive on exit. Otherwise it runs
            // until Dispose sets isDisposedTask.
            qryCondOrderThread = new Thread(new ThreadStart(doQryCondOrder));
            qryCondOrderThread.IsBackground = true;
            qryCondOrderThread.Start();
        }

        /// <summary>
        /// On each pass it checks the three flags in the order orders, trades, positions; for each
        /// flag that is set it sends the matching query and clears the flag, then sleeps 500 ms.
        /// Example: QrySpreadOrder called three times within 200 ms sets the flag only once, so one
        /// order query goes out on the next pass. After Dispose the loop can still run for up to
        /// one sleep before it sees the flag.
        /// </summary>
        private void doQryCondOrder()
        {
            while (!isDisposedTask)
            {
                if (this.qrySpreadOrder == true)
                {
                    this.InsertQrySpreadOrder();
                    qrySpreadOrder = false;
                }
                if (qrySpreadTrade == true)
                {
                    this.InsertQrySpreadTrade();
                    qrySpreadTrade = false;
                }
                if (qrySpreadPosition == true)
                {
                    this.InsertQrySpreadPosition();
                    qrySpreadPosition = false;

                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Only marks the request for doQryCondOrder, so the caller never waits on the proxy.
        /// </summary>
        public void QrySpreadOrder()
        {
            qrySpreadOrder = true;
        }

        public void QrySpreadTrade()
        {
            qrySpreadTrade = true;
        }

        public void QrySpreadPosition()
        {
            qrySpreadPosition = true;
        }

        /// <summary>
        /// A fill on either leg of the monitored spread can change that spread's orders, trades and
        /// positions, so all three are requested. Fills on other instruments are ignored, as is any
        /// fill before SetupMonitorInst.
        /// </summary>
        private void TradeModel_evtCtpTradeUpdated(AppCommonFillData data)
        {
            if (monitorInstrument == null)
                return;
            if (monitorInstrument.leftLegInstrumentId == data.SecurityId
              || monitorInstrument.rightLegInstrumentId == data.SecurityId)
            {
                QrySpreadOrder();
                QrySpreadTrade();
                QrySpreadPosition();
            }
        }

        /// <summary>
        /// Dispatches trade-management responses by working-flow type. Query results go to the
        /// view. A successful insert or cancel triggers a new order query, and a successful reset
        /// triggers a new position query. Flow types not listed here have no effect.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse tradeResponse = rsp as ManageTradeResponse;

            switch (tradeResponse.WorkingFlowType)
            {
                case AppWorkingFlowType.FLOW_BACKEND_RTN_SPREAD_INPUT_ORD:
                    {
                        // Only a failed spread insert is shown to the user; a failed cancel, query
                        // or reset shows nothing.
                        if (tradeResponse.ResponseStatus == AppResponseStatus.APPSTATUS_FAILED)
                        {
                            libraView.ShowMessage(tradeResponse.ResponseMessage);
                        }
                        else if (tradeResponse.ResponseStatus == AppResponseStatus.APPSTATUS_SUCCESS)
                        {
                            this.QrySpreadOrder();
                        }
                        break;
                    }
                case AppWorkingFlowType.FLOW_BACKEND_RTN_SPREAD_INPUT_ORD_ACTION:
                    {
                        if (tradeResponse.ResponseStatus == AppResponseStatus.APPSTATUS_SUCCESS)
                        {
                            this.QrySpreadOrder();
                        }
                        break;
                    }
                case AppWorkingFlowType.FLOW_BACKEND_QRY_SPREAD_INPUT_ORD:
                    {
                        if (tradeResponse.ResponseStatus == AppResponseStatus.APPSTATUS_SUCCESS)
                        {
                            this.libraView.UpdateSpreadOrder(tradeResponse.jallazoSpreadOrderData.data);
                        }
                        break;
                    }
                case AppWorkingFlowType.FLOW_BACKEND_QRY_SPREAD_INPUT_ORD_TRADE:
                    {
                        if (tradeResponse.ResponseStatus == AppResponseStatus.APPSTATUS_SUCCESS)
                        {
                            this.libraView.UpdateSpreadTrade(tradeResponse.jallazoSpreadTradeData.data);
                        }
                        break;
                    }
                case AppWorkingFlowType.FLOW_BACKEND_QRY_SPREAD_INPUT_ORD_POSITION:
                    {
                        if (tradeResponse.ResponseStatus == AppResponseStatus.APPSTATUS_SUCCESS)
                        {
                            // Counts only rows whose position is above zero. For example, rows
                            // with positions 2, 0 and 1 give a count of 2, which GetPositionCount
                            // then returns.
                            this.positionCount = tradeResponse.jallazoSpreadPositionData.data.Where(x => x.position > 0).Count();
                            this.libraView.UpdateSpreadPosition(tradeResponse.jallazoSpreadPositionData.data);

                        }
                        break;
                    }
                case AppWorkingFlowType.FLOW_BACKEND_RESET_SPREAD_INPUT_ORD_POSITION:
                    {
                        if (tradeResponse.ResponseStatus == AppResponseStatus.APPSTATUS_SUCCESS)
                        {
                            // The fresh position query lets the view show the positions as they
                            // stand after the reset.
                            this.QrySpreadPosition();

                        }
                        break;
                    }
            }
        }

        public void RegisterView(ILibraView<LibraPresenter> view)
        {
            this.libraView = view;
        }

        private void AssetModel_OnMvpCtpAssetUpdated()
        {
            // The event carries no data, so the asset is read again from the model on each
            // notification.
            AppAssetData data = LoadFutureAsset();
            libraView?.UpdateAsset(data);
        }

        public AppAssetData LoadFutureAsset()
        {
            return this.assetModel.GetCtpAsset();
        }

        /// <summary>
        /// A new spread takes effect on the next event or polled query. Lists the view already
        /// shows are not cleared here.
        /// </summary>
        public void SetupMonitorInst(BaseData_spread_instrument pInst)
        {
            this.monitorInstrument = pInst;
        }

        private void MarketModel_OnCtpMarketUpdated(Common.MetaData.AppMarketData data)
        {
            if (monitorInstrument == null)
                return;
            // Only ticks for the spread's two legs reach the view.
            if (monitorInstrument.leftLegInstrumentId == data.SecurityId
                || monitorInstrument.rightLegInstrumentId == data.SecurityId)
            {
                libraView?.UpdateCtpMarket(data);
            }
        }

        public List<AppCommonPositionData> LoadFuturePositions()
        {
            return this.positionModel.GetCtpPositions();
        }

        public AppCommonPositionData FindFuturePosition(string instrumentId, char direction)
        {
            // Returns the first cached position that matches both instrument id and direction. It
            // returns null when nothing matches or when the model has no list.
            return this.positionModel.GetCtpPositions()?.Find(x => x.SecurityID == instrumentId && x.Direction == direction);
        }

        public List<BaseData_spread_instrument> LoadSpreadInstrument()
        {
            // Returns null when the model has no base data.
            return this.swModel.GetSwBaseData()?.t_spread_instrument;
        }

        /// <summary>
        /// Reads the cached quote. On a miss it sends a single-instrument subscription and still
        /// returns null, so callers must handle null and ask again later.
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pInstId)
        {
            AppMarketData data = this.marketModel.GetMarketByInst(pInstId, true, true);
            if (data == null)
            {
                //订阅行情
                ManageApiMarketSubscriptionRequest marketReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.FLOW_SUB_SINGLE_MARKET);
                marketReq.SubFutureList.Add(pInstId);
                AppProxyHandler.Instance.ManageApiMarketSubscription(marketReq);
            }
            return data;
        }

        public void InputSpreadOrder(JallazoInputSpreadOrderField field)
        {
            ManageOrderRequest lRequest = new ManageOrderRequest(AppWorkingFlowType.FLOW_FRONTEND_INS_SPREAD_INPUT_ORD);
            lRequest.JallazoSpreadOrderToPlc = field;
            // Spread inserts go through the shared OrderInsertTemplatePresenter.Default rather
            // than straight to the proxy.
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(lRequest);
        }

        public void SpreadOrderAction(JallazoSpreadOrderDataItem field)
        {
            ManageOrderRequest lRequest = new ManageOrderRequest(AppWorkingFlowType.FLOW_FRONTEND_REMOVE_SPREAD_INPUT_ORD);
            // A cancel needs only the spread instrument id and the spread order id taken from the
            // selected order row.
            lRequest.JallazoSpreadOrderAction = new JallazoInputSpreadActionField()
            {
                spreadInstrumentId = field.spreadInstrumentId,
                spreadOrderId = field.spreadOrderId
            };

            AppProxyHandler.Instance.ManageOrder(lRequest);
        }

        /// <summary>
        /// Sends the order query for the monitored spread, keyed by its sysCode, and does nothing
        /// when no spread is set. It normally runs on the polling thread, but because it is public
        /// it can also be called directly without the flag.
        /// </summary>
        public void InsertQrySpreadOrder()
        {
            if (this.monitorInstrument != null)
            {
                ManageOrderRequest lRequest = new ManageOrderRequest(AppWorkingFlowType.FLOW_FRONTEND_QRY_SPREAD_INPUT_ORD);
                lRequest.JallazoSpreadQry = new JallazoSpreadQry()
                {
                    spreadInstrumentId = monitorInstrument.sysCode
                };
                AppProxyHandler.Instance.ManageOrder(lRequest);
            }
        }

        public void InsertQrySpreadTrade()
        {
            if (this.monitorInstrument != null)
            {
                ManageOrderRequest lRequest = new ManageOrderRequest(AppWorkingFlowType.FLOW_FRONTEND_QRY_SPREAD_INPUT_ORD_TRADE);
                lRequest.JallazoSpreadQry = new JallazoSpreadQry()
                {
                    spreadInstrumentId = monitorInstrument.sysCode
                };
                AppProxyHandler.Instance.ManageOrder(lRequest);
            }
        }
        public void InsertQrySpreadPosition()
        {
            if (this.monitorInstrument != null)
            {
                ManageOrderRequest lRequest = new ManageOrderRequest(AppWorkingFlowType.FLOW_FRONTEND_QRY_SPREAD_INPUT_ORD_POSITION);
                lRequest.JallazoSpreadQry = new JallazoSpreadQry()
                {
                    spreadInstrumentId = monitorInstrument.sysCode
                };
                AppProxyHandler.Instance.ManageOrder(lRequest);
            }
        }

        /// <summary>
        /// Requests a reset of the monitored spread's positions; nothing is sent when no spread is
        /// set.
        /// </summary>
        public void ResetSpreadOrder()
        {
            if (this.monitorInstrument != null)
            {
                ManageOrderRequest lRequest = new ManageOrderRequest(AppWorkingFlowType.FLOW_FRONTEND_RESET_SPREAD_INPUT_ORD_POSITION);
                lRequest.JallazoSpreadQry = new JallazoSpreadQry()
                {
                    spreadInstrumentId = monitorInstrument.sysCode
                };
                AppProxyHandler.Instance.ManageOrder(lRequest);
            }
        }

        /// <summary>
        /// Sends one margin-rate query per leg, each with that leg's own exchange id, so two
        /// separate requests go out. Rates already held are looked up separately through
        /// FindCtpInstrumentMarginRate.
        /// </summary>
        public void QryInstrumentMarginRate()
        {
            if (this.monitorInstrument != null)
            {
                ManageQueryPositionRequest lRequest = new ManageQueryPositionRequest(AppWorkingFlowType.FLOW_MANAGE_INSTRUMENT_MARGIN_RATE);
                lRequest.CtpQryInstMarginRate = new FTDC_TraderApi.CThostFtdcQryInstrumentMarginRateField() { InstrumentID = monitorInstrument.leftLegInstrumentId, ExchangeID = monitorInstrument.leftLegExchangeId };
                AppProxyHandler.Instance.ManageQueryPosition(lRequest);

                ManageQueryPositionRequest lRequest2 = new ManageQueryPositionRequest(AppWorkingFlowType.FLOW_MANAGE_INSTRUMENT_MARGIN_RATE);
                lRequest2.CtpQryInstMarginRate = new FTDC_TraderApi.CThostFtdcQryInstrumentMarginRateField() { InstrumentID = monitorInstrument.rightLegInstrumentId, ExchangeID = monitorInstrument.rightLegExchangeId };
                AppProxyHandler.Instance.ManageQueryPosition(lRequest2);
            }
        }

        public CtpInstrumentMarginRate FindCtpInstrumentMarginRate(string pKey)
        {
            return this.instModel.FindCtpInstrumentMarginRate(pKey);
        }

        public void ShowToast(string msg)
        {
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.FLOW_MANAGE_SHOW_WORK_TOAST);
            rsp.ResponseMessage = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.GUI_NOTIFY_EVENT, rsp);
        }

        public int GetPositionCount()
        {
            return this.positionCount;
        }

        /// <summary>
        /// Hands a fixed 344-byte buffer to the CTP call, which reports through length how many
        /// bytes it wrote. Only those bytes are copied and then returned as Base64.
        /// </summary>
        public string GetSystemInfo()
        {
            int length = 0;
            byte[] systemInfo = new byte[344];
            int ret = FTDC_TraderApi.thosttraderapi.CTP_GetSystemInfo(systemInfo, ref length);
            byte[] systemInfoBuf = new byte[length];

            for (int i = 0; i < length; i++)
            {
                systemInfoBuf[i] = systemInfo[i];
            }

            return System.Convert.ToBase64String(systemInfoBuf);
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        public void Dispose()
        {
            // The flag is set first so the polling thread stops issuing queries as soon as
            // possible. Each event handler is detached before its model is disposed.
            this.isDisposedTask = true;
            this.swModel.Dispose();
            this.marketModel.OnCtpMarketUpdated -= MarketModel_OnCtpMarketUpdated;
            this.marketModel.Dispose();
            this.positionModel.Dispose();
            this.assetModel.OnMvpCtpAssetUpdated -= AssetModel_OnMvpCtpAssetUpdated;
            this.assetModel.Dispose();
            this.tradeModel.evtCtpTradeUpdated -= TradeModel_evtCtpTradeUpdated;
            this.tradeModel.Dispose();

            this.instModel.Dispose();

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }
}
