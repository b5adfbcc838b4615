/*
 * Builds and styles the grids of the credit trading control. It colours order and trade cells, and
 * it creates the trade, credit trade pool and position grids column by column from
 * field-to-caption tables. Each Init method binds its grid to a new BindingSource, replaces the
 * designer columns with its own, then wires cell-style and editor events. The trade and position
 * action columns are built only when EnableTradeActionColumn or EnablePositionActionColumn is set.
 * Each of those builds one full button editor, then clones it into variants with fewer visible
 * buttons. Trade button clicks are raised outward through NtfyStockTradeActionClicked, carrying
 * the button's Tag and the focused row's data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common;

namespace Jallazo.SharedControls
{
    public partial class CreditTradeDataDisplayControl : UserControl
    {
        #region Order

        /// <summary>
        /// 委托表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Runs for every painted cell; when the private Credit setting turns colouring off,
            // the grid keeps its default look and nothing below is applied.
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor)
                return;

            // Only three columns are restyled, matched by bound field name, so renaming a column's
            // FieldName drops its colour without any error.
            if (e.Column.FieldName == "SecurityName")
            {
                // Colours come from AppConstantString, so changing a value there recolours every
                // grid in this file that uses it.
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The direction column is bolded for every row, even when the row lookup below
                // gives null or the order is neither buy nor sell.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                // GetRow can give null for handles that are not data rows, hence the check; a
                // non-null row is cast straight to AppCreditOrderData, so this handler assumes the
                // order grid holds only that type.
                object row = gridViewOrder.GetRow(e.RowHandle);
                if (row != null)
                {
                    AppCreditOrderData order = (AppCreditOrderData)row;
                    // Orders that are neither buy nor sell keep the default fore colour but stay
                    // bold.
                    if (order.IsABuyOrder())
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (order.IsASellOrder())
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
        }
        #endregion

        #region Trade

        /// <summary>
        /// 初始化交易表
        /// </summary>
        private void InitTradeGrid()
        {
            this.tnp_trade.BackColor = AppConstantString.AppGridBackColor;

            // The BindingSource is given the item type rather than a list, which gives the grid
            // its column schema before any trades exist; GridViewTrade_CustomRowCellEdit reads
            // DataSource as List<AppCreditTradeData>, and while it is still this type the 'as'
            // cast there gives null.
            bsTrade = new BindingSource();
            bsTrade.DataSource = typeof(AppCreditTradeData);
            this.gridControlTrade.DataSource = bsTrade;

            // Each pair is a property name of AppCreditTradeData and its header caption; the order
            // of entries is the on-screen column order.
            var maps = new Tuple<string, string>[]
            {
                Tuple.Create("ServerId","节点号"),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("ExchangeChn","交易所"),
                Tuple.Create("DirectionStr","买卖"),
                Tuple.Create("Volume","成交量"),
                Tuple.Create("PriceStr","成交价"),
                Tuple.Create("TradeTime","成交时间")
            };

            // Clearing first drops any designer-made columns, so only the columns built below
            // exist afterwards.
            this.gridViewTrade.Columns.Clear();
            // tradeColumns holds the created columns in map order, index c matching maps[c].
            tradeColumns = new GridColumn[maps.Length];
            for (int c = 0; c < maps.Length; c++)
            {
                tradeColumns[c] = new GridColumn();
                this.gridViewTrade.Columns.Add(tradeColumns[c]);
                tradeColumns[c].Visible = true;
                tradeColumns[c].OptionsColumn.AllowEdit = false;
                tradeColumns[c].FieldName = maps[c].Item1;
                tradeColumns[c].Caption = maps[c].Item2;
                tradeColumns[c].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                tradeColumns[c].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                // Trade time sorts by its underlying value in descending order, so the latest
                // trades appear first rather than in text order.
                if ("TradeTime" == tradeColumns[c].FieldName)
                {
                    tradeColumns[c].SortMode = ColumnSortMode.Value;
                    tradeColumns[c].SortOrder = ColumnSortOrder.Descending;
                }
            }

            // RowFullFocus frames the whole focused row instead of a single cell.
            this.gridViewTrade.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            // Multi-select lets several rows be selected; TradeActionEditor_ButtonClick checks
            // that selection before reading the focused row.
            this.gridViewTrade.OptionsSelection.MultiSelect = true;

            gridViewTrade.RowCellStyle += new RowCellStyleEventHandler(GridViewTrade_RowCellStyle);

            // With the action column disabled the method ends here, so neither the button editors
            // nor the CustomRowCellEdit handler are created or attached.
            if (!EnableTradeActionColumn)
                return;

            tradeActionCol = new GridColumn();
            this.gridViewTrade.Columns.Add(tradeActionCol);
            tradeActionCol.Visible = true;
            // AllowEdit must be true for the buttons in this column to be clickable, unlike the
            // read-only data columns above.
            tradeActionCol.OptionsColumn.AllowEdit = true;
            tradeActionCol.Caption = "操作";
            tradeActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
            tradeActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            tradeActionEditor = new RepositoryItemButtonEdit();
            // Clearing removes any default button so the editor ends up with just the two buttons
            // added below.
            tradeActionEditor.Buttons.Clear();
            this.gridControlTrade.RepositoryItems.Add(tradeActionEditor);
            tradeActionCol.ColumnEdit = tradeActionEditor;
            tradeActionEditor.AutoHeight = false;

            // Tags 0 and 1 are what TradeActionEditor_ButtonClick passes on as
            // StockTradeActionEventArgs.Tag, so subscribers tell the two buttons apart by these
            // numbers, not by caption.
            EditorButton btn_zd = new EditorButton()
            {
                Caption = "追单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            EditorButton btn_zh = new EditorButton()
            {
                Caption = "反向单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            btn_zd.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            btn_zh.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#39E365");

            tradeActionEditor.Buttons.AddRange(new EditorButton[]{ btn_zd,btn_zh});
            // Hiding the text editor leaves the cell showing only its buttons.
            tradeActionEditor.TextEditStyle = TextEditStyles.HideTextEditor;
            tradeActionEditor.ButtonClick += new ButtonPressedEventHandler(TradeActionEditor_ButtonClick);

            tradeActionEditor.BorderStyle = BorderStyles.NoBorder;
            tradeActionEditor.ButtonsStyle = BorderStyles.Simple;

            // Buttons[0] and Buttons[1] are btn_zd and btn_zh in the order added; these settings
            // replace the fore colours set on them above and add background and hover colours.
            tradeActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            tradeActionEditor.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            tradeActionEditor.Buttons[0].AppearanceHovered.BackColor = System.Drawing.Color.Red;
            tradeActionEditor.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;


            tradeActionEditor.Buttons[1].Appearance.BackColor = System.Drawing.Color.Green;
            tradeActionEditor.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;
            tradeActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            tradeActionEditor.Buttons[1].AppearanceHovered.ForeColor = System.Drawing.Color.White;



            // The clone is taken after all styling, so it carries the same look, and then both its
            // buttons are hidden, giving an editor that shows no action for rows that should not
            // offer one.
            this.tradeActionEditor_CreditBtn = tradeActionEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.tradeActionEditor_CreditBtn.Buttons[0].Visible = false;
            this.tradeActionEditor_CreditBtn.Buttons[1].Visible = false;
            // Attached last, once both editors exist, because the handler may assign either of
            // them to a cell.
            gridViewTrade.CustomRowCellEdit += new CustomRowCellEditEventHandler(GridViewTrade_CustomRowCellEdit);
        }

        /// <summary>
        /// 交易表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Same scheme as the order grid, switched by its own ShowAssetTradeInDifferentColor
            // setting, with Volume in place of VolumeTotalOriginal.
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetTradeInDifferentColor)
                return;

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object row = gridViewTrade.GetRow(e.RowHandle);
                if (row != null)
                {
                    AppCreditTradeData trade = (AppCreditTradeData)row;
                    // Unlike the order handler there is no third case: every trade that is not a
                    // buy gets the down colour.
                    if (trade.IsBuy())
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
        }

        private void GridViewTrade_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the action column gets a per-row editor; all other columns keep their fixed
            // editors.
            if (e.Column != tradeActionCol)
                return;

            // The row handle is mapped to an index in the underlying list, which differs from the
            // visual position once the grid is sorted, as it is by trade time; a negative index,
            // for rows that are not data rows, ends the handler before the list is read.
            int index = gridViewTrade.GetDataSourceRowIndex(e.RowHandle);
            List<AppCreditTradeData> trades = bsTrade.DataSource as List<AppCreditTradeData>;
            if (index < 0)
                return;

            AppCreditTradeData trade = trades[index];
            // Rows whose Direction is '0' or '1' get the two-button editor; any other code gets
            // the clone with both buttons hidden, so that row's action cell is empty.
            if (trade.Direction == '0' || trade.Direction == '1')
            {
                e.RepositoryItem = tradeActionEditor;
            }
            else
            {
                e.RepositoryItem = tradeActionEditor_CreditBtn;
            }
        }

        protected virtual void TradeActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                AppCreditTradeData trade = null;
                int[] selectedRows = gridViewTrade.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length != 0)
                {
                    // The action works on the focused row, whose button was pressed. If nothing is selected,
                    // the event is still raised with null data, so subscribers must handle a null
                    // trade.
                    int rowHandle = gridViewTrade.FocusedRowHandle;
                    trade = (AppCreditTradeData)gridViewTrade.GetRow(rowHandle);
                }
                // Tag is unboxed straight to int, so every button on this editor must carry an int
                // Tag, as the 0 and 1 set in InitTradeGrid do.
                StockTradeActionEventArgs args = new StockTradeActionEventArgs()
                {
                    Tag = (int)e.Button.Tag,
                    data = trade
                };
                // The null-conditional call does nothing when no handler is attached; being
                // protected virtual, this whole click handling can be replaced in a derived
                // control.
                NtfyStockTradeActionClicked?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                // Any exception here, including one thrown by a subscriber, is caught, shown as a
                // generic error box and logged with its full text, so it does not propagate out of
                // the click.
                MessageBox.Show("操作出错");
                TraceHelper.Default.Error("操作出错:" + ex.ToString());
            }
        }
        #endregion

        #region Credit Trade

        private void InitCreditTradePoolGrid()
        {
            this.btn_Refsh.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.tnp_TradePoll.BackColor = AppConstantString.AppGridBackColor;
            bsCreditTradePool = new BindingSource();
            // Unlike the trade and position grids, this one is bound to a real empty list with
            // capacity for 1000 items, so it starts with zero rows.
            bsCreditTradePool.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
            this.gridCreditTradePool.DataSource = bsCreditTradePool;

            this.gridViewCreditTradePool.Columns.Clear();
            // Each triple is property name, caption and an optional numeric format string; the
            // names are used as given, so they must match the property names of
            // AppLiShiCreditTradeDataItem exactly.
            var maps = new Tuple<string, string, string>[]
            {
                Tuple.Create("securityId","代码",""),
                Tuple.Create("securityName","名称",""),
                Tuple.Create("ExchangeChn","交易所",""),
                Tuple.Create("entrustTypeName","方向",""),
                Tuple.Create("PriceAvg","成交均价","f2"),
                Tuple.Create("volume","成交总数量",""),
                Tuple.Create("turnover","成交总金额","f2"),
                Tuple.Create("TradeCount","成交次数",""),
                Tuple.Create("Fee","费用","f2"),
                  Tuple.Create("HighestPrice","最高价格",""),
                Tuple.Create("LowestPrice","最低价格",""),
                Tuple.Create("LastPrice","当前价格",""),
            };
            GridColumn[] _Columns = new GridColumn[maps.Length];
            for (int c = 0; c < maps.Length; c++)
            {
                _Columns[c] = new GridColumn();
                this.gridViewCreditTradePool.Columns.Add(_Columns[c]);
                _Columns[c].Visible = true;
                _Columns[c].OptionsColumn.AllowEdit = false;
                _Columns[c].FieldName = maps[c].Item1;
                _Columns[c].Caption = maps[c].Item2;
                _Columns[c].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                _Columns[c].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                // Only columns with a non-empty format get numeric formatting; for example "f2"
                // shows a turnover of 12345.678 as 12345.68, while HighestPrice and LowestPrice
                // show raw values.
                if (!string.IsNullOrEmpty(maps[c].Item3))
                {
                    _Columns[c].DisplayFormat.FormatType = FormatType.Numeric;
                    _Columns[c].DisplayFormat.FormatString = maps[c].Item3;
                }
            }

            // The styling loop runs over a one-element array, so only gridViewCreditTradePool is
            // styled; its alignment step repeats what the column loop already set.
            GridView[] gridViews = new GridView[] { gridViewCreditTradePool };
            foreach (GridView gView in gridViews)
            {
                foreach (GridColumn col in gView.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                gView.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;

                gView.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                // Empty colours the area below the last row, separate from the colour of the rows
                // themselves.
                gView.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;

                // Focused rows and selected rows in an unfocused grid share one colour, so a
                // selected row looks the same whether or not the grid has focus.
                gView.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
                gView.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
                // This grid draws no focus rectangle, no row indicator and no horizontal or
                // vertical grid lines.
                gView.FocusRectStyle = DrawFocusRectStyle.None;

                gView.OptionsView.ShowIndicator = false;
                gView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                gView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            }
        }
        #endregion

        #region Position

        /// <summary>
        /// 初始化持仓表
        /// </summary>
        private void InitPositionGrid()
        {
            // As with the trade grid, the source is the item type AppCreditPositionData, giving
            // the columns before any rows exist.
            bsPosition = new BindingSource();
            bsPosition.DataSource = typeof(AppCreditPositionData);
            this.gridControlPosition.DataSource = bsPosition;
            this.tnp_position.BackColor = AppConstantString.AppGridBackColor;
            btnCloseAllPosition.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.sbtn_add_portfolio.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // Each call attaches these handlers again, so a second call would make each click run
            // them twice.
            sbtn_add_portfolio.MouseClick += new MouseEventHandler(Sbtn_add_portfolio_MouseClick);
            this.gridControlPosition.MouseDoubleClick += new MouseEventHandler(GridControlPosition_MouseDoubleClick);

            this.ce_slt_all.CheckedChanged += new EventHandler(Ce_slt_all_CheckedChanged);
            // "f2" and "f3" give fixed two or three decimals; "P2" multiplies by 100 and adds a
            // percent sign, so a ProfitRatio of 0.0523 shows as 5.23% with spacing set by culture.
            // IsSelected has a one-space caption so its header stays blank.
            var maps = new Tuple<string, string, string>[]
            {
                Tuple.Create("IsSelected"," ",""),
                 Tuple.Create("ServerId","节点号",""),
                Tuple.Create("InvestorID","客户号",""),
                Tuple.Create("ShareholderID","股东代码",""),
                Tuple.Create("SecurityID","代码",""),
                Tuple.Create("SecurityName","名称",""),
                Tuple.Create("ExchangeChn","交易所",""),
                Tuple.Create("MarketValue","市值","f2"),
                Tuple.Create("FloatingProfit","浮动盈亏","f2"),
                Tuple.Create("AvailablePosition","可用持仓",""),
                Tuple.Create("CurrentPosition","当前持仓",""),
                Tuple.Create("PositionHoldingCostPrice","摊薄成本","f3"),
                Tuple.Create("PositionCostPrice","开仓成本","f3"),
                Tuple.Create("LastPrice","当前价格","f3"),
                Tuple.Create("DayPriceChangePercent","当日涨跌幅","P2"),
                Tuple.Create("ProfitRatio","盈亏比例","P2")
            };
            this.gridViewPosition.Columns.Clear();
            positionColumns = new GridColumn[maps.Length];
            for (int c = 0; c < maps.Length; c++)
            {
                positionColumns[c] = new GridColumn();
                this.gridViewPosition.Columns.Add(positionColumns[c]);
                positionColumns[c].Visible = true;
                positionColumns[c].OptionsColumn.AllowEdit = false;
                positionColumns[c].FieldName = maps[c].Item1;
                positionColumns[c].Caption = maps[c].Item2;
                if (!string.IsNullOrEmpty(maps[c].Item3))
                {
                    positionColumns[c].DisplayFormat.FormatType = FormatType.Numeric;
                    positionColumns[c].DisplayFormat.FormatString = maps[c].Item3;
                }
                // IsSelected is the only editable data column, overriding the AllowEdit = false
                // set earlier in this loop; its check editor raises
                // ColumSelectedCheckedit_CheckedChanged on each toggle, alongside the handler
                // wired to ce_slt_all above.
                if ("IsSelected".Equals(maps[c].Item1))
                {
                    positionColumns[c].OptionsColumn.AllowEdit = true;
                    RepositoryItemCheckEdit edit = new RepositoryItemCheckEdit();
                    positionColumns[c].ColumnEdit = edit;
                    edit.CheckedChanged += ColumSelectedCheckedit_CheckedChanged;
                }
                positionColumns[c].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                positionColumns[c].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }

            this.gridViewPosition.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.OptionsSelection.MultiSelect = true;
            gridViewPosition.RowCellStyle += new RowCellStyleEventHandler(GridViewPosition_RowCellStyle);

            // When EnablePositionActionColumn is off, this returns before the action column, its
            // editor and the four single-button variants are created.
            if (!EnablePositionActionColumn)
                return;

            positionActionCol = new GridColumn();
            this.gridViewPosition.Columns.Add(positionActionCol);
            positionActionCol.Visible = true;
            positionActionCol.OptionsColumn.AllowEdit = true;
            positionActionCol.Caption = "操作";
            positionActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
            positionActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            positionActionEditor = new RepositoryItemButtonEdit();
            positionActionEditor.Buttons.Clear();
            this.gridControlPosition.RepositoryItems.Add(positionActionEditor);
            positionActionCol.ColumnEdit = positionActionEditor;
            positionActionEditor.AutoHeight = false;

            // Six buttons carry Tags 0 to 5; only the first two are visible in the base editor,
            // and the other four exist to be revealed in the clones below. btn_dbtj and btn_dbtj2
            // share a caption and differ only by Tag and colours.
            EditorButton btn_bd = new EditorButton()
            {
                Caption = "波段捞金",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            EditorButton btn_cc = new EditorButton()
            {
                Caption = "平仓",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            EditorButton btn_zbzy = new EditorButton()
            {
                Caption = "止盈止损",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 2
            };
            EditorButton btn_jgtj = new EditorButton()
            {
                Caption = "价格条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 3
            };
            EditorButton btn_dbtj = new EditorButton()
            {
                Caption = "打板条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 4
            };

            EditorButton btn_dbtj2 = new EditorButton()
            {
                Caption = "打板条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 5
            };
            // Apart from btn_cc's bold Tahoma font, each colour set here is set again through
            // Buttons[index] below, and the last two buttons get their colours only there.
            btn_bd.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            btn_bd.Appearance.ForeColor = System.Drawing.Color.White;
            btn_cc.Appearance.BackColor = System.Drawing.Color.Green;
            btn_cc.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btn_cc.Appearance.ForeColor = System.Drawing.Color.White;
            btn_zbzy.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            btn_zbzy.Appearance.ForeColor = System.Drawing.Color.White;
            btn_jgtj.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            btn_jgtj.Appearance.ForeColor = System.Drawing.Color.White;


            // The array order fixes the Buttons indexes: 0 btn_bd, 1 btn_cc, 2 btn_zbzy, 3
            // btn_jgtj, 4 btn_dbtj, 5 btn_dbtj2; the index-based styling and the clones below rely
            // on it.
            positionActionEditor.Buttons.AddRange(new EditorButton[] { btn_bd,
                btn_cc, btn_zbzy, btn_jgtj,btn_dbtj,btn_dbtj2});
            positionActionEditor.TextEditStyle = TextEditStyles.HideTextEditor;
            // Clicks on any of the six buttons of this editor go to
            // PositionActionEditor_ButtonClick.
            positionActionEditor.ButtonClick += new ButtonPressedEventHandler(PositionActionEditor_ButtonClick);

            positionActionEditor.BorderStyle = BorderStyles.NoBorder;
            positionActionEditor.ButtonsStyle = BorderStyles.Simple;

            positionActionEditor.Buttons[1].Appearance.BackColor = System.Drawing.Color.Green;
            positionActionEditor.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;
            positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = System.Drawing.Color.White;


            positionActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            positionActionEditor.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            positionActionEditor.Buttons[0].AppearanceHovered.BackColor = System.Drawing.Color.Red;
            positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            positionActionEditor.Buttons[2].Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            positionActionEditor.Buttons[2].Appearance.ForeColor = System.Drawing.Color.White;
            positionActionEditor.Buttons[2].AppearanceHovered.BackColor = System.Drawing.Color.MediumSlateBlue;
            positionActionEditor.Buttons[2].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            positionActionEditor.Buttons[3].Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            positionActionEditor.Buttons[3].Appearance.ForeColor = System.Drawing.Color.White;
            positionActionEditor.Buttons[3].AppearanceHovered.BackColor = System.Drawing.Color.MediumSlateBlue;
            positionActionEditor.Buttons[3].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            positionActionEditor.Buttons[4].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            positionActionEditor.Buttons[4].Appearance.ForeColor = System.Drawing.Color.White;
            positionActionEditor.Buttons[4].AppearanceHovered.BackColor = System.Drawing.Color.Red;
            positionActionEditor.Buttons[4].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            positionActionEditor.Buttons[5].Appearance.BackColor = System.Drawing.Color.Green;
            positionActionEditor.Buttons[5].Appearance.ForeColor = System.Drawing.Color.White;
            positionActionEditor.Buttons[5].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            positionActionEditor.Buttons[5].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            // Each clone is taken after all styling and then shows exactly one button: StopProfit
            // index 2, PriceCond index 3, LimitUp index 4, LimitDown index 5; buttons 0 and 1,
            // visible in the base editor, are hidden in every clone.
            this.repositoryItemButtonStopProfit = positionActionEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.repositoryItemButtonStopProfit.Buttons[0].Visible = false;
            this.repositoryItemButtonStopProfit.Buttons[1].Visible = false;
            this.repositoryItemButtonStopProfit.Buttons[2].Visible = true;
            this.repositoryItemButtonStopProfit.Buttons[3].Visible = false;
            this.repositoryItemButtonStopProfit.Buttons[4].Visible = false;
            this.repositoryItemButtonStopProfit.Buttons[5].Visible = false;

            this.repositoryItemButtonPriceCond = positionActionEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.repositoryItemButtonPriceCond.Buttons[0].Visible = false;
            this.repositoryItemButtonPriceCond.Buttons[1].Visible = false;
            this.repositoryItemButtonPriceCond.Buttons[2].Visible = false;
            this.repositoryItemButtonPriceCond.Buttons[3].Visible = true;
            this.repositoryItemButtonPriceCond.Buttons[4].Visible = false;
            this.repositoryItemButtonPriceCond.Buttons[5].Visible = false;

            this.repositoryItemButtonLimitUp = positionActionEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.repositoryItemButtonLimitUp.Buttons[0].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[1].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[2].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[3].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[4].Visible = true;
            this.repositoryItemButtonLimitUp.Buttons[5].Visible = false;

            // LimitDown is the only editor built here in which button 5, with Tag 5, is visible.
            this.repositoryItemButtonLimitDown = positionActionEditor.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.repositoryItemButtonLimitDown.Buttons[0].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[1].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[2].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[3].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[4].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[5].Visible = true;
        }
        #endregion

    }

}
