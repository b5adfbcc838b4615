/*
 * Builds the position and asset grids of the option trade display control and feeds order, trade,
 * position, asset and combination-order data into it. UpdateDataSource is the entry point: it
 * casts the incoming object according to the page type and hands it to a DoHandle method. That
 * method rewrites the matching backing store and, for most pages, sets an update flag rather than
 * redrawing the grid. Position rows carry a Selected flag that the check column, the two header
 * check boxes and DoOrderChangeCKEStatus keep in step, and both the close-all button and the
 * position refresh read it. Row double-clicks, the action button and cost edits are turned into
 * events for outside subscribers. InitPositionGrid must run before InitCostPriceType, which also
 * expects InitCostSpinEdit to have built the spin editor.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class OptionTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Sets up the position tab. It binds the grid to a list through bsPosition and builds one
        /// column per tuple in colNameArray. Column 0 becomes the row-selection check box. Only
        /// when EnablePositionActionColumn is true does it append an action column with a single
        /// close button.
        /// </summary>
        private void InitPositionGrid()
        {
            this.tnp_position.BackColor = AppConstantString.AppGridBackColor;
            this.btnCloseAllPosition.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            // Both header check boxes are wired here. DoOrderChangeCKEStatus detaches and
            // reattaches these same handlers, so each must stay subscribed exactly once.
            this.ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
            this.ceUntiSelectAll.CheckedChanged += CeUntiSelectAll_CheckedChanged;

            // Several methods cast bsPosition.DataSource back to List<AppOptionPositionData>, so
            // assigning any other type would make those as-casts yield null. The capacity of 1000
            // only preallocates and does not limit the row count.
            this.bsPosition = new System.Windows.Forms.BindingSource();
            this.bsPosition.DataSource = new List<AppOptionPositionData>(1000);
            this.gridControlPosition.DataSource = this.bsPosition;
            this.gridControlPosition.MouseDoubleClick += GridControlPosition_MouseDoubleClick;
            // Each tuple holds a field name, a caption and a display format. An empty format
            // leaves the default formatting, while f4 makes the column numeric with four decimals.
            // Order matters: index 0 must stay Selected and index 10 must stay CostPriceStr,
            // because later code addresses columns by those positions.
            var colNameArray = new Tuple<string, string, string>[]
           {
                new Tuple<string,string,string>(nameof(AppOptionPositionData.Selected),  " ", ""),
                new Tuple<string,string,string>(nameof(AppOptionPositionData.InvestorID),  "客户号", ""),
                  new Tuple<string,string,string>(nameof(AppOptionPositionData.ShareholderID),  "股东代码", ""),
                      new Tuple<string,string,string>(nameof(AppOptionPositionData.SecurityID),  "代码", ""),
                      new Tuple<string,string,string>(nameof(AppOptionPositionData.SecurityName),  "名称", ""),
                       new Tuple<string,string,string>(nameof(AppOptionPositionData.OptionsTypeTx),  "合约类型", ""),
                        new Tuple<string,string,string>(nameof(AppOptionPositionData.DirectionID),  "持仓方向", ""),

                           new Tuple<string,string,string>(nameof(AppOptionPositionData.HedgeFlagTypeTx),  "持仓类型", ""),


                          new Tuple<string,string,string>(nameof(AppOptionPositionData.Position),  "当前持仓", ""),
                          new Tuple<string,string,string>(nameof(AppOptionPositionData.UsefulPosition),  "可用持仓", ""),
                          new Tuple<string,string,string>(nameof(AppOptionPositionData.CostPriceStr),  "成本价", ""),
                          new Tuple<string,string,string>(nameof(AppOptionPositionData.LastPrice),  "最新价", "f4"),


                          new Tuple<string,string,string>(nameof(AppOptionPositionData.MarketValueTx),  "权益", "f4"),
              new Tuple<string,string,string>(nameof(AppOptionPositionData.SingleProfitTx),  "估算浮动盈亏", ""),
              new Tuple<string,string,string>(nameof(AppOptionPositionData.MarginTx),  "保证金", ""),

                          new Tuple<string,string,string>(nameof(AppOptionPositionData.ServerId),  "节点号", ""),
           };

            // Existing columns are dropped so that only the columns built below remain;
            // positionColumns is sized to the tuple count, 16 here.
            this.gridViewPosition.Columns.Clear();
            this.positionColumns = new GridColumn[colNameArray.Length];

            for (int i = 0; i < colNameArray.Length; i++)
            {
                this.positionColumns[i] = new GridColumn();
                this.gridViewPosition.Columns.Add(this.positionColumns[i]);
                this.positionColumns[i].Visible = true;
                // Every column starts read-only; column 0 is reopened for editing after the loop.
                this.positionColumns[i].OptionsColumn.AllowEdit = false;
                this.positionColumns[i].FieldName = colNameArray[i].Item1;
                this.positionColumns[i].Caption = colNameArray[i].Item2;

                if (string.IsNullOrEmpty(colNameArray[i].Item3) == false)
                {
                    this.positionColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    this.positionColumns[i].DisplayFormat.FormatString = colNameArray[i].Item3;
                }

                this.positionColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                positionColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // Column 0 is the Selected check box. It alone is editable, and its visibility follows
            // EnablePositionSelectionColumn. Its check editor's CheckedChanged flips the row flag
            // and recomputes the header boxes.
            positionColumns[0].OptionsColumn.AllowEdit = true;
            this.positionColumns[0].Visible = this.EnablePositionSelectionColumn;
            RepositoryItemCheckEdit repositoryItemCheckEdit_Position = new RepositoryItemCheckEdit();
            this.positionColumns[0].ColumnEdit = repositoryItemCheckEdit_Position;

            repositoryItemCheckEdit_Position.CheckedChanged +=RepositoryItemCheckEdit_CheckedChanged;

            this.gridViewPosition.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            // Multi-select lets GetSelectedRows return several handles, but the click handlers
            // below still act on a single row.
            this.gridViewPosition.OptionsSelection.MultiSelect = true;

            gridViewPosition.RowCellStyle += this.GridViewPosition_RowCellStyle;

            // Without the action column the method ends here, leaving positionActionCol and
            // positionActionEditor unassigned.
            if (!this.EnablePositionActionColumn) return;

            this.positionActionCol = new GridColumn();
            this.gridViewPosition.Columns.Add(this.positionActionCol);
            this.positionActionCol.Visible = true;
            this.positionActionCol.OptionsColumn.AllowEdit = true;
            this.positionActionCol.Caption = "操作";
            this.positionActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            positionActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The button editor is registered in the grid's RepositoryItems, and its default
            // buttons are cleared so the close button added below is its only button, at index 0.
            this.positionActionEditor = new RepositoryItemButtonEdit();
            this.positionActionEditor.Buttons.Clear();
            this.gridControlPosition.RepositoryItems.Add(this.positionActionEditor);

            this.positionActionCol.ColumnEdit = this.positionActionEditor;
            this.positionActionEditor.AutoHeight = false;

            // Tag 0 is the value PositionActionEditor_ButtonClick unboxes and forwards as the
            // action code.
            var sellButton = new EditorButton()
            {
                Caption = "平仓",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0,
                ToolTip = "以市价或者对手价立即卖出"
            };
            sellButton.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons.AddRange(new EditorButton[] { sellButton });
            this.positionActionEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.positionActionEditor.ButtonClick += PositionActionEditor_ButtonClick;
            this.positionActionEditor.BorderStyle = BorderStyles.NoBorder;
            this.positionActionEditor.ButtonsStyle = BorderStyles.Simple;
            // Buttons[0] is sellButton, so this replaces the back color set on it above with
            // green; the market-down color shows only on hover.
            this.positionActionEditor.Buttons[0].Appearance.BackColor = Color.Green;
            this.positionActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
        }


        /// <summary>
        /// Toggles Selected on the focused row, then lets DoOrderChangeCKEStatus recompute the
        /// header boxes. When no data row is focused, the as-cast gives null and nothing changes.
        /// </summary>
        private void RepositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            AppOptionPositionData focRow = this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle) as AppOptionPositionData;
            if (focRow != null)
            {
                focRow.Selected = !focRow.Selected;
                DoOrderChangeCKEStatus();
            }
        }

        /// <summary>
        /// Derives the header check-box state from the rows' Selected flags. It also sets
        /// is_post_AllSelected, which DoHandleStockPositionDataSource gives to newly arriving rows.
        /// When rows exist, exactly one branch applies: mixed, all selected or none selected. For
        /// example, 5 rows with 2 selected give slRecCnt 2 and uslRecCnt 3, so the box is checked
        /// in gray and the flag is false. With no rows the method returns before touching anything.
        /// </summary>
        private void DoOrderChangeCKEStatus()
        {
            var rowCnt = this.gridViewPosition.RowCount;

            if (rowCnt <= 0)
            {
                return;
            }

            // Handlers are detached so that setting Checked below does not re-run the select-all
            // handlers, which would overwrite every row's Selected.
            this.ceSelectAll.CheckedChanged -= CeSelectAll_CheckedChanged;
            this.ceUntiSelectAll.CheckedChanged -= CeUntiSelectAll_CheckedChanged;

            int allRecCnt = 0;
            int slRecCnt = 0;
            int uslRecCnt = 0;
            for (int k = 0; k < rowCnt; k++)
            {
                var tmpDt = this.gridViewPosition.GetRow(k) as AppOptionPositionData;
                allRecCnt++;

                if (tmpDt.Selected)
                {
                    slRecCnt++;
                    continue;
                }

                uslRecCnt++;
            }

            // A checked box drawn in gray stands for a partial selection.
            if (slRecCnt > 0&&uslRecCnt>0)
            {
                this.ceSelectAll.Checked = true;
                this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                this.is_post_AllSelected = false;
            }
            
            // Only this branch clears the invert box and sets the flag true, so rows that arrive
            // later come in preselected.
            if (slRecCnt == allRecCnt)
            {
                ceSelectAll.Checked = true;
                this.ceUntiSelectAll.Checked = false;
                ceSelectAll.Properties.Appearance.ForeColor = Color.Gold;
                this.is_post_AllSelected = true;

            }

            if (uslRecCnt == allRecCnt)
            {
                ceSelectAll.Checked = false;
                ceSelectAll.Properties.Appearance.ForeColor = Color.Gold;                
                this.is_post_AllSelected = false;

            }

            ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
            ceUntiSelectAll.CheckedChanged += CeUntiSelectAll_CheckedChanged;
        }

        /// <summary>
        /// Mirrors the position double-click handler: it reports the first selected row with tag 2
        /// through OnPositionRowDoubleClicked and swallows any exception.
        /// </summary>
        private void GridControlPosition_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                int[] selectionRowList = gridViewPosition.GetSelectedRows();

                if (selectionRowList == null || selectionRowList.Length == 0)
                {
                    return;
                }

                int selectionRow = selectionRowList[0];
                var dataRow = (gridViewPosition.GetRow(selectionRow) as AppOptionPositionData);

                OptionChosePositionRowEventArgs para = new OptionChosePositionRowEventArgs()
                {
                    data = dataRow,
                    tag = 2
                };

                OnPositionRowDoubleClicked?.Invoke(this, para);
            }
            catch { }
        }

        /// <summary>
        /// Inverts the selection. When the box becomes checked, every item in the bound list has
        /// its Selected flipped. For example, 3 rows with 1 selected become 2 selected and 1 not,
        /// so DoOrderChangeCKEStatus then shows the gray partial state. Unchecking the box only
        /// recomputes the header state.
        /// </summary>
        private void CeUntiSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ceUntiSelectAll.Checked)
            {
                 if(this.ceSelectAll.Checked)
                {
                    
                    // ceSelectAll is cleared with its handler detached; otherwise that handler
                    // would set every row's Selected to false before the inversion runs.
                    this.ceSelectAll.CheckedChanged -= CeSelectAll_CheckedChanged;
                    
                    this.ceSelectAll.Checked = false;
                    
                    this.ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
                }

                // This walks every item in the bound list, not just the rows the view reports.
                var dtSrc = bsPosition.DataSource as List<AppOptionPositionData>;
                for (int i = dtSrc.Count - 1; i >= 0; --i)
                {
                    var tmp = dtSrc[i];
                    tmp.Selected = !tmp.Selected;
                }

                // Marks the position grid for refresh after the rows were changed in place.
                this.isPositionUpdateNeeded = true;
            }


            DoOrderChangeCKEStatus();
        }

        /// <summary>
        /// Sets every row's Selected to match the box. If ceUntiSelectAll was checked, clearing it
        /// here raises its handler, which then only recomputes status because the box is unchecked.
        /// </summary>
        private void CeSelectAll_CheckedChanged(object sender, EventArgs e)
        {
           

            bool tmpStatus = true;

            if (this.ceSelectAll.Checked)
            {
                this.ceUntiSelectAll.Checked = false;                
                tmpStatus = true;
            }
            else
            {
                this.ceUntiSelectAll.Checked = false;                                
                tmpStatus = false;
            }

            var dtSrc = bsPosition.DataSource as List<AppOptionPositionData>;
            for (int i = dtSrc.Count - 1; i >= 0; --i)
            {
                var tmp = dtSrc[i];
                tmp.Selected = tmpStatus;
            }

            this.isPositionUpdateNeeded = true;

            this.DoOrderChangeCKEStatus();
        }

        /// <summary>
        /// Reports the first selected order row through the shared OnPositionRowDoubleClicked
        /// event. Tag 0 tells subscribers the data is an AppOptionOrderData; trades use 1 and
        /// positions 2.
        /// </summary>
        private void GridControlOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                int[] selectionRowList = gridViewOrder.GetSelectedRows();

                if (selectionRowList == null || selectionRowList.Length == 0)
                {
                    return;
                }

                int selectionRow = selectionRowList[0];
                var dataRow = (gridViewOrder.GetRow(selectionRow) as AppOptionOrderData);

                OptionChosePositionRowEventArgs para = new OptionChosePositionRowEventArgs()
                {
                    data = dataRow,
                    tag = 0
                };

                OnPositionRowDoubleClicked?.Invoke(this, para);
            }
            catch { }
        }

        private void GridControlTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                int[] selectionRowList = gridViewTrade.GetSelectedRows();

                if (selectionRowList == null || selectionRowList.Length == 0)
                {
                    return;
                }

                var selectionRow = selectionRowList[0];
                // If the row is not an AppOptionTradeData, the as-cast gives null and the event
                // still fires with null data.
                var dataRow = (gridViewTrade.GetRow(selectionRow) as AppOptionTradeData);
                OptionChosePositionRowEventArgs para = new OptionChosePositionRowEventArgs()
                {
                    data = dataRow,
                    tag = 1
                };
                OnPositionRowDoubleClicked?.Invoke(this, para);
            }
            catch { }
        }

        /// <summary>
        /// Uses the first entry of GetSelectedRows, which under multi-select need not be the row
        /// that was double-clicked.
        /// </summary>
        private void GridControlPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                int[] selectionRowList = gridViewPosition.GetSelectedRows();

                if (selectionRowList == null || selectionRowList.Length == 0)
                {
                    return;
                }

                var selectionRow = selectionRowList[0];
                var dataRow = (gridViewPosition.GetRow(selectionRow) as AppOptionPositionData);
                OptionChosePositionRowEventArgs para = new OptionChosePositionRowEventArgs()
                {
                    data = dataRow,
                    tag = 2
                };
                OnPositionRowDoubleClicked?.Invoke(this, para);
            }
            catch { }
        }

        /// <summary>
        /// The row acted on is the focused row, whose button was pressed. The button's Tag, set to
        /// 0 for 平仓, is
        /// unboxed to an int and passed on so the handler can tell which button was pressed.
        /// </summary>
        private void PositionActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                int[] selectionRowList = gridViewPosition.GetSelectedRows();

                if (selectionRowList == null || selectionRowList.Length == 0)
                {
                    return;
                }

                // A selection must exist, but the row taken is the focused one, which holds the
                // clicked button. A Tag that is not a boxed int throws on unboxing, and the catch
                // swallows the exception.
                int selectionRow = gridViewPosition.FocusedRowHandle;
                var dataRow = (gridViewPosition.GetRow(selectionRow) as AppOptionPositionData);

                OptionTradeDataActionClickEventArgs para = new OptionTradeDataActionClickEventArgs()
                {
                    tag = (int)e.Button.Tag,
                    pageType = TradeDataDisplayPageType.Position,
                    data = dataRow
                };

                OnTradeDataActionClicked?.Invoke(this, para);
            }
            catch { }
        }

        /// <summary>
        /// Binds the asset grid to a BindingSource whose DataSource is the type
        /// AppOptionTradingAccountData, which supplies the column schema with no rows yet. It then
        /// builds nine read-only columns; all but the account ID are formatted N2, meaning two
        /// decimals with group separators.
        /// </summary>
        private void InitAssetGrid()
        {
            this.tnp_asset.BackColor = AppConstantString.AppGridBackColor;
            this.bsAsset = new System.Windows.Forms.BindingSource();

            this.bsAsset.DataSource = typeof(AppOptionTradingAccountData);
            this.gridControlAsset.DataSource = this.bsAsset;

            var colNameArray = new Tuple<string, string, string>[]
            {                 
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.AccountID),  "资金账号", ""),
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.PreDeposit),  "上日结存", "N2"),
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.TotAsset),  "总资产", "N2"),
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.TotMarketValue),  "总市值", "N2"),
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.CurrMargin),  "保证金", "N2"),
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.UsefulMoney),  "可用资金", "N2"),
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.FetchLimit),  "可取资金", "N2"),
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.FrozenMargin),  "冻结保证金", "N2"),
                  new Tuple<string,string,string>(nameof(AppOptionTradingAccountData.FrozenCash),  "冻结资金", "N2"),
           };

            this.gridViewAsset.Columns.Clear();
            this.assetColumns = new GridColumn[colNameArray.Length];

            for (int i = 0; i < colNameArray.Length; i++)
            {
                this.assetColumns[i] = new GridColumn();
                this.gridViewAsset.Columns.Add(this.assetColumns[i]);
                this.assetColumns[i].Visible = true;
                this.assetColumns[i].OptionsColumn.AllowEdit = false;
                this.assetColumns[i].FieldName = colNameArray[i].Item1;
                this.assetColumns[i].Caption = colNameArray[i].Item2;
                if (string.IsNullOrEmpty(colNameArray[i].Item3) == false)
                {
                    this.assetColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    this.assetColumns[i].DisplayFormat.FormatString = colNameArray[i].Item3;
                }
                this.assetColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                assetColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            this.gridViewAsset.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewAsset.OptionsSelection.MultiSelect = true;


        }

        /// <summary>
        /// Routes pushed data by page type. para must be the exact type each case casts to, either
        /// a list or a single item. A mismatch throws InvalidCastException, which the empty catch
        /// swallows, so the update is lost. Updates for a tab whose page is hidden are dropped,
        /// except Asset, which is always stored. A null para returns at once.
        /// </summary>
        public void UpdateDataSource(object para, TradeDataDisplayPageType pageType)
        {
            if (para == null) return;

            try
            {
                switch (pageType)
                {
                    case TradeDataDisplayPageType.Order:
                        {
                            if (this.tnp_order.PageVisible)
                                this.DoHandleStockOrdersDataSource((List<AppOptionOrderData>)para);
                            break;
                        }
                    case TradeDataDisplayPageType.SingleOrder:
                        {
                            if (this.tnp_order.PageVisible)
                                this.DoHandleStockOrderDataSource((AppOptionOrderData)para);
                            break;
                        }

                    case TradeDataDisplayPageType.LivingOrder:
                        {
                            if (this.tnp_livingOrder.PageVisible)
                                this.DoHandleLivingOrderDataSource((AppOptionOrderData)para);
                            break;
                        }
                    case TradeDataDisplayPageType.Trade:
                        {
                            if (this.tnp_trade.PageVisible)
                                this.DoHandleStockTradesDataSource((List<AppOptionTradeData>)para);
                            break;
                        }
                    case TradeDataDisplayPageType.SingleTrade:
                        {
                            if (this.tnp_trade.PageVisible)
                                this.DoHandleStockTradeDataSource((AppOptionTradeData)para);
                            break;
                        }

                    case TradeDataDisplayPageType.Position:
                        {
                            if (this.tnp_position.PageVisible)
                                this.DoHandleStockPositionDataSource((List<AppOptionPositionData>)para);
                            break;
                        }
                    case TradeDataDisplayPageType.Asset:
                        {
                            this.DoHandleStockAssetDataSrouce((List<AppOptionTradingAccountData>)para);
                            break;
                        }
                    case TradeDataDisplayPageType.CombOrder:
                        {
                            if (this.tnp_Arg.PageVisible)
                                this.DoHandleStocComberOrderDataSrouce((List<AppOptionCombOrderData>)para);

                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the whole order store, keyed by PrimaryKey. The loop runs backwards, so for
        /// duplicate keys the earliest entry wins. For example, with keys A, B, A′, the loop stores
        /// A′ first and then overwrites it with A.
        /// </summary>
        private void DoHandleStockOrdersDataSource(List<AppOptionOrderData> para)
        {
            this.stockOrderSrc.Clear();

            var tmpArray = para.ToArray();
            for (int i = tmpArray.Length - 1; i >= 0; --i)
            {
                var tmp = tmpArray[i];
                stockOrderSrc[tmp.PrimaryKey] = tmp;
            }

            // The living-order control is refreshed from AllOrders at once, while the main order
            // grid only gets its update flag.
            if (this.tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.UpdateDataSource(this.AllOrders);
            }

            isOrderUpdateNeeded = true;
        }

        /// <summary>
        /// Inserts or replaces one order by PrimaryKey and keeps all the others.
        /// </summary>
        private void DoHandleStockOrderDataSource(AppOptionOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
           if (this.tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.UpdateDataSource(this.AllOrders);
            }

            isOrderUpdateNeeded = true;

        }

        /// <summary>
        /// Stores the order as DoHandleStockOrderDataSource does, but refreshes only the
        /// living-order view and leaves isOrderUpdateNeeded unset. UpdateDataSource calls it only
        /// when the living-order page is visible.
        /// </summary>
        private void DoHandleLivingOrderDataSource(AppOptionOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;

            this.livingOrderDisplayControl.UpdateDataSource(this.AllOrders);
        }

        /// <summary>
        /// Replaces the whole trade store keyed by PrimaryKey, as for orders; duplicate keys again
        /// resolve to the earliest entry.
        /// </summary>
        private void DoHandleStockTradesDataSource(List<AppOptionTradeData> para)
        {
            this.stockTradeSrc.Clear();

            var tmpArray = para.ToArray();
            for (int i = tmpArray.Length - 1; i >= 0; --i)
            {
                var tmp = tmpArray[i];
                stockTradeSrc[tmp.PrimaryKey] = tmp;
            }

            this.isTradeUpdateNeeded = true;
        }

        private void DoHandleStockTradeDataSource(AppOptionTradeData para)
        {
            stockTradeSrc[para.PrimaryKey] = para;

            this.isTradeUpdateNeeded = true;
        }

        /// <summary>
        /// Merges a full position snapshot into the bound list under a lock on bsPosition. Kept
        /// rows carry over Selected from the old row with the same PrimaryKey, or take
        /// is_post_AllSelected when new. Rows with Position 0 or less are dropped unless
        /// Position0Displayed is set. The caller's list para is modified in place, and its contents
        /// then replace bindList. An empty snapshot clears the list.
        /// </summary>
        private void DoHandleStockPositionDataSource(List<AppOptionPositionData> para)
        {
            lock (this.bsPosition)
            {
                var bindList = this.bsPosition.DataSource as List<AppOptionPositionData>;

                if (para.Count == 0)
                {
                    bindList.Clear();
                }
                else
                {
                    var tmpArray = para.ToArray();
                    // Iterating backwards lets RemoveAt(i) drop a row without shifting the indices
                    // still to be visited.
                    for (int i = tmpArray.Length - 1; i >= 0; --i)
                    {
                        var tmp = tmpArray[i];
                        if (PrivateSettingConfigManager.PrivateSetting.Option.Position0Displayed || tmp.Position > 0)
                        {
                            // Find is a linear search, so matching n new rows against n old ones
                            // costs time quadratic in the row count.
                            var orgValue = bindList.Find(s => s.PrimaryKey == tmp.PrimaryKey);
                            if (orgValue != null)
                            {
                                tmp.Selected = orgValue.Selected;
                            }
                            else
                            {
                                tmp.Selected = this.is_post_AllSelected;
                            }
                        }
                        else
                        {
                            tmp.Selected = this.is_post_AllSelected;

                            para.RemoveAt(i);

                        }
                        // Runs for every row with Position 0 or less, whether kept or removed, and
                        // raises the cost event with optionIndex 1 and a null sender. The
                        // spin-edit handler raises the same event with optionIndex 0 and a cost
                        // value.
                        if (tmp.Position <= 0)
                        {
                          PostionCostChangedClickEventArgs para2 = new PostionCostChangedClickEventArgs()
                        {
                            type = AppAssetType.Option,
                            prmKey = tmp.DspPrmKey,
                            optionIndex=1,
                        };

                        this.PostionCostChangedClicked?.Invoke(null, para2);
                        }

                    }
                    bindList.Clear();
                    bindList.AddRange(para);
                }

                // befPostionCnt is seeded only while it is still 0. After the first non-empty
                // snapshot it keeps its value here, and only curPostionCnt follows each update.
                this.curPostionCnt = bindList.Count;

                if (this.befPostionCnt == 0)
                {
                    this.befPostionCnt = this.curPostionCnt;
                }

                // ToArray passes a copy, so later changes to bindList do not reach the callee's
                // array.
                this.doRefreshOPTPostionCount(bindList.ToArray());

                this.isPositionUpdateNeeded = true;
            }
        }

        /// <summary>
        /// Replaces the asset store and reverses the snapshot's order, because items are added from
        /// last to first; [X, Y] is stored as Y, X.
        /// </summary>
        private void DoHandleStockAssetDataSrouce(List<AppOptionTradingAccountData> para)
        {

            this.stockAssetSrc.Clear();

            var tmpArray = para.ToArray();
            for (int i = tmpArray.Length - 1; i >= 0; --i)
            {
                var tmp = tmpArray[i];

                stockAssetSrc.Add(tmp);
            }


            this.isAssetUpdateNeeded = true;
        }


        /// <summary>
        /// Replaces the combination-order store the same way, which also reverses the order of the
        /// incoming list.
        /// </summary>
        private void DoHandleStocComberOrderDataSrouce(List<AppOptionCombOrderData> para)
        {
            this.combOrderSrc.Clear();

            var tmpArray = para.ToArray();
            for (int i = tmpArray.Length - 1; i >= 0; --i)
            {
                var tmp = tmpArray[i];

                combOrderSrc.Add(tmp);
            }


            this.isCombOrderNeeded = true;
        }


        public List<AppOptionOrderData> GetLiveOrderData()
        {
            return LivingOrders;
        }

        /// <summary>
        /// Collects the rows whose Selected flag is set, in view order, and raises
        /// OnCloseAllPositionClicked. The event fires even when nothing is selected, carrying an
        /// empty list.
        /// </summary>
        private void btnCloseAllPosition_Click(object sender, EventArgs e)
        {
            var orPara = new OptionCloseAllPositionEventArgs();
            orPara.data = new List<AppOptionPositionData>();
            int rowCnt = this.gridViewPosition.RowCount;
            for (int i = 0; i < rowCnt; i++)
            {
                var tmpDt = this.gridViewPosition.GetRow(i) as AppOptionPositionData;
                if (tmpDt.Selected)
                    orPara.data.Add(tmpDt);
            }

            this.OnCloseAllPositionClicked?.Invoke(this, orPara);
        }

        /// <summary>
        /// Builds the spin editor used by the cost-price column. Each int array is a decimal bit
        /// layout. Three -1 words with flags 0 give decimal.MaxValue, and the same words with the
        /// sign bit give decimal.MinValue. The value 1 with flags 131072, which is scale 2, gives
        /// an increment of 0.01.
        /// </summary>
        public void InitCostSpinEdit()
        {
            constTypeSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.constTypeSpinEdit.AutoHeight = false;
            this.constTypeSpinEdit.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.constTypeSpinEdit.MinValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            this.constTypeSpinEdit.Name = "repositoryItemSpinEdit1";
            this.constTypeSpinEdit.IsFloatValue = true;
            this.constTypeSpinEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.constTypeSpinEdit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});            
            constTypeSpinEdit.EditValueChanged += ConstTypeSpinEdit_EditValueChanged;
        }

        /// <summary>
        /// The new cost is sent for the focused row being edited, together with its DspPrmKey. A
        /// value
        /// that does not parse as a double is ignored.
        /// </summary>
        private void ConstTypeSpinEdit_EditValueChanged(object sender, EventArgs e)
        {          
            // The sender is the in-place SpinEdit, so the new value is read from it rather than
            // from the row.
            DevExpress.XtraEditors.SpinEdit spinEdit = (DevExpress.XtraEditors.SpinEdit)sender;
            double val = 0;
            // EditValue is turned into text and parsed back with the current culture; a null value
            // gives null text, which fails the parse.
            bool b= double.TryParse(spinEdit.EditValue?.ToString(), out val);
            if (b == false)
            {
                return;
            }

            try
            {
                int[] selectionRowList = gridViewPosition.GetSelectedRows();

                if (selectionRowList == null || selectionRowList.Length == 0)
                {
                    return;
                }

                var selectionRow = gridViewPosition.FocusedRowHandle;

                var dataRow = (gridViewPosition.GetRow(selectionRow) as AppOptionPositionData);
                if (dataRow != null)
                {
                    PostionCostChangedClickEventArgs para = new PostionCostChangedClickEventArgs()
                    {
                        type = AppAssetType.Option,
                        prmKey = dataRow.DspPrmKey,
                        Costprice = val,
                        optionIndex=0,
                    };

                    this.PostionCostChangedClicked?.Invoke(this, para);
                }

            }
            catch { }
        }

        /// <summary>
        /// Makes column 10, CostPriceStr, editable with the spin editor only when the option profit
        /// setting exists and its CostType is 2. Otherwise the column is read-only with no editor.
        /// It needs positionColumns filled by InitPositionGrid, and InitCostSpinEdit must have run
        /// first or the editor assigned is null.
        /// </summary>
        public void InitCostPriceType()
        {
            if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Option == null)
            {
                this.positionColumns[10].OptionsColumn.AllowEdit = false;
                this.positionColumns[10].ColumnEdit = null;
                return;
            }

            if (PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Option.CostType == 2)
            {
                positionColumns[10].OptionsColumn.AllowEdit = true;
                this.positionColumns[10].ColumnEdit = constTypeSpinEdit;
            }
            else
            {
                positionColumns[10].OptionsColumn.AllowEdit = false;
                this.positionColumns[10].ColumnEdit = null;
            }
        }

        /// <summary>
        /// Posts a DEPOSITE message with the TradingAccount deposit type through the cross-DLL
        /// message handler singleton; no grid data goes with it.
        /// </summary>
        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.DEPOSITE);
            msg.mDepositeType = DepositeType.TradingAccount;            
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Updates the cancel-count label on the UI thread through BeginInvoke, so callers may be
        /// on any thread. data must be a List&lt;int&gt; with at least two entries. The total sums
        /// all entries, and the first two fill the two slots, each padded to four characters. For
        /// example, [3, 5] shows 8 as the total, then 3 and 5. A null value resets the label to
        /// zeros.
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {
            MethodInvoker fun = () =>
            {
                if (data == null)
                {
                    this.ct_lbl_orderActionCount.Text = "撤单数 0：沪 0    深 0";
                    return;
                }

                var tmp = (List<int>)data;
                var sum = tmp.Sum(item => item);

                this.ct_lbl_orderActionCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2}",
                    sum, tmp[0].ToString().PadRight(4), tmp[1].ToString().PadRight(4));
            };

            this.BeginInvoke(fun);
        }

        /// <summary>
        /// Raises OnQryOrderActCountClicked with a null sender and null args, so subscribers must
        /// not rely on either.
        /// </summary>
        private void doRefreshOrderActCount()
        {
            OnQryOrderActCountClicked?.Invoke(null, null);  
        }
    }
}
