/*
 * Drives an arbitrage couple page: it listens to trade and position models and raises public flags
 * when futures (Ctp) or stock (Tora) orders, fills or positions change, and it refreshes the
 * view's login status after a successful login on one of three listed flows. A background thread
 * started in the constructor repeatedly takes the couple's cancellable stock orders, prices each
 * one from the view and hands it to the order-insert presenter's RequestOrderReInsert, for at most
 * AutoCancel_MaxNum passes while AutoCancel_On is set. Dispose unhooks every handler, disposes the
 * three models and sets the flag that ends the thread.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    public class ArbDkPagePresenter : IDisposable
    {
        /// <summary>
        /// Its CoupleID is matched against each order's IInfo to pick the orders this page works
        /// on.
        /// </summary>
        private MetaData.ArbCoupleData ThisCouple;
        private IArbDkPageView<ArbDkPagePresenter> vw_page = null;
        private TradeUpdateModel mdl_trade = null;
        private PositionModel mdl_post = null;
        private XtraMyAssetModel mdl_asset = null;

        /// <summary>
        /// These flags are only ever set to true here, by the model event handlers; nothing in this
        /// class clears them.
        /// </summary>
        public bool orderUpdated_fut = false;
        public bool tradeUpdated_fut = false;
        public bool positionUpdated_fut = false;

        public bool orderUpdated_stk = false;
        public bool tradeUpdated_stk = false;
        public bool positionUpdated_stk = false;

        /// <summary>
        /// Read by the background thread on every loop, so a change from the page takes effect
        /// within one sleep period; AutoCancel_Cnt counts completed passes, and the page is shown
        /// AutoCancel_MaxNum minus it.
        /// </summary>
        public bool AutoCancel_On = false;
        public int AutoCancel_MonitorMs = 2000;
        public int AutoCancel_MaxNum = 20;
        public int AutoCancel_Cnt = 0;

        /// <summary>
        /// The thread starts at once but idles, waking every 100 ms, until AutoCancel_On is set to
        /// true.
        /// </summary>
        public ArbDkPagePresenter(IArbDkPageView<ArbDkPagePresenter> view, MetaData.ArbCoupleData coupleData)
        {
            vw_page = view;
            ThisCouple = coupleData;

            mdl_trade = new TradeUpdateModel();
            mdl_trade.evtToraOrderUpdated += this.Mdl_trade_evtToraOrderUpdated;
            mdl_trade.evtToraTradeUpdated += this.Mdl_trade_evtToraTradeUpdated;
            mdl_trade.evtCtpOrderUpdated += Mdl_trade_evtCtpOrderUpdated;
            mdl_trade.evtCtpTradeUpdated += Mdl_trade_evtCtpTradeUpdated;

            mdl_post = new PositionModel();
            mdl_post.OnMvpToraPositionUpdated += Mdl_post_OnMvpToraPositionUpdated;
            mdl_post.OnMvpCtpPositionUpdated += Mdl_post_OnMvpCtpPositionUpdated;

            mdl_asset = new XtraMyAssetModel();

            thd_auto_cancel = new System.Threading.Thread(doAutoCancel);
            thd_auto_cancel.IsBackground = true;
            thd_auto_cancel.Start();
        }

        #region 数据源变动监听

        private void Mdl_post_OnMvpCtpPositionUpdated(bool bUpdateToGui = false)
        {
            positionUpdated_fut = true;
        }

        private void Mdl_post_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            positionUpdated_stk = true;
        }

        private void Mdl_trade_evtCtpTradeUpdated(MetaData.AppCommonFillData data)
        {
            tradeUpdated_fut = true;
        }

        private void Mdl_trade_evtToraTradeUpdated(MetaData.AppCommonFillData data)
        {
            tradeUpdated_stk = true;
        }

        private void Mdl_trade_evtCtpOrderUpdated(MetaData.AppCtpOrderData data)
        {
            orderUpdated_fut = true;
        }

        private void Mdl_trade_evtToraOrderUpdated(MetaData.AppToraOrderData data)
        {
            orderUpdated_stk = true;
        }
        #endregion

        #region 监听登录状态
        /// <summary>
        /// The direct cast throws if the handler is given a response of another type; only a
        /// successful response on one of the three listed flow types refreshes the view.
        /// </summary>
        private void Instance_RspManageLogin(AppResponse rsp)
        {
            ManageLoginResponse response = (ManageLoginResponse)rsp;
            if (response.ResponseStatus != EnumApiResponseStatus.SUCCESS)
                return;

            if (response.workingFlowType == EnumAppWorkingFlowType.LOGIN_STOCK_TORA_WEB ||
                response.workingFlowType == EnumAppWorkingFlowType.LOGIN_STOCK_TORA_SSE ||
                response.workingFlowType == EnumAppWorkingFlowType.LOGIN_BOTH
                )
            {
                vw_page.UpdateLoginStatus();
            }
        }

        /// <summary>
        /// The constructor does not call this, so login updates reach the view only after it is
        /// called; Dispose removes the handler either way, and removing a handler that was never
        /// added has no effect.
        /// </summary>
        public void RegisterLoginStatus()
        {
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
        }
        #endregion
        #region 自动撤单
        System.Threading.Thread thd_auto_cancel = null;
        /// <summary>
        /// Set last in Dispose and polled at the top of each loop, so the thread ends within one
        /// sleep period (up to AutoCancel_MonitorMs) after disposal.
        /// </summary>
        bool isThisDisposed = false;
        /// <summary>
        /// With the defaults of 20 passes and a 2000 ms period, turning AutoCancel_On on gives one
        /// pass every 2 s for about 40 s, with the left count going 19, 18 and so on down to 0;
        /// after that the loop keeps sleeping but does no more work until AutoCancel_Cnt or
        /// AutoCancel_MaxNum is changed.
        /// </summary>
        private void doAutoCancel()
        {
            while (true)
            {
                if (isThisDisposed)
                    return;
                if (AutoCancel_On)
                {
                    if (AutoCancel_MaxNum > AutoCancel_Cnt)
                    {
                        var orders_stk = this.GetLivingArbOrders_stk();
                        if (orders_stk != null)
                        {
                            // Orders are visited from the last to the first of the filtered array.
                            for (int i = orders_stk.Length - 1; i >= 0; i--)
                            {
                                var o = orders_stk[i];
                                if (o.Cancellable())
                                {
                                    // The security key is the security ID and exchange joined by a
                                    // dot; an order whose key finds no security is skipped.
                                    var inst = PresenterHelper.FindSecurity(o.SecurityID + "." + o.ExchangeIDStr);
                                    if (inst != null)
                                    {
                                        // The price comes from the page's current price-type
                                        // setting for the order's direction, and is sent together
                                        // with the order's own time and volume conditions and its
                                        // total volume.
                                        double price = vw_page.GetPriceByPriceTypeInGui(inst, (ApiToraDirectionType)o.Direction);
                                        OrderInsertTemplatePresenter.Default.RequestOrderReInsert(o
                                            , inst
                                            , (ApiToraDirectionType)o.Direction
                                            , MonitorPriceType.PP
                                            , (ApiStockTimeConditionType)o.TimeCondition
                                            , (ApiStockVolumeConditionType)o.VolumeCondition
                                            , o.VolumeTotal
                                            , price
                                            );

                                        // A 10 ms pause separates successive re-insert requests.
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }
                        }

                        // A pass counts even when no order was found, so the budget runs down
                        // while nothing is live.
                        AutoCancel_Cnt++;
                        vw_page.UpdateAutoCancelLeftCount(AutoCancel_MaxNum - AutoCancel_Cnt);
                    }

                    System.Threading.Thread.Sleep(AutoCancel_MonitorMs);
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
        #endregion
        #region 功能函数
        /// <summary>
        /// Lists the stock orders tagged with this couple's ID that are still cancellable.
        /// </summary>
        private MetaData.AppToraOrderData[] GetLivingArbOrders_stk()
        {
            return mdl_trade.GetToraOrders(true).Where(x => x.IInfo == ThisCouple.CoupleID && x.Cancellable()).ToArray();
        }
        #endregion

        /// <summary>
        /// Handlers are removed before each model is disposed; the thread flag is set last, so the
        /// thread notices disposal only at its next loop check.
        /// </summary>
        public void Dispose()
        {
            AppProxyHandler.Instance.RspManageLogin -= Instance_RspManageLogin;

            mdl_trade.evtToraOrderUpdated -= this.Mdl_trade_evtToraOrderUpdated;
            mdl_trade.evtToraTradeUpdated -= this.Mdl_trade_evtToraTradeUpdated;
            mdl_trade.evtCtpOrderUpdated -= Mdl_trade_evtCtpOrderUpdated;
            mdl_trade.evtCtpTradeUpdated -= Mdl_trade_evtCtpTradeUpdated;
            mdl_trade.Dispose();
            
            mdl_post.OnMvpToraPositionUpdated -= Mdl_post_OnMvpToraPositionUpdated;
            mdl_post.OnMvpCtpPositionUpdated -= Mdl_post_OnMvpCtpPositionUpdated;
            mdl_post.Dispose();

            mdl_asset.Dispose();

            isThisDisposed = true;
        }
    }
}
