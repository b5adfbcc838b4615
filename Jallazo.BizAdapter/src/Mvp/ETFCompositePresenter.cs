/*
 * Drives a composite ETF screen plus two child views that are attached later through
 * RegisterChildView. The constructor creates login, asset, instrument, market, position and trade
 * models and subscribes to asset, market, position and order events. Market ticks are forwarded
 * only for the target set by SetMyETFTarget. Orders are routed by direction code or by an
 * "etfbasket" tag, and every position event triggers a full stock-only reload. The Init and Ini
 * methods each do their loading on a background task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class ETFCompositePresenter : IDisposable
    {
        /// <summary>
        /// The ETFArbTradeView case is accepted by RegisterChildView but stores no reference.
        /// </summary>
        public enum ETFViewType
        {
            ETFTradeView,
            ETFArbTradeView,
            ETFBasketTradeView,
        }

        private IETFCompositeView<ETFCompositePresenter> etfView;
        /// <summary>
        /// Both child views stay null until registered, so events arriving earlier are not
        /// delivered to them.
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
        /// While this is null, IsMyMarket rejects every tick and the composite view gets no market
        /// updates.
        /// </summary>
        private AppEtfInstrumentData mEtfTarget = null;

        public ETFCompositePresenter(IETFCompositeView<ETFCompositePresenter> pView)
        {
            etfView = pView;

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
            // '2' and '3' are the codes IniEtfOrders loads as purchase and redemption orders. A
            // tagged order with one of these codes reaches both child views.
            if (data.Direction == '2' || data.Direction == '3')
            {
                etfTradeView?.UpdateETFOrderStatus(new AppToraOrderData[] { data });
            }

            //update etfbasket order for ETF primary basket trading

            if (data.SInfo != null && data.SInfo.Contains("etfbasket"))
            {
                etfBasketTradeView?.UpdateETFBasketOrder(new AppToraOrderData[] { data });

            }
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            IniEtfPositions();
        }

        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (IsMyMarket(data))
                etfView?.UpdateMarket(data);
        }

        /// <summary>
        /// Exact, case-sensitive key comparison between the target's PmKey and the tick's PrmKey;
        /// any difference or a missing target gives false.
        /// </summary>
        private bool IsMyMarket(AppMarketData data)
        {
            if (mEtfTarget == null)
                return false;

            if (string.Compare(mEtfTarget.PmKey, data.PrmKey) != 0) 
                return false;

            return true;
        }

        private void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            // Looks the asset up again by the event's server ID instead of using the event object.
            // A null event passes a null ID.
            AppAssetData data1 = assetModel.GetToraAssetByServerID(data?.ServerId);
            etfView?.UpdateStockAsset(data1);
        }

        /// <summary>
        /// The cast uses as, so a view lacking the expected interface sets the field to null and
        /// clears any earlier registration. Registering again replaces the previous view.
        /// </summary>
        public void RegisterChildView(IViewBase<ETFCompositePresenter> pView, ETFViewType pViewType)
        {
            switch(pViewType)
            {
                case ETFViewType.ETFTradeView:
                    etfTradeView = pView as IETFTradeView<ETFCompositePresenter>;
                    break;
                case ETFViewType.ETFArbTradeView:
                    break;
                case ETFViewType.ETFBasketTradeView:
                    etfBasketTradeView = pView as IETFBasketOrderView<ETFCompositePresenter>;
                    break;
                default:

                    break;

            }
        }

        /// <summary>
        /// Only changes the market filter; nothing is pushed to the view until the next tick for
        /// this key.
        /// </summary>
        public void SetMyETFTarget(AppEtfInstrumentData data)
        {
            mEtfTarget = data; 
        }
        
        public async void InitStockAssetView()
        {   
            await Task.Run(() =>
            {
                // Investor info is sent before the asset data.
                AppStockInvestorData investorData = userModel.StockInvestorInfo;
                etfView?.UpdateInvestorInfo(investorData);
                AppAssetData toraAsset = assetModel.GetToraAsset();
                etfView?.UpdateStockAsset(toraAsset);
            });
        }

        public async void InitEtfLkSecurity()
        {
            await Task.Run( ()=>
            {
                List<AppEtfInstrumentData> stocks = securityModel.GetEtfInstruments();
                etfTradeView?.UpdateLKETFSecurity(stocks.ToArray());
            });
        }
        
        /// <summary>
        /// Runs both on demand and after each position event, each run starting a new task. A
        /// position is kept only if its DispPrmKey resolves to a security marked IsStock, so
        /// unknown securities and non-stock positions are dropped.
        /// </summary>
        public async void IniEtfPositions()
        {
            await Task.Run(() =>
            {
                List<AppCommonPositionData> poss = new List<AppCommonPositionData>();
                List<AppCommonPositionData> myposs = positionModel.GetToraPositions(true);
                if (myposs != null)
                {
                    foreach (AppCommonPositionData pos in myposs)
                    {
                        AppInstrumentData ins = PresenterHelper.FindSecurity(pos.DispPrmKey);
                        if (ins != null)
                        {
                            if (ins.IsStock)
                                poss.Add(pos);
                        }
                    }
                }

                // Both child views receive the same filtered array, which may be empty.
                etfTradeView?.UpdateETFPositions(poss.ToArray());
                etfBasketTradeView?.UpdatePositions(poss.ToArray());
            });
        }

        /// <summary>
        /// Purchase orders come first, then redemption orders. A null list from either lookup is
        /// skipped rather than added.
        /// </summary>
        public async void IniEtfOrders()
        {
            await Task.Run(() =>
            {
                List<AppToraOrderData> toralist = new List<AppToraOrderData>();

                List<AppToraOrderData> toraPurchase = tradeModel.GetToraOrdersByDirection('2');
                if (toraPurchase != null)
                {
                    toralist.AddRange(toraPurchase);

                }

                List<AppToraOrderData> toraRedemption = tradeModel.GetToraOrdersByDirection('3');
                if (toraRedemption != null)
                {
                    toralist.AddRange(toraRedemption);
                }

                etfTradeView?.UpdateETFOrderStatus(toralist.ToArray());




            });
        }

        /// <summary>
        /// Each subscribed model is detached and then disposed; the instrument model has no
        /// subscription and is only disposed.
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
