/*
 * Builds and drives the conditional-order grid of this user control. On the grid's init event it
 * creates the master columns, a detail level bound to "TriggerOrders", and a family of cloned
 * button editors for the operation column. While rows are drawn,
 * GridViewCondOrder_CustomRowCellEdit picks one of those editors and GridView1_RowCellStyle picks
 * a status colour, both splitting the same way: SK auto-debt orders, other SK orders, and the
 * branch marked jx. Row checkboxes and filter changes both go through DoChangeOrderCKEStatus,
 * which recounts selected rows and sets the header check-all box and condOrd_SelectType.
 * Btn_LoadFile_Click reads a basket file, rejects it if account identifiers are missing, asks for
 * confirmation on row errors, and then hands the rows to CreateCondOrder.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;


namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 条件单控件。
    /// </summary>
    public partial class ConditionalTradeViewV2 : System.Windows.Forms.UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
    {
        /// <summary>
        /// Runs when the multi-level grid asks for its layout. It fills condOrderColumns,
        /// condOrderCancelCol and the five cloned editor fields that
        /// GridViewCondOrder_CustomRowCellEdit hands out later, so rows must not be drawn before
        /// this has run. It also hooks the gridView1 events this control depends on.
        /// </summary>
        private void CondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Each tuple is (property name on the AppConditionalOrderData row, caption, numeric
            // format string). Every format string here is empty, so no column gets numeric
            // formatting. IsSelected must stay first, because its width is later set through
            // condOrderColumns[0].
            var columns = new[] {
                Tuple.Create("IsSelected", " ", ""),
                Tuple.Create("ServerId", "节点号", ""),
                Tuple.Create("InvestorID", "客户号",""),
                Tuple.Create("ShareholderID","股东代码",""),
                Tuple.Create("SzCondOrderID","条件单号",""),
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("ExchangeID", "市场", ""),
                Tuple.Create("Direction", "方向", ""),
                Tuple.Create("CondType","触发条件",""),
                Tuple.Create("LivingTime","生效时间",""),
                Tuple.Create("VolumeStr", "委托数量",""),
                Tuple.Create("CondBasePriceType", "基准价格", ""),
                Tuple.Create("RateStr", "幅度", ""),
                Tuple.Create("AmountStr", "委托金额", ""),
                Tuple.Create("CondStatus", "触发状态", ""),
                Tuple.Create("EroStatus", "错误信息", ""),
                Tuple.Create("CondCase", "条件单", ""),
                Tuple.Create("CacheSpot","预埋后台",""),
                Tuple.Create("CondOrderFuncStr", "功能", "")
        };
            // The old columns are cleared and condOrderColumns is replaced with a new array, so
            // running this handler again rebuilds the columns instead of adding duplicates.
            e.gridView1.Columns.Clear();
            this.condOrderColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                this.condOrderColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView1.Columns.Add(this.condOrderColumns[i]);
                this.condOrderColumns[i].Visible = true;
                this.condOrderColumns[i].FieldName = columns[i].Item1;
                this.condOrderColumns[i].Caption = columns[i].Item2;
                this.condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // Only a non-empty format string switches the column to numeric display with that
                // pattern; with the list above this branch is never taken.
                if (!string.IsNullOrEmpty(columns[i].Item3))
                {
                    this.condOrderColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.condOrderColumns[i].DisplayFormat.FormatString = columns[i].Item3;
                }
                // The selection column gets a check editor whose CheckedChanged goes to
                // IsSelectedEdit_CheckedChanged. Every other column from the list is read-only, so
                // clicks there do not start an editor.
                if ("IsSelected".Equals(columns[i].Item1))
                {
                    this.condOrderColumns[i].OptionsColumn.AllowEdit = true;

                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    ckEdit.CheckedChanged += this.IsSelectedEdit_CheckedChanged;
                    this.condOrderColumns[i].ColumnEdit = ckEdit;
                }
                else
                {
                    this.condOrderColumns[i].OptionsColumn.AllowEdit = false;
                }

                this.condOrderColumns[i].OptionsColumn.AllowEdit = "IsSelected".Equals(columns[i].Item1);
            }
            // CustomRowCellEdit supplies the per-row buttons of the operation column, and
            // RowCellStyle colours the CondStatus cell. Both read the row's status on every draw.
            e.gridView1.CustomRowCellEdit += this.GridViewCondOrder_CustomRowCellEdit;
            e.gridView1.RowCellStyle += this.GridView1_RowCellStyle;

            // Narrow width for the checkbox column, which is index 0 only because IsSelected comes
            // first in the tuple list.
            this.condOrderColumns[0].Width = 20;

            // The operation column has no FieldName, so it is unbound. Its cell shows only
            // whatever editor GridViewCondOrder_CustomRowCellEdit assigns, and AllowEdit must be
            // true for those buttons to be clickable.
            this.condOrderCancelCol = new DevExpress.XtraGrid.Columns.GridColumn();
            e.gridView1.Columns.Add(this.condOrderCancelCol);
            this.condOrderCancelCol.Width = 120;
            this.condOrderCancelCol.Visible = true;
            this.condOrderCancelCol.OptionsColumn.AllowEdit = true;
            this.condOrderCancelCol.Caption = "操作";
            this.condOrderCancelCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.condOrderCancelCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            //AutoDebtjx
            this.autoDebtOrderBtnEdt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // The template editor gets five buttons added in the order run, cancel (终止), update,
            // delete, reuse. Each Tag (0 to 4) equals that button's index in Buttons, and the
            // clones below toggle Buttons[0] to Buttons[4] by that same order.
            this.autoDebtOrderBtnEdt.Buttons.Clear();
            var autoDebtOrderBtnEdtBtnCreatedRun = new EditorButton { Caption = "运行", Kind = ButtonPredefines.Glyph, Visible = true, Tag = (int)0 };
            var autoDebtOrderBtnEdtBtnCreatedCancel = new EditorButton { Caption = "终止", Kind = ButtonPredefines.Glyph, Visible = true, Tag = (int)1 };
            var autoDebtOrderBtnEdtBtnCreatedUpdate = new EditorButton { Caption = "修改", Kind = ButtonPredefines.Glyph, Visible = true, Tag = (int)2 };
            var autoDebtOrderBtnEdtBtnCreatedDel = new EditorButton { Caption = "删除", Kind = ButtonPredefines.Glyph, Visible = true, Tag = (int)3 };
            var autoDebtOrderBtnEdtBtnFailedReuse = new EditorButton { Caption = "复用", Kind = ButtonPredefines.Glyph, Visible = true, Tag = (int)4 };
            // With no border and the text editor disabled (set below), the cell shows only buttons
            // and accepts no typed input.
            this.autoDebtOrderBtnEdt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.autoDebtOrderBtnEdt.ButtonsStyle = BorderStyles.Simple;
            autoDebtOrderBtnEdtBtnCreatedRun.Appearance.BackColor = System.Drawing.Color.Green;
            autoDebtOrderBtnEdtBtnCreatedRun.Appearance.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnCreatedRun.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            autoDebtOrderBtnEdtBtnCreatedRun.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnCreatedUpdate.Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            autoDebtOrderBtnEdtBtnCreatedUpdate.Appearance.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnCreatedUpdate.AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            autoDebtOrderBtnEdtBtnCreatedUpdate.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnCreatedCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            autoDebtOrderBtnEdtBtnCreatedCancel.Appearance.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnCreatedCancel.AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            autoDebtOrderBtnEdtBtnCreatedCancel.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnCreatedDel.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            autoDebtOrderBtnEdtBtnCreatedDel.Appearance.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnCreatedDel.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            autoDebtOrderBtnEdtBtnCreatedDel.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnFailedReuse.Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            autoDebtOrderBtnEdtBtnFailedReuse.Appearance.ForeColor = System.Drawing.Color.White;
            autoDebtOrderBtnEdtBtnFailedReuse.AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            autoDebtOrderBtnEdtBtnFailedReuse.AppearanceHovered.ForeColor = System.Drawing.Color.White;


            this.autoDebtOrderBtnEdt.Buttons.AddRange(new EditorButton[] { autoDebtOrderBtnEdtBtnCreatedRun, autoDebtOrderBtnEdtBtnCreatedCancel, 
                autoDebtOrderBtnEdtBtnCreatedUpdate, autoDebtOrderBtnEdtBtnCreatedDel, autoDebtOrderBtnEdtBtnFailedReuse });
            this.autoDebtOrderBtnEdt.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // All five buttons share this one click handler.
            this.autoDebtOrderBtnEdt.ButtonClick += this.CondOrderCancelBtnEdt_ButtonClick;

            // The created-state editor shows run, update and delete. It is used for auto-debt
            // status 'I', SK status 'P' and jx status 'P'.
            this.condOrderCreatedBtnEdt = (RepositoryItemButtonEdit)this.autoDebtOrderBtnEdt.Clone();
            this.condOrderCreatedBtnEdt.Buttons[0].Visible = true;  //run
            this.condOrderCreatedBtnEdt.Buttons[1].Visible = false;  //cancel
            this.condOrderCreatedBtnEdt.Buttons[2].Visible = true;  //update
            this.condOrderCreatedBtnEdt.Buttons[3].Visible = true;  //del
            this.condOrderCreatedBtnEdt.Buttons[4].Visible = false;  //reuse

            // Shows only the cancel (终止) button. It is used for running rows: auto-debt or SK
            // status 'R', and jx statuses '#' and '0'.
            this.autoDebtEndBtnEdt = (RepositoryItemButtonEdit)this.autoDebtOrderBtnEdt.Clone();
            this.autoDebtEndBtnEdt.Buttons[0].Visible = false;  //run
            this.autoDebtEndBtnEdt.Buttons[1].Visible = true;  //cancel
            this.autoDebtEndBtnEdt.Buttons[2].Visible = false;  //update
            this.autoDebtEndBtnEdt.Buttons[3].Visible = false;  //del
            this.autoDebtEndBtnEdt.Buttons[4].Visible = false;  //reuse

            // Shows only the delete button.
            this.autoDebtEndStatusBtnEdt = (RepositoryItemButtonEdit)this.autoDebtOrderBtnEdt.Clone();
            this.autoDebtEndStatusBtnEdt.Buttons[0].Visible = false;  //run
            this.autoDebtEndStatusBtnEdt.Buttons[1].Visible = false;  //cancel
            this.autoDebtEndStatusBtnEdt.Buttons[2].Visible = false;  //update
            this.autoDebtEndStatusBtnEdt.Buttons[3].Visible = true;  //del
            this.autoDebtEndStatusBtnEdt.Buttons[4].Visible = false;  //reuse

            // Every button is hidden, so the cell appears empty. It is used for rows that
            // CanRunning(false) rejects and for auto-debt statuses other than 'I' and 'R'.
            this.autoDebtFailedStatusBtnEdt = (RepositoryItemButtonEdit)this.autoDebtOrderBtnEdt.Clone();
            this.autoDebtFailedStatusBtnEdt.Buttons[0].Visible = false;  //run
            this.autoDebtFailedStatusBtnEdt.Buttons[1].Visible = false;  //cancel
            this.autoDebtFailedStatusBtnEdt.Buttons[2].Visible = false;  //update
            this.autoDebtFailedStatusBtnEdt.Buttons[3].Visible = false;  //del
            this.autoDebtFailedStatusBtnEdt.Buttons[4].Visible = false;  //reuse

            // Shows only the reuse button. It is used for SK statuses '4', 'C', 'E', 'T' and jx
            // statuses '1' to '4'.
            this.condOrderCancelBtnEdt = (RepositoryItemButtonEdit)this.autoDebtOrderBtnEdt.Clone();
            this.condOrderCancelBtnEdt.Buttons[0].Visible = false;  //run
            this.condOrderCancelBtnEdt.Buttons[1].Visible = false;  //cancel
            this.condOrderCancelBtnEdt.Buttons[2].Visible = false;  //update
            this.condOrderCancelBtnEdt.Buttons[3].Visible = false;  //del
            this.condOrderCancelBtnEdt.Buttons[4].Visible = true;  //reuse

                
            // gridView2
            e.gridView2.ViewCaption = "委托明细";


            GridLevelNode gridLevelNode2 = new GridLevelNode();
            gridLevelNode2.LevelTemplate = e.gridView2;
            // RelationName must match the relation name the bound data exposes for child rows. If
            // it does not match, the detail level has no rows to show.
            gridLevelNode2.RelationName = "TriggerOrders";

            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            // Pairs of (property name on the trigger-order row, caption). Field names must match
            // the child row's properties exactly as written here.
            var columns2 = new[] {
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("PriceType", "委托报价"),
                Tuple.Create("Pirce", "价格/保护价"),
                Tuple.Create("PriceTicks", "价格浮动"),
                Tuple.Create("OrderPrice", "执行价格"),
                Tuple.Create("VolumeTotalOriginal", "执行数量"),
                Tuple.Create("VolumeTraded", "已成交"),
                Tuple.Create("OrderStatusStr", "状态"),
                Tuple.Create("StatusMsg", "委托结果"),
                Tuple.Create("TradingDay", "日期"),
                Tuple.Create("InsertTime", "时间")
            };
            e.gridView2.Columns.Clear();

            // A local array is enough here, because no other code in this class refers to the
            // detail columns afterwards.
            var triggerOrderColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns2.Length];
            for (int i = 0; i < columns2.Length; i++)
            {
                triggerOrderColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView2.Columns.Add(triggerOrderColumns[i]);
                triggerOrderColumns[i].Visible = true;
                triggerOrderColumns[i].OptionsColumn.AllowEdit = false;
                triggerOrderColumns[i].FieldName = columns2[i].Item1;
                triggerOrderColumns[i].Caption = columns2[i].Item2;
                triggerOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                triggerOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // Only InsertTime gets a sort, descending by value, so the newest inserted orders
                // are listed first inside each detail level.
                if ("InsertTime" == triggerOrderColumns[i].FieldName)
                {
                    triggerOrderColumns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    triggerOrderColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

            }

            // InitToolTipController
            DevExpress.Utils.ToolTipController condOrderToolTipController = new DevExpress.Utils.ToolTipController();
            // The tooltip is attached to the whole grid control rather than to each cell. It hints
            // that a double-click expands the order details.
            condOrderToolTipController.SetToolTip(e.gridControl, "双击展开委托单明细");
            condOrderMlgCtrl.SetToolTip(condOrderToolTipController);


            // A filter change alters which rows are visible, so the header check-all state is
            // recounted over the rows that remain.
            e.gridView1.ColumnFilterChanged += this.GridView1_ColumnFilterChanged;
                
        }
        /// <summary>
        /// Colours only the CondStatus cell, from the row's status character; other cells keep the
        /// grid's styling. Rows that are not AppConditionalOrderData give null from the `as` cast
        /// and are skipped.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AppConditionalOrderData viewInfo = condOrderMlgCtrl.gridView1.GetRow(e.RowHandle) as AppConditionalOrderData;

            if (viewInfo != null && e.Column.FieldName == "CondStatus")
            {
                // The branch is chosen by order kind before the status character. The same
                // character can therefore get different colours, for example 'E' is gold in every
                // branch, but 'P' is white only outside the auto-debt branch.
                if (viewInfo.IsSkCond()) //AutoDebt skno
                {
                    if (viewInfo.isSkAutoDebtOrder)//AutoDebt skno 
                    {
                        switch (viewInfo.CondStatusEnum)
                        {
                            // 'H' and unlisted statuses keep the default colour. 'D'/'I' are
                            // white, 'R' uses the market-down colour, 'T' sky blue, 'E' gold, and
                            // 'F'/'G' red.
                            case 'H':
                                break;
                            case 'D':
                            case 'I':
                                e.Appearance.ForeColor = Color.White;
                                break;
                            case 'R':
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                break;
                            case 'T':
                                e.Appearance.ForeColor = Color.DeepSkyBlue;
                                break;
                            case 'E':
                                e.Appearance.ForeColor=Color.Gold;
                                break;
                            case 'F':
                            case 'G':
                                e.Appearance.ForeColor = Color.Red;
                                break;
                            default:
                                break;
                        }
                    }
                    else //skno
                    {
                        // A new order uses its own status. Once it is no longer in created state
                        // and has a child order, the child's status decides the colour. Example:
                        // if a running parent's child is 'R', the cell gets the market-down
                        // colour.
                        char curStatus = viewInfo.CondStatusEnum; //新单
                        if (!viewInfo.IsCreated() && viewInfo.childCondintialOrderData != null)  // 已运行的
                        {
                            curStatus = viewInfo.childCondintialOrderData.CondStatusEnum;
                        }
                        // 'Q' and 'S' keep the default colour, as do unlisted statuses.
                        switch (curStatus)
                        {
                            case 'Q':
                            case 'S':
                                break;
                            case 'P':
                                e.Appearance.ForeColor = Color.White;
                                break;
                            case 'R':
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                break;
                            case 'C':
                                e.Appearance.ForeColor = Color.Gray;
                                break;
                            case 'T':
                                e.Appearance.ForeColor = Color.DeepSkyBlue;
                                break;
                            case 'E':
                                e.Appearance.ForeColor = Color.Gold;
                                break;
                            case '4':
                                e.Appearance.ForeColor = Color.Red;
                                break;

                            default:
                                break;
                        }
                    }
                }
                else //AutoDebt jx
                {
                    // '#' and '0' share the market-down colour. 'P' is white, '1' sky blue, '2'
                    // gold, '3' gray and '4' red.
                    switch (viewInfo.CondStatusEnum)
                    {
                        case '#':
                        case '0':

                            e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                            break;
                        case 'P':
                            
                            e.Appearance.ForeColor = Color.White;
                            break;
                        case '1':
       
                            e.Appearance.ForeColor = Color.DeepSkyBlue;
                            break;
                        case '2':
   
                            e.Appearance.ForeColor = Color.Gold;
                            break;
                        case '3':
  
                            e.Appearance.ForeColor = Color.Gray;
                            break;
                        case '4':
  
                            e.Appearance.ForeColor = Color.Red;
                            break;

                        default:

                            break;
                    }
                }
            }
        }
        private void GridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Reads a basket file chosen in BasketFileReader and creates conditional orders from it. A
        /// cancelled dialog does nothing.
        /// </summary>
        private void Btn_LoadFile_Click(object sender, EventArgs e)
        {
            if (this.BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                string path = this.BasketFileReader.FileName;
                List<CondOrderInputParam> modelList;
                string err;
                List<ErrorLoadFileLog> error;


                // The input control's CondOrderService, cast to int, is passed to the loader. A
                // non-empty err aborts the whole load before any row checks. The error list
                // collects per-row problems instead.
                modelList = UserGMarketManage.DefaultGMarket.LoadCondintalData2(path, (int)this.conditionalInputCtrl.CondOrderService, out err, out error, false);
                if (!string.IsNullOrEmpty(err))
                {
                    MessageBox.Show(err, "读取失败");
                    return;
                }

                if (modelList != null && modelList.Count > 0)
                {
                    foreach (var item in modelList)
                    {
                        // Every parsed row is checked. A single row without InvestorID, when the
                        // login holds more than one SK investor, rejects the entire file and
                        // creates nothing. The shareholder check below works the same way.
                        if (LoginAccountManager.Default.ContinsMoreInvestor(AppAssetType.SKAccount) && string.IsNullOrWhiteSpace(item.InvestorID))
                        {
                            MessageBox.Show("单用户有多个客户号时，需要指定客户号", "读取失败");
                            return;
                        }
                        if (LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.SKAccount) && string.IsNullOrWhiteSpace(item.ShareholderID))
                        {
                            MessageBox.Show("单用户有多个股东代码时，需要指定股东代码", "读取失败");
                            return;
                        }
                    }

                }

                // If rows reported errors, ErrorLoadFileLogForm shows the loaded count and the
                // error count, and only a Yes answer continues, so a partial load needs explicit
                // confirmation.
                if (error.Count > 0)
                {
                    if (new ErrorLoadFileLogForm(error, modelList?.Count ?? 0, error.Count).ShowDialog() != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    // Example: a file "a.csv" with 12 rows and no errors shows "a.csv已全部装载12条".
                    MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(path), modelList.Count));
                }

                // After a confirmed partial load, only the rows that parsed successfully are in
                // modelList, and these are passed on.
                if (modelList != null && modelList.Count > 0)
                {
                    // 创建条件单
                    this.CreateCondOrder(modelList);


                }
            }
        }
        /// <summary>
        /// Toggles IsSelected on the focused row rather than reading the checkbox value. It relies
        /// on the clicked row being the focused one. A negative handle, meaning no data row is
        /// focused, is ignored.
        /// </summary>
        void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            int rowHandle = this.condOrderMlgCtrl.gridView1.FocusedRowHandle;
            if (rowHandle > -1)
            {
                AppConditionalOrderData viewInfo = this.condOrderMlgCtrl.gridView1.GetRow(rowHandle) as AppConditionalOrderData;
                if (viewInfo != null)
                {
                    // The flag is flipped first, so the recount below already sees the new value.
                    viewInfo.IsSelected = !viewInfo.IsSelected;
                    this.DoChangeOrderCKEStatus();
                }
            }
        }
        /// <summary>
        /// Recounts IsSelected over every visible row and sets the header check-all box, its colour
        /// and condOrd_SelectType to match.
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            // The header handlers are detached while Checked is set from code, so that setting it
            // does not fire them and change rows. They must be re-attached on every exit,
            // including the empty-grid return below.
            this.ceCheckAll.CheckedChanged -= this.CeCheckAll_CheckedChanged;
            this.ceCheckOther.CheckedChanged -= this.CeCheckOther_CheckedChanged;

            int rowCount = this.condOrderMlgCtrl.gridView1.RowCount;

            // With no visible rows, the header state and condOrd_SelectType are left as they were.
            if (rowCount <= 0)
            {
                this.ceCheckAll.CheckedChanged += this.CeCheckAll_CheckedChanged;
                this.ceCheckOther.CheckedChanged += this.CeCheckOther_CheckedChanged;
                return;
            }

            int selectCount = 0;
            int alreadyCheckedCount = 0;
            int notCheckedCount = 0;

            for (int i = 0; i < rowCount; i++)
            {
                // A direct cast is used, so every row handle from 0 to RowCount-1 must hold an
                // AppConditionalOrderData; any other row type throws here.
                AppConditionalOrderData viewInfo = (AppConditionalOrderData)(this.condOrderMlgCtrl.gridView1.GetRow(i));
                selectCount += 1;
                if (viewInfo.IsSelected)
                {
                    alreadyCheckedCount += 1;
                }
                else
                {
                    notCheckedCount += 1;
                }
            }

            // At least one row exists and the two counts add up to selectCount, so exactly one of
            // the three cases applies. Example: 5 rows with 2 selected gives 2 and 3, which is
            // "part": box checked with gray text. All selected gives "all" (gold, ceCheckOther
            // cleared); none selected gives "none".
            if (alreadyCheckedCount > 0 && notCheckedCount > 0)
            {
                this.ceCheckAll.Checked = true;
                this.ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                condOrd_SelectType = "part";
            }
            if (alreadyCheckedCount == selectCount)
            {
                this.ceCheckAll.Checked = true;
                this.ceCheckOther.Checked = false;
                this.ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                condOrd_SelectType = "all";
            }
            if (notCheckedCount == selectCount)
            {
                this.ceCheckAll.Checked = false;
                this.ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                condOrd_SelectType = "none";
            }

            this.ceCheckAll.CheckedChanged += this.CeCheckAll_CheckedChanged;
            this.ceCheckOther.CheckedChanged += this.CeCheckOther_CheckedChanged;
        }
        /// <summary>
        /// Picks the button editor for the operation cell of each row from its status. Other
        /// columns are left to the grid.
        /// </summary>
        private void GridViewCondOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.condOrderCancelCol)
            {
                // Any exception from the cast, or from the status calls on a null row or child, is
                // swallowed. The cell then keeps whatever editor the grid would otherwise use.
                try
                {
                    var viewInfo = (AppConditionalOrderData)(this.condOrderMlgCtrl.gridView1.GetRow(e.RowHandle));
                    // This check comes before any status branch. A row that CanRunning(false)
                    // rejects always shows no buttons, whatever its status.
                    if (!viewInfo.CanRunning(false))
                    {
                        e.RepositoryItem = this.autoDebtFailedStatusBtnEdt;
                        return;
                    }
                    if (viewInfo.IsSkCond()) //AutoDebt skno
                    {
                        if (viewInfo.isSkAutoDebtOrder) //AutoDebt skno 
                        {
                            switch (viewInfo.CondStatusEnum)
                            {
                                // Auto-debt rows: 'I' gets run/update/delete, 'R' gets cancel
                                // only, and every other status gets the all-hidden editor.
                                case 'I':
                                    e.RepositoryItem = this.condOrderCreatedBtnEdt;
                                    break;
                                case 'R':
                                    e.RepositoryItem = this.autoDebtEndBtnEdt;
                                    break;
                                case 'D':
                                case 'E':
                                case 'F':
                                    e.RepositoryItem = this.autoDebtFailedStatusBtnEdt;
                                    break;
                                default:
                                    e.RepositoryItem = this.autoDebtFailedStatusBtnEdt;
                                    break;
                            }
                        }
                        else //skno
                        {
                            // Uses the same child-status rule as GridView1_RowCellStyle, so the
                            // colour and the buttons of a row come from the same status.
                            char curStatus = viewInfo.CondStatusEnum; //新单
                            if (!viewInfo.IsCreated() && viewInfo.childCondintialOrderData != null)  // 已运行的
                            {
                                curStatus = viewInfo.childCondintialOrderData.CondStatusEnum;
                            }
                            switch (curStatus)
                            {
                                // 'P' gets the created set, 'R' gets cancel, and '4', 'C', 'E',
                                // 'T' get reuse. Other statuses assign nothing, leaving the
                                // default editor.
                                case 'P':
                                    e.RepositoryItem = this.condOrderCreatedBtnEdt;
                                    break;
                                case 'R':
                                    e.RepositoryItem = this.autoDebtEndBtnEdt;
                                    break;
                                case '4':
                                case 'C':
                                case 'E':
                                case 'T':
                                    e.RepositoryItem = this.condOrderCancelBtnEdt;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else //AutoDebt jx
                    {
                        // jx rows: '#' and '0' get cancel, 'P' gets the created set, and '1' to
                        // '4' get reuse. Unlisted statuses assign nothing.
                        switch (viewInfo.CondStatusEnum)
                        {
                            case '#':
                            case '0':
                                e.RepositoryItem = this.autoDebtEndBtnEdt;
                                break;
                            case 'P':
                                e.RepositoryItem = this.condOrderCreatedBtnEdt;
                                break;
                            case '1':
                            case '2':
                            case '3':
                            case '4':
                                e.RepositoryItem = this.condOrderCancelBtnEdt;
                                break;

                            default:
                                break;
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }
}
