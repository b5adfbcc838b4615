/*
 * Connects an option trading view to four data models (securities, positions, trades and assets)
 * and to the shared app proxy. The constructor creates each model and subscribes to its update
 * events, and each event reloads or forwards the changed data to the view. Public methods let the
 * view pull positions, assets and reference prices when it needs them. Reference prices are
 * requested through the proxy and cached by system code when successful replies arrive. Dispose
 * removes every subscription the constructor made and disposes the models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    public class OptionTradePresenter : System.IDisposable
    {
        /// <summary>
        /// Receives every update from this presenter; the model event handlers check it for null
        /// before pushing data.
        /// </summary>
        private IOptionTradeView<OptionTradePresenter> optionTradeView = null;

        private MvpInstrumentModel securityModel = null;
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;
        private XtraMyAssetModel assetModel = null;

        /// <summary>
        /// Keyed by the option's SysCode and filled only by successful reference-price replies. A
        /// later reply for the same code overwrites the earlier price, and entries are removed only
        /// in Dispose.
        /// </summary>
        private readonly Dictionary<string, double> optionRefPrices = new Dictionary<string, double>();

        public OptionTradePresenter(IOptionTradeView<OptionTradePresenter> tradeView)
        {
            optionTradeView = tradeView;

            // 1. 证券模型
            securityModel = new MvpInstrumentModel();
            securityModel.OnSecurityListUpdated += SecurityModel_OnSecurityListUpdated;

            // 2. 持仓模型
            positionModel = new PositionModel();
            positionModel.OnOptionPositionUpdated += PositionModel_OnOptionPositionUpdated;

            // 3. 交易模型
            tradeModel = new TradeUpdateModel();
            tradeModel.OnOptionOrderUpdated += TradeModel_OnOptionOrderUpdated;
            tradeModel.OnOptionTradeUpdated += TradeModel_OnOptionTradeUpdated;

            // 4. 资产模型
            assetModel = new XtraMyAssetModel();
            assetModel.OnOptionAssetUpdated += AssetModel_OnOptionAssetUpdated;


            // AppProxyHandler.Instance is a shared singleton, so this subscription must be removed
            // in Dispose or the proxy keeps calling this presenter. The handler receives replies
            // for every workflow and filters them by WfType.
            AppProxyHandler.Instance.RspManageJallazo += Instance_RspManageJallazo;
        }

        private void Instance_RspManageJallazo(AppResponse rsp)
        {
            switch (rsp.WfType)
            {
                case AppWorkingFlowType.Wf_Option_GetSecurityRefPrice:
                    {
                        // Failed replies are dropped, so the price stays uncached and
                        // TryGetOptionRefPrice keeps sending queries for that code.
                        if (rsp.ResponseStatus == AppResponseStatus.Success)
                        {
                            ManageJallazoResponse rspData = (ManageJallazoResponse)rsp;
                            // Item1 is the SysCode key and Item2 the price, matching the
                            // SysCodeForOptionRefPrice that QueryOptionRefPrice sent.
                            optionRefPrices[rspData.OptionRefPrice.Item1] = rspData.OptionRefPrice.Item2;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        #region Model Event
        private void AssetModel_OnOptionAssetUpdated()
        {
            loadOptionAssets();
        }

        private void PositionModel_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            // The flag is not read; the full position list is reloaded and pushed on every event.
            loadOptionPositions();
        }

        private void TradeModel_OnOptionTradeUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (optionTradeView != null)
            {
                // Pushes only the single changed trade. LoadOptionTradeData pushes the whole day's
                // list through UpdateTrades instead.
                optionTradeView.UpdateTrade((AppOptionTradeData)e.updatedData);
            }
        }

        private void TradeModel_OnOptionOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (optionTradeView != null)
            {
                optionTradeView.UpdateOrder((AppOptionOrderData)e.updatedData);
            }
        }

        private void SecurityModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            LoadOptionSecurity();
        }
        #endregion

        public List<AppOptionPositionData> FindMatchedPositions(string securityID, string exchangeID, string investorID)
        {
            // The model takes its arguments in a different order, with the investor first.
            return positionModel.FindOptionPositions(investorID, securityID, exchangeID);
        }

        /// <summary>
        /// 尝试获取查询的期权合理价格
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public double TryGetOptionRefPrice(AppOptionSecurityData data)
        {
            string qCodeId = data.SysCode;

            // Example: the first call for a code misses, sends a query and returns
            // double.MinValue. Once the reply is cached, the next call returns the cached price
            // without sending another query.
            if (optionRefPrices.TryGetValue(qCodeId, out double refPrice))
            {
                return refPrice;
            }

            QueryOptionRefPrice(data);

            // double.MinValue means the price is not known yet. The query's reply arrives later
            // through Instance_RspManageJallazo and fills optionRefPrices, so a later call
            // returns the cached price. Until then, every call sends another query.
            return double.MinValue;
        }

        /// <summary>
        /// 查询期权合理价格
        /// </summary>
        /// <param name="data"></param>
        public void QueryOptionRefPrice(AppOptionSecurityData data)
        {
            string qCodeId = data.SysCode;

            ManageJallazoRequest req = new ManageJallazoRequest(AppWorkingFlowType.Wf_Option_GetSecurityRefPrice);
            req.SysCodeForOptionRefPrice = qCodeId;
            // Does not wait for an answer. The price comes back through RspManageJallazo and is
            // stored by Instance_RspManageJallazo.
            AppProxyHandler.Instance.ManageJallazo(req);
        }

        /// <summary>
        /// 查询期权基本信息
        /// </summary>
        public void LoadOptionSecurity()
        {
            List<AppOptionSecurityData> list = securityModel.GetOptionSecurities();
            if (optionTradeView != null)
            {
                optionTradeView.UpdateSecurity(list);
            }
        }

        /// <summary>
        /// 查询当日委托、成交、资金账户、持仓
        /// </summary>
        public async void LoadOptionTradeData()
        {
            // The queries run on a thread-pool thread, so the view's Update methods are called
            // from that thread. The caller gets control back at this await.
            await Task.Run(() =>
            {
                List<AppOptionOrderData> querys = tradeModel.GetOptionOrders();
                // A null or empty order list is not pushed, so the view keeps whatever it already
                // shows. Assets and positions, by contrast, are pushed even when the list is
                // empty.
                if (querys != null && querys.Count > 0)
                {
                    optionTradeView.UpdateOrders(querys);
                }
                List<AppOptionTradeData> trades = tradeModel.GetOptionTrades();
                if (trades != null && trades.Count > 0)
                {
                    optionTradeView.UpdateTrades(trades);
                }
                loadOptionAssets();
                loadOptionPositions();
            });
        }

        private void loadOptionPositions()
        {
            List<AppOptionPositionData> positions = positionModel.GetOptionPositions();
            if (positions != null && optionTradeView != null)
                optionTradeView.UpdatePositions(positions);
        }
        private void loadOptionAssets()
        {
            List<AppOptionTradingAccountData> assets = assetModel.GetOptionAsset();
            if (assets != null && optionTradeView != null)
                optionTradeView.UpdateAssets(assets);
        }

        public AppOptionTradingAccountData GetAssetByInvestor(string investorID)
        {
            AppOptionTradingAccountData matchedAsset = null;

            List<AppOptionTradingAccountData> assets = assetModel.GetOptionAsset();
            if (assets != null)
                matchedAsset = assets.Find(x => x.AccountID == investorID) ?? assets.Find(x => x.AccountID.Contains(investorID));

            return matchedAsset;
        }

        public AppOptionPositionData GetPositionBySecurity(AppOptionSecurityData securityData)
        {
            AppOptionPositionData positionData = null;

            List<AppOptionPositionData> positions = positionModel.GetOptionPositions();
            if (positions != null)
                positionData = positions.Find(x => x.SecurityID == securityData.SecurityID && x.ExchangeIDType == securityData.ExchangeIDType);

            return positionData;
        }
        /// <summary>
        /// 根据股东账户和证券ID查找持仓
        /// </summary>
        /// <param name="securityData"></param>
        /// <param name="investor"></param>
        /// <param name="shareholder"></param>
        /// <returns></returns>
        public AppOptionPositionData GetPositionBySecurityAndInvestor(AppOptionSecurityData securityData, string investor, string shareholder)
        {
            AppOptionPositionData positionData = null;
            List<AppOptionPositionData> positions = positionModel.GetOptionPositions();
            if (positions != null)
                positionData = positions.Find(x => x.SecurityID == securityData.SecurityID
                && x.ExchangeIDType == securityData.ExchangeIDType
                && x.InvestorID == investor
                && x.ShareholderID == shareholder);

            return positionData;
        }
        /// <summary>
        /// 查询期权报单回显数量
        /// </summary>
        public void ReqQryOptionOrderActionCount()
        {
            var wf = AppWorkingFlowType.Wf_Option_QryOrderAction;
            DlgHandleResponse handleResponse = null;
            // The variable is declared first so the lambda can refer to itself and unsubscribe.
            // Every RspManageQueryPosition reply is cast to ManageQueryPositionResponse, but only
            // a reply for this workflow updates the view and detaches the handler.
            handleResponse = (AppResponse rsp) =>
            {
                var rspData = (ManageQueryPositionResponse)rsp;
                if (rspData.WorkingFlowType == wf)
                {
                    optionTradeView?.UpdateOrderActionCount(rspData.rspData);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            // Subscribes before sending the request so a fast reply is not missed. If the method
            // is called twice before a reply, one matching reply runs both handlers: the view is
            // updated twice and both handlers detach.
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            AppRequest req = new ManageQueryPositionRequest(wf);
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        public void Dispose()
        {
            // Each model has its handlers removed before it is disposed. The proxy subscription is
            // removed last.
            optionRefPrices.Clear();

            securityModel.OnSecurityListUpdated -= SecurityModel_OnSecurityListUpdated;
            securityModel.Dispose();
            
            tradeModel.OnOptionOrderUpdated -= TradeModel_OnOptionOrderUpdated;
            tradeModel.OnOptionTradeUpdated -= TradeModel_OnOptionTradeUpdated;
            tradeModel.Dispose();

            positionModel.OnOptionPositionUpdated -= PositionModel_OnOptionPositionUpdated;
            positionModel.Dispose();

            assetModel.OnOptionAssetUpdated -= AssetModel_OnOptionAssetUpdated;
            assetModel.Dispose();

            AppProxyHandler.Instance.RspManageJallazo -= Instance_RspManageJallazo;
        }
    }
}
