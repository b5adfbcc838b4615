/*
 * Sets up and drives a master/detail grid of conditional orders inside a user control. The init
 * handler builds the master columns, a per-row action column and the child trigger-order grid,
 * then hooks the style, editor and filter events. Each row's action buttons come from clones of
 * one five-button template that differ only in which buttons are visible. CustomRowCellEdit picks
 * a clone from the order's status char, using the same status-resolution rule that RowCellStyle
 * uses for coloring. The check editor and the column filter both feed DoChangeOrderCKEStatus,
 * which recomputes the check-all box and condOrd_SelectType from each row's IsSelected flag.
 * Loading a file picks a node, parses the file, reports errors and passes the parsed inputs to
 * CreateCondOrder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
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
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
namespace Jallazo.Credit.conditional
{
    public partial class ConditionalTradeViewV2 : UserControl, IConditionalTradeView<ConditionalTradePresenter>
    {
        #region 网格刷新

        #region 条件单预埋设置
        /// <summary>
        /// Runs when the multi-level grid initializes and builds gridView1, with one row per
        /// conditional order, and gridView2, which holds that order's trigger orders. Each tuple is
        /// field name, caption and numeric format string. A non-empty format switches the column to
        /// numeric display, but every entry here is empty, so each master column shows its values
        /// unformatted.
        /// </summary>
        private void CondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            //------------init gridview-------------------------------
            Tuple<string, string, string>[] orderFields = new Tuple<string, string, string>[] {
                new Tuple<string, string,string> ("IsSelected", " ",""),
                new Tuple<string, string,string> ("InvestorID", "客户号",""),
                new Tuple<string, string,string> ("ShareholderID", "股东代码","") ,
                new Tuple<string, string,string> ("SzCondOrderID", "条件单号",""),
                new Tuple<string, string,string> ("SecurityID", "代码",""),
                new Tuple<string, string,string> ("SecurityName", "名称",""),
                new Tuple<string, string,string> ("ExchangeID", "市场",""),
                new Tuple<string, string,string> ("Direction", "方向",""),
                new Tuple<string, string,string> ("CondType", "触发条件",""),
                new Tuple<string, string,string> ("LivingTime", "生效时间",""),
                new Tuple<string, string,string> ("VolumeStr", "委托数量",""),
                new Tuple<string, string,string> ("CondBasePriceType", "基准价格",""),
                new Tuple<string, string,string> ("RateStr", "幅度",""),
                new Tuple<string, string,string> ("AmountStr", "委托金额",""),
                new Tuple<string, string,string> ("CondStatus", "触发状态",""),
                new Tuple<string, string,string> ("EroStatus", "错误信息",""),
                new Tuple<string, string,string> ("CondCase", "条件单",""),
                new Tuple<string, string,string> ("CacheSpot", "预埋后台",""),
                new Tuple<string, string,string> ("CondOrderFuncStr", "功能",""),
                new Tuple<string, string,string> ("ServerId", "节点号",""),
            };

            // Clearing first makes a repeated init replace the columns instead of appending to
            // them. condOrderColumns keeps the new columns in tuple order, so index 0 is the
            // IsSelected column.
            e.gridView1.Columns.Clear();
            condOrderColumns = new GridColumn[orderFields.Length];
            for (int j = 0; j < orderFields.Length; j++)
            {
                condOrderColumns[j] = new GridColumn();
                e.gridView1.Columns.Add(condOrderColumns[j]);
                condOrderColumns[j].Visible = true;
                condOrderColumns[j].FieldName = orderFields[j].Item1;
                condOrderColumns[j].Caption = orderFields[j].Item2;
                condOrderColumns[j].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                condOrderColumns[j].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                if (!string.IsNullOrEmpty(orderFields[j].Item3))
                {
                    condOrderColumns[j].DisplayFormat.FormatType = FormatType.Numeric;
                    condOrderColumns[j].DisplayFormat.FormatString = orderFields[j].Item3;
                }

                // Only the IsSelected column is editable and gets a check editor; its
                // CheckedChanged toggles the focused row's flag, while every other column stays
                // read-only.
                if("IsSelected".Equals(orderFields[j].Item1))
                {
                    condOrderColumns[j].OptionsColumn.AllowEdit = true;
                    var itemChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    itemChecked.CheckedChanged += IsSelectedEdit_CheckedChanged;
                    condOrderColumns[j].ColumnEdit = itemChecked;
                }
                else
                {
                    condOrderColumns[j].OptionsColumn.AllowEdit = false;
                }
                condOrderColumns[j].OptionsColumn.AllowEdit = orderFields[j].Item1 == "IsSelected";
            }
            // CustomRowCellEdit chooses the action-column editor per row and RowCellStyle colors
            // the CondStatus cell; both read the row object each time they are raised, so they
            // follow status changes when the grid repaints.
            e.gridView1.CustomRowCellEdit += GridViewCondOrder_CustomRowCellEdit;
            e.gridView1.RowCellStyle += this.GridView1_RowCellStyle;

            // Narrows the checkbox column, which is index 0 because IsSelected comes first in
            // orderFields.
            condOrderColumns[0].Width = 20;

            //operator column and button style
            condOrderCancelCol = new GridColumn();
            // The action column has no FieldName, so it shows no bound value; its content is the
            // button editor assigned per row in GridViewCondOrder_CustomRowCellEdit, and AllowEdit
            // must be true for those buttons to be clickable.
            e.gridView1.Columns.Add(condOrderCancelCol);
            condOrderCancelCol.Width = 120;
            condOrderCancelCol.Visible = true;
            condOrderCancelCol.OptionsColumn.AllowEdit = true;
            condOrderCancelCol.Caption = "操作";
            condOrderCancelCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            condOrderCancelCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // Template editor holding all five action buttons. Each Tag equals the button's index
            // in Buttons (run 0, stop 1, modify 2, delete 3, reuse 4), so the clones below can
            // toggle buttons by index and a click handler can tell them apart by Tag.
            autoDebtOrderBtnEdt = new RepositoryItemButtonEdit();
            autoDebtOrderBtnEdt.Buttons.Clear();
            var but_run = new DevExpress.XtraEditors.Controls.EditorButton() { Caption = "运行", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = true,Tag = 0 };
            var but_stop = new DevExpress.XtraEditors.Controls.EditorButton() { Caption = "终止", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = true, Tag = 1 };
            var but_modify = new DevExpress.XtraEditors.Controls.EditorButton() { Caption = "修改", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = true, Tag = 2 };
            var but_del = new DevExpress.XtraEditors.Controls.EditorButton() { Caption = "删除", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = true, Tag = 3 };
            var but_copy = new DevExpress.XtraEditors.Controls.EditorButton() { Caption = "复用", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = true, Tag = 4 };
            autoDebtOrderBtnEdt.BorderStyle = BorderStyles.NoBorder;
            autoDebtOrderBtnEdt.ButtonsStyle = BorderStyles.Simple;
            but_run.Appearance.BackColor = System.Drawing.Color.Green;
            but_run.Appearance.ForeColor = Color.White;
            but_run.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            but_run.AppearanceHovered.ForeColor = Color.White;
            but_modify.Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            but_modify.Appearance.ForeColor = Color.White;
            but_modify.AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            but_modify.AppearanceHovered.ForeColor = Color.White;
            but_stop.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            but_stop.Appearance.ForeColor = Color.White;
            but_stop.AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            but_stop.AppearanceHovered.ForeColor = Color.White;
            but_del.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            but_del.Appearance.ForeColor = Color.White;
            but_del.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            but_del.AppearanceHovered.ForeColor = Color.White;
            but_copy.Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            but_copy.Appearance.ForeColor = Color.White;
            but_copy.AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            but_copy.AppearanceHovered.ForeColor = Color.White;

            autoDebtOrderBtnEdt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { but_run, but_stop, but_modify, but_del, but_copy });
            // DisableTextEditor leaves the cell as buttons only, with no typing area; ButtonClick
            // is attached to the template before any clone is made.
            autoDebtOrderBtnEdt.TextEditStyle = TextEditStyles.DisableTextEditor;
            autoDebtOrderBtnEdt.ButtonClick += CondOrderCancelBtnEdt_ButtonClick;
            // 条件单 已预埋 状态
            this.condOrderCreatedBtnEdt = (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            this.condOrderCreatedBtnEdt.Buttons[0].Visible = true;
            this.condOrderCreatedBtnEdt.Buttons[1].Visible = false;
            this.condOrderCreatedBtnEdt.Buttons[2].Visible = true;
            this.condOrderCreatedBtnEdt.Buttons[3].Visible = true;
            this.condOrderCreatedBtnEdt.Buttons[4].Visible = false;

            // 已结束 状态
            this.autoDebtEndBtnEdt= (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            this.autoDebtEndBtnEdt.Buttons[0].Visible = false;
            this.autoDebtEndBtnEdt.Buttons[1].Visible = true;
            this.autoDebtEndBtnEdt.Buttons[2].Visible = false;
            this.autoDebtEndBtnEdt.Buttons[3].Visible = false;
            this.autoDebtEndBtnEdt.Buttons[4].Visible = false;

            // 已结束 状态
            this.autoDebtEndStatusBtnEdt= (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            this.autoDebtEndStatusBtnEdt.Buttons[0].Visible = false;
            this.autoDebtEndStatusBtnEdt.Buttons[1].Visible = false;
            this.autoDebtEndStatusBtnEdt.Buttons[2].Visible = false;
            this.autoDebtEndStatusBtnEdt.Buttons[3].Visible = true;
            this.autoDebtEndStatusBtnEdt.Buttons[4].Visible = false;

            // Variant with every button hidden, used when the order's CanRunning(false) is false
            // so the row offers no action.
            this.autoDebtFailedStatusBtnEdt= (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            this.autoDebtFailedStatusBtnEdt.Buttons[0].Visible = false;
            this.autoDebtFailedStatusBtnEdt.Buttons[1].Visible = false;
            this.autoDebtFailedStatusBtnEdt.Buttons[2].Visible = false;
            this.autoDebtFailedStatusBtnEdt.Buttons[3].Visible = false;
            this.autoDebtFailedStatusBtnEdt.Buttons[4].Visible = false;

            // Variant showing only the reuse button (Tag 4); used for SK statuses 'C', '4', 'E',
            // 'T' and for other orders in '1' to '4'.
            this.condOrderCancelBtnEdt = (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            this.condOrderCancelBtnEdt.Buttons[0].Visible = false;
            this.condOrderCancelBtnEdt.Buttons[1].Visible = false;
            this.condOrderCancelBtnEdt.Buttons[2].Visible = false;
            this.condOrderCancelBtnEdt.Buttons[3].Visible = false;
            this.condOrderCancelBtnEdt.Buttons[4].Visible = true;

            //========================================================
            e.gridView2.ViewCaption = "委托明细";

            //------------init child gridview-------------------------------
            var childlevel = new GridLevelNode();
            // The detail level uses gridView2 as its template and takes rows from the master row's
            // "TriggerOrders" relation; the name must match that relation on the bound data, or no
            // detail rows appear.
            childlevel.LevelTemplate = e.gridView2;
            childlevel.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { childlevel });

            Tuple<string, string>[] childOrderFields = new Tuple<string, string>[] {
                new Tuple<string, string> ("SecurityID", "代码"),
                new Tuple<string, string> ("SecurityName", "名称"),
                new Tuple<string, string> ("DirectionStr", "方向"),
                new Tuple<string, string> ("PriceType", "委托报价"),
                new Tuple<string, string> ("Pirce", "价格/保护价"),
                new Tuple<string, string> ("PriceTicks", "价格浮动"),
                new Tuple<string, string> ("OrderPrice", "执行价格"),
                new Tuple<string, string> ("VolumeTotalOriginal", "执行数量"),
                new Tuple<string, string> ("VolumeTraded", "已成交"),
                new Tuple<string, string> ("OrderStatusStr", "状态"),
                new Tuple<string, string> ("StatusMsg", "委托结果"),
                new Tuple<string, string> ("TradingDay", "日期"),
                new Tuple<string, string> ("InsertTime", "时间"),
                new Tuple<string, string> ("ServerId", "节点号")
            };

            e.gridView2.Columns.Clear();
            var childOrderColumns = new GridColumn[childOrderFields.Length];
            // Detail columns are all read-only and right-aligned, like the master ones.
            for (int j = 0; j < childOrderFields.Length; j++)
            {
                childOrderColumns[j] = new GridColumn();
                e.gridView2.Columns.Add(childOrderColumns[j]);
                childOrderColumns[j].Visible = true;
                childOrderColumns[j].OptionsColumn.AllowEdit = false;
                childOrderColumns[j].FieldName = childOrderFields[j].Item1;
                childOrderColumns[j].Caption = childOrderFields[j].Item2;
                childOrderColumns[j].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                childOrderColumns[j].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // InsertTime is sorted descending by its raw value, so each detail view lists its
                // rows with the largest InsertTime first.
                if ("InsertTime"== childOrderColumns[j].FieldName)
                {
                    childOrderColumns[j].SortMode = ColumnSortMode.Value;
                    childOrderColumns[j].SortOrder = ColumnSortOrder.Descending;
                }
            }

            // Hint on the grid control that double-clicking expands the order detail rows.
            var toolTipCtrl = new ToolTipController();
            toolTipCtrl.SetToolTip(e.gridControl, "双击展开委托单明细");
            this.condOrderMlgCtrl.SetToolTip(toolTipCtrl);

            // Filtering changes which rows gridView1 reports, so the select-all state is
            // recomputed whenever a column filter changes.
            e.gridView1.ColumnFilterChanged += GridView1_ColumnFilterChanged;
        }


        /// <summary>
        /// 在这里修改单元格的外观
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colors only the CondStatus cell by the order's status char; rows that are not
            // AppConditionalOrderData, and every other column, keep their default look.
            var row = this.condOrderMlgCtrl.gridView1.GetRow(e.RowHandle);
            
            if (row is AppConditionalOrderData orderData)
            {
                if(e.Column.FieldName == "CondStatus")
                {
                    // For SK orders that are not yet created and have a child record, the child's
                    // status replaces the parent's. GridViewCondOrder_CustomRowCellEdit applies
                    // the same substitution, so the color and the buttons agree.
                    if(orderData.IsSkCond()){
                        char usedStatus = orderData.CondStatusEnum;
                        // 扩展单状态错了，需要根据结构单的状态重新赋值
                        if(!orderData.IsCreated() && orderData.childCondintialOrderData != null){
                            usedStatus = orderData.childCondintialOrderData.CondStatusEnum;
                        }
                        switch (usedStatus)
                        {
                            // 'Q' and 'S' keep the default color, as does any char not listed in
                            // either switch.
                            case 'Q': // '未启用';
                            case 'S': // '未预埋';
                                break;
                            case 'P': // '已预埋';
                                e.Appearance.ForeColor = System.Drawing.Color.White;
                                break;
                            case 'R': // '已运行'
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                break;
                            case 'C': //  '已取消';
                                e.Appearance.ForeColor = System.Drawing.Color.Gray;
                                break;
                            case 'T': //  '已终止';
                                e.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
                                break;
                            case 'E': //  '已结束';
                                e.Appearance.ForeColor = System.Drawing.Color.Gold;
                                break;
                            case '4': //  '已失败';
                                e.Appearance.ForeColor = System.Drawing.Color.Red;
                                break;
                        }
                    }else{
                        // Non-SK orders use a different status set of digits plus '#' and 'P'. '4'
                        // appears in both sets and is red in both.
                        switch (orderData.CondStatusEnum)
                        {
                            case 'P': // '已预埋';
                                e.Appearance.ForeColor = System.Drawing.Color.White;
                                break;
                            case '0': // '未运行';
                            case '#': // '未运行';
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                break;
                            case '1': //  '运行中'
                                e.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
                                break;
                            case '2': //  '已结束';
                                e.Appearance.ForeColor = System.Drawing.Color.Gold;
                                break;
                            case '3': //  '已取消';
                                e.Appearance.ForeColor = System.Drawing.Color.Gray;
                                break;
                            case '4': //  '已失败'; // 
                                e.Appearance.ForeColor = System.Drawing.Color.Red;
                                break;
                        }
                    }
                }
            }
        }

        private void GridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }
        #endregion
        #endregion

        #region 事件处理

        /// <summary>
        /// Loads conditional orders from a file chosen in BasketFileReader. On multi-node CRT
        /// setups the user picks the node in a modal SetLoadNodeForm; otherwise the current CRT
        /// node is used.
        /// </summary>
        private void Btn_LoadFile_Click(object sender, EventArgs e)
        {
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                string serverId;
                if(Global.IsCRTMultiNode)
                {
                    var setLoadNodeForm = new SetLoadNodeForm(AppAssetType.CRT);
                    setLoadNodeForm.ShowDialog();
                    serverId = setLoadNodeForm.SelectedNodeID;
                }else{
                    serverId = MtpNodeManger.Dft.CurCRTNodeId;
                }

                // A blank node id, for example when nothing was chosen in the node form, aborts
                // before the file is read.
                if (string.IsNullOrWhiteSpace(serverId))
                {
                    MessageBox.Show("无效的节点");
                    return;
                }

                var filename = this.BasketFileReader.FileName;
                // Parsing goes through LoadCondintalData2 with the selected service code and node
                // id. It reports a blocking message in errorTipMsg and per-entry problems in
                // errorLoadLogs.
                var conditionalInputParams = UserGMarketManage.DefaultGMarket.LoadCondintalData2(filename, (int)conditionalInputCtrl.CondOrderService, out var errorTipMsg, out var errorLoadLogs, true, serverId);

                // Any errorTipMsg stops the load outright, so no order is created.
                if (!string.IsNullOrEmpty(errorTipMsg))
                {
                    MessageBox.Show(errorTipMsg, "读取失败");
                    return;
                }
                //log error
                if (errorLoadLogs.Count > 0)
                {
                    // With per-entry errors, the log form shows the loaded count (0 when the
                    // result is null) and the error count. Creation continues only if that form
                    // closes with Yes; for example, with 8 loaded and 2 errors, the user must
                    // accept before the 8 are created.
                    var logform = new ErrorLoadFileLogForm(errorLoadLogs,
                            conditionalInputParams?.Count ?? 0, errorLoadLogs.Count);
                    logform.ShowDialog();
                    if (logform.DialogResult != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    // Without load errors, the user is told the file name and how many entries
                    // were loaded, and creation follows directly.
                    MessageBox.Show(string.Format("{0}已全部装载{1}条",
                        Path.GetFileName(filename), conditionalInputParams.Count));
                }

                // Each parsed input is stamped with the chosen node before CreateCondOrder, so all
                // orders from one file go to the same node.
                if (conditionalInputParams != null && conditionalInputParams.Count > 0)
                {
                    conditionalInputParams.ForEach(cp => {
                        cp.ServerID = serverId;
                    });
                    CreateCondOrder(conditionalInputParams);
                    
                }
            }
        }
        #endregion

        #region 选中
        /// <summary>
        /// Toggles IsSelected on the focused row instead of reading the editor's value, so it
        /// relies on the clicked checkbox being in the focused row. Negative handles, meaning no
        /// focused data row, are ignored. After the toggle, the header check boxes are resynced.
        /// </summary>
        void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            int focusedHandle = this.condOrderMlgCtrl.gridView1.FocusedRowHandle;
            if (focusedHandle > -1)
            {
                var row = this.condOrderMlgCtrl.gridView1.GetRow(focusedHandle);
                if (row is AppConditionalOrderData d)
                {
                    d.IsSelected = !d.IsSelected;
                    DoChangeOrderCKEStatus();
                }
            }

        }

        #endregion

        #region 全选/反选
        /// <summary>
        /// Recomputes ceCheckAll and condOrd_SelectType from the IsSelected flags of the rows
        /// gridView1 currently shows. The check-box handlers are detached first so that setting
        /// Checked here does not run CeCheckAll_CheckedChanged or CeCheckOther_CheckedChanged; both
        /// exit paths reattach them.
        /// </summary>
        void DoChangeOrderCKEStatus()
        {
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;
            int rowCount = this.condOrderMlgCtrl.gridView1.RowCount;
            // With no rows nothing is changed, so the boxes and condOrd_SelectType keep their
            // previous state.
            if (rowCount <= 0)
            {
                ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
                return;
            }
            int selectedTotal = 0;
            int noSelect = 0;
            int selected = 0;
            // Visits row handles 0 to RowCount-1 and casts each row directly to
            // AppConditionalOrderData; selectedTotal ends equal to rowCount.
            for (int i = 0; i < rowCount; i++)
            {
                var item = (AppConditionalOrderData)this.condOrderMlgCtrl.gridView1.GetRow(i);
                selectedTotal++;
                if (item.IsSelected)
                {
                    selected++;
                }
                else
                {
                    noSelect++;
                }
            }

            // With a positive rowCount, exactly one of the three checks holds. Example: 5 rows
            // with 2 selected gives selected=2 and noSelect=3, so only the "part" branch runs and
            // check-all shows checked in gray, with ceCheckOther left as it was.
            if (selected > 0 && noSelect > 0)
            {
                ceCheckAll.Checked = true;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                condOrd_SelectType = "part";
            }

            // 5 of 5 selected takes this branch: check-all checked in gold, ceCheckOther cleared,
            // type "all".
            if (selected == selectedTotal)
            {
                ceCheckAll.Checked = true;
                ceCheckOther.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                condOrd_SelectType = "all";
            }

            // 0 of 5 selected takes this branch: check-all unchecked in gold, type "none".
            if (noSelect == selectedTotal)
            {
                ceCheckAll.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                condOrd_SelectType = "none";
            }
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
        }
        #endregion

        /// <summary>
        /// Chooses the action buttons for each row of the operation column only; other columns keep
        /// their editors. The status char is resolved as in GridView1_RowCellStyle, then mapped to
        /// one of the cloned editors.
        /// </summary>
        void GridViewCondOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == condOrderCancelCol)
            {
                // Any exception, such as a null row from GetRow reaching CanRunning, is swallowed,
                // so the cell keeps whatever editor it had before the failure.
                try
                {
                    var orderData = (AppConditionalOrderData)this.condOrderMlgCtrl.gridView1.GetRow(e.RowHandle);
                    // An order that fails CanRunning(false) gets the editor with no visible
                    // buttons, whatever its status.
                    if(!orderData.CanRunning(false)){
                        e.RepositoryItem = autoDebtFailedStatusBtnEdt;
                        return;
                    }
                    if(orderData.IsSkCond()){
                        // 扩展单状态错了，需要根据结构单的状态重新赋值
                        char usedStatus = orderData.CondStatusEnum;
                        if(!orderData.IsCreated() && orderData.childCondintialOrderData != null){
                            usedStatus = orderData.childCondintialOrderData.CondStatusEnum;
                        }
                        // Statuses not listed here, such as 'Q' or 'S', leave RepositoryItem
                        // unset, so the cell falls back to the column's default editor.
                        switch (usedStatus)
                        {
                            case 'P': // 已预埋
                                e.RepositoryItem = this.condOrderCreatedBtnEdt;
                                break;
                            case 'R': // 已运行
                                e.RepositoryItem = autoDebtEndBtnEdt;
                                break;
                            case 'C':
                            case '4':
                            case 'E':
                            case 'T':
                                e.RepositoryItem = condOrderCancelBtnEdt;// !!! 已经运行、终止 等各状态必须删除
                                break;
                        }
                    }else{
                        // '0' and '#' get the stop-only editor, '1' to '4' the reuse-only editor,
                        // and 'P' the run/modify/delete editor; any other char leaves
                        // RepositoryItem unset.
                        char condStatus = orderData.CondStatusEnum;
                        switch (condStatus)
                        {
                            case '0':
                            case '#': // !!! 已预埋、未运行 
                                e.RepositoryItem = this.autoDebtEndBtnEdt;
                                break;
                            case '1':
                            case '2':
                            case '3':
                            case '4':
                                e.RepositoryItem = condOrderCancelBtnEdt;// !!! 已经运行、终止 等各状态必须删除
                                break;
                            case 'P': // 已预埋
                                e.RepositoryItem = this.condOrderCreatedBtnEdt;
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
