/*
 * Backs the current-day query control: it exports whatever sits behind the selected sub-tab,
 * tracks which sub-tab is selected, and takes in market, rate, deposit and credit data pushed by
 * the presenter. selectedPage is the shared key, in the form "Group_Index" (for example
 * "Credit_3"). The tab handlers write it, and both the export switch and the title lookup read it,
 * so the same key strings must appear in all three places. Several update methods change the
 * backing collections on the calling thread and then post the binding reset to the UI thread.
 * Market ticks only raise the is…Updated flags and don't refresh any grid directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using DevExpress.XtraEditors;
using System.Data;
using System.Linq;

using Jallazo.SharedControls;
using Jallazo.Framework;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;

using Jallazo.BizAdapter;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// <seealso cref="CreditCurrentDateInfoQryView"/>
    /// <seealso cref="StockCurrentDateInfoQryView"/>
    /// </summary>
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>,
        IViewDisposeGuiDataSource
    {
        #region Export
        /// <summary>
        /// Builds an ExportForm, gives it the title for the current key, and hands Init a snapshot
        /// of the matching source together with its ExportType. It then shows the dialog modally.
        /// ToList copies into a new list, so rows that arrive while the dialog is open don't change
        /// the export. For a key with no case, the dialog opens without Init ever being called.
        /// </summary>
        private void Btn_Out_Click(object sender, EventArgs e)
        {

            ExportForm ef = new ExportForm();
            ef.ExportProgressTitle = GetExportProgressTitle();
            switch (selectedPage)
            {
                case "Stock_0":
                    // Keyed sources are exported through Values, so row order follows the
                    // collection's enumeration order, not the grid's sort.
                    object rows3 = toraOrderSrc.Values.ToList<CurrentDateStockOrderData>();
                    ef.Init(ExportType.CurrentDateStockOrderData, rows3);
                    break;
                case "Stock_1":
                    object rows6 = toraOrderActionLst.ToList<AppToraOrderActionData>();
                    ef.Init(ExportType.CurrentDateStockWithdrawData, rows6);
                    break;
                case "Stock_2":
                    object rows = toraTradeSrc.Values.ToList<AppLiShiStockTradeDataItem>();
                    ef.Init(ExportType.StockTradeDataItem, rows);
                    break;
                case "Stock_3":
                    object rows8 = toraAssetSrc.Values.ToList<AppAssetData>();
                    ef.Init(ExportType.StockAsset, rows8);
                    break;
                case "Stock_4":
                    object rows2 = toraPositionSrc.ToList<AppCommonPositionData>();
                    ef.Init(ExportType.StockPosition, rows2);
                    break;
                case "Stock_5":
                    object rows7 = toraDepositeSrc.ToList<AppDepositeData>();
                    ef.Init(ExportType.CurrentDateStockDepositeData, rows7);
                    break;
                case "Stock_6":
                    object rows4 = stockTradePoolSrc.ToList<AppLiShiStockTradeDataItem>();
                    ef.Init(ExportType.StockTradePool, rows4);
                    break;
                case "Stock_7":
                    object rows5 = stockProfitSrc.ToList<AppStockRealTimeProfitData>();
                    ef.Init(ExportType.StockRealTimeProfitLoss, rows5);
                    break;
                case "Credit_0":
                    object rows9 = creditOrderSrc.Values.ToList<CurrentDateCreditOrderData>();
                    ef.Init(ExportType.CurrentDateInfoQry_Credit_Order, rows9);
                    break;
                case "Credit_1":
                    object rows10 = creditOrderActionLst.ToList<AppToraOrderActionData>();
                    ef.Init(ExportType.Std_Credit_Order_Action, rows10);
                    break;
                case "Credit_2":
                    object rows11 = creditTradeSrc.Values.ToList<AppLiShiCreditTradeDataItem>();
                    ef.Init(ExportType.CurrentDateInfoQry_Credit_Trade, rows11);
                    break;
                case "Credit_3":
                    object rows12 = creditAssetData.ToList<CurrentDateCreditAssetData>();
                    ef.Init(ExportType.CurrentDateInfoQry_Credit_Asset, rows12);
                    break;
                case "Credit_4":
                    object rows13 = creditPositionSrc.ToList<AppCreditPositionData>();
                    ef.Init(ExportType.Std_Credit_Position, rows13);
                    break;
                case "Credit_5":
                    object rows14 = creditDepositeSrc.ToList<AppDepositeData>();
                    ef.Init(ExportType.CurrentDateInfoQry_Credit_Deposite, rows14);
                    break;
                case "Credit_6":
                    object rows15 = creditDebtSrc.Values.ToList<AppCreditCreditDebtData>();
                    ef.Init(ExportType.CurrentDateInfoQry_Credit_Debt, rows15);
                    break;
                case "Credit_7":
                    object rows16 = creditRepaymentSrc.Values.ToList<AppCreditRepaymentData>();
                    ef.Init(ExportType.Std_Credit_Repayment, rows16);
                    break;
                case "Credit_8":
                    //两融现券交易 ----成交汇总
                    object rows17 = creditTradePoolSrc.ToList<AppLiShiCreditTradeDataItem>();
                    ef.Init(ExportType.CurrentDateInfoQry_Credit_TradePool, rows17);
                    break;
                case "Credit_9":
                    //两融股票盈亏 ----实时盈亏
                    object rows18 = creditProfitSrc.ToList<AppCreditRealTimeProfitData>();
                    ef.Init(ExportType.CurrentDateInfoQry_Credit_RealTimeProfitLoss, rows18);
                    break;
                case "Credit_10":
                    // Prefers the list already bound to the grid. If the binding source holds null
                    // or another type, it asks the presenter. If there is no presenter or it
                    // returns null, an empty list is exported rather than null.
                    object rows19 = bsCreditBrokerSecuriy.DataSource as List<AppCreditBrokerCreditSecurity> ?? this.presenter?.GetCreditBrokerSecurity() ?? new List<AppCreditBrokerCreditSecurity>();
                    ef.Init(ExportType.Std_Credit_BrokerCreditSecurity, rows19);
                    break;
                case "Credit_11":
                    object rows20 = bsCreditPostQuota.DataSource as List<AppCreditPositionQuotaData> ?? this.presenter?.GetCreditPostQuota() ?? new List<AppCreditPositionQuotaData>();
                    ef.Init(ExportType.Std_Credit_PostitionQuota, rows20);
                    break;

                case "Future_0":
                    object rows21 = this.futureOrderSrc.Values.ToList<AppCtpOrderData>();
                    ef.Init(ExportType.CurrentDateFutureOrderData, rows21);
                    break;
                case "Future_1":
                    object rows22 = this.futureTradeSrc.Values.ToList<AppCommonFillData>();
                    ef.Init(ExportType.CurrentDateFutureTradeData, rows22);
                    break;
                case "Future_2":
                    // Passed as the object itself, not copied into a list like the other cases.
                    object rows23 = this.futureAssetData;
                    ef.Init(ExportType.CurrentDateFutureAssetData, rows23);
                    break;
                case "Future_3":
                    object rows24 = this.futurePositionSrc.ToList<AppCommonPositionData>();
                    ef.Init(ExportType.CurrentDateFuturePositionData, rows24);
                    break;
                case "Future_4":
                    object rows25 = this.futureDepositeSrc.ToList<AppDepositeData>();
                    ef.Init(ExportType.FutureDepositeData, rows25);
                    break;
                case "Future_5":
                    object rows26 = this.futureMarginRateSrc.Values.ToList<CtpInstrumentMarginRate>();
                    ef.Init(ExportType.Std_FutureMarginRate, rows26);
                    break;
                case "Future_6":
                    object rows27 = this.futureCommRateSrc.Values.ToList<CtpInstCommissionRate>();
                    ef.Init(ExportType.CurrentDateFutureInstCommissionRate, rows27);
                    break;
                case "Future_7":
                    object rows28 = this.futureTradePoolSrc.ToList<AppCommonFillData>();
                    ef.Init(ExportType.CurrentDateFutureTradePool, rows28);
                    break;
                // 期权
                case "Option_0":
                case "Option_1":
                case "Option_2":
                case "Option_3":
                case "Option_4":
                case "Option_5":
                    int n, m1;
                    this.optionVw.Export(ef, out n, out m1);
                    break;
                default:
                    break;
            }
            ef.ShowDialog();
        }
        #endregion Export

        /// <summary>
        /// Maps the same keys as Btn_Out_Click to a progress title for the export dialog. A null or
        /// unknown selectedPage falls to the default title, because a switch on a null string takes
        /// the default branch.
        /// </summary>
        private string GetExportProgressTitle()
        {
            switch (selectedPage)
            {
                case "Stock_0":
                    return "现货-委托";
                case "Stock_1":
                    return "现货-撤单";
                case "Stock_2":
                    return "现货-成交";
                case "Stock_3":
                    return "现货-资金";
                case "Stock_4":
                    return "现货-持仓";
                case "Stock_5":
                    return "现货-银证流水";
                case "Stock_6":
                    return "现货-成交汇总";
                case "Stock_7":
                    return "现货-实时盈亏";
                case "Credit_0":
                    return "两融-委托";
                case "Credit_1":
                    return "两融-撤单";
                case "Credit_2":
                    return "两融-成交";
                case "Credit_3":
                    return "两融-资金";
                case "Credit_4":
                    return "两融-持仓";
                case "Credit_5":
                    return "两融-银证流水";
                case "Credit_6":
                    return "两融-负债";
                case "Credit_7":
                    return "两融-还款";
                case "Credit_8":
                    return "两融-成交汇总";
                case "Credit_9":
                    return "两融-实时盈亏";
                case "Credit_10":
                    return "两融-担保品";
                case "Credit_11":
                    return "两融-持仓额度";
                case "Future_0":
                    return "期货-委托";
                case "Future_1":
                    return "期货-成交";
                case "Future_2":
                    return "期货-资金";
                case "Future_3":
                    return "期货-持仓";
                case "Future_4":
                    return "期货-出入金";
                case "Future_5":
                    return "期货-保证金率";
                case "Future_6":
                    return "期货-手续费率";
                case "Future_7":
                    return "期货-成交汇总";
                case "Option_0":
                    return "期权-委托";
                case "Option_1":
                    return "期权-成交";
                case "Option_2":
                    return "期权-资金";
                case "Option_3":
                    return "期权-持仓";
                case "Option_4":
                    return "期权-资金流水";
                case "Option_5":
                    return "期权-成交汇总";
                default:
                    return "当日信息";
            }
        }

        /// <summary>
        /// Collects the view's rows by index from 0 to RowCount - 1, skipping any index where
        /// GetRow returns null. Each row is cast directly to T, so a row of another type throws
        /// InvalidCastException. The capacity of 1000 is only an initial size; the list grows past
        /// it.
        /// </summary>
        private List<T> getDataRows<T>(GridView gv) where T : class
        {
            List<T> res = new List<T>(1000);
            int end = gv.RowCount;
            for (int i = 0; i < end; i++)
            {
                var r = gv.GetRow(i);
                if (r != null) {
                    res.Add((T)r);
                }
            }
            return res;
        }

        /// <summary>
        /// Rebuilds the key from the sub-tab index, so index 3 gives "Stock_3", which the export
        /// maps to the asset rows.
        /// </summary>
        private void stockTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            selectedPage = string.Format("Stock_{0}", this.stockTabPanel.SelectedPageIndex);
            updateCountOfRecords();
        }
        private void creditTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            selectedPage = string.Format("Credit_{0}", this.creditTabPanel.SelectedPageIndex);
            updateCountOfRecords();
        }
        private void futureTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            selectedPage = string.Format("Future_{0}", this.futureTabPanel.SelectedPageIndex);
            updateCountOfRecords();
        }

        /// <summary>
        /// When the top-level pane changes, the key is rebuilt from that group's current sub-tab,
        /// so returning to a group keeps its last sub-page. Options use optionVw.SelectedPageID
        /// instead of a tab index. An index outside 0–3 leaves selectedPage unchanged, but the
        /// record count is still refreshed.
        /// </summary>
        private void tabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            switch (this.tabPane1.SelectedPageIndex)
            {
                case 0:
                    selectedPage = string.Format("Stock_{0}", this.stockTabPanel.SelectedPageIndex);
                    break;
                case 1:
                    selectedPage = string.Format("Credit_{0}", this.creditTabPanel.SelectedPageIndex);
                    break;
                case 2:
                    selectedPage = string.Format("Future_{0}", this.futureTabPanel.SelectedPageIndex);
                    break;
                case 3:
                    selectedPage = string.Format("Option_{0}", this.optionVw.SelectedPageID);
                    break;
            }
            updateCountOfRecords();
        }


        #region 两融相关

        #region 实时信用账户信息

        public void UpdateCreditAsset(List<AppCreditRealTimeCreditInfoData> data)
        {
        }

        #endregion

        #region 普通信用账户信息
        public void UpdateCreditAsset(AppCreditTradingAccountData data)
        {
        }

        #endregion

        #region 实时信用负债
        public void UpdateCreditRepayment(List<AppCreditRepaymentData> data)
        {
        }
        #endregion

        #region 融资融券交易

        /// <summary>
        /// Recomputes the credit trade summary from the unaggregated temp source. It does nothing
        /// if that source is null. The existing comment explains why it works on item copies. After
        /// CalcCreditTradePool runs, the bound list is emptied and refilled in place from
        /// creditTradePoolSrc, so the grid keeps the same DataSource object and RefreshData is
        /// enough.
        /// </summary>
        private void ck_CheckedChanged(object sender, EventArgs e)
        {
            if (creditTradePoolTempSrc != null)
            {
                List<AppLiShiCreditTradeDataItem> tradeItmList = new List<AppLiShiCreditTradeDataItem>();
                //将对象的值复制到tradePoolTempSrc列表  防止数据被修改 int double转为字符串后会四舍五入
                creditTradePoolTempSrc.ForEach(x => tradeItmList.Add(x.CoptyData(x)));

                CalcCreditTradePool(tradeItmList);
                // Assumes the binding source already holds a List of this type; anything else
                // throws InvalidCastException here.
                var currentCreditStockTradeDataSource = (List<AppLiShiCreditTradeDataItem>)(bsCreditTradePool.DataSource);
                currentCreditStockTradeDataSource.Clear();//每次循环刷新数据前，先将原有的数据源清空
                currentCreditStockTradeDataSource.AddRange(creditTradePoolSrc);

                gridViewCreditTradePool.RefreshData();
            }
        }

        #endregion


        #endregion

        #region update...

        /// <summary>
        /// Marks stock or credit real-time profit as stale when the quote's PrmKey equals the
        /// DispPrmKey of any loaded position. Positions are reloaded on every call. This method
        /// only ever sets the flags to true; nothing is recalculated or redrawn here.
        /// </summary>
        public void UpdateToraMarket(AppMarketData data)
        {
            var posLst = presenter.LoadPositions(false);

            if (posLst != null && posLst.Any(x => x.DispPrmKey == data.PrmKey))
            {
                isStockProfitUpdated = true;
            }

            var posCreditLst = presenter.LoadCreditPositions();

            if (posCreditLst != null && posCreditLst.Any(x => x.DispPrmKey == data.PrmKey))
            {
                isCreditProfitUpdated = true;
            }
        }

        /// <summary>
        /// Recomputes the money margin of the first cached margin rate whose InstrumentID equals
        /// the quote's SecurityId. The formula is long ratio × last price × contract multiplier,
        /// for example 0.1 × 4000 × 10 = 4000. If no rate or future security is found, nothing
        /// changes and the flag stays as it was.
        /// </summary>
        public void UpdateCtpMarket(AppMarketData data)
        {
            var mr = this.futureMarginRateSrc.Values.FirstOrDefault(x => x.InstrumentID == data.SecurityId);
            if (mr != null)
            {
                var fs = PresenterHelper.FindFutureSecurityById(mr.InstrumentID);
                if (fs != null)
                {
                    mr.Margin = mr.LongMarginRatioByMoney * data.LastPrice * fs.VolumeMultiple;
                    isCtpMarginRateUpdated = true;
                }
            }
        }


        public void UpdateCtpOrders(List<AppCtpOrderData> data) {
        }
        public void UpdateCtpTrades(List<AppCommonFillData> data) {
        }


        public void UpdateCtpAsset(AppAssetData ctpAsset)
        {
        }
        public void UpdateCtpPositions(List<AppCommonPositionData> data) {
        }
        /// <summary>
        /// A null list is ignored, but an empty list clears the data. futureDepositeSrc, which the
        /// Future_4 export reads, is replaced on the calling thread. The grid is bound on the UI
        /// thread to a separate list, sorted in descending order of OperateDate + OperateTime.
        /// </summary>
        public void UpdateCtpDeposite(List<AppDepositeData> data)
        {
            if (data != null)
            {
                futureDepositeSrc.Clear();
                futureDepositeSrc.AddRange(data);
                this.BeginInvoke(new EventHandler((object sender, EventArgs args) => {

                    this.bsCtpDeposite.DataSource = data.OrderByDescending(s => s.OperateDate + s.OperateTime).ToList(); ;
                    this.bsCtpDeposite.ResetBindings(false);
                }));
            }
        }
   
        /// <summary>
        /// Rebinds the order grid to a fresh list sorted newest InsertTime first. The top row and
        /// focused row handle are saved before ResetBindings and restored after it, so the refresh
        /// doesn't jump the scroll position or move focus. Any exception is swallowed, which leaves
        /// the previous binding in place.
        /// </summary>
        private void GetstrategyOrders()
        {
            try
            {
                int topIndex = this.gridViewStockOrder.TopRowIndex;
                int rowHandle = this.gridViewStockOrder.FocusedRowHandle;
                this.bsStockOrder.DataSource = toraOrderSrc.Values.OrderByDescending(x => x.InsertTime).ToList();
                this.bsStockOrder.ResetBindings(false);
                this.gridViewStockOrder.TopRowIndex = topIndex;
                this.gridViewStockOrder.FocusedRowHandle = rowHandle;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same rebind pattern as the order grid, sorted by tradeTime newest first. Repurchase-bond
        /// turnover is filled in on the sorted list before it is bound.
        /// </summary>
        private void GetstrategyTrades()
        {
            try
            {
                List<AppLiShiStockTradeDataItem> tradesList = toraTradeSrc.Values.OrderByDescending(x => x.tradeTime).ToList();
                CalcRepurchaseBondTurnover(tradesList);
                int topIndex = this.gridViewStockTrade.TopRowIndex;
                int rowHandle = this.gridViewStockTrade.FocusedRowHandle;
                bsStockTrade.DataSource = tradesList;
                this.bsStockTrade.ResetBindings(false);
                this.gridViewStockTrade.TopRowIndex = topIndex;
                this.gridViewStockTrade.FocusedRowHandle = rowHandle;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// All is used only to visit every trade, since the lambda always returns true. Each trade
        /// is looked up by "securityId.ExchangeStr" in the repurchase bond data. On a match,
        /// turnover becomes volume × par value, for example 10 × 100 = 1000. Trades with no match
        /// keep their existing turnover.
        /// </summary>
        private void CalcRepurchaseBondTurnover(IEnumerable<AppLiShiStockTradeDataItem> tradeData)
        {
            if (tradeData == null) return;

            tradeData.All(x =>
            {
                var bondData = PresenterHelper.LoadRepurchaseBondData(reloadRepurchaseBond)?
                    .Find(t => t.PrmKey == x.securityId + "." + x.ExchangeStr);

                // Cleared after the first lookup, so at most one call per batch passes a reload
                // request. An empty sequence leaves the flag as it was.
                reloadRepurchaseBond = false;
                if (bondData != null)
                    x.turnover = x.volume * bondData.parValue;
                return true;
            });
        }


        #endregion

        #region Ctp

        #region 保证金率
        /// <summary>
        /// Rejects the query with a message box when no contract is chosen; otherwise it sends the
        /// contract's id and exchange to the presenter.
        /// </summary>
        private void BtnMRQry_Click(object sender, EventArgs e)
        {
            if (MRFutureSecurity == null)
            {
                System.Windows.Forms.MessageBox.Show("无效的合约.");
            } else presenter.QryInstrumentMarginRate(MRFutureSecurity.SecurityId, MRFutureSecurity.ExchangeId);
        }
        /// <summary>
        /// Stores the rate by InstrumentID, so a second reply for the same contract replaces the
        /// first. When the future security is known, Margin is computed from the cached last price
        /// (only if a cached quote exists), and the name and exchange are copied from the security.
        /// When it is unknown, the id is used as the name and Margin is left as received. The grid
        /// itself is not rebound here; only the flag is raised.
        /// </summary>
        public void UpdateInstMarginRate(CtpInstrumentMarginRate ctpInstMarginRate)
        {
            if (ctpInstMarginRate == null) return;

            futureMarginRateSrc[ctpInstMarginRate.InstrumentID] = ctpInstMarginRate;

            var fs = PresenterHelper.FindFutureSecurityById(ctpInstMarginRate.InstrumentID);
            if (fs != null)
            {
                var market = PresenterHelper.FindFutureCacheMarket(ctpInstMarginRate.InstrumentID);
                if (market != null)
                {
                    ctpInstMarginRate.Margin = ctpInstMarginRate.LongMarginRatioByMoney * market.LastPrice * fs.VolumeMultiple;
                }
                ctpInstMarginRate.InstrumentName = fs.SecurityName;
                ctpInstMarginRate.ExchangeID = fs.ExchangeId;
            }
            else
            {
                ctpInstMarginRate.InstrumentName = ctpInstMarginRate.InstrumentID;
            }
            isCtpMarginRateUpdated = true;
        }
        #endregion

        #region 手续费率
        /// <summary>
        /// Same guard as the margin-rate query, but it sends a commission-rate query.
        /// </summary>
        private void BtnCRQry_Click(object sender, EventArgs e)
        {
            if (CRFutureSecurity == null)
            {
                System.Windows.Forms.MessageBox.Show("无效的合约.");
            } else presenter.QryInstrumentCommissionRate(CRFutureSecurity.SecurityId, CRFutureSecurity.ExchangeId);
        }
        /// <summary>
        /// Stores the rate by InstrumentID, replacing any earlier entry for that contract. On the
        /// UI thread, it rebinds the grid to all stored rates sorted by UpdateTime newest first and
        /// refreshes the record count.
        /// </summary>
        public void UpdateInstCommissionRate(CtpInstCommissionRate ctpInstCommissionRate)
        {
            if (ctpInstCommissionRate == null) return;
            futureCommRateSrc[ctpInstCommissionRate.InstrumentID] = ctpInstCommissionRate;

            this.BeginInvoke(new Action(() => {
                this.bsCtpCommRate.DataSource = futureCommRateSrc.Values.OrderByDescending(x => x.UpdateTime).ToList(); ;
                this.bsCtpCommRate.ResetBindings(false);
                updateCountOfRecords();
            }));
        }

        #endregion

        #endregion


        #region 信用账户
        /// <summary>
        /// A null or empty list is ignored, so the previous rows stay on screen. On the UI thread,
        /// any item whose name is missing or equals its id gets the credit security's name, or its
        /// id when no security is found. The same list object becomes the DataSource, which the
        /// Credit_10 export reads back.
        /// </summary>
        public void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> data)
        {
            if (data == null || data.Count == 0) return;
            MethodInvoker d = () =>
            {
                data.ForEach(x =>
                 {
                     if (String.IsNullOrEmpty(x.SecurityName) || x.SecurityID == x.SecurityName)
                     {
                         var cs = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                         if (cs != null) x.SecurityName = cs.SecurityName;
                         else x.SecurityName = x.SecurityID;
                     }
                 });

                bsCreditBrokerSecuriy.DataSource = data;
                bsCreditBrokerSecuriy.ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, d);

        }

        /// <summary>
        /// Like UpdateCreditBrokerSecurity, except the name is always overwritten: with the credit
        /// security's name, or with the id when no security is found. Null or empty input leaves
        /// the grid unchanged.
        /// </summary>
        public void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> data)
        {
            if (data == null || data.Count == 0) return;
            MethodInvoker d = () =>
            {
                data.ForEach(x =>
               {
                   var cs = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                   if (cs != null) x.SecurityName = cs.SecurityName;
                   else x.SecurityName = x.SecurityID;
               });

                bsCreditPostQuota.DataSource = data;
                bsCreditPostQuota.ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, d);
        }
        #endregion


        #region 预加载数据: Stock

        /// <summary>
        /// Loads today's stock orders and trades on the calling thread, fills in names, and stores
        /// them in the shared sources. For each of the two grids, it posts a UI update that refills
        /// the existing bound list from those sources.
        /// </summary>
        private void preLoadForStock()
        {


            //委托
            MethodInvoker mi = new MethodInvoker(() => { });

            var rows = presenter.LoadStockOrders().ToArray();

            for (int i = 0; i < rows.Length; i++)
            {
                var order = rows[i];
                presenter.UpdateSecurityName(order);

                // Orders are keyed by FundKey. Orders with no OrderSysID fall back to PrmKey, so
                // they still get a usable key.
                string orderKey = order.FundKey;
                if (string.IsNullOrEmpty(order.OrderSysID)) orderKey = order.PrmKey;
                RememberStockOrder(orderKey, order);
            }

            mi = new MethodInvoker(() =>
            {
                // Refilled in place rather than rebound, so the cast requires that the DataSource
                // is already a List of this type.
                var currentStockOrderDataSource = (List<CurrentDateStockOrderData>)(bsStockOrder.DataSource);
                currentStockOrderDataSource.Clear();//每次循环刷新数据前，先将原有的数据源清空
                currentStockOrderDataSource.AddRange(toraOrderSrc.Values);

                gridViewStockOrder.RefreshData();
            });

            this.BeginInvoke(mi);


            //成交
            var tradeRows = presenter.LoadTrades(false).ToArray();
            for (int i = 0; i < tradeRows.Length; i++)
            {
                var tf = tradeRows[i];
                // Each loaded fill is wrapped as a trade row and stored under its PmKey.
                PutStockTrade(tf.PmKey, new AppLiShiStockTradeDataItem(tf));
            }

            mi = new MethodInvoker(() =>
            {
                var currentStockTradeDataSource = (List<AppLiShiStockTradeDataItem>)(bsStockTrade.DataSource);
                currentStockTradeDataSource.Clear();//每次循环刷新数据前，先将原有的数据源清空
                currentStockTradeDataSource.AddRange(toraTradeSrc.Values);

                gridViewStockTrade.RefreshData();
            });

            this.BeginInvoke(mi);
        }
        #endregion
    }
}
