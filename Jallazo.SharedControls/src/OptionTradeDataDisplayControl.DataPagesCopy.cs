/*
 * Refreshes an options trading display's order, trade, position, combination-order and asset views
 * from in-memory source collections, and lets callers show, focus and place its tab pages.
 * updateGui runs on the UI thread. For each visible page whose dirty flag is set, it rebinds or
 * refreshes that page's grid, restores the user's row position and clears the flag. Asset totals
 * are recomputed whenever their flag is set. ClearGui empties the source collections and bindings.
 * The order and trade grids are built from (field, caption, format) tuples, and the trade grid can
 * get an action column whose two buttons raise OnTradeDataActionClicked.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using TradeOutGridColumArgs = System.Collections.Generic.List<System.Tuple<string, string, string>>;

namespace Jallazo.SharedControls {
    public partial class OptionTradeDataDisplayControl : UserControl {
        /// <summary>
        /// All work is posted with BeginInvoke, so it runs later on the UI thread and the caller
        /// returns without waiting. Each dirty flag is read when the delegate runs, not when it is
        /// posted.
        /// </summary>
        private void updateGui(object sender, EventArgs e) {
            this.BeginInvoke((MethodInvoker) delegate {
                // When the order page is hidden, isOrderUpdateNeeded stays set, so the rebind
                // happens on the first call after the page becomes visible.
                if (tnp_order.PageVisible && isOrderUpdateNeeded) {
                    // Focus and scroll position are captured before rebinding because
                    // ResetBindings rebuilds the rows and would otherwise lose them.
                    int index = gridViewOrder.FocusedRowHandle;
                    int topIndex = gridViewOrder.TopRowIndex;

                    int ExSHOrderCount = 0;
                    int ExSZOrderCount = 0;
                    // A single sorted snapshot, newest OrderTime first, feeds both the exchange
                    // counts and the binding, so the two always agree.
                    var bindOrderList = stockOrderSrc.Values.OrderByDescending(x => x.OrderTime).ToArray();
                    foreach (var order in bindOrderList) {
                        // Orders with no OrderSysID are left out of the counts only; they are
                        // still bound and shown, since bindOrderList is not filtered.
                        if (string.IsNullOrEmpty(order.OrderSysID)) {
                            continue;
                        }

                        // Only SSE and SZE orders are counted. Any other exchange type adds to
                        // neither total.
                        switch (order.ExchangeIDType) {
                            case TTORATstpSPExchangeIDType.SSE:
                                ExSHOrderCount++;
                                break;
                            case TTORATstpSPExchangeIDType.SZE:
                                ExSZOrderCount++;
                                break;
                            default:
                                break;
                        }
                    }

                    doRefreshOrderCount(ExSHOrderCount, ExSZOrderCount);
                    // A fresh list is bound on every refresh, so the grid never holds the snapshot
                    // array itself.
                    bsOrder.DataSource = bindOrderList.ToList();
                    bsOrder.ResetBindings(false);
                    isOrderUpdateNeeded = false;

                    // Position is restored by row handle, so the selection stays on the same
                    // screen row rather than following a particular order when new rows arrive.
                    gridViewOrder.SelectRow(index);
                    gridViewOrder.TopRowIndex = topIndex;
                }

                if (tnp_trade.PageVisible && isTradeUpdateNeeded) {
                    int index = gridViewTrade.FocusedRowHandle;
                    int topIndex = gridViewTrade.TopRowIndex;
                    // The trade list is bound as a List<AppOptionTradeData>.
                    // GridViewTrade_CustomRowCellEdit casts DataSource to that type to pick each
                    // row's button colours.
                    bsTrade.DataSource = stockTradeSrc.Values.OrderByDescending(x => x.TradeTime).ToList();
                    bsTrade.ResetBindings(false);
                    isTradeUpdateNeeded = false;

                    gridViewTrade.SelectRow(index);
                    gridViewTrade.TopRowIndex = topIndex;
                    // The count is taken from the whole unsorted value set, not from the bound
                    // list.
                    doRefreshOPTTradeCount(stockTradeSrc.Values.ToArray());
                }

                if (tnp_position.PageVisible && isPositionUpdateNeeded) {
                    // Holding the lock on bsPosition makes this refresh wait for any other code
                    // that locks the same object. The position grid is refreshed in place rather
                    // than rebound.
                    lock (bsPosition) {
                        gridViewPosition.RefreshData();
                    }
                  
                    // DoOrderChangeCKEStatus runs once per change in position count. befPostionCnt
                    // remembers the last count handled, so equal counts skip the call.
                    if (curPostionCnt != befPostionCnt) {
                        DoOrderChangeCKEStatus();
                        befPostionCnt = curPostionCnt;
                    }
                    isPositionUpdateNeeded = false;
                }

                // Combination-order inputs are refreshed in place without replacing the data
                // source.
                if (tnp_Arg.PageVisible && isCombOrderNeeded) {
                    gvComOrderInputs.RefreshData();
                    isCombOrderNeeded = false;
                }

                // Unlike the grids, asset totals are recomputed whether or not the asset page is
                // visible.
                if (isAssetUpdateNeeded) {
                    double TotalProfit = 0;
                    double TotalAsset = 0;
                    double TotalMargin = 0;
                    double TotalWithdrawable = 0;
                    double UseableAmount = 0;
                    double FrznCash = 0;
                    double TotalFrznMargin = 0;
                    double TotalMarketValue = 0;

                    // Totals are summed over a snapshot of every asset record. For example,
                    // TotAsset values of 1000.5 and 2000 give 3000.5, which "N2" shows with two
                    // decimals and the current culture's group separator.
                    foreach (var opvalue in stockAssetSrc.ToArray()) {
                        TotalProfit = TotalProfit + opvalue.TotPostProfit;
                        TotalAsset = TotalAsset + opvalue.TotAsset;
                        TotalMargin = TotalMargin + opvalue.CurrMargin;
                        TotalWithdrawable = TotalWithdrawable + opvalue.FetchLimit;
                        UseableAmount = UseableAmount + opvalue.UsefulMoney;
                        FrznCash = FrznCash + opvalue.FrozenCash;
                        TotalFrznMargin = TotalFrznMargin + opvalue.FrozenMargin;
                        TotalMarketValue = TotalMarketValue + opvalue.TotMarketValue;
                    }

                    {
                        // The total profit drives both the value text and the colour of the two
                        // profit labels.
                        var val = TotalProfit;
                        lblProfit.Text = val.ToString("N2");
                        lblAsset.Text = TotalAsset.ToString("N2");
                        lblMargin.Text = TotalMargin.ToString("N2");
                        lblWithdrable.Text = TotalWithdrawable.ToString("N2");
                        lblUseful.Text = UseableAmount.ToString("N2");
                        lblFrznCash.Text = FrznCash.ToString("N2");
                        lblFrznMargin.Text = TotalFrznMargin.ToString("N2");
                        lblMarketValue.Text = TotalMarketValue.ToString("N2");
                        // A profit of exactly zero leaves the previous colour in place. A label
                        // that was showing a loss keeps the down colour when profit returns to 0.
                        if (val > 0) {
                            this.lblProfit.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                        }
                        else if (val < 0) {
                            this.lblProfit.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                        }

                        {
                            // The same eight totals are mirrored into a second set of labels.
                            // lc_mt_asset3 carries profit and takes the same up/down colour rule.
                            lc_mt_asset3.Text = val.ToString("N2");
                            lc_mt_asset1.Text = TotalAsset.ToString("N2");
                            lc_mt_asset7.Text = TotalMargin.ToString("N2");
                            lc_mt_asset4.Text = TotalWithdrawable.ToString("N2");
                            lc_mt_asset5.Text = UseableAmount.ToString("N2");
                            lc_mt_asset6.Text = FrznCash.ToString("N2");
                            lc_mt_asset9.Text = TotalFrznMargin.ToString("N2");
                            lc_mt_asset2.Text = TotalMarketValue.ToString("N2");

                            if (val > 0) {
                                this.lc_mt_asset3.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                            }
                            else if (val < 0) {
                                this.lc_mt_asset3.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                            }
                        }
                    }

                    {
                        // Despite its name, topIndex holds the focused row handle, which is put
                        // back after the asset source is rebound.
                        int topIndex = gridViewAsset.FocusedRowHandle;
                        // bsAsset is bound to stockAssetSrc itself rather than to the snapshot
                        // used for the totals.
                        bsAsset.DataSource = stockAssetSrc;
                        bsAsset.ResetBindings(false);
                        isAssetUpdateNeeded = false;
                        gridViewAsset.FocusedRowHandle = topIndex;
                    }
                }
            });
        }
        /// <summary>
        /// The enum's numeric value is used directly as a page index, so TradeDataDisplayPageType
        /// values must follow the page order in lyt_TabPane.
        /// </summary>
        public void EnableDataPage(TradeDataDisplayPageType pageType, Boolean enabled) {
            int index = (int)pageType;
            lyt_TabPane.Pages[index].PageVisible = enabled;
        }
        /// <summary>
        /// Uses the same enum-to-index mapping as EnableDataPage to choose the selected page.
        /// </summary>
        public void SetDataPageFocus(TradeDataDisplayPageType pageType) {
            int index = (int)pageType;
            lyt_TabPane.SelectedPageIndex = index;
        }
        public void SetDataPageLocation(DevExpress.XtraEditors.Alignment alignment) {
            lyt_TabPane.TabAlignment = alignment;
        }

        /// <summary>
        /// The four position tool items are shown or hidden together. LayoutVisibility.Never also
        /// removes them from the layout instead of leaving blank space.
        /// </summary>
        public void EnablePositionPageToolArea(Boolean enabled) {
            DevExpress.XtraLayout.Utils.LayoutVisibility visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (!enabled) {
                visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            lciPositionSelectAll.Visibility = visibility;
            lciPositionUntiSelectAll.Visibility = visibility;
            lciCloseAllPosition.Visibility = visibility;
            lciOptionPositionEmpty.Visibility = visibility;
        }

        /// <summary>
        /// Clearing the flags first means an updateGui delegate that runs afterwards finds nothing
        /// to rebind. The source collections are emptied immediately, on the calling thread.
        /// </summary>
        public void ClearGui() {
            this.isOrderUpdateNeeded = false;
            this.isTradeUpdateNeeded = false;
            this.isPositionUpdateNeeded = false;
            this.isAssetUpdateNeeded = false;
            this.isCombOrderNeeded = false;

            stockOrderSrc.Clear();
            stockTradeSrc.Clear();
            stockAssetSrc.Clear();
            combOrderSrc.Clear();
            // Binding sources are only touched on the UI thread. From another thread the reset is
            // posted and happens later than the collection clears above.
            if (this.InvokeRequired) {
                this.BeginInvoke(new EventHandler((object e, EventArgs g) => {
                    bsOrder.DataSource = null;
                    bsTrade.DataSource = null;
                    bsAsset.DataSource = null;
                    // The position source gets a new empty list, with room for 1000 entries,
                    // instead of null, unlike the other binding sources.
                    bsPosition.DataSource = new List<AppOptionPositionData>(1000);
                    bsCombOrderInputs.DataSource = null;
                }));
            }
            else {
                bsOrder.DataSource = null;
                bsTrade.DataSource = null;
                bsAsset.DataSource = null;
                bsPosition.DataSource = new List<AppOptionPositionData>(1000);
                bsCombOrderInputs.DataSource = null;
            }
        }

        private void InitLivingOrderGrid() {
        }

        /// <summary>
        /// Binding the source to the AppOptionOrderData type first gives the grid its schema before
        /// any order data exists.
        /// </summary>
        private void InitOrderGrid() {
            tnp_order.BackColor = AppConstantString.AppGridBackColor;
            simpleButton1.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            simpleButton1.ForeColor = System.Drawing.Color.White;
            this.bsOrder = new BindingSource();
            this.bsOrder.DataSource = typeof(AppOptionOrderData);
            this.gridControlOrder.DataSource = bsOrder;
            this.gridControlOrder.MouseDoubleClick += GridControlOrder_MouseDoubleClick;
            // Each tuple holds a property name on AppOptionOrderData, the column caption and a
            // numeric format string, where empty means no format.
            var orderOutColArgs = new TradeOutGridColumArgs(){
                new Tuple<string, string, string>("InvestorID", "客户号",""),
                new Tuple<string, string, string>("ShareholderID", "股东代码",""),
                new Tuple<string, string, string>("SecurityID", "代码",""),
                new Tuple<string, string, string>("SecurityName", "名称",""),
                new Tuple<string, string, string>("ChnExchangeID","交易所",""),
                new Tuple<string, string, string>("DirectionID","方向",""),
                new Tuple<string, string, string>("OffsetID","开平",""),
                new Tuple<string, string, string>("HedgeID","投保",""),
                new Tuple<string, string, string>("Price", "委托价","N2"),
                new Tuple<string, string, string>("Volume", "委托数量",""),
                new Tuple<string, string, string>("VolumeTraded", "已成交数量",""),
                new Tuple<string, string, string>("VolumeUnfilled", "未成交数量",""),
                new Tuple<string, string, string>("OrderTime", "委托时间",""),
                new Tuple<string, string, string>("OrderStatus", "委托状态",""),
                new Tuple<string, string, string>("StatusMsg", "消息",""),
                new Tuple<string, string, string>("ServerId", "节点号","")
            };
            // Columns are rebuilt in tuple order, and orderColumns keeps references to them in
            // that same order.
            this.gridViewOrder.Columns.Clear();
            orderColumns = new GridColumn[orderOutColArgs.Count];
            for (int i = 0; i < orderOutColArgs.Count; ++i) {
                orderColumns[i] = new GridColumn();
                this.gridViewOrder.Columns.Add(orderColumns[i]);
                orderColumns[i].Visible = true;
                orderColumns[i].OptionsColumn.AllowEdit = false;
                orderColumns[i].FieldName = orderOutColArgs[i].Item1;
                orderColumns[i].Caption = orderOutColArgs[i].Item2;
                orderColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                orderColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // The view sorts OrderTime descending by value, so the on-screen order holds even
                // if the bound list were unsorted.
                if (orderColumns[i].FieldName == "OrderTime") {
                    orderColumns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    orderColumns[i].SortOrder = ColumnSortOrder.Descending;
                }
            }

            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewOrder.OptionsSelection.MultiSelect = true;
            // Listen for the RowCellStyle event.     
            this.gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
        }

        /// <summary>
        /// Clicking the label recounts active orders on demand.
        /// </summary>
        private void Ct_lbl_refOrderActCount_MouseClick(object sender, MouseEventArgs e) {
            doRefreshOrderActCount();
        }

        /// <summary>
        /// The active-order count is also refreshed each time the order page becomes the selected
        /// page.
        /// </summary>
        private void Lyt_TabPane_SelectedPageIndexChanged(object sender, EventArgs e) {
            if (lyt_TabPane.SelectedPage == this.tnp_order) {
                doRefreshOrderActCount();
            }
        }

        /// <summary>
        /// Builds the trade grid like the order grid, bound first to the AppOptionTradeData type,
        /// and can append an editable action column.
        /// </summary>
        private void InitTradeGrid() {
            tnp_trade.BackColor = AppConstantString.AppGridBackColor;
            this.bsTrade = new BindingSource();
            this.bsTrade.DataSource = typeof(AppOptionTradeData);
            this.gridControlTrade.DataSource = bsTrade;
            this.gridControlTrade.MouseDoubleClick += GridControlTrade_MouseDoubleClick;

            var tradeOutGridColums = new TradeOutGridColumArgs(){
                new Tuple<string, string, string>("InvestorID", "客户号",""),
                new Tuple<string, string, string>("ShareholderID", "股东代码",""),
                new Tuple<string, string, string>("SecurityID", "代码",""),
                new Tuple<string, string, string>("SecurityName", "名称",""),
                new Tuple<string, string, string>("ChnExchangeID","交易所",""),
                new Tuple<string, string, string>("DirectionID","方向",""),
                new Tuple<string, string, string>("OffsetID","开平",""),
                new Tuple<string, string, string>("HedgeID","投保",""),
                new Tuple<string, string, string>("Volume", "成交量",""),
                new Tuple<string, string, string>("Price", "成交价","f4"),
                new Tuple<string, string, string>("TradeTime", "成交时间",""),
                new Tuple<string, string, string>("TradeAmount", "成交金额","N2"),
                new Tuple<string, string, string>("ServerId", "节点号","")
            };
            this.gridViewTrade.Columns.Clear();
            tradeColumns = new GridColumn[tradeOutGridColums.Count];
            for (int i = 0; i < tradeOutGridColums.Count; ++i) {
                tradeColumns[i] = new GridColumn();
                this.gridViewTrade.Columns.Add(tradeColumns[i]);
                tradeColumns[i].Visible = true;
                tradeColumns[i].OptionsColumn.AllowEdit = false;
                tradeColumns[i].FieldName = tradeOutGridColums[i].Item1;
                tradeColumns[i].Caption = tradeOutGridColums[i].Item2;
                tradeColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                tradeColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // Only tuples with a non-empty third item get a numeric display format. With "f4",
                // a price of 0.12345 shows as 0.1235, and TradeAmount uses "N2".
                if (!string.IsNullOrEmpty(tradeOutGridColums[i].Item3)) {
                    tradeColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    tradeColumns[i].DisplayFormat.FormatString = tradeOutGridColums[i].Item3;
                }
            }

            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.OptionsSelection.MultiSelect = true;
            this.gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;

            // EnableTradeActionColumn is read only here, so changing it after the grid is
            // initialised does not add or remove the column.
            if (!this.EnableTradeActionColumn) return;
            tradeActionCol = new GridColumn();
            this.gridViewTrade.Columns.Add(tradeActionCol);
            tradeActionCol.Visible = true;
            tradeActionCol.OptionsColumn.AllowEdit = true;
            tradeActionCol.Caption = "操作";
            tradeActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            tradeActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // The default button is removed so that the editor holds just the two buttons added
            // below.
            tradeActionEditor = new RepositoryItemButtonEdit();
            tradeActionEditor.Buttons.Clear();
            this.gridControlTrade.RepositoryItems.Add(tradeActionEditor);
            tradeActionCol.ColumnEdit = tradeActionEditor;
            tradeActionEditor.AutoHeight = false;
            //按钮控件
            var btn_chase = new EditorButton() {
                Caption = "追单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            var btn_shift_dir = new EditorButton() {
                Caption = "反向单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            btn_chase.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            btn_shift_dir.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#39E365");
            tradeActionEditor.Buttons.AddRange(new EditorButton[] { btn_chase, btn_shift_dir });
            // HideTextEditor leaves only the buttons visible in the cell, with no text box beside
            // them.
            tradeActionEditor.TextEditStyle = TextEditStyles.HideTextEditor;
            tradeActionEditor.ButtonClick += TradeActionEditor_ButtonClick;
            tradeActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tradeActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tradeActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            tradeActionEditor.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            tradeActionEditor.Buttons[0].AppearanceHovered.BackColor = System.Drawing.Color.Red;
            tradeActionEditor.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;
            tradeActionEditor.Buttons[1].Appearance.BackColor = System.Drawing.Color.Green;
            tradeActionEditor.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;
            tradeActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            tradeActionEditor.Buttons[1].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            // The clone keeps the same buttons, tags and click handler but swaps the two buttons'
            // colours. GridViewTrade_CustomRowCellEdit assigns it to rows that are not buys.
            tradeActionEditor_clone = (RepositoryItemButtonEdit)tradeActionEditor.Clone();
            tradeActionEditor_clone.Buttons[1].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            tradeActionEditor_clone.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;
            tradeActionEditor_clone.Buttons[1].AppearanceHovered.BackColor = System.Drawing.Color.Red;
            tradeActionEditor_clone.Buttons[1].AppearanceHovered.ForeColor = System.Drawing.Color.White;
            tradeActionEditor_clone.Buttons[0].Appearance.BackColor = System.Drawing.Color.Green;
            tradeActionEditor_clone.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            tradeActionEditor_clone.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            tradeActionEditor_clone.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;
            //注册控件绘制
            this.gridViewTrade.CustomRowCellEdit += this.GridViewTrade_CustomRowCellEdit;
        }

        /// <summary>
        /// Called for each cell the trade view draws or edits. Only cells in the action column are
        /// changed.
        /// </summary>
        private void GridViewTrade_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
            if (e.Column != this.tradeActionCol) {
                return;
            }
            // The row handle is mapped to a data-source index because the view's sort can differ
            // from the list order.
            var rowIdx = this.gridViewTrade.GetDataSourceRowIndex(e.RowHandle);
            // A negative index, or a data source that is not a list, such as the type bound at
            // initialisation, leaves the default editor in place.
            var tradeDatas = bsTrade.DataSource as List<AppOptionTradeData>;
            if (rowIdx >= 0 && null != tradeDatas) {
                var tradeData = tradeDatas[rowIdx];
                if (!tradeData.IsBuy()) {
                    e.RepositoryItem = this.tradeActionEditor_clone;
                }
            }
        }

        /// <summary>
        /// Being virtual, a derived control can replace how button presses are turned into events.
        /// </summary>
        protected virtual void TradeActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                // The trade passed on is the focused row, which is the row whose button was
                // pressed, even when MultiSelect leaves several rows selected.
                var rowHandles = this.gridViewTrade.GetSelectedRows();
                // Nothing is raised when no row is selected.
                if (null != rowHandles && rowHandles.Length != 0) {
                    var firstRow = this.gridViewTrade.FocusedRowHandle;
                    // The row object is cast directly to AppOptionTradeData. Any exception here or
                    // from a subscriber is caught below and discarded.
                    var targetRow = (AppOptionTradeData)this.gridViewTrade.GetRow(firstRow);
                    var arg = new OptionTradeDataActionClickEventArgs() {
                        tag = (int)e.Button.Tag,
                        pageType = TradeDataDisplayPageType.Trade,
                        data = targetRow
                    };
                    // The null-conditional call makes a press with no subscribers do nothing.
                    this.OnTradeDataActionClicked?.Invoke(this, arg);
                }
            }
            catch {
            }
        }
    }
}
