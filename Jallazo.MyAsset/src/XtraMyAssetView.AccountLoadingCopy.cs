/*
 * Loads the initial stock-credit and futures account data into this asset view, and runs polling
 * loops that redraw credit and stock assets when a change flag is raised. RunOrders calls the
 * stock, futures and credit loaders in that order, then redraws the total-asset pie. Each loader
 * pulls data from the presenter and merges rows into keyed dictionaries, so a repeated key
 * replaces the earlier row. It then binds sorted snapshot lists to the grid binding sources. The
 * Update* methods only store data and set isCreditAssetChanged or isAssetChanged, or queue work
 * with BeginInvoke; the loops, sleeping 1 to 10 seconds, do the deferred redraw on the UI thread.
 * Selecting some tabs starts a one-time secondary login on the thread pool or sends a query.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.UiEvent;
using Jallazo.SharedControls;
using Jallazo.SharedControls.UiEvent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Filtering;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Loads credit data in a fixed sequence: securities, realtime assets, CQC assets, investor
        /// limits, positions, orders, trades, then conditional orders, margin statistics and
        /// transfers. Investor info must be loaded before the count refresh and the later pie and
        /// tree updates that read it.
        /// </summary>
        private void RunCRTOrders()
        {
            //股票信用 证券资产
            var creditSecurity = presenter.LoadCreditSecurity();
            if (creditSecurity != null)
            {
                // Appends to what mCreditSecuritySrc already holds, without clearing it first.
                mCreditSecuritySrc.AddRange(creditSecurity);
            }

            //信用可用资产
            var creditRealTimeInfo = presenter.LoadCreditRealTimeInfo(false);
            if (creditRealTimeInfo != null)
            {
                // Both results go to the UpdateCreditAsset overload that matches their static
                // type. The second query is only made when the first one returned data.
                UpdateCreditAsset(creditRealTimeInfo);
                var creditAsset2 = presenter.LoadCreditAsset();
                UpdateCreditAsset(creditAsset2);
            }

            //信用cqc可用资产
            var creditCQCRealtimeAsset = presenter.LoadCreditCQCRealTimeInfo();
            // A CQC result is only applied when the list has at least one row.
            if (creditCQCRealtimeAsset != null && creditCQCRealtimeAsset.Count > 0)
            {
                UpdateCQCCreditAsset(creditCQCRealtimeAsset);
            }

            //CQC投资人参数
            m_CreditInfo = presenter.LoadCreditInfo();
            // When CQC investor rows exist they take priority over the single workstation record,
            // even if both are loaded.
            m_CreditInfoSrc = presenter.LoadCreditCQCInfo();

            //股票信用持仓
            if (m_CreditInfoSrc != null && m_CreditInfoSrc.Count > 0)
            {
                //工作站和CQC都有的情况下，先取CQC的数据
                UpdateCreditCQCInvestorInfo();
            }
            else
            {
                if (m_CreditInfo != null)
                {
                    UpdateCreditInvestorInfo();
                }
            }
            doRefreshCreditDetbCount(null);

            //负债合约
            var debts = presenter.LoadCreditDebts();

            var creditPositions = presenter.LoadCreditPositions();
            if (creditPositions != null)
            {
                foreach (var it in creditPositions)
                {
                    // A row is kept if it is a current-zero-position type, or if any of its
                    // current, credit-buy or credit-sell positions is above zero. For example, a
                    // row with CurrentPosition 0, CreditBuyPos 0 and CreditSellPos 100 is kept.
                    if (it.IsCurrZeroPositionType() ||
                        it.CurrentPosition > 0 || it.CreditBuyPos > 0 || it.CreditSellPos > 0)
                    {
                        // Keyed by PrmKey, so a duplicate key keeps only the last row.
                        mCreditPositionSrc[it.PrmKey] = it;
                    }
                }
                UpdatePositionPie(AppAssetType.STOCK_CREDIT);
                // Binds a new list copy of the dictionary values, so later dictionary changes
                // reach the grid only after it is bound again.
                appCreditPositionDataBindingSource.DataSource = mCreditPositionSrc.Values.ToList();
            }
            
            doRefreshCRTPostionCount(0, 0, 0, 0, 0, 0);
            
            //股票买入卖出金额累计
            var creditOrders = presenter.LoadCreditOrders();//委托
            if (creditOrders != null)
            {
                foreach (var it in creditOrders)
                {
                    // Every order goes into the all-orders map, keyed by CQCPKey.
                    mCreditOrderSrc[it.CQCPKey] = it;
                    // Only cancellable orders stay in the live map. An order that was live before
                    // and is no longer cancellable is removed, so it drops off the live grid.
                    if (it.Cancellable())
                    {
                        mCreditLiveOrderSrc[it.CQCPKey] = it;
                    }
                    else
                    {
                        if (mCreditLiveOrderSrc.ContainsKey(it.CQCPKey))
                        {
                            mCreditLiveOrderSrc.Remove(it.CQCPKey);
                        }
                    }
                }

                // The all, live and conditional-order grids are each sorted newest first by
                // InsertComparTime. The third grid keeps only orders whose OrderFuncType passes
                // ArgOrder.
                this.appCreditOrderDataBindingSource.DataSource = mCreditOrderSrc.Values.OrderByDescending(x => x.InsertComparTime).ToList();
                this.appLiveCreditOrderDataBindingSource.DataSource = mCreditLiveOrderSrc.Values.OrderByDescending(x => x.InsertComparTime).ToList();
                this.appCreditArgOrderDataBindingSource.DataSource = mCreditOrderSrc.Values.ToList().FindAll(x=>ArgOrder(x.OrderFuncType)).OrderByDescending(y=>y.InsertComparTime).ToList();
                //信用cqc委托同步检测
                if (Global.CQCCreditLogind && !Global.CreditTodayQryFlag.cqc_order)
                {
                    // If CQC is logged in, the CQC order flag for today is checked; otherwise the
                    // workstation order flag is checked. While the flag checked is unset, the
                    // label shows a syncing message instead of a count.
                    this.ct_lbl_creditOrderCount.Text = "委托数据正在同步中...";
                }
                else if (!Global.CQCCreditLogind && Global.CreditLogined() && !Global.CreditTodayQryFlag.order)
                {
                    this.ct_lbl_creditOrderCount.Text = "委托数据正在同步中...";
                }
                else
                {
                    doRefreshCRTOrderCount(mCreditOrderSrc.Values.ToArray());
                }
            }
            else
            {
                // With no orders returned, the count is refreshed with null.
                doRefreshCRTOrderCount(null);
            }

            var creditTrades = presenter.LoadCreditTrades();//成交
            if (creditTrades != null)
            {
                foreach (var it in creditTrades)
                {
                    // Trades are keyed by PrmKey. The combined average price is calculated after
                    // the map is complete.
                    mCreditTradeSrc[it.PrmKey] = it;
                }
                DoCalcCrtCombTradeAvgPrice();

                // Unlike the order grids, trades are listed oldest first by TradeTime.
                this.appCreditTradeDataBindingSource.DataSource = mCreditTradeSrc.Values.OrderBy(x => x.TradeTime).ToList();

                //信用cqc成交检测
                if (Global.CQCCreditLogind && !Global.CreditTodayQryFlag.cqc_trade)
                {
                    // Uses the same channel choice as for orders, this time with the trade flags.
                    this.ct_lbl_CredittradeCount.Text = "成交数据正在同步中...";
                }
                else if (!Global.CQCCreditLogind && Global.CreditLogined() && !Global.CreditTodayQryFlag.trade)
                {
                    this.ct_lbl_CredittradeCount.Text = "成交数据正在同步中...";
                }
                else
                {
                    doRefreshCreditTradeCount(mCreditTradeSrc.Values.ToArray());
                }
            }
            else
            {
                doRefreshCreditTradeCount(null);
            }

            //市价平仓汇总
            this.LoadCrtCondOrders();
            this.LoadCrtSkPosManDatas(); //工作站、CQC
            presenter.QryCrtCombCondData();

            //保证金统计
            var tmpArgData = presenter.GetMarinStatisticsData();
            // Margin statistics are only pushed when the payload and its data list are non-empty.
            if (tmpArgData != null && tmpArgData.data != null && tmpArgData.data.Count > 0)
            {
                creditAssetViewControl1.UpdateMarinStatisticsData(tmpArgData);
            }

            presenter.LoadCreditTransfer();

            // The currency stays '\0' unless a credit asset exists. In that case no
            // transfer-detail query is sent at all.
            char tmpCurrencyID = '\0';
            //去tcbp查询一下信用的实时划款 => 卡片3
            Jallazo.Common.MetaData.AppCreditTradingAccountData tmpCreditAsset = presenter.GetCreditAsset();
            if (tmpCreditAsset != null)
            {
                tmpCurrencyID = tmpCreditAsset.CurrencyID;
                presenter.CreditReqQryFundTransferDetail(tmpCreditAsset.AccountID, '3', tmpCurrencyID);
            }
            doRefreshCRTOrderActCount();
        }
        /// <summary>
        /// Loads futures data: instruments, assets, positions, orders and trades. Orders and trades
        /// are keyed dictionaries, but positions are appended to a plain list.
        /// </summary>
        private void RunCTPOrders()
        {
            //期货证券
            var lksecurity = PresenterHelper.GetLkSecurity(AppAssetType.FUTURE);
            if (lksecurity != null)
            {
                // Futures instruments are appended to stockInstSrc without clearing it.
                stockInstSrc.AddRange(lksecurity);
            }

            var rst = presenter.LoadAsset(true);
            if (rst != null)
            {
                UpdateCtpAsset(rst);
            }


            var positions = presenter.LoadPositions(true);
            if (positions != null)
            {
                foreach (var it in positions)
                {
                    // Rows with a zero position are only added when the Position0Displayed setting
                    // is on.
                    if (PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed || it.Position > 0)
                    {
                        futurePositionSrc.Add(it);
                    }
                }
                UpdatePositionPie(AppAssetType.FUTURE);
                // Binds the futurePositionSrc collection itself, not a snapshot copy as the credit
                // grid does.
                appCtpPositionDataBindingSource.DataSource = futurePositionSrc;
            }

            var orderQry = presenter.LoadFutureOrders();//委托
            if (orderQry != null)
            {
                foreach (var it in orderQry)
                {
                    ctpOrderSrc[it.PrmKey] = it;
                }
                // Orders are shown newest first by BrokerOrderSeq.
                appCtpOrderDataBindingSource.DataSource =
                    ctpOrderSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
            }

            // Runs even when the query returned null, using whatever ctpOrderSrc already holds.
            doRefreshCTPOrderCount(ctpOrderSrc.Values.ToArray());

            var tradeQry = presenter.LoadTrades(true);//成交
            if (tradeQry != null)
            {
                foreach (var it in tradeQry)
                {
                    // Trades are keyed by PmKey and sorted like the orders.
                    ctpTradeSrc[it.PmKey] = it;
                }
                appCtpTradeDataBindingSource.DataSource =
                    ctpTradeSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
            }
            doRefreshCTPTradeCount(ctpTradeSrc.Values.ToArray());
            if (Global.FutureLogined())
            {
                // The conditional-order query is only sent while futures is logged in.
                presenter.QryCondOrder();
            }
        }

        /// <summary>
        /// The total-asset pie is drawn after all three loaders, so it sees the data they stored.
        /// The updates that these loaders queue with BeginInvoke run later and redraw the pie
        /// again.
        /// </summary>
        private void RunOrders()
        {
            RunSTKOrders();
            RunCTPOrders();
            RunCRTOrders();
            UpdateTotAssetPie();
        }

        
        private void UpdateUITimer_Tick(object sender, EventArgs e)
        {

            // Counts how many of the stock, futures and credit channels are logged in. The count
            // is taken on the UI thread.
            this.BeginInvoke(new Action(() =>
            {
                int cnt = 0;
                if (Global.StockLogined()) { cnt++; };
                if (Global.FutureLogined()) { cnt++; };
                if (Global.CreditLogined()) { cnt++; };

                if (cnt < 2)
                {
                }
                else
                {
                }
            }));
        }

        /// <summary>
        /// Runs the per-channel load, then shows each tab only when its stored user id is
        /// non-empty. This check differs from the Logined() methods that RunLoad uses.
        /// </summary>
        public void MenuCommand_OnViewLoad()
        {
            RunLoad();
            bool isStockLogined = !string.IsNullOrEmpty(Global.LoginedStockUserId);
            bool isFutureLogined = !string.IsNullOrEmpty(Global.LoginedFutureUserId);
            bool isCreditLogined = !string.IsNullOrEmpty(Global.LoginedCreditUserId);
            bool isOptionLogined = !string.IsNullOrEmpty(Global.LoginedOptionUserId);

            this.stkPage.PageVisible = isStockLogined;
            this.futPage.PageVisible = isFutureLogined;
            this.creditPage.PageVisible = isCreditLogined;
            this.optionPage.PageVisible = isOptionLogined;

                // This layout item is only shown when futures is logged in.
                this.layoutControlItem86.Visibility = isFutureLogined ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.optionAstVw.SetCancelOrderVsb(isOptionLogined);
            
                // The first visible tab is selected, in the order stock, futures, credit, option.
                // If none is visible, no page is selected.
                if (isStockLogined)
                {
                    this.trsfContentTabPanel.SelectedPage = this.stkPage;
                }
                else if (isFutureLogined)
                {
                    this.trsfContentTabPanel.SelectedPage = this.futPage;
                }
                else if (isCreditLogined)
                {
                    this.trsfContentTabPanel.SelectedPage = this.creditPage;
                }
                else if (isOptionLogined)
                {
                    this.trsfContentTabPanel.SelectedPage = this.optionPage;
                }
                else this.trsfContentTabPanel.SelectedPage = null;

        }

        /// <summary>
        /// Loads combination orders, tree data, position-management data and conditional orders for
        /// each channel. Each channel is loaded only when it is logged in and presenter is set.
        /// </summary>
        private void RunLoad()
        {
            if (Global.StockLogined() && presenter != null)
            {
                presenter?.LoadStkCombOrders();
                InitStkBelsaRioData();
                this.LoadStkSkPosManDatas(); //工作站、CQC
                this.LoadStkCondOrders();

                // The shareholder columns are shown only when the login has more than one
                // shareholder for that asset type.
                bool moreShareholder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.STOCK);
                this.gridColumn11.Visible = moreShareholder;
                this.gridColumn13.Visible = moreShareholder;
                this.gridColumn18.Visible = moreShareholder;
            }

            if (Global.CreditLogined() && presenter != null)
            {
                presenter?.LoadCrtCombOrders();
                InitCrtBelsaRioData();
                this.LoadCrtSkPosManDatas(); //工作站、CQC
                this.LoadCrtCondOrders();

                bool moreShareholder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.STOCK_CREDIT);
                this.gridColumn94.Visible = moreShareholder;
                this.gridColumn96.Visible = moreShareholder;
                this.gridColumn98.Visible = moreShareholder;
            }
        }


        /// <summary>
        /// One-shot flag, so the V2 stock login is started at most once per view, however often the
        /// tab is reselected. It is set right after the task is queued, not when the login
        /// finishes.
        /// </summary>
        private bool loginStockSkV2 = false;
        private void StkTradeTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            stkSelectedPageIndex = stkTradeTabPanel.SelectedPageIndex;
            switch (stkTradeTabPanel.SelectedPageIndex)
            {
                // Tab index 4 is the stock conditional-order page. Reordering the tabs would
                // change which page triggers the login.
                case 4:
                    //工作站：股票条件单
                    if (Global.SkStockLogined() && !Global.SkV2StockLogined() && !loginStockSkV2)
                    {
                        // The login runs on the thread pool so the tab switch does not block the
                        // UI.
                        Task.Run(() =>
                            {
                                LoginV2Presenter.Instance.loginStockSkywayV2();
                            });
                        loginStockSkV2 = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private bool loginCreditSkV2 = false;
        /// <summary>
        /// Handles the credit tabs by index: 5 starts the one-time V2 credit login, 6 queries CQC
        /// transfers, and 7 queries fund-transfer details on each channel that is logged in.
        /// </summary>
        private void CreditTbPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            switch (creditTbPanel.SelectedPageIndex)
            {
                case 5:
                    //工作站：信用条件单
                    if (Global.SkCreditLogined() && !Global.SkV2CreditLogined() && !loginCreditSkV2)
                    {
                        Task.Run(() =>
                        {
                            LoginV2Presenter.Instance.loginCreditSkywayV2();
                        });
                        loginCreditSkV2 = true;
                    }
                    break;
                case 6:
                    //CQC股票信用可用查询
                    if(Global.CQCCreditLogind) presenter.QryCreditCQCTransfers();
                    break;
                case 7:
                    //CQC股票资金提转信息查询
                    if (Global.CQCCreditLogind) presenter.QryCreditCQCFundTransferDetail();
                    //工作站  股票资金提转信息查询
                    if (Global.CreditTdLogined()){
                        char tmpCurrencyID = '\0';
                        Jallazo.Common.MetaData.AppCreditTradingAccountData tmpCreditAsset = presenter.GetCreditAsset();
                        if (tmpCreditAsset != null)
                        {
                            tmpCurrencyID = tmpCreditAsset.CurrencyID;
                            // Uses the same query as the end of RunCRTOrders, for the current
                            // credit account and currency.
                            presenter.CreditReqQryFundTransferDetail(tmpCreditAsset.AccountID, '3', tmpCurrencyID);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Colours a label by sign: positive is red, negative is green and zero is white. For
        /// example, -0.5 turns the label green.
        /// </summary>
        public void SetLabelColor(double value, LabelControl label)
        {
            if (value > 0)
            {
                label.ForeColor = System.Drawing.Color.Red;
            }
            else if (value < 0)
            {
                label.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                label.ForeColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 更新可用资产和可取资产
        /// </summary>
        /// <param name="data"></param>
        /// <param name="counterData"></param>
        public void UpdateCQCAsset(List<AppAssetData> data, List<AppCounterData> counterData)
        {
            // Does nothing unless both lists are present, then hands both to UpdateToraAsset.
            if (data == null || counterData == null) return;
            UpdateToraAsset(data, counterData);
        }
        /// <summary>
        /// 更新信用证券资产，汇总率
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCQCCreditAsset(List<AppCreditRealTimeCreditInfoData> data)
        {
            // The tree is updated on the calling thread. The remaining-limit value is computed
            // later on the UI thread.
            if (data != null)
            {
                myTreeCreditAssetView.UpdateAsset(data);
            }

            this.BeginInvoke(new EventHandler((c, e) =>
            {
                if (m_CreditInfoSrc != null && data != null && m_CreditInfoSrc.Count > 0)
                {
                    // Remaining limit is the sum of buy plus sell limits minus total debt. For
                    // example, one row with limits of 100000 and 50000 and a debt of 30000 gives
                    // 120000.
                    CrtLeftErDe = m_CreditInfoSrc.Sum(x => x.CreditBuyLimitAmount + x.CreditSellLimitAmount) - data.Sum(x => x.TotalDebt);
                }
            }));
        }

        /// <summary>
        /// 更新总资产
        /// </summary>
        public void UpdateTotAsset()
        {
            // Every presenter query runs inside the queued delegate, on the UI thread. jy sums
            // kyzj, bp sums ofss_JZ2 and fz sums qtzc over all counter rows.
            this.BeginInvoke(new EventHandler((c, e) =>
            {
                var toraAllAsset = presenter.GetToraAllAsset(false);
                var cqcCreditRealAsset = presenter.GetCreditCQCRealTimeInfo();
                var counter = presenter.LoadStcokCounteAsset();
                var ctp = presenter.LoadAsset(true);
                var option = presenter.GetOptionAssets();
                // kyzj and qtzc are parsed as strings; an empty or non-numeric value counts as 0.
                var jy = counter.Sum(x => ParseCounterAmount(x.kyzj));
                var bp = counter.Sum(x => x.ofss_JZ2);
                var fz = counter.Sum(x => ParseCounterAmount(x.qtzc));
                myToalAssetTree.UpdateAssset(toraAllAsset, jy, bp, fz, cqcCreditRealAsset, ctp, option);
            }));
        }

        /// <summary>
        /// Parses with the current culture. For example, "12.5" gives 12.5, and null gives 0
        /// because TryParse fails.
        /// </summary>
        private static double ParseCounterAmount(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// CTP期货资产
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCtpAsset(AppAssetData data)
        {
            // All futures fields are copied on the UI thread. The pie is redrawn before the
            // futures tree.
            this.BeginInvoke(new EventHandler((c, e) =>
            {
                futureAsset = data;
                this.FutAsset = data.AssetTotal;
                this.FutWithdraw = data.Withdraw;
                this.FutDeposit = data.Deposit;
                this.FutTdProfit = data.PositionProfit;
                this.FutFltProfit = data.AssetProfit;
                this.FutMargin = data.AssetMargin;
                this.FutFrzMargin = data.AssetFrozenMargin;
                this.FutAvailable = data.AssetAvailable;
                this.FutWithdrawable = data.AssetWithdrawable;
                this.UpdateTotAssetPie();
                myTreeFutureAssetView.UpdateCtpAssset(data);
            }));
        }
        /// <summary>
        /// When this is null, UpdateCreditInvestorInfo leaves CrtLeftErDe unchanged.
        /// </summary>
        AppCreditRealTimeCreditInfoData creditRealTimeInfo;
        /// <summary>
        /// 信用资产 
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCreditAsset(List<AppCreditRealTimeCreditInfoData> data)
        {
            // The list's contents are replaced, not appended. The UpdateCreditAsset loop redraws
            // it on its next pass.
            if (data == null) return;

            //更新列表数据
            creditRealtimeAssetSrc.Clear();
            creditRealtimeAssetSrc.AddRange(data);
            isCreditAssetChanged = true;
        }

        /// <summary>
        /// 信用普通账户资产更新
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCreditAsset(AppCreditRealTimeCreditInfoData data)
        {

        }


        //更新个人信用可用资产
        private void UpdateCreditInvestorInfo()
        {
            // Total limit is buy plus sell, and the remainder subtracts the realtime debt. For
            // example, limits of 200000 and 100000 with a debt of 50000 give 300000 and 250000.
            // The single record is wrapped in a list so it can reuse the control's CQC list
            // method.
            this.BeginInvoke(new EventHandler((c, e) =>
            {
                CrtErDu = m_CreditInfo.CreditBuyLimitAmount + m_CreditInfo.CreditSellLimitAmount;
                if(this.creditRealTimeInfo != null) CrtLeftErDe = m_CreditInfo.CreditBuyLimitAmount + m_CreditInfo.CreditSellLimitAmount - creditRealTimeInfo.TotalDebt;

            }));
            if (m_CreditInfo != null)
            {
                List<AppCreditInvestorCreditInfoData> tmpList = new List<AppCreditInvestorCreditInfoData>();
                tmpList.Add(m_CreditInfo);
                creditAssetViewControl1.UpdateCreditCQCInvestorInfo(tmpList);
            }
            
        }
        /// <summary>
        /// 更新CQC个人信用可用资产
        /// </summary>
        private void UpdateCreditCQCInvestorInfo()
        {
            this.BeginInvoke(new EventHandler((c, e) =>
            {
                // Sums the limits across every CQC shareholder row.
                CrtErDu = m_CreditInfoSrc.Sum(x => x.CreditBuyLimitAmount + x.CreditSellLimitAmount);
            }));

            creditAssetViewControl1.UpdateCreditCQCInvestorInfo(m_CreditInfoSrc);//more-shareholder
        }


        /// <summary>
        /// 信用资产-工作站
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCreditAsset(List<AppCreditTradingAccountData> data)
        {
            
            // The data is always stored. The redraw flag is only raised without a CQC login,
            // because with CQC the realtime list drives the view.
            creditAsset = data;
            if (!Global.CQCCreditLogind)
            {
                isCreditAssetChanged = true;
            }
        }


        /// <summary>
        /// Runs until ThreadDisposed is set, redrawing credit assets whenever isCreditAssetChanged
        /// is set. It blocks with Thread.Sleep, so it must run off the UI thread.
        /// </summary>
        private void UpdateCreditAsset()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }
                int freq = 5;
                var conf = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit;
                if (conf != null)
                {
                    freq = conf.RefreshFreq;
                }
                // The refresh interval is in seconds, and values outside 1 to 10 fall back to 5.
                // For example, 0 or 15 gives 5, while 3 stays 3.
                if (freq < 1 || freq > 10)
                {
                    freq = 5;
                }
                if (isCreditAssetChanged)
                {
                    // Errors are logged so one failure does not end the loop. GenCreditAsset only
                    // queues UI work, so errors inside that queued work are not caught here.
                    try
                    {
                        GenCreditAsset();
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }

                // The flag is cleared after each pass, whether or not the redraw ran.
                isCreditAssetChanged = false;
                Thread.Sleep(freq * 1000);
            }
        }

        /// <summary>
        /// 向界面添加信用资产
        /// </summary>
        private void GenCreditAsset()
        {
            // 添加信用账户数据
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // With CQC, the total is the sum of TotalAsset plus the AssetJDAvailable of the
                // first row where it is positive, added once. For example, rows of 1000 and 2000,
                // with 300 available on the second, give 3300. Without CQC only the pie is
                // redrawn.
                if (Global.CQCCreditLogind)
                {
                    double creditBatchCosAvl = 0;
                    var row = creditRealtimeAssetSrc.Find(z => z.AssetJDAvailable > 0);
                    if (row != null)
                    {
                        creditBatchCosAvl = row.AssetJDAvailable;
                    }
                    AllCrtTotAsset = creditRealtimeAssetSrc.Sum(x => x.TotalAsset) + creditBatchCosAvl;

                    this.UpdateTotAssetPie();
                    this.UpdateCQCCreditAsset(creditRealtimeAssetSrc);
                    
                    creditAssetViewControl1.UpdateCreditAsset_HeJi(creditRealtimeAssetSrc);
                }
                else
                {
                    this.UpdateTotAssetPie();
                }
            }));
        }

        /// <summary>
        /// The stock counterpart of the credit loop. It reads the interval from
        /// TradeProfitCalc_Stock, clamps it the same way, and calls GenToraAsset when
        /// isAssetChanged is set.
        /// </summary>
        private void UpdateToraAsset()
        {
            while (true)
            {
                if (ThreadDisposed)
                {
                    return;
                }
                int freq = 5;
                var conf = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Stock;
                if (conf != null)
                {
                    freq = conf.RefreshFreq;
                }
                if (freq < 1 || freq > 10)
                {
                    freq = 5;
                }
                if (isAssetChanged)
                {
                    try
                    {
                        GenToraAsset();
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }

                isAssetChanged = false;
                Thread.Sleep(freq * 1000);
            }
        }
    }
}
