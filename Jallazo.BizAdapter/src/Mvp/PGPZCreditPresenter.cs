/*
 * Keeps a credit-account view supplied with rational items and with credit orders of direction
 * 'f'. The constructor subscribes to credit position updates, credit order updates and
 * trade-management returns. LoadInitData does the first fill on a thread-pool thread, and the
 * handlers push later changes. DoCalcAvailableRats joins each credit rational item to the
 * available quantity and server id of its first matching credit position. Dispose removes every
 * subscription, including the one on the static AppProxyHandler.Instance, whose event would
 * otherwise keep this presenter reachable.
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
    /// 配股配债，信用账号版本
    /// </summary>
    public class PGPZCreditPresenter : System.IDisposable
    {
        #region Constructor

        private IPGPZCreditView<PGPZCreditPresenter> pgpzView;
        private MvpInstrumentModel securityModel;

        private PositionModel positionModel;
        private TradeUpdateModel tradeModel;

        public PGPZCreditPresenter(IPGPZCreditView<PGPZCreditPresenter> pView)
        {
            pgpzView = pView;

            securityModel = new MvpInstrumentModel();

            positionModel = new PositionModel();
            // The handler recomputes the whole list on every credit position change, so the
            // available quantities stay in step with positions.
            positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

            tradeModel = new TradeUpdateModel();
            tradeModel.evtCreditOrderUpdated += TradeModel_evtCreditOrderUpdated;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

        }

        /// <summary>
        /// Only direction 'f' orders are forwarded, the same filter LoadInitData uses, so the view
        /// receives the same subset from both paths.
        /// </summary>
        private void TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (data.Direction == 'f')
                pgpzView?.UpdateRatOrders(new[] { data });
        }

        /// <summary>
        /// The flag argument is ignored. The full list is pushed without the per-SecurityID
        /// de-duplication that LoadInitData applies.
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
            // async void gives the caller nothing to await, and an exception inside cannot be
            // caught by the caller. The view methods run on a thread-pool thread, not on the
            // calling thread.
            await System.Threading.Tasks.Task.Run(() =>
            {
                var rats = DoCalcAvailableRats();
                if (rats != null)
                {
                    // Keeps the first item for each SecurityID, so two items sharing a code on
                    // different exchanges reduce to one. ToList never returns null, so the null
                    // check that follows always passes.
                    var rats2 = rats.GroupBy(p => p.SecurityID).Select(g => g.First()).ToList();
                    if (rats2 != null)
                        pgpzView?.UpdateRats(rats2.ToArray());
                }

                // Initial order list, using the same direction 'f' filter as the live handler.
                var trades = tradeModel.GetCreditOrdersByDirection('f');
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
            var rationalInfos = securityModel.GetCreditRationalInfo();
            foreach (var item in rationalInfos)
            {
                //注意：不对成交价、委托价、数据合法性、额度等进行过滤，由柜台验证。
                var ps = positionModel.FindCreditPositions(item.SecurityID, item.ExchangeIDStr);
                // Only the first matching position is used. Items without a position keep whatever
                // InvestorAvailable and ServerId they already had, and the fields are set on the
                // item objects returned by the model.
                if (ps != null && ps.Count > 0)
                {
                    item.InvestorAvailable = ps[0].AvailablePosition;
                    item.ServerId = ps[0].ServerId;
                }
                rats.Add(item);
            }

            return rats;
        }

        /// <summary>
        /// Each handler is detached before its model is disposed, so no event reaches a disposed
        /// model or this presenter afterwards.
        /// </summary>
        public void Dispose()
        {
            this.positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            this.positionModel.Dispose();

            this.tradeModel.evtCreditOrderUpdated -= TradeModel_evtCreditOrderUpdated;
            this.tradeModel.Dispose();

            this.securityModel.Dispose();

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
        #endregion
    }
}
