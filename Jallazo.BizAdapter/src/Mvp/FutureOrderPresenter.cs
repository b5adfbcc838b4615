/*
 * Feeds a futures order view with asset, position, order and trade updates and with quotes for one
 * watched contract, all taken from model events. Orders are passed on to
 * PresenterHelper.CtpOrderPlace. The constructor creates each model and subscribes to it, and the
 * Load* methods give the view its first snapshots. Dispose removes every handler before disposing
 * the models.
 */
using System;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 期货下单主持者: 把期货资金、持仓、委托、成交和监视合约的行情推给视图, 下单交给 PresenterHelper.CtpOrderPlace.
    /// </summary>
    public class FutureOrderPresenter : IDisposable
    {
        XtraMyAssetModel assetModel;
        MvpInstrumentModel instModel;
        MarketUpdateModel marketModel;
        PositionModel positionModel;
        TradeUpdateModel tradeModel;

        // 只推送这个合约的行情
        AppInstrumentData monitorInst;

        public IFutureOrderView<FutureOrderPresenter> orderView;

        public FutureOrderPresenter(IFutureOrderView<FutureOrderPresenter> pView)
        {
            orderView = pView;
            AppGuiDataSourceDisposer.AddView(orderView);

            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpCtpAssetUpdated += AssetModel_OnMvpCtpAssetUpdated;
            instModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            marketModel.OnCtpMarketUpdated += MarketModel_OnCtpMarketUpdated;
            positionModel = new PositionModel();
            positionModel.OnMvpCtpPositionUpdated += PositionModel_OnMvpCtpPositionUpdated;
            tradeModel = new TradeUpdateModel();
            tradeModel.evtCtpOrderUpdated += TradeModel_evtCtpOrderUpdated;
            tradeModel.evtCtpTradeUpdated += TradeModel_evtCtpTradeUpdated;
        }

        /// <summary>
        /// The event carries no data, so the whole asset snapshot is fetched again each time.
        /// </summary>
        void AssetModel_OnMvpCtpAssetUpdated()
        {
            orderView?.UpdateAsset(assetModel.GetCtpAsset());
        }

        void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
            // No quotes reach the view until SetupMonitorInst is called, and matching uses
            // SecurityId alone.
            if (data != null && monitorInst != null && data.SecurityId == monitorInst.SecurityId)
            {
                orderView?.UpdateMarket(data);
            }
        }

        /// <summary>
        /// Every event pushes the full position list, whatever the flag says.
        /// </summary>
        void PositionModel_OnMvpCtpPositionUpdated(bool bUpdateToGui)
        {
            orderView?.UpdatePosition(positionModel.GetCtpPositions());
        }

        void TradeModel_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            orderView?.UpdateCtpOrder(data);
        }

        void TradeModel_evtCtpTradeUpdated(AppCommonFillData data)
        {
            orderView?.UpdateCtpTrade(data);
        }

        public AppAssetData LoadFutureAsset()
        {
            return assetModel.GetCtpAsset();
        }

        public List<AppCommonPositionData> LoadFuturePositions()
        {
            return positionModel.GetCtpPositions();
        }

        public List<AppCtpOrderData> LoadFutureOrders()
        {
            List<AppCtpOrderData> ctpOrders;
            List<AppToraOrderData> toraOrders;
            // GetInitOrderData fills both lists; the TORA orders are dropped here.
            tradeModel.GetInitOrderData(out ctpOrders, out toraOrders);
            return ctpOrders;
        }

        /// <summary>
        /// Returns null when the model has no initial trades. Only records whose AssetClassName
        /// equals 期货 exactly are kept.
        /// </summary>
        public List<AppCommonFillData> LoadFutureTrades()
        {
            // 初始成交混有期货与证券, 按资产类别取期货
            return tradeModel.GetInitTradeData()?.FindAll(x => x.AssetClassName == "期货");
        }

        public List<AppInstrumentData> LoadFutureInstruments()
        {
            return instModel.GetCtpInstruments();
        }

        /// <summary>
        /// 缓存中没有行情时订阅并返回 null
        /// </summary>
        public AppMarketData GetMarketDataByInst(string pSecurityId)
        {
            return PresenterHelper.FindFutureCacheMarket(pSecurityId);
        }

        public void SetupMonitorInst(AppInstrumentData pInst)
        {
            // Replaces the contract whose quotes are forwarded; passing null stops market updates
            // to the view.
            monitorInst = pInst;
        }

        public void OrderPlace(string pInst, bool isBuy, bool isOpen, int pVol, bool isLmtOrder, double lmtPrice, bool isShfe = false, bool isCloseToday = false)
        {
            // The arguments are passed on unchanged, and this presenter does no checking of its
            // own.
            PresenterHelper.CtpOrderPlace(pInst, isBuy, isOpen, pVol, isLmtOrder, lmtPrice, isShfe, isCloseToday);
        }

        public void Dispose()
        {
            // Handlers are removed first so that no event reaches the view through models that are
            // being disposed.
            assetModel.OnMvpCtpAssetUpdated -= AssetModel_OnMvpCtpAssetUpdated;
            marketModel.OnCtpMarketUpdated -= MarketModel_OnCtpMarketUpdated;
            positionModel.OnMvpCtpPositionUpdated -= PositionModel_OnMvpCtpPositionUpdated;
            tradeModel.evtCtpOrderUpdated -= TradeModel_evtCtpOrderUpdated;
            tradeModel.evtCtpTradeUpdated -= TradeModel_evtCtpTradeUpdated;
            assetModel.Dispose();
            instModel.Dispose();
            marketModel.Dispose();
            positionModel.Dispose();
            tradeModel.Dispose();
        }
    }
}
