/*
 * Builds and drives the basket order grid of this credit view. A master grid lists basket orders,
 * and a detail level shows algorithm parameters through the "ParamData" relation. The checkbox
 * column's state is copied into mCombOrderSrc, and the all/none header checkboxes are recalculated
 * after each toggle or filter change. Only rows of one algorithm may be expanded at a time,
 * because the detail columns are shared. A stock list loaded from a file is turned into
 * S05CombOrderData rows and submitted through the presenter under one command id.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Google.Protobuf.Collections;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.S07
{
    public partial class S07MainViewFrm_v2 : DevExpress.XtraEditors.XtraUserControl, IS07CreditView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Rebuilds both grid levels from scratch: first a selection column, then the data columns,
        /// then a button column for actions, then the detail view. It ends by wiring the grid
        /// events that the handlers below rely on, so it must run before any of them can fire.
        /// </summary>
        private void init_mlgrid_comborders(MultiLevelGrid_InitGuiEventArgs e)
        {
            // Shared styling is applied to both views first, so the column settings made below are
            // not overwritten by it.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            //----------主界面------------

            Tuple<string, string>[] gc_mlcomborders = new[]
            {
                Tuple.Create<string,string>("szSecurityID","代码"),
                Tuple.Create<string,string>("SecurityName","名称"),
                Tuple.Create<string,string>("PriceUpDownPercent","涨跌幅"),
                Tuple.Create<string,string>("DirectionStr","方向"),
                Tuple.Create<string,string>("PriceTypeStr","价格类型"),
                Tuple.Create<string,string>("iTarget","执行数量"),
                Tuple.Create<string,string>("iTrade","已成交"),
                Tuple.Create<string,string>("iLeft","未成交"),
                Tuple.Create<string,string>("LastPriceTx","最新价"),
                Tuple.Create<string,string>("ExeAvgPrice","成交均价"),
                Tuple.Create<string,string>("TradeTurnover","成交金额"),
                Tuple.Create<string,string>("SuanFaMing","算法"),
                Tuple.Create<string,string>("BasketTx","股票篮子"),
                Tuple.Create<string,string>("iTurn","轮次"),
                Tuple.Create<string,string>("StatusMsg","状态"),
                Tuple.Create<string,string>("ExeOrderResult","执行结果"),
            };

            //清除当前列
            e.gridView1.Columns.Clear();
            #region ckEdit

            //添加选择框列
            SelColumn = new GridColumn();
            //添加此列到表格布局列
            e.gridView1.Columns.Add(SelColumn);
            // The selection column is created first, so it sits to the left of all data columns;
            // it stays editable so the checkbox can be clicked even though it is bound to
            // IsSecected.
            SelColumn.Visible = true;
            SelColumn.OptionsColumn.AllowEdit = true;
            //是否被选中的字段
            SelColumn.FieldName = "IsSecected";
            SelColumn.Caption = " ";
            SelColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            SelColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            //添加列选择框编辑器
            SelectedEdit = new RepositoryItemCheckEdit();
            // The checkbox editor is registered with the grid control and then assigned to the
            // column; its CheckedChanged handler flips the flag on the data object itself rather
            // than reading the editor's value.
            e.gridControl.RepositoryItems.Add(SelectedEdit);
            //添加此编辑器到指定的列
            SelColumn.ColumnEdit = SelectedEdit;
            //checkbox change event
            SelectedEdit.CheckedChanged += BasketChdSelectedEdit_CheckedChanged;
            #endregion
            //创建相应数据
            ary_gc_mlcomborders = new GridColumn[gc_mlcomborders.Length];
            // Each (field, caption) pair becomes one right-aligned, read-only column, in array
            // order, after the selection column.
            for (int i = 0; i < gc_mlcomborders.Length; i++)
            {
                ary_gc_mlcomborders[i] = new GridColumn();
                e.gridView1.Columns.Add(ary_gc_mlcomborders[i]);
                ary_gc_mlcomborders[i].Visible = true;
                ary_gc_mlcomborders[i].OptionsColumn.AllowEdit = false;
                ary_gc_mlcomborders[i].FieldName = gc_mlcomborders[i].Item1;
                ary_gc_mlcomborders[i].Caption = gc_mlcomborders[i].Item2;
                ary_gc_mlcomborders[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                ary_gc_mlcomborders[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                ary_gc_mlcomborders[i].MinWidth = 30;
                ary_gc_mlcomborders[i].MaxWidth = 0;
                // The special cases below match on the caption text, so renaming a caption in the
                // array above also drops its bold font or editability.
                if ("状态" == ary_gc_mlcomborders[i].Caption)
                {
                    ary_gc_mlcomborders[i].AppearanceCell.Font = new Font(ary_gc_mlcomborders[i].AppearanceCell.Font, FontStyle.Bold);
                }
                // The execution-quantity column is the one data column left editable, so users can
                // change the target volume in place.
                if ("执行数量" == ary_gc_mlcomborders[i].Caption)
                {
                    ary_gc_mlcomborders[i].OptionsColumn.AllowEdit = true;
                }

            }

            //------------创建编辑列-------------------

            //创建编辑列
            gc_mlcomborders_editor = new GridColumn();
            // The operation column has no FieldName, so it is unbound and shows only the button
            // editor assigned below.
            e.gridView1.Columns.Add(gc_mlcomborders_editor);
            gc_mlcomborders_editor.Visible = true;
            gc_mlcomborders_editor.OptionsColumn.AllowEdit = true;
            gc_mlcomborders_editor.Caption = "操作";
            gc_mlcomborders_editor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gc_mlcomborders_editor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            //创建操作编辑器
            run_mlcomborders_editor = new RepositoryItemButtonEdit();
            //clear all buttons
            run_mlcomborders_editor.Buttons.Clear();
            //其他列的编辑器在gridControl对应的字典中注册
            e.gridControl.RepositoryItems.Add(run_mlcomborders_editor);
            //其他编辑列使用此字典的编辑器
            gc_mlcomborders_editor.ColumnEdit = run_mlcomborders_editor;

            run_mlcomborders_editor.AutoHeight = false;
            gc_mlcomborders_editor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            // Each button's Tag equals its position in Buttons once AddRange runs; the clones
            // below toggle visibility by that position, so the AddRange order must match the tags.
            var btn0 = new EditorButton() { Caption = " 运行", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 0 };
            var btn1 = new EditorButton() { Caption = " 暂停", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 1 };
            var btn2 = new EditorButton() { Caption = "终止", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 2 };
            var btn3 = new EditorButton() { Caption = "修改", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 3 };
            var btn4 = new EditorButton() { Caption = "删除", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 4 };


            run_mlcomborders_editor.BorderStyle = BorderStyles.NoBorder;
            run_mlcomborders_editor.ButtonsStyle = BorderStyles.Simple;

            btn0.Appearance.Options.UseBackColor = true;
            btn1.Appearance.Options.UseBackColor = true;
            btn2.Appearance.Options.UseBackColor = true;
            btn3.Appearance.Options.UseBackColor = true;
            btn4.Appearance.Options.UseBackColor = true;

            btn0.Appearance.BackColor = Jallazo.Common.AppConstantString.SufanStartBtn;
            btn0.Appearance.ForeColor = Color.White;
            btn0.AppearanceHovered.BackColor = Color.LightGreen;

            btn1.Appearance.BackColor = Color.Red;
            btn1.Appearance.ForeColor = Color.White;
            btn1.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");

            btn2.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn2.Appearance.ForeColor = Color.White;
            btn2.AppearanceHovered.BackColor = Color.Gray;

            btn3.Appearance.BackColor = Color.DarkSlateBlue;
            btn3.Appearance.ForeColor = Color.White;
            btn3.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#4070be");

            btn4.Appearance.BackColor = Color.Red;
            btn4.Appearance.ForeColor = Color.White;
            btn4.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");

            // Buttons are added in tag order 0 to 4, so Buttons[n] in the clones refers to the
            // button with Tag n.
            run_mlcomborders_editor.Buttons.AddRange(new[] { btn0, btn1, btn2, btn3, btn4 });

            ////设置button只读,
            run_mlcomborders_editor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            //添加点击事件
            run_mlcomborders_editor.ButtonClick += Run_mlcomborders_editor_ButtonClick;

            //创建
            crt_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
            //按钮只读模式下只显示 开始，修改，删除
            crt_mlcomborders_editor.Buttons[0].Visible = true;
            // The crt clone keeps buttons 0, 3 and 4 visible. None of the three clones is assigned
            // to a column here; the CustomRowCellEdit event hooked at the end is the DevExpress
            // hook for giving each row its own cell editor.
            crt_mlcomborders_editor.Buttons[1].Visible = false;
            crt_mlcomborders_editor.Buttons[2].Visible = false;
            crt_mlcomborders_editor.Buttons[3].Visible = true;
            crt_mlcomborders_editor.Buttons[4].Visible = true;
            //暂停
            stp_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
            //按钮只读模式下只显示 暂停，终止
            stp_mlcomborders_editor.Buttons[0].Visible = false;
            // The stp clone shows only buttons 1 and 2, the opposite of the base editor, which
            // shows 0 and 2.
            stp_mlcomborders_editor.Buttons[1].Visible = true;
            stp_mlcomborders_editor.Buttons[2].Visible = true;
            stp_mlcomborders_editor.Buttons[3].Visible = false;
            stp_mlcomborders_editor.Buttons[4].Visible = false;
            //终止
            end_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
            //按钮只读模式下不显示
            end_mlcomborders_editor.Buttons[0].Visible = false;
            // The end clone hides all five buttons, so a row given this editor has no action in
            // the operation column.
            end_mlcomborders_editor.Buttons[1].Visible = false;
            end_mlcomborders_editor.Buttons[2].Visible = false;
            end_mlcomborders_editor.Buttons[3].Visible = false;
            end_mlcomborders_editor.Buttons[4].Visible = false;

            //----------从界面---------------
            e.gridView2.ViewCaption = "算法明细";
            // The detail view has no footer and a fixed caption; its columns are rebuilt below
            // after the level node is attached.
            e.gridView2.OptionsView.ShowFooter = false;

            // The level node links gridView2 as the template for every master row's "ParamData"
            // relation, so all expanded rows share one set of detail columns.
            GridLevelNode gln2 = new GridLevelNode();
            gln2.LevelTemplate = e.gridView2;
            gln2.RelationName = "ParamData";
            e.gridControl.LevelTree.Nodes.AddRange(new[] { gln2 });

            e.gridView2.Columns.Clear();
            //创建从界面显示的字段
            Tuple<string, string>[] gc_mlcomborders_son = new[]
            {
                Tuple.Create<string,string>("SZCombOrderId","编号"),
                Tuple.Create<string,string>("PriorityStr","暂停后运行"),
                Tuple.Create<string,string>("szStartDate","样本开始日期"),
                Tuple.Create<string,string>("szEndDate","样本结束日期"),
                Tuple.Create<string,string>("szStartTime","开始时间"),
                Tuple.Create<string,string>("szEndTime","结束时间"),
                Tuple.Create<string,string>("InterTimeTx","下单间隔"),
                Tuple.Create<string,string>("dFloatRatioStr","价格浮动"),
                Tuple.Create<string,string>("dPriceLowerLimitTx","价格区间下限"),
                Tuple.Create<string,string>("dPriceUpperLimitTx","价格区间上限"),
                Tuple.Create<string,string>("iMinVolume","最小委托数量"),
                Tuple.Create<string,string>("iMaxVolume","最大委托数量"),
                Tuple.Create<string,string>("Idepth","触发深度"),
                Tuple.Create<string,string>("DRatio","执行比例(%)"),
                Tuple.Create<string,string>("SendTypeStr","发单类型"),
                Tuple.Create<string,string>("iErrorNumber","重试次数"),
                Tuple.Create<string,string>("iActualErrNumTx","实际试错次数"),
                Tuple.Create<string,string>("sFinalOrder","尾单处理"),
                Tuple.Create<string,string>("iVolumeMinStr","单笔最小委托数量")
            };
            // Detail columns are kept only in this local array; later code reaches them through
            // gridView2.Columns.
            GridColumn[] ary_gc_mlcomborders_son = new GridColumn[gc_mlcomborders_son.Length];
            for (int i = 0; i < gc_mlcomborders_son.Length; i++)
            {
                ary_gc_mlcomborders_son[i] = new GridColumn();
                e.gridView2.Columns.Add(ary_gc_mlcomborders_son[i]);
                ary_gc_mlcomborders_son[i].Visible = true;
                ary_gc_mlcomborders_son[i].OptionsColumn.AllowEdit = false;
                ary_gc_mlcomborders_son[i].FieldName = gc_mlcomborders_son[i].Item1;
                ary_gc_mlcomborders_son[i].Caption = gc_mlcomborders_son[i].Item2;
                ary_gc_mlcomborders_son[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                ary_gc_mlcomborders_son[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // VisibleIndex and AbsoluteIndex are both set to the creation position i;
                // dynamicColumns uses the same position to put a column back in place after it was
                // hidden.
                ary_gc_mlcomborders_son[i].VisibleIndex = i;
                ary_gc_mlcomborders_son[i].AbsoluteIndex = i;
            }

            #region 添加tooltips控制器
            // One tooltip controller is attached both to the grid control and to mlgrid_CombOrder,
            // and it closes when the user clicks.
            tool_tip = new DevExpress.Utils.ToolTipController();
            tool_tip.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            mlgrid_CombOrder.SetToolTip(tool_tip);
            #endregion

            //注册选择行事件，获取SZCombOrderId用于显示相应行情信息
            e.gridControl.MouseClick += MLGridControl_MouseClick;
            // CustomRowCellEdit and RowCellStyle are forwarded to shared handlers elsewhere in the
            // class; MasterRowExpanded enforces the one-algorithm rule in calcExpand.
            e.gridView1.CustomRowCellEdit += MLGridView1_CustomRowCellEdit;
            e.gridView1.RowCellStyle += MLGridView1_RowCellStyle;
            e.gridView1.MasterRowExpanded += GridView1_MasterRowExpanded;

            // Filtering changes which rows RowCount and GetRow see, so the header checkbox state
            // is recounted over the rows that remain visible.
            e.gridView1.ColumnFilterChanged += GridView1_ColumnFilterChanged;
        }

        /// <summary>
        /// Toggles the selection of the focused row and copies the new value into the matching
        /// entry of mCombOrderSrc. The grid row object and the dictionary entry are separate
        /// instances, so both must be updated.
        /// </summary>
        void BasketChdSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            var cOrder = XtraGridHelper.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
            if (cOrder != null)
            {
                // The flag is inverted instead of read from the editor, so each CheckedChanged
                // event counts as exactly one toggle.
                var isSelected = !cOrder.IsSecected;
                cOrder.IsSecected = isSelected;
                // Rows with no id yet, empty or "/", cannot be looked up by key, so the first
                // source entry with the same seqenceId is updated instead.
                if (string.IsNullOrEmpty(cOrder.SZCombOrderId) || cOrder.SZCombOrderId.Equals("/"))
                {
                    var r1 = mCombOrderSrc.Values.ToList().Find(x => x.seqenceId == cOrder.seqenceId);
                    if (r1 != null)
                    {
                        r1.IsSecected = isSelected;
                    }
                }
                else
                {
                    // Ids missing from mCombOrderSrc are skipped; only the grid row's flag
                    // changes.
                    if (mCombOrderSrc.ContainsKey(cOrder.SZCombOrderId))
                    {
                        //这个cOrder和dictSK[cOrder.SZCombOrderId]不是同一个地址。所以：
                        mCombOrderSrc[cOrder.SZCombOrderId].IsSecected = isSelected;
                    }
                }

                //update ck status
                DoChangeOrderCKEStatus();
            }
        }

        /// <summary>
        /// Recounts the selected and unselected rows among the rows the view currently shows, then
        /// sets ck_ALL, its colour and is_skOrder_AllSelected to match.
        /// </summary>
        void DoChangeOrderCKEStatus()
        {
            int rowCnt = mlgrid_CombOrder.gridView1.RowCount;
            // With no visible rows, the header checkboxes keep their previous state.
            if (rowCnt <= 0)
            {
                return;
            }
            // The handlers are detached so that setting Checked below does not run the select-all
            // or select-none logic on every row; they are reattached at the end.
            ck_ALL.CheckedChanged -= ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged -= ck_NALL_CheckedChanged;
            var rt = 0; var t = 0; var f = 0;
            // rt counts non-null rows and t and f split them by IsSecected, so t + f == rt. For
            // example, 5 rows with 2 selected give t=2, f=3 and the mixed branch.
            for (int i = 0; i < rowCnt; i++)
            {
                var row = mlgrid_CombOrder.gridView1.GetRow(i);
                if (row != null)
                {
                    var drv = (S05CombOrderData)row;
                    rt++;
                    if (drv.IsSecected)
                    {
                        t++;
                    }
                    else
                    {
                        f++;
                    }
                }
            }

            // Mixed selection leaves ck_ALL checked but grey, and is_skOrder_AllSelected false.
            if (t > 0 && f > 0)
            {
                ck_ALL.Checked = true;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gray;
                is_skOrder_AllSelected = false;
            }

            if (t == rt)
            {
                ck_ALL.Checked = true;
                ck_NALL.Checked = false;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
                is_skOrder_AllSelected = true;
            }

            // The three checks run in sequence. If every row is null, rt=t=f=0, so both the all
            // and the none branches match, and this last one wins: ck_ALL ends unchecked.
            if (f == rt) //all no selected
            {
                ck_ALL.Checked = false;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
                is_skOrder_AllSelected = false;
            }

            // Each handler is reattached once, balancing the single removal above.
            ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged += ck_NALL_CheckedChanged;
        }

        /// <summary>
        /// When a master row expands, other expanded rows with a different algorithm are collapsed,
        /// and the detail columns are switched if needed.
        /// </summary>
        void GridView1_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            calcExpand(e.RowHandle);
        }

        void Run_mlcomborders_editor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RunActionBtnEdit_ButtonClick(sender, e);
        }

        void MLGridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridViewCombOrder_RowCellStyle(sender, e);
        }

        void MLGridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            GridViewCombOrder_CustomRowCellEdit(sender, e);
        }

        #region 注册筛选篮子时的事件
        void GridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }

        #endregion
        /// <summary>
        /// The clicked row is kept in mInterestedOrder, which lblSize_Click also needs before it
        /// opens the second panel; a click that resolves to no row clears it and leaves the market
        /// panel as it was.
        /// </summary>
        void MLGridControl_MouseClick(object sender, MouseEventArgs e)
        {
            //记录选择行的数据
            mInterestedOrder = getClickData();
            if (mInterestedOrder != null)
            {
                UpdateMarketDllUserControl();
            }
        }

        /// <summary>
        /// 获得选中的数据
        /// </summary>
        /// <returns></returns>
        private S05CombOrderData getClickData()
        {
            try
            {
                var gridView1 = this.mlgrid_CombOrder.gridView1;
                var bsData = this.mlgrid_CombOrder.bsData;
                // Only the first selected row is used, even if several are selected.
                if (gridView1.SelectedRowsCount > 0)
                {
                    int[] selection = gridView1.GetSelectedRows();
                    if (selection != null && selection.Length > 0)
                    {
                        // The row handle is converted to a data source index before indexing
                        // bsData, so sorting and filtering do not pick the wrong item; a negative
                        // index, such as for a group row, returns null.
                        int rowHandle1 = gridView1.GetDataSourceRowIndex(selection[0]);
                        if (rowHandle1 >= 0)
                        {
                            return bsData[rowHandle1] as S05CombOrderData;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                TraceHelper.Default.Error(exp.ToString());
            }
            return null;
        }

        /// <summary>
        /// 展开的算法不能重复，否则从页面中的算法参数会混乱
        /// </summary>
        /// <param name="rowHandle"></param>
        void calcExpand(int rowHandle)
        {
            // Walks every other master row; expanded rows of the same algorithm stay open, and
            // expanded rows of another algorithm are collapsed.
            var view = this.mlgrid_CombOrder.gridView1;
            var row = view.GetRow(rowHandle);
            if (row != null)
            {
                var order = (S05CombOrderData)row;
                bool hasExpand = false;
                int mainRowCount = view.RowCount;
                for (int i = 0; i < mainRowCount; i++)
                {
                    // The row being expanded is skipped, so it never counts as its own match.
                    if (i == rowHandle) continue;
                    var row1 = view.GetRow(i);
                    if (row1 != null)
                    {
                        var otherOrder = (S05CombOrderData)row1;
                        if (view.GetMasterRowExpanded(i))
                        {
                            // Rows compare by SuanFaMing only, so two baskets using the same
                            // algorithm can stay expanded together.
                            if (otherOrder.SuanFaMing == order.SuanFaMing)
                            {
                                hasExpand = true;
                            }
                            else
                            {
                                view.CollapseMasterRow(i);
                            }
                        }
                    }
                }
                // If another row of the same algorithm is already expanded, the detail columns
                // already fit it and are left as they are.
                if (!hasExpand)
                {
                    dynamicColumns(order.SuanFaMing);
                }
            }
        }

        /// <summary>
        /// Shows only the detail columns whose FieldName is in the list for algorithm sfm and hides
        /// the rest; errors are logged and the columns keep their current state.
        /// </summary>
        void dynamicColumns(String sfm)
        {
            try
            {
                var arrayColumns = DynamicColumnsForEachSuanFa.visibleColumns(sfm);
                // A null list for an algorithm leaves the current column layout unchanged.
                if (arrayColumns == null) return;
                var columns = mlgrid_CombOrder.gridView2.Columns.ToArray();
                for (int i = 0; i < columns.Length; i++)
                {
                    var c = columns[i];
                    if (arrayColumns.Contains(c.FieldName))
                    {
                        // A column kept visible goes back to its creation position i, the same
                        // value set when it was built, so the order stays stable between
                        // algorithms.
                        c.VisibleIndex = c.AbsoluteIndex = i;
                    }
                    else
                    {
                        // A VisibleIndex of -1 hides the column without removing it, so a later
                        // call can show it again.
                        c.VisibleIndex = -1;
                    }
                }
            }
            catch(Exception exp)
            {
                TraceHelper.Default.Error(exp.ToString());
            }
        }

        /// <summary>
        /// The file dialog runs on the UI thread; the load is started on a worker task only after
        /// OK.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // UserMarketLoad posts all of its work back to the UI thread, so the task itself
                // only schedules it.
                Task.Run(() =>
                {
                    UserMarketLoad();
                });
               
            }
        }

        /// <summary>
        /// Loads the chosen file, shows a summary or an error list, and converts the rows into
        /// basket orders; all of this runs inside BeginInvoke on the UI thread.
        /// </summary>
        private void UserMarketLoad()
        {
            // Running on the UI thread allows openFileDialog1 to be read and dialogs to be shown;
            // the inner Invoke calls then run at once on that same thread.
            this.BeginInvoke(new EventHandler((object sender, EventArgs e) =>
            {
                List<ErrorLoadFileLog> errorLogs;
                var fileName = openFileDialog1.FileName;
                var safeFileName = openFileDialog1.SafeFileName;
                string errorMsg;

                // Failures come back through errorMsg and errorLogs rather than as exceptions.
                var gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(fileName, safeFileName, out errorMsg, out errorLogs, false, false, true, 0);

                // A null result with a message stops the load after telling the user the format
                // could not be read.
                if (gdata == null && !string.IsNullOrEmpty(errorMsg))
                {
                    MessageBox.Show("读取格式有误：" + errorMsg);
                    return;
                }

                // When some rows failed, a log form lists them together with the total count; only
                // a Yes result goes on to create the orders.
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    this.Invoke(new Action(() =>
                    {
                        ret = new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count).ShowDialog();
                    }));
                    if (ret != DialogResult.Yes)
                        return;
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(fileName), gdata.GList.Count));
                    }));
                }

                // The loaded list is cloned before conversion; the file name without extension
                // becomes the basket name.
                var userList = UserGMarketManage.CloneList(gdata);
                ChangeGUserBasketToStand(Path.GetFileNameWithoutExtension(fileName), userList);
            }));
        }


        /// <summary>
        /// 将装载的自选股数据转换为篮子数据并提交
        /// </summary>
        /// <param name="name"></param>
        /// <param name="userList"></param>
        private void ChangeGUserBasketToStand(string name, List<UserGMarketData> userList)
        {
            // The HHmmss timestamp is added as a suffix, so loading the same file twice gives two
            // different basket names.
            var tomd = System.DateTime.Now.ToString("HHmmss");

            var basket = name;
            //若为字母则截取最长23个
            if (System.Text.Encoding.Default.GetBytes(basket.ToCharArray()).Length > 23)
            {
                // Characters above 127 count as 2 and others as 1. The loop stops before the
                // character that brings the count to 23, so p characters are kept. A 30-letter
                // ASCII name keeps 22; a name of only non-ASCII characters keeps 11 (22 units).
                int p1 = 0; int p = 0;
                foreach (var c in basket)
                {
                    if (c > 127)
                    {
                        p1 = p1 + 2;
                    }
                    else
                    {
                        p1++;
                    }
                    if (p1 >= 23)
                    {
                        break;
                    }
                    p++;
                }
                // The suffix is added after truncation, so the final name is the cut name, "_" and
                // six digits.
                basket = basket.Substring(0, p);
            }

            List<S05CombOrderData> combList = new List<S05CombOrderData>();

            // Each loaded row becomes one order with the same basket name. Direction is '0' only
            // for the exact text 买入 and '1' for any other value.
            foreach (var r in userList)
            {
                S05CombOrderData comb = new S05CombOrderData();
                comb.szSecurityID = r.SecurityId;
                comb.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", r.ExchangeId);
                comb.iAvabVolume = r.Postion;
                comb.iInputVolume = r.GVolume;
                comb.iTarget = r.GVolume;
                comb.iDirection = (r.Direction == "买入") ? '0' : '1';
                comb.SuanFaMing = r.SuanFa;
                comb.szBasket = basket + "_" + tomd;
                // Rows from the file carry no algorithm parameters, so fixed defaults are used:
                // interval 30, depth 3, ratio 1 and error number -1.
                comb.iInterTime = 30;
                comb.iDepth = 3;
                comb.dRatio = 1d;
                comb.iErrorNumber = -1;
                comb.PriceType = 'a';
                comb.OrderType = 'a';
                comb.Priority = 'a';
                comb.VIPType = 'M';
                comb.InvestorID = r.InverstroId;
                comb.ShareHolderID = r.ShareHolderId;
                comb.ShareHolderTmep = r.ShareHolderId;

                DateTime startTime1;
                DateTime endTime1;
                // Start and end times are computed for each row, so rows converted across a time
                // boundary could get different windows.
                PresenterHelper.CalcStartAndEndTime(out startTime1, out endTime1);
                comb.szStartTime = startTime1.ToString("HHmmss");
                comb.szEndTime = endTime1.ToString("HHmmss");

                // With no investor in the file, the first credit investor of the login is used;
                // this indexes [0], so at least one such investor is assumed.
                if (string.IsNullOrEmpty(comb.InvestorID))
                {
                    comb.InvestorID = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true)[0];
                }
                // A missing shareholder is filled only into ShareHolderTmep, looked up by investor
                // and exchange; ShareHolderID stays empty.
                if (string.IsNullOrEmpty(comb.ShareHolderID))
                {
                    comb.ShareHolderTmep = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, comb.InvestorID, (ToraExchangeType)comb.iExchangeID);
                }

                combList.Add(comb);
            }
            // Nothing is submitted when the file produced no rows.
            if (combList.Count > 0)
            {
                OprtComborder(combList);
            }
        }

        #region 操作comborder
        /// <summary>
        /// Submits every order as a NEW operation, tagged with one command id so that results from
        /// this batch can be grouped together.
        /// </summary>
        public void OprtComborder(List<S05CombOrderData> orderList)
        {
            // The id is taken once before the loop, so all orders in the list share it.
            int iCommand = TimeToIDUtility.NextTimeID();//统一命令id，标识同一次命令产生的结果
            foreach (var comb in orderList)
            {
                comb.iCommand = iCommand;
                // Each order gets status 'P' before it is handed to the presenter.
                comb.iStatus = 'P';
                presenter.OprtCombOrder(comb, SKOperationType.NEW, false);
                // The loop waits one millisecond between submissions.
                System.Threading.Thread.Sleep(1);
            }
        }
        #endregion

        /// <summary>
        /// Opens the data format dialog as a modal window.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            DataFormatForm form = new DataFormatForm(4,AppAssetType.Stock);
            form.ShowDialog();
        }

        /// <summary>
        /// Toggles the split container between only the grid panel and both panels, and sets the
        /// arrow text to match.
        /// </summary>
        private void lblSize_Click(object sender, EventArgs e)
        {
            if (splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
            {
                lblSize.Text = "<<";
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                // The second panel opens only after a row has been clicked and resolved to an
                // order.
                if (mInterestedOrder == null)
                    return;
                lblSize.Text = ">>";
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }


        /// <summary>
        /// Same toggle pattern as the basket checkbox, but for the live order grid: the flag is
        /// flipped on the grid row and copied to mToraLiveOrderSrc under PrmKey.
        /// </summary>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            var cOrder = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridLiveOrderView, appToraLiveeOrderDataBindingSource);
            if (cOrder != null)
            {
                var isSelected = !cOrder.IsSelected;
                cOrder.IsSelected = isSelected;
                // Keys missing from the source are skipped; the header state is recounted either
                // way.
                if (mToraLiveOrderSrc.ContainsKey(cOrder.PrmKey))
                {
                    //这个cOrder和dictSK[cOrder.SZCombOrderId]不是同一个地址。所以：
                    mToraLiveOrderSrc[cOrder.PrmKey].IsSelected = isSelected;
                }
                //update ck status
                DoChangeLiveOrderCKEStatus();
            }
        }
    }
}
