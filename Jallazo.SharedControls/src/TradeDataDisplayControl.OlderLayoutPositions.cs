/*
 * Builds and drives the position and asset grids of the trade display control and forwards row
 * button clicks to subscribers. InitPositionGrid creates columns from a field/caption/format table
 * and binds the grid to a BindingSource over a List<AppCommonPositionData>. Unless disabled, it
 * also adds an action column whose six buttons carry an OngoingOperateType value in Tag. Button
 * clicks, double-clicks and the portfolio button raise events with row data. The per-row and
 * select-all checkboxes share the rows' IsSelected flags, which DoChangeCKEStatus reconciles.
 * SetPositionActionColVisible and SetCondOrderBtnVisible act on the column and editor that
 * InitPositionGrid creates, so it must run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Jallazo.BizAdapter.MetaData;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Message;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData.NewAPIBizStruct;
using Jallazo.Common.Message.IrregularSignal;
using Jallazo.Common.Message.Trade;

namespace Jallazo.SharedControls
{
    public partial class TradeDataDisplayControl : UserControl
    {
        #region 交易列表
        // 交易列表中的事件监听分发
        protected virtual void TradeActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Any exception is caught below, shown as a message box and logged. This covers
            // reading the row, the Tag cast and a subscriber's own handler, because the event is
            // raised inside the try.
            try
            {
                AppCommonFillData tradeData = null;
                var selected = gridViewTrade.GetSelectedRows();

                if(selected != null && selected.Length > 0)
                {
                    // The focused row, whose button was pressed, is passed on, even with several
                    // selected. With nothing selected, subscribers receive null data.
                    int firstSelectedRow = gridViewTrade.FocusedRowHandle;
                    // The as cast gives null rather than throwing if the focused row is not an
                    // AppCommonFillData.
                    tradeData = gridViewTrade.GetRow(firstSelectedRow) as AppCommonFillData;
                }

                // The Tag is unboxed straight to int. A button whose Tag is null or not a boxed
                // int throws here and ends in the catch block.
                var actionEventArgs = new StockTradeActionEventArgs
                {
                    Tag = (int)e.Button.Tag,
                    data = tradeData,
                };

                // Checked because raising an event with no subscribers would throw a
                // NullReferenceException.
                if (NtfyStockTradeActionClicked != null)
                {
                    NtfyStockTradeActionClicked(this, actionEventArgs);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作出错");
                TraceHelper.Default.Error("操作出错:" + ex.ToString());
            }
        }
        #endregion

        #region 持仓列表

        /// <summary>
        /// Handlers are attached with +=, so calling this a second time would attach each one again
        /// and run every click, check and style callback twice.
        /// </summary>
        private void InitPositionGrid()
        {
            this.tnp_position.BackColor = AppConstantString.AppGridBackColor;
            this.btnAddPosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCloseAllPosition.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            this.sbtn_add_portfolio.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_add_portfolio.MouseClick += Sbtn_add_portfolio_MouseClick;

            this.cke_AllSelect.CheckedChanged += Cke_AllSelect_CheckedChanged;
            gridControlPosition.MouseDoubleClick += GridControlPosition_MouseDoubleClick;
            // The capacity of 100 only reserves space; the list starts empty. DoChangeCKEStatus
            // casts DataSource back to List<AppCommonPositionData>, so any data assigned later
            // must keep that type.
            this.bsPosition = new BindingSource();
            this.bsPosition.DataSource = new List<AppCommonPositionData>(100);
            gridControlPosition.DataSource = this.bsPosition;

            // Each tuple is field name, caption and display format, and an empty format keeps the
            // default text. "f2" and "f3" fix two or three decimals. "P2" multiplies by 100 and
            // keeps two decimals, so a ProfitRatio of 0.0523 shows as 5.23 with a percent sign.
            var columnDefinitions = new List<Tuple<string, string, string>>() {
                 Tuple.Create("IsSelected", " ", "")
                ,Tuple.Create("ServerId","节点号","")
                ,Tuple.Create("InvestorID","客户号","")
                ,Tuple.Create("ShareHolderID","股东代码","")
                ,Tuple.Create("SecurityID","代码","")
                ,Tuple.Create("SecurityName","名称","")
                ,Tuple.Create("ExchangeChn","交易所","")

                ,Tuple.Create("MarketValue","市值","f2")
                ,Tuple.Create("FloatingProfit","浮动盈亏","f2")

                ,Tuple.Create("AvailablePosition","可用持仓","")
                ,Tuple.Create("Position","当前持仓","")
                ,Tuple.Create("PositionHoldingCostPrice","摊薄成本","f3")
                ,Tuple.Create("PositionCostPrice","开仓成本","f3")

                ,Tuple.Create("CurPrice","当前价格","f3")
                ,Tuple.Create("ProfitRatio","盈亏比例","P2")
                ,Tuple.Create("DayPriceChangePercent","当日涨跌幅","P2")
            }; 

            // Clearing drops any columns present before. positionColumns keeps the table's order,
            // so positionColumns[0] is the IsSelected column used further down.
            this.gridViewPosition.Columns.Clear();
            this.positionColumns = new GridColumn[columnDefinitions.Count];
            for (int i = 0; i < columnDefinitions.Count; i++)
            {
                this.positionColumns[i] = new GridColumn();
                this.gridViewPosition.Columns.Add(this.positionColumns[i]);
                this.positionColumns[i].Visible = true;
                this.positionColumns[i].OptionsColumn.AllowEdit = false;
                this.positionColumns[i].FieldName = columnDefinitions[i].Item1;
                this.positionColumns[i].Caption = columnDefinitions[i].Item2;
                // Numeric formatting is applied only when a format is given, so text columns such
                // as SecurityName keep plain display.
                if (! String.IsNullOrEmpty(columnDefinitions[i].Item3))
                {
                    this.positionColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.positionColumns[i].DisplayFormat.FormatString = columnDefinitions[i].Item3;
                }
                this.positionColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.positionColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // The server column is matched by its caption, not its field name, so changing the
                // caption text would leave it visible. It is hidden when Show_ServerID_Column is
                // false or the trade type is OptionOneAcount.
                if ("节点号".Equals(this.positionColumns[i].Caption) && !Show_ServerID_Column)
                {
                    this.positionColumns[i].Visible = false; // 必须隐藏节点号，否则节点号和账号会分开显示
                }
                if ("节点号".Equals(this.positionColumns[i].Caption) && TradeType == AutoTradeType.OptionOneAcount)
                {
                    this.positionColumns[i].Visible = false; // 必须隐藏节点号，否则节点号和账号会分开显示
                }
                // Only the checkbox column is editable. Its in-place check editor raises
                // ColumSelectedCheckedit_CheckedChanged, which flips the flag of the focused row.
                if ("IsSelected".Equals(columnDefinitions[i].Item1))
                {
                    this.positionColumns[i].OptionsColumn.AllowEdit = true;
                    var checkedit = new RepositoryItemCheckEdit();
                    this.positionColumns[i].ColumnEdit = checkedit;
                    checkedit.CheckedChanged += ColumSelectedCheckedit_CheckedChanged;
                }
                // In OptionOneAcount mode the checkbox column is built with its editor as above
                // but hidden.
                if ("IsSelected".Equals(columnDefinitions[i].Item1) && TradeType == AutoTradeType.OptionOneAcount)
                {
                    this.positionColumns[i].Visible = false;
                }
            }

            // Depends on IsSelected staying first in the column table.
            this.positionColumns[0].OptionsColumn.AllowEdit = true;
            this.gridViewPosition.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            // Multi-select lets GetSelectedRows return several rows, but the action handlers still
            // pass on only the focused row.
            this.gridViewPosition.OptionsSelection.MultiSelect = true;
            this.gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;

            // Either return skips everything below. The action column, its editor and the four
            // single-button clones are not created, and the header, row-color and grid-line
            // styling loop is not applied.
            if (!EnablePositionActionColumn)
                return;
            if (TradeType == AutoTradeType.OptionOneAcount)
                return;

            //添加持仓页面的操作列
            this.positionActionCol = new GridColumn();
            this.positionActionCol.Width = 120;
            this.gridViewPosition.Columns.Add(this.positionActionCol);
            this.positionActionCol.Visible = true;
            this.positionActionCol.OptionsColumn.AllowEdit = true;
            this.positionActionCol.Caption = "操作";
            this.positionActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.positionActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The editor is registered with the grid control and its default button cleared, so
            // its Buttons list holds only the six added below.
            this.positionActionEditor = new RepositoryItemButtonEdit();
            this.positionActionEditor.Buttons.Clear();
            this.gridControlPosition.RepositoryItems.Add(this.positionActionEditor);
            this.positionActionCol.ColumnEdit = this.positionActionEditor;
            this.positionActionEditor.AutoHeight = false;

            // Only the close button starts visible. SetCondOrderBtnVisible and the clones below
            // change which of the six show.
            var btnCondOrderBuy = new EditorButton() { 
                Caption = "波段捞金",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)OngoingOperateType.CondOrderBuy
            };
            var btnClose = new EditorButton()
            {
                Caption = "平仓",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = (int)OngoingOperateType.ClosePosition
            };
            var btnStopProfit = new EditorButton()
            {
                Caption = "止盈止损",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)OngoingOperateType.StopProfitPosition
            };
            var btnPriceCond = new EditorButton()
            {
                Caption = "价格条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)OngoingOperateType.PriceCondOrder
            };
            var btnLimitUpCond = new EditorButton()
            {
                Caption = "打板条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)OngoingOperateType.LimitUp
            };
            var btnLimitDownCond = new EditorButton()
            {
                Caption = "打板条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)OngoingOperateType.LimitDown
            };

            btnCondOrderBuy.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            btnCondOrderBuy.Appearance.ForeColor = Color.White;

            btnClose.Appearance.BackColor = Color.Green;
            btnClose.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            btnClose.Appearance.ForeColor = Color.White;

            btnStopProfit.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            btnStopProfit.Appearance.ForeColor = Color.White;

            btnPriceCond.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            btnPriceCond.Appearance.ForeColor = Color.White;

            // The AddRange order fixes the indexes used below: 0 CondOrderBuy, 1 ClosePosition, 2
            // StopProfitPosition, 3 PriceCondOrder, 4 LimitUp, 5 LimitDown. Reordering this array
            // changes which button each index styles or shows.
            this.positionActionEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                btnCondOrderBuy,
                btnClose,
                btnStopProfit,
                btnPriceCond ,
                btnLimitUpCond,
                btnLimitDownCond,
            });

            // With text editing disabled the cell shows only the buttons. A click reaches
            // PositionActionEditor_ButtonClick with the pressed button in e.Button.
            this.positionActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.positionActionEditor.ButtonClick += PositionActionEditor_ButtonClick;
            this.positionActionEditor.BorderStyle = BorderStyles.NoBorder;
            this.positionActionEditor.ButtonsStyle = BorderStyles.Simple;

            // These index-based settings give each button its final normal and hover colors,
            // replacing the back colors given to buttons 0 to 3 above. The close button keeps its
            // bold Tahoma font.
            this.positionActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            this.positionActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            this.positionActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.positionActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            this.positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;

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

            // 止盈止损
            repositoryItemButtonStopProfit = this.positionActionEditor.Clone() as RepositoryItemButtonEdit;
            repositoryItemButtonStopProfit.Buttons[0].Visible = false;
            repositoryItemButtonStopProfit.Buttons[1].Visible = false;
            repositoryItemButtonStopProfit.Buttons[2].Visible = true;
            repositoryItemButtonStopProfit.Buttons[3].Visible = false;
            repositoryItemButtonStopProfit.Buttons[4].Visible = false;
            repositoryItemButtonStopProfit.Buttons[5].Visible = false;

            // 条件单
            repositoryItemButtonPriceCond = this.positionActionEditor.Clone() as RepositoryItemButtonEdit;
            repositoryItemButtonPriceCond.Buttons[0].Visible = false;
            repositoryItemButtonPriceCond.Buttons[1].Visible = false;
            repositoryItemButtonPriceCond.Buttons[2].Visible = false;
            repositoryItemButtonPriceCond.Buttons[3].Visible = true;
            repositoryItemButtonPriceCond.Buttons[4].Visible = false;
            repositoryItemButtonPriceCond.Buttons[5].Visible = false;

            // 涨停
            repositoryItemButtonLimitUp = this.positionActionEditor.Clone() as RepositoryItemButtonEdit;
            repositoryItemButtonLimitUp.Buttons[0].Visible = false;
            repositoryItemButtonLimitUp.Buttons[1].Visible = false;
            repositoryItemButtonLimitUp.Buttons[2].Visible = false;
            repositoryItemButtonLimitUp.Buttons[3].Visible = false;
            repositoryItemButtonLimitUp.Buttons[4].Visible = true;
            repositoryItemButtonLimitUp.Buttons[5].Visible = false;

            // 跌停
            repositoryItemButtonLimitDown = this.positionActionEditor.Clone() as RepositoryItemButtonEdit;
            repositoryItemButtonLimitDown.Buttons[0].Visible = false;
            repositoryItemButtonLimitDown.Buttons[1].Visible = false;
            repositoryItemButtonLimitDown.Buttons[2].Visible = false;
            repositoryItemButtonLimitDown.Buttons[3].Visible = false;
            repositoryItemButtonLimitDown.Buttons[4].Visible = false;
            repositoryItemButtonLimitDown.Buttons[5].Visible = true;

            // This pass sets every column, the action column included, to far alignment, so the
            // centering set on the action column above does not remain.
            GridView[] gridViews = new GridView[] { gridViewPosition };

            foreach (var grid in gridViews)
            {
                foreach (GridColumn col in grid.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }

                grid.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;

                grid.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                grid.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
                grid.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
                grid.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;

                // Turning the focus rectangle off replaces the RowFullFocus style set earlier in
                // this method.
                grid.FocusRectStyle = DrawFocusRectStyle.None;
                grid.OptionsView.ShowIndicator = false;
                grid.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                grid.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            }

            if (TradeType == AutoTradeType.OptionOneAcount)
            {
                this.lciSltAllPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
        }

        /// <summary>
        /// Runs for every painted cell, so it stays cheap. It returns at once when the private
        /// setting for colored positions is off, and it looks up the row only for the profit
        /// columns.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Position")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                // GetRow can give null for a handle without a data object. The direct cast below
                // assumes every data object is an AppCommonPositionData.
                var row = this.gridViewPosition.GetRow(e.RowHandle);    
                if (row == null)
                {
                    return;
                }

                AppCommonPositionData data = (AppCommonPositionData)row;
                // ProfitRatio is colored by the sign of FloatingProfit, not by its own value. A
                // row with FloatingProfit -12.5 gets the down color in both cells, and a profit of
                // exactly 0 keeps the default color.
                if(data.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if(data.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                // The same sign rule applies to a column bound to AssetCurDayProfit, using that
                // field's own value.
                var row = this.gridViewPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }

                AppCommonPositionData data = (AppCommonPositionData)row;
                if (data.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// The editor's new value is not read; the focused row's flag is inverted instead. This
        /// assumes the row whose box was clicked is the focused one.
        /// </summary>
        private void ColumSelectedCheckedit_CheckedChanged(object sender, EventArgs e)
        {
            var data = this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle) as AppCommonPositionData;

            if (data != null)
            {
                data.IsSelected = !data.IsSelected;
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// Reconciles the select-all checkbox with the rows' IsSelected flags. Its handler is
        /// detached first so that setting Checked here does not run Cke_AllSelect_CheckedChanged,
        /// which would overwrite every row's flag and call back into this method.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            this.cke_AllSelect.CheckedChanged -= Cke_AllSelect_CheckedChanged;
            int rowAllCount = 0;
            int rowSelectedCount = 0;
            int rowNotSelectCount = 0;

            // 使用原始数据获取更高的性能
            var positionDatas = this.bsPosition.DataSource as List<AppCommonPositionData>;

            for (int i = 0; i < positionDatas.Count; i++)
            {
                rowAllCount++;
                if (positionDatas[i].IsSelected)
                {
                    rowSelectedCount++;
                }
                else
                {
                    rowNotSelectCount++;
                }
            }

            // There are three outcomes. A mixed selection shows the box checked in gray, all
            // selected shows it checked in gold, and none selected shows it unchecked in gold.
            // Example: 3 rows with 1 selected gives counts 1 and 2, so only the gray branch runs
            // and is_position_AllSelected becomes false. A single selected row takes only the
            // all-selected branch. An empty list changes nothing, leaving the box as it was.
            if (rowAllCount > 0)
            {
                if (rowSelectedCount > 0 && rowNotSelectCount > 0)
                {
                    this.cke_AllSelect.Checked = true;
                    this.cke_AllSelect.Properties.Appearance.ForeColor = Color.Gray;

                    is_position_AllSelected = false;
                }

                if (rowSelectedCount == rowAllCount)
                {
                    this.cke_AllSelect.Checked = true;
                    this.cke_AllSelect.Properties.Appearance.ForeColor = Color.Gold;

                    is_position_AllSelected = true;
                }

                if (rowNotSelectCount == rowAllCount)
                {
                    this.cke_AllSelect.Checked = false;
                    this.cke_AllSelect.Properties.Appearance.ForeColor = Color.Gold;

                    is_position_AllSelected = false;
                }
            }

            this.cke_AllSelect.CheckedChanged += Cke_AllSelect_CheckedChanged;
        }

        /// <summary>
        /// Copies the box's new state to every row the view shows, by visible row handle 0 to
        /// RowCount - 1. In the mixed state the box is already checked, so a click unchecks it and
        /// clears every row rather than selecting the rest.
        /// </summary>
        private void Cke_AllSelect_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelected = this.cke_AllSelect.Checked;
            for (int i = 0, rowCount = this.gridViewPosition.RowCount; i < rowCount; i++)
            {
                AppCommonPositionData data = this.gridViewPosition.GetRow(i) as AppCommonPositionData;

                data.IsSelected = isSelected;
            }

            // The flags are changed on the objects directly, not through the grid, so the view is
            // refreshed to redraw the check cells.
            this.gridViewPosition.RefreshData();

            // Recolors the box. After selecting all 5 of 5 rows it turns gold and
            // is_position_AllSelected becomes true.
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Double-clicking a data row sends the row under the pointer, not the focused one, with
        /// the CondOrderBacktest tag. Clicks on headers or empty space do nothing. The grid
        /// control, not this control, is passed as sender.
        /// </summary>
        private void GridControlPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var gridView = this.gridViewPosition;
            GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);

            if(hitInfo != null && hitInfo.InDataRow)
            {
                var positionData = this.gridViewPosition.GetRow(hitInfo.RowHandle) as AppCommonPositionData;

                var actionEventArgs = new StockPositionActionEventArgs
                {
                    Tag = (int)OngoingOperateType.CondOrderBacktest,
                    data = positionData
                };

                if(OnStockPositionActionClicked != null)
                {
                    OnStockPositionActionClicked(sender, actionEventArgs);
                }
            }
        }

        /// <summary>
        /// Collects the checked rows in the order the view shows them. The event is raised even
        /// when none is checked, with an empty list.
        /// </summary>
        private void Sbtn_add_portfolio_MouseClick(object sender, MouseEventArgs e)
        {
            CloseAllPositionEventArgs actionEventArgs = new CloseAllPositionEventArgs {
                data  = new List<AppCommonPositionData>()
            };

            for (int i = 0, rowCount = this.gridViewPosition.RowCount; i < rowCount; i++)
            {
                AppCommonPositionData data = this.gridViewPosition.GetRow(i) as AppCommonPositionData;

                // IsSelected is read only from rows the view shows, so a checked row that a filter
                // hides is not added.
                if (data.IsSelected)
                    actionEventArgs.data.Add(data);
            }

            if (OnAddPortfolioPositionClicked != null)
            {
                OnAddPortfolioPositionClicked(this, actionEventArgs);
            }
        }

        public void SetPositionActionColVisible(bool visible)
        {
            // Only valid after InitPositionGrid has created the action column.
            this.positionActionCol.Visible = visible;
        }

        /// <summary>
        /// 根据当前持仓方向将对应方向的条件单按钮展示出来，降低误操作概率
        /// </summary>
        /// <param name="visible"></param>
        /// <param name="isBuy"></param>
        public void SetCondOrderBtnVisible(bool visible, bool isBuy)
        {
            // All is used only to visit each button; the lambda always returns true, so no button
            // is skipped. Tags are unboxed to int, which holds for the six buttons built in
            // InitPositionGrid. Only positionActionEditor changes here, not the single-button
            // clones.
            positionActionEditor.Buttons.All(x =>
            {
                // With visible true, a buy position shows CondOrderBuy and PriceCondOrder in up
                // colors and hides StopProfitPosition. A sell position shows CondOrderBuy and
                // StopProfitPosition in green and hides PriceCondOrder. With visible false those
                // two matching buttons hide and the third in the group shows. Buttons outside the
                // group, close included, always take !visible.
                if (new int[] { (int)OngoingOperateType.CondOrderBuy, (int)OngoingOperateType.StopProfitPosition, (int)OngoingOperateType.PriceCondOrder }.Contains((int)x.Tag))
                {
                    // 如果是买入按钮
                    if (isBuy)
                    {
                        if (new int[] { (int)OngoingOperateType.CondOrderBuy, (int)OngoingOperateType.PriceCondOrder }.Contains((int)x.Tag))
                        {
                            x.Visible = visible;

                            x.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                            x.Appearance.ForeColor = Color.White;
                            x.AppearanceHovered.BackColor = Color.Red;
                            x.AppearanceHovered.ForeColor = Color.White;
                        }
                        else
                        {
                            x.Visible = !visible;
                        }
                    }
                    else // 卖出按钮
                    {
                        if (new int[] { (int)OngoingOperateType.CondOrderBuy, (int)OngoingOperateType.StopProfitPosition }.Contains((int)x.Tag))
                        {
                            x.Visible = visible;

                            x.Appearance.BackColor = Color.Green;
                            x.Appearance.ForeColor = Color.White;
                            x.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
                            x.AppearanceHovered.ForeColor = Color.White;
                        }
                        else
                        {
                            x.Visible = !visible;
                        }
                    }
                }
                else
                {
                    x.Visible = !visible;
                };

                return true;
            });
        }
        #endregion

        #region 资金列表 
        public void ChangePageCaption(string caption)
        {
            // Index 1 is the second page of the tab pane, so the pane needs at least two pages.
            this.lyt_TabPane.Pages[1].Caption = caption;
        }

        /// <summary>
        /// 持仓列表监听平仓等操作
        /// </summary>
        private void PositionActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Exceptions from reading the row, the Tag cast or a subscriber are caught, shown as a
            // message box and logged.
            try
            {
                AppCommonPositionData positionData = null;
                var selected = gridViewPosition.GetSelectedRows();
                // As in the trade list, only the focused row is sent, and data is null when
                // nothing is selected. Unlike the double-click path, this raises the event with
                // this control as sender.
                if (selected != null && selected.Length > 0)
                {
                    int firstSelectedRow = gridViewPosition.FocusedRowHandle;
                    // The as cast gives null when the focused row is not a position, and
                    // subscribers then receive that null.
                    positionData = gridViewPosition.GetRow(firstSelectedRow) as AppCommonPositionData;
                }

                var actionEventArgs = new StockPositionActionEventArgs
                {
                    Tag = (int)e.Button.Tag,
                    data = positionData
                };

                if (OnStockPositionActionClicked != null)
                {
                    OnStockPositionActionClicked(this, actionEventArgs);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("平仓出错");
                TraceHelper.Default.Error("平仓出错:" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds the asset grid the same way as the position grid, over an empty
        /// List&lt;AppAssetData&gt;, but with no action column, checkbox or cell coloring.
        /// </summary>
        private void InitAssetGrid()
        {
            this.tnp_asset.BackColor = AppConstantString.AppGridBackColor;
            this.bsAsset = new BindingSource();
            this.bsAsset.DataSource = new List<AppAssetData>();
            gridControlAsset.DataSource = this.bsAsset;

            // "N2" shows two decimals with group separators, so 1234567.891 appears as
            // 1,234,567.89 in a culture that uses commas.
            var columnDefines = new List<Tuple<string, string, string>>() {
                 Tuple.Create("AccountId", "资金账号", "")
                ,Tuple.Create("PreDeposit", "上日结存", "N2")
                ,Tuple.Create("AssetTotal", "总资产", "N2")
                ,Tuple.Create("AssetMargin", "总市值", "N2")
                ,Tuple.Create("PositionProfit", "当日盈亏", "N2")
                ,Tuple.Create("AssetAvailable", "可用资金", "N2")
                ,Tuple.Create("AssetWithdrawable", "可取资金", "N2")
                ,Tuple.Create("FrozenCash", "冻结资金", "N2")
            };

            this.gridViewAsset.Columns.Clear();
            this.assetColumns = new GridColumn[columnDefines.Count];
            for (int i = 0; i < columnDefines.Count; i++)
            {
                this.assetColumns[i] = new GridColumn();
                this.gridViewAsset.Columns.Add(this.assetColumns[i]);
                this.assetColumns[i].Visible = true;
                this.assetColumns[i].OptionsColumn.AllowEdit = false;
                this.assetColumns[i].FieldName = columnDefines[i].Item1;
                this.assetColumns[i].Caption = columnDefines[i].Item2;
                if (!String.IsNullOrEmpty(columnDefines[i].Item3))
                {
                    this.assetColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.assetColumns[i].DisplayFormat.FormatString = columnDefines[i].Item3;
                }
                this.assetColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.assetColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                if ("节点号".Equals(this.assetColumns[i].Caption) && !Show_ServerID_Column)
                {
                    this.assetColumns[i].Visible = false; // 必须隐藏节点号，否则节点号和账号会分开显示
                }
            }

            this.gridViewAsset.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewAsset.OptionsSelection.MultiSelect = true;
        }
        #endregion
        #region 国债逆回购测试

        /// <summary>
        /// Sends a KCReverseRepoMsg through the shared cross-DLL message handler. What happens next
        /// is decided by whichever code handles that message type.
        /// </summary>
        private void LblGuozhai_Click(object sender, EventArgs e)
        {
            var info = new NtfyOrderFormMsg(CrossDllMessageType.KCReverseRepoMsg);
            CrossDllMessageHandler.Instance.SendMessage(info);
        }
        #endregion
    }
}
