/*
 * Builds and styles the grids of the trade data display control: a two-level basket summary with
 * per-trade detail rows, the order grid, the ETF order grid, the fill grid with an optional
 * action-button column, and a per-security stock trade pool grid. Each init method binds a
 * BindingSource over an empty typed list to its grid control. It then clears the view's columns
 * and rebuilds them from a table of (field name, caption[, extra]) tuples, hiding the server-id
 * column when Show_ServerID_Column is false. RowCellStyle handlers recolor some cells when a
 * private setting is on. The order and fill double-click handlers raise TradeDataVw_DoubleClicked
 * with a Tag that tells the two grids apart.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class TradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Handles the multi-level grid's init event. The event args supply both views and the grid
        /// control, and this method does all their setup. Both views get the same look. gridView1
        /// is rebuilt as a per-basket buy/sell summary. gridView2 becomes the detail level shown
        /// under each summary row. A tooltip is installed last.
        /// </summary>
        private void MlgCtrl_OnInitGuiCalled2(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // btnRfFee is styled here because this handler runs when the multi-level grid builds
            // its GUI.
            btnRfFee.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            //设置第一层grid的样式
            e.gridView1.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView1.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView1.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView1.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            // HideSelectionRow uses the focused-row color, so the current row keeps its highlight
            // when the grid loses focus.
            e.gridView1.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            // With no focus rectangle and no indicator column, the current row is shown only by
            // the FocusedRow back color set above.
            e.gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            e.gridView1.OptionsView.ShowIndicator = false;
            e.gridView1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            e.gridView1.OptionsView.ShowVerticalLines = DefaultBoolean.False;

            //设置第二层grid的样式
            e.gridView2.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView2.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView2.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView2.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.FocusRectStyle = DrawFocusRectStyle.None;
            e.gridView2.OptionsView.ShowIndicator = false;
            e.gridView2.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            e.gridView2.OptionsView.ShowVerticalLines = DefaultBoolean.False;

            //-----------------------------结构区

            //清空第一层
            e.gridView1.Columns.Clear();
            // The summary level allows a single selected row. Its columns are cleared just before
            // this, so the tuple table below is the only column set.
            e.gridView1.OptionsSelection.MultiSelect = false;

            //清空第二层
            e.gridView2.Columns.Clear();

            //初始化第一层
            var columns = new Tuple<String, String, HorzAlignment, Boolean>[] {
                Tuple.Create("BasketName", "篮子名称", HorzAlignment.Near, false),
                Tuple.Create("BuyTradeCnt", "买入成交笔数", HorzAlignment.Near, false),
                Tuple.Create("BuyMoneyStr", "买入金额", HorzAlignment.Near, false),
                Tuple.Create("BuyProfitStr", "买入盈亏", HorzAlignment.Near, false),
                Tuple.Create("BuyFeeStr", "买入费用", HorzAlignment.Near, false),
                Tuple.Create("SellTradeCnt", "卖出成交笔数", HorzAlignment.Near, false),
                Tuple.Create("SellMoneyStr", "卖出金额", HorzAlignment.Near, false),
                Tuple.Create("SellProfitStr", "卖出盈亏", HorzAlignment.Near, false),
                Tuple.Create("SellFeeStr", "卖出费用", HorzAlignment.Near, false),
            };
            // Each tuple is (field name, caption, alignment, editable). FieldName binds by
            // property name, so it must match a property of the summary row objects exactly or the
            // cell stays empty.
            var cols = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (var i = 0; i < columns.Length; i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView1.Columns.Add(col);
                col.Visible = true;
                // Every entry in the table passes false, so the summary level is read-only.
                col.OptionsColumn.AllowEdit = columns[i].Item4;
                col.FieldName = columns[i].Item1;
                col.Caption = columns[i].Item2;
                col.AppearanceHeader.TextOptions.HAlignment = columns[i].Item3;
                col.AppearanceCell.TextOptions.HAlignment = columns[i].Item3;
                cols[i] = col;
            }

            //初始化第二层
            e.gridView2.ViewCaption = "明细";
            // The level node makes gridView2 the template for each summary row's child list. The
            // grid finds that list through the relation named "TradeList", so the name must match
            // the detail collection the data source exposes for a basket row.
            var gridlevelnode = new GridLevelNode();
            gridlevelnode.LevelTemplate = e.gridView2;
            gridlevelnode.RelationName = "TradeList";
            e.gridView2.OptionsView.ShowFooter = false;
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridlevelnode });
            // The detail columns use the same field names as the fill grid in InitTradeGrid.
            // Unlike the left-aligned summary columns, they are read-only and right-aligned.
            var columns2 = new Tuple<String, String>[] {
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("InvestorId", "客户号"),
                Tuple.Create("ShareHolderId", "股东代码"),
                Tuple.Create("SecurityId", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("ExchangeChn", "交易所"),
                Tuple.Create("DirectionStr", "买卖"),
                Tuple.Create("FillAmount", "成交量"),
                Tuple.Create("FillPriceStr", "成交价"),
                Tuple.Create("TradeTime", "成交时间"),
            };
            var cols2 = new DevExpress.XtraGrid.Columns.GridColumn[columns2.Length];
            for (var i = 0; i < columns2.Length; i++)
            {
                cols2[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView2.Columns.Add(cols2[i]);
                cols2[i].Visible = true;
                cols2[i].OptionsColumn.AllowEdit = false;
                cols2[i].FieldName = columns2[i].Item1;
                cols2[i].Caption = columns2[i].Item2;
                cols2[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                cols2[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            // The tool_tip field gets a new controller on each call. The hint is set on the inner
            // grid control and the same controller is handed to multiLevelGridControl1.
            tool_tip = new ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            multiLevelGridControl1.SetToolTip(tool_tip);
        }

        /// <summary>
        /// 初始化委托grid
        /// </summary>
        private void InitOrderGrid()
        {
            // tnp_order is the order tab's container. It gets the grid back color so the area
            // around the grid matches the rows.
            tnp_order.BackColor = AppConstantString.AppGridBackColor;
            // The grid binds to bsOrder, so the rows shown are the ones in the list behind
            // bsOrder. The 100 is only initial capacity; the list starts empty.
            bsOrder = new BindingSource();
            bsOrder.DataSource = new List<AppToraOrderData>(100);
            gridControlOrder.DataSource = bsOrder;

            // Double-clicks on this grid control raise TradeDataVw_DoubleClicked with Tag 1
            // through GridControlOrder_MouseDoubleClick.
            gridControlOrder.MouseDoubleClick += GridControlOrder_MouseDoubleClick;

            // Default order column set. Field names bind by name to AppToraOrderData properties
            // and must match them exactly, including case.
            var columns = new Tuple<String, String>[] {
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("InvestorID", "客户号"),
                Tuple.Create("ShareholderID", "股东代码"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "买卖"),
                Tuple.Create("VolumeTotalOriginal", "委托数量"),
                Tuple.Create("Pirce", "委托价"),
                Tuple.Create("VolumeTraded", "已成交数量"),
                Tuple.Create("VolumeTotal", "未成交数量"),
                Tuple.Create("OrderFuncType", "来源"),
                Tuple.Create("InsertTime", "委托时间"),
                Tuple.Create("OrderStatusStr", "当前状态"),
                Tuple.Create("StatusMsg", "消息"),
            };

            // For the BinfoOrder trade type the whole table is replaced. The new table adds
            // BinfoOrderId and BinfoOrderRund and drops OrderFuncType. TradeType must therefore be
            // set before this method runs.
            if (this.TradeType == AutoTradeType.BinfoOrder)
            {
                columns = new Tuple<String, String>[] {
                    Tuple.Create("ServerId", "节点号"),
                    Tuple.Create("BinfoOrderId", "策略编号"),
                    Tuple.Create("InvestorID", "客户号"),
                    Tuple.Create("ShareholderID", "股东代码"),
                    Tuple.Create("SecurityID", "代码"),
                    Tuple.Create("SecurityName", "名称"),
                    Tuple.Create("DirectionStr", "买卖"),
                    Tuple.Create("VolumeTotalOriginal", "委托数量"),
                    Tuple.Create("Pirce", "委托价"),
                    Tuple.Create("VolumeTraded", "已成交数量"),
                    Tuple.Create("VolumeTotal", "未成交数量"),
                    Tuple.Create("InsertTime", "委托时间"),
                    Tuple.Create("OrderStatusStr", "当前状态"),
                    Tuple.Create("BinfoOrderRund", "委托轮次"),
                    Tuple.Create("StatusMsg", "消息"),
                };
            }

            gridViewOrder.Columns.Clear();
            // The columns go into the orderColumns field rather than a local, so other members of
            // the class can reach them after init.
            orderColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (var i = 0; i < columns.Length; i++)
            {
                orderColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewOrder.Columns.Add(orderColumns[i]);
                orderColumns[i].Visible = true;
                orderColumns[i].OptionsColumn.AllowEdit = false;
                orderColumns[i].FieldName = columns[i].Item1;
                orderColumns[i].Caption = columns[i].Item2;
                orderColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                orderColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                // The server-id column is found by its caption, not its field name. Changing that
                // caption in the table would stop it from being hidden.
                if (orderColumns[i].Caption == "节点号" && Show_ServerID_Column == false)
                {
                    orderColumns[i].Visible = false;
                }

                //时间排序，降序
                if (orderColumns[i].FieldName == "InsertTime")
                {
                    // InsertTime sorts by cell value, descending. When time values compare in
                    // order, the latest order is at the top.
                    orderColumns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    orderColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            // Unlike the summary grids, the order grid shows a full-row focus frame and allows
            // multi-row selection.
            gridViewOrder.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewOrder.OptionsSelection.MultiSelect = true;

            // RowCellStyle fires for every cell as it is painted, so the handler runs often and
            // must stay cheap.
            gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
        }

        /// <summary>
        /// Called for each painted cell. When the setting is off it returns at once and cells keep
        /// their default look. The setting is read on every call, so a change shows on the next
        /// repaint.
        /// </summary>
        private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor)
            {
                return;
            }

            // Only the name, original-volume and direction columns are restyled; all other cells
            // are left alone.
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The direction cell is made bold first, with a new Font built from its current
                // appearance font, even if the color step below exits early.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                // GetRow can return null for handles that have no data row, for example a group
                // row. In that case the cell stays bold but gets no color. The cast below relies
                // on the list from InitOrderGrid holding AppToraOrderData.
                var row = gridViewOrder.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                var model = (AppToraOrderData)row;

                // An order that is neither a buy nor a sell keeps its default fore color. The fill
                // grid's handler instead colors every non-buy row with the down color.
                if (model.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (model.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// 委托-单笔-“双击查看详情”
        /// </summary>
        private void GridControlOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // CalcHitInfo maps the mouse point, in grid control coordinates, to a part of the
            // view. Only a hit on a data row raises the event, so double-clicks on headers or
            // empty space do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridViewOrder.CalcHitInfo(e.Location);
            if (hi != null && hi.InDataRow)
            {
                // The row object is passed on as-is in Data. Here it is an AppToraOrderData from
                // bsOrder's list.
                var row = gridViewOrder.GetRow(hi.RowHandle);
                var args = new TradeDataVw_DoubleClickActionEventArgs()
                {
                    Tag = 1,
                    Data = row
                };
                // Tag 1 marks an order row; the fill grid raises Tag 2. With no subscriber, the
                // null-conditional call does nothing.
                TradeDataVw_DoubleClicked?.Invoke(sender, args);
            }
        }

        /// <summary>
        /// 初始化ETF委托grid
        /// </summary>
        private void InitETFOrderGrid()
        {
            // The ETF grid follows the order-grid pattern with its own BindingSource over an empty
            // AppToraOrderData list. No double-click or cell-style handler is attached here.
            tnp_ETF.BackColor = AppConstantString.AppGridBackColor;
            bsETF = new BindingSource();
            bsETF.DataSource = new List<AppToraOrderData>(100);
            gridControlETF.DataSource = bsETF;

            // Same fields as the default order table minus OrderFuncType; only the DirectionStr
            // caption differs. No column is given a sort order.
            var columns = new Tuple<String, String>[] {
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("InvestorID", "客户号"),
                Tuple.Create("ShareholderID", "股东代码"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("VolumeTotalOriginal", "委托数量"),
                Tuple.Create("Pirce", "委托价"),
                Tuple.Create("VolumeTraded", "已成交数量"),
                Tuple.Create("VolumeTotal", "未成交数量"),
                Tuple.Create("InsertTime", "委托时间"),
                Tuple.Create("OrderStatusStr", "当前状态"),
                Tuple.Create("StatusMsg", "消息"),
            };

            gridViewETF.Columns.Clear();
            // The ETF columns are kept in the ETFColumns field, as the order columns are kept in
            // orderColumns.
            this.ETFColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (var i = 0; i < columns.Length; i++)
            {
                ETFColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewETF.Columns.Add(ETFColumns[i]);
                ETFColumns[i].Visible = true;
                ETFColumns[i].OptionsColumn.AllowEdit = false;
                ETFColumns[i].FieldName = columns[i].Item1;
                ETFColumns[i].Caption = columns[i].Item2;
                ETFColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                ETFColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                // As in the order grid, the server-id column is found by caption and hidden unless
                // Show_ServerID_Column is true.
                if (ETFColumns[i].Caption == "节点号" && Show_ServerID_Column == false)
                {
                    ETFColumns[i].Visible = false;
                }
            }

            // Full-row focus and multi-select match the order grid.
            gridViewETF.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewETF.OptionsSelection.MultiSelect = true;
        }

        /// <summary>
        /// 初始化成交grid
        /// </summary>
        private void InitTradeGrid()
        {
            // The fill grid binds to an empty AppCommonFillData list through bsTrade. The 100 is
            // capacity only.
            tnp_trade.BackColor = AppConstantString.AppGridBackColor;
            bsTrade = new BindingSource();
            bsTrade.DataSource = new List<AppCommonFillData>(100);
            gridControlTrade.DataSource = bsTrade;

            // Double-clicks here raise TradeDataVw_DoubleClicked with Tag 2 through
            // GridControlTrade_MouseDoubleClick.
            gridControlTrade.MouseDoubleClick += GridControlTrade_MouseDoubleClick;

            // These field names must match AppCommonFillData property names. They are the same
            // names used by the detail level of the multi-level grid.
            var columns = new Tuple<String, String>[] {
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("InvestorId", "客户号"),
                Tuple.Create("ShareHolderId", "股东代码"),
                Tuple.Create("SecurityId", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("ExchangeChn", "交易所"),
                Tuple.Create("DirectionStr", "买卖"),
                Tuple.Create("FillAmount", "成交量"),
                Tuple.Create("FillPriceStr", "成交价"),
                Tuple.Create("TradeTime", "成交时间"),
            };

            gridViewTrade.Columns.Clear();
            tradeColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (var i = 0; i < columns.Length; i++)
            {
                tradeColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewTrade.Columns.Add(tradeColumns[i]);
                tradeColumns[i].Visible = true;
                tradeColumns[i].OptionsColumn.AllowEdit = false;
                tradeColumns[i].FieldName = columns[i].Item1;
                tradeColumns[i].Caption = columns[i].Item2;
                tradeColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                tradeColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                if (tradeColumns[i].Caption == "节点号" && Show_ServerID_Column == false)
                {
                    tradeColumns[i].Visible = false;
                }

                // TradeTime sorts by value, descending, so with comparable times the latest fill
                // is listed first.
                if (tradeColumns[i].FieldName == "TradeTime")
                {
                    tradeColumns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    tradeColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            gridViewTrade.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewTrade.OptionsSelection.MultiSelect = true;

            // The cell-style handler is attached before the early return, so fills are colored
            // whether or not the action column is added.
            gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;

            //增加成交"操作"列
            if (!this.EnableTradeActionColumn)
                return;

            //添加[操作]列
            tradeActionCol = new DevExpress.XtraGrid.Columns.GridColumn();
            // When EnableTradeActionColumn is false the method returns before this point and does
            // not assign tradeActionCol or tradeActionEditor. The action column has no FieldName,
            // so it is unbound. It keeps AllowEdit true so its in-place button editor can be
            // activated and raise ButtonClick, while every other column is read-only.
            gridViewTrade.Columns.Add(tradeActionCol);
            tradeActionCol.Visible = true;
            tradeActionCol.OptionsColumn.AllowEdit = true;
            tradeActionCol.Caption = "操作";
            tradeActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            tradeActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // A new RepositoryItemButtonEdit is created and its button collection cleared, so only
            // the two buttons added below appear. It is registered in the grid control's
            // RepositoryItems and then assigned as the column's editor.
            tradeActionEditor = new RepositoryItemButtonEdit();
            tradeActionEditor.Buttons.Clear();
            gridControlTrade.RepositoryItems.Add(tradeActionEditor);
            tradeActionCol.ColumnEdit = tradeActionEditor;
            tradeActionEditor.AutoHeight = false;

            // The Tag values differ per button: 0 for the first (追单) and 1 for the second (反向单).
            // This gives the click handler a way to tell them apart besides their index.
            var btn_add = new EditorButton
            {
                Caption = "追单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0,
            };
            var btn_reverse = new EditorButton
            {
                Caption = "反向单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            // These fore colors come from HTML hex strings through ColorTranslator.FromHtml. The
            // indexed appearance settings below are applied after them.
            btn_add.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            btn_reverse.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#39E365");

            // AddRange keeps array order, so btn_add becomes Buttons[0] and btn_reverse
            // Buttons[1]. The indexed color settings below rely on that order.
            tradeActionEditor.Buttons.AddRange(
                new EditorButton[] { btn_add, btn_reverse });
            // HideTextEditor leaves only the buttons in the cell, with no text box.
            // TradeActionEditor_ButtonClick receives the clicks.
            tradeActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            tradeActionEditor.ButtonClick += TradeActionEditor_ButtonClick;
            tradeActionEditor.BorderStyle = BorderStyles.NoBorder;
            tradeActionEditor.ButtonsStyle = BorderStyles.Simple;

            //设置两个按钮的颜色
            tradeActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            // Buttons[0] is btn_add. Normal and hovered back colors are set separately, and the
            // text is white in both states.
            tradeActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            tradeActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            tradeActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            // Buttons[1] is btn_reverse, styled the same way with its own normal and hovered back
            // colors.
            tradeActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            tradeActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            tradeActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            tradeActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

        }

        /// <summary>
        /// Mirrors GridViewOrder_RowCellStyle for fills but is gated by a separate setting,
        /// ShowAssetTradeInDifferentColor, and colors FillAmount instead of the original volume.
        /// </summary>
        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "FillAmount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                var row = gridViewTrade.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                // The cast relies on bsTrade's list holding AppCommonFillData. A null row was
                // already rejected above, after the cell was made bold.
                var model = (AppCommonFillData)row;

                // There are only two outcomes: a buy gets the up color and anything else gets the
                // down color.
                if (model.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Sets up the stock trade pool grid, one aggregated row per security and direction, bound
        /// to an empty AppLiShiStockTradeDataItem list with capacity 1000. It attaches no
        /// double-click or cell-style handler.
        /// </summary>
        private void InitStockTradePoolGrid()
        {
            // The btnRefsh refresh button gets the tool-button color when this grid is
            // initialized.
            btnRefsh.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            tnp_TradePoll.BackColor = AppConstantString.AppGridBackColor;
            bsStockTradePool = new BindingSource();
            bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
            gridStockTradePool.DataSource = bsStockTradePool;

            // The third item is a numeric format string; an empty string leaves the value
            // unformatted. Field names here mix cases, such as securityId and PriceAvg, and must
            // match the item's properties exactly.
            var columns = new Tuple<String, String, String>[] {
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("securityName", "名称", ""),
                Tuple.Create("ExchangeChn", "交易所", ""),
                Tuple.Create("entrustTypeName", "方向", ""),
                Tuple.Create("PriceAvg", "成交均价", "f2"),
                Tuple.Create("volume", "成交总数量", ""),
                Tuple.Create("turnover", "成交总金额", "f2"),
                Tuple.Create("TradeCount", "成交次数", ""),
                Tuple.Create("Fee", "费用", "f2"),
                Tuple.Create("HighestPrice", "最高价格", ""),
                Tuple.Create("LowestPrice", "最低价格", ""),
                Tuple.Create("LastPrice", "当前价格", "")
            };

            gridViewStockTradePool.Columns.Clear();
            var cols = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (var i = 0; i < columns.Length; i++)
            {
                cols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockTradePool.Columns.Add(cols[i]);
                cols[i].Visible = true;
                cols[i].OptionsColumn.AllowEdit = false;
                cols[i].FieldName = columns[i].Item1;
                cols[i].Caption = columns[i].Item2;
                cols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                cols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                // With "f2" a value of 12.3456 displays as 12.35 and 1000 as 1000.00. Columns with
                // an empty format keep the grid's default display.
                if (!String.IsNullOrEmpty(columns[i].Item3))
                {
                    cols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    cols[i].DisplayFormat.FormatString = columns[i].Item3;//float以2位格式化
                }
            }

            // This loops over a one-element array. It gives gridViewStockTradePool the same look
            // as the multi-level grid levels: header, row, empty-area and selected-row colors, no
            // focus rectangle, no indicator and no grid lines. Adding another view to the array
            // would apply the same styling to it.
            var grids = new DevExpress.XtraGrid.Views.Grid.GridView[] { gridViewStockTradePool };
            foreach (var gv in grids)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv.Columns)
                {
                    // Right alignment is applied again to every column of the view, including any
                    // added outside the tuple table.
                    item.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }

                gv.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                gv.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                gv.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
                gv.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
                gv.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
                gv.FocusRectStyle = DrawFocusRectStyle.None;
                gv.OptionsView.ShowIndicator = false;
                gv.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                gv.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        /// <summary>
        /// 成交-单笔-“双击查看详情”
        /// </summary>
        private void GridControlTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same hit test as the order grid. Only a double-click on a data row raises the event,
            // here with Tag 2 and the AppCommonFillData row as Data.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridViewTrade.CalcHitInfo(e.Location);
            if (hi != null && hi.InDataRow)
            {
                var row = gridViewTrade.GetRow(hi.RowHandle);
                var args = new TradeDataVw_DoubleClickActionEventArgs()
                {
                    Tag = 2,
                    Data = row
                };
                TradeDataVw_DoubleClicked?.Invoke(sender, args);
            }
        }
    }
}
