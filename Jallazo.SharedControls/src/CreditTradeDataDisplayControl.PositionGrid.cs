/*
 * Builds and runs the credit account's position grid and asset grid. InitPositionGrid builds the
 * position columns from a table of field name, caption and format. When EnablePositionActionColumn
 * is on, it also adds an action column whose button editor raises
 * OnCreditPositionActionButtonClicked with the button's Tag and the focused row. The per-row
 * IsSelected flags are state shared by the row check editors, the select-all box ce_slt_all and
 * the add-portfolio button, and DoChangeCKEStatus keeps ce_slt_all and is_post_AllSelected in step
 * with them. InitAssetGrid builds the asset grid the same way and wires three quick-action labels
 * to cross-DLL messages. GetPosition depends on the bsPosition that InitPositionGrid creates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 信用账户: 持仓数据、资产数据的显示
    /// </summary>
    public partial class CreditTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Creates the position binding source and columns and wires the grid, select-all and
        /// add-portfolio events. It returns early when EnablePositionActionColumn is false, so in
        /// that case the action editor and its four clones are never created.
        /// </summary>
        private void InitPositionGrid()
        {
            bsPosition = new BindingSource();
            // Binding to the type gives the grid the AppCreditPositionData schema with no rows.
            // DoChangeCKEStatus and GetPosition cast DataSource to List<AppCreditPositionData>, so
            // they find nothing until a list is assigned.
            bsPosition.DataSource = typeof(AppCreditPositionData);
            this.gridControlPosition.DataSource = bsPosition;
            this.tnp_position.BackColor = AppConstantString.AppGridBackColor;
            this.btnCloseAllPosition.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.sbtn_add_portfolio.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_add_portfolio.MouseClick += Sbtn_add_portfolio_MouseClick;

            this.gridControlPosition.MouseDoubleClick += GridControlPosition_MouseDoubleClick;
            ce_slt_all.CheckedChanged += Ce_slt_all_CheckedChanged;
            // Each tuple holds the bound property, the header caption and a numeric format, where
            // empty means the default display. "f2" and "f3" give fixed decimals, so 12.3456 shows
            // as 12.35 under f2. "P2" multiplies by 100 and adds a percent sign, so 0.0523 shows
            // as 5.23%.
            var columns = new[]{
                Tuple.Create("IsSelected", " ",""),
                Tuple.Create("InvestorID", "客户号",""),
                Tuple.Create("ShareholderID","股东代码",""),
                Tuple.Create("SecurityID", "代码",""),
                Tuple.Create("SecurityName", "名称",""),
                Tuple.Create("ExchangeChn", "交易所",""),
                Tuple.Create("MarketValue", "市值","f2"),    //市值
                Tuple.Create("FloatingProfit", "浮动盈亏","f2"),
                Tuple.Create("AvailablePosition", "可用持仓",""),
                Tuple.Create("CurrentPosition", "当前持仓",""),
                Tuple.Create("PositionHoldingCostPrice", "摊薄成本","f3"),
                Tuple.Create("PositionCostPrice", "开仓成本","f3"),
                Tuple.Create("LastPrice", "当前价格","f3"),
                Tuple.Create("DayPriceChangePercent", "当日涨跌幅","P2"),
                Tuple.Create("ProfitRatio", "盈亏比例","P2"),
                Tuple.Create("ServerId", "节点号",""),
            };

            // Designer columns are dropped so that the grid shows only the table above, and
            // positionColumns[i] lines up with columns[i].
            this.gridViewPosition.Columns.Clear();
            positionColumns = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                positionColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewPosition.Columns.Add(positionColumns[i]);
                positionColumns[i].Visible = true;
                positionColumns[i].OptionsColumn.AllowEdit = false;
                positionColumns[i].FieldName = columns[i].Item1;
                positionColumns[i].Caption = columns[i].Item2;
                // A format is applied only when one is given, and it is always treated as numeric.
                if (!string.IsNullOrEmpty(columns[i].Item3)) //格式化数据
                {
                    positionColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    positionColumns[i].DisplayFormat.FormatString = columns[i].Item3;
                }

                // IsSelected is the only editable column in the table. Its check editor routes
                // every toggle to ColumSelectedCheckedit_CheckedChanged, which keeps the
                // select-all box in step.
                if ("IsSelected".Equals(columns[i].Item1))
                {
                    positionColumns[i].OptionsColumn.AllowEdit = true;
                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkItem = new RepositoryItemCheckEdit();
                    positionColumns[i].ColumnEdit = checkItem;
                    checkItem.CheckedChanged += ColumSelectedCheckedit_CheckedChanged;
                }

                // All table columns, the checkbox included, are right-aligned in both header and
                // cell.
                positionColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                positionColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // MultiSelect lets several rows be highlighted, but the action buttons still act only
            // on the focused row.
            this.gridViewPosition.OptionsSelection.MultiSelect = true;

            //----------------------------设置各种字体颜色，用于提醒用户关注关键数据-----------------------------
            this.gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;
            //----------------------------操作列-----------------------------
            if (!EnablePositionActionColumn)
            {
                // Without the action column, none of the editor setup below runs.
                return;
            }

            // The action column has no FieldName, so it binds to no data and only hosts the button
            // editor.
            positionActionCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewPosition.Columns.Add(positionActionCol);
            positionActionCol.Visible = true;
            positionActionCol.OptionsColumn.AllowEdit = true;
            positionActionCol.Caption = "操作";
            positionActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            positionActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            //持仓列表-列内按钮编辑框
            positionActionEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // The new editor is cleared so that it holds only the six buttons added below, in a
            // known order.
            positionActionEditor.Buttons.Clear();
            this.gridControlPosition.RepositoryItems.Add(positionActionEditor);
            positionActionCol.ColumnEdit = positionActionEditor;

            positionActionEditor.AutoHeight = false;
            // Each button's Tag becomes CreditPositionActionEventArgs.Tag on click, and
            // subscribers branch on it. On the base editor only Tags 0 and 1 are visible.
            EditorButton priceCondBtn = new EditorButton()
            {
                Caption = "波段捞金",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            EditorButton salesBtn = new EditorButton()
            {
                Caption = "平仓",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            EditorButton stopProfitBtn = new EditorButton()
            {
                Caption = "止盈止损",
                Kind = ButtonPredefines.Glyph,
                Visible = false, //默认不可用
                Tag = 2
            };
            EditorButton dbjtoj = new EditorButton()
            {
                Caption = "价格条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false, //默认不可用
                Tag = 3
            };
            EditorButton dbtrggbb = new EditorButton()
            {
                Caption = "打板条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false, //默认不可用
                Tag = 4
            };
            EditorButton dbtrgddd = new EditorButton()
            {
                Caption = "打板条件",
                Kind = ButtonPredefines.Glyph,
                Visible = false, //默认不可用
                Tag = 5
            };
            // These first colours are partly overwritten by the per-index settings after AddRange,
            // which take effect last.
            priceCondBtn.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            priceCondBtn.Appearance.ForeColor = Color.White;
            salesBtn.Appearance.BackColor = Color.Green;
            salesBtn.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold); ;
            salesBtn.Appearance.ForeColor = Color.White;
            stopProfitBtn.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            stopProfitBtn.Appearance.ForeColor = Color.White;
            dbjtoj.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            dbjtoj.Appearance.ForeColor = Color.White;
            // The AddRange order fixes the indices 0 to 5, and these equal the Tags. The
            // Buttons[n] styling below and the clones' visibility switches rely on this order.
            positionActionEditor.Buttons.AddRange(new EditorButton[] { priceCondBtn, salesBtn, stopProfitBtn, dbjtoj, dbtrggbb, dbtrgddd });

            // With the text area disabled, the cell shows only the buttons and cannot be typed
            // into.
            positionActionEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            positionActionEditor.ButtonClick += PositionActionEditor_ButtonClick;
            positionActionEditor.BorderStyle = BorderStyles.NoBorder;
            positionActionEditor.ButtonsStyle = BorderStyles.Simple;

            // Index 1 is the 平仓 button: green at rest, and the market-down colour on hover.
            positionActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            positionActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            // Index 0 is the 波段捞金 button. Its rest colour replaces the #FF5C5C set earlier.
            positionActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            positionActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            // Index 2 is the 止盈止损 button, restyled from the #FF5C5C set before AddRange.
            positionActionEditor.Buttons[2].Appearance.BackColor = Color.DarkSlateBlue;
            positionActionEditor.Buttons[2].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[2].AppearanceHovered.BackColor = Color.MediumSlateBlue;
            positionActionEditor.Buttons[2].AppearanceHovered.ForeColor = Color.White;

            // Index 3 is dbjtoj (价格条件), restyled from its earlier #FF5C5C.
            positionActionEditor.Buttons[3].Appearance.BackColor = Color.DarkSlateBlue;
            positionActionEditor.Buttons[3].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[3].AppearanceHovered.BackColor = Color.MediumSlateBlue;
            positionActionEditor.Buttons[3].AppearanceHovered.ForeColor = Color.White;

            // Index 4 is dbtrggbb, which is styled like button 0.
            positionActionEditor.Buttons[4].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            positionActionEditor.Buttons[4].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[4].AppearanceHovered.BackColor = Color.Red;
            positionActionEditor.Buttons[4].AppearanceHovered.ForeColor = Color.White;

            // Index 5 is dbtrgddd, which is styled like button 1.
            positionActionEditor.Buttons[5].Appearance.BackColor = Color.Green;
            positionActionEditor.Buttons[5].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[5].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            positionActionEditor.Buttons[5].AppearanceHovered.ForeColor = Color.White;

            //止盈止损
            repositoryItemButtonStopProfit = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            // Each clone copies the fully styled base editor and then shows exactly one button.
            // This clone shows only index 2 (Tag 2). The clones are stored in fields for use
            // elsewhere.
            repositoryItemButtonStopProfit.Buttons[0].Visible = false;
            repositoryItemButtonStopProfit.Buttons[1].Visible = false;
            repositoryItemButtonStopProfit.Buttons[2].Visible = true;
            repositoryItemButtonStopProfit.Buttons[3].Visible = false;
            repositoryItemButtonStopProfit.Buttons[4].Visible = false;
            repositoryItemButtonStopProfit.Buttons[5].Visible = false;
            //价格条件
            repositoryItemButtonPriceCond = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            // This clone shows only index 3 (Tag 3).
            repositoryItemButtonPriceCond.Buttons[0].Visible = false;
            repositoryItemButtonPriceCond.Buttons[1].Visible = false;
            repositoryItemButtonPriceCond.Buttons[2].Visible = false;
            repositoryItemButtonPriceCond.Buttons[3].Visible = true;
            repositoryItemButtonPriceCond.Buttons[4].Visible = false;
            repositoryItemButtonPriceCond.Buttons[5].Visible = false;
            // This clone shows only index 4 (Tag 4).
            repositoryItemButtonLimitUp = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            repositoryItemButtonLimitUp.Buttons[0].Visible = false;
            repositoryItemButtonLimitUp.Buttons[1].Visible = false;
            repositoryItemButtonLimitUp.Buttons[2].Visible = false;
            repositoryItemButtonLimitUp.Buttons[3].Visible = false;
            repositoryItemButtonLimitUp.Buttons[4].Visible = true;
            repositoryItemButtonLimitUp.Buttons[5].Visible = false;
            // This clone shows only index 5 (Tag 5).
            repositoryItemButtonLimitDown = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            repositoryItemButtonLimitDown.Buttons[0].Visible = false;
            repositoryItemButtonLimitDown.Buttons[1].Visible = false;
            repositoryItemButtonLimitDown.Buttons[2].Visible = false;
            repositoryItemButtonLimitDown.Buttons[3].Visible = false;
            repositoryItemButtonLimitDown.Buttons[4].Visible = false;
            repositoryItemButtonLimitDown.Buttons[5].Visible = true;
        }

        //为了便于区分,突出显示持仓的个股:字体颜色
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //判断是否使用默认颜色,如果是,直接返回
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor)
            {
                // When the private setting is off, every cell keeps the grid's default colours.
                return;
            }

            // These columns get a fixed colour whatever the row's values are.
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                // GetRow returns null for handles that have no data object. In that case the cell
                // is left unstyled.
                var row = gridViewPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }

                AppCreditPositionData posData = (AppCreditPositionData)row;
                // Both FloatingProfit and ProfitRatio are coloured by the sign of FloatingProfit
                // alone. For example, -120.5 gives both cells the down colour, and exactly 0
                // leaves the default colour.
                if (posData.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (posData.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                // Any column bound to AssetCurDayProfit is coloured the same way, by the sign of
                // that row's AssetCurDayProfit.
                var row = gridViewPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }

                AppCreditPositionData posData = (AppCreditPositionData)row;
                if (posData.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (posData.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// 列选择被选中的状态发生改变
        /// </summary>
        private void ColumSelectedCheckedit_CheckedChanged(object sender, EventArgs e)
        {
            // Works on the focused row, so it assumes the clicked checkbox belongs to that row. A
            // null cast result, such as no focused data row, changes nothing.
            var positionData = gridViewPosition.GetRow(gridViewPosition.FocusedRowHandle) as AppCreditPositionData;
            if (positionData != null)
            {
                // Flips the stored flag instead of reading the editor's value, so each
                // CheckedChanged event counts as exactly one toggle.
                positionData.IsSelected = !positionData.IsSelected;
                //选中状态发生变化
                DoChangeCKEStatus();
            }
        }

        /// 修改全选框的状态
        private void DoChangeCKEStatus()
        {
            //先解绑事件,设置完状态后,再绑定事件.
            this.ce_slt_all.CheckedChanged -= Ce_slt_all_CheckedChanged;
            // Counts come from the whole bound list, not from the view, so rows hidden by a filter
            // still count. A null or empty list leaves the box and is_post_AllSelected unchanged.
            int totalCount = 0;
            int selectedCount = 0;
            int notSelectedCount = 0;
            // This cast yields null unless the binding source holds a List<AppCreditPositionData>,
            // and then the loop does not run.
            var source = bsPosition.DataSource as List<AppCreditPositionData>;
            for (int i = 0; source != null && i < source.Count; i++)
            {
                totalCount++;
                if (source[i].IsSelected)
                {
                    selectedCount++;
                }
                else
                {
                    notSelectedCount++;
                }
            }
            // With at least one row, exactly one of the three branches below matches. For example,
            // with 5 rows, 2 selected gives the partial branch, 5 selected gives the all branch
            // and 0 selected gives the none branch.
            if (totalCount > 0)
            {
                // A partial selection still shows the box as checked, and the grey text is what
                // tells it apart from a full selection.
                if ((selectedCount > 0 && notSelectedCount > 0))
                {
                    //如果是部分选择的情况
                    this.ce_slt_all.Checked = true;
                    this.ce_slt_all.Properties.Appearance.ForeColor = Color.Gray;
                    this.is_post_AllSelected = false;
                }
                // Only a full selection sets is_post_AllSelected to true.
                if (selectedCount == totalCount)
                {
                    //如果是全部选择
                    this.ce_slt_all.Checked = true;
                    this.ce_slt_all.Properties.Appearance.ForeColor = Color.Gold;
                    this.is_post_AllSelected = true;
                }

                // With none selected, the box is unchecked. The earlier unsubscribe stops this
                // assignment from firing Ce_slt_all_CheckedChanged and clearing every row again.
                if (notSelectedCount == totalCount)
                {
                    //如果是全不选择
                    this.ce_slt_all.Checked = false;
                    this.ce_slt_all.Properties.Appearance.ForeColor = Color.Gold;
                    this.is_post_AllSelected = false;
                }
            }

            //恢复绑定事件
            this.ce_slt_all.CheckedChanged += Ce_slt_all_CheckedChanged;
        }

        private void Ce_slt_all_CheckedChanged(object sender, EventArgs e)
        {
            // The box's new state is applied to every row. Clicking a partially selected box,
            // which shows as checked, turns it off and clears all rows.
            bool isChecked = this.ce_slt_all.Checked;
            int rowcount = this.gridViewPosition.RowCount;
            // Loops over row handles 0 to RowCount-1 and casts each row to AppCreditPositionData
            // to set its flag.
            for (int i = 0; i < rowcount; i++)
            {
                ((AppCreditPositionData)this.gridViewPosition.GetRow(i)).IsSelected = isChecked;
            }
            // RefreshData redraws the row checkboxes from the changed flags. DoChangeCKEStatus
            // then recomputes the box's colour and is_post_AllSelected.
            this.gridViewPosition.RefreshData();

            DoChangeCKEStatus();
        }

        /// <summary>
        /// A double-click on a data row raises the same event as the action buttons.
        /// </summary>
        private void GridControlPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo info = gridViewPosition.CalcHitInfo(e.Location);
            // Clicks on headers, empty space or other non-row areas are ignored.
            if (info == null || !info.InDataRow)
            {
                return;
            }

            var posData = (AppCreditPositionData)this.gridViewPosition.GetRow(info.RowHandle);
            // Tag 1001 lies outside the button Tags 0 to 5, so subscribers can tell a double-click
            // apart from a button.
            CreditPositionActionEventArgs e1 = new CreditPositionActionEventArgs() { Tag = 1001, data = posData };
            // The grid control is passed as sender here, while the button handler passes this
            // control.
            OnCreditPositionActionButtonClicked?.Invoke(sender, e1);
        }

        private void Sbtn_add_portfolio_MouseClick(object sender, MouseEventArgs e)
        {
            // Gathers the checked rows in view order into a fresh list. The event is raised even
            // when nothing is checked, and the list is then empty.
            var e1 = new CreditCloseAllPositionEventArgs();
            e1.data = new List<AppCreditPositionData>();
            for (int i = 0; i < this.gridViewPosition.RowCount; i++)
            {
                var row = (AppCreditPositionData)this.gridViewPosition.GetRow(i);
                // Only rows whose IsSelected flag is set are collected.
                if (!row.IsSelected)
                {
                    continue;
                }

                e1.data.Add(row);
            }

            OnAddPortfolioPositionClicked?.Invoke(this, e1);
        }

        /// <summary>
        /// 操作按钮点击: 波段捞金 平仓 止盈止损
        /// </summary>
        private void PositionActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                AppCreditPositionData posData = null;
                // Acts on the focused row, which holds the editor that raised the click. With
                // MultiSelect on, other selected rows are ignored, and with no selection, data
                // reaches subscribers as null.
                int[] selectedRows = this.gridViewPosition.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    //只处理按钮所在的数据行
                    int selectedRowIndex = this.gridViewPosition.FocusedRowHandle;
                    posData = (AppCreditPositionData)gridViewPosition.GetRow(selectedRowIndex);
                }

                // The button's Tag is unboxed to int, which is 0 to 5 for the buttons built in
                // InitPositionGrid.
                CreditPositionActionEventArgs e1 = new CreditPositionActionEventArgs() { Tag = (int)e.Button.Tag, data = posData };
                OnCreditPositionActionButtonClicked?.Invoke(this, e1);
            }
            catch (Exception ex1)
            {
                // Any exception from the lookup or from a subscriber is shown to the user and
                // logged, instead of being propagated.
                MessageBox.Show("平仓出错");
                TraceHelper.Default.Error("平仓出错:" + ex1.ToString());
            }
        }

        #region ----------------------------资产列表-----------------------------
        /// <summary>
        /// Builds the asset grid like the position grid, with a column table and numeric formats,
        /// but left-aligned and with nothing editable. It also wires the three quick-action labels.
        /// </summary>
        private void InitAssetGrid()
        {
            this.tnp_asset.BackColor = AppConstantString.AppGridBackColor;
            bsAsset = new BindingSource();
            // An empty list is bound, so the grid starts with no rows.
            bsAsset.DataSource = new List<AppCreditRealTimeCreditInfoData>();
            this.gridControlAsset.DataSource = bsAsset;
            // Label 7 opens the bank-securities transfer, and labels 8 and 9 send debt-repayment
            // messages.
            ct_lc_asset7.MouseClick += LcYZZZ_Click;
            ct_lc_asset8.MouseClick += lc_debt_buy_Click;
            ct_lc_asset9.MouseClick += lc_debt_sell_Click;

            //动态创建DataGridView的 列

            //columns: dataProperty, DisplayName, formatter
            var columns = new[]{
                Tuple.Create("InvestorID", "资金账号",""),
                Tuple.Create("TotalAsset", "总资产","f2"),
                Tuple.Create("StockMarketValue", "总市值","f2"),
                Tuple.Create("DToadyProfit", "当日盈亏","f2"),
                Tuple.Create("FetchLimit", "可取资金","f2"),
                Tuple.Create("PreDeposit", "上日结存","f2"),
                Tuple.Create("UsefulMoney", "可用资金","f2"),
                Tuple.Create("FrozenCash", "冻结资金","f2"),
            };
            // Designer columns are dropped, and assetColumns[i] lines up with columns[i].
            this.gridViewAsset.Columns.Clear();
            assetColumns = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                assetColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewAsset.Columns.Add(assetColumns[i]);
                assetColumns[i].Visible = true;
                assetColumns[i].OptionsColumn.AllowEdit = false;
                assetColumns[i].FieldName = columns[i].Item1;
                assetColumns[i].Caption = columns[i].Item2;
                // Every asset column except InvestorID uses f2, so 1234.5 shows as 1234.50.
                if (!string.IsNullOrEmpty(columns[i].Item3)) //格式化数据
                {
                    assetColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    assetColumns[i].DisplayFormat.FormatString = columns[i].Item3;
                }

                // Asset columns are left-aligned, unlike the right-aligned position columns.
                assetColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                assetColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            //边框和选中行样式定义
            this.gridViewAsset.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        }
        #endregion

        #region 信用账户快捷操作
        /// <summary>
        /// 卖券还款
        /// </summary>
        private void lc_debt_sell_Click(object sender, MouseEventArgs e)
        {
            // Sends a DebtRepaymentClick message and sets no other fields.
            var de1 = new NtfyDepositeFormMsg(CrossDllMessageType.DebtRepaymentClick);
            CrossDllMessageHandler.Instance.SendMessage(de1);
        }

        /// <summary>
        /// 买券还款
        /// </summary>
        private void lc_debt_buy_Click(object sender, MouseEventArgs e)
        {
            // Sends the same DebtRepaymentClick message as the 卖券还款 handler, with no fields set.
            var de1 = new NtfyDepositeFormMsg(CrossDllMessageType.DebtRepaymentClick);
            CrossDllMessageHandler.Instance.SendMessage(de1);
        }

        /// <summary>
        /// 银证转账
        /// </summary>
        private void LcYZZZ_Click(object sender, MouseEventArgs e)
        {
            //获取点击账户对应的ServerID
            var serverID = GetServerIDByClickedLabel(sender);

            // The message carries the deposit type, the credit asset looked up by the clicked
            // label's ServerID, and that ServerID in Data, so the receiver knows which account
            // node to act on.
            var de1 = new NtfyDepositeFormMsg(CrossDllMessageType.PositionDepositeClick)
            {
                mDepositeType = DepositeType.YZZZDepositeClick,
                mCreditAsset = PresenterHelper.GetCreditAssetDataByServerID(serverID),
                Data = serverID //使用Data来记录当前的serverid

            };

            // Delivery goes through the shared CrossDllMessageHandler instance.
            CrossDllMessageHandler.Instance.SendMessage(de1);
        }
        #endregion

        /// <summary>
        /// 获取指定证券的持仓数据
        /// </summary>
        /// <param name="investorID"></param>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
        public AppCreditPositionData GetPosition(string investorID, string securityID, string exchangeID)
        {
            // Returns null when the binding source does not hold a List<AppCreditPositionData>.
            var allPos = bsPosition.DataSource as List<AppCreditPositionData>;

            // The lookup needs an exact, case-sensitive string match on all three keys, comparing
            // exchangeID with ExchangeIDStr. With duplicate keys, Find returns the first in list
            // order, and with no match it returns null.
            return allPos?.Find(p => p.InvestorID == investorID && p.SecurityID == securityID
            && p.ExchangeIDStr == exchangeID);
        }
    }

}
