/*
 * Builds the grids for trade fills, the aggregated stock trade pool and positions, and turns
 * clicks on them into events for the host. Each Init method binds a BindingSource over an empty
 * typed list to its grid control. It then rebuilds the view's columns from a table of field name,
 * caption and optional numeric format, and applies colours and alignment. The trade and position
 * grids can also get an "操作" column whose button editor forwards the pressed button's Tag to the
 * host. Show_ServerID_Column, TradeType, EnableTradeActionColumn and EnablePositionActionColumn
 * are read while columns are built, so they must already be set when each Init method runs.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;


namespace Jallazo.SharedControls
{
    public partial class TradeDataDisplayControl : UserControl
    {
        #region 成交表格处理

        /// <summary>
        /// Sets up the trade-fill grid: a data source, one read-only column per entry in the field
        /// table and, when enabled, an action column with two buttons.
        /// </summary>
        private void InitTradeGrid()
        {
            this.tnp_trade.BackColor = AppConstantString.AppGridBackColor;

            // The grid reads rows through this BindingSource, so later data changes can go through
            // bsTrade. The list capacity of 100 only presizes it; the grid starts empty.
            this.bsTrade = new BindingSource();
            this.bsTrade.DataSource = new List<AppCommonFillData>(100);
            this.gridControlTrade.DataSource = this.bsTrade;
            this.gridControlTrade.MouseDoubleClick += GridControlTrade_MouseDoubleClick;


            // Item1 is the property name on the bound row type that the column reads; Item2 is the
            // header caption. The order of this table is the left-to-right column order, since
            // columns are added in this order.
            var tradeFieldNames = new[]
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
                Tuple.Create("ServerId", "节点号"),
             };
            // Clearing first removes any designer-made columns, so tradeColumns holds exactly the
            // columns in the view.
            this.gridViewTrade.Columns.Clear();
            // One slot per field entry, filled in the same order, so tradeColumns[i] always
            // matches tradeFieldNames[i].
            this.tradeColumns = new GridColumn[tradeFieldNames.Length];
            for (int i = 0; i < tradeFieldNames.Length; i++)
            {
                this.tradeColumns[i] = new GridColumn();
                this.gridViewTrade.Columns.Add(this.tradeColumns[i]);
                this.tradeColumns[i].Visible = true;
                this.tradeColumns[i].OptionsColumn.AllowEdit = false;
                this.tradeColumns[i].FieldName = tradeFieldNames[i].Item1;
                this.tradeColumns[i].Caption = tradeFieldNames[i].Item2;
                this.tradeColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                this.tradeColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // The ServerId column is found by its caption, not its field name, so renaming the
                // caption in the table would stop this hide rule from matching.
                if ("节点号" == this.tradeColumns[i].Caption && !Show_ServerID_Column)
                {
                    this.tradeColumns[i].Visible = false;
                }

                // Trade time gets a descending sort by value, so rows with later times sort to the
                // top.
                if ("TradeTime" == this.tradeColumns[i].FieldName)
                {
                    this.tradeColumns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    this.tradeColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

            }

            // MultiSelect lets several rows be selected. The action buttons act on the focused
            // row, whose button was pressed.
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.OptionsSelection.MultiSelect = true;
            // The handler colours cells as they paint, so the colour rules apply to every row,
            // including rows added later.
            this.gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
            // When the action column is disabled, the method returns before any editor is created
            // or ButtonClick is wired, so no button events can come from this grid.
            if (!this.EnableTradeActionColumn)
            {
                return;
            }
            this.tradeActionCol = new GridColumn();
            this.gridViewTrade.Columns.Add(this.tradeActionCol);
            this.tradeActionCol.Visible = true;
            this.tradeActionCol.OptionsColumn.AllowEdit = true;
            this.tradeActionCol.Caption = "操作";
            this.tradeActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.tradeActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            // The editor is cleared of its default button and registered in the grid's repository
            // before being used as the column editor, so only the two buttons below appear.
            this.tradeActionEditor = new RepositoryItemButtonEdit();
            tradeActionEditor.Buttons.Clear();
            this.gridControlTrade.RepositoryItems.Add(this.tradeActionEditor);
            this.tradeActionCol.ColumnEdit = this.tradeActionEditor;

            this.tradeActionEditor.AutoHeight = false;
            // The Tag values 0 and 1 are what TradeActionEditor_ButtonClick passes on as
            // StockTradeActionEventArgs.Tag, so the host tells "追单" and "反向单" apart by these
            // numbers.
            EditorButton bTradeChaseValue = new EditorButton()
            {
                Caption = "追单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            EditorButton bTradeReverseValue = new EditorButton()
            {
                Caption = "反向单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            // These fore colours are later replaced: Buttons[0] and Buttons[1] both get a white
            // fore colour below, because Buttons follows the AddRange order.
            bTradeChaseValue.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
            bTradeReverseValue.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");
            this.tradeActionEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { bTradeChaseValue, bTradeReverseValue });
            // With text editing disabled, the cell shows only the buttons, and a click goes to
            // ButtonClick instead of opening a text box.
            this.tradeActionEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.tradeActionEditor.ButtonClick += TradeActionEditor_ButtonClick;
            this.tradeActionEditor.BorderStyle = BorderStyles.NoBorder;
            this.tradeActionEditor.ButtonsStyle = BorderStyles.Simple;
            // Index 0 is the chase button and index 1 the reverse button; each gets a normal and a
            // hovered back colour.
            this.tradeActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.tradeActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            this.tradeActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            this.tradeActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.tradeActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            this.tradeActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            this.tradeActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.tradeActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
        }

        /// <summary>
        /// Paints three trade columns in their own colours when the private setting allows it; all
        /// other columns and cases keep their default look.
        /// </summary>
        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The setting is read on every cell paint, so switching it takes effect on the next
            // repaint without rebuilding the grid.
            if (false == PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor)
            {
                return;
            }

            // Matching is by field name, so these rules follow the column even if its caption
            // changes.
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
                // The direction text is drawn in bold before the row lookup, so it stays bold even
                // when the row cannot be read as AppCommonFillData.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                // If the row object is not an AppCommonFillData, the "as" cast gives null and the
                // cell keeps the bold font with its default colour.
                AppCommonFillData data = this.gridViewTrade.GetRow(e.RowHandle) as AppCommonFillData;
                if (null == data)
                {
                    return;
                }
                // Buy rows use the up colour; every row for which IsBuy() is false, not only
                // sells, gets the down colour.
                if (data.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        #endregion

        #region 股票成交数据池

        /// <summary>
        /// Sets up the stock trade pool grid: a data source, read-only columns with optional number
        /// formats, and the view's colours and grid lines.
        /// </summary>
        private void InitStockTradePoolGrid()
        {
            this.btnRefsh.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.tnp_TradePoll.BackColor = AppConstantString.AppGridBackColor;

            this.bsStockTradePool = new BindingSource();
            // Presized for 1000 items; the grid starts empty until the data source is filled.
            this.bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
            this.gridStockTradePool.DataSource = this.bsStockTradePool;

            this.gridViewStockTradePool.Columns.Clear();
            // Item3 is a .NET numeric format string; "f2" shows two decimals, so a turnover of
            // 12345.678 is shown as "12345.68". An empty Item3 leaves the value unformatted.
            var styleFieldNames = new[]
            {
                Tuple.Create("securityId", "代码",""),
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
                Tuple.Create("LastPrice", "当前价格", ""),
                Tuple.Create("ServerId", "节点号", "")
            };
            var positionColumns = new GridColumn[styleFieldNames.Length];
            for (int i = 0; i < styleFieldNames.Length; i++)
            {
                positionColumns[i] = new GridColumn();
                this.gridViewStockTradePool.Columns.Add(positionColumns[i]);
                positionColumns[i].Visible = true;
                positionColumns[i].OptionsColumn.AllowEdit = false;
                positionColumns[i].FieldName = styleFieldNames[i].Item1;
                positionColumns[i].Caption = styleFieldNames[i].Item2;
                // The numeric format is set only when a format string is given, so columns without
                // one show their values as they are.
                if (!string.IsNullOrEmpty(styleFieldNames[i].Item3))
                {
                    positionColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    positionColumns[i].DisplayFormat.FormatString = styleFieldNames[i].Item3;
                }

                positionColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                positionColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

            }

            // The array holds just this one view; the loop applies the shared grid look to each
            // view in it.
            DevExpress.XtraGrid.Views.Grid.GridView[] arrGridView = new DevExpress.XtraGrid.Views.Grid.GridView[] { this.gridViewStockTradePool};
            foreach (GridView gv in arrGridView)
            {
                foreach (GridColumn col in gv.Columns)
                {
                    // This repeats the far alignment for every column now in the view, including
                    // any not built from the field table.
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                gv.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                gv.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                gv.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
                gv.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
                gv.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
                // The focus rectangle, row indicator and grid lines are all turned off; this also
                // replaces any setting made elsewhere on this view.
                gv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                gv.OptionsView.ShowIndicator = false;
                gv.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                gv.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            }
        }

        #endregion

        /// <summary>
        /// Raises TradeDataVw_DoubleClicked with the double-clicked trade row; clicks on headers or
        /// empty space are ignored.
        /// </summary>
        private void GridControlTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridViewTrade.CalcHitInfo(e.Location);
            // InDataRow is false for header, footer and empty-area hits, so only a real data row
            // gets past this check.
            if (hitInfo != null && hitInfo.InDataRow)
            {
                object dataRow = this.gridViewTrade.GetRow(hitInfo.RowHandle);

                TradeDataVw_DoubleClickActionEventArgs args = new TradeDataVw_DoubleClickActionEventArgs();
                // Tag 2 marks the event as a double-click; args.Data is the raw row object, not
                // cast to a type.
                args.Tag = 2;
                args.Data = dataRow;
                this.TradeDataVw_DoubleClicked?.Invoke(sender, args);
            }
        }

        /// <summary>
        /// 成交界面中加入的两个按钮：追单和反向单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void TradeActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Any failure, such as a row that is not an AppCommonFillData, is caught below, shown
            // as a message box and logged, and no event is raised.
            try
            {
                AppCommonFillData fillData = null;
                // The row used is the focused row, the row whose button was pressed, even when
                // several rows are selected.
                var selectedRows = this.gridViewTrade.GetSelectedRows();
                // When no row is selected, fillData stays null and the event is still raised, with
                // only the button's Tag set.
                if(null!=selectedRows && selectedRows.Length>0)
                {
                    int selectedRowHandle = this.gridViewTrade.FocusedRowHandle;
                    // This cast throws if the focused row is not an AppCommonFillData; the catch
                    // block below handles that case.
                    fillData = (AppCommonFillData)this.gridViewTrade.GetRow(selectedRowHandle);
                }
                // The Tag comes from the pressed EditorButton, which is 0 for "追单" and 1 for "反向单"
                // as set in InitTradeGrid.
                StockTradeActionEventArgs arg = new StockTradeActionEventArgs
                {
                    Tag = (int)e.Button.Tag
                    ,
                    data = fillData //底层传来的数据
                };
                NtfyStockTradeActionClicked?.Invoke(this, arg);
            }
            catch (System.Exception ex)
            {
                // The user sees a short generic message; the full exception text goes only to the
                // trace log.
                MessageBox.Show("操作出错");
                TraceHelper.Default.Error("操作出错:" + ex.ToString());
            }
        }

        #region 持仓处理
        /// <summary>
        /// 实例化持仓表格的数据源
        /// </summary>
        private void InitPositionGrid()
        {
            this.tnp_position.BackColor = AppConstantString.AppGridBackColor;
            this.btnAddPosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCloseAllPosition.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.sbtn_add_portfolio.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // The portfolio button, the select-all check box and the grid's double-click are wired
            // here, so calling this method twice would subscribe each handler twice.
            this.sbtn_add_portfolio.MouseClick += Sbtn_add_portfolio_MouseClick;
            this.cke_AllSelect.CheckedChanged += Cke_AllSelect_CheckedChanged;
            
            this.gridControlPosition.MouseDoubleClick += GridControlPosition_MouseDoubleClick;
            
            this.bsPosition = new BindingSource();
            this.bsPosition.DataSource = new List<AppCommonPositionData>(100);
            this.gridControlPosition.DataSource = this.bsPosition;

            // The first entry, "IsSelected", becomes an editable check box column. Format "f3"
            // gives three decimals, and "P2" is a percent with two decimals, so a ProfitRatio of
            // 0.0523 is shown as about 5.23 % (spacing depends on culture).
            var styleFieldNames = new[]
            {
                Tuple.Create("IsSelected", " ", ""),

                Tuple.Create("InvestorID", "客户号", ""),
                Tuple.Create("ShareHolderID", "股东代码", ""),
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("ExchangeChn", "交易所", ""),
                Tuple.Create("MarketValue", "市值", "f2"),
                Tuple.Create("FloatingProfit", "浮动盈亏", "f2"),
                Tuple.Create("AvailablePosition", "可用持仓", ""),
                Tuple.Create("Position", "当前持仓", ""),
                Tuple.Create("PositionHoldingCostPrice", "摊薄成本", "f3"),
                Tuple.Create("PositionCostPrice", "开仓成本", "f3"),
                Tuple.Create("CurPrice", "当前价格", "f3"),
                Tuple.Create("ProfitRatio", "盈亏比例", "P2"),
                Tuple.Create("DayPriceChangePercent", "当日涨跌幅", "P2"),
                Tuple.Create("ServerId", "节点号", "")
            };
            this.gridViewPosition.Columns.Clear();
            // positionColumns[i] matches styleFieldNames[i], so index 0 is the "IsSelected"
            // column, which is why positionColumns[0] is used below.
            this.positionColumns = new GridColumn[styleFieldNames.Length];
            for (int i = 0; i < styleFieldNames.Length; i++)
            {
                positionColumns[i] = new GridColumn();
                this.gridViewPosition.Columns.Add(positionColumns[i]);
                positionColumns[i].Visible = true;
                positionColumns[i].OptionsColumn.AllowEdit = false;
                positionColumns[i].FieldName = styleFieldNames[i].Item1;
                positionColumns[i].Caption = styleFieldNames[i].Item2;
                if (!string.IsNullOrEmpty(styleFieldNames[i].Item3))
                {
                    positionColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    positionColumns[i].DisplayFormat.FormatString = styleFieldNames[i].Item3;
                }

                positionColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                positionColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                // The ServerId column, found by its caption, is hidden when the server id option
                // is off or when TradeType is BeiDianTeHuiTrade; either rule alone is enough.
                if ("节点号" == positionColumns[i].Caption && !Show_ServerID_Column)
                {
                    this.positionColumns[i].Visible = false;
                }
                if ("节点号" == positionColumns[i].Caption && TradeType == AutoTradeType.BeiDianTeHuiTrade)
                {
                    this.positionColumns[i].Visible = false;
                }
                // Only the selection column is made editable. A new check editor is created per
                // column, and its CheckedChanged goes to ColumSelectedCheckedit_CheckedChanged
                // each time a row's box is toggled.
                if ("IsSelected".Equals(styleFieldNames[i].Item1))
                {
                    positionColumns[i].OptionsColumn.AllowEdit = true;
                    RepositoryItemCheckEdit subCheckEdit = new RepositoryItemCheckEdit();
                    positionColumns[i].ColumnEdit = subCheckEdit;
                    subCheckEdit.CheckedChanged += ColumSelectedCheckedit_CheckedChanged;
                }
                // In BeiDianTeHuiTrade mode the selection column is still created and editable,
                // but hidden.
                if ("IsSelected".Equals(styleFieldNames[i].Item1) && TradeType == AutoTradeType.BeiDianTeHuiTrade)
                {
                    this.positionColumns[i].Visible = false;
                }
            }
            // Index 0 is the "IsSelected" column, so this keeps it editable after the loop.
            this.positionColumns[0].OptionsColumn.AllowEdit = true;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.OptionsSelection.MultiSelect = true;
            this.gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;
            // Returning here, or at the TradeType check below, skips the action column, the cloned
            // editors, the appearance loop and the layout item change at the end of this method.
            if (!this.EnablePositionActionColumn)
            { 
                return;
            }

            //2024-12-10 单电特惠不需要操作列
            if (TradeType == AutoTradeType.BeiDianTeHuiTrade)
            {
                return;
            }
            // This point is reached only when the action column is enabled and TradeType is not
            // BeiDianTeHuiTrade. The column is given a fixed width of 120.
            this.positionActionCol = new GridColumn();
            this.positionActionCol.Width = 120;
            this.gridViewPosition.Columns.Add(this.positionActionCol);
            this.positionActionCol.Visible = true;
            this.positionActionCol.OptionsColumn.AllowEdit = true;
            this.positionActionCol.Caption = "操作";
            this.positionActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.positionActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            
            this.positionActionEditor = new RepositoryItemButtonEdit();
            positionActionEditor.Buttons.Clear();
            this.gridControlPosition.RepositoryItems.Add(this.positionActionEditor);
            this.positionActionCol.ColumnEdit = this.positionActionEditor;


            this.positionActionEditor.AutoHeight = false;
            // Six buttons are built with Tags 0 to 5, and the Tag is what identifies the pressed
            // button. In this base editor only "平仓" (Tag 1) is visible; the others are shown by
            // the cloned editors below.
            EditorButton bTradeSpreadTrading = new EditorButton()
            {
                Caption = "波段捞金",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 0
            };
            EditorButton bTradeAvg = new EditorButton()
            {
                Caption = "平仓",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            EditorButton bTradeStopProfit = new EditorButton()
            {
                Caption = "止盈止损",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 2
            };
            EditorButton bTradePriceCond = new EditorButton()
            {
                Caption = "价格条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 3
            };
            EditorButton bTradeOpenCond = new EditorButton()
            {
                Caption = "打板条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 4
            };
            EditorButton bTradeOpenCondDrop = new EditorButton()
            {
                Caption = "打板条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 5
            };
            // Colours set on these button objects before AddRange are partly replaced by the
            // Buttons[index] settings below; for example, index 0 ends with the market-up back
            // colour, not "#FF5C5C".
            bTradeSpreadTrading.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            bTradeSpreadTrading.Appearance.ForeColor = Color.White;

            bTradeAvg.Appearance.BackColor = Color.Green;
            bTradeAvg.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            bTradeAvg.Appearance.ForeColor = Color.White;

            bTradeStopProfit.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            bTradeStopProfit.Appearance.ForeColor = Color.White;

            bTradePriceCond.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            bTradePriceCond.Appearance.ForeColor = Color.White;

            // The AddRange order fixes the indexes used from here on: 0 "波段捞金", 1 "平仓", 2 "止盈止损",
            // 3 "价格条件", 4 and 5 the two "打板条件" buttons.
            this.positionActionEditor.Buttons.AddRange(new EditorButton[] { bTradeSpreadTrading, bTradeAvg, bTradeStopProfit, bTradePriceCond, bTradeOpenCond, bTradeOpenCondDrop });
            this.positionActionEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.positionActionEditor.ButtonClick += PositionActionEditor_ButtonClick;
            this.positionActionEditor.BorderStyle = BorderStyles.NoBorder;
            this.positionActionEditor.ButtonsStyle = BorderStyles.Simple;


            // Index 1 ("平仓") keeps the bold Tahoma font set earlier; these lines set its normal
            // and hovered colours.
            this.positionActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            this.positionActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            this.positionActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.positionActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            this.positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            // Indexes 2 and 3 share the slate-blue pair; 4 uses the up colours and 5 the down
            // colours, matching the pattern of 0 and 1.
            this.positionActionEditor.Buttons[2].Appearance.BackColor = Color.DarkSlateBlue;
            this.positionActionEditor.Buttons[2].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[2].AppearanceHovered.BackColor = Color.MediumSlateBlue;
            this.positionActionEditor.Buttons[2].AppearanceHovered.ForeColor = Color.White;

            this.positionActionEditor.Buttons[3].Appearance.BackColor = Color.DarkSlateBlue;
            this.positionActionEditor.Buttons[3].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[3].AppearanceHovered.BackColor = Color.MediumSlateBlue;
            this.positionActionEditor.Buttons[3].AppearanceHovered.ForeColor = Color.White;

            this.positionActionEditor.Buttons[4].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.positionActionEditor.Buttons[4].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[4].AppearanceHovered.BackColor = Color.Red;
            this.positionActionEditor.Buttons[4].AppearanceHovered.ForeColor = Color.White;

            this.positionActionEditor.Buttons[5].Appearance.BackColor = Color.Green;
            this.positionActionEditor.Buttons[5].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[5].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons[5].AppearanceHovered.ForeColor = Color.White;



            //定义止盈止损组的编辑器
            this.repositoryItemButtonStopProfit = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            // Each clone is taken after all buttons and colours are set, so it starts with the
            // same six buttons. Each clone then shows only one of them: index 2 here, so the only
            // button in this editor is "止盈止损".
            this.repositoryItemButtonStopProfit.Buttons[0].Visible = false;
            this.repositoryItemButtonStopProfit.Buttons[1].Visible = false;
            this.repositoryItemButtonStopProfit.Buttons[2].Visible = true;
            this.repositoryItemButtonStopProfit.Buttons[3].Visible = false;
            this.repositoryItemButtonStopProfit.Buttons[4].Visible = false;
            this.repositoryItemButtonStopProfit.Buttons[5].Visible = false;
            //定义价格条件的编辑器
            this.repositoryItemButtonPriceCond = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            // This clone shows only index 3, "价格条件".
            this.repositoryItemButtonPriceCond.Buttons[0].Visible = false;
            this.repositoryItemButtonPriceCond.Buttons[1].Visible = false;
            this.repositoryItemButtonPriceCond.Buttons[2].Visible = false;
            this.repositoryItemButtonPriceCond.Buttons[3].Visible = true;
            this.repositoryItemButtonPriceCond.Buttons[4].Visible = false;
            this.repositoryItemButtonPriceCond.Buttons[5].Visible = false;
            //定义涨停条件的编辑器
            this.repositoryItemButtonLimitUp = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            // This clone shows only index 4, the first "打板条件" button, which has Tag 4.
            this.repositoryItemButtonLimitUp.Buttons[0].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[1].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[2].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[3].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[4].Visible = true;
            this.repositoryItemButtonLimitUp.Buttons[5].Visible = false;
            //定义跌停条件的编辑器
            this.repositoryItemButtonLimitDown = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            // This clone shows only index 5, the second "打板条件" button, which has Tag 5.
            this.repositoryItemButtonLimitDown.Buttons[0].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[1].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[2].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[3].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[4].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[5].Visible = true;


            DevExpress.XtraGrid.Views.Grid.GridView[] arrGridView = new DevExpress.XtraGrid.Views.Grid.GridView[] { this.gridViewPosition };
            foreach (GridView gv in arrGridView)
            {
                // Because this loop runs after the action column is added, it also sets that
                // column's header and cells to far alignment, replacing the centred alignment set
                // earlier.
                foreach (GridColumn col in gv.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                // These view colours and the grid-line settings below are applied only on this
                // path, after the action column and the cloned editors are set up.
                gv.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                gv.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                gv.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
                gv.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
                gv.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;

                gv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                gv.OptionsView.ShowIndicator = false;
                gv.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                gv.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            }

            if (TradeType == AutoTradeType.BeiDianTeHuiTrade)
            {
                this.lciSltAllPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

        }
        #endregion

    }
}
