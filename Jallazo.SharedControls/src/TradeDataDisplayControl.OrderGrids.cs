/*
 * Builds and styles the grids of a trade data display control: two InitGui handlers set up a pair
 * of multi-level grids, and two init methods build a flat order grid and an ETF order grid over
 * binding sources of AppToraOrderData. The multi-level grids are a basket progress grid with order
 * details under the "OrderList" relation, and a per-basket buy/sell summary grid with trade
 * details under the "TradeList" relation. Every grid rebuilds its columns from tuples of bound
 * field name and caption. The column captioned 节点号 is always hidden in the multi-level grids, and
 * hidden in the flat grids only when Show_ServerID_Column is false. One RowCellStyle handler
 * colours order cells in both the flat order grid and the order detail view. A double-click on a
 * data row of the flat order grid raises TradeDataVw_DoubleClicked with that row's object.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.SharedControls
{
    public partial class TradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Handles InitGui for the basket progress grid, where e carries the grid control, the
        /// master view gridView1 and the detail view gridView2; it styles both views, rebuilds
        /// their columns and registers gridView2 as the detail level.
        /// </summary>
        private void MlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Empty is the area below the last row, and HideSelectionRow is the look of the
            // selected row while the grid lacks focus, so the selection keeps the same colour when
            // focus moves elsewhere.
            e.gridView1.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView1.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView1.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView1.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;

            // No focus rectangle, no row indicator column and no grid lines give the master view a
            // flat look; the same settings are repeated for the detail view below.
            e.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView1.OptionsView.ShowIndicator = false;
            e.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;


            e.gridView2.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView2.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView2.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView2.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.Appearance.HideSelectionRow.BackColor =AppConstantString.AppGridSelectedRowBackColor;


            e.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView2.OptionsView.ShowIndicator = false;
            e.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;

            // Clearing first drops any designer-made or earlier columns, so only the columns built
            // below are shown.
            e.gridView1.Columns.Clear();
            // Only one basket row can be selected at a time.
            e.gridView1.OptionsSelection.MultiSelect = false;

            e.gridView2.Columns.Clear();

            // Each tuple is the property name the column binds to, the header caption, the
            // alignment used for both header and cell, and whether editing is allowed; all three
            // here are left-aligned and read-only.
            var columnsData1 = new[]
            {
                Tuple.Create("BasketName", "篮子名称", HorzAlignment.Near, false),
                Tuple.Create("DspProcessStr", "进度", HorzAlignment.Near, false),
                Tuple.Create("NodeId", "节点号", HorzAlignment.Near, false)
            };

            // Index i holds the column built from tuple i of columnsData1.
            var columns1 = new DevExpress.XtraGrid.Columns.GridColumn[columnsData1.Length];

            // 遍历数组，创建列并添加到 gridView1.Columns 中
            for (int i = 0; i < columnsData1.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                // The column is added to the view first and then configured; FieldName binds it to
                // the row object's property of that name.
                e.gridView1.Columns.Add(column);
                column.Visible = true;
                column.OptionsColumn.AllowEdit = columnsData1[i].Item4;
                column.FieldName = columnsData1[i].Item1;
                column.Caption = columnsData1[i].Item2;
                column.AppearanceHeader.TextOptions.HAlignment = columnsData1[i].Item3;
                column.AppearanceCell.TextOptions.HAlignment = columnsData1[i].Item3;

                // 将列添加到 columns1 中
                columns1[i] = column;
                // Matching is on the exact caption text, so the NodeId column stays bound but
                // hidden; changing the caption in the tuple would make it visible.
                if ((column.Caption == "节点号"))
                {
                    column.Visible = false;
                }


            }

            e.gridView2.ViewCaption = "明细";
            // The level node ties gridView2 to the master rows' detail relation named "OrderList",
            // so expanding a basket row shows its orders in gridView2's layout.
            var childNode2 = new DevExpress.XtraGrid.GridLevelNode();
            childNode2.LevelTemplate = e.gridView2;
            childNode2.RelationName = "OrderList";
            // The detail view shows no footer.
            e.gridView2.OptionsView.ShowFooter = false;
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { childNode2 });
            // 创建要显示的列数组

            var columnsData2 = new[]
            {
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
                Tuple.Create("StatusMsg", "消息"),
             Tuple.Create("ServerId", "节点号")

            };
            // Detail columns are all read-only and right-aligned, unlike the left-aligned master
            // columns, and the 节点号 column is again hidden by caption.
            var columns = new DevExpress.XtraGrid.Columns.GridColumn[columnsData2.Length];
            for (int i = 0; i < columnsData2.Length; i++)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView2.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = columnsData2[i].Item1;
                columns[i].Caption = columnsData2[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if ((columns[i].Caption == "节点号"))
                {
                    columns[i].Visible = false;
                }

            }

            // A new controller replaces whatever tool_tip held before; it shows the double-click
            // hint over the grid control and is handed to multiLevelGridControl.
            tool_tip = new DevExpress.Utils.ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            multiLevelGridControl.SetToolTip(tool_tip);

            // The detail order view shares the colour rule of the flat order grid; the handler
            // reads the row from the view that raised the event, so detail rows are coloured from
            // their own data.
            e.gridView2.RowCellStyle += GridViewOrder_RowCellStyle;

        }
        /// <summary>
        /// Handles InitGui for the basket trade summary grid: the same styling as the progress
        /// grid, master columns for buy and sell trade counts, amounts, profit and fees, and trade
        /// details under the "TradeList" relation. No RowCellStyle handler is attached here, so
        /// trade detail cells keep the default colours.
        /// </summary>
        private void MlgCtrl_OnInitGuiCalled2(object sender , MultiLevelGrid_InitGuiEventArgs e)
        {
            // Also tints the btnRfFee button with the tool button colour.
            btnRfFee.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;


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

            // All ten master columns are left-aligned and read-only, and NodeId is hidden below by
            // its caption.
            var columnsData1 = new[]
            {
                Tuple.Create("BasketName", "篮子名称", HorzAlignment.Near, false),
                Tuple.Create("BuyTradeCnt", "买入成交笔数", HorzAlignment.Near, false),
                Tuple.Create("BuyMoneyStr", "买入金额", HorzAlignment.Near, false),
                Tuple.Create("BuyProfitStr", "买入盈亏", HorzAlignment.Near, false),
                Tuple.Create("BuyFeeStr", "买入费用", HorzAlignment.Near, false),
                Tuple.Create("SellTradeCnt", "卖出成交笔数", HorzAlignment.Near, false),
                Tuple.Create("SellMoneyStr", "卖出金额", HorzAlignment.Near, false),
                Tuple.Create("SellProfitStr", "卖出盈亏", HorzAlignment.Near, false),
                Tuple.Create("SellFeeStr", "卖出费用", HorzAlignment.Near, false),
                Tuple.Create("NodeId", "节点号", HorzAlignment.Near, false)
            };

            var columns1 = new DevExpress.XtraGrid.Columns.GridColumn[columnsData1.Length];

            // 遍历数组，创建列并添加到 gridView1.Columns 中
            for (int i = 0; i < columnsData1.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView1.Columns.Add(column);
                column.Visible = true;
                column.OptionsColumn.AllowEdit = columnsData1[i].Item4;
                column.FieldName = columnsData1[i].Item1;
                column.Caption = columnsData1[i].Item2;
                column.AppearanceHeader.TextOptions.HAlignment = columnsData1[i].Item3;
                column.AppearanceCell.TextOptions.HAlignment = columnsData1[i].Item3;

                // 将列添加到 columns1 中
                columns1[i] = column;
                if ((column.Caption == "节点号"))
                {
                    column.Visible = false;
                }


            }

            e.gridView2.ViewCaption = "明细";
            var childNode2 = new DevExpress.XtraGrid.GridLevelNode();
            childNode2.LevelTemplate = e.gridView2;
            // The master rows must offer a detail relation named "TradeList" for trades to appear
            // under a basket.
            childNode2.RelationName = "TradeList";
            e.gridView2.OptionsView.ShowFooter = false;
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { childNode2 });
            // 创建要显示的列数组

            var columnsData2 = new[]
            {
                Tuple.Create("InvestorId", "客户号"),
                Tuple.Create("ShareHolderId", "股东代码"),
                Tuple.Create("SecurityId", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("ExchangeChn", "交易所"),
                Tuple.Create("DirectionStr", "买卖"),
                Tuple.Create("FillAmount", "成交量"),
                Tuple.Create("FillPriceStr", "成交价"),
                Tuple.Create("TradeTime", "成交时间"),
                Tuple.Create("ServerId", "节点号")
            };

            // Trade detail columns are read-only and right-aligned, with ServerId hidden by its
            // 节点号 caption.
            var columns = new DevExpress.XtraGrid.Columns.GridColumn[columnsData2.Length];
            for (int i = 0; i < columnsData2.Length; i++)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView2.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = columnsData2[i].Item1;
                columns[i].Caption = columnsData2[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if ((columns[i].Caption == "节点号"))
                {
                    columns[i].Visible = false;
                }

            }

            // Overwrites tool_tip again; if both InitGui handlers run, the field ends up holding
            // the controller created last, which here is handed to multiLevelGridControl1.
            tool_tip = new DevExpress.Utils.ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            multiLevelGridControl1.SetToolTip(tool_tip);
        }
        /// <summary>
        /// Builds the flat order grid: it binds gridControlOrder through bsOrder, hooks the
        /// double-click handler, picks a column set by TradeType, sorts newest orders first and
        /// attaches the cell colour rule.
        /// </summary>
        private void InitOrderGrid()
        {
            tnp_order.BackColor = AppConstantString.AppGridBackColor;
            bsOrder = new System.Windows.Forms.BindingSource();
            // The list starts empty; 100 is only its initial capacity.
            bsOrder.DataSource = new List<AppToraOrderData>(100);
            // Binding through bsOrder lets later changes to its list reach the grid without
            // rebinding.
            gridControlOrder.DataSource = bsOrder;

            // 绑定鼠标双击事件,写在bs 初始化之后
            gridControlOrder.MouseDoubleClick += GridControlOrder_MouseDoubleClick;


            // 创建要显示的列数组
            var columnsData = new[]
            {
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
                Tuple.Create("ServerId", "节点号")
            };

            // Stock trading uses 15 columns instead of 14, adding BinfoOrderId at the front and
            // BinfoOrderRund before StatusMsg, and dropping OrderFuncType.
            if (this.TradeType == AutoTradeType.AutoTradeType_Stock)
            {
                // 创建要显示的列数组
                columnsData = new[]
                {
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
                    Tuple.Create("ServerId", "节点号")
                };
            }

            // 遍历数组，创建列并添加到 gridView1.Columns 中
            gridViewOrder.Columns.Clear();
            // The built columns are kept in orderColumns, index-aligned with the chosen
            // columnsData.
            this.orderColumns = new DevExpress.XtraGrid.Columns.GridColumn[columnsData.Length];
            for (int i = 0; i < columnsData.Length; i++)
            {
                this.orderColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewOrder.Columns.Add(this.orderColumns[i]);
                this.orderColumns[i].Visible = true;
                this.orderColumns[i].OptionsColumn.AllowEdit = false;
                this.orderColumns[i].FieldName = columnsData[i].Item1;
                this.orderColumns[i].Caption = columnsData[i].Item2;
                this.orderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.orderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Unlike the multi-level grids, the node id column is hidden only when
                // Show_ServerID_Column is false.
                if ("节点号" == this.orderColumns[i].Caption && this.Show_ServerID_Column == false)
                {
                    this.orderColumns[i].Visible = false;
                }

                if ("InsertTime" == this.orderColumns[i].FieldName)
                {
                    // Value mode sorts by the underlying InsertTime value rather than the
                    // displayed text, and descending puts the latest orders on top.
                    this.orderColumns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    this.orderColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }



            // 多选一行
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // Several orders can be selected at once, with the focused row drawn across its full
            // width.
            this.gridViewOrder.OptionsSelection.MultiSelect = true;
            this.gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;

        }

        /// <summary>
        /// Called for each cell as it is painted; it does nothing unless
        /// ShowAssetOrderInDifferentColor is on in the stock private settings, then colours the
        /// name and quantity columns and makes the direction column bold and coloured by buy or
        /// sell.
        /// </summary>
        private void GridViewOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor == false)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName")
            {
                // Only the three named columns are changed; other cells keep the view's
                // appearance.
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // Bold is applied before the row is checked, so direction text stays bold even
                // when no colour is chosen below.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                // The sender is the view raising the event, either gridViewOrder or the order
                // detail view, so GetRow reads from the right view; gridViewOrder is the fallback
                // when sender is not a BaseView.
                DevExpress.XtraGrid.Views.Base.BaseView view = sender as DevExpress.XtraGrid.Views.Base.BaseView ?? this.gridViewOrder;
                // Rows that are not AppToraOrderData keep the bold text with no direction colour.
                if (!(view.GetRow(e.RowHandle) is AppToraOrderData rowItem))
                {
                    return;
                }

                if (rowItem.IsABuyOrder())
                {
                    // Buy orders use the market-up colour, sell orders the market-down colour.
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (rowItem.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;

                }
                else
                {
                    // An order that is neither buy nor sell keeps its bold text but default
                    // colour.
                    return;
                }
            }
        }



        /// <summary>
        /// 鼠标双击表
        /// </summary>
        private void GridControlOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // CalcHitInfo maps the mouse position to the part of the view under it, so only a
            // double-click on a data row raises the event; headers and empty space are ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridViewOrder.CalcHitInfo(e.Location);

            if (info != null)
            {
                if (info.InDataRow)
                {
                    int rowHandle = info.RowHandle;
                    // GetRow returns the bound row object, an AppToraOrderData for this grid's
                    // list.
                    object data = this.gridViewOrder.GetRow(rowHandle);

                    // 交给外界显示 订单详情
                    TradeDataVw_DoubleClickActionEventArgs doubleClickActionEventArgs = new TradeDataVw_DoubleClickActionEventArgs()
                    {
                        Tag = 1,
                        Data = data
                    };

                    // Tag 1 marks the order grid as the source for subscribers; the
                    // null-conditional call skips raising when nobody has subscribed, and sender
                    // is the grid control.
                    this.TradeDataVw_DoubleClicked?.Invoke(sender, doubleClickActionEventArgs);
                }
            }
        }

        /// <summary>
        /// Builds the ETF order grid the same way as the order grid but with one fixed 13-column
        /// set, no TradeType switch, no InsertTime sort, no colour handler and no double-click
        /// handler; the direction column is captioned 方向.
        /// </summary>
        private void InitETFOrderGrid()
        {
            tnp_ETF.BackColor = AppConstantString.AppGridBackColor;
            bsETF = new System.Windows.Forms.BindingSource();
            bsETF.DataSource = new List<AppToraOrderData>(100);
            gridControlETF.DataSource = bsETF;

            // 创建要显示的列数组
            var columnsData = new[]
            {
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
                Tuple.Create("ServerId", "节点号")
            };

            // 遍历数组，创建列并添加到 gridView1.Columns 中
            gridViewETF.Columns.Clear();
            // ETFColumns keeps the built columns, index-aligned with columnsData.
            this.ETFColumns = new DevExpress.XtraGrid.Columns.GridColumn[columnsData.Length];
            for (int i = 0; i < columnsData.Length; i++)
            {
                this.ETFColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewETF.Columns.Add(this.ETFColumns[i]);
                this.ETFColumns[i].Visible = true;
                this.ETFColumns[i].OptionsColumn.AllowEdit = false;
                this.ETFColumns[i].FieldName = columnsData[i].Item1;
                this.ETFColumns[i].Caption = columnsData[i].Item2;
                this.ETFColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.ETFColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // The node id column follows the same Show_ServerID_Column rule as the order grid.
                if ("节点号" == this.ETFColumns[i].Caption && this.Show_ServerID_Column == false)
                {
                    this.ETFColumns[i].Visible = false;
                }

            }

            // 多选一行
            this.gridViewETF.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // Several ETF orders can be selected at once, with full-row focus.
            this.gridViewETF.OptionsSelection.MultiSelect = true;
        }

    }
}
