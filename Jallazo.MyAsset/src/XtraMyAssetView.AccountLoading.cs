/*
 * Loads and refreshes the stock, futures and credit panels of the asset view from the presenter.
 * RunOrders runs the stock, futures and credit loaders in that order and then redraws the
 * total-asset pie. Each loader merges presenter results into keyed dictionaries or lists held on
 * the control and rebinds the grid binding sources from them. Credit and stock asset totals are
 * not drawn directly: updates set isCreditAssetChanged or isAssetChanged, and the polling loops
 * UpdateCreditAsset() and UpdateToraAsset() rebuild the totals on a timed cycle until
 * ThreadDisposed is set. Most screen changes are posted with BeginInvoke so they run on the
 * control's UI thread, while tab-change handlers start second-stage logins and queries only when
 * certain pages are opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;

using DevExpress.XtraEditors;
using System.Threading;


using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl,
          IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Loads the credit account in a fixed sequence: securities, asset figures, investor
        /// limits, debts, positions, orders, trades, conditional and position-management data,
        /// statistics, transfers, and then a fund-transfer detail request for each account.
        /// </summary>
        void RunCRTOrders()
        {
            // AddRange appends, so securities already in mCreditSecuritySrc stay and the new ones
            // follow them.
            var resCreditSec = presenter.LoadCreditSecurity();
            if (resCreditSec != null)
            {
                mCreditSecuritySrc.AddRange(resCreditSec);
            }

            var resCreditRealTimeInfo = presenter.LoadCreditRealTimeInfo(false);
            if(resCreditRealTimeInfo != null)
            {
                // Both results go to an UpdateCreditAsset overload chosen by their type; the list
                // overloads store the data and may set isCreditAssetChanged, so the totals are
                // redrawn later by the polling loop rather than here. The second load runs only
                // when real-time info came back.
                UpdateCreditAsset(resCreditRealTimeInfo);
                var _creditAsset = presenter.LoadCreditAsset();
                UpdateCreditAsset(_creditAsset);
            }

            var cqcCreditRealTimeInfoData = presenter.LoadCreditCQCRealTimeInfo();
            if(cqcCreditRealTimeInfoData != null && cqcCreditRealTimeInfoData.Count >0)
            {
                UpdateCQCCreditAsset(cqcCreditRealTimeInfoData);
            }

            

            m_CreditInfo = presenter.LoadCreditInfo();
            m_CreditInfoSrc = presenter.LoadCreditCQCInfo();
            // A non-empty CQC investor list takes precedence; the single m_CreditInfo record is
            // used only when that list is null or empty, and nothing is shown when both are
            // missing.
            if(m_CreditInfoSrc != null && m_CreditInfoSrc.Count >0)
            {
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

            presenter.LoadCreditDebts();

            var resCreditPos = presenter.LoadCreditPositions();
            if (resCreditPos != null)
            {
                foreach (var pos in resCreditPos)
                {
                    // A position is kept if IsCurrZeroPositionType is true or any of its current,
                    // credit-buy or credit-sell quantities is positive. Keying by PrmKey means a
                    // later record with the same key replaces the earlier one.
                    if(pos.IsCurrZeroPositionType() || pos.CurrentPosition > 0  || 
                      pos.CreditBuyPos > 0 || pos.CreditSellPos > 0 )
                        mCreditPositionSrc[pos.PrmKey] = pos;
                }
                UpdatePositionPie(AppAssetType.CREDIT);
                
                // The binding is posted to the UI thread and receives a ToList snapshot, so later
                // changes to mCreditPositionSrc show only after another assignment.
                this.BeginInvoke(
                    new Action(() =>
                    {
                        appCreditPositionDataBindingSource.DataSource =
                            mCreditPositionSrc.Values.ToList();
                    })
                );
            }
            doRefreshCRTPostionCount(0, 0, 0, 0, 0, 0);


            var resCreditOrd = presenter.LoadCreditOrders();

            if (resCreditOrd != null)
            {
                foreach (var ord in resCreditOrd)
                {
                    // Every order is stored in mCreditOrderSrc, while mCreditLiveOrderSrc holds
                    // only cancellable ones. An order that was live earlier and now reports not
                    // cancellable is removed from the live set, so it leaves the live grid while
                    // staying in the full list.
                    mCreditOrderSrc[ord.CQCPKey] = ord;
                    if (ord.Cancellable())
                    {
                        mCreditLiveOrderSrc[ord.CQCPKey] = ord;
                    }
                    else
                    {
                        if (mCreditLiveOrderSrc.ContainsKey(ord.CQCPKey))
                        {
                            mCreditLiveOrderSrc.Remove(ord.CQCPKey);
                        }
                    }
                }

                // All three views are sorted newest first by InsertComparTime; the third keeps
                // only orders whose OrderFuncType passes ArgOrder.
                appCreditOrderDataBindingSource.DataSource =
                            mCreditOrderSrc.Values.OrderByDescending((x) => x.InsertComparTime).ToList();
                appLiveCreditOrderDataBindingSource.DataSource =
                            mCreditLiveOrderSrc.Values.OrderByDescending((x) => x.InsertComparTime).ToList();
                appCreditArgOrderDataBindingSource.DataSource =
                            mCreditOrderSrc.Values.ToList().FindAll(x => ArgOrder(x.OrderFuncType)).OrderByDescending((x) => x.InsertComparTime).ToList();

                // While today's order query is still pending, the label shows a syncing message
                // instead of a count: a CQC session checks the cqc_order flag, and a plain credit
                // login checks the order flag. In all other cases the count is computed from
                // mCreditOrderSrc.
                if (Global.CQCCreditLogind && !Global.CreditTodayQryFlag.cqc_order)
                {
                    ct_lbl_creditOrderCount.Text = "委托数据正在同步中...";
                }
                else if(!Global.CQCCreditLogind && Jallazo.Common.Global.CreditLogined()  && !Global.CreditTodayQryFlag.order)
                {
                    ct_lbl_creditOrderCount.Text = "委托数据正在同步中...";
                }
                else
                {
                    doRefreshCRTOrderCount(mCreditOrderSrc.Values.ToArray());
                }
            }
               
            else
            {
                doRefreshCRTOrderCount(null);
            }

            

            var resCreditTrd = presenter.LoadCreditTrades();
            if (resCreditTrd != null)
            {
                foreach (var trd in resCreditTrd)
                {
                    // Trades are keyed by PrmKey, so a repeated key overwrites. Average prices are
                    // computed only after every trade is merged and before the grid is bound, and
                    // the grid lists trades oldest first.
                    mCreditTradeSrc[trd.PrmKey] = trd;
                }

                DoCalcCrtCombTradeAvgPrice();

                appCreditTradeDataBindingSource.DataSource =
                                    mCreditTradeSrc.Values.OrderBy((x) => x.TradeTime).ToList();

                // Uses the same syncing rule as orders, but with the cqc_trade and trade flags.
                if(Global.CQCCreditLogind && !Global.CreditTodayQryFlag.cqc_trade)
                {
                    ct_lbl_CredittradeCount.Text = "成交数据正在同步中...";
                }
                else if(!Global.CQCCreditLogind&&Global.CreditLogined() && !Global.CreditTodayQryFlag.trade)
                {
                    ct_lbl_CredittradeCount.Text = "成交数据正在同步中...";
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

            LoadCrtCondOrders();

            LoadCrtSkPosManDatas();

            presenter.QryCrtCombCondData();

            var marinStatisticsData = presenter.GetMarinStatisticsData();
            // Statistics are passed to the asset control only when they contain at least one data
            // row.
            if(marinStatisticsData != null && marinStatisticsData.data != null && marinStatisticsData.data.Count > 0)
            {
                creditAssetViewControl1.UpdateMarinStatisticsData(marinStatisticsData);
            }

            presenter.LoadCreditTransfer();

            char currencyID = '\0';
            var crtAccs = presenter.LoadCreditAsset();
            // Sends one fund-transfer detail request for each credit account, with code '3' and
            // that account's own currency. After the loop, currencyID holds the last account's
            // value.
            foreach(var _data in crtAccs)
            {
                currencyID = _data.CurrencyID;
                presenter.CreditReqQryFundTransferDetail(_data.AccountID, '3',currencyID);
            }

            doRefreshCRTOrderActCount();
        }

       

        /// <summary>
        /// Loads futures data: securities first, then the asset, positions, orders and trades.
        /// Conditional orders are queried last, and only when a futures session is logged in.
        /// </summary>
        void RunCTPOrders()
        {

            //行情数据逻辑提前
            var resCtpSec = PresenterHelper.GetLkSecurity(AppAssetType.FUTURE);

            if (resCtpSec != null)
            {
                stockInstSrc.AddRange(resCtpSec);
            }

            //期货---------------------------------
            var resCtp = presenter.LoadAsset(true);
            if (resCtp != null)
            {
                UpdateCtpAsset(resCtp);
            }
                
            var resCtpPos = presenter.LoadPositions(true);
            if (resCtpPos != null)
            {
                foreach (var pos in resCtpPos)
                {
                    // Zero positions are added only when the private Position0Displayed setting is
                    // on. The grid is bound to futurePositionSrc itself, not to a copy.
                    if(PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed || pos.Position > 0)
                        futurePositionSrc.Add(pos);
                }
                UpdatePositionPie(AppAssetType.FUTURE);


                appCtpPositionDataBindingSource.DataSource = futurePositionSrc;
            }

            var resCtpOrd = presenter.LoadFutureOrders();
            if (resCtpOrd != null)
            {
                foreach (var ord in resCtpOrd)
                {
                    ctpOrderSrc[ord.PrmKey] = ord;
                }

                // Orders are keyed by PrmKey and shown with the highest BrokerOrderSeq first.
                appCtpOrderDataBindingSource.DataSource =
                            ctpOrderSrc.Values.OrderByDescending((x) => x.BrokerOrderSeq).ToList();
            }
            // The count is refreshed even when the load returned null, using whatever ctpOrderSrc
            // already holds.
            doRefreshCTPOrderCount(ctpOrderSrc.Values.ToArray());

            var resCtpTrd = presenter.LoadTrades(true);
            if (resCtpTrd != null)
            {
                foreach (var trd in resCtpTrd)
                {
                    // Trades are keyed by PmKey, so a repeated key overwrites the earlier trade.
                    ctpTradeSrc[trd.PmKey] = trd;
                }

                appCtpTradeDataBindingSource.DataSource =
                                    ctpTradeSrc.Values.OrderByDescending((x) => x.BrokerOrderSeq).ToList();
            }
            doRefreshCTPTradeCount(ctpTradeSrc.Values.ToArray());

            if(Global.FutureLogined())
            {
                presenter.QryCondOrder();
            }
        }


        void RunOrders()
        {
            RunSTKOrders();
            RunCTPOrders();

            RunCRTOrders();

            // Runs after all three loaders so the pie includes every account's data.
            UpdateTotAssetPie();
        }

        void UpdateUITimer_Tick(object sender, EventArgs e)
        {
            BeginInvoke(new Action(
                    () =>
                    {
                        // Counts the logged-in sessions among stock, futures and credit on the UI
                        // thread; for example, stock plus credit gives 2. The early return applies
                        // when fewer than two are logged in.
                        int ordNum = 0;
                        ordNum = (Jallazo.Common.Global.StockLogined()) ? (ordNum + 1) : ordNum;
                        ordNum = (Jallazo.Common.Global.FutureLogined()) ? (ordNum + 1) : ordNum;
                        ordNum = (Jallazo.Common.Global.CreditLogined()) ? (ordNum + 1) : ordNum;
                        if (ordNum < 2)
                        {
                            return;
                        }
                    }
                ));
        }

        /// <summary>
        /// After RunLoad, each account tab is shown only when that account's logged-in user ID is
        /// non-empty. The selected page follows the priority stock, futures, credit, option, and
        /// becomes null when none is logged in.
        /// </summary>
        public void MenuCommand_OnViewLoad()
        {
            RunLoad();

            bool isStkVsb = !string.IsNullOrEmpty(Global.LoginedStockUserId);
            bool isCTPVsb = !string.IsNullOrEmpty(Global.LoginedFutureUserId);
            bool isCRTVsb = !string.IsNullOrEmpty(Global.LoginedCreditUserId);
            bool isOptionVsb = !string.IsNullOrEmpty(Global.LoginedOptionUserId);

            stkPage.PageVisible = isStkVsb;
            futPage.PageVisible = isCTPVsb;
            creditPage.PageVisible = isCRTVsb;
            optionPage.PageVisible = isOptionVsb;

            // This layout item is visible only when a futures user is logged in.
            layoutControlItem86.Visibility = isCTPVsb ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            optionAstVw.SetCancelOrderVsb(isOptionVsb);

            if(isStkVsb)
            {
                trsfContentTabPanel.SelectedPage = stkPage;
            }
            else if (isCTPVsb)
            {
                trsfContentTabPanel.SelectedPage = futPage;
            }
            else if (isCRTVsb)
            {
                trsfContentTabPanel.SelectedPage = creditPage;
            }
            else if(isOptionVsb)
            {
                trsfContentTabPanel.SelectedPage = optionPage;
            }
            else
                trsfContentTabPanel.SelectedPage = null;
        }

        /// <summary>
        /// For each logged-in stock or credit session, loads combination orders, basket data,
        /// position-management data and conditional orders. The three shareholder columns for that
        /// account are shown only when ContinsMoreShareHolder returns true.
        /// </summary>
        void RunLoad()
        {
            if (Jallazo.Common.Global.StockLogined() && presenter != null)
            {
                presenter?.LoadStkCombOrders();

                InitStkBelsaRioData();

                LoadStkSkPosManDatas();

                LoadStkCondOrders();

                var hasMoreSH = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.STOCK);

                gridColumn11.Visible = hasMoreSH;
                gridColumn13.Visible = hasMoreSH;
                gridColumn18.Visible = hasMoreSH;
            }

            if(Jallazo.Common.Global.CreditLogined() && presenter != null)
            {
                presenter?.LoadCrtCombOrders();

                InitCrtBelsaRioData();

                LoadCrtSkPosManDatas();

                LoadCrtCondOrders();

                var hasMoreSH = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.CREDIT);

                gridColumn94.Visible = hasMoreSH;
                gridColumn96.Visible = hasMoreSH;
                gridColumn98.Visible = hasMoreSH;
            }
                
        }

        

        /// <summary>
        /// Records the chosen stock page. On page 4 it starts the second-stage stock login on a
        /// thread-pool task, so the UI thread is not blocked. loginStockSkV2 is set as soon as the
        /// task starts, so revisiting the page never starts a second attempt, even if the first has
        /// not finished.
        /// </summary>
        private void StkTradeTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            stkSelectedPageIndex = stkTradeTabPanel.SelectedPageIndex;

            switch(stkTradeTabPanel.SelectedPageIndex)
            {
                case 4:
                    if (Global.SkStockLogined() && !Global.SkV2StockLogined() && !loginStockSkV2)
                    {
                        System.Threading.Tasks.Task.Run(new Action(() => {
                             LoginV2Presenter.Instance.loginStockSkywayV2();
                        }));
                        loginStockSkV2 = true;
                    }
                        
                    break;
                default:
                    return;
            }
        }

        private void CreditTbPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Page 5 starts the second-stage credit login once, using the same guard as the stock
            // tab. Page 6 rebinds the basket grid only if isCrtBelsaRioUpdated is set, then clears
            // that flag. Pages 7 and 8 run their queries on each visit.
            switch(creditTbPanel.SelectedPageIndex)
            {
                case 5:
                    if (Global.SkCreditLogined() && !Global.SkV2CreditLogined() && !loginCreditSkV2)
                    {
                        System.Threading.Tasks.Task.Run(new Action(() => {
                             LoginV2Presenter.Instance.loginCreditSkywayV2();
                        }));
                        loginCreditSkV2 = true;
                    }
                    break;
                case 6:
                    if(isCrtBelsaRioUpdated)
                    {
                        // Baskets are ordered by insert time; the two -1 arguments are passed
                        // through unchanged to the control.
                        crtGTBasketMlgCtrl.UpdateDataSource(crtBelsaRioSrc.Values.OrderBy((x) => x.BelsaRioInsertTime), -1, -1);
                        isCrtBelsaRioUpdated = false;
                    }
                    break;
                case 7:  //转账查询
                    if (Global.CQCCreditLogind)
                        presenter.QryCreditCQCTransfers();
                    break;
                case 8:  //资金查询
                    if(Global.CQCCreditLogind)
                        presenter.QryCreditCQCFundTransferDetail();

                    // A CQC session and a trading-server login can both be active, and in that
                    // case both fund queries are sent.
                    if (Global.CreditTdLogined())
                    {
                        char currencyID = '\0';
                        var crtAccs = presenter.LoadCreditAsset();
                        foreach (var _data in crtAccs)
                        {
                            currencyID = _data.CurrencyID;
                            presenter.CreditReqQryFundTransferDetail(_data.AccountID, '3',currencyID);
                        }
                    }
                    break;
                default:
                    break;
            }
            
        }

        /// <summary>
        /// Positive values are shown in red, negative in green, and zero in white. NaN fails both
        /// comparisons, so it is also shown in white.
        /// </summary>
        public void SetLabelColor(double value,LabelControl label)
        {
            if(value > 0)
            {
                label.ForeColor = Color.Red;
            }
            else if(value < 0)
            {
                label.ForeColor = Color.Green;
            }
            else
            {
                label.ForeColor = Color.White;
            }

        }

        public void UpdateCQCAsset(List<AppAssetData> data,List<AppCounterData> counterData)
        {
            // Nothing is updated unless both lists are present.
            if (data == null || counterData == null)
            {
                return;
            }

            UpdateToraAsset(data, counterData);
        }

        /// <summary>
        /// The tree is updated on the calling thread, and the remaining credit is computed on the
        /// UI thread. Remaining credit is the sum of buy plus sell limits over all investor records
        /// minus the summed TotalDebt; for example, limits 100+50 and 200+0 with debt 120 gives 350
        /// - 120 = 230. When data is null, both steps are skipped.
        /// </summary>
        public void UpdateCQCCreditAsset(List<AppCreditRealTimeCreditInfoData> data)
        {
            if (data != null)
            {
                myTreeCreditAssetView.UpdateAsset(data);
                
            }

            this.BeginInvoke(new EventHandler((c, d) =>
            {
                if (m_CreditInfoSrc != null &&
                    data != null && m_CreditInfoSrc.Count > 0)
                {
                    CrtLeftErDe = m_CreditInfoSrc.Sum((x)=>x.CreditBuyLimitAmount+x.CreditSellLimitAmount) - data.Sum((x) => x.TotalDebt);
                }
            }));
        }

        public void UpdateTotAsset()
        {
            // All asset sources are read inside the UI-thread callback, so they reflect the
            // presenter's state when the callback runs, not when this method was called.
            this.BeginInvoke(new EventHandler((c, d) =>
            {
                var totStkAsset = presenter.GetToraAllAsset(false);
                var toralCreditRealTimeData = presenter.GetCreditCQCRealTimeInfo();
                var counterAssets = presenter.LoadStcokCounteAsset();
                var _futureAsset = presenter.LoadAsset(true);
                var optAsset = presenter.GetOptionAssets();

                // An empty or non-numeric kyzj or qtzc text counts as 0.
                var _toralStkavailableFund = counterAssets.Sum((x) => ParseOrZero(x.kyzj));
                // ofss_JZ2 is summed as it is, with no parsing, unlike the two text fields.
                var _toralStkwithrawal = counterAssets.Sum((x) => x.ofss_JZ2);
                var _toralStkmoney = counterAssets.Sum((x) => ParseOrZero(x.qtzc));
                myToalAssetTree.UpdateAssset(totStkAsset, _toralStkavailableFund, _toralStkwithrawal, _toralStkmoney,
                                                  toralCreditRealTimeData,_futureAsset,optAsset);
            }));
        }

        public void UpdateCtpAsset(AppAssetData data)
        {
            // Copies the futures asset fields into the view properties on the UI thread, then
            // redraws the total-asset pie and the futures tree from the same data.
            this.BeginInvoke(new EventHandler((c, d) =>
            {
                futureAsset = data;

                FutAsset = data.AssetTotal;
                FutWithdraw = data.Withdraw;
                FutDeposit = data.Deposit;
                FutTdProfit = data.PositionProfit;
                FutFltProfit = data.AssetProfit;
                FutMargin = data.AssetMargin;
                FutFrzMargin = data.AssetFrozenMargin;
                FutAvailable = data.AssetAvailable;
                FutWithdrawable = data.AssetWithdrawable;
                UpdateTotAssetPie();

                myTreeFutureAssetView.UpdateCtpAssset(data);
            }));
        }
        
        /// <summary>
        /// Replaces the whole real-time list rather than merging into it. A null argument is
        /// ignored and leaves the flag untouched. The flag is read by the credit polling loop.
        /// </summary>
        public void UpdateCreditAsset(List<AppCreditRealTimeCreditInfoData> data)
        {
            if (data == null)
            {
                return;
            }

            creditRealtimeAssetSrc.Clear();
            creditRealtimeAssetSrc.AddRange(data);

            isCreditAssetChanged = true;
        }

        public void UpdateCreditAsset(AppCreditRealTimeCreditInfoData data)
        {
        }

        /// <summary>
        /// Only called when m_CreditInfo is non-null. The posted callback sets the total limit as
        /// buy plus sell, and sets the remaining credit only when creditRealTimeInfo exists. The
        /// single record is wrapped in a list so the CQC display method can show it.
        /// </summary>
        void UpdateCreditInvestorInfo()
        {
            this.BeginInvoke(new EventHandler((c, d) =>
            {

                CrtErDu = m_CreditInfo.CreditBuyLimitAmount + m_CreditInfo.CreditSellLimitAmount;
                if (creditRealTimeInfo != null)
                    CrtLeftErDe = m_CreditInfo.CreditBuyLimitAmount + m_CreditInfo.CreditSellLimitAmount - creditRealTimeInfo.TotalDebt;
            }));

            if (m_CreditInfo != null)
            {
                List<AppCreditInvestorCreditInfoData> listData = new List<AppCreditInvestorCreditInfoData>();
                listData.Add(m_CreditInfo);
                creditAssetViewControl1.UpdateCreditCQCInvestorInfo(listData);
            }
        }

        /// <summary>
        /// The total limit is summed over every CQC investor record; for example, two records with
        /// limits 100+50 and 200+0 give 350.
        /// </summary>
        void UpdateCreditCQCInvestorInfo()
        {
            this.BeginInvoke(new EventHandler((c, d) =>
            {
                CrtErDu = m_CreditInfoSrc.Sum((x) => x.CreditBuyLimitAmount + x.CreditSellLimitAmount);
            }));

            creditAssetViewControl1.UpdateCreditCQCInvestorInfo(m_CreditInfoSrc);
        }

        /// <summary>
        /// The list is always stored. Under a CQC session the flag is not raised, so CQC totals are
        /// driven only by the real-time list overload.
        /// </summary>
        public void UpdateCreditAsset(List<AppCreditTradingAccountData> data)
        {
            creditAsset = data;
            if (Global.CQCCreditLogind)
                return;

            isCreditAssetChanged = true;
            
        }

        /// <summary>
        /// Polling loop that returns only when ThreadDisposed is set and blocks with Thread.Sleep,
        /// so running it on the UI thread would freeze the control. The interval comes from
        /// RefreshFreq, and values outside 1 to 10 fall back to 5; for example, 0 or 15 gives 5
        /// seconds and 3 gives 3 seconds.
        /// </summary>
        void UpdateCreditAsset()
        {
            while(true)
            {
                if (ThreadDisposed)
                {
                    return;
                }

                int sleepSecond = 5;

                var creditCfg = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit;
                if(creditCfg != null)
                {
                    sleepSecond = creditCfg.RefreshFreq;
                }

                if(sleepSecond <1 || sleepSecond > 10)
                {
                    sleepSecond = 5;
                }

                if (isCreditAssetChanged)
                {
                    try
                    {
                        GenCreditAsset();
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and the loop keeps running.
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }

                // The flag is cleared after every pass, even when the rebuild threw, so a failed
                // pass is not retried until another update sets the flag again.
                isCreditAssetChanged = false;

                Thread.Sleep(sleepSecond * 1000);
            }
           

        }

        /// <summary>
        /// Only posts the work to the UI thread and returns at once. As a result, exceptions raised
        /// inside the posted work are not caught by the polling loop's try/catch.
        /// </summary>
        void GenCreditAsset()
        {
            MethodInvoker act = new MethodInvoker(() =>
            {
                if (Jallazo.Common.Global.CQCCreditLogind)
                {

                    double _AllocAmount = 0;
                    // The CQC credit total is the sum of TotalAsset over all records plus the
                    // AssetJDAvailable of the first record where it is positive. For example,
                    // totals 1000 and 500 with a first positive value of 200 give 1700, and 0 is
                    // added when no record qualifies.
                    var resultCreditInfo = creditRealtimeAssetSrc.Find((z) => z.AssetJDAvailable > 0);
                    if (resultCreditInfo != null)
                    {
                        _AllocAmount = resultCreditInfo.AssetJDAvailable;
                    }

                    AllCrtTotAsset = creditRealtimeAssetSrc.Sum((x) => x.TotalAsset) + _AllocAmount;
                    UpdateTotAssetPie();

                    UpdateCQCCreditAsset(creditRealtimeAssetSrc);

                    creditAssetViewControl1.UpdateCreditAsset_HeJi(creditRealtimeAssetSrc);
                }
                else
                {
                    // Outside a CQC session, only the pie is redrawn.
                    UpdateTotAssetPie();
                }
            });

            this.BeginInvoke(act);
        }

        /// <summary>
        /// Same polling cycle as the credit loop, driven by the stock refresh setting and the
        /// isAssetChanged flag, and calling GenToraAsset. It uses the same 1 to 10 second range,
        /// the same fallback to 5 seconds, and clears the flag after every pass.
        /// </summary>
        void UpdateToraAsset()
        {
            while (true)
            {
                if(ThreadDisposed)
                {
                    return;
                }

                int sleepSecond = 5;

                var stockCfg = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Stock;
                if(stockCfg != null)
                {
                    sleepSecond = stockCfg.RefreshFreq;
                }

                if(sleepSecond <1 || sleepSecond > 10)
                {
                    sleepSecond = 5;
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
                Thread.Sleep(sleepSecond * 1000);
            }
        }
    }
}
