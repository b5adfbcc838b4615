/*
 * Presenter for a spread-arbitrage view. It watches one monitored spread instrument and passes
 * market and trade updates for that spread's two legs to the registered view. It also turns
 * AppProxyHandler request and response traffic into view updates. The public Qry* methods do not
 * send spread queries; they only raise flags. A background thread checks those flags every 500 ms,
 * sends the matching Insert* request and clears the flag. Responses come back through
 * RtnManageTrade, where successful inputs, cancels and resets queue follow-up queries, and query
 * results go to the view. Dispose stops the polling loop and detaches the four handlers the
 * constructor attached.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FTDC_TraderApi;

namespace Jallazo.BizAdapter
{
    public class LibraPresenter : IDisposable
    {
        /// <summary>
        /// Null until RegisterView is called; the market and asset handlers skip their update while
        /// it is null.
        /// </summary>
        private ILibraView<LibraPresenter> libraView = null;

        private SwBaseModel swModel = null;
        private MarketUpdateModel marketModel = null;
        /// <summary>
        /// Set by SetupMonitorInst. Its leg ids filter market and trade events, and its sysCode is
        /// the id in every spread query. While it is null, the leg handlers and all Insert*, reset
        /// and margin-rate requests do nothing.
        /// </summary>
        private BaseData_spread_instrument monitorInstrument = null;
        private PositionModel positionModel = null;
        private XtraMyAssetModel assetModel = null;
        private TradeUpdateModel tradeModel = null;
        private MvpInstrumentModel instModel = null;

        /// <summary>
        /// Counts positions greater than zero from the latest successful position query. For
        /// example, a result with positions 2, 0 and 1 stores 2.
        /// </summary>
        int positionCount = 0;

        private Thread qryCondOrderThread = null;

        /// <summary>
        /// The Qry* methods set these flags and DoQryCondOrder clears them. Setting a flag several
        /// times before the next poll still sends only one request.
        /// </summary>
        private bool qrySpreadOrder = false;
        private bool qrySpreadTrade = false;
        private bool qrySpreadPosition = false;
        /// <summary>
        /// Set by Dispose to end the polling loop, which sees it after its current pass and sleep.
        /// </summary>
        private bool isDisposedTask = false;

        public LibraPresenter()
        {
            swModel = new SwBaseModel();

            marketModel = new MarketUpdateModel();
            marketModel.OnCtpMarketUpdated += MarketModel_OnCtpMarketUpdated;

            positionModel = new PositionModel();

            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpCtpAssetUpdated += AssetModel_OnMvpCtpAssetUpdated;

            tradeModel = new TradeUpdateModel();
            tradeModel.evtCtpTradeUpdated += TradeModel_evtCtpTradeUpdated;

            instModel = new MvpInstrumentModel();

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

            // It is a background thread, so it does not keep the process alive if Dispose is never
            // called.
            qryCondOrderThread = new Thread(DoQryCondOrder);
            qryCondOrderThread.IsBackground = true;
            qryCondOrderThread.Start();
        }

        /// <summary>
        /// Each pass sends at most one request of each kind, in the fixed order orders, trades,
        /// positions, then sleeps 500 ms.
        /// </summary>
        private void DoQryCondOrder()
        {
            while (!isDisposedTask)
            {
                if (qrySpreadOrder)
                {
                    InsertQrySpreadOrder();
                    qrySpreadOrder = false;
                }

                if (qrySpreadTrade)
                {
                    InsertQrySpreadTrade();
                    qrySpreadTrade = false;
                }

                if (qrySpreadPosition)
                {
                    InsertQrySpreadPosition();
                    qrySpreadPosition = false;
                }

                Thread.Sleep(500);
            }
        }

        // 发出价差合约委托信息查询请求
        public void QrySpreadOrder()
        {
            qrySpreadOrder = true;
        }

        // 发出价差合约成交单查询请求
        public void QrySpreadTrade()
        {
            qrySpreadTrade = true;
        }

        // 发出价差合约持仓查询请求
        public void QrySpreadPosition()
        {
            qrySpreadPosition = true;
        }


        /// <summary>
        /// A fill on either leg can change the spread's orders, trades and positions, so all three
        /// queries are queued. Fills for other instruments are ignored.
        /// </summary>
        private void TradeModel_evtCtpTradeUpdated(AppCommonFillData data)
        {
            if (monitorInstrument == null) return;

            if (monitorInstrument.leftLegInstrumentId == data.SecurityId || monitorInstrument.rightLegInstrumentId == data.SecurityId)
            {
                QrySpreadOrder();
                QrySpreadTrade();
                QrySpreadPosition();
            }
        }

        /// <summary>
        /// Only the workflow types listed below are handled; any other response is ignored.
        /// </summary>
        private void Instance_RtnManageTrade(Common.RequestResponse.AppResponse rsp)
        {
            ManageTradeResponse response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                // A rejected spread order shows its message in the view, while an accepted one
                // queues an order refresh.
                case AppWorkingFlowType.WF_RSP_INPUT_SPREAD_ORDER:
                    if (response.ResponseStatus == AppResponseStatus.RSP_FAILURE)
                    {
                        this.libraView.ShowMessage(response.ResponseMessage);
                    }
                    else if (response.ResponseStatus == AppResponseStatus.RSP_SUCCESS)
                    {
                        QrySpreadOrder();
                    }
                    break;

                // Only a successful cancel triggers a refresh; other statuses are dropped.
                case AppWorkingFlowType.WF_RSP_SPREAD_ORDER_ACTION:
                    if (response.ResponseStatus == AppResponseStatus.RSP_SUCCESS)
                    {
                        QrySpreadOrder();
                    }
                    break;

                case AppWorkingFlowType.WF_QRY_SPREAD_ORDER:
                    if (response.ResponseStatus == AppResponseStatus.RSP_SUCCESS)
                    {
                        this.libraView.UpdateSpreadOrder(response.jallazoSpreadOrderData.data);
                    }
                    break;

                case AppWorkingFlowType.WF_QRY_SPREAD_TRADE:
                    if (response.ResponseStatus == AppResponseStatus.RSP_SUCCESS)
                    {
                        this.libraView.UpdateSpreadTrade(response.jallazoSpreadTradeData.data);
                    }
                    break;

                case AppWorkingFlowType.WF_QRY_SPREAD_POSITION:
                    if (response.ResponseStatus == AppResponseStatus.RSP_SUCCESS)
                    {
                        // 获取当前价差套利持仓数量
                        positionCount = response.jallazoSpreadPositionData.data.Where(x => x.position > 0).Count();
                        // The view gets the full list, including entries whose position is zero or
                        // less, while positionCount counts only positive ones.
                        this.libraView.UpdateSpreadPosition(response.jallazoSpreadPositionData.data);
                    }
                    break;

                // After a reset, positions are queried again rather than orders.
                case AppWorkingFlowType.WF_RESET_SPREAD_ORDER:
                    if (response.ResponseStatus == AppResponseStatus.RSP_SUCCESS)
                    {
                        QrySpreadPosition();
                    }
                    break;
            }
        }

        /// <summary>
        /// The response handler uses libraView directly, so register the view before any spread
        /// request is made.
        /// </summary>
        public void RegisterView(ILibraView<LibraPresenter> view)
        {
            libraView = view;
        }

        /// <summary>
        /// The event carries no data, so the whole asset record is reloaded from the model.
        /// </summary>
        private void AssetModel_OnMvpCtpAssetUpdated()
        {
            AppAssetData asset = LoadFutureAsset();
            libraView?.UpdateAsset(asset);
        }

        // 读取ATP账户信息
        public AppAssetData LoadFutureAsset()
        {
            return assetModel.GetCtpAsset();
        }

        // Set Monitor Instrument
        public void SetupMonitorInst(BaseData_spread_instrument pInst)
        {
            monitorInstrument = pInst;
        }

        /// <summary>
        /// Quotes for instruments other than the two legs are dropped.
        /// </summary>
        private void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
            if (monitorInstrument == null) return;

            if (monitorInstrument.leftLegInstrumentId == data.SecurityId || monitorInstrument.rightLegInstrumentId == data.SecurityId)
            {
                libraView?.UpdateCtpMarket(data);
            }
        }

        // 读取ATP仓位信息
        public List<AppCommonPositionData> LoadFuturePositions()
        {
            return positionModel.GetCtpPositions();
        }

        // 读取合约仓位信息
        public AppCommonPositionData FindFuturePosition(string instrumentId, char direction)
        {
            List<AppCommonPositionData> positions = positionModel.GetCtpPositions();

            // Returns the first entry matching both SecurityID and Direction. It returns null when
            // nothing matches or the model returns null.
            return positions?.Find(x => x.SecurityID == instrumentId && x.Direction == direction);
        }

        // 加载价差合约列表
        public List<BaseData_spread_instrument> LoadSpreadInstrument()
        {
            // Returns null when the base data object is null.
            return swModel.GetSwBaseData()?.t_spread_instrument;
        }

        // 获取行情数据
        public AppMarketData GetMarketDataByInst(string pInstId)
        {
            AppMarketData market = marketModel.GetMarketByInst(pInstId, true, true);
            // With no cached quote, a subscription for the instrument is sent, but this call still
            // returns null.
            if (market == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.WF_API_EXCHANGE_MARKET_SUBSCRIPTION);
                req.SubFutureList.Add(pInstId);
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return market;
        }

        // 报单接口
        public void InputSpreadOrder(JallazoInputSpreadOrderField field)
        {
            ManageOrderRequest req_order = new ManageOrderRequest(AppWorkingFlowType.WF_INPUT_SPREAD_ORDER);
            req_order.JallazoSpreadOrderToPlc = field;
            // Orders go through OrderInsertTemplatePresenter, whereas cancels go straight to
            // AppProxyHandler.
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req_order);
        }

        // 价差合约撤单
        public void SpreadOrderAction(JallazoSpreadOrderDataItem field)
        {
            ManageOrderRequest req_actn = new ManageOrderRequest(AppWorkingFlowType.WF_SPREAD_ORDER_ACTION);
            // Only the spread instrument id and spread order id are copied from the order item.
            req_actn.JallazoSpreadOrderAction = new JallazoInputSpreadActionField { spreadInstrumentId = field.spreadInstrumentId, spreadOrderId = field.spreadOrderId };
            AppProxyHandler.Instance.ManageOrder(req_actn);
        }

        // 发出查询价差合约委托请求
        public void InsertQrySpreadOrder()
        {
            // The spread is identified by the monitored instrument's sysCode, not by its leg ids.
            if (monitorInstrument != null)
            {
                ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.WF_QRY_SPREAD_ORDER);
                req.JallazoSpreadQry = new JallazoSpreadQry() { spreadInstrumentId = monitorInstrument.sysCode };
                AppProxyHandler.Instance.ManageOrder(req);
            }
        }

        // 发出查询价差合约成交单请求
        public void InsertQrySpreadTrade()
        {
            if (monitorInstrument != null)
            {
                ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.WF_QRY_SPREAD_TRADE);
                req.JallazoSpreadQry = new JallazoSpreadQry() { spreadInstrumentId = monitorInstrument.sysCode };
                AppProxyHandler.Instance.ManageOrder(req);
            }
        }

        // 发出查询价差合约持仓请求
        public void InsertQrySpreadPosition()
        {
            if (monitorInstrument != null)
            {
                ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.WF_QRY_SPREAD_POSITION);
                req.JallazoSpreadQry = new JallazoSpreadQry() { spreadInstrumentId = monitorInstrument.sysCode };
                AppProxyHandler.Instance.ManageOrder(req);
            }
        }

        // 复位价差合约委托
        public void ResetSpreadOrder()
        {
            // This uses the same sysCode key as the queries. A successful reset queues a position
            // refresh in Instance_RtnManageTrade.
            if (monitorInstrument != null)
            {
                ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.WF_RESET_SPREAD_ORDER);
                req.JallazoSpreadQry = new JallazoSpreadQry() { spreadInstrumentId = monitorInstrument.sysCode };
                AppProxyHandler.Instance.ManageOrder(req);
            }
        }

        // 发出查询两腿合约保证金率请求
        public void QryInstrumentMarginRate()
        {
            // Two separate queries are sent, left leg first, each with its own leg's exchange id.
            // Rates are then read through FindCtpInstrumentMarginRate.
            if (monitorInstrument != null)
            {
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.WF_QRY_INSTRUMENT_MARGIN_RATE);
                req.CtpQryInstMarginRate = new CThostFtdcQryInstrumentMarginRateField { InstrumentID = monitorInstrument.leftLegInstrumentId, ExchangeID = monitorInstrument.leftLegExchangeId };
                AppProxyHandler.Instance.ManageQueryPosition(req);

                ManageQueryPositionRequest req2 = new ManageQueryPositionRequest(AppWorkingFlowType.WF_QRY_INSTRUMENT_MARGIN_RATE);
                req2.CtpQryInstMarginRate = new CThostFtdcQryInstrumentMarginRateField { InstrumentID = monitorInstrument.rightLegInstrumentId, ExchangeID = monitorInstrument.rightLegExchangeId };
                AppProxyHandler.Instance.ManageQueryPosition(req2);
            }
        }

        public CtpInstrumentMarginRate FindCtpInstrumentMarginRate(string pKey)
        {
            return instModel.FindCtpInstrumentMarginRate(pKey);
        }

        public void ShowToast(string msg)
        {
            // The message is raised as an event through the proxy rather than shown through
            // libraView.
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.WF_JALLAZO_TOAST);
            response.ResponseMessage = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_JALLAZO_TOTAST, response);
        }

        public int GetPositionCount()
        {
            return this.positionCount;
        }

        public string GetSystemInfo()
        {
            // CTP_GetSystemInfo fills the buffer and reports the bytes used in outlen. Only those
            // bytes are copied and Base64-encoded; for example, an outlen of 10 yields a
            // 16-character string.
            int outlen = 0;
            byte[] sysInfo = new byte[344];
            int result = thosttraderapi.CTP_GetSystemInfo(sysInfo, ref outlen);

            byte[] sysInfoArr = new byte[outlen];
            for(int i=0;i<outlen;i++)
            {
                sysInfoArr[i] = sysInfo[i];
            }

            // 返回sysInfoArr的base64编码
            return Convert.ToBase64String(sysInfoArr);
        }

        public void Dispose()
        {
            // Set first so the polling thread stops issuing queries. The thread is not joined, so
            // it may still finish a pass in progress.
            this.isDisposedTask = true;

            swModel.Dispose();

            marketModel.OnCtpMarketUpdated -= MarketModel_OnCtpMarketUpdated;
            marketModel.Dispose();

            positionModel.Dispose();

            assetModel.OnMvpCtpAssetUpdated -= AssetModel_OnMvpCtpAssetUpdated;
            assetModel.Dispose();

            tradeModel.evtCtpTradeUpdated -= TradeModel_evtCtpTradeUpdated;
            tradeModel.Dispose();

            instModel.Dispose();

            // The singleton's event would otherwise keep this presenter reachable and its handler
            // running.
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }
}
