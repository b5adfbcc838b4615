/*
 * Connects a repurchase-bond view to the asset, market, instrument and trade models. It filters
 * orders and fills down to instruments whose ProductId is '6' or 'c' and fills in their security
 * names. The constructor subscribes to model and proxy events, and these handlers push matching
 * updates to the view. Instrument lookups use a "SecurityId.ExchangeId" key. Dispose detaches
 * every handler before disposing the four models, so the view gets no callbacks after that.
 */
using System;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class RepurchaseBondPresenter : IDisposable
    {
        private IRepurchaseBondView<RepurchaseBondPresenter> mRepurchaseBondView;
        private XtraMyAssetModel mAssetModel;
        private MarketUpdateModel mMarketModel;
        private MvpInstrumentModel mInstModel;
        private TradeUpdateModel mTradeModel;

        public RepurchaseBondPresenter(IRepurchaseBondView<RepurchaseBondPresenter> pView)
        {
            mRepurchaseBondView = pView;
            // The view is registered with AppGuiDataSourceDisposer before any model exists, so it
            // is tracked even if a model constructor below throws.
            AppGuiDataSourceDisposer.AddView(mRepurchaseBondView);

            mAssetModel = new XtraMyAssetModel();
            mAssetModel.OnMvpToraAssetUpdated += MAssetModel_OnMvpToraAssetUpdated;

            mMarketModel = new MarketUpdateModel();
            mMarketModel.OnToraMarketUpdated += MMarketModel_OnToraMarketUpdated;

            mInstModel = new MvpInstrumentModel();

            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtToraTradeUpdated += MTradeModel_evtToraTradeUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            mTradeModel.evtToraOrderUpdated += MTradeModel_evtToraOrderUpdated;
        }

        /// <summary>
        /// Takes the order list from the trade model and keeps an order only if its instrument is
        /// found and has ProductId '6' or 'c'. It sets SecurityName on each kept order object in
        /// place.
        /// </summary>
        public List<AppToraOrderData> LoadBondOrders()
        {
            List<AppToraOrderData> allOrds = mTradeModel.GetToraOrders(true);
            List<AppToraOrderData> lstBndOrds = new List<AppToraOrderData>();
            foreach (AppToraOrderData ord in allOrds)
            {
                AppInstrumentData instData = FindSecurity(ord.SecurityID, ord.ExchangeIDStr);
                if (instData != null && 
                    (instData.ProductId == '6' || instData.ProductId == 'c') )
                {
                    ord.SecurityName = instData.SecurityName;
                    lstBndOrds.Add(ord);
                }
            }
            return lstBndOrds;
        }
        /// <summary>
        /// Uses the same ProductId filter as LoadBondOrders, but on the initial fill data. Fills
        /// with no known instrument are dropped, not returned without a name.
        /// </summary>
        public List<AppCommonFillData> LoadBondTrades()
        {
            List<AppCommonFillData> allTrds = mTradeModel.GetInitTradeData(true);
            List<AppCommonFillData> lstBndTrds = new List<AppCommonFillData>();
            foreach (AppCommonFillData trd in allTrds)
            {
                AppInstrumentData instData = FindSecurity(trd.SecurityId, trd.ExchangeIdStr);
                if (instData != null &&
                    (instData.ProductId == '6' || instData.ProductId == 'c'))
                {
                    trd.SecurityName = instData.SecurityName;
                    lstBndTrds.Add(trd);
                }
            }
            return lstBndTrds;
        }
        /// <summary>
        /// Live fills go through the same instrument filter as LoadBondTrades, so the view only
        /// gets rows that the initial load could also have returned.
        /// </summary>
        private void MTradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            AppInstrumentData instData = FindSecurity(data.SecurityId, data.ExchangeIdStr);
            if (instData != null &&
                (instData.ProductId == '6' || instData.ProductId == 'c'))
            {
                data.SecurityName = instData.SecurityName;
                mRepurchaseBondView?.UpdateBondRepTrade(data);
            }
        }
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            return;
        }
        /// <summary>
        /// Live orders go through the same filter as LoadBondOrders. The null-conditional on the
        /// view means a missing view just drops the update.
        /// </summary>
        private void MTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            AppInstrumentData instData = FindSecurity(data.SecurityID, data.ExchangeIDStr);
            if (instData != null &&
                (instData.ProductId == '6' || instData.ProductId == 'c'))
            {
                data.SecurityName = instData.SecurityName;
                mRepurchaseBondView?.UpdateBondRepOrder(data);
            }
        }

        /// <summary>
        /// A null data value passes null investor and server IDs to the asset lookup rather than
        /// skipping the view update.
        /// </summary>
        private void MAssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            mRepurchaseBondView?.UpdateSecurityAssetLabel(GetSecurityAsset(data?.InvestorID, data?.ServerId));
        }

        private void MMarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            mRepurchaseBondView?.UpdateRepurchaseBondMarket(data);
        }

        public AppAssetData GetSecurityAsset(string inverstorId, string serverID)
        {
            return mAssetModel.GetToraAssetByInvestorIDServerID(inverstorId, serverID);
        }

        /// <summary>
        /// Uses the instrument model's cached list when there is one, and otherwise loads it
        /// through PresenterHelper. Each row adds a market filter keyed "BondId.ExchangeId" (for
        /// example "A1" and "SH" give "A1.SH"). Rows whose PrmKey resolves to an instrument get
        /// their BondName and OrderSellUnit copied from it.
        /// </summary>
        public List<AppRepurchaseBondData> LoadRepurchaseBondData()
        {
            List<AppRepurchaseBondData> lstRepBond = mInstModel.RepurchaseBonds;
            if (lstRepBond == null)
                lstRepBond = PresenterHelper.LoadRepurchaseBondData();
            foreach (AppRepurchaseBondData row in lstRepBond)
            {
                mMarketModel.AddDataFilter<string>(row.BondId + "." + row.ExchangeId);
                AppInstrumentData inst = mInstModel.FindSecurity(row.PrmKey);
                if (inst != null)
                {
                    row.BondName = inst.SecurityName;
                    row.OrderSellUnit = inst.OrderSellUnit;
                }
            }
            return lstRepBond;
        }
        /// <summary>
        /// On a cache miss this sends a stock subscription request for the security, with the
        /// exchange mapped through the "ToraExchangeId" enum, and returns null for now. Each miss
        /// sends a new request.
        /// </summary>
        public AppMarketData FindMarket(string pSecurityId, string pExchangeId)
        {
            AppMarketData mdData = mMarketModel.GetMarketByInst(pSecurityId + "." + pExchangeId, false, true);
            if (mdData == null)
            {
                ManageApiMarketSubscriptionRequest req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.SUBSCRIBE_STOCK);
                char pMarketCode = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                req.SubStockMap[pMarketCode] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }
            return mdData;
        }
        /// <summary>
        /// Both arguments are joined with "." to form the instrument key, so ("A1", "SH") looks up
        /// "A1.SH".
        /// </summary>
        public AppInstrumentData FindSecurity(string pSecurityId, string pExchangeId)
        {
            return mInstModel.FindSecurity(pSecurityId + "." + pExchangeId);
        }

        /// <summary>
        /// Handlers are removed before the models are disposed, so no event raised during disposal
        /// reaches this presenter or the view.
        /// </summary>
        public void Dispose()
        {
            mAssetModel.OnMvpToraAssetUpdated -= MAssetModel_OnMvpToraAssetUpdated;
            mMarketModel.OnToraMarketUpdated -= MMarketModel_OnToraMarketUpdated;
            mTradeModel.evtToraOrderUpdated -= MTradeModel_evtToraOrderUpdated;
            mTradeModel.evtToraTradeUpdated -= MTradeModel_evtToraTradeUpdated;
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;

            mAssetModel.Dispose();
            mMarketModel.Dispose();
            mTradeModel.Dispose();
            mInstModel.Dispose();
        }
    }
}
