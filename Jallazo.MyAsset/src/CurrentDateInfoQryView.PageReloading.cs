/*
 * Refreshes whichever grid tab is selected on the stock, credit or futures panel of this view, and
 * sets the status-bar record count for the current page. Each reload method finds the selected
 * page, asks the presenter for that page's records, and merges them into a backing collection
 * owned by the view. It then builds a delegate that copies the collection into the List<T> behind
 * the page's BindingSource and calls RefreshData on the grid. The loading and merging run on the
 * caller's thread. The delegate runs directly on the UI thread, or is queued with BeginInvoke from
 * any other thread, so only grid-bound state is touched from the UI thread. updateCountOfRecords
 * reads the rows now shown in a grid, so it only matches the data after a reload's delegate has
 * run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Common = Jallazo.Common;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 股票交易页

        #region 刷新股票页面
        /// <summary>
        /// 刷新股票页面
        /// </summary>
        private void reloadForStockPage()
        {
            // Starts as an empty delegate so that pages with nothing to bind, or branches that
            // only send a request, still reach the invoke step at the end safely.
            MethodInvoker mi = delegate { };
            // Only the selected page is reloaded. Pages that are not visible keep their previous
            // contents until they are selected and this method runs again.
            var sp = stockTabPanel.SelectedPage;
            if (sp == stockOrderPage)
            {
                //加载下单
                AppToraOrderData[] orders = presenter.LoadStockOrders().ToArray();
                // Orders are merged into toraOrderSrc by FundKey through RememberStockOrder. Rows
                // already stored there are kept across reloads, because nothing here removes them.
                foreach (AppToraOrderData o in orders)
                {
                    RememberStockOrder(o.FundKey, o);
                }
                //刷新委托进度。
                AppToraOrderFundDetailData[] details = presenter.LoadStockOrderFundDetails().ToArray();
                // Fund details are applied after all orders are stored, so an order that arrives
                // in this same reload still gets its progress. A detail whose FundKey has no
                // stored order is skipped without error.
                foreach (AppToraOrderFundDetailData d in details)
                {
                    CurrentDateStockOrderData co;
                    if (toraOrderSrc.TryGetValue(d.FundKey, out co))
                    {
                        co.UpdateOrderFundDetail(d);
                    }
                }
                // The list inside the BindingSource is cleared and refilled in place rather than
                // replaced, so the grid stays bound to the same list object. RefreshData then
                // makes the grid show the new contents.
                mi = delegate
                {
                    var dt = ((List<CurrentDateStockOrderData>)bsStockOrder.DataSource);
                    dt.Clear();
                    dt.AddRange(toraOrderSrc.Values);
                    gridViewStockOrder.RefreshData();
                };
            }
            else if (sp == stockTradePage)
            {
                //加载成交
                AppCommonFillData[] trades = presenter.LoadTrades(false).ToArray();
                foreach (AppCommonFillData f in trades)
                {
                    // Trades are merged into toraTradeSrc keyed by PmKey, so a trade that is
                    // reported again replaces its earlier entry instead of being added twice.
                    PutStockTrade(f.PmKey, new AppLiShiStockTradeDataItem(f));
                }
                // Runs only after every trade of this load has been stored, so the averages are
                // computed over the full merged set.
                SetStockTradePriceAvg();

                // Uses the merged toraTradeSrc values, including trades kept from earlier reloads,
                // not just the batch loaded above.
                CalcRepurchaseBondTurnover(toraTradeSrc.Values);

                mi = delegate
                {
                    var dt = ((List<AppLiShiStockTradeDataItem>)bsStockTrade.DataSource);
                    dt.Clear();
                    dt.AddRange(toraTradeSrc.Values);
                    gridViewStockTrade.RefreshData();
                };
            }
            else if (sp == stockAssetPage)
            {
                //加载资产
                AppAssetData[] assets = presenter.LoadToraAllAsset().ToArray();
                foreach (AppAssetData f in assets)
                {
                    // Indexer assignment makes this an upsert on PrimaryKey. Assets that are
                    // missing from a later load stay in toraAssetSrc.
                    toraAssetSrc[f.PrimaryKey] = f;
                }
                mi = delegate
                {
                    var dt = ((List<AppAssetData>)bsStockAsset.DataSource);
                    dt.Clear();
                    dt.AddRange(toraAssetSrc.Values);
                    gridViewStockAsset.RefreshData();
                };
            }
            else if (sp == stockPositionPage)
            {
                //加载持仓
                AppCommonPositionData[] positions = presenter.LoadPositions(false).ToArray();
                // Unlike the keyed pages, positions are cleared before each load, so the grid
                // shows only what this call returned and passed the display-setting check below.
                toraPositionSrc.Clear();
                foreach (AppCommonPositionData f in positions)
                {
                    //判断是否显示持仓0
                    if (!PrivateSettingConfigManager.PrivateSetting.Stock.Position0Displayed || (f.Position > 0))
                    {
                        toraPositionSrc.Add(f);
                    } 
                }
                mi = delegate
                {
                    var dt = ((List<AppCommonPositionData>)bsStockPosition.DataSource);
                    dt.Clear();
                    dt.AddRange(toraPositionSrc);
                    gridViewStockPosition.RefreshData();
                };
            }
            else if (sp == stockDepositePage)
            {
                //加载银证转账
                if (Global.CQCStockLogind)
                {
                    // When Global.CQCStockLogind is set, this branch only sends a query. mi stays
                    // the empty delegate, so the deposit grid is not changed by this call.
                    presenter.ToraCQCReqQryFundTransferDetail();
                }
                else
                {
                    // In the non-CQC case, deposit records fully replace toraDepositeSrc on each
                    // reload.
                    var records = presenter.LoadDeposite(false);
                    toraDepositeSrc.Clear();
                    toraDepositeSrc.AddRange(records);
                    mi = delegate
                    {
                        var dt = ((List<AppDepositeData>)bsStockDeposite.DataSource);
                        dt.Clear();
                        dt.AddRange(toraDepositeSrc);
                        gridViewStockDeposite.RefreshData();
                    };
                }
            }
            else if (sp == stockTradePoolPage)
            {
                // This branch does not call LoadTrades. CalcTrayPool works on a copy of whatever
                // toraTradeSrc already holds, so the pool reflects only trades stored by earlier
                // loads.
                CalcTrayPool(toraTradeSrc.Values.ToList());
                mi = delegate
                {
                    var dt = ((List<AppLiShiStockTradeDataItem>)bsStockTradePool.DataSource);
                    dt.Clear();
                    dt.AddRange(stockTradePoolSrc);
                    gridViewStockTradePool.RefreshData();
                };
            }
            else if (sp == stockRealTimeProfitPage)
            {
                // CalcStockProfit fills stockProfitSrc, which the delegate then binds. The call
                // has to come before the delegate runs.
                CalcStockProfit();
                mi = delegate
                {
                    var dt = ((List<AppStockRealTimeProfitData>)bsStockRealTimeProfit.DataSource);
                    dt.Clear();
                    dt.AddRange(stockProfitSrc);
                    gridViewStockRealTimeProfit.RefreshData();
                };
            }

            // BeginInvoke is asynchronous. When this method is called off the UI thread, it
            // returns before the grid is updated. On the UI thread, the delegate runs right away.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi();
            }
        }
        #endregion
        #endregion



        #region 融资融券交易页

        #region 刷融资融券页面
        /// <summary>
        /// 刷融资融券页面
        /// </summary>
        private void reloadForCreditPage()
        {
            // Works the same way as the stock reload, using the credit tab panel and the credit
            // backing collections. Some pages here only send presenter requests and bind nothing.
            MethodInvoker mi = delegate { };
            var sp = creditTabPanel.SelectedPage;
            if (sp == creditOrderPage)
            {
                //加载下单
                AppCreditOrderData[] orders = presenter.LoadCreditOrders().ToArray();
                // Credit orders are merged by FundKey into creditOrderSrc before their fund
                // details are looked up, so that a new order can receive its progress in the same
                // pass.
                foreach (AppCreditOrderData o in orders)
                {
                    RememberCreditOrder(o.FundKey, o);
                }
                //刷新委托进度。
                AppCreditOrderFundDetailData[] details = presenter.LoadCreditOrderFundDetails().ToArray();
                foreach (AppCreditOrderFundDetailData d in details)
                {
                    CurrentDateCreditOrderData co;
                    // A detail whose FundKey has no matching credit order is ignored.
                    if (creditOrderSrc.TryGetValue(d.FundKey, out co))
                    {
                        co.UpdateOrderFundDetail(d);
                    }
                }
                mi = delegate
                {
                    var dt = ((List<CurrentDateCreditOrderData>)bsCreditOrder.DataSource);
                    dt.Clear();
                    dt.AddRange(creditOrderSrc.Values);
                    gridViewCreditOrder.RefreshData();
                };
            }
            else if (sp == creditTradePage)
            {
                //加载成交
                AppCreditTradeData[] trades = presenter.LoadCreditTrades().ToArray();
                // Credit trades are keyed by PrmKey, so a repeated trade overwrites its earlier
                // entry. SetCreditTradePriceAvg runs once, after the whole batch is merged.
                foreach (AppCreditTradeData f in trades)
                {
                    PutCreditTrade(f.PrmKey, new AppLiShiCreditTradeDataItem(f));
                }
                SetCreditTradePriceAvg();
                mi = delegate
                {
                    var dt = ((List<AppLiShiCreditTradeDataItem>)bsCreditTrade.DataSource);
                    dt.Clear();
                    dt.AddRange(creditTradeSrc.Values);
                    gridViewCreditTrade.RefreshData();
                };
            }
            else if (sp == creditAssetPage)
            {
                //加载资产
                AppCreditRealTimeCreditInfoData[] assets = presenter.LoadCreditRealTimeInfoSrc().ToArray();
                // Credit asset rows are rebuilt from scratch on every reload. Each real-time
                // record becomes a new CurrentDateCreditAssetData filled by
                // UpdateRealTimeCreditInfoData.
                creditAssetData.Clear();
                foreach (AppCreditRealTimeCreditInfoData f in assets)
                {
                    var cad = new CurrentDateCreditAssetData();
                    cad.UpdateRealTimeCreditInfoData(f);
                    creditAssetData.Add(cad);
                }
                mi = delegate
                {
                    var dt = ((List<CurrentDateCreditAssetData>)bsCreditAsset.DataSource);
                    dt.Clear();
                    dt.AddRange(creditAssetData);
                    gridViewCreditAsset.RefreshData();
                };
            }
            else if (sp == creditPositionPage)
            {
                //加载持仓
                AppCreditPositionData[] positions = presenter.LoadCreditPositions().ToArray();
                // Credit positions are cleared and reloaded each time. A row is kept according to
                // the setting and to any of its three position fields being above zero.
                creditPositionSrc.Clear();
                foreach (AppCreditPositionData f in positions)
                {
                    //判断是否显示持仓0
                    if (!PrivateSettingConfigManager.PrivateSetting.Credit.Position0Displayed || (f.CurrentPosition > 0) || (f.CreditBuyPos > 0) || (f.CreditSellPos > 0))
                    {
                        creditPositionSrc.Add(f);
                    }
                }
                mi = delegate
                {
                    var dt = ((List<AppCreditPositionData>)bsCreditPosition.DataSource);
                    dt.Clear();
                    dt.AddRange(creditPositionSrc);
                    gridViewCreditPosition.RefreshData();
                };
            }
            else if (sp == creditDepositePage)
            {
                //加载银证转账
                if (Global.CQCCreditLogind)
                {
                    // With Global.CQCCreditLogind set, only the transfer query is sent and mi
                    // stays empty, so the credit deposit grid is left as it was.
                    presenter.CreditCQCReqQryFundTransferDetail();
                }
                else
                {
                    // Non-CQC credit deposit records replace creditDepositeSrc completely on each
                    // reload.
                    var records = presenter.LoadCreditDeposite();
                    creditDepositeSrc.Clear();
                    creditDepositeSrc.AddRange(records);
                    mi = delegate
                    {
                        var dt = ((List<AppDepositeData>)bsCreditDeposite.DataSource);
                        dt.Clear();
                        dt.AddRange(creditDepositeSrc);
                        gridViewCreditDeposite.RefreshData();
                    };
                }
            }
            else if (sp == creditDebtPage)
            {
                //加载负债.
                AppCreditCreditDebtData[] creditDebts = presenter.GetCreditDebts().ToArray();
                // Debts and repayments are upserted by PrmKey. Existing entries are overwritten
                // and are never removed here.
                foreach (AppCreditCreditDebtData f in creditDebts)
                {
                    creditDebtSrc[f.PrmKey] = f;
                }
                mi = delegate
                {
                    var dt = ((List<AppCreditCreditDebtData>)bsCreditDebt.DataSource);
                    dt.Clear();
                    dt.AddRange(creditDebtSrc.Values);
                    gridViewCreditDebt.RefreshData();
                };
            }
            else if (sp == creditRepaymentPage)
            {
                //加载还款.
                AppCreditRepaymentData[] creditRepayments = presenter.GetCreditRepayments().ToArray();
                foreach (AppCreditRepaymentData f in creditRepayments)
                {
                    creditRepaymentSrc[f.PrmKey] = f;
                }
                mi = delegate
                {
                    var dt = ((List<AppCreditRepaymentData>)bsCreditRepayment.DataSource);
                    dt.Clear();
                    dt.AddRange(creditRepaymentSrc.Values);
                    gridViewCreditRepayment.RefreshData();
                };
            }
            else if (sp == creditTradePoolPage)
            {
                // creditTradePoolTempSrc is cleared first and then gets one CoptyData result per
                // stored credit trade. This happens before CalcCreditTradePool runs over a
                // separate list of the same trades.
                creditTradePoolTempSrc.Clear();
                creditTradeSrc.Values.ToList().ForEach(x => { creditTradePoolTempSrc.Add(x.CoptyData(x)); });
                CalcCreditTradePool(creditTradeSrc.Values.ToList());
                mi = delegate
                {
                    var dt = ((List<AppLiShiCreditTradeDataItem>)bsCreditTradePool.DataSource);
                    dt.Clear();
                    dt.AddRange(creditTradePoolSrc);
                    gridViewCreditTradePool.RefreshData();
                };
            }
            else if (sp == creditRealTimeProfitPage)
            {
                // CalcCreditProfit fills creditProfitSrc, which must happen before the delegate
                // copies it into the grid's list.
                CalcCreditProfit();
                mi = delegate
                {
                    var dt = ((List<AppCreditRealTimeProfitData>)bsCreditRealTimeProfit.DataSource);
                    dt.Clear();
                    dt.AddRange(creditProfitSrc);
                    gridViewCreditRealTimeProfit.RefreshData();
                };
            }
            else if (sp == creditBrokerSecuriyPage)
            {
                // Only starts an asynchronous load. mi stays empty, so the broker security grid is
                // not bound in this method.
                presenter.AsyncLoadCreditBrokerSecurity();
            }
            else if (sp == creditPostQuota)
            {
                // Sends the position quota query only. Nothing is bound here for this page.
                presenter.QueryCreditPositionQuota();
            }
            // Same threading rule as the stock reload: the grid is changed only on the UI thread,
            // and BeginInvoke does not wait for it.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi();
            }
        }
        #endregion
        #endregion

        #region 期货交易页

        #region 刷期货页面
        /// <summary>
        /// 刷期货页面
        /// </summary>
        private void reloadForFuturePage()
        {
            // Futures reload, following the same pattern on futureTabPanel. Orders and trades are
            // keyed upserts, while positions and deposits are replaced on each reload.
            MethodInvoker mi = delegate { };
            var sp = futureTabPanel.SelectedPage;
            if (sp == ctpOrderPage)
            {
                //加载下单
                AppCtpOrderData[] orders = presenter.LoadCtpOrders().ToArray();
                foreach (AppCtpOrderData o in orders)
                {
                    // CTP orders are upserted by PrmKey, so a status change for an order that is
                    // already stored replaces the older row.
                    futureOrderSrc[o.PrmKey] = o;
                }
                mi = delegate
                {
                    var dt = ((List<AppCtpOrderData>)bsCtpOrder.DataSource);
                    dt.Clear();
                    dt.AddRange(futureOrderSrc.Values);
                    gridViewCtpOrder.RefreshData();
                };
            }
            else if (sp == ctpTradePage)
            {
                //加载成交
                AppCommonFillData[] trades = presenter.LoadTrades(true).ToArray();
                // LoadTrades(true) is the futures variant of the call used with false on the stock
                // page. Fills are upserted into futureTradeSrc by PmKey.
                foreach (AppCommonFillData f in trades)
                {
                    futureTradeSrc[f.PmKey] = f;
                }

                mi = delegate
                {
                    var dt = ((List<AppCommonFillData>)bsCtpTrade.DataSource);
                    dt.Clear();
                    dt.AddRange(futureTradeSrc.Values);
                    gridViewCtpTrade.RefreshData();
                };
            }
            else if (sp == ctpAssetPage)
            {
                //加载资产
                futureAssetData = presenter.GetCtpAssets();
                // The asset page rebinds the BindingSource to the object returned by GetCtpAssets,
                // instead of clearing and refilling a list in place like the other pages.
                mi = delegate
                {
                    bsCtpAsset.DataSource = futureAssetData;
                    gridViewCtpAsset.RefreshData();
                };
            }
            else if (sp == ctpPositionPage)
            {
                //加载持仓
                AppCommonPositionData[] positions = presenter.LoadPositions(true).ToArray();
                // Futures positions are cleared before each load, so positions that are no longer
                // returned disappear from the grid.
                futurePositionSrc.Clear();
                foreach (AppCommonPositionData f in positions)
                {
                    //判断是否显示持仓0
                    if (PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed || (f.Position > 0))
                    {
                        futurePositionSrc.Add(f);
                    }
                }
                mi = delegate
                {
                    var dt = ((List<AppCommonPositionData>)bsCtpPosition.DataSource);
                    dt.Clear();
                    dt.AddRange(futurePositionSrc);
                    gridViewCtpPosition.RefreshData();
                };
            }
            else if (sp == ctpDepositePage)
            {
                //加载银证转账
                var records = presenter.LoadDeposite(true);
                // Futures deposit records replace futureDepositeSrc on every reload. Unlike the
                // stock and credit pages, there is no CQC branch here.
                futureDepositeSrc.Clear();
                futureDepositeSrc.AddRange(records);
                mi = delegate
                {
                    var dt = ((List<AppDepositeData>)bsCtpDeposite.DataSource);
                    dt.Clear();
                    dt.AddRange(futureDepositeSrc);
                    gridViewCtpDeposite.RefreshData();
                };
            }
            else if (sp == ctpTradePoolPage)
            {
                // Like the stock pool, this branch loads nothing new. It pools only the fills
                // already stored in futureTradeSrc by earlier reloads of the trade page.
                CalcFutureTrayPool(futureTradeSrc.Values.ToList());
                mi = delegate
                {
                    var dt = ((List<AppCommonFillData>)bsCtpTradePool.DataSource);
                    dt.Clear();
                    dt.AddRange(futureTradePoolSrc);
                    gridViewCtpTradePool.RefreshData();
                };
            }

            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi();
            }
        }
        #endregion
        #endregion

        #region 更新记录数
        /// <summary>
        /// 更新记录数
        /// </summary>
        private void updateCountOfRecords()
        {
            // Stays 0 for any selectedPage key that no case matches, which shows the "--" text
            // below.
            int count = 0;

            // Each key is a market prefix plus a page index. The count is the number of rows
            // getDataRows returns for that page's grid, using the row type bound to it.
            switch (selectedPage)
            {
                //股票-委托界面
                case "Stock_0":
                    count = getDataRows<CurrentDateStockOrderData>(this.gridViewStockOrder).Count;
                    break;
                //股票-撤单界面
                case "Stock_1":
                    count = getDataRows<AppToraOrderActionData>(this.gridViewStockCancleOrder).Count;
                    break;
                //股票-成交界面
                case "Stock_2":
                    count = getDataRows<AppLiShiStockTradeDataItem>(this.gridViewStockTrade).Count;
                    break;
                //股票-资产界面
                case "Stock_3":
                    count = getDataRows<AppAssetData>(this.gridViewStockAsset).Count;
                    break;
                //股票-持仓界面
                case "Stock_4":
                    count = getDataRows<AppCommonPositionData>(this.gridViewStockPosition).Count;
                    break;
                //股票-资金调拨界面
                case "Stock_5":
                    count = getDataRows<AppDepositeData>(this.gridViewStockDeposite).Count;
                    break;
                //股票-成交套利界面
                case "Stock_6":
                    count = getDataRows<AppLiShiStockTradeDataItem>(this.gridViewStockTradePool).Count;
                    break;
                //股票-实时盈亏界面
                case "Stock_7":
                    count = getDataRows<AppStockRealTimeProfitData>(this.gridViewStockRealTimeProfit).Count;
                    break;
                //融资融券-委托界面
                case "Credit_0":
                    count = getDataRows<CurrentDateCreditOrderData>(this.gridViewCreditOrder).Count;
                    break;
                //融资融券-撤单界面
                case "Credit_1":
                    count = getDataRows<AppToraOrderActionData>(this.gridViewCreditCancleOrder).Count;
                    break;
                //融资融券-成交界面
                case "Credit_2":
                    count = getDataRows<AppLiShiCreditTradeDataItem>(this.gridViewCreditTrade).Count;
                    break;
                //融资融券-资产界面
                case "Credit_3":
                    count = getDataRows<CurrentDateCreditAssetData>(this.gridViewCreditAsset).Count;
                    break;
                //融资融券-持仓界面
                case "Credit_4":
                    count = getDataRows<AppCreditPositionData>(this.gridViewCreditPosition).Count;
                    break;
                //融资融券-资金调拨界面
                case "Credit_5":
                    count = getDataRows<AppDepositeData>(this.gridViewCreditDeposite).Count;
                    break;
                //融资融券-负债界面
                case "Credit_6":
                    count = getDataRows<AppCreditCreditDebtData>(this.gridViewCreditDebt).Count;
                    break;
                //融资融券-还款界面
                case "Credit_7":
                    count = getDataRows<AppCreditRepaymentData>(this.gridViewCreditRepayment).Count;
                    break;
                //融资融券-成交套利界面
                case "Credit_8":
                    count = getDataRows<AppLiShiCreditTradeDataItem>(this.gridViewCreditTradePool).Count;
                    break;
                //融资融券-实时盈亏界面
                case "Credit_9":
                    count = getDataRows<AppCreditRealTimeProfitData>(this.gridViewCreditRealTimeProfit).Count;
                    break;
                //融资融券-标的券可融界面
                case "Credit_10":
                    count = getDataRows<AppCreditBrokerCreditSecurity>(this.gridViewCrtBrokerSecuriy).Count;
                    break;
                //融资融券-头寸可融界面
                case "Credit_11":
                    count = getDataRows<AppCreditPositionQuotaData>(this.gridViewCrtPostQuota).Count;
                    break;
                //期货-委托界面
                case "Future_0":
                    count = getDataRows<AppCtpOrderData>(this.gridViewCtpOrder).Count;
                    break;
                //期货-成交界面
                case "Future_1":
                    count = getDataRows<AppCommonFillData>(this.gridViewCtpTrade).Count;
                    break;
                //期货-资金界面
                case "Future_2":
                    // The futures funds page is counted as one record, without reading its grid.
                    count = 1;
                    break;
                //期货-持仓界面
                case "Future_3":
                    count = getDataRows<AppCommonPositionData>(this.gridViewCtpPosition).Count;
                    break;
                //期货-银证转账界面
                case "Future_4":
                    count = getDataRows<AppDepositeData>(this.gridViewCtpDeposite).Count;
                    break;
                //期货-合约保证金比例界面
                case "Future_5":
                    count = getDataRows<CtpInstrumentMarginRate>(this.gridViewCtpMarginRate).Count;
                    break;
                //期货-合约手续费比例界面
                case "Future_6":
                    count = getDataRows<CtpInstCommissionRate>(this.gridViewCtpCommRate).Count;
                    break;
                //期货-成交套利界面
                case "Future_7":
                    count = this.getDataRows<AppCommonFillData>(this.gridViewCtpTradePool).Count;
                    break;
                //期权调拨界面
                case "Option_5":
                    // This page sets its own placeholder text and returns early, so the count
                    // formatting below is skipped.
                    this.ct_sli_countOfRecords.Text = "记录数：/ 条";
                    return;
                //下面都是期权页面
                case "Option_0":
                case "Option_1":
                case "Option_2":
                case "Option_3":
                case "Option_4":
                    // The option pages are counted by optionVw, which is a separate view, instead
                    // of by a grid in this control.
                    count = optionVw.GetCountOfRecords();
                    break;
            }
            
            // Zero, or a negative value from any source, shows "--" instead of a number. For
            // example, an empty stock order grid gives "--", and three rows give "记录数：3条".
            if (count <= 0)
            {
                this.ct_sli_countOfRecords.Text = "记录数：-- 条";
            }
            else
            {
                this.ct_sli_countOfRecords.Text = string.Format("记录数：{0}条", count);
            }
        }
        #endregion

        #region 销毁时执行 Dispose(bool disposing)
        ////销毁时执行
        protected override void Dispose(bool disposing)
        {
            // Follows the standard WinForms designer pattern: components are disposed only on an
            // explicit dispose, not from a finalizer, and the base control is always disposed
            // after that.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
