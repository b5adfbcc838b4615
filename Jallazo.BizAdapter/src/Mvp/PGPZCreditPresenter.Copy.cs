/*
 * Feeds a credit-account view with rational-info entries merged with current credit positions, and
 * with credit orders whose direction is 'f'. The constructor builds instrument, position and trade
 * models and subscribes to their credit events and to the proxy's manage-trade return. Dispose
 * removes those subscriptions and disposes the models. Each position update rebuilds the whole
 * list through DoCalcAvailableRats and pushes it to the view, while each matching order update is
 * pushed on its own. LoadInitData does the first fill on a thread-pool thread.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class PGPZCreditPresenter : IDisposable
    {
        private IPGPZCreditView<PGPZCreditPresenter> pgpzView = null;

        private MvpInstrumentModel securityModel = null;
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;

        public PGPZCreditPresenter(IPGPZCreditView<PGPZCreditPresenter> pView)
        {
            pgpzView = pView;
            securityModel = new MvpInstrumentModel();
            positionModel = new PositionModel();
            positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpToraPositionUpdated; 
            tradeModel = new TradeUpdateModel();
            tradeModel.evtCreditOrderUpdated += TradeModel_evtCreditOrderUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        private void TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            // Only orders with direction 'f' reach the view, the same filter LoadInitData uses for
            // the initial list.
            if (data.Direction == 'f')
                pgpzView?.UpdateRatOrders(new AppCreditOrderData[] { data });
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            // Unlike LoadInitData, this path sends every entry without removing repeated
            // SecurityIDs.
            var sequreList = DoCalcAvailableRats();
            if (sequreList != null)
            {
                pgpzView?.UpdateRats(sequreList.ToArray());
            }
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        { }

        public async void LoadInitData()
        {
            // The work runs on a thread-pool thread, so the view's update methods are called off
            // the caller's thread.
            await Task.Run(() =>
            {
                var sequreList = DoCalcAvailableRats();
                if (sequreList != null)
                {
                    // Keeps the first entry for each SecurityID. For example, two entries that
                    // share one SecurityID under different exchanges become one, the entry that
                    // came first.
                    var sequreGroupList = sequreList.GroupBy(p => p.SecurityID).Select(
                        g => g.First()).ToList();
                    if (sequreGroupList != null)
                        pgpzView?.UpdateRats(sequreGroupList.ToArray());
                }

                var ratOrders = tradeModel.GetCreditOrdersByDirection('f');
                if (ratOrders != null)
                {
                    pgpzView?.UpdateRatOrders(ratOrders.ToArray());
                }
            });
        }

        public AppInstrumentData FindStockSecurity(string pKey)
        {
            return securityModel.FindSecurity(pKey);
        }

        /// <summary>
        ///  可用证券数据合并实现 形成实时持仓量
        /// </summary>
        private List<AppToraRationalInfoData> DoCalcAvailableRats()
        {
            List<AppToraRationalInfoData> secList = new List<AppToraRationalInfoData>();
            // Each entry returned by the instrument model is written in place: InvestorAvailable
            // and ServerId come from the first matching credit position. Entries with no position
            // keep their existing values and are still added.
            var availablerats = securityModel.GetCreditRationalInfo();
            foreach (var p in availablerats)
            {
                // 合并持仓回报 计算可用份数
                var ps = positionModel.FindCreditPositions(p.SecurityID, p.ExchangeIDStr);
                if ((ps != null) && (ps.Count > 0))
                {
                    p.InvestorAvailable = ps[0].AvailablePosition;
                    p.ServerId = ps[0].ServerId;
                }

                secList.Add(p);
            }
            return secList;
        }

        public void Dispose()
        {
            // Each removal mirrors a subscription made in the constructor.
            // AppProxyHandler.Instance is shared, and while its handler stays attached its event
            // keeps a reference to this presenter.
            positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.Dispose();

            tradeModel.evtCreditOrderUpdated -= TradeModel_evtCreditOrderUpdated;
            tradeModel.Dispose();
            
            securityModel.Dispose();

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }
}
