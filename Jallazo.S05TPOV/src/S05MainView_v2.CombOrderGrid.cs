/*
 * Builds and runs the combined-order master/detail grid and the basket file import. The init
 * method fills the top-level view with a check column, read-only data columns and an action-button
 * column. It links a shared detail view through the ParamData relation and wires the grid events
 * to handlers below. When a row is expanded, the other expanded rows are collapsed and the detail
 * columns are rebuilt for that row's algorithm. A load starts with a file and node choice and goes
 * through validation on the UI thread. Each file row then becomes an S05CombOrderData, and the
 * list is handed to OprtComborder.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;

namespace Jallazo.S05TPOV {
    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource {
        private void init_mlgrid_comborders(MultiLevelGrid_InitGuiEventArgs e) {
            e.gridView1.InitAppGridViewGUI();

            e.gridView2.InitAppGridViewGUI();

            var arr = new[] {
                        new Tuple<String,String>("szSecurityID","代码"),
                        new Tuple<String,String>("SecurityName","名称"),
                        new Tuple<String, String>("PriceUpDownPercent", "涨跌幅"),
                        new Tuple<String,String>("DirectionStr", "方向"),
                        new Tuple<String,String>("PriceTypeStr", "价格类型"),
                        new Tuple<String,String>("iTarget","执行数量"),
                        new Tuple<String,String>("iTrade","已成交"),
                        new Tuple<String,String>("iLeft","未成交"),
                        new Tuple<String,String>("LastPriceTx","最新价"),
                        new Tuple<String,String>("ExeAvgPrice", "成交均价"),
                        new Tuple<String,String>("TradeTurnover","成交金额"),
                        new Tuple<String,String>("SuanFaMing", "算法"),
                        new Tuple<String,String>("BasketTx", "股票篮子"),
                        new Tuple<String,String>("iTurn","轮次"),
                        new Tuple<String,String>("StatusMsg", "状态"),
                        new Tuple<String,String>("ExeOrderResult", "执行结果"),
                        new Tuple<String,String>("ServerId", "节点号")
                 };
            // Clearing first keeps a repeated init from stacking a second set of columns on top of
            // the old ones.
            e.gridView1.Columns.Clear();

            {// 选择
                // The leading check column is the only one bound to the row's selection flag. Its
                // editor is kept in SelectedEdit so that clicks on it reach
                // BasketChdSelectedEdit_CheckedChanged.
                SelColumn = new GridColumn();
                e.gridView1.Columns.Add(SelColumn);
                SelColumn.Visible = true;
                SelColumn.OptionsColumn.AllowEdit = true;
                SelColumn.FieldName = "IsSecected";
                SelColumn.Caption = " ";
                SelColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                SelColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                SelectedEdit = new RepositoryItemCheckEdit();
                e.gridControl.RepositoryItems.Add(SelectedEdit);
                SelColumn.ColumnEdit = SelectedEdit;
                SelectedEdit.CheckedChanged += BasketChdSelectedEdit_CheckedChanged;
            }
            ary_gc_mlcomborders = new GridColumn[arr.Length];
            // Each data column is created read-only, right-aligned and at least 30 pixels wide.
            // The two caption checks below are the only exceptions: the status column gets a bold
            // font, and the execute-quantity column becomes editable.
            for (int i = 0; i < arr.Length; i++) {
                ary_gc_mlcomborders[i] = new GridColumn();
                e.gridView1.Columns.Add(ary_gc_mlcomborders[i]);
                ary_gc_mlcomborders[i].Visible = true;
                ary_gc_mlcomborders[i].OptionsColumn.AllowEdit = false;
                ary_gc_mlcomborders[i].FieldName = arr[i].Item1;
                ary_gc_mlcomborders[i].Caption = arr[i].Item2;
                ary_gc_mlcomborders[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                ary_gc_mlcomborders[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                ary_gc_mlcomborders[i].MinWidth = 30;
                ary_gc_mlcomborders[i].MaxWidth = 0;

                // The match is on the caption text, so renaming the caption in arr drops the bold
                // styling without any error.
                if ("状态" == ary_gc_mlcomborders[i].Caption) {
                    ary_gc_mlcomborders[i].AppearanceCell.Font = new System.Drawing.Font(
                        ary_gc_mlcomborders[i].AppearanceCell.Font, System.Drawing.FontStyle.Bold);
                }
                if ("执行数量" == ary_gc_mlcomborders[i].Caption) {
                    ary_gc_mlcomborders[i].OptionsColumn.AllowEdit = true;
                }
            }

            {// 操作
                // This column has no FieldName, so its cells show only the buttons of whichever
                // repository item is assigned to them.
                gc_mlcomborders_editor = new GridColumn();
                e.gridView1.Columns.Add(gc_mlcomborders_editor);
                gc_mlcomborders_editor.Visible = true;
                gc_mlcomborders_editor.OptionsColumn.AllowEdit = true;
                gc_mlcomborders_editor.Caption = "操作";
                gc_mlcomborders_editor.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gc_mlcomborders_editor.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                run_mlcomborders_editor = new RepositoryItemButtonEdit();
                run_mlcomborders_editor.Buttons.Clear();
                e.gridControl.RepositoryItems.Add(run_mlcomborders_editor);
                gc_mlcomborders_editor.ColumnEdit = run_mlcomborders_editor;
                run_mlcomborders_editor.AutoHeight = false;
                gc_mlcomborders_editor.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                // Tags 0 to 4 follow the order in which the buttons are added below, so each
                // button keeps a stable index in the Buttons collection of every clone.
                var run_btn = new EditorButton() { Caption = " 运行", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 0 };
                var stp_btn = new EditorButton() { Caption = " 暂停", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 1 };
                var end_btn = new EditorButton() { Caption = "终止", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 2 };
                var crt_btn = new EditorButton() { Caption = "修改", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 3 };
                var del_btn = new EditorButton() { Caption = "删除", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 4 };
                run_mlcomborders_editor.BorderStyle = BorderStyles.NoBorder;
                run_mlcomborders_editor.ButtonsStyle = BorderStyles.Simple;
                run_btn.Appearance.Options.UseBackColor = true;
                stp_btn.Appearance.Options.UseBackColor = true;
                end_btn.Appearance.Options.UseBackColor = true;
                crt_btn.Appearance.Options.UseBackColor = true;
                run_btn.Appearance.BackColor = AppConstantString.SufanStartBtn;
                run_btn.Appearance.ForeColor = Color.White;
                run_btn.AppearanceHovered.BackColor = Color.LightGreen;
                stp_btn.Appearance.BackColor = Color.Red;
                stp_btn.Appearance.ForeColor = Color.White;
                stp_btn.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");
                end_btn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                end_btn.Appearance.ForeColor = Color.White;
                end_btn.AppearanceHovered.BackColor = Color.Gray;
                crt_btn.Appearance.BackColor = Color.DarkSlateBlue;
                crt_btn.Appearance.ForeColor = Color.White;
                crt_btn.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#4070be");
                del_btn.Appearance.BackColor = Color.Red;
                del_btn.Appearance.ForeColor = Color.White;
                del_btn.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");
                // The base item shows run and end; pause, modify and delete start hidden.
                run_mlcomborders_editor.Buttons.AddRange(new EditorButton[] { run_btn, stp_btn, end_btn, crt_btn, del_btn });
                run_mlcomborders_editor.TextEditStyle = TextEditStyles.DisableTextEditor;
                run_mlcomborders_editor.ButtonClick += Run_mlcomborders_editor_ButtonClick;
                // The clones are taken after all five buttons and their colours are set, so each
                // variant carries the same buttons at the same indexes and differs only in
                // visibility. The modify variant shows run, modify and delete.
                crt_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
                crt_mlcomborders_editor.Buttons[0].Visible = true;
                crt_mlcomborders_editor.Buttons[1].Visible = false;
                crt_mlcomborders_editor.Buttons[2].Visible = false;
                crt_mlcomborders_editor.Buttons[3].Visible = true;
                crt_mlcomborders_editor.Buttons[4].Visible = true;
                // The pause variant shows only pause and end.
                stp_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
                stp_mlcomborders_editor.Buttons[0].Visible = false;
                stp_mlcomborders_editor.Buttons[1].Visible = true;
                stp_mlcomborders_editor.Buttons[2].Visible = true;
                stp_mlcomborders_editor.Buttons[3].Visible = false;
                stp_mlcomborders_editor.Buttons[4].Visible = false;
                // The end variant hides all five buttons, which leaves an empty cell.
                end_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
                end_mlcomborders_editor.Buttons[0].Visible = false;
                end_mlcomborders_editor.Buttons[1].Visible = false;
                end_mlcomborders_editor.Buttons[2].Visible = false;
                end_mlcomborders_editor.Buttons[3].Visible = false;
                end_mlcomborders_editor.Buttons[4].Visible = false;
            }

            e.gridView2.ViewCaption = "算法明细";
            e.gridView2.OptionsView.ShowFooter = false;
            // One level node binds gridView2 as the template for the ParamData relation, so every
            // expanded master row shows its detail in views built from this one column set.
            var grdef = new GridLevelNode();
            grdef.LevelTemplate = e.gridView2;
            grdef.RelationName = "ParamData";
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { grdef });

            e.gridView2.Columns.Clear();
            var param_arr = new[] {
                        new Tuple<String, String>("SZCombOrderId", "编号"),
                        new Tuple<String,String>("PriorityStr", "暂停后运行"),
                        new Tuple<String,String>("szStartDate", "样本开始日期"),
                        new Tuple<String,String>("szEndDate", "样本结束日期"),
                        new Tuple<String,String>("szStartTime", "开始时间"),
                        new Tuple<String,String>("szEndTime", "结束时间"),
                        new Tuple<String,String>("InterTimeTx", "下单间隔"),
                        new Tuple<String,String>("dFloatRatioStr", "价格浮动"),
                        new Tuple<String,String>("dPriceLowerLimitTx", "价格区间下限"),
                        new Tuple<String,String>("dPriceUpperLimitTx", "价格区间上限"),
                        new Tuple<String,String>("iMinVolume", "最小委托数量"),
                        new Tuple<String,String>("iMaxVolume", "最大委托数量"),
                        new Tuple<String,String>("Idepth", "触发深度"),
                        new Tuple<String,String>("DRatio", "执行比例(%)"),
                        new Tuple<String,String>("SendTypeStr", "发单类型"),
                        new Tuple<String,String>("iErrorNumber", "重试次数"),
                        new Tuple<String,String>("iActualErrNumTx", "实际试错次数"),
                        new Tuple<String,String>("sFinalOrder", "尾单处理"),
                        new Tuple<String,String>("iVolumeMinStr", "单笔最小委托数量"),
                };
            // VisibleIndex and AbsoluteIndex are both set to the array position. dynamicColumns
            // relies on that order when it decides which columns to show.
            GridColumn[] param_cols = new GridColumn[param_arr.Length];
            for (int i = 0; i < param_arr.Length; i++) {
                param_cols[i] = new GridColumn();
                e.gridView2.Columns.Add(param_cols[i]);
                param_cols[i].Visible = true;
                param_cols[i].OptionsColumn.AllowEdit = false;
                param_cols[i].FieldName = param_arr[i].Item1;
                param_cols[i].Caption = param_arr[i].Item2;
                param_cols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                param_cols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                param_cols[i].VisibleIndex = i;
                param_cols[i].AbsoluteIndex = i;
            }

            tool_tip = new DevExpress.Utils.ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            mlgrid_CombOrder.SetToolTip(tool_tip);

            // All five handlers are attached on each init call. A second call would attach them
            // again.
            e.gridControl.MouseClick += MLGridControl_MouseClick;
            e.gridView1.CustomRowCellEdit += MLGridView1_CustomRowCellEdit;
            e.gridView1.RowCellStyle += MLGridView1_RowCellStyle;
            e.gridView1.MasterRowExpanded += GridView1_MasterRowExpanded;
            e.gridView1.ColumnFilterChanged += GridView1_ColumnFilterChanged;
        }

        /// <summary>
        /// Finds the row's entry in mCombOrderSrc and sets its selection flag, then recalculates
        /// the order check state through DoChangeOrderCKEStatus.
        /// </summary>
        private void BasketChdSelectedEdit_CheckedChanged(object sender, EventArgs e) {
            var card = mlgrid_CombOrder.gridView1.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.bsData);
            if (card != null) {
                // The new state is taken as the inverse of the row's current flag, which treats
                // the bound row object as still holding the value from before the click.
                var status = !card.IsSecected;
                // Rows without an order id, or with the placeholder "/", cannot be looked up by
                // key. For those, the dictionary values are scanned for the first entry with the
                // same seqenceId.
                if (String.IsNullOrEmpty(card.SZCombOrderId) || card.SZCombOrderId.Equals("/")) {
                    var find = mCombOrderSrc.Values.ToList().Find(x => x.seqenceId == card.seqenceId);
                    if (find != null) {
                        find.IsSecected = status;
                    }
                } else {
                    // A keyed row missing from mCombOrderSrc is skipped quietly, and the status
                    // recalculation below still runs.
                    if (mCombOrderSrc.ContainsKey(card.SZCombOrderId)) {
                        mCombOrderSrc[card.SZCombOrderId].IsSecected = status;
                    }
                }
                DoChangeOrderCKEStatus();
            }
        }

        private void GridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e) {
            calcExpand(e.RowHandle);
        }

        private void Run_mlcomborders_editor_ButtonClick(object sender, ButtonPressedEventArgs e) {
            RunActionBtnEdit_ButtonClick(sender, e);
        }

        /// <summary>
        /// A filter change alters which rows are visible, so the aggregate check status is
        /// recomputed.
        /// </summary>
        private void GridView1_ColumnFilterChanged(object sender, EventArgs e) {
            DoChangeOrderCKEStatus();
        }
        private void MLGridView1_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            GridViewCombOrder_RowCellStyle(sender, e);
        }

        private void MLGridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
            GridViewCombOrder_CustomRowCellEdit(sender, e);
        }
        /// <summary>
        /// mInterestedOrder is overwritten on every click, even with null. The market control is
        /// refreshed only when a data row was actually hit.
        /// </summary>
        private void MLGridControl_MouseClick(object sender, MouseEventArgs e) {
            mInterestedOrder = getClickData();
            if (mInterestedOrder != null) {
                UpdateMarketDllUserControl();
            }
        }

        /// <summary>
        /// Uses only the first selected row handle. It maps the handle to a data-source index and
        /// then into bsData. Group rows give a negative index and return null. So do objects that
        /// are not S05CombOrderData, and any exception, which is logged.
        /// </summary>
        private S05CombOrderData getClickData() {
            try {
                var gv = mlgrid_CombOrder.gridView1;
                var bs = mlgrid_CombOrder.bsData;
                if (gv.SelectedRowsCount > 0) {
                    var selectedRows = gv.GetSelectedRows();
                    if (selectedRows != null && selectedRows.Length > 0) {
                        var dsi = gv.GetDataSourceRowIndex(selectedRows[0]);
                        if (dsi >= 0) {
                            var obj = bs[dsi];
                            return obj as S05CombOrderData;
                        }
                    }
                }
            } catch (Exception ex) {
                TraceHelper.Default.Error(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// All expanded detail views share gridView2's columns, so only one algorithm's column
        /// layout can be on screen at once. Expanded rows with a different SuanFaMing are
        /// collapsed, and rows with the same one are counted. Example: row 0 (algorithm X) is open
        /// and row 2 (Y) is expanded. Row 0 collapses, the count stays 0 and the columns switch to
        /// Y. If row 0 were also Y, the count would be 1 and the layout, already right, would be
        /// left as is.
        /// </summary>
        private void calcExpand(int rowHandle) {
            GridView gv = mlgrid_CombOrder.gridView1;
            var dr = gv.GetRow(rowHandle);
            if (dr != null) {
                var rowData = (S05CombOrderData)dr;
                var unexpand_count = 0;
                for (int i = 0; i < gv.RowCount; i++) {
                    if (i != rowHandle) {
                        var row = gv.GetRow(i);
                        if (row != null) {
                            var rowd = (S05CombOrderData)row;
                            if (gv.GetMasterRowExpanded(i)) {
                                if (rowd.SuanFaMing == rowData.SuanFaMing) {
                                    unexpand_count += 1;
                                } else {
                                    gv.CollapseMasterRow(i);
                                }
                            }
                        }
                    }
                }
                if (unexpand_count <= 0) {
                    dynamicColumns(rowData.SuanFaMing);
                }
            }
        }

        /// <summary>
        /// visibleColumns gives the field names to show for an algorithm. A null result leaves the
        /// current layout untouched.
        /// </summary>
        private void dynamicColumns(string sfm) {
            try {
                var found = DynamicColumnsForEachSuanFa.visibleColumns(sfm);
                if (found == null) return;
                var columns = mlgrid_CombOrder.gridView2.Columns.ToArray<GridColumn>();

                // 显示的 根据order显示 
                for (int i = 0; i < columns.Length; i++) {
                    var col = columns[i];
                    if (found.Contains(col.FieldName)) {
                        // Shown columns keep their position in the Columns array, so the order set
                        // in init is kept. Every other column is hidden with -1.
                        col.VisibleIndex = col.AbsoluteIndex = i;
                    } else {
                        col.VisibleIndex = -1;
                    }
                }
            } catch (Exception ex) {
                TraceHelper.Default.Error(ex.ToString());
            }
        }
        private void lbl_Down_Click(object sender, EventArgs e) {
            var fd = new DataFormatForm(4, AppAssetType.Stock);
            fd.ShowDialog();
        }

        /// <summary>
        /// The node comes from a chooser dialog when several stock nodes are configured, and
        /// otherwise from the current stock node. An empty or blank id stops the load before any
        /// file is read.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e) {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                String serverId;
                if (Global.IsSTKMultiNode) {
                    var findServer = new SetLoadNodeForm(AppAssetType.Stock);
                    findServer.ShowDialog();
                    serverId = findServer.SelectedNodeID;
                } else {
                    serverId = MtpNodeManger.Dft.CurSTKNodeId;
                }

                if (String.IsNullOrWhiteSpace(serverId)) {
                    MessageBox.Show("无效的节点");
                    return;
                }
                // UserMarketLoad marshals its whole body back onto the UI thread with BeginInvoke.
                // The task only defers the work until this click handler has returned.
                Task.Run(() => {
                    UserMarketLoad(serverId);
                });
            }
        }

        /// <summary>
        /// Each failure path shows a message and returns before any order is built. These are a
        /// file format error, any per-row error logs, and a multi-shareholder account row without a
        /// shareholder id.
        /// </summary>
        private void UserMarketLoad(String serverId) {
            BeginInvoke(new EventHandler((s, ex) => {
                // The file name is read from the dialog at run time, not captured at click time,
                // so this depends on openFileDialog1 still holding the chosen file.
                var fileName = openFileDialog1.FileName;
                var safeFileName = openFileDialog1.SafeFileName;
                var gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(fileName, safeFileName, out var errStri, out var errorLogs,
                    false, false, true, 0, serverId);
                if (gdata == null && !String.IsNullOrEmpty(errStri)) {
                    MessageBox.Show("读取格式有误：" + errStri);
                    return;
                }
                // Any error log ends the load after the log form is closed, whatever the user
                // chose in it. The form gets the total row count and the error count.
                if (errorLogs.Count > 0) {
                    var ret = DialogResult.Yes;
                    this.Invoke(new Action(() => {
                        ret = new ErrorLoadFileLogForm(
                           errorLogs, gdata.GList.Count, errorLogs.Count).ShowDialog();
                    }));
                    return;
                }
                // The clone is taken before the shareholder checks. Nothing built from it is used
                // if a check fails.
                var userList = UserGMarketManage.CloneList(gdata);
                // 多股东没有指定股东代码, 提示框
                if (gdata.GList.Find(x => !String.IsNullOrEmpty(x.InverstroId) &&
                    String.IsNullOrEmpty(x.ShareHolderId) &&
                    LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock,
                        EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", x.ExchangeId),
                        x.InverstroId)) != null) {
                    this.Invoke(new Action(() => {
                        MessageBox.Show("多股东请指定股东代码", "装载提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }));
                    return;
                }
                // Same check for rows naming neither id, this time against the logged-in stock
                // user. A single match aborts the whole file.
                if (gdata.GList.Find(x => String.IsNullOrEmpty(x.InverstroId) &&
                    String.IsNullOrEmpty(x.ShareHolderId) &&
                    LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock,
                        EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", x.ExchangeId),
                        Global.LoginedStockUserId)) != null) {
                    this.Invoke(new Action(() => {
                        MessageBox.Show("多股东请指定股东代码", "装载提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }));
                    return;
                }
                this.Invoke(new Action(() => {
                    MessageBox.Show(String.Format("{0}已全部装载{1}条",
                    Path.GetFileName(fileName), gdata.GList.Count));
                }));
                // The file name without extension becomes the basket name prefix.
                ChangeGUserBasketToStand(Path.GetFileNameWithoutExtension(fileName), userList, serverId);
            }));
        }

        private void ChangeGUserBasketToStand(String name, List<UserGMarketData> userList, String serverId) {
            // One HHmmss stamp is taken before the loop, so every order from this file shares the
            // same basket name.
            var shortTimeStri = DateTime.Now.ToString("HHmmss");
            {
                var orig = name;
                // The name is cut only when its Encoding.Default byte count exceeds 23. The loop
                // counts 2 for any char above 127 and 1 otherwise, and stops as soon as the count
                // reaches 23, before that char is kept. Example: 30 ASCII chars keep 22. Twelve
                // Chinese chars reach 24 on the twelfth and keep 11.
                if (Encoding.Default.GetBytes(orig.ToCharArray()).Length > 23) {
                    var n = 0; // 表示当前的字节数
                    var cn = 0; // 表示当前要截取的位置
                                // 遍历字符串
                    foreach (var item in orig) {
                        // 判断是否为中文
                        if (item > 127) {
                            n += 2; // 中文情况下，字节数 + 2
                        } else {
                            n++; // 非中文情况下，字节数 + 1
                        }
                        if (n >= 23) break;
                        cn++;
                    }
                    orig = orig.Substring(0, cn);
                }
                name = orig;
            }

            var orderList = new List<S05CombOrderData>();
            for (int i = 0; i < userList.Count; i++) {
                var singleUser = userList[i];
                var card = new S05CombOrderData();
                card.szSecurityID = singleUser.SecurityId;
                card.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", singleUser.ExchangeId);

                card.iAvabVolume = singleUser.Postion;
                card.iInputVolume = singleUser.GVolume;
                card.iTarget = singleUser.GVolume;
                // Only the exact text 买入 maps to '0'. Any other direction text, including empty,
                // becomes '1'.
                card.iDirection = singleUser.Direction == "买入" ? '0' : '1';
                card.SuanFaMing = singleUser.SuanFa;
                card.szBasket = String.Concat(name, "_", shortTimeStri);
                card.iInterTime = 30;
                card.iDepth = 3;
                card.dRatio = 1.0;
                card.iErrorNumber = -1;
                // The price type depends on which back-end system is logged in.
                if (Global.LoginApexSys) {
                    card.PriceType = '1';
                } else {
                    card.PriceType = 'a';
                }
                card.OrderType = 'a';
                card.Priority = 'a';
                card.VIPType = 'S';

                card.InvestorID = singleUser.InverstroId;
                card.ShareHolderID = singleUser.ShareHolderId;
                card.ShareHolderTmep = singleUser.ShareHolderId;

                // Start and end times are recalculated for each row and stored as HHmmss strings.
                PresenterHelper.CalcStartAndEndTime(out var szStart, out var szEnd);
                card.szStartTime = szStart.ToString("HHmmss");
                card.szEndTime = szEnd.ToString("HHmmss");

                // Fills a missing investor id from the row's shareholder id on the chosen node.
                // Once it is filled, the next branch no longer applies because the shareholder is
                // set.
                if (String.IsNullOrEmpty(card.InvestorID) &&
                    !String.IsNullOrEmpty(card.ShareHolderID)) {
                    var temp_InvestorID = LoginAccountManager.Default.GetInvestorID(AppAssetType.Stock, card.ShareHolderID, serverId);
                    if (!String.IsNullOrEmpty(temp_InvestorID)) {
                        card.InvestorID = temp_InvestorID;
                    }
                }
                // When only the investor is known, the looked-up shareholder goes into
                // ShareHolderTmep and ShareHolderID stays empty.
                if (!String.IsNullOrEmpty(card.InvestorID) &&
                    String.IsNullOrEmpty(card.ShareHolderID)) {
                    var temp_ShareHoldID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, card.InvestorID, (ToraExchangeType)(int)card.iExchangeID, serverId);
                    if (!String.IsNullOrEmpty(temp_ShareHoldID)) {
                        card.ShareHolderTmep = temp_ShareHoldID;
                    }
                }
                // Rows naming neither id fall back to the logged-in investor, and its shareholder
                // for the row's exchange is written to ShareHolderID.
                if (String.IsNullOrEmpty(card.InvestorID) &&
                    String.IsNullOrEmpty(card.ShareHolderID)) {
                    card.InvestorID = Global.LoginedStockInvestorID;
                    var temp_ShareHoldID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, card.InvestorID, (ToraExchangeType)(int)card.iExchangeID, serverId);
                    if (!String.IsNullOrEmpty(temp_ShareHoldID)) {
                        card.ShareHolderID = temp_ShareHoldID;
                    }
                }
                // The node key joins the server id and investor id with a pipe. For example, node
                // A and investor B give "A|B".
                card.szNode = serverId + "|" + card.InvestorID;

                orderList.Add(card);
            }

            // The count is checked after the conversion call, so an empty list is never passed to
            // OprtComborder.
            TryConvertS05ShHkBuyToSz(orderList, serverId);
            if (orderList.Count > 0) {
                OprtComborder(orderList);
            }
        }
    }
}
