/*
 * Refreshes the grids of a trade-query view with today's stock, credit, futures and option data.
 * reloadForCurPage handles the selected top-level tab: it either loads data synchronously or asks
 * the presenter for an asynchronous query. reloadForStockPage, reloadForCreditPage and
 * reloadForFuturePage refresh only the selected sub-tab, while loadForFuturePages refreshes every
 * futures grid in one pass. Presenter data is merged into keyed dictionaries or rebuilt lists held
 * in fields. Each grid is then updated on the UI thread by clearing and refilling the List behind
 * its binding source. The query and export buttons are disabled at the start of a top-level reload
 * and are re-enabled by some paths here and by EnableToolButtons.
 */
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using DevExpress.XtraBars.Navigation;
using System.Collections.Generic;
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView: UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>
    {
        /// <summary>
        /// Loads the futures orders, trades, assets, positions and trade pool in one pass on the
        /// calling thread, and posts each grid update with BeginInvoke. Posted delegates run on the
        /// UI thread in the order they were posted, so the last one, which recounts records and
        /// re-enables the buttons, runs only after every grid has been refilled. reloadForCurPage
        /// calls this when the futures tab is selected.
        /// </summary>
        private void loadForFuturePages()
        {
            var invoker = new MethodInvoker(() =>
            {
            });
            #region 期货委托
            // Orders are merged by PrmKey, so a key seen again overwrites its old entry. No entry
            // is removed here, so futureOrderSrc keeps earlier orders across reloads.
            AppCtpOrderData[] ctpOrderData = presenter.LoadCtpOrders().ToArray();
            foreach (AppCtpOrderData data in ctpOrderData)
            {
                futureOrderSrc[data.PrmKey] = data;
            }
            #endregion
            #region
            invoker = new MethodInvoker(() =>
            {
                // The delegate reads futureOrderSrc when it runs on the UI thread, not when it is
                // created, so it shows the dictionary as it is at that moment. The binding source
                // wraps this List, so the list is refilled in place rather than replaced, and
                // RefreshData makes the grid show the new contents.
                var datasrc = (List<AppCtpOrderData>)bsCtpOrder.DataSource;
                datasrc.Clear();
                datasrc.AddRange(futureOrderSrc.Values);
                gridViewCtpOrder.RefreshData();
            });
            this.BeginInvoke(invoker);
            #endregion
            #region 期货交易
            // The true argument is passed in every futures path and false in the stock path.
            // Trades are merged by PmKey in the same way as orders.
            AppCommonFillData[] ctpTradeData = presenter.LoadTrades(true).ToArray();
            foreach (AppCommonFillData data in ctpTradeData)
            {
                futureTradeSrc[data.PmKey] = data;
            }
            #endregion
            #region
            invoker = new MethodInvoker(() =>
            {
                var datasrc = (List<AppCommonFillData>)bsCtpTrade.DataSource;
                datasrc.Clear();
                datasrc.AddRange(futureTradeSrc.Values);
                gridViewCtpTrade.RefreshData();
            });
            this.BeginInvoke(invoker);
            #endregion
            #region 期货资产
            // Assets are not merged: the presenter result replaces futureAssetData and becomes the
            // binding source's DataSource.
            futureAssetData = presenter.GetCtpAssets();
            invoker = new MethodInvoker(() =>
            {
                bsCtpAsset.DataSource = futureAssetData;
                gridViewCtpAsset.RefreshData();
            });
            this.BeginInvoke(invoker);
            #endregion
            #region 期货持仓
            AppCommonPositionData[] ctpPositionData = presenter.LoadPositions(true).ToArray();
            // Positions are rebuilt from scratch on each load. When the futures Position0Displayed
            // setting is on, every row is kept; when it is off, only rows with Position above zero
            // are kept, so a row with Position 0 is dropped.
            futurePositionSrc.Clear();
            for(int k=0;k< ctpPositionData.Length;k++)
            {
                if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed || ctpPositionData[k].Position > 0)
                {
                    futurePositionSrc.Add(ctpPositionData[k]);
                }
            }
            invoker = new MethodInvoker(() =>
            {
                var datasrc = (List<AppCommonPositionData>)bsCtpPosition.DataSource;
                datasrc.Clear();
                datasrc.AddRange(futurePositionSrc);
                gridViewCtpPosition.RefreshData();
            });
            this.BeginInvoke(invoker);
            // Only starts a transfer query on the presenter. Its result is not read here, and no
            // grid in this method shows it.
            presenter.CtpReqQryTransferSerial();
            #endregion
            #region 期货交易池
            // The pool is computed from futureTradeSrc after the trades above were merged, so this
            // step must stay after them. CalcFutureTrayPool fills futureTradePoolSrc, which the
            // next delegate copies into the grid.
            CalcFutureTrayPool(futureTradeSrc.Values.ToList());
            invoker = new MethodInvoker(() =>
            {
                var datasrc = (List<AppCommonFillData>)bsCtpTradePool.DataSource;
                datasrc.Clear();
                datasrc.AddRange(futureTradePoolSrc);
                gridViewCtpTradePool.RefreshData();
            });
            this.BeginInvoke(invoker);
            #endregion
            // Posted last, so it runs after every grid delegate above.
            invoker = new MethodInvoker(() =>
            {
                updateCountOfRecords();
                btn_query.Enabled = true;
                btn_Out.Enabled = true;
            });
            this.BeginInvoke(invoker);
        }

        /// <summary>
        /// Reloads the selected top-level tab after disabling the buttons. Synchronous paths
        /// re-enable the buttons. The asynchronous presenter queries (stock without the Apex login,
        /// credit, and option) leave them disabled within this method. When the selected account is
        /// not logged in, the matching Update method is called with null and the method returns
        /// early, which skips the record-count update at the end.
        /// </summary>
        private void reloadForCurPage()
        {
            btn_query.Enabled = false;
            btn_Out.Enabled = false;
            TabNavigationPage cur = tabPane1.SelectedPage;
            if (cur == stockPage)
            {
                if (!Global.StockTdLogined())
                {
                    UpdateToraOrderFundDetail(null);
                    return;
                }
                else if (Global.StockTodayQryFlag.cqc_trade || Global.StockTodayQryFlag.trade)
                {
                    // Reached only when the cqc_trade flag or the trade flag is set.
                    preLoadForStock();
                    // Without the Apex login, the order and fund detail query is left to the
                    // presenter and nothing is loaded here. With the Apex login, all stock grids
                    // load synchronously and the buttons are turned back on at once.
                    if (!Global.LoginApexSys)
                    {
                        presenter.QryStockOrderFundDetail(); //异步载入訂單当日委托数据
                    }
                    else
                    {
                        loadForStockPages();
                        btn_query.Enabled = true;
                        btn_Out.Enabled = true;
                    }
                }
                else
                {
                    // Neither flag is set yet, so nothing is loaded. The message reports that
                    // today's data is still syncing, and the buttons are re-enabled so the user
                    // can query again.
                    MessageBox.Show("当日数据同步中...");
                    btn_query.Enabled = true;
                    btn_Out.Enabled = true;
                }
            }
            else if (cur == creditPage)
            {
                if (!Global.CreditTdLogined())
                {
                    UpdateCreditOrderFundDetail(null);
                    return;
                }
                else if (Global.CreditTodayQryFlag.cqc_trade || Global.CreditTodayQryFlag.trade)
                {
                    // Unlike the stock path there is no synchronous branch: the credit order and
                    // fund detail query always goes through the presenter.
                    preLoadForCredit();
                    presenter.QryCreditOrderFundDetail(); //异步载入訂單当日委托数据
                }
                else
                {
                    MessageBox.Show("当日数据同步中...");
                    btn_query.Enabled = true;
                    btn_Out.Enabled = true;
                }
            }
            else if (cur == futurePage)
            {
                // Futures have no login or flag check here; the whole futures load runs
                // synchronously on the calling thread.
                loadForFuturePages();
            }
            else if (cur == pgOption)
            {
                if (!Global.OptionTdLogined())
                {
                    optionVw.UpdateOptionOrderFundDtls(null);
                    return;
                }
                // Options need only the login check; no today-query flag is consulted before the
                // presenter query.
                presenter.QryOptionOrderFundDetail();
            }
            // Every path that reaches this point posts a record-count refresh to the UI thread;
            // the early returns above skip it.
            MethodInvoker invoker = new MethodInvoker(delegate ()
            {
                updateCountOfRecords();
            });
            this.BeginInvoke(invoker);
        }

        /// <summary>
        /// Recounts records and re-enables the query and export buttons. The work is posted with
        /// BeginInvoke, so this can be called from a thread other than the UI thread.
        /// </summary>
        public void EnableToolButtons()
        {
            MethodInvoker invoker = new MethodInvoker(delegate ()
            {
                updateCountOfRecords();
                btn_query.Enabled = true;
                btn_Out.Enabled = true;
            });
            this.BeginInvoke(invoker);
        }

        /// <summary>
        /// Reloads only the selected stock sub-tab. invoker starts as an empty delegate, so the
        /// dispatch at the end does nothing when no branch matches or when the branch only asks the
        /// presenter for data.
        /// </summary>
        private void reloadForStockPage()
        {
            MethodInvoker invoker = new MethodInvoker(() =>
            {
            });
            TabNavigationPage cur = stockTabPanel.SelectedPage;
            if (cur == stockOrderPage)
            {
                // Orders are keyed by FundKey. The first time a key appears, a
                // CurrentDateStockOrderData wrapper is created and stored, and every order row,
                // new or not, is then applied to that wrapper with UpdateToraOrder. Two rows with
                // the same FundKey in one load both go to the same wrapper, in array order.
                AppToraOrderData[] toraOrderData = presenter.LoadStockOrders().ToArray();
                foreach (AppToraOrderData toraOrderDataItem in toraOrderData)
                {
                    var key = toraOrderDataItem.FundKey;

                    CurrentDateStockOrderData existToraOrder;
                    if (!toraOrderSrc.TryGetValue(key, out existToraOrder))
                    {
                        existToraOrder = new CurrentDateStockOrderData(toraOrderDataItem);
                        toraOrderSrc[key] = existToraOrder;
                    }
                    existToraOrder.UpdateToraOrder(toraOrderDataItem);
                }
                #region UI更新数据
                // Fund details are loaded after the orders because they attach only to wrappers
                // that already exist. A detail whose FundKey has no order in toraOrderSrc is
                // skipped.
                AppToraOrderFundDetailData[] toraOrderFundDetailData = presenter.LoadStockOrderFundDetails().ToArray();
                foreach (AppToraOrderFundDetailData toraOrderFundDetailDataItem in toraOrderFundDetailData)
                {
                    var key = toraOrderFundDetailDataItem.FundKey;
                    CurrentDateStockOrderData existToraOrder;
                    if (toraOrderSrc.TryGetValue(key, out existToraOrder))
                    {
                        existToraOrder.UpdateOrderFundDetail(toraOrderFundDetailDataItem);
                    }
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<CurrentDateStockOrderData>)bsStockOrder.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(toraOrderSrc.Values);
                    gridViewStockOrder.RefreshData();
                });
                #endregion
            }
            else if (cur == stockTradePage)
            {
                #region 股票成交
                // Each trade is wrapped anew and stored by PmKey, replacing any earlier wrapper
                // for that key. The average price and the repurchase-bond turnover are computed
                // only after all trades are stored.
                AppCommonFillData[] commonFillData = presenter.LoadTrades(false).ToArray();
                foreach (AppCommonFillData toraTradeDataItem in commonFillData)
                {
                    var key = toraTradeDataItem.PmKey;
                    toraTradeSrc[key] = new AppLiShiStockTradeDataItem(toraTradeDataItem);
                }
                SetStockTradePriceAvg();
                CalcRepurchaseBondTurnover(toraTradeSrc.Values);
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppLiShiStockTradeDataItem>)bsStockTrade.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(toraTradeSrc.Values);
                    gridViewStockTrade.RefreshData();
                });
                #endregion
            }
            else if (cur == stockAssetPage)
            {
                #region 股票资产
                // Assets are merged by PrimaryKey, so repeated loads overwrite entries rather than
                // duplicate them.
                AppAssetData[] toraAssetList = presenter.LoadToraAllAsset().ToArray();
                foreach (AppAssetData aSset in toraAssetList)
                {
                    toraAssetSrc[aSset.PrimaryKey] = aSset;
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppAssetData>)bsStockAsset.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(toraAssetSrc.Values);
                    gridViewStockAsset.RefreshData();
                });
                #endregion
            }
            else if (cur == stockPositionPage)
            {
                #region 股票持仓
                AppCommonPositionData[] toraTodayPositionData = presenter.LoadPositions(false).ToArray();
                // Positions are rebuilt on each load. When the stock Position0Displayed setting is
                // off, every row is kept. When it is on, only rows with Position above zero are
                // kept, so a row with Position 0 is left out.
                toraPositionSrc.Clear();
                for (int i = 0; i < toraTodayPositionData.Length; i++)
                {
                    if (!Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.Position0Displayed || toraTodayPositionData[i].Position > 0)
                    {
                        toraPositionSrc.Add(toraTodayPositionData[i]);
                    }
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCommonPositionData>)bsStockPosition.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(toraPositionSrc);
                    gridViewStockPosition.RefreshData();
                });
                #endregion
            }
            else if (cur == stockDepositePage)
            {
                // Under the CQC stock login, the transfer detail is requested from the presenter
                // and this branch leaves invoker empty. Otherwise deposits load synchronously with
                // false, as in the other stock loads, and the list is rebuilt.
                if (Global.CQCStockLogind)
                {
                    presenter.ToraCQCReqQryFundTransferDetail();
                }
                else
                {
                    var temp = presenter.LoadDeposite(false);
                    toraDepositeSrc.Clear();
                    toraDepositeSrc.AddRange(temp);
                    invoker = new MethodInvoker(delegate ()
                    {
                        var datasrc = (List<AppDepositeData>)bsStockDeposite.DataSource;
                        datasrc.Clear();
                        datasrc.AddRange(toraDepositeSrc);
                        gridViewStockDeposite.RefreshData();
                    });
                }
            }
            else if (cur == stockTradePoolPage)
            {
                #region 交易池
                // The pool is computed from toraTradeSrc as last filled by the trade sub-tab. This
                // branch does not reload trades, so the pool reflects whatever trades that tab
                // loaded earlier.
                CalcTrayPool(this.toraTradeSrc.Values.ToList());
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppLiShiStockTradeDataItem>)bsStockTradePool.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(stockTradePoolSrc);
                    gridViewStockTradePool.RefreshData();
                });
                #endregion
            }
            else if (cur == stockRealTimeProfitPage)
            {
                #region 股票实时盈亏
                // CalcStockProfit fills stockProfitSrc, which the delegate then copies into the
                // grid.
                CalcStockProfit();
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppStockRealTimeProfitData>)bsStockRealTimeProfit.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(stockProfitSrc);
                    gridViewStockRealTimeProfit.RefreshData();
                });
                #endregion
            }
            // On the UI thread the delegate runs at once. From another thread it is posted with
            // BeginInvoke, and this method returns before the grid is refilled.
            if (this.InvokeRequired)
                this.BeginInvoke(invoker);
            else
                invoker();
        }

        /// <summary>
        /// Follows the same pattern as reloadForStockPage for the selected credit sub-tab, with
        /// extra pages for debts, repayments, broker securities and position quota.
        /// </summary>
        private void reloadForCreditPage()
        {
            MethodInvoker invoker = new MethodInvoker(() =>
            {
            });
            TabNavigationPage cur = creditTabPanel.SelectedPage;
            if (cur == creditOrderPage)
            {
                // Orders are merged by FundKey into CurrentDateCreditOrderData wrappers, as for
                // stock: a wrapper is created the first time a key appears, then every row is
                // applied with UpdateCreditOrder.
                AppCreditOrderData[] creditOrderData = presenter.LoadCreditOrders().ToArray();
                foreach (AppCreditOrderData creditOrderDataItem in creditOrderData)
                {
                    var key = creditOrderDataItem.FundKey;

                    CurrentDateCreditOrderData existToraOrder;
                    if (!creditOrderSrc.TryGetValue(key, out existToraOrder))
                    {
                        existToraOrder = new CurrentDateCreditOrderData(creditOrderDataItem);
                        creditOrderSrc[key] = existToraOrder;
                    }
                    existToraOrder.UpdateCreditOrder(creditOrderDataItem);
                }
                #region UI更新数据
                // Details must follow the orders; a detail whose FundKey has no wrapper is
                // skipped.
                AppCreditOrderFundDetailData[] creditOrderFundDetailData = presenter.LoadCreditOrderFundDetails().ToArray();
                foreach (AppCreditOrderFundDetailData creditOrderFundDetailDataItem in creditOrderFundDetailData)
                {
                    var key = creditOrderFundDetailDataItem.FundKey;
                    CurrentDateCreditOrderData existToraOrder;
                    if (creditOrderSrc.TryGetValue(key, out existToraOrder))
                    {
                        existToraOrder.UpdateOrderFundDetail(creditOrderFundDetailDataItem);
                    }
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<CurrentDateCreditOrderData>)bsCreditOrder.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(creditOrderSrc.Values);
                    gridViewCreditOrder.RefreshData();
                });
                #endregion
            }
            else if (cur == creditTradePage) //当日交易
            {
                #region 信用成交
                // Trades are wrapped and stored by PrmKey, replacing earlier entries.
                // SetCreditTradePriceAvg runs once all trades are stored.
                AppCreditTradeData[] creditFillData = presenter.LoadCreditTrades().ToArray();
                foreach (AppCreditTradeData creditTradeDataItem in creditFillData)
                {
                    var key = creditTradeDataItem.PrmKey;
                    creditTradeSrc[key] = new AppLiShiCreditTradeDataItem(creditTradeDataItem);
                }
                SetCreditTradePriceAvg();
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppLiShiCreditTradeDataItem>)bsCreditTrade.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(creditTradeSrc.Values);
                    gridViewCreditTrade.RefreshData();
                });
                #endregion
            }
            else if (cur == creditAssetPage)
            {
                #region 信用资产
                // Assets are not keyed: creditAssetData is cleared and a new
                // CurrentDateCreditAssetData is built from each real-time info row, so rows
                // missing from this load disappear from the grid.
                AppCreditRealTimeCreditInfoData[] creditAssetList = presenter.LoadCreditRealTimeInfoSrc().ToArray();
                creditAssetData.Clear();
                foreach (AppCreditRealTimeCreditInfoData aSset in creditAssetList)
                {
                    CurrentDateCreditAssetData add = new CurrentDateCreditAssetData();
                    add.UpdateRealTimeCreditInfoData(aSset);
                    creditAssetData.Add(add);
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<CurrentDateCreditAssetData>)bsCreditAsset.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(creditAssetData);
                    gridViewCreditAsset.RefreshData();
                });
                #endregion
            }
            else if (cur == creditPositionPage)
            {
                #region 信用持仓
                AppCreditPositionData[] creditTodayPositionData = presenter.LoadCreditPositions().ToArray();
                // Positions are rebuilt on each load. When the credit Position0Displayed setting
                // is off, every row is kept. When it is on, a row is kept if any of
                // CurrentPosition, CreditBuyPos or CreditSellPos is above zero, so a row with 0, 0
                // and 100 stays and a row with 0, 0 and 0 is dropped.
                creditPositionSrc.Clear();
                for (int i = 0; i < creditTodayPositionData.Length; i++)
                {
                    if (!Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.Position0Displayed || creditTodayPositionData[i].CurrentPosition > 0 
                        || creditTodayPositionData[i].CreditBuyPos >0 || creditTodayPositionData[i].CreditSellPos >0)
                    {
                        creditPositionSrc.Add(creditTodayPositionData[i]);
                    }
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCreditPositionData>)bsCreditPosition.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(creditPositionSrc);
                    gridViewCreditPosition.RefreshData();
                });
                #endregion
            }
            else if (cur == creditDepositePage)
            {
                // Uses the same split as the stock deposit page: a presenter request under the CQC
                // credit login, otherwise a synchronous load that rebuilds the list.
                if (Global.CQCCreditLogind)
                {
                    presenter.CreditCQCReqQryFundTransferDetail();
                }
                else
                {
                    var temp = presenter.LoadCreditDeposite();
                    creditDepositeSrc.Clear();
                    creditDepositeSrc.AddRange(temp);
                    invoker = new MethodInvoker(() =>
                    {
                        var datasrc = (List<AppDepositeData>)bsCreditDeposite.DataSource;
                        datasrc.Clear();
                        datasrc.AddRange(creditDepositeSrc);
                        gridViewCreditDeposite.RefreshData();
                    });
                }
            }
            else if (cur == creditDebtPage)
            {
                #region 信用负债
                // Debts, and repayments below, are merged by PrmKey, so entries from earlier loads
                // stay unless a new row overwrites them.
                AppCreditCreditDebtData[] creditDebtData = presenter.GetCreditDebts().ToArray();
                for (int i = 0; i < creditDebtData.Length; i++)
                {
                    creditDebtSrc[creditDebtData[i].PrmKey] = creditDebtData[i];
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCreditCreditDebtData>)bsCreditDebt.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(creditDebtSrc.Values);
                    gridViewCreditDebt.RefreshData();
                });
                #endregion
            }
            else if (cur == creditRepaymentPage)
            {
                #region 信用待还
                AppCreditRepaymentData[] creditRepaymentData = presenter.GetCreditRepayments().ToArray();
                for (int i = 0; i < creditRepaymentData.Length; i++)
                {
                    creditRepaymentSrc[creditRepaymentData[i].PrmKey] = creditRepaymentData[i];
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCreditRepaymentData>)bsCreditRepayment.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(creditRepaymentSrc.Values);
                    gridViewCreditRepayment.RefreshData();
                });
                #endregion
            }
            else if (cur == creditTradePoolPage)
            {
                #region 交易池
                // creditTradePoolTempSrc is emptied and refilled with the CoptyData result for
                // each stored trade before the pool is calculated. The pool itself comes from
                // creditTradeSrc as last filled by the trade sub-tab.
                creditTradePoolTempSrc.Clear();
                creditTradeSrc.Values.ToList().ForEach(x => creditTradePoolTempSrc.Add(x.CoptyData(x)));
                CalcCreditTradePool(creditTradeSrc.Values.ToList());
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppLiShiCreditTradeDataItem>)bsCreditTradePool.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(creditTradePoolSrc);
                    gridViewCreditTradePool.RefreshData();
                });
                #endregion
            }
            else if (cur == creditRealTimeProfitPage)
            {
                #region 信用实时盈亏
                // CalcCreditProfit fills creditProfitSrc, which the delegate copies into the grid.
                CalcCreditProfit();
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCreditRealTimeProfitData>)bsCreditRealTimeProfit.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(creditProfitSrc);
                    gridViewCreditRealTimeProfit.RefreshData();
                });
                #endregion
            }
            else if (cur == creditBrokerSecuriyPage)
            {
                // Broker securities here, and position quota below, are only requested from the
                // presenter; invoker stays empty for both.
                presenter.AsyncLoadCreditBrokerSecurity();
            }
            else if (cur == creditPostQuota)
            {
                presenter.QueryCreditPositionQuota();
            }
            // Runs or posts the delegate in the same way as reloadForStockPage.
            if (this.InvokeRequired)
                this.BeginInvoke(invoker);
            else
                invoker();
        }

        /// <summary>
        /// Reloads only the selected futures sub-tab, with the same per-page steps as
        /// loadForFuturePages plus a deposit page. Unlike loadForFuturePages, it neither recounts
        /// records nor re-enables the buttons.
        /// </summary>
        private void reloadForFuturePage()
        {
            var invoker = new MethodInvoker(() =>
            {
            });

            TabNavigationPage cur = futureTabPanel.SelectedPage;
            if (cur == ctpOrderPage)
            {
                #region 期货委托
                AppCtpOrderData[] ctpOrderData = presenter.LoadCtpOrders().ToArray();
                foreach (AppCtpOrderData data in ctpOrderData)
                {
                    futureOrderSrc[data.PrmKey] = data;
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCtpOrderData>)bsCtpOrder.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(futureOrderSrc.Values);
                    gridViewCtpOrder.RefreshData();
                });
                #endregion
            }
            else if (cur == ctpTradePage)
            {
                #region 期货成交
                AppCommonFillData[] ctpTradeData = presenter.LoadTrades(true).ToArray();
                foreach (AppCommonFillData data in ctpTradeData)
                {
                    futureTradeSrc[data.PmKey] = data;
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCommonFillData>)bsCtpTrade.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(futureTradeSrc.Values);
                    gridViewCtpTrade.RefreshData();
                });
                #endregion
            }
            else if (cur == ctpAssetPage)
            {
                #region 期货资产
                // Replaces the binding source's DataSource instead of refilling a list, as in
                // loadForFuturePages.
                futureAssetData = presenter.GetCtpAssets();
                invoker = new MethodInvoker(() =>
                {
                    bsCtpAsset.DataSource = futureAssetData;
                    gridViewCtpAsset.RefreshData();
                });
                #endregion
            }
            else if (cur == ctpPositionPage)
            {
                #region 期货持仓
                AppCommonPositionData[] ctpPositionData = presenter.LoadPositions(true).ToArray();
                futurePositionSrc.Clear();
                for (int i = 0; i < ctpPositionData.Length; i++)
                {
                    // Applies the same filter as loadForFuturePages: all rows when the futures
                    // Position0Displayed setting is on, otherwise only rows with Position above
                    // zero.
                    if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed || ctpPositionData[i].Position > 0)
                    {
                        futurePositionSrc.Add(ctpPositionData[i]);
                    }
                }
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCommonPositionData>)bsCtpPosition.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(futurePositionSrc);
                    gridViewCtpPosition.RefreshData();
                });
                #endregion
            }
            else if (cur == ctpDepositePage)
            {
                #region 期货出入金
                // Deposits are loaded with true, as in the other futures loads, and the list is
                // rebuilt each time.
                var _list_ = presenter.LoadDeposite(true);
                futureDepositeSrc.Clear();
                futureDepositeSrc.AddRange(_list_);
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppDepositeData>)bsCtpDeposite.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(futureDepositeSrc);
                    gridViewCtpDeposite.RefreshData();
                });
                #endregion
            }
            else if (cur == ctpTradePoolPage)
            {
                #region 期货交易池
                // Uses futureTradeSrc as last filled by the trade sub-tab or by
                // loadForFuturePages; trades are not reloaded here.
                CalcFutureTrayPool(futureTradeSrc.Values.ToList());
                invoker = new MethodInvoker(delegate ()
                {
                    var datasrc = (List<AppCommonFillData>)bsCtpTradePool.DataSource;
                    datasrc.Clear();
                    datasrc.AddRange(futureTradePoolSrc);
                    gridViewCtpTradePool.RefreshData();
                });
                #endregion
            }
            // Dispatched in the same way as the stock and credit reloads.
            if (this.InvokeRequired)
                this.BeginInvoke(invoker);
            else
                invoker();
        }
    }

}
