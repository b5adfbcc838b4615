/*
 * Connects an options trading view to the cached instrument, position, order/trade and asset
 * models, and to the shared application proxy. The constructor creates the four models and
 * subscribes to their update events. Each event reloads or forwards the matching data to the view.
 * Reference prices arrive asynchronously: a lookup that misses sends a request, and the proxy's
 * response later fills a dictionary that the next lookup reads. Dispose unhooks every subscription
 * the constructor made and disposes the models, so it should be called when the view closes.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.RequestResponse;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    public class OptionTradePresenter : IDisposable
    {
        private IOptionTradeView<OptionTradePresenter> optionTradeView = null;

        private MvpInstrumentModel securityModel = null;
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;
        private XtraMyAssetModel assetModel = null;

        /// <summary>
        /// Reference prices keyed by SysCode. Only Instance_RspManageJallazo writes to it,
        /// TryGetOptionRefPrice reads it, and Dispose clears it.
        /// </summary>
        private readonly Dictionary<string, double> optionRefPrices = new Dictionary<string, double>();

        public OptionTradePresenter(IOptionTradeView<OptionTradePresenter> tradeView)
        {
            this.optionTradeView = tradeView;

            this.securityModel = new MvpInstrumentModel();
            this.securityModel.OnSecurityListUpdated += SecurityModel_OnSecurityListUpdated;

            this.positionModel = new PositionModel();
            this.positionModel.OnOptionPositionUpdated += PositionModel_OnOptionPositionUpdated;

            this.tradeModel = new TradeUpdateModel();
            this.tradeModel.OnOptionOrderUpdated += TradeModel_OnOptionOrderUpdated;
            this.tradeModel.OnOptionTradeUpdated += TradeModel_OnOptionTradeUpdated;

            this.assetModel = new XtraMyAssetModel();
            this.assetModel.OnOptionAssetUpdated += AssetModel_OnOptionAssetUpdated;

            // The proxy is a process-wide singleton, so this subscription keeps the presenter
            // reachable until Dispose removes it.
            AppProxyHandler.Instance.RspManageJallazo += Instance_RspManageJallazo;


        }


        /// <summary>
        /// Uses only successful OptionTradeRefPrice responses and ignores every other working flow.
        /// The tuple's first item is the cache key and the second is the price, so a later response
        /// for the same code overwrites the earlier value.
        /// </summary>
        private void Instance_RspManageJallazo(AppResponse rsp)
        {
            switch (rsp.WfType)
            {
                case AppWorkingFlowType.OptionTradeRefPrice:
                    if (rsp.ResponseStatus == AppResponseStatus.Success)
                    {
                        ManageJallazoResponse sRsp = (ManageJallazoResponse)rsp;
                        optionRefPrices[sRsp.OptionRefPrice.Item1] = sRsp.OptionRefPrice.Item2;
                    }
                    break;
            }
        }
        private void AssetModel_OnOptionAssetUpdated()
        {
            loadOptionAssets();
        }

        /// <summary>
        /// The flag is ignored, so positions are reloaded on every notification.
        /// </summary>
        private void PositionModel_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            loadOptionPositions();
        }

        /// <summary>
        /// The payload is cast with 'as', so a payload of another type reaches the view as null.
        /// </summary>
        private void TradeModel_OnOptionTradeUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (optionTradeView != null)
            {
                optionTradeView.UpdateTrade(e.updatedData as AppOptionTradeData);
            }
        }

        private void TradeModel_OnOptionOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (optionTradeView != null)
            {
                optionTradeView.UpdateOrder(e.updatedData as AppOptionOrderData);
            }
        }

        private void SecurityModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            LoadOptionSecurity();
        }


        /// <summary>
        /// The position model takes the investor ID first, so the argument order is rearranged
        /// here.
        /// </summary>
        public List<AppOptionPositionData> FindMatchedPositions(string securityID, string exchangeID, string investorID)
        {
            return positionModel.FindOptionPositions(investorID, securityID, exchangeID);
        }

        /// <summary>
        /// Returns the cached price on a hit. On a miss it sends a query and immediately returns
        /// double.MinValue, which callers must treat as "not known yet". For example, the first
        /// call for a code returns MinValue and sends a request; once the response is cached, a
        /// second call returns the price. Each miss before the response arrives sends another
        /// request.
        /// </summary>
        public double TryGetOptionRefPrice(AppOptionSecurityData data)
        {
            string sysCode = data.SysCode;
            double refPrice;
            if (optionRefPrices.TryGetValue(sysCode, out refPrice))
            {
                return refPrice;
            }
            else
            {
                QueryOptionRefPrice(data);
                return double.MinValue;
            }
        }

        /// <summary>
        /// Fire-and-forget: the price comes back only through Instance_RspManageJallazo.
        /// </summary>
        public void QueryOptionRefPrice(AppOptionSecurityData data)
        {
            string sysCode = data.SysCode;
            var request = new ManageJallazoRequest(AppWorkingFlowType.OptionTradeRefPrice);
            request.SysCodeForOptionRefPrice = sysCode;
            AppProxyHandler.Instance.ManageJallazo(request);
        }

        public void LoadOptionSecurity()
        {
            List<AppOptionSecurityData> datas = securityModel.GetOptionSecurities();
            if (optionTradeView != null)
            {

                optionTradeView.UpdateSecurity(datas);
            }
        }

        /// <summary>
        /// The loading runs on a thread-pool thread, so the view receives these updates off the
        /// caller's thread, and control returns to the caller before loading finishes. Orders and
        /// trades are pushed only when the lists are non-empty. Assets and positions are pushed
        /// whenever they are non-null.
        /// </summary>
        public async void LoadOptionTradeData()
        {
            await Task.Run(() =>
            {
                List<AppOptionOrderData> orders = tradeModel.GetOptionOrders();
                if (orders != null && orders.Count > 0)
                {
                    optionTradeView.UpdateOrders(orders);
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
            {
                optionTradeView.UpdatePositions(positions);
            }
        }

        private void loadOptionAssets()
        {
            List<AppOptionTradingAccountData> assets = assetModel.GetOptionAsset();
            if (assets != null && optionTradeView != null)
            {
                optionTradeView.UpdateAssets(assets);
            }
        }

        /// <summary>
        /// Prefers an exact account match and falls back to the first account whose ID contains
        /// investorID. For example, with investorID "12", account "12" wins over "A12"; without
        /// "12", "A12" is returned. Returns null if there is no list or no match.
        /// </summary>
        public AppOptionTradingAccountData GetAssetByInvestor(string investorID)
        {
            AppOptionTradingAccountData asset = null;
            List<AppOptionTradingAccountData> assets = assetModel.GetOptionAsset();
            if (assets != null)
                asset = assets.Find(x => (x.AccountID == investorID)) ?? assets.Find(x => (x.AccountID.Contains(investorID)));

            return asset;
        }

        /// <summary>
        /// Matches only on security and exchange, so if several investors hold the same security,
        /// the first one in the list is returned. Use GetPositionBySecurityAndInvestor to narrow
        /// the match.
        /// </summary>
        public AppOptionPositionData GetPositionBySecurity(AppOptionSecurityData securityData)
        {
            AppOptionPositionData position = null;
            List<AppOptionPositionData> positions = positionModel.GetOptionPositions();
            if (positions != null)
                position = positions.Find(x => (x.SecurityID == securityData.SecurityID && x.ExchangeIDType == securityData.ExchangeIDType));
            return position;
        }

        public AppOptionPositionData GetPositionBySecurityAndInvestor(AppOptionSecurityData securityData, string investor, string shareholder)
        {
            AppOptionPositionData position = null;
            List<AppOptionPositionData> positions = positionModel.GetOptionPositions();
            if (positions != null)
                position = positions.Find(x => (x.SecurityID == securityData.SecurityID && x.ExchangeIDType == securityData.ExchangeIDType && x.InvestorID == investor && x.ShareholderID == shareholder));
            return position;
        }

        /// <summary>
        /// One-shot handler: it is attached before the request is sent so that the response cannot
        /// be missed. It detaches itself only when a response with the QueryOptionClosePosition
        /// flow arrives; responses from other flows leave it attached.
        /// </summary>
        public void ReqQryOptionOrderActionCount()
        {
            AppWorkingFlowType wf = AppWorkingFlowType.QueryOptionClosePosition;
            DlgHandleResponse handleResponse = null;
            handleResponse = delegate (AppResponse rsp)
            {
                var sRsp = (ManageQueryPositionResponse)rsp;
                if (sRsp.WorkingFlowType == wf)
                {
                    optionTradeView?.UpdateOrderActionCount(sRsp.rspData);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            AppProxyHandler.Instance.ManageQueryPosition(new ManageQueryPositionRequest(wf));
        }

        /// <summary>
        /// Unhooks each model's handlers before disposing that model, and removes the singleton
        /// subscription so the proxy no longer references this presenter.
        /// </summary>
        public void Dispose()
        {
            optionRefPrices.Clear();

            this.securityModel.OnSecurityListUpdated -= SecurityModel_OnSecurityListUpdated;
            this.securityModel.Dispose();

            this.tradeModel.OnOptionOrderUpdated -= TradeModel_OnOptionOrderUpdated;
            this.tradeModel.OnOptionTradeUpdated -= TradeModel_OnOptionTradeUpdated;
            this.tradeModel.Dispose();

            this.positionModel.OnOptionPositionUpdated -= PositionModel_OnOptionPositionUpdated;
            this.positionModel.Dispose();

            this.assetModel.OnOptionAssetUpdated -= AssetModel_OnOptionAssetUpdated;
            this.assetModel.Dispose();

            AppProxyHandler.Instance.RspManageJallazo -= Instance_RspManageJallazo;
        }
    }
}
