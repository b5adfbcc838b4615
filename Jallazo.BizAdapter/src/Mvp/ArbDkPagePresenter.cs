/*
 * Presenter for an arbitrage couple page that watches futures (Ctp) and stock (Tora) order, fill
 * and position changes through two models, marking each kind of change in a public flag for the
 * page to read. After RegisterLoginStatus, a successful response on one of three Ctp or Hcf login
 * flows makes the view refresh its login status. A background thread polls for the couple's live
 * stock orders and, while AutoCancel_On is set and passes remain, re-submits each at a price read
 * from the view, updating the remaining-pass count after every pass. Dispose detaches all
 * handlers, disposes the models and signals the thread to stop.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;
using System.Threading;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    public class ArbDkPagePresenter:IDisposable
    {
        #region "Members"
        /// <summary>
        /// Identifies the couple; only orders whose IInfo equals its CoupleID are picked up by the
        /// auto-cancel loop.
        /// </summary>
        private ArbCoupleData ThisCouple;

        IArbDkPageView<ArbDkPagePresenter> vw_page = null;
        TradeUpdateModel mdl_trade = null;
        PositionModel mdl_post = null;
        XtraMyAssetModel mdl_asset = null;

        /// <summary>
        /// Public flags raised by the model handlers below; this class only ever sets them to true.
        /// </summary>
        public bool orderUpdated_fut = false;
        public bool tradeUpdated_fut = false;
        public bool positionUpdated_fut = false;
        public bool orderUpdated_stk = false;
        public bool tradeUpdated_stk = false;
        public bool positionUpdated_stk = false;

        /// <summary>
        /// Tuning and counters for the auto-cancel loop, read fresh on every iteration: by default
        /// up to 20 passes spaced 2000 ms apart, and resetting AutoCancel_Cnt from outside allows
        /// more passes.
        /// </summary>
        public bool AutoCancel_On = false;
        public int AutoCancel_MonitorMs = 2000;
        public int AutoCancel_MaxNum = 20;
        public int AutoCancel_Cnt = 0;

        /// <summary>
        /// Polled by the worker thread at the start of each loop; once set, the loop breaks out.
        /// </summary>
        private bool isThisDisposed = false;
        Thread thd_auto_cancel = null;
        #endregion
        #region "Constructor"
        /// <summary>
        /// All model subscriptions happen here, but the login subscription is left to
        /// RegisterLoginStatus.
        /// </summary>
        public ArbDkPagePresenter(IArbDkPageView<ArbDkPagePresenter> view ,ArbCoupleData coupleData)
        {
            vw_page = view;
            ThisCouple = coupleData;
            mdl_trade = new TradeUpdateModel();
            mdl_trade.evtToraOrderUpdated += Mdl_trade_evtToraOrderUpdated;
            mdl_trade.evtToraTradeUpdated += Mdl_trade_evtToraTradeUpdated;
            mdl_trade.evtCtpOrderUpdated += Mdl_trade_evtCtpOrderUpdated;
            mdl_trade.evtCtpTradeUpdated += Mdl_trade_evtCtpTradeUpdated;

            mdl_post = new PositionModel();
            mdl_post.OnMvpToraPositionUpdated += Mdl_post_OnMvpToraPositionUpdated;
            mdl_post.OnMvpCtpPositionUpdated += Mdl_post_OnMvpCtpPositionUpdated;

            mdl_asset = new XtraMyAssetModel();

            thd_auto_cancel = new Thread(doAutoCancel);
            thd_auto_cancel.IsBackground = true;
            thd_auto_cancel.Start(); //Monitoring the order asset, and do modify price

        }

        /// <summary>
        /// Each of these handlers ignores its payload and only raises the matching flag.
        /// </summary>
        private void Mdl_post_OnMvpCtpPositionUpdated(bool bUpdateToGui = false)
        {
            positionUpdated_fut = true;
        }

        private void Mdl_post_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            positionUpdated_stk = true;
        }

        private void Mdl_trade_evtCtpTradeUpdated(AppCommonFillData data)
        {
            tradeUpdated_fut = true;
        }

        private void Mdl_trade_evtToraTradeUpdated(AppCommonFillData data)
        {
            tradeUpdated_stk = true;
        }

        private void Mdl_trade_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            orderUpdated_fut = true;
        }

        private void Mdl_trade_evtToraOrderUpdated(AppToraOrderData data)
        {
            orderUpdated_stk = true;
        }

        /// <summary>
        /// A response of another type would make the cast throw; failures and flow types outside
        /// the three listed are ignored.
        /// </summary>
        private void Instance_RspManageLogin(AppResponse rsp)
        {
            
            ManageLoginResponse response = (ManageLoginResponse)rsp;
            if (response.ResponseStatus != AppResponseStatus.Ok)
                return;
            //CTP Login
            if (response.workingFlowType == AppWorkingFlowType.ManageLoginCtp
               || response.workingFlowType == AppWorkingFlowType.ManageLogin2Ctp
               || response.workingFlowType ==  AppWorkingFlowType.ManageLogin2Hcf)
            {
               vw_page.UpdateLoginStatus();
            }

        }

        public void RegisterLoginStatus()
        {
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
        }
        #endregion
        #region "AutoCancellation"
        
        /// <summary>
        /// Each enabled pass uses one unit of the budget whether or not any order was re-submitted;
        /// once AutoCancel_Cnt reaches AutoCancel_MaxNum the loop still sleeps AutoCancel_MonitorMs
        /// per turn but does nothing. For example, MaxNum 20 and Cnt 18 leave two more passes,
        /// showing 1 and then 0.
        /// </summary>
        private void doAutoCancel()
        {
            while (true)
            {
                if (isThisDisposed)
                    break;

                if (AutoCancel_On)
                {
                    if (AutoCancel_MaxNum > AutoCancel_Cnt)
                    {
                        //Get all uncompleted order
                        var livingOrders  =  GetLivingArbOrders_stk();
                        if (livingOrders != null)
                        {
                            // Orders are handled in the order GetLivingArbOrders_stk returns them.
                            foreach (var item in livingOrders)
                            {
                            //Check the order status: monitor arbitrage order 

                            if(item.Cancellable() == true )
                            {
                                // The key is the security ID, a dot, then the exchange string;
                                // orders with no matching security are skipped without a request.
                                var pInst = PresenterHelper.FindSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                                if (pInst != null)
                                    {
                                        // The chase price is whatever the view reports for this
                                        // security and direction at the time of the pass.
                                        double ChasePrice = vw_page.GetPriceByPriceTypeInGui(pInst, (ApiToraDirectionType)(int)item.Direction);
                                        OrderInsertTemplatePresenter.Default.RequestOrderReInsert(
                                            item, pInst, (ApiToraDirectionType)item.Direction,
                                            MonitorPriceType.MonPrcFar_3, (ApiStockTimeConditionType)item.TimeCondition, (ApiStockVolumeConditionType)item.VolumeCondition,
                                            item.VolumeTotal, ChasePrice);

                                        // Spaces the requests within a pass 10 ms apart.
                                        Thread.Sleep(10);
                                    }
                                }

                            }

                        }

                        AutoCancel_Cnt += 1;

                        vw_page.UpdateAutoCancelLeftCount(
                            AutoCancel_MaxNum - AutoCancel_Cnt
                            );
                    }


                    // The monitor period is waited after every enabled turn, including turns where
                    // the budget is spent; when the feature is off, the loop checks again every
                    // 100 ms.
                    Thread.Sleep(AutoCancel_MonitorMs);

                }
                else
                    Thread.Sleep(100);
            }

        }

        /// <summary>
        /// Returns an empty array rather than null when no order matches, because ToArray always
        /// builds an array.
        /// </summary>
        private AppToraOrderData[] GetLivingArbOrders_stk()
        {
            return mdl_trade.GetToraOrders().Where(x => x.IInfo == ThisCouple.CoupleID && x.Cancellable()).ToArray();
        }
        #endregion

        #region "Dispose"
        /// <summary>
        /// The disposed flag is set after everything else, so the worker keeps running until its
        /// next loop check.
        /// </summary>
        public void Dispose()
        {
            AppProxyHandler.Instance.RspManageLogin -= Instance_RspManageLogin;
            mdl_trade.evtToraOrderUpdated -= Mdl_trade_evtToraOrderUpdated;
            mdl_trade.evtToraTradeUpdated -= Mdl_trade_evtToraTradeUpdated;
            mdl_trade.evtCtpOrderUpdated -= Mdl_trade_evtCtpOrderUpdated;
            mdl_trade.evtCtpTradeUpdated -= Mdl_trade_evtCtpTradeUpdated;

            mdl_trade.Dispose();

            mdl_post.OnMvpToraPositionUpdated -= Mdl_post_OnMvpToraPositionUpdated;
            mdl_post.OnMvpCtpPositionUpdated -= Mdl_post_OnMvpCtpPositionUpdated;
            mdl_post.Dispose();

            mdl_asset.Dispose();

            isThisDisposed = true;
        }
        #endregion
    }
}
