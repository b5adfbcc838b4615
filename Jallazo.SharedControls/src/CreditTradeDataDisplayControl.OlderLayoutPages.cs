/*
 * Builds and refreshes the credit trading panel's grids, tab pages and asset summary labels. The
 * init methods turn tuples of field name and caption into grid columns and bind the grids to
 * BindingSources; the basket handler also builds a two-level master/detail grid.
 * StartUpdateGuiTimer starts a one-second timer whose tick marshals one refresh pass to the UI
 * thread. That pass reads the order and trade stores and the is...UpdateNeeded flags, rebuilds
 * only visible pages whose flag is set, and then clears each flag. ClearGui resets the flags and
 * stores, then empties the bindings on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.Common;
using Jallazo.Common.MetaData;

using static Jallazo.Common.Global;


namespace Jallazo.SharedControls {
    public partial class CreditTradeDataDisplayControl : UserControl {
        /// <summary>
        /// Sets up the basket grid each time the multi-level control raises its init event. Both
        /// views get the same colours, no indicator column and no grid lines. Their column lists
        /// are cleared first so a repeated call does not add duplicate columns. gridView1 is the
        /// master level, built from the first tuple table. gridView2 is attached as a detail level
        /// through a relation. The method also replaces tool_tip and hands it to
        /// multiLevelGridControl1.
        /// </summary>
        private void MlgCtrl_OnInitGuiCalled2(object sender, MultiLevelGrid_InitGuiEventArgs e) {
            this.btnRsfFee.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            e.gridView1.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView1.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView1.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView1.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView1.OptionsView.ShowIndicator = false;
            e.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;

            e.gridView2.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView2.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView2.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView2.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView2.OptionsView.ShowIndicator = false;

            e.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;

            e.gridView1.Columns.Clear();
            e.gridView1.OptionsSelection.MultiSelect = false;
            e.gridView2.Columns.Clear();

            // Each tuple holds the field name bound to the row data, the header caption, the
            // header and cell alignment, and whether the cell can be edited. Every entry here is
            // left-aligned and read-only.
            var cols = new[] {//         AppCreditBasketOrderData
                Tuple.Create("BasketName","篮子名称", DevExpress.Utils.HorzAlignment.Near, false),
                Tuple.Create("BuyTradeCnt","买入成交笔数", DevExpress.Utils.HorzAlignment.Near, false),
                Tuple.Create("BuyMoneyStr","买入金额", DevExpress.Utils.HorzAlignment.Near, false),
                Tuple.Create("BuyProfitStr","买入盈亏", DevExpress.Utils.HorzAlignment.Near, false),
                Tuple.Create("BuyFeeStr","买入费用", DevExpress.Utils.HorzAlignment.Near, false),
                Tuple.Create("SellTradeCnt","卖出成交笔数", DevExpress.Utils.HorzAlignment.Near, false),
                Tuple.Create("SellMoneyStr","卖出金额", DevExpress.Utils.HorzAlignment.Near, false),
                Tuple.Create("SellProfitStr","卖出盈亏", DevExpress.Utils.HorzAlignment.Near, false),
                Tuple.Create("SellFeeStr","卖出费用", DevExpress.Utils.HorzAlignment.Near, false),
            };

            // The columns are kept only in this local array. After the method returns they can be
            // reached only through e.gridView1.Columns.
            var gridColumns = new GridColumn[cols.Length];
            for (var n = 0; n < cols.Length; ++n) {
                var column = new GridColumn();
                // The column is added to the view before its properties are set. The view
                // therefore owns it from the start, and FieldName binds it once it is assigned.
                e.gridView1.Columns.Add(column);
                column.Visible = true;
                column.OptionsColumn.AllowEdit = cols[n].Item4;
                column.FieldName = cols[n].Item1;
                column.Caption = cols[n].Item2;
                column.AppearanceHeader.TextOptions.HAlignment = cols[n].Item3;
                column.AppearanceCell.TextOptions.HAlignment = cols[n].Item3;
                gridColumns[n] = column;
            }

            #region 篮子级
            e.gridView2.ViewCaption = "明细";
            // The grid shows gridView2 as a detail beneath each master row. It does this only when
            // that row's data exposes a relation with exactly the name in RelationName; if no
            // relation has that name, no detail rows appear.
            var detailView = new GridLevelNode();
            detailView.LevelTemplate = e.gridView2;
            detailView.RelationName = "TradeList";
            e.gridView2.OptionsView.ShowFooter = false;
            e.gridControl.LevelTree.Nodes.AddRange(new[] {detailView});
            #endregion

            #region 明细表
            // Detail-level columns are field name and caption only. Alignment and editing are
            // fixed in the loop below: every detail column is right-aligned and read-only.
            var cols2 = new[] {//AppCreditTradeData
                Tuple.Create("ServerId","节点号"),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID", "股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("ExchangeChn","交易所"),
                Tuple.Create("DirectionStr","买卖"),
                Tuple.Create("Volume","成交量"),
                Tuple.Create("PriceStr","成交价"),
                Tuple.Create("TradeTime","成交时间"),
            };
            var gridColumns2 = new GridColumn[cols2.Length];
            for (var n = 0; n < cols2.Length; ++n) {
                gridColumns2[n] = new GridColumn();
                e.gridView2.Columns.Add(gridColumns2[n]);
                gridColumns2[n].Visible = true;
                gridColumns2[n].OptionsColumn.AllowEdit = false;
                gridColumns2[n].FieldName = cols2[n].Item1;
                gridColumns2[n].Caption = cols2[n].Item2;
                gridColumns2[n].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridColumns2[n].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            #endregion

            tool_tip = new ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            multiLevelGridControl1.SetToolTip(tool_tip);


        }
        private void setupAssetDisplay() {
            // isMtAccount is set here and decides two things below: whether the asset page may be
            // merged into the position page, and whether the investor column is shown.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.CREDIT);
            // Merging happens only when the credit MergeAssetAndPosition setting is on and the
            // account is not an isMtAccount one. In that case the asset layout group is shown
            // inside the position page, the separate asset tab is hidden, and the position tab
            // takes the asset caption.
            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.MergeAssetAndPosition && !isMtAccount) {
                layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup9.GroupBordersVisible = false;
                tnp_asset.PageVisible = false;
                tnp_position.Caption = "资产";
            }
            else {
                layoutControlGroup9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // In the unmerged case the asset tab is shown only if EnableDataPage last enabled
                // it. Otherwise its visibility is left as it is.
                if (isAssetDftVisible) {
                    tnp_asset.PageVisible = true;
                }
                tnp_position.Caption = "持仓";
            }
            //如果管理户则显示客户号
            if (!this.isMtAccount) {
                this.setInvestorVsn(false);
            }
            else {
                this.setInvestorVsn(true);
            }
        }

        /// <summary>
        /// Shows or hides every column whose FieldName is "InvestorID" in the order, trade and
        /// position column arrays. It returns early while orderColumns is still null, that is,
        /// before InitOrderGrid has built it.
        /// </summary>
        public void setInvestorVsn(bool vsb) {
            if (orderColumns == null) return;
            foreach (var item in orderColumns) {
                if (item.FieldName == "InvestorID") {
                    item.Visible = vsb;
                }
            }
            foreach (var item in tradeColumns) {
                if (item.FieldName == "InvestorID") {
                    item.Visible = vsb;
                }
            }
            foreach (var item in positionColumns) {
                if (item.FieldName == "InvestorID") {
                    item.Visible = vsb;
                }
            }
        }

        private void CkeMergeSell_CheckedChanged(object sender, EventArgs e) {
            // The event is raised with a null sender and null arguments, so handlers cannot tell
            // which checkbox changed from those parameters.
            MergerSell_DoubleClicked?.Invoke(null, null);
        }

        private void CkeMergeBuy_CheckedChanged(object sender, EventArgs e) {
            MergerBuy_DoubleClicked?.Invoke(null, null);
        }

        private void BtnRefsh_MouseClick(object sender, MouseEventArgs e) {
            reloadForCurPage();
        }

        /// <summary>
        /// Runs only after CreditTdLogined succeeds. It raises TradeRefsh_DoubleClicked only when
        /// either today-query flag (cqc_trade or trade) is set. Otherwise it shows a message box
        /// that today's data is still being synchronised.
        /// </summary>
        private void BtnRsfFee_MouseClick(object sender, MouseEventArgs e) {
            if (!CreditTdLogined()) {
                return;
            }
            if (CreditTodayQryFlag.cqc_trade || CreditTodayQryFlag.trade) {
                TradeRefsh_DoubleClicked?.Invoke(null, null);
            }
            else {
                MessageBox.Show("当日数据同步中...");
            }
        }

        /// <summary>
        /// Applies the same login and today-query checks as BtnRsfFee_MouseClick. Before raising
        /// the refresh event it disables btn_Refsh, so further clicks cannot raise it again while
        /// the button stays disabled.
        /// </summary>
        private void reloadForCurPage() {
            if (!CreditTdLogined()) {
                return;
            }
            if (CreditTodayQryFlag.cqc_trade || CreditTodayQryFlag.trade) {
                btn_Refsh.Enabled = false;
                TradeRefsh_DoubleClicked?.Invoke(null, null);
            } 
            else {
                MessageBox.Show("当日数据同步中...");
            }
        }

        /// <summary>
        /// 配置filter
        /// </summary>
        public void SetFilter(bool isShow) {
            // Footers are switched on five views, including the view owned by the nested
            // living-order control.
            this.livingOrderDisplayControl.gridViewLivingOrder.OptionsView.ShowFooter = isShow;
            this.gridViewOrder.OptionsView.ShowFooter = isShow;
            this.gridViewAsset.OptionsView.ShowFooter = isShow;
            this.gridViewPosition.OptionsView.ShowFooter = isShow;
            this.gridViewTrade.OptionsView.ShowFooter = isShow;
        }

        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e) {
            this.OnLivingOrderActionButtonClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// Replaces the position and asset sources with empty lists before the timer starts. The
        /// list for positions is pre-sized for 100 rows. The asset list must be a
        /// List&lt;AppCreditRealTimeCreditInfoData&gt; because the tick casts it to that type.
        /// </summary>
        public void StartUpdateGuiTimer() {
            bsPosition.DataSource = new List<AppCreditPositionData>(100);
            bsAsset.DataSource = new List<AppCreditRealTimeCreditInfoData>();
            // The living-order control's own timer is started only if its tab is visible now.
            // StopUpdateGuiTimer checks the same condition, so the page visibility should not
            // change between the two calls.
            if (tnp_livingOrder.PageVisible) livingOrderDisplayControl.StartUpdateGuiTimer();
            // A WinForms Timer raises Tick on the thread that owns the control. The interval of
            // 1000 ms sets the maximum refresh rate of the grids and labels.
            this.updGuiTimer = new Timer();
            this.updGuiTimer.Tick += this.UpdGuiTimer_Tick;
            this.updGuiTimer.Interval = 1000;
            this.updGuiTimer.Enabled = true;
        }

        /// <summary>
        /// Expects StartUpdateGuiTimer to have run first: updGuiTimer is dereferenced here, and it
        /// is set to null afterwards. A second call in a row would throw a NullReferenceException.
        /// </summary>
        public void StopUpdateGuiTimer() {
            if (tnp_livingOrder.PageVisible) livingOrderDisplayControl.StopUpdateGuiTimer();
            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }


        /// <summary>
        /// Wraps one refresh pass in a delegate. Each section runs only when its update flag is
        /// set, and the order, trade and position sections also need their tab to be visible. The
        /// asset section runs whenever its flag is set, because it also fills the summary labels. A
        /// flag is cleared only after its section has run.
        /// </summary>
        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e) {
            MethodInvoker method = () => {
                if (tnp_order.PageVisible && this.isOrderUpdateNeeded) {
                    // Works on a snapshot list of the store's Values, so the sorts below do not
                    // reorder the store itself.
                    var bindingData = this.stockOrderSrc.Values.ToList();
                    if (DisFlashBack) {
                        // The comparison is negated, so the sort is newest first. For example,
                        // times 09:30 and 10:15 end up with 10:15 on top.
                        bindingData.Sort((x, y) => -x.InsertComparTime.CompareTo(y.InsertComparTime));
                    }

                    var sortedOrder = new List<AppCreditOrderData>();
                    if (BelsaRioRundDescending) {
                        // The LINQ ordering is stable. Rows with the same SkCombOrderId and
                        // IBinfoOrderRund keep the newest-first order from the previous sort.
                        sortedOrder = bindingData
                              .OrderByDescending(x => x.SkCombOrderId)
                              .ThenByDescending(x => x.IBinfoOrderRund)
                              .ToList();
                    }
                    else {
                        sortedOrder = bindingData;
                    }
                    // On the first pass, or after ClearGui has nulled the source, the new list is
                    // attached as the data source. Later passes clear and refill that same list
                    // object in place, so the binding source keeps one list. The cast relies on
                    // InitOrderGrid having attached a List<AppCreditOrderData>.
                    if (bsOrder.DataSource == null) {
                        bsOrder.DataSource = sortedOrder;
                    }
                    else {
                        var bindingList = (List<AppCreditOrderData>)bsOrder.DataSource;
                        bindingList.Clear();
                        bindingList.AddRange(sortedOrder);
                    }
                    gridViewOrder.RefreshData();
                    this.isOrderUpdateNeeded = false;
                }

                if (tnp_trade.PageVisible && this.isTradeUpdateNeeded) {
                    // The focused row handle and the top visible row are saved before rebinding.
                    // They are restored afterwards so the user's selection and scroll position
                    // survive the refresh.
                    var selectIndex = gridViewTrade.FocusedRowHandle;
                    var topIndex = gridViewTrade.TopRowIndex;
                    var bindingData = this.stockTradeSrc.Values.ToList();
                    if (DisFlashBack) {
                        bindingData.Sort((x, y) => -x.TradeComparTime.CompareTo(y.TradeComparTime));
                    }
                    // The trade grid gets a new list on each pass. ResetBindings(false) tells
                    // bound controls that the items changed but the property schema did not.
                    bsTrade.DataSource = bindingData;
                    bsTrade.ResetBindings(false);
                    this.isTradeUpdateNeeded = false;
                    gridViewTrade.SelectRow(selectIndex);
                    gridViewTrade.TopRowIndex = topIndex;
                }

                if (tnp_position.PageVisible && this.isPositionUpdateNeeded) {
                    // Positions are not rebuilt into a new list here; the grid only redraws from
                    // its current data source.
                    gridViewPosition.RefreshData();
                    this.isPositionUpdateNeeded = false;
                }

                // The asset rows are copied into a new list. A null binding source or a null
                // DataSource gives an empty copy, and all totals then stay 0.
                if (this.isAssetUpdateNeeded) {
                    var actSrc = new List<AppCreditRealTimeCreditInfoData>();
                    if (bsAsset != null && bsAsset.DataSource != null) {
                        actSrc.AddRange((List<AppCreditRealTimeCreditInfoData>)bsAsset.DataSource);
                    }
                    // Holds nine totals summed over all accounts plus one ratio. Index 2 is the
                    // day's change in net asset with deposits and withdrawals removed. For
                    // example, NetAsset 105, PreNetAsset 100, Deposit 10 and Withdraw 3 give
                    // 105-100-10+3 = -2.
                    var ast = new double[10];
                    if (actSrc.Count > 0) {
                        for (int i = 0; i < actSrc.Count; i++) {
                            var cur = actSrc[i];
                            ast[0] += cur.TotalAsset;
                            ast[1] += cur.StockMarketValue;
                            ast[2] += cur.NetAsset - cur.PreNetAsset - cur.Deposit + cur.Withdraw;
                            ast[3] += cur.UsefulMoney;
                            ast[4] += cur.UsefulMargin;
                            ast[5] += cur.FrozenCash;
                            ast[6] += cur.FetchLimit;
                            ast[7] += cur.CreditBuyDebt;
                            ast[8] += cur.CreditSellDebt;
                        }
                        // Index 9 is the stock market value divided by the total asset. For
                        // example, 60 divided by 200 gives 0.3, which is shown as a percentage
                        // with two decimals. When the total asset is 0 or less, the ratio stays 0,
                        // which avoids dividing by zero.
                        if (ast[0] > 0) {
                            ast[9] = ast[1] / ast[0];
                        }
                    }

                    // Two parallel label sets each receive all ten values. Position i in each
                    // array receives ast[i]. In t, index 1 is ct_lc_asset3 and index 2 is
                    // ct_lc_asset2; in s, index 9 is labelControl4.
                    var t = new LabelControl[] { ct_lc_asset1, ct_lc_asset3, ct_lc_asset2, ct_lc_asset4, ct_lc_asset5, ct_lc_asset6, ct_lc_asset7, ct_lc_asset8, ct_lc_asset9, ct_lc_asset10 };
                    var s = new LabelControl[] { labelControl1, labelControl3, labelControl2, labelControl5, labelControl6, labelControl7, labelControl8, labelControl9, labelControl10, labelControl4 };
                    // Every value is first written with N2 formatting. Index 9 is then rewritten
                    // as a P2 percentage. Index 2 alone is coloured: up colour when above 0, down
                    // colour when below 0. At exactly 0 the labels keep whatever colour they had
                    // before.
                    for (int i = 0; i < 10; i++) {
                        t[i].Text = String.Format("{0:N2}", ast[i]);
                        s[i].Text = String.Format("{0:N2}", ast[i]);
                        if (i == 9) {
                            t[i].Text = String.Format("{0:P2}", ast[i]);
                            s[i].Text = String.Format("{0:P2}", ast[i]);
                        }
                        else if (i == 2) {
                            if (ast[i] > 0) {
                                t[i].ForeColor = AppConstantString.AppGridMarketUpForeColor;
                                s[i].ForeColor = AppConstantString.AppGridMarketUpForeColor;
                            }
                            else if (ast[i] < 0) {
                                t[i].ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                s[i].ForeColor = AppConstantString.AppGridMarketDownForeColor;
                            }
                        }
                    }
                    gridViewAsset.RefreshData();
                    this.isAssetUpdateNeeded = false;
                }
            }; 
            // The pass is queued only when the window handle exists. If it is skipped, the update
            // flags stay set, so the next tick tries again.
            if (IsHandleCreated) this.BeginInvoke(method);//避免窗口销毁不起作用
        }

        /// <summary>
        /// The enum value is cast straight to an index into lyt_TabPane.Pages.
        /// TradeDataDisplayPageType must therefore list pages in the same order as the tab pane.
        /// </summary>
        public void EnableDataPage(TradeDataDisplayPageType pageType, bool enabled) {
            var idx = (int)pageType;
            this.lyt_TabPane.Pages[idx].PageVisible = enabled;
            if (this.lyt_TabPane.Pages[idx] == tnp_asset) {
                // The asset page's state is also stored in isAssetDftVisible. setupAssetDisplay
                // reads it to decide whether the separate asset tab may come back when the merge
                // setting is off.
                this.isAssetDftVisible = enabled;
            }
        }

        /// <summary>
        /// Switches the panel to basket mode. The two basket tabs are shown, the order, trade,
        /// asset and position tabs are hidden, and the basket-order tab is selected. With those
        /// tabs hidden, the tick's order, trade and position sections stop running.
        /// </summary>
        public void EnabeleDataPageCalcBasketOrder() {
            this.tnp_BasketOrder.PageVisible = true;
            this.tnp_BasketTrade.PageVisible = true;
            this.tnp_order.PageVisible = false;
            this.tnp_trade.PageVisible = false;
            this.tnp_asset.PageVisible = false;
            this.tnp_position.PageVisible = false;
            this.lyt_TabPane.SelectedPage = this.tnp_BasketOrder;
        }


        public void EnableTradePoolPage(bool enabled) {
            this.tnp_TradePoll.PageVisible = enabled;
        }

        public void SetDataPageFocus(TradeDataDisplayPageType pageType) {
            this.lyt_TabPane.SelectedPageIndex = (int)pageType;
        }

        public void SetPositionActVsb(bool visible) {
            // Both layout items are shown or hidden together.
            lciCloseAllPosition.Visibility = lci_add_portfolio.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        public void SetPositionSltColVsb(bool visible) {
            // Column 0 of positionColumns is used as the selection column. It can be edited only
            // while it is visible, and the select-all item follows the same visibility.
            positionColumns[0].Visible = visible;
            positionColumns[0].OptionsColumn.AllowEdit = visible;
            lci_slt_all.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        public void SetPositionActColBtnVsb(int id, bool visible) {
            // id indexes positionActionEditor.Buttons directly. An out-of-range id throws.
            positionActionEditor.Buttons[id].Visible = visible;
        }

        public void ClearGui() {
            // The update flags are cleared before anything else, so a tick that runs in the
            // meantime will not rebind the grids from half-cleared data.
            this.isOrderUpdateNeeded = false;
            this.isTradeUpdateNeeded = false;
            this.isPositionUpdateNeeded = false;
            this.isAssetUpdateNeeded = false;
            // The order and trade stores are cleared on the calling thread. The grid bindings are
            // reset later on the UI thread through BeginInvoke.
            this.stockOrderSrc.Clear();
            this.stockTradeSrc.Clear();
            //清空持仓和资产
            if (IsHandleCreated) BeginInvoke((EventHandler)((object e, EventArgs g) => {
                // Setting bsOrder.DataSource to null makes the next order refresh in the tick
                // attach a new list instead of reusing the old one.
                bsOrder.DataSource = null;
                bsTrade.DataSource = null;
                // The position source is set to null before a new empty list is attached. The
                // binding source therefore detaches from the old list first.
                bsPosition.DataSource = null;
                bsPosition.DataSource = new List<AppCreditPositionData>(100);
                bsAsset.DataSource = new List<AppCreditRealTimeCreditInfoData>();
                this.gridViewPosition.RefreshData();
                this.gridViewAsset.RefreshData();
                // The trade pool and both basket grids are cleared only when their tabs are
                // visible.
                if (this.tnp_TradePoll.PageVisible) {
                    bsCreditTradePool.DataSource = null;
                    this.gridViewCreditTradePool.RefreshData();
                }
                if (tnp_BasketOrder.PageVisible) {
                    multiLevelGridControl.ClearGui();
                }
                if (tnp_BasketTrade.PageVisible) {
                    multiLevelGridControl1.ClearGui();
                }
            }));
        }

        /// <summary>
        /// Reuses the single tnp_userdiy page. Each call replaces the caption and any user control
        /// shown there before.
        /// </summary>
        public void InitUserDiy(string text, UserControl userControl) {
            this.tnp_userdiy.Caption = text;
            this.tnp_userdiy.PageVisible = true;
            tnp_userdiy.Controls.Clear();
            this.tnp_userdiy.Controls.Add(userControl);
        }

        /// <summary>
        /// Each call creates a new tab page. Repeated calls therefore add more tabs and never
        /// replace an earlier one. The page is added to both the Controls and the Pages collections
        /// of lyt_TabPane.
        /// </summary>
        public void AddUserDiy(string text, UserControl userControl) {
            var p = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lyt_TabPane.Controls.Add(p);
            this.lyt_TabPane.Pages.Add(p);
            p.Caption = text;
            p.PageVisible = true;
            p.Controls.Clear();
            p.Controls.Add(userControl);
        }

        private void InitLivingOrderGrid() {
            livingOrderDisplayControl.InitLivingOrderGrid();
        }

        private void InitOrderGrid() {
            this.tnp_order.BackColor = AppConstantString.AppGridBackColor;
            // The binding source starts with a List<AppCreditOrderData> pre-sized for 100 rows.
            // The timer tick casts DataSource back to that exact list type.
            this.bsOrder = new BindingSource();
            bsOrder.DataSource = new List<AppCreditOrderData>(100);
            gridControlOrder.DataSource = this.bsOrder;
            var cols = new[] {
                Tuple.Create("ServerId","节点号"),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID", "股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("DirectionStr","买卖"),
                Tuple.Create("VolumeTotalOriginal","委托数量"),
                Tuple.Create("PriceDispStr","委托价"),
                Tuple.Create("VolumeTraded","已成交数量"),
                Tuple.Create("VolumeUnsettled","未成交数量"),
                Tuple.Create("OrderFuncType","来源"),
                Tuple.Create("InsertTime","委托时间"),
                Tuple.Create("OrderStatusStr","当前状态"),
                Tuple.Create("StatusMsg","消息"),
            };

            // When TradeType is CREDIT, the column set changes: strategy-id and round columns are
            // added and the OrderFuncType column is dropped.
            if (this.TradeType == AutoTradeType.CREDIT) {
                cols = new[] {
                Tuple.Create("ServerId","节点号"),
                Tuple.Create("BinfoOrderId","策略编号"),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID", "股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("DirectionStr","买卖"),
                Tuple.Create("VolumeTotalOriginal","委托数量"),
                Tuple.Create("PriceDispStr","委托价"),
                Tuple.Create("VolumeTraded","已成交数量"),
                Tuple.Create("VolumeUnsettled","未成交数量"),
                Tuple.Create("InsertTime","委托时间"),
                Tuple.Create("OrderStatusStr","当前状态"),
                Tuple.Create("BinfoOrderRund","委托轮次"),
                Tuple.Create("StatusMsg","消息"),
            };
            }


            // The view's columns are cleared before the new ones are added, so running the method
            // again does not duplicate them. orderColumns keeps the new set, which setInvestorVsn
            // then uses.
            gridViewOrder.Columns.Clear();
            this.orderColumns = new GridColumn[cols.Length];
            for (var n = 0; n < cols.Length; ++n) {
                this.orderColumns[n] = new GridColumn();
                gridViewOrder.Columns.Add(this.orderColumns[n]);
                orderColumns[n].Visible = true;
                orderColumns[n].OptionsColumn.AllowEdit = false;
                orderColumns[n].FieldName = cols[n].Item1;
                orderColumns[n].Caption = cols[n].Item2;
                orderColumns[n].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                orderColumns[n].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // The insert-time column is sorted by its raw value, newest first. The grid
                // applies this ordering on top of the list order that the tick produces.
                if ("InsertTime" == orderColumns[n].FieldName) {
                    orderColumns[n].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    orderColumns[n].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            gridViewOrder.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            //选择多行
            gridViewOrder.OptionsSelection.MultiSelect = true;
            gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
        }
    }
}
