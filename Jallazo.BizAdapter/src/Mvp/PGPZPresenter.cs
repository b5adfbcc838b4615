/*
 * Ordinary-account counterpart of the credit presenter, which keeps a view supplied with rational
 * items and with orders of direction 'f'. The constructor hooks position updates, order updates
 * and trade-management returns. LoadInitData fills the view once on a thread-pool thread, and the
 * handlers then push changes. DoCalcAvailableRats annotates each rational item with the first
 * matching position's available quantity and server id. Dispose must run to detach all handlers,
 * including the one on the static AppProxyHandler.Instance.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common4;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 配股配债，普通账号版本
    /// </summary>
    public class PGPZPresenter : System.IDisposable
    {
        #region Constructor

        private IPGPZView<PGPZPresenter> pgpzView;
        private MvpInstrumentModel securityModel;

        private PositionModel positionModel;
        private TradeUpdateModel tradeModel;

        public PGPZPresenter(IPGPZView<PGPZPresenter> pView)
        {
            pgpzView = pView;

            securityModel = new MvpInstrumentModel();

            positionModel = new PositionModel();
            // Any position change triggers a full recomputation of the rational list for the view.
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

        }

        /// <summary>
        /// Orders of any other direction are ignored, which matches the 'f' filter applied during
        /// LoadInitData.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data.Direction == 'f')
                pgpzView?.UpdateRatOrders(new[] { data });
        }

        /// <summary>
        /// The flag argument is unused. Unlike LoadInitData, this pushes every item, including
        /// several with the same SecurityID.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            var rats = DoCalcAvailableRats();
            if (rats != null)
                pgpzView?.UpdateRats(rats.ToArray());
        }

        #endregion

        #region  Action
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
        }

        #endregion

        #region Interface

        /// <summary>
        /// 加载
        /// </summary>
        public async void LoadInitData()
        {
            // Runs on the thread pool, and async void means callers cannot await completion or
            // observe exceptions. UpdateRats and UpdateRatOrders are therefore invoked off the
            // caller's thread.
            await System.Threading.Tasks.Task.Run(() =>
            {
                var rats = DoCalcAvailableRats();
                if (rats != null)
                {
                    // Groups by SecurityID and keeps the first of each group. For example, items
                    // (A, exchange 0), (A, exchange 1), (B, exchange 0) become (A, exchange 0) and
                    // (B, exchange 0).
                    var rats2 = rats.GroupBy(p => p.SecurityID).Select(g => g.First()).ToList();
                    if (rats2 != null)
                        pgpzView?.UpdateRats(rats2.ToArray());
                }

                // Loads the existing direction 'f' orders so the view starts with the same set the
                // live handler would add to.
                var trades = tradeModel.GetToraOrdersByDirection('f');
                if (trades != null)
                    pgpzView?.UpdateRatOrders(trades.ToArray());

            });
        }

        /// <summary>
        /// 查找标的物
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public AppInstrumentData FindStockSecurity(string pKey)
        {
            return securityModel.FindSecurity(pKey);
        }

        #endregion

        #region Proc
        /// <summary>
        /// 搜索可配股配债列表
        /// </summary>
        private List<AppToraRationalInfoData> DoCalcAvailableRats()
        {
            var rats = new List<AppToraRationalInfoData>();
            var rationalInfos = securityModel.GetToraRationalInfo();
            // A null or empty result yields an empty list, not null, so callers' null checks do
            // not stop the push.
            if (rationalInfos != null && rationalInfos.Length > 0)
            {
                foreach (var item in rationalInfos)
                {
                    //注意：不对成交价、委托价、数据合法性、额度等进行过滤，由柜台验证。
                    var ps = positionModel.FindPositions(item.SecurityID, item.ExchangeIDStr);
                    // Only the first position found supplies the values. Without a position, the
                    // item is still added with its previous InvestorAvailable and ServerId.
                    if (ps != null && ps.Count > 0)
                    {
                        item.InvestorAvailable = ps[0].AvailablePosition;
                        item.ServerId = ps[0].ServerId;
                    }
                    rats.Add(item);
                }
            }

            return rats;
        }

        /// <summary>
        /// Detaches each model handler before disposing that model, then removes the static proxy
        /// subscription.
        /// </summary>
        public void Dispose()
        {
            this.positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            this.positionModel.Dispose();

            this.tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            this.tradeModel.Dispose();

            this.securityModel.Dispose();

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
        #endregion
    }
}
