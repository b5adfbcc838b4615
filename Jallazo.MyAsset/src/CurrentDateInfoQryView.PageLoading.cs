/*
 * Loads the current day's orders, trades, assets, positions and related data for the stock, credit
 * and futures tabs, in order, from the presenter. Each step fills a keyed dictionary or a list
 * field of this control. It then posts a delegate with BeginInvoke that empties the List behind
 * the matching binding source, copies the field's contents in and refreshes the grid view. Because
 * each posted delegate reads the field when it runs, not when it is posted, a grid shows whatever
 * the field holds at that moment. reloadForCurPage picks the loader for the selected tab, checks
 * the login and query flags, and disables the query and export buttons while loading.
 */
using DevExpress.XtraBars.Navigation;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>
    {
        #region 股票

        /// <summary>
        /// Stock tab: the order grid is posted first, before trades, assets, positions, the trade
        /// pool and profit are loaded and posted. Each later calculation reads fields filled by the
        /// steps before it.
        /// </summary>
        private void loadForStockPages()
        {
            MethodInvoker mi = () => { };

            foreach (var item in presenter.LoadStockOrders())
            {
                presenter.UpdateSecurityName(item);//股票名称，转债名称，债券名称，基金名称
                // Orders are keyed by FundKey so that fund details can be matched to them below.
                // Orders without an OrderSysID fall back to PrmKey, so a fund detail reaches them
                // only if its FundKey equals that PrmKey.
                var fundKey = item.FundKey;
                // 废单顺序时，FundKey与PrmKey相同，fundkey只有资金明细中才保留
                if (string.IsNullOrEmpty(item.OrderSysID)) fundKey = item.PrmKey;
                // RememberStockOrder keeps the order in toraOrderSrc, which the fund-detail loop
                // and the order grid read.
                RememberStockOrder(fundKey, item);
            }

            // Fund details must be applied after every order is remembered. A detail whose FundKey
            // matches no stored order is dropped without notice.
            foreach (var item in presenter.LoadStockOrderFundDetails())
            {
                CurrentDateStockOrderData old;
                if (toraOrderSrc.TryGetValue(item.FundKey, out old))
                {
                    old.UpdateOrderFundDetail(item);
                }
            }

            // Reassigning mi after BeginInvoke does not touch the delegate already queued, so each
            // posted refresh keeps its own body.
            mi = () =>
            {
                List<CurrentDateStockOrderData> src = (List<CurrentDateStockOrderData>)bsStockOrder.DataSource;
                src.Clear();
                src.AddRange(toraOrderSrc.Values);
                gridViewStockOrder.RefreshData();
            };
            // The List is cast from the binding source's DataSource and changed in place, so the
            // DataSource must already hold a List of this element type. A null DataSource or one
            // of another type makes the cast fail inside the posted call.
            BeginInvoke(mi);

            // LoadTrades(false) gives the stock trades; the futures loader calls it with true.
            // PutStockTrade stores each one under its PmKey in toraTradeSrc.
            foreach (AppCommonFillData item in presenter.LoadTrades(false))
            {
                PutStockTrade(item.PmKey, new AppLiShiStockTradeDataItem(item));
            }

            // The average price and the repurchase-bond turnover are worked out over the full
            // trade set. They must run after every trade is stored and before the trade grid's
            // refresh is posted.
            SetStockTradePriceAvg();//计算均价
            CalcRepurchaseBondTurnover(toraTradeSrc.Values);

            mi = () =>
            {
                List<AppLiShiStockTradeDataItem> src = (List<AppLiShiStockTradeDataItem>)bsStockTrade.DataSource;
                src.Clear();
                src.AddRange(toraTradeSrc.Values);
                gridViewStockTrade.RefreshData();
            };
            BeginInvoke(mi);

            foreach (AppAssetData item in presenter.LoadToraAllAsset())
            {
                // The indexer assignment keeps only the last asset row for a repeated PrimaryKey.
                toraAssetSrc[item.PrimaryKey] = item;
            }

            mi = () =>
            {
                List<AppAssetData> src = (List<AppAssetData>)bsStockAsset.DataSource;
                src.Clear();
                src.AddRange(toraAssetSrc.Values);
                gridViewStockAsset.RefreshData();
            };
            BeginInvoke(mi);

            // toraPositionSrc is cleared, then refilled. A row is kept when its type is flagged by
            // IsCurrZeroPositionType or its Position is above zero, so a plain row with Position 0
            // is left out.
            AppCommonPositionData[] posAry = presenter.LoadPositions(false).ToArray();
            toraPositionSrc.Clear();
            for (int i = 0; i < posAry.Length; i++)
            {
                //这里需要进一步控制是否持仓>0
                if (posAry[i].IsCurrZeroPositionType() || posAry[i].Position > 0)
                {
                    toraPositionSrc.Add(posAry[i]);
                }
            }

            mi = () =>
            {
                List<AppCommonPositionData> src = (List<AppCommonPositionData>)bsStockPosition.DataSource;
                src.Clear();
                src.AddRange(toraPositionSrc);
                gridViewStockPosition.RefreshData();
            };
            BeginInvoke(mi);

            // This only sends the fund-transfer query. Nothing from it is read in this method.
            presenter.ToraCQCReqQryFundTransferDetail();
            // CalcTrayPool gets a snapshot list of the stored trades and is expected to fill
            // stockTradePoolSrc, which the next posted delegate copies.
            CalcTrayPool(toraTradeSrc.Values.ToList());
            mi = () =>
            {
                List<AppLiShiStockTradeDataItem> src = (List<AppLiShiStockTradeDataItem>)bsStockTradePool.DataSource;
                src.Clear();
                src.AddRange(stockTradePoolSrc);
                gridViewStockTradePool.RefreshData();
            };
            BeginInvoke(mi);
            // CalcStockProfit runs after trades and positions are loaded and fills stockProfitSrc
            // for the profit grid.
            CalcStockProfit();
            mi = () =>
            {
                List<AppStockRealTimeProfitData> src = (List<AppStockRealTimeProfitData>)bsStockRealTimeProfit.DataSource;
                src.Clear();
                src.AddRange(stockProfitSrc);
                gridViewStockRealTimeProfit.RefreshData();
            };
            BeginInvoke(mi);
        }
        #endregion

        #region 信用
        /// <summary>
        /// Credit orders and trades are loaded and shown without fund details or trade averages, so
        /// these grids can appear before the full credit load.
        /// </summary>
        private void preLoadForCredit()
        {
            MethodInvoker mi = () => { };

            //委托
            foreach (var item in presenter.LoadCreditOrders())
            {
                var fundKey = item.FundKey;
                // 废单顺序时，FundKey与PrmKey相同，fundkey只有资金明细中才保留
                if (string.IsNullOrEmpty(item.OrderSysID)) fundKey = item.PrmKey;
                RememberCreditOrder(fundKey, item);
            }

            //委托数据要先加载出来
            mi = () =>
            {
                List<CurrentDateCreditOrderData> src = (List<CurrentDateCreditOrderData>)bsCreditOrder.DataSource;
                src.Clear();
                src.AddRange(creditOrderSrc.Values);
                gridViewCreditOrder.RefreshData();
            };
            BeginInvoke(mi);

            //成交
            foreach (AppCreditTradeData item in presenter.LoadCreditTrades())
            {
                PutCreditTrade(item.PrmKey, new AppLiShiCreditTradeDataItem(item));
            }
            mi = () =>
            {
                List<AppLiShiCreditTradeDataItem> src = (List<AppLiShiCreditTradeDataItem>)bsCreditTrade.DataSource;
                src.Clear();
                src.AddRange(creditTradeSrc.Values);
                gridViewCreditTrade.RefreshData();
            };
            BeginInvoke(mi);
        }

        /// <summary>
        /// Full credit load, run in order: orders with fund details, trades with average price,
        /// real-time credit info, positions, debts, repayments, the trade pool, profit and broker
        /// securities. A final position-quota query closes the run.
        /// </summary>
        private void loadForCreditPages()
        {
            MethodInvoker mi = () => { };

            //委托
            foreach (var item in presenter.LoadCreditOrders())
            {
                var fundKey = item.FundKey;
                // 废单顺序时，FundKey与PrmKey相同，fundkey只有资金明细中才保留
                if (string.IsNullOrEmpty(item.OrderSysID)) fundKey = item.PrmKey;
                RememberCreditOrder(fundKey, item);
            }
            // As on the stock side, fund details reach only orders already held in creditOrderSrc
            // under the same key.
            foreach (var item in presenter.LoadCreditOrderFundDetails())
            {
                CurrentDateCreditOrderData old;
                if (creditOrderSrc.TryGetValue(item.FundKey, out old))
                {
                    old.UpdateOrderFundDetail(item);
                }
            }
            mi = () =>
            {
                List<CurrentDateCreditOrderData> src = (List<CurrentDateCreditOrderData>)bsCreditOrder.DataSource;
                src.Clear();
                src.AddRange(creditOrderSrc.Values);
                gridViewCreditOrder.RefreshData();
            };
            BeginInvoke(mi);

            //成交
            foreach (AppCreditTradeData item in presenter.LoadCreditTrades())
            {
                PutCreditTrade(item.PrmKey, new AppLiShiCreditTradeDataItem(item));
            }
            // Averages are set once all credit trades are stored and before the trade grid's
            // refresh is posted.
            SetCreditTradePriceAvg();
            mi = () =>
            {
                List<AppLiShiCreditTradeDataItem> src = (List<AppLiShiCreditTradeDataItem>)bsCreditTrade.DataSource;
                src.Clear();
                src.AddRange(creditTradeSrc.Values);
                gridViewCreditTrade.RefreshData();
            };
            BeginInvoke(mi);

            
            //资产
            AppCreditRealTimeCreditInfoData[] rtCreditInfoAry = presenter.LoadCreditRealTimeInfoSrc().ToArray();
            // Each real-time credit info row is wrapped in a new CurrentDateCreditAssetData. The
            // list is cleared first, so a reload does not append to rows from an earlier run.
            creditAssetData.Clear();
            for (int i = 0; i < rtCreditInfoAry.Length; i++)
            {
                AppCreditRealTimeCreditInfoData item = rtCreditInfoAry[i];
                CurrentDateCreditAssetData data = new CurrentDateCreditAssetData();
                data.UpdateRealTimeCreditInfoData(item);
                creditAssetData.Add(data);
            }
            mi = () =>
            {
                List<CurrentDateCreditAssetData> src = (List<CurrentDateCreditAssetData>)bsCreditAsset.DataSource;
                src.Clear();
                src.AddRange(creditAssetData);
                gridViewCreditAsset.RefreshData();
            };
            BeginInvoke(mi);

            //头寸
            AppCreditPositionData[] creditPosAry = presenter.LoadCreditPositions().ToArray();
            creditPositionSrc.Clear();
            for (int i = 0; i < creditPosAry.Length; i++)
            {
                // A row is skipped only when it is not flagged by IsCurrZeroPositionType and its
                // current, credit-buy and credit-sell positions are all zero or below. For
                // example, CurrentPosition 0 with CreditBuyPos 100 is kept.
                if(!creditPosAry[i].IsCurrZeroPositionType() && creditPosAry[i].CurrentPosition <= 0 &&
                    creditPosAry[i].CreditBuyPos <= 0 && creditPosAry[i].CreditSellPos <= 0) 
                    continue;
                creditPositionSrc.Add(creditPosAry[i]);
            }

            mi = () =>
            {
                List<AppCreditPositionData> src = (List<AppCreditPositionData>)bsCreditPosition.DataSource;
                src.Clear();
                src.AddRange(creditPositionSrc);
                gridViewCreditPosition.RefreshData();
            };
            BeginInvoke(mi);

            presenter.CreditCQCReqQryFundTransferDetail();

            //负债金额详细
            foreach (AppCreditCreditDebtData item in presenter.GetCreditDebts())
            {
                // Debts and, below, repayments are keyed by PrmKey, so a repeated key overwrites
                // the earlier row. These dictionaries are not cleared here, so rows from an
                // earlier load stay unless the same key comes again.
                creditDebtSrc[item.PrmKey] = item;
            }
            mi = () =>
            {
                List<AppCreditCreditDebtData> src = (List<AppCreditCreditDebtData>)bsCreditDebt.DataSource;
                src.Clear();
                src.AddRange(creditDebtSrc.Values);
                gridViewCreditDebt.RefreshData();
            };
            BeginInvoke(mi);

            //罚息
            foreach (AppCreditRepaymentData item in presenter.GetCreditRepayments())
            {
                creditRepaymentSrc[item.PrmKey] = item;
            }
            mi = () =>
            {
                List<AppCreditRepaymentData> src = (List<AppCreditRepaymentData>)bsCreditRepayment.DataSource;
                src.Clear();
                src.AddRange(creditRepaymentSrc.Values);
                gridViewCreditRepayment.RefreshData();
            };
            BeginInvoke(mi);

            //=======当日融资融券成交可交收======
            creditTradePoolTempSrc.Clear();

            // 转换成临时数据源，用来计算当日可交收数据
            creditTradeSrc.Values.ToList().ForEach(x => creditTradePoolTempSrc.Add(x.CoptyData(x)));
            //执行计算
            CalcCreditTradePool(creditTradeSrc.Values.ToList());//可交收

            // The pool grid shows creditTradePoolSrc, which CalcCreditTradePool is expected to
            // have filled just above.
            mi = () =>
            {
                List<AppLiShiCreditTradeDataItem> src = (List<AppLiShiCreditTradeDataItem>)bsCreditTradePool.DataSource;
                src.Clear();
                src.AddRange(creditTradePoolSrc);
                gridViewCreditTradePool.RefreshData();
            };
            BeginInvoke(mi);

            // CalcCreditProfit fills creditProfitSrc, copied by the next posted delegate.
            CalcCreditProfit();
            mi = () =>
            {
                List<AppCreditRealTimeProfitData> src = (List<AppCreditRealTimeProfitData>)bsCreditRealTimeProfit.DataSource;
                src.Clear();
                src.AddRange(creditProfitSrc);
                gridViewCreditRealTimeProfit.RefreshData();
            };
            BeginInvoke(mi);

            // Unlike the other grids, this delegate fetches its data inside the posted call. It
            // also creates the backing List, with capacity 1000, when the binding source has none
            // yet.
            mi = () =>
            {
                if (bsCreditBrokerSecuriy.DataSource == null)
                    bsCreditBrokerSecuriy.DataSource = new List<AppCreditBrokerCreditSecurity>(1000);

                var src = (List<AppCreditBrokerCreditSecurity>)bsCreditBrokerSecuriy.DataSource;
                var data_src = presenter.GetCreditBrokerSecurity();
                // When the presenter returns null, the rows already shown are kept and the grid is
                // only refreshed.
                if(data_src != null)
                {
                    src.Clear();
                    src.AddRange(data_src);
                }
                gridViewCrtBrokerSecuriy.RefreshData();

            };
            BeginInvoke(mi);
            presenter.QueryCreditPositionQuota();
        }
        #endregion

        #region 期货
        /// <summary>
        /// Futures tab: orders, trades, assets, positions and the trade pool are loaded in that
        /// order. The last posted delegate updates the record counts and re-enables the query and
        /// export buttons after all earlier grid refreshes are queued.
        /// </summary>
        private void loadForFuturePages()
        {
            MethodInvoker mi = () => { };

            foreach (AppCtpOrderData item in presenter.LoadCtpOrders())
            {
                // Orders and, below, trades are keyed by PrmKey and PmKey. These dictionaries are
                // not cleared, so a reload overwrites matching keys and keeps other earlier rows.
                futureOrderSrc[item.PrmKey] = item;
            }
            mi = () =>
            {
                List<AppCtpOrderData> src = (List<AppCtpOrderData>)bsCtpOrder.DataSource;
                src.Clear();
                src.AddRange(futureOrderSrc.Values);
                gridViewCtpOrder.RefreshData();
            };
            BeginInvoke(mi);

            foreach (AppCommonFillData trade in presenter.LoadTrades(true))
            {
                futureTradeSrc[trade.PmKey] = trade;
            }
            mi = () =>
            {
                List<AppCommonFillData> src = (List<AppCommonFillData>)bsCtpTrade.DataSource;
                src.Clear();
                src.AddRange(futureTradeSrc.Values);
                gridViewCtpTrade.RefreshData();
            };
            BeginInvoke(mi);
            // The asset grid's DataSource is replaced by the object the presenter returns, not
            // filled in place as the other grids are.
            futureAssetData = presenter.GetCtpAssets();
            mi = () =>
            {
                bsCtpAsset.DataSource = futureAssetData;
                gridViewCtpAsset.RefreshData();
            };
            BeginInvoke(mi);

            AppCommonPositionData[] futurePosArr = presenter.LoadPositions(true).ToArray();
            futurePositionSrc.Clear();
            for (int i = 0; i < futurePosArr.Length; i++)
            {
                // When the private setting Position0Displayed is on, every row is shown, including
                // zero or negative positions. Otherwise only rows with Position above zero are
                // shown.
                if (PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed || futurePosArr[i].Position > 0)
                {
                    futurePositionSrc.Add(futurePosArr[i]);
                }
            }

            mi = () =>
            {
                List<AppCommonPositionData> src = (List<AppCommonPositionData>)bsCtpPosition.DataSource;
                src.Clear();
                src.AddRange(futurePositionSrc);
                gridViewCtpPosition.RefreshData();
            };
            BeginInvoke(mi);
            
            presenter.CtpReqQryTransferSerial();

            // The pool is worked out from a snapshot of the stored futures trades and fills
            // futureTradePoolSrc.
            CalcFutureTrayPool(futureTradeSrc.Values.ToList());
            mi = () =>
            {
                List<AppCommonFillData> src = (List<AppCommonFillData>)bsCtpTradePool.DataSource;
                src.Clear();
                src.AddRange(futureTradePoolSrc);
                gridViewCtpTradePool.RefreshData();
            };
            BeginInvoke(mi);

            mi = () =>
            {
                updateCountOfRecords();
                btn_query.Enabled = true;
                btn_Out.Enabled = true;
            };
            this.BeginInvoke(mi);
        }
        #endregion

        #region 事件

        /// <summary>
        /// Reloads only the selected tab. The buttons are disabled first, and each branch decides
        /// whether they are turned back on here, later, or by another caller.
        /// </summary>
        private void reloadForCurPage()
        {
            btn_query.Enabled = false;
            btn_Out.Enabled = false;
            var cursel = this.tabPane1.SelectedPage;
            if(cursel == stockPage)
            {
                // When not logged in, the fund-detail update is called with null and the method
                // returns at once. The buttons stay disabled and the record count is not updated.
                if (!Global.StockTdLogined())
                {
                    UpdateToraOrderFundDetail(null);
                    return;
                }
                // Data is loaded only once today's trade query flags are set. Otherwise a notice
                // is shown and the buttons are re-enabled so the user can try again by hand.
                if (Global.StockTodayQryFlag.cqc_trade || Global.StockTodayQryFlag.trade)
                {
                    preLoadForStock();
                    // Without the Apex login, only the fund-detail query is sent and the buttons
                    // stay disabled here. With it, the stock pages load at once and the buttons
                    // are re-enabled straight after.
                    if (!Global.LoginApexSys)
                        presenter.QryStockOrderFundDetail();
                    else
                    {
                        loadForStockPages();
                        btn_query.Enabled = true;
                        btn_Out.Enabled = true;
                    }
                }
                else
                {
                    // MessageBox.Show is modal, so the buttons are re-enabled only after the
                    // notice is closed.
                    MessageBox.Show("当日数据同步中...");

                    //过几秒再重试，不能用recursive函数，容易死循环。
                    btn_query.Enabled = true;
                    btn_Out.Enabled = true;
                }
            }
            else if (cursel == creditPage)
            {
                // When not logged in, the credit fund-detail update is called with null and the
                // method returns before the record count is posted.
                if (!Global.CreditTdLogined())
                {
                    UpdateCreditOrderFundDetail(null);
                    return;
                }
                //必须要有普通交易才能查询负债数据
                if (Global.CreditTodayQryFlag.cqc_trade || Global.CreditTodayQryFlag.trade) 
                {
                    // The quick order and trade load runs before the fund-detail query is sent.
                    // This path leaves the buttons disabled; EnableToolButtons is a public way to
                    // turn them back on.
                    preLoadForCredit();
                    presenter.QryCreditOrderFundDetail();
                }
                else
                {
                    MessageBox.Show("当日数据同步中...");

                    //过几秒再重试，不能用recursive函数，容易死循环。
                    btn_query.Enabled = true;
                    btn_Out.Enabled = true;
                }
            }
            else if(cursel == futurePage)
            {
                // The futures loader re-enables the buttons itself in its final posted delegate.
                loadForFuturePages();
            }
            else if (cursel == pgOption)
            {
                // When the option trading login is absent, the option view gets null fund details
                // and the method returns with the buttons still disabled.
                if(!Global.OptionTdLogined())
                {
                    optionVw.UpdateOptionOrderFundDtls(null);
                    return;
                }
                presenter.QryOptionOrderFundDetail();
            }
            // Reached only by branches that did not return early. The count update is queued
            // behind any grid refreshes the loaders already posted.
            MethodInvoker mi = () =>
            {
                updateCountOfRecords();
            };
            this.BeginInvoke(mi);
        }

        //在信用界面，但是存在交易途中查询，需要更新按钮状态
        public void EnableToolButtons()
        {
            // Posted with BeginInvoke, so any thread may call this. The counts are updated before
            // the query and export buttons are re-enabled.
            MethodInvoker mi = () =>
            {
                updateCountOfRecords();
                btn_query.Enabled = true;
                btn_Out.Enabled = true;
            };
            this.BeginInvoke(mi);

        }

        #endregion
    }
}
