/*
 * Builds and refreshes the grids, labels and tab pages that show option orders, trades, positions,
 * combination orders and asset totals. The Init methods create each grid's BindingSource and
 * columns once. After that, updateGui rebinds only the sections whose dirty flag is set, and it
 * does this on the UI thread. ClearGui resets those flags and the backing collections so that a
 * queued refresh finds nothing to rebind. The trade grid can also carry a two-button action
 * column, whose clicks are raised through OnTradeDataActionClicked with the button's Tag value.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class OptionTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// 更新GUI—界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateGui(Object sender, EventArgs e)
        {
            // All grid and label work happens inside this delegate, which BeginInvoke queues on
            // the UI thread without waiting. Each section runs only when its flag is set, and
            // every section except assets also needs its tab page to be visible. A hidden page
            // keeps its flag set, so it is refreshed on the first pass after it becomes visible.
            MethodInvoker mi = delegate () {
                if (tnp_order.PageVisible && isOrderUpdateNeeded)
                {
                    // The focused handle and scroll position are saved before the list is
                    // replaced. They are positions, not records, so after newer orders are sorted
                    // to the top they refer to whichever row now sits there.
                    int fRow = this.gridViewOrder.FocusedRowHandle;
                    int topIndex = this.gridViewOrder.TopRowIndex;
                    int totalOrderCount = 0;
                    int totalOrderActCount = 0;
                    // A snapshot of the order values is taken, with the newest orders first, and
                    // this same array feeds both the counts and the grid.
                    AppOptionOrderData[] dataArr = stockOrderSrc.Values.OrderByDescending(x => x.OrderTime).ToArray();
                    for (int i = 0; i < dataArr.Length; i++)
                    {
                        AppOptionOrderData item = dataArr[i];
                        // Orders with an empty OrderSysID are left out of the two counts below.
                        // They still appear in the grid because the whole array is bound.
                        if (String.IsNullOrEmpty(item.OrderSysID)) continue;
                        // Shanghai option orders add to totalOrderCount and Shenzhen option orders
                        // add to totalOrderActCount. Any other exchange type adds to neither. For
                        // example, three SH and two SZ orders give (3, 2).
                        switch (item.ExchangeIDType)
                        {
                        case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SH_OPT:
                            totalOrderCount += 1;
                    break;
                        case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SZ_OPT:
                            totalOrderActCount += 1;
                    break;
                    }
                    }

                    doRefreshOrderCount(totalOrderCount, totalOrderActCount);

                    // ToList gives the BindingSource a new list on every refresh.
                    // GridViewTrade_CustomRowCellEdit relies on the same pattern for trades, since
                    // it only works when the source is a List.
                    bsOrder.DataSource = dataArr.ToList();
                    bsOrder.ResetBindings(false);
                    // The flag is cleared only after rebinding, so an update flagged while the
                    // rebinding runs is still picked up on a later pass.
                    isOrderUpdateNeeded = false;
                    this.gridViewOrder.SelectRow(fRow);
                    this.gridViewOrder.TopRowIndex = topIndex;
                }
                if (tnp_trade.PageVisible && isTradeUpdateNeeded)
                {
                    int fRow = this.gridViewTrade.FocusedRowHandle;
                    int topIndex = this.gridViewTrade.TopRowIndex;
                    // The trade grid is bound to one snapshot sorted by TradeTime descending,
                    // while the trade count below is given a second, separate snapshot of the
                    // values.
                    var data = stockTradeSrc.Values;
                    bsTrade.DataSource = data.OrderByDescending(x => x.TradeTime).ToList();
                    bsTrade.ResetBindings(false);
                    isTradeUpdateNeeded = false;
                    this.gridViewTrade.SelectRow(fRow);
                    this.gridViewTrade.TopRowIndex = topIndex;
                    doRefreshOPTTradeCount(stockTradeSrc.Values.ToArray());
                }
                if (tnp_position.PageVisible && isPositionUpdateNeeded)
                {
                    // The grid is refreshed in place rather than rebound. Holding the bsPosition
                    // monitor keeps this refresh from overlapping any other code that locks the
                    // same object.
                    lock (bsPosition)
                    {
                        this.gridViewPosition.RefreshData();
                    }
                    // DoOrderChangeCKEStatus runs only when the position count has changed since
                    // its last call, and befPostionCnt then records the new count.
                    if (curPostionCnt != befPostionCnt)
                    {
                        DoOrderChangeCKEStatus();
                        befPostionCnt = curPostionCnt;
                    }
                    isPositionUpdateNeeded = false;
                }
                if (tnp_Arg.PageVisible && isCombOrderNeeded)
                {

                    gvComOrderInputs.RefreshData();
                    isCombOrderNeeded = false;
                }

                // Assets have no page-visibility check, because the summary labels are updated
                // even when the asset tab is hidden.
                if (isAssetUpdateNeeded)
                {
                    double totalProfit = 0;
                    double totalAsset = 0;// 总权益
                    double totalCurrMargin = 0;// 今日保证金
                    double totalFetchLimit = 0; // 可取
                    double totalUsefulMoney = 0; // 可用
                    double totalFrozenCash = 0;  // 冻结资金
                    double totalFrozenMargin = 0; //冻结保证金
                    double totalMarketValue = 0;

                    // Each field is summed across every asset record in a snapshot array. With an
                    // empty collection, every total stays 0.
                    foreach (var item in stockAssetSrc.ToArray())
                    {
                        totalProfit += item.TotPostProfit;
                        totalAsset += item.TotAsset;// 总权益
                        totalCurrMargin += item.CurrMargin;// 今日保证金
                        totalFetchLimit += item.FetchLimit; // 可取
                        totalUsefulMoney += item.UsefulMoney; // 可用
                        totalFrozenCash += item.FrozenCash;  // 冻结资金
                        totalFrozenMargin += item.FrozenMargin; //冻结保证金
                        totalMarketValue += item.TotMarketValue;
                    }
                    // N2 gives two decimals with group separators, so 1234.5 is shown as
                    // "1,234.50" under a culture that uses a comma for grouping.
                    this.lblProfit.Text = totalProfit.ToString("N2");
                    this.lblAsset.Text = totalAsset.ToString("N2");
                    this.lblMargin.Text = totalCurrMargin.ToString("N2");
                    this.lblWithdrable.Text = totalFetchLimit.ToString("N2");
                    this.lblUseful.Text = totalUsefulMoney.ToString("N2");
                    this.lblFrznCash.Text = totalFrozenCash.ToString("N2");
                    this.lblFrznMargin.Text = totalFrozenMargin.ToString("N2");
                    this.lblMarketValue.Text = totalMarketValue.ToString("N2");
                    // A positive profit uses the up colour and a negative one uses the down
                    // colour. A total of exactly zero leaves whatever colour the label already
                    // had.
                    if (totalProfit > 0)
                    {
                        lblProfit.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (totalProfit < 0)
                    {
                        lblProfit.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    // The same eight totals are written a second time into the lc_mt_asset labels,
                    // with the same profit colouring.
                    this.lc_mt_asset3.Text = totalProfit.ToString("N2");
                    this.lc_mt_asset1.Text = totalAsset.ToString("N2");
                    this.lc_mt_asset7.Text = totalCurrMargin.ToString("N2");
                    this.lc_mt_asset4.Text = totalFetchLimit.ToString("N2");
                    this.lc_mt_asset5.Text = totalUsefulMoney.ToString("N2");
                    this.lc_mt_asset6.Text = totalFrozenCash.ToString("N2");
                    this.lc_mt_asset9.Text = totalFrozenMargin.ToString("N2");
                    this.lc_mt_asset2.Text = totalMarketValue.ToString("N2");
                    if (totalProfit > 0)
                    {
                        lc_mt_asset3.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (totalProfit < 0)
                    {
                        lc_mt_asset3.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }


                    int fRow = this.gridViewAsset.FocusedRowHandle;
                    // Unlike orders and trades, the asset grid is bound to stockAssetSrc itself
                    // rather than to a sorted copy. Only the focused row handle is restored
                    // afterwards.
                    bsAsset.DataSource = stockAssetSrc;
                    bsAsset.ResetBindings(false);
                    isAssetUpdateNeeded = false;
                    this.gridViewAsset.FocusedRowHandle = fRow;
                }
            };
            BeginInvoke(mi);
        }

        /// <summary>
        /// 允许查看某一类数据
        /// </summary>
        /// <param name="pageType"></param>
        /// <param name="enabled"></param>
        public void EnableDataPage(TradeDataDisplayPageType pageType, bool enabled)
        {
            // The enum value is used directly as a page index, so the order of
            // TradeDataDisplayPageType members must match the order of pages in lyt_TabPane.
            int fRow = (int)pageType;
            this.lyt_TabPane.Pages[fRow].PageVisible = enabled;
        }

        /// <summary>
        /// 设置页签焦点
        /// </summary>
        /// <param name="pageType"></param>
        public void SetDataPageFocus(TradeDataDisplayPageType pageType)
        {
            // Relies on the same enum-to-page-index mapping as EnableDataPage.
            int fRow = (int)pageType;
            lyt_TabPane.SelectedPageIndex = fRow;
        }

        /// <summary>
        /// 页签位置
        /// </summary>
        /// <param name="alignment"></param>
        public void SetDataPageLocation(DevExpress.XtraEditors.Alignment alignment)
        {
            this.lyt_TabPane.TabAlignment = alignment;
        }

        /// <summary>
        /// 允许持仓页签显示工具栏
        /// </summary>
        /// <param name="enabled"></param>
        public void EnablePositionPageToolArea(bool enabled)
        {
            // All four position toolbar items are shown together or hidden together. Never takes
            // them out of the layout instead of leaving them disabled.
            DevExpress.XtraLayout.Utils.LayoutVisibility lv = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (!enabled) lv = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciPositionSelectAll.Visibility = lv;
            lciPositionUntiSelectAll.Visibility = lv;

            lciCloseAllPosition.Visibility = lv;
            lciOptionPositionEmpty.Visibility = lv;
        }

        /// <summary>
        /// 清理界面数据
        /// </summary>
        public void ClearGui()
        {
            // The flags are cleared first so that an updateGui delegate already queued will skip
            // every section instead of rebinding data that is being cleared.
            isOrderUpdateNeeded = false;
            isTradeUpdateNeeded = false;
            isPositionUpdateNeeded = false;
            isAssetUpdateNeeded = false;
            isCombOrderNeeded = false;
            // The source collections are cleared on the calling thread, and only the BindingSource
            // changes are sent to the UI thread when needed.
            stockOrderSrc.Clear();
            stockTradeSrc.Clear();
            stockAssetSrc.Clear();
            combOrderSrc.Clear();
            if (this.InvokeRequired)
            {
                // The method returns right after queuing this work, so when called from a worker
                // thread the grids are emptied later, on the UI thread.
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    bsOrder.DataSource = null;
                    bsTrade.DataSource = null;
                    bsAsset.DataSource = null;
                    // The position source is given an empty list rather than null. RefreshData in
                    // updateGui then works against an empty list.
                    bsPosition.DataSource = new List<AppOptionPositionData>(1000);
                    bsCombOrderInputs.DataSource = null;
                }));
                return;
            }
            bsOrder.DataSource = null;
            bsTrade.DataSource = null;
            bsAsset.DataSource = null;
            bsPosition.DataSource = new List<AppOptionPositionData>(1000);
            bsCombOrderInputs.DataSource = null;
        }

        private void InitLivingOrderGrid()
        {
        }

        /// <summary>
        /// Sets up the order grid. It must run before updateGui binds order data, because it
        /// creates bsOrder and attaches it to gridControlOrder.
        /// </summary>
        private void InitOrderGrid()
        {
            tnp_order.BackColor = AppConstantString.AppGridBackColor;
            simpleButton1.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            simpleButton1.ForeColor = Color.White; 
            bsOrder = new BindingSource();
            // Binding to the element type lets the grid resolve the FieldName of each column
            // before any real list is assigned.
            bsOrder.DataSource = typeof(AppOptionOrderData);
            gridControlOrder.DataSource = bsOrder;
            gridControlOrder.MouseDoubleClick += GridControlOrder_MouseDoubleClick;
            // Each pair is a property name of AppOptionOrderData followed by the column caption.
            // The columns appear in this order.
            var tupleArr = new Tuple<string, string>[] {
            Tuple.Create("InvestorID","客户号"),
            Tuple.Create("ShareholderID","股东代码"),
            Tuple.Create("SecurityID","代码"),
            Tuple.Create("SecurityName","名称"),
            Tuple.Create("ChnExchangeID","交易所"),
            Tuple.Create("DirectionID","方向"),
            Tuple.Create("OffsetID","开平"),
            Tuple.Create("HedgeID","投保"),
            Tuple.Create("Price","委托价"),
            Tuple.Create("Volume","委托数量"),
            Tuple.Create("VolumeTraded","已成交数量"),
            Tuple.Create("VolumeUnfilled","未成交数量"),
            Tuple.Create("OrderTime","委托时间"),
            Tuple.Create("CancleTime","撤单时间"),
            Tuple.Create("OrderStatus","委托状态"),
            Tuple.Create("StatusMsg","消息"),
            Tuple.Create("ServerId","节点号")
            };
            // Existing columns are removed so that calling this again rebuilds the column set
            // instead of duplicating it.
            this.gridViewOrder.Columns.Clear();
            orderColumns = new GridColumn[tupleArr.Length];
            for (int i = 0; i < tupleArr.Length; i++)
            {
                orderColumns[i] = new GridColumn();
                this.gridViewOrder.Columns.Add(orderColumns[i]);
                orderColumns[i].Visible = true;
                orderColumns[i].OptionsColumn.AllowEdit = false;
                orderColumns[i].FieldName = tupleArr[i].Item1;
                orderColumns[i].Caption = tupleArr[i].Item2;
                orderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                orderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // OrderTime is sorted by its raw value in descending order, which matches the
                // ordering that updateGui applies before binding.
                if (orderColumns[i].FieldName == "OrderTime")
                {
                    orderColumns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    orderColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

                }
            }
            gridViewOrder.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewOrder.OptionsSelection.MultiSelect = true;
            gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
        }

        private void Ct_lbl_refOrderActCount_MouseClick(object sender, MouseEventArgs e)

        {
            // Clicking the label recomputes the order count on demand.
            doRefreshOrderActCount();
        }

        private void Lyt_TabPane_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // The count is refreshed each time the order page becomes the selected page.
            if (lyt_TabPane.SelectedPage == tnp_order)
            {
                doRefreshOrderActCount();
            }
        }

        /// <summary>
        /// Sets up the trade grid and, when EnableTradeActionColumn is true, the action column with
        /// its two buttons.
        /// </summary>
        private void InitTradeGrid()
        {
            tnp_trade.BackColor = AppConstantString.AppGridBackColor;
            bsTrade = new BindingSource();
            bsTrade.DataSource = typeof(AppOptionTradeData);
            gridControlTrade.DataSource = bsTrade;
            gridControlTrade.MouseDoubleClick += GridControlTrade_MouseDoubleClick;
            // The third item is a numeric format string. An empty string keeps the default
            // display, f4 shows a price with four decimals, and N2 shows the amount with two
            // decimals and group separators.
            var tupleArr = new Tuple<string, string, string>[] {
            Tuple.Create("InvestorID","客户号","" ),
            Tuple.Create("ShareholderID","股东代码","" ),
            Tuple.Create("SecurityID","代码","" ),
            Tuple.Create("SecurityName","名称","" ),
            Tuple.Create("ChnExchangeID","交易所","" ),
            Tuple.Create("DirectionID","方向","" ),
            Tuple.Create("OffsetID","开平","" ),
            Tuple.Create("HedgeID","投保","" ),
            Tuple.Create("Volume","成交量","" ),
            Tuple.Create("Price","成交价","f4"),
            Tuple.Create("TradeTime","成交时间","" ),
            Tuple.Create("TradeAmount","成交金额","N2"),
            Tuple.Create("ServerId","节点号","" )
            };
            this.gridViewTrade.Columns.Clear();
            tradeColumns = new GridColumn[tupleArr.Length];
            for (int i = 0; i < tupleArr.Length; i++)
            {
                tradeColumns[i] = new GridColumn();
                this.gridViewTrade.Columns.Add(tradeColumns[i]);
                tradeColumns[i].Visible = true;
                tradeColumns[i].OptionsColumn.AllowEdit = false;
                tradeColumns[i].FieldName = tupleArr[i].Item1;
                tradeColumns[i].Caption = tupleArr[i].Item2;
                tradeColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                tradeColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!String.IsNullOrEmpty(tupleArr[i].Item3))
                {
                    tradeColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    tradeColumns[i].DisplayFormat.FormatString = tupleArr[i].Item3;
                }

            }
            gridViewTrade.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewTrade.OptionsSelection.MultiSelect = true;
            gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;

            #region 追单币反向单按钮


            // When the action column is disabled, the method stops here, so tradeActionCol and
            // both editors stay unset and CustomRowCellEdit is never subscribed.
            if (!EnableTradeActionColumn) return;
            this.tradeActionCol = new GridColumn();
            this.gridViewTrade.Columns.Add(tradeActionCol);
            tradeActionCol.Visible = true;
            tradeActionCol.OptionsColumn.AllowEdit = true;
            tradeActionCol.Caption = "操作";
            tradeActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tradeActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tradeActionEditor = new RepositoryItemButtonEdit();
            tradeActionEditor.Buttons.Clear();
            this.gridControlTrade.RepositoryItems.Add(tradeActionEditor);
            this.tradeActionCol.ColumnEdit = this.tradeActionEditor;
            tradeActionEditor.AutoHeight = false;
            // The Tag values 0 and 1 are passed on as the tag in
            // OptionTradeDataActionClickEventArgs, so handlers tell the two buttons apart by these
            // numbers rather than by caption.
            var btnDememo = new EditorButton() { Caption = "追单", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 0 };
            var bntAntiDemo= new EditorButton() { Caption = "反向单", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 1 };
            btnDememo.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
            bntAntiDemo.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");
            this.tradeActionEditor.Buttons.AddRange(new EditorButton[] { btnDememo, bntAntiDemo });
            // Hiding the text editor makes the cell show only the two buttons.
            this.tradeActionEditor.TextEditStyle = TextEditStyles.HideTextEditor;
            this.tradeActionEditor.ButtonClick += TradeActionEditor_ButtonClick;
            tradeActionEditor.BorderStyle = BorderStyles.NoBorder;
            this.tradeActionEditor.ButtonsStyle = BorderStyles.Simple;
            tradeActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            tradeActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            tradeActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            tradeActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            tradeActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            tradeActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            tradeActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            tradeActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            // The clone keeps the same buttons, captions and Tags, but the colours are swapped so
            // that button 1 gets the up colouring and button 0 the green colouring. It is used for
            // rows that are not buys.
            tradeActionEditor_clone = (RepositoryItemButtonEdit)tradeActionEditor.Clone();
            tradeActionEditor_clone.Buttons[1].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            tradeActionEditor_clone.Buttons[1].Appearance.ForeColor = Color.White;
            tradeActionEditor_clone.Buttons[1].AppearanceHovered.BackColor = Color.Red;
            tradeActionEditor_clone.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            tradeActionEditor_clone.Buttons[0].Appearance.BackColor = Color.Green;
            tradeActionEditor_clone.Buttons[0].Appearance.ForeColor = Color.White;
            tradeActionEditor_clone.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            tradeActionEditor_clone.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.gridViewTrade.CustomRowCellEdit += GridViewTrade_CustomRowCellEdit;
            #endregion
        }

        /// <summary>
        /// Picks the editor for each action cell. Buy rows keep tradeActionEditor and all other
        /// rows get the colour-swapped clone.
        /// </summary>
        private void GridViewTrade_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != tradeActionCol) return;
            // The row handle is turned into an index in the bound list so that the underlying
            // record can be read.
            int rowIndex = this.gridViewTrade.GetDataSourceRowIndex(e.RowHandle);
            // The cast succeeds only after updateGui has bound a List. While the source is still
            // the type, or null after ClearGui, every row keeps the default editor.
            var dataArr = this.bsTrade.DataSource as List<AppOptionTradeData>;
            // A negative index, which GetDataSourceRowIndex returns for rows that have no
            // data-source record, also keeps the default editor.
            if (rowIndex >= 0 && dataArr != null && !dataArr[rowIndex].IsBuy())
            {
                e.RepositoryItem = this.tradeActionEditor_clone;
            }
        }

        /// <summary>
        /// Being protected virtual, this handler can be overridden by a derived control.
        /// </summary>
        protected virtual void TradeActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The event carries the focused row, which is the row whose button was pressed,
                // even when several rows are selected.
                int[] selRows = this.gridViewTrade.GetSelectedRows();
                // If no row is selected, no event is raised.
                if (selRows == null || selRows.Length == 0)
                {
                    return;
                }
                int idx = this.gridViewTrade.FocusedRowHandle;
                // The focused row is cast to AppOptionTradeData and sent as the event data.
                AppOptionTradeData data = (AppOptionTradeData)this.gridViewTrade.GetRow(idx);
                OptionTradeDataActionClickEventArgs ex = new OptionTradeDataActionClickEventArgs()
                {
                    tag = (int)e.Button.Tag,
                    pageType = TradeDataDisplayPageType.Trade,
                    data = data
                };
                // Nothing happens when no handler is attached. Any exception from the cast, the
                // Tag conversion or a handler is caught and discarded below, so a failing click
                // has no visible effect.
                OnTradeDataActionClicked?.Invoke(this, ex);
            }
            catch
            {
            }
        }
    }
}
