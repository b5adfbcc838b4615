/*
 * Keeps the asset query view's grids in step with stock, credit and futures data coming from the
 * presenter. Background loops in the doUpdate methods poll flags such as isStockOrderUpdated every
 * one to three seconds and pass rebinding work to UpdateGuiByInvoker, so each grid refreshes at
 * most once per interval however many updates arrived in between. Each rebind saves the grid's top
 * row and focused row, replaces the binding source data, calls ResetBindings(false) and then
 * restores both rows, so the user keeps their scroll position. Order-action and fund-detail
 * updates instead run on Task.Run and return to the UI thread with Invoke. DisposeGuiDataSource
 * detaches every binding source and empties the collections that these methods share.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using Jallazo.Common.MetaData;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Concurrent;


namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Because the field is static, one lock object is shared by every instance of this view;
        /// doUpdatePosition holds it while rebinding the credit position grid to creditPositionSrc.
        /// </summary>
        private static readonly object crtPositionLock = new object();

        /// <summary>
        /// Detaches all grids first and only then empties the caches, so no grid is still bound to
        /// a collection while it is being cleared. After this call bsStockCancleOrder.DataSource is
        /// null, so the list cast in UpdateToraOrderAction gets null and the resulting exception is
        /// logged by that method's catch.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            //清空各列表数据源
            this.bsStockOrder.DataSource = null;
            this.bsStockCancleOrder.DataSource = null;
            this.bsStockTrade.DataSource = null;
            this.bsStockAsset.DataSource = null;
            this.bsStockPosition.DataSource = null;
            this.bsStockDeposite.DataSource = null;
            this.bsStockTradePool.DataSource = null;
            this.bsStockRealTimeProfit.DataSource = null;

            this.bsCreditOrder.DataSource = null;
            this.bsCreditCancleOrder.DataSource = null;
            this.bsCreditTrade.DataSource = null;
            this.bsCreditAsset.DataSource = null;
            this.bsCreditPosition.DataSource = null;
            this.bsCreditDeposite.DataSource = null;
            this.bsCreditDebt.DataSource = null;
            this.bsCreditRepayment.DataSource = null;
            this.bsCreditTradePool.DataSource = null;
            this.bsCreditRealTimeProfit.DataSource = null;
            this.bsCreditBrokerSecuriy.DataSource = null;
            this.bsCreditPostQuota.DataSource = null;

            this.bsCtpOrder.DataSource = null;
            this.bsCtpTrade.DataSource = null;
            this.bsCtpAsset.DataSource = null;
            this.bsCtpPosition.DataSource = null;
            this.bsCtpDeposite.DataSource = null;
            this.bsCtpMarginRate.DataSource = null;
            this.bsCtpCommRate.DataSource = null;
            this.bsCtpTradePool.DataSource = null;

            
            //清空各数据容器
            this.toraOrderSrc.Clear();
            // Order actions are held both here and in the list behind bsStockCancleOrder;
            // UpdateToraOrderAction refills both together.
            this.toraOrderActionLst.Clear();
            this.toraTradeSrc.Clear();
            this.stockTradesByOrder.Clear();

            this.toraTradePoolSrc.Clear();
            this.toraPositionSrc.Clear();
            this.toraAssetSrc.Clear();
            this.toraDepositeSrc.Clear();

            this.stockTradePoolSrc.Clear();
            this.stockProfitSrc.Clear();

            this.creditOrderSrc.Clear();
            this.creditOrderActionLst.Clear();
            this.creditTradeSrc.Clear();
            this.creditTradesByOrder.Clear();
            this.creditPositionSrc.Clear();
            this.creditAssetData.Clear();
            this.creditDepositeSrc.Clear();
            this.creditDebtSrc.Clear();
            this.creditRepaymentSrc.Clear();

            this.creditTradePoolSrc.Clear();
            this.creditTradePoolTempSrc.Clear();

            this.futureOrderSrc.Clear();
            this.futureTradeSrc.Clear();
            // Futures asset data is a single reference, not a collection, so it is set to null;
            // doUpdateAsset then binds null to bsCtpAsset until new data is assigned.
            this.futureAssetData = null;
            this.futurePositionSrc.Clear();
            this.futureDepositeSrc.Clear();
            this.futureMarginRateSrc.Clear();
            this.futureCommRateSrc.Clear();
            this.futureTradePoolSrc.Clear();

            // The option page has its own grids, so the option view clears them itself.
            optionVw.ClearGui();

        }

        /// <summary>
        /// Uses BeginInvoke so that callers on any thread return at once, and the tab switch
        /// happens later on the UI thread. Futures map to page 0, stock to 1, credit to 2 and the
        /// option asset to 3. Any other AppAssetType leaves the current page selected.
        /// </summary>
        public void SetUpShowPage(AppAssetType mAssetType)
        {
            this.BeginInvoke(new Action(() =>
            {
                switch (mAssetType)
                {
                    case AppAssetType.MyFutureAsset:
                        tabPane1.SelectedPageIndex = 0;
                        break;
                    case AppAssetType.MyStockAsset:
                        tabPane1.SelectedPageIndex = 1;
                        break;
                    case AppAssetType.MyCreditAsset:
                        tabPane1.SelectedPageIndex = 2;
                        break;
                    case AppAssetType.GreatMindOptionAsset:
                        tabPane1.SelectedPageIndex = 3;
                    break;
                   
                }
            }));
        }

 
        public void UpdateStockOrders(List<AppToraOrderData> data)
        {
        }


        /// <summary>
        /// Reloads the stock pages on a thread-pool task so the UI stays responsive. The finally
        /// block makes sure record counts are refreshed and btn_query and btn_Out are enabled again
        /// on the UI thread, even when loadForStockPages throws.
        /// </summary>
        public void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> toraOrderFundDetail)
         {

            Task.Run(() =>
            {
                try
                {
                    this.loadForStockPages();  
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }
                finally
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        this.updateCountOfRecords();

                        this.btn_query.Enabled = true;
                        this.btn_Out.Enabled = true;
                    });
                    // Invoke blocks the task until the UI thread has run the method, so the task
                    // ends only after the buttons are enabled.
                    this.Invoke(method);
                }
            });    
         }

    /// <summary>
    /// Fills each order-action record with its matching stock order away from the UI thread, then
    /// replaces the contents of the cancel grid's list on the UI thread.
    /// </summary>
    public void UpdateToraOrderAction(List<AppToraOrderActionData> ToraOrderActionDataList)
    {
            Task.Run(() =>
            {
                try
                {
                    // Indexes the current stock orders by OrderSysID so each lookup is quick. A
                    // duplicate OrderSysID makes ToDictionary throw, and the catch below logs it
                    // without touching the grid.
                    Dictionary<string, AppToraOrderData> dic = presenter.LoadStockOrders().ToDictionary(m => m.OrderSysID);

                    foreach (AppToraOrderActionData m in ToraOrderActionDataList)
                    {
                        // Actions whose OrderSysID is not among the loaded orders are still shown,
                        // but no order is assigned to them.
                        if (dic.ContainsKey(m.OrderSysID))
                        {
                            m.AssignToraOrder(dic[m.OrderSysID]);
                        }
                    }

                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Relies on bsStockCancleOrder.DataSource being a
                        // List<AppToraOrderActionData>. The list's contents are replaced rather
                        // than the list itself, so the binding source keeps the same object and
                        // RefreshData is enough to redraw.
                        List<AppToraOrderActionData> l = (List < AppToraOrderActionData > )this.bsStockCancleOrder.DataSource;
                        l.Clear();
                        l.AddRange(ToraOrderActionDataList);
                        toraOrderActionLst.Clear();
                        toraOrderActionLst.AddRange(ToraOrderActionDataList);           
                        this.gridViewStockCancleOrder.RefreshData();
                    }));
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }
            });

    }


    /// <summary>
    /// Same flow as UpdateToraOrderAction, but it matches against credit orders from
    /// LoadCreditOrders and fills the credit cancel grid and creditOrderActionLst.
    /// </summary>
    public void UpdateCreditOrderAction(List<AppToraOrderActionData> ToraOrderActionDataList)
    {
            Task.Run(() =>
            {
                try
                {
                    Dictionary<string, AppCreditOrderData> dic = presenter.LoadCreditOrders().ToDictionary(m => m.OrderSysID);

                    foreach (AppToraOrderActionData m in ToraOrderActionDataList)
                    {
                        if (dic.ContainsKey(m.OrderSysID))
                        {
                            m.AssignToraOrder(dic[m.OrderSysID]);
                        }
                    }

                    this.Invoke(new MethodInvoker(() =>
                    {
                        List<AppToraOrderActionData> l = (List<AppToraOrderActionData>)this.bsCreditCancleOrder.DataSource;
                        l.Clear();
                        l.AddRange(ToraOrderActionDataList);
                        creditOrderActionLst.Clear();
                        creditOrderActionLst.AddRange(ToraOrderActionDataList);
                        this.gridViewCreditCancleOrder.RefreshData();
                    }));
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }
            });
    }


        public void UpdateCreditOrders(List<AppCreditOrderData> data)
        {
        }


    /// <summary>
    /// Credit version of UpdateToraOrderFundDetail: loadForCreditPages runs on a task, and the
    /// finally block restores the counts and buttons on the UI thread whether or not it failed.
    /// </summary>
    public void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail)
    {
            Task.Run(() =>
            {
                try
                {
                    this.loadForCreditPages();
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }
                finally
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        this.updateCountOfRecords();

                        this.btn_query.Enabled = true;
                        this.btn_Out.Enabled = true;
                    });
                    this.Invoke(method);
                }
            });
    }


    /// <summary>
    /// Polling loop for the three order grids, which runs until isStop is set. isStop is checked
    /// once per pass, so the loop ends within about one sleep interval after it is set.
    /// </summary>
    private void doUpdateOrder()
    {
        while(!isStop)
        {
                try
                {
                    // GetstrategyOrders rebuilds the stock orders inside the UI-thread method. The
                    // flag is cleared only after that work has been handed to UpdateGuiByInvoker.
                    if(isStockOrderUpdated)
                    {
                        MethodInvoker method = new MethodInvoker(() =>
                        {
                            GetstrategyOrders();
                        });
                        this.UpdateGuiByInvoker(method);
                        isStockOrderUpdated = false;
                    }

                    if (isCreditOrderUpdated)
                    {
                        MethodInvoker method = new MethodInvoker(() =>
                        {
                            int topRowIndex = gridViewCreditOrder.TopRowIndex;
                            int focusedRowHandle = gridViewCreditOrder.FocusedRowHandle;

                            // Each time, a new list sorted by InsertTime with the newest first is
                            // bound, so the grid reads a snapshot of the values taken at this
                            // moment.
                            bsCreditOrder.DataSource = creditOrderSrc.Values.OrderByDescending(x=>x.InsertTime).ToList();
                            bsCreditOrder.ResetBindings(false);

                            // Restoring the saved indexes keeps the scroll position and selection
                            // across the rebind. FocusedRowHandle is a row handle, so if the new
                            // sort order moved rows, the focus can land on a different order.
                            gridViewCreditOrder.TopRowIndex = topRowIndex;
                            gridViewCreditOrder.FocusedRowHandle = focusedRowHandle;
                        });
                        this.UpdateGuiByInvoker(method);
                        isCreditOrderUpdated = false;
                    }

                    if (isCtpOrderUpdated)
                    {
                        MethodInvoker method = new MethodInvoker(() =>
                        {
                            int topRowIndex = gridViewCtpOrder.TopRowIndex;
                            int focusedRowHandle = gridViewCtpOrder.FocusedRowHandle;

                            // Futures orders are sorted by BrokerOrderSeq, highest first, not by
                            // time.
                            bsCtpOrder.DataSource = futureOrderSrc.Values.OrderByDescending(x=> x.BrokerOrderSeq).ToList();
                            bsCtpOrder.ResetBindings(false);

                            gridViewCtpOrder.TopRowIndex = topRowIndex;
                            gridViewCtpOrder.FocusedRowHandle = focusedRowHandle;
                        });
                        this.UpdateGuiByInvoker(method);
                        isCtpOrderUpdated = false;
                    }

                }
                catch
                {
                }

                // An exception in a pass is swallowed, and the loop just sleeps and tries again on
                // the next pass.
                Thread.Sleep(1000);
            }
        }


    /// <summary>
    /// Adds one stock trade into the pool row for its security, exchange and entrust type, keyed by
    /// the three strings joined with no separator. The first trade for a key is stored as a
    /// CoptyData copy, and later trades add their volume and turnover to it. For example, 100
    /// shares with turnover 1000 followed by 200 shares with turnover 2100 give volume 300,
    /// turnover 3100 and PriceAvg 10.333.
    /// </summary>
    public void CalcTrayPool(AppLiShiStockTradeDataItem data)
    {
        if (data == null)
            return;

        //去掉明细中的字段
        AppLiShiStockTradeDataItem m = data.CoptyData(data);

        string key = m.securityId + m.ExchangeStr + m.entrustTypeName;

        if (!toraTradePoolSrc.ContainsKey(key))
        {
           toraTradePoolSrc.TryAdd(key, m);
        }
        else
        {
            toraTradePoolSrc[key].volume += m.volume;
            toraTradePoolSrc[key].turnover += m.turnover;
        }

        // TradeCount goes up for every trade, the first one included. The average is recomputed
        // from running totals rather than by averaging prices, so it is weighted by volume.
        toraTradePoolSrc[key].TradeCount++;
        toraTradePoolSrc[key].PriceAvg = Math.Round(toraTradePoolSrc[key].turnover / toraTradePoolSrc[key].volume, 3);
    }




    /// <summary>
    /// Polling loop for the trade and trade-pool grids, once a second until isStop is set. Pool
    /// totals for credit and futures are computed on this background thread before the UI method is
    /// dispatched, while GetstrategyTrades rebuilds stock trades inside the UI method.
    /// </summary>
    private void doUpdateTrade()
    {
        while (!isStop)
        {
            try
            {
                if (isStockTradeUpdated)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {

                        GetstrategyTrades();

                        int topRowIndex = gridViewStockTradePool.TopRowIndex;
                        int focusedRowHandle = gridViewStockTradePool.FocusedRowHandle;

                        // CalcTrayPool fills toraTradePoolSrc, and a fresh list of its values is
                        // bound on each pass.
                        bsStockTradePool.DataSource = toraTradePoolSrc.Values.ToList();
                        bsStockTradePool.ResetBindings(false);

                        gridViewStockTradePool.TopRowIndex = topRowIndex;
                        gridViewStockTradePool.FocusedRowHandle = focusedRowHandle;
                    });
                    this.UpdateGuiByInvoker(method);
                    isStockTradeUpdated = false;
                }


                if (isCreditTradeUpdated)
                {
                    // The temp pool is rebuilt from scratch on each pass with one CoptyData copy
                    // per credit trade, so no results from the previous pass carry over.
                    creditTradePoolTempSrc.Clear();

                    creditTradeSrc.Values.ToList().ForEach(x => creditTradePoolTempSrc.Add(x.CoptyData(x)));


                    //有自由还款引起的负成交，需要冲销，多重循环
                    this.SetCreditTradePriceAvg();

                    // This runs after SetCreditTradePriceAvg, so the step that offsets negative
                    // trades comes before the pool is built.
                    CalcCreditTradePool(creditTradeSrc.Values.ToList());

                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        int topRowIndex = gridViewCreditTrade.TopRowIndex;
                        int focusedRowHandle = gridViewCreditTrade.FocusedRowHandle;

                        bsCreditTrade.DataSource = creditTradeSrc.Values.OrderByDescending(x => x.tradeTime).ToList();
                        bsCreditTrade.ResetBindings(false);

                        gridViewCreditTrade.TopRowIndex = topRowIndex;
                        gridViewCreditTrade.FocusedRowHandle = focusedRowHandle;

                        topRowIndex = gridViewCreditTradePool.TopRowIndex;
                        focusedRowHandle = gridViewCreditTradePool.FocusedRowHandle;

                        // creditTradePoolSrc is bound as the same object each time, and
                        // ResetBindings makes the grid re-read whatever CalcCreditTradePool left
                        // in it.
                        bsCreditTradePool.DataSource = creditTradePoolSrc;
                        bsCreditTradePool.ResetBindings(false);

                        gridViewCreditTradePool.TopRowIndex = topRowIndex;
                        gridViewCreditTradePool.FocusedRowHandle = focusedRowHandle;
                    });
                    this.UpdateGuiByInvoker(method);
                    isCreditTradeUpdated = false;
                }

                if (isCtpTradeUpdated)
                {
                    // Futures pool totals are recomputed from all futures trades on this thread
                    // before the UI method runs.
                    this.CalcFutureTrayPool(futureTradeSrc.Values.ToList());

                    MethodInvoker method = new MethodInvoker(() =>
                    {

                        int topRowIndex = gridViewCtpTrade.TopRowIndex;
                        int focusedRowHandle = gridViewCtpTrade.FocusedRowHandle;

                        bsCtpTrade.DataSource = futureTradeSrc.Values.OrderByDescending(x=> x.BrokerOrderSeq).ToList();
                        bsCtpTrade.ResetBindings(false);

                        gridViewCtpTrade.TopRowIndex = topRowIndex;
                        gridViewCtpTrade.FocusedRowHandle = focusedRowHandle;


                        topRowIndex = gridViewCtpTradePool.TopRowIndex;
                        focusedRowHandle = gridViewCtpTradePool.FocusedRowHandle;

                        bsCtpTradePool.DataSource = futureTradePoolSrc;
                        bsCtpTradePool.ResetBindings(false);

                        gridViewCtpTradePool.TopRowIndex = topRowIndex;
                        gridViewCtpTradePool.FocusedRowHandle = focusedRowHandle;
                    });
                    this.UpdateGuiByInvoker(method);
                    isCtpTradeUpdated = false;
                }

            }
            catch
            {
            }

            Thread.Sleep(1000);
        }
    }

    /// <summary>
    /// Polling loop for the three asset grids, once a second until isStop is set. Unlike the other
    /// grids, scroll and focus are not saved and restored around these rebinds.
    /// </summary>
    private void doUpdateAsset()
    {
        while (!isStop)
        {
            try
            {
                if (isStockAssetUpdated)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        // Stock asset values are copied into a new list, while credit and futures
                        // assets are bound as the stored objects themselves.
                        bsStockAsset.DataSource = toraAssetSrc.Values.ToList();
                        bsStockAsset.ResetBindings(false);
                    });
                    this.UpdateGuiByInvoker(method);
                    isStockAssetUpdated = false;
                }

                if (isCreditAssetUpdated)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        bsCreditAsset.DataSource = creditAssetData;
                        bsCreditAsset.ResetBindings(false);
                    });
                    this.UpdateGuiByInvoker(method);
                    isCreditAssetUpdated = false;
                }

                if (isCtpAssetUpdated)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        // After DisposeGuiDataSource, futureAssetData is null, and the grid is
                        // then bound to no data.
                        bsCtpAsset.DataSource = futureAssetData;
                        bsCtpAsset.ResetBindings(false);
                    });
                    this.UpdateGuiByInvoker(method);
                    isCtpAssetUpdated = false;
                }


            }
            catch
            {
            }

            Thread.Sleep(1000);
        }
    }

        /// <summary>
        /// Polling loop for positions, every two seconds. Unlike the order and trade loops, the
        /// flags are read and cleared inside the UI-thread method, and that method is dispatched on
        /// every pass even when no flag is set.
        /// </summary>
        private void doUpdatePosition()
        {
            while (!isStop)
            {
                try
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        // The stock flag is only reset here; this loop rebinds no stock position
                        // grid.
                        if (isStockPositionUpdated)
                        {
                            isStockPositionUpdated = false;
                        }

                        if (isCreditPositionUpdated)
                        {
                            // The static crtPositionLock is held while the grid re-reads
                            // creditPositionSrc, so this rebind cannot run at the same time as
                            // other code that takes the same lock.
                            lock(crtPositionLock )
                            { 
                            int topRowIndex = gridViewCreditPosition.TopRowIndex;
                            int focusedRowHandle = gridViewCreditPosition.FocusedRowHandle;

                            bsCreditPosition.DataSource = creditPositionSrc;
                            bsCreditPosition.ResetBindings(false);

                            gridViewCreditPosition.TopRowIndex = topRowIndex;
                            gridViewCreditPosition.FocusedRowHandle = focusedRowHandle;
                            }
                            isCreditPositionUpdated = false;
                        }

                        if (isCtpPositionUpdated)
                        {
                            int topRowIndex = gridViewCtpPosition.TopRowIndex;
                            int focusedRowHandle = gridViewCtpPosition.FocusedRowHandle;

                            bsCtpPosition.DataSource = futurePositionSrc;
                            bsCtpPosition.ResetBindings(false);

                            gridViewCtpPosition.TopRowIndex = topRowIndex;
                            gridViewCtpPosition.FocusedRowHandle = focusedRowHandle;

                            isCtpPositionUpdated = false;
                        }
                    });
                    this.UpdateGuiByInvoker(method);
                }
                catch (Exception)
                {

                }

                Thread.Sleep(2000);
            }
        }
        /// <summary>
        /// Polling loop for real-time profit, every three seconds. Profit is computed inside the
        /// UI-thread method, and neither isStockProfitUpdated nor isCreditProfitUpdated is cleared
        /// here, so once a flag is set its profit is recalculated and rebound on every pass.
        /// </summary>
        private void doUpdateProfit()
        {
            while (!isStop)
            {
                try
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {

                        if (isStockProfitUpdated)
                        {
                            //按照现在的盈亏计算方法，不需要异步计算
                            CalcStockProfit();

                            int topRowIndex = gridViewStockRealTimeProfit.TopRowIndex;
                            int focusedRowHandle = gridViewStockRealTimeProfit.FocusedRowHandle;

                            bsStockRealTimeProfit.DataSource = stockProfitSrc;
                            bsStockRealTimeProfit.ResetBindings(false);

                            gridViewStockRealTimeProfit.TopRowIndex = topRowIndex;
                            gridViewStockRealTimeProfit.FocusedRowHandle = focusedRowHandle;
                        }
                        if (isCreditProfitUpdated)
                        {
                            // Same steps as for stock: recompute, bind creditProfitSrc as the same
                            // object, then restore the scroll position and focus.
                            CalcCreditProfit();

                            int topRowIndex = gridViewCreditRealTimeProfit.TopRowIndex;
                            int focusedRowHandle = gridViewCreditRealTimeProfit.FocusedRowHandle;
                            bsCreditRealTimeProfit.DataSource = creditProfitSrc;

                            bsCreditRealTimeProfit.ResetBindings(false);

                            gridViewCreditRealTimeProfit.TopRowIndex = topRowIndex;
                            gridViewCreditRealTimeProfit.FocusedRowHandle = focusedRowHandle;
                        }
                    });
                    this.UpdateGuiByInvoker(method);
                }
                catch
                {
                }

                // Because the profit flags are never cleared, this three-second sleep limits how
                // often profit is recalculated.
                Thread.Sleep(3000);
            }
        }
    }


}
