/*
 * Singleton that owns one instrument model and turns its update notifications into parameterless
 * events for order screens. Security-list updates are routed by asset type: the stock group raises
 * updateInstrument, the credit group raises creditupdateInstrument, and a futures update sends a
 * login request instead of raising an event. Other asset types are ignored. ETF basket and ETF
 * instrument updates are relayed as they arrive.
 */
using System.Collections.Concurrent;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter
{
    public class InstrumentDataUpdatePresenter
    {
        /// <summary>
        /// 基础Model数据缓存
        /// </summary>
        private MvpInstrumentModel instModel;

        /// <summary>
        /// 构造函数
        /// </summary>
        private InstrumentDataUpdatePresenter()
        {
            // The constructor is private and is called only by the static Instance initializer, so
            // this model and its notifications are shared by every subscriber.
            instModel = new MvpInstrumentModel();
            instModel.OnSecurityListUpdated += InstModel_OnSecurityListUpdated;
            instModel.OnStockETFBasketsUpdated += (o, e) =>
            {
                updateETFBaskets?.Invoke();
            };
            instModel.OnStockETFInstrumentsUpdated += (o, e) =>
            {
                updateETFInstruments?.Invoke();
            };
        }

        private void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            if (e.AssetType == AppAssetType.AssetStockFidelityGroup)
            {
                updateInstrument?.Invoke();
            }
            else if (e.AssetType == AppAssetType.AssetCreditFGroup)
            {
                creditupdateInstrument?.Invoke();
            }
            else if (e.AssetType == AppAssetType.AssetFuture)
            {
                // Futures updates raise no event. They send a ManageLogin request for the
                // tick-data listening flow using the PumpCTPUdp login type.
                ManageLoginRequest m = new ManageLoginRequest(AppWorkingFlowType.MidTrader4ListenCtpMarketTickData);
                m.apiLoginType = ApiLoginType.PumpCTPUdp;
                AppProxyHandler.Instance.ManageLogin(m);
            }
        }
        /// <summary>
        /// 标的物表数据更新通知的接口
        /// </summary>
        public event UpdateInstrumentEventHandler updateInstrument;//下单界面通过订阅该事件获取标的物表数据更新通知

        /// <summary>
        /// 信用标的表数据更新通知的接口
        /// </summary>
        public event UpdateInstrumentEventHandler creditupdateInstrument;//下单界面通过订阅该事件获取标的物表数据更新通知

        /// <summary>
        /// 实例化静态实例
        /// </summary>
        public static InstrumentDataUpdatePresenter Instance = new InstrumentDataUpdatePresenter();

        /// <summary>
        /// ETF成分股数据更新接口
        /// </summary>
        public event UpdateInstrumentEventHandler updateETFBaskets;

        public event UpdateInstrumentEventHandler updateETFInstruments;
    }
}
