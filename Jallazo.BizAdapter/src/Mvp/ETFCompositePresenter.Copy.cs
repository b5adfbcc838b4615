/*
 * Drives a composite ETF screen plus a trade child view and a basket child view that are attached
 * later through RegisterChildView. The constructor subscribes to asset, market, position and order
 * events and routes them. Asset changes go to the main view. Market ticks go to the main view only
 * for the key of the current target. Position changes trigger a fresh list filtered to stocks for
 * both child views. Orders are routed by Direction or by SInfo tag. The Init methods load starting
 * data on thread-pool threads, and any update sent before a view is registered is dropped by the
 * ?. calls.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class ETFCompositePresenter : IDisposable
    {
        private IETFCompositeView<ETFCompositePresenter> etfView;
        /// <summary>
        /// These stay null until RegisterChildView assigns them.
        /// </summary>
        private IETFTradeView<ETFCompositePresenter> etfTradeView;
        private IETFBasketOrderView<ETFCompositePresenter> etfBasketTradeView;

        private XtraLoginModel userModel = null;
        private XtraMyAssetModel assetModel = null;
        private MvpInstrumentModel securityModel = null;
        private MarketUpdateModel marketModel = null;
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;

        /// <summary>
        /// Set by SetMyETFTarget; while it is null, IsMyMarket rejects every tick.
        /// </summary>
        private AppEtfInstrumentData mEtfTarget = null;

        public enum ETFViewType
        {
            ETFTradeView = 0,
            /// <summary>
            /// RegisterChildView has no case for this value, so passing it registers nothing.
            /// </summary>
            ETFArbTradeView=1,
            ETFBasketTradeView=2,
        }

        public ETFCompositePresenter(IETFCompositeView<ETFCompositePresenter> pView)
        {
            this.etfView = pView;

            userModel = new XtraLoginModel();
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            securityModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated;
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
        }
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Only Direction values '2' and '3' reach the trade view, the same two values
            // IniEtfOrders loads.
            if (data.Direction == '3' || data.Direction == '2')
            {
                etfTradeView?.UpdateETFOrderStatus(new AppToraOrderData[] { data });
            }

            // This check is independent of the Direction check, so one order can be sent to both
            // child views.
            if (data.SInfo != null && data.SInfo.Contains("etfbasket"))
            {
                etfBasketTradeView?.UpdateETFBasketOrder(new AppToraOrderData[] { data });
            }
            
        }
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            // Each position event starts a separate background reload, so events close together
            // can produce overlapping reloads.
            IniEtfPositions();
        }
        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (IsMyMarket(data)) etfView?.UpdateMarket(data);
        }
        private bool IsMyMarket(AppMarketData data)
        {
            if (mEtfTarget == null) return false;

            // string.Compare returns 0 for equal strings, including when both keys are null; any
            // other result drops the tick.
            if (string.Compare(mEtfTarget.PmKey, data.PrmKey) != 0) return false;

            return true;
        }
        private void AssetModel_OnMvpToraAssetUpdated()
        {
            AppAssetData asset = assetModel.GetToraAsset();
            etfView?.UpdateStockAsset(asset);
        }

        public void RegisterChildView(IViewBase<ETFCompositePresenter> pView, ETFViewType pViewType)
        {
            switch (pViewType)
            {
                case ETFViewType.ETFTradeView:
                    // The as cast stores null when the view lacks the expected interface, which
                    // clears the previous registration.
                    etfTradeView = pView as IETFTradeView<ETFCompositePresenter>;
                    break;
                case ETFViewType.ETFBasketTradeView:
                    etfBasketTradeView = pView as IETFBasketOrderView<ETFCompositePresenter>;
                    break;
                default:
                    break;
            }
        }

        public void SetMyETFTarget(AppEtfInstrumentData data)
        {
            // A new target affects only ticks that arrive afterward; no market data is fetched for
            // it here.
            mEtfTarget = data;
        }

        public async void InitStockAssetView()
        {   
            await Task.Run(() =>
            {
                AppStockInvestorData investorData = userModel.StockInvestorInfo;
                etfView?.UpdateInvestorInfo(investorData);
                AppAssetData toraAsset = assetModel.GetToraAsset();
                etfView?.UpdateStockAsset(toraAsset);
            });
        }

        public async void InitEtfLkSecurity()
        {
            await Task.Run(() =>
            {
                List<AppEtfInstrumentData> securities = securityModel.GetEtfInstruments();
                etfTradeView?.UpdateLKETFSecurity(securities.ToArray());
            });
        }

        public async void IniEtfPositions()
        {

            await Task.Run(() =>
            {
                List<AppCommonPositionData> filterpositions = new List<AppCommonPositionData>();

                List<AppCommonPositionData> positionList = positionModel.GetToraPositions(true);

                if(positionList!=null)
                {
                    foreach (var item in positionList)
                    {
                        // A position is kept only when its DispPrmKey resolves to an instrument
                        // with IsStock set, so unknown keys are dropped.
                        AppInstrumentData instData = PresenterHelper.FindSecurity(item.DispPrmKey);
                        if(instData!=null)
                        {
                            if(instData.IsStock) filterpositions.Add(item);
                        }
                    }

                }

                // Each view gets its own array, and an empty array is still sent when there are no
                // stock positions.
                etfTradeView?.UpdateETFPositions(filterpositions.ToArray());
                etfBasketTradeView?.UpdatePositions(filterpositions.ToArray());
            });
        }


        public async void IniEtfOrders()
        {
            await Task.Run(() =>
            {

                List<AppToraOrderData> filterOrders = new List<AppToraOrderData>();

                // Direction '2' orders are added before direction '3' orders, and a null result
                // for either is skipped.
                var ordersByType = tradeModel.GetToraOrdersByDirection('2');

                if(ordersByType!=null)
                {
                    filterOrders.AddRange(ordersByType);
                }

                var ordersByType2 = tradeModel.GetToraOrdersByDirection('3');

                if(ordersByType2!=null)
                {
                    filterOrders.AddRange(ordersByType2);
                }

                // The trade view receives the list even when it is empty.
                etfTradeView?.UpdateETFOrderStatus(filterOrders.ToArray());
            });
        }

        /// <summary>
        /// Each handler is removed before its model is disposed, so no event reaches this presenter
        /// after disposal.
        /// </summary>
        public void Dispose()
        {
            assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            assetModel.Dispose();

            marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
            marketModel.Dispose();

            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.Dispose();

            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.Dispose();

            securityModel.Dispose();
        }
    }
}
