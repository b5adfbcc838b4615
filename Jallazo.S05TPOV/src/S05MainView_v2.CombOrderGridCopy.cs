/*
 * Builds and drives a two-level DevExpress grid of algorithm orders, and imports a stock basket
 * file into new orders. The master view gets a checkbox column, read-only data columns with an
 * editable target quantity, and an unbound action column. That column's button editor is copied
 * into three variants that show different sets of buttons. The detail view lists algorithm
 * parameters through the "ParamData" relation, and expanding a master row hides detail columns the
 * row's algorithm does not use. Grid events go to shared handlers. An imported file becomes one
 * S05CombOrderData per line, and all of them are sent through the presenter under a single command
 * id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using Jallazo.Framework;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using System.Drawing;
using Jallazo.SharedControls;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Jallazo.Framework.CommonPart;
using System.IO;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>, IViewDisposeGuiDataSource
    {
        #region 方法
        /// <summary>
        /// Rebuilds both views from scratch and hooks their events, so it expects the view objects
        /// passed in e to be the ones the mlgrid_CombOrder handlers later read from.
        /// </summary>
        private void init_mlgrid_comborders(MultiLevelGrid_InitGuiEventArgs e)
        {
            // Shared application styling is applied first, so the per-column alignment and font
            // settings below override it rather than being overwritten.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Each pair is a bound property name and its header caption; the loop below also keys
            // two special cases on the captions "状态" (bold) and "执行数量" (editable).
            var srCaptions = new Tuple<string, string>[]{
                   Tuple.Create<string,string>("szSecurityID","代码"),Tuple.Create<string,string>("SecurityName","名称"),
                   Tuple.Create<string,string>("PriceUpDownPercent","涨跌幅"),Tuple.Create<string,string>("DirectionStr","方向"),
                   Tuple.Create<string,string>("PriceTypeStr","价格类型"), Tuple.Create<string,string>("iTarget","执行数量"),
                   Tuple.Create<string,string>("iTrade","已成交"),Tuple.Create<string,string>("iLeft","未成交"),
                   Tuple.Create<string,string>("LastPriceTx","最新价"),Tuple.Create<string,string>("ExeAvgPrice","成交均价"),
                   Tuple.Create<string,string>("TradeTurnover","成交金额"),Tuple.Create<string,string>("SuanFaMing","算法"),
                   Tuple.Create<string,string>("BasketTx","股票篮子"),Tuple.Create<string,string>("iTurn","轮次"),
                   Tuple.Create<string,string>("StatusMsg","状态"),Tuple.Create<string,string>("ExeOrderResult","执行结果"),
                  };

            // Clearing first keeps a second call from stacking duplicate columns; the selection
            // column is added before the loop so it stays leftmost.
            e.gridView1.Columns.Clear();
            SelColumn = new GridColumn();
            e.gridView1.Columns.Add(SelColumn);
            SelColumn.Visible = true;
            SelColumn.OptionsColumn.AllowEdit = true;
            // Binds the checkbox to each row object's IsSecected property, so the property name
            // must match this string exactly.
            SelColumn.FieldName = "IsSecected";
            SelColumn.Caption = " ";
            SelColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
            SelColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            SelectedEdit = new RepositoryItemCheckEdit();
            e.gridControl.RepositoryItems.Add(this.SelectedEdit);
            SelColumn.ColumnEdit = this.SelectedEdit;
            // The handler reads the row's current IsSecected and stores its negation, so it relies
            // on running before the grid posts the new checkbox value back to the row.
            SelectedEdit.CheckedChanged += BasketChdSelectedEdit_CheckedChanged;

            ary_gc_mlcomborders = new GridColumn[srCaptions.Length];
            for (int i = 0; i < srCaptions.Length; i++)
            {
                ary_gc_mlcomborders[i] = new GridColumn();
                e.gridView1.Columns.Add(ary_gc_mlcomborders[i]);
                ary_gc_mlcomborders[i].Visible = true;
                ary_gc_mlcomborders[i].OptionsColumn.AllowEdit = false;
                ary_gc_mlcomborders[i].FieldName = srCaptions[i].Item1;
                ary_gc_mlcomborders[i].Caption = srCaptions[i].Item2;
                ary_gc_mlcomborders[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                ary_gc_mlcomborders[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // MaxWidth 0 means no upper width limit in DevExpress.
                ary_gc_mlcomborders[i].MinWidth = 30;
                ary_gc_mlcomborders[i].MaxWidth = 0;
                if ("状态" == ary_gc_mlcomborders[i].Caption)
                {
                    ary_gc_mlcomborders[i].AppearanceCell.Font = new System.Drawing.Font(ary_gc_mlcomborders[i].AppearanceCell.Font, FontStyle.Bold);
                }
                if ("执行数量" == ary_gc_mlcomborders[i].Caption)
                {
                    ary_gc_mlcomborders[i].OptionsColumn.AllowEdit = true;
                }
            }

            // No FieldName is set, so this is an unbound column that exists only to host the
            // action buttons.
            gc_mlcomborders_editor = new GridColumn();
            e.gridView1.Columns.Add(gc_mlcomborders_editor);
            gc_mlcomborders_editor.Visible = true;
            gc_mlcomborders_editor.OptionsColumn.AllowEdit = true;
            gc_mlcomborders_editor.Caption = "操作";
            gc_mlcomborders_editor.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gc_mlcomborders_editor.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            run_mlcomborders_editor = new RepositoryItemButtonEdit();
            // A new RepositoryItemButtonEdit starts with one default button; clearing it leaves
            // only the five action buttons added below.
            run_mlcomborders_editor.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(this.run_mlcomborders_editor);
            gc_mlcomborders_editor.ColumnEdit = this.run_mlcomborders_editor;
            run_mlcomborders_editor.AutoHeight = false;
            gc_mlcomborders_editor.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            // Buttons are looked up later by their position in Buttons, and each Tag records that
            // same position (0 to 4). In this base editor only run and end start visible.
            var runBtn = new EditorButton() { Caption = " 运行", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 0 };
            var pauseBtn = new EditorButton() { Caption = " 暂停", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 1 };
            var endBtn = new EditorButton() { Caption = "终止", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 2 };
            var modityBtn = new EditorButton() { Caption = "修改", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 3 };
            var delBtn = new EditorButton() { Caption = "删除", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 4 };
            run_mlcomborders_editor.BorderStyle = BorderStyles.NoBorder;
            run_mlcomborders_editor.ButtonsStyle = BorderStyles.Simple;
            runBtn.Appearance.Options.UseBackColor = pauseBtn.Appearance.Options.UseBackColor = endBtn.Appearance.Options.UseBackColor = modityBtn.Appearance.Options.UseBackColor = true;
            runBtn.Appearance.BackColor = AppConstantString.SufanStartBtn;
            runBtn.Appearance.ForeColor = Color.White;
            runBtn.AppearanceHovered.BackColor = Color.LightGreen;

            pauseBtn.Appearance.BackColor = Color.Red;
            pauseBtn.Appearance.ForeColor = Color.White;
            pauseBtn.AppearanceHovered.BackColor = System.Drawing.ColorTranslator.FromHtml("#ea9999");

            endBtn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            endBtn.Appearance.ForeColor = Color.White;
            endBtn.AppearanceHovered.BackColor = Color.Gray;

            modityBtn.Appearance.BackColor = Color.DarkSlateBlue;
            modityBtn.Appearance.ForeColor = Color.White;
            modityBtn.AppearanceHovered.BackColor = System.Drawing.ColorTranslator.FromHtml("#4070be");

            delBtn.Appearance.BackColor = Color.Red;
            delBtn.Appearance.ForeColor = Color.White;
            delBtn.AppearanceHovered.BackColor = System.Drawing.ColorTranslator.FromHtml("#ea9999");

            // The AddRange order fixes each button's index, and the clones below index Buttons
            // through (int)actionEditBtn values, so those enum values have to follow this same
            // order.
            run_mlcomborders_editor.Buttons.AddRange(new EditorButton[] { runBtn, pauseBtn, endBtn, modityBtn, delBtn });
            // DisableTextEditor turns the cell into buttons only, with no text entry.
            run_mlcomborders_editor.TextEditStyle = TextEditStyles.DisableTextEditor;
            run_mlcomborders_editor.ButtonClick += Run_mlcomborders_editor_ButtonClick;

            // Variant with run, modify and delete visible; pause and end are hidden.
            crt_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
            crt_mlcomborders_editor.Buttons[(int)actionEditBtn.run].Visible = true;
            crt_mlcomborders_editor.Buttons[(int)actionEditBtn.pause].Visible = false;
            crt_mlcomborders_editor.Buttons[(int)actionEditBtn.end].Visible = false;
            crt_mlcomborders_editor.Buttons[(int)actionEditBtn.modify].Visible = true;
            crt_mlcomborders_editor.Buttons[(int)actionEditBtn.delete].Visible = true;

            // Variant with only pause and end visible.
            stp_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
            stp_mlcomborders_editor.Buttons[(int)actionEditBtn.run].Visible = false;
            stp_mlcomborders_editor.Buttons[(int)actionEditBtn.pause].Visible = true;
            stp_mlcomborders_editor.Buttons[(int)actionEditBtn.end].Visible = true;
            stp_mlcomborders_editor.Buttons[(int)actionEditBtn.modify].Visible = false;
            stp_mlcomborders_editor.Buttons[(int)actionEditBtn.delete].Visible = false;

            // Variant with every button hidden, leaving an empty action cell.
            end_mlcomborders_editor = (RepositoryItemButtonEdit)run_mlcomborders_editor.Clone();
            end_mlcomborders_editor.Buttons[(int)actionEditBtn.run].Visible = false;
            end_mlcomborders_editor.Buttons[(int)actionEditBtn.pause].Visible = false;
            end_mlcomborders_editor.Buttons[(int)actionEditBtn.end].Visible = false;
            end_mlcomborders_editor.Buttons[(int)actionEditBtn.modify].Visible = false;
            end_mlcomborders_editor.Buttons[(int)actionEditBtn.delete].Visible = false;

            e.gridView2.ViewCaption = "算法明细";
            e.gridView2.OptionsView.ShowFooter = false;
            GridLevelNode levelNode1 = new GridLevelNode();
            levelNode1.LevelTemplate = e.gridView2;
            // RelationName must equal the name of the master-detail relation exposed by the bound
            // data, otherwise no detail rows appear under a master row.
            levelNode1.RelationName = "ParamData";

            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            levelNode1});
            e.gridView2.Columns.Clear();
            var paramDetail = new Tuple<string, string>[]{
              Tuple.Create<string,string>("SZCombOrderId","编号"),
              Tuple.Create<string, string>("PriorityStr", "暂停后运行"),
               Tuple.Create<string,string>("szStartDate","样本开始日期"),
               Tuple.Create<string,string>("szEndDate","样本结束日期"),
               Tuple.Create<string,string>("szStartTime","开始时间"),
               Tuple.Create<string,string>("szEndTime","结束时间"),
              Tuple.Create<string,string>("InterTimeTx","下单间隔"),Tuple.Create<string,string>("dFloatRatioStr","价格浮动"),
              Tuple.Create<string,string>("dPriceLowerLimitTx","价格区间下限"),Tuple.Create<string,string>("dPriceUpperLimitTx","价格区间上限"),
              Tuple.Create<string,string>("iMinVolume","最小委托数量"),Tuple.Create<string,string>("iMaxVolume","最大委托数量"),
              Tuple.Create<string,string>("Idepth","触发深度"),Tuple.Create<string,string>("DRatio","执行比例(%)"),
              Tuple.Create<string,string>("SendTypeStr","发单类型"),Tuple.Create<string,string>("iErrorNumber","重试次数"), Tuple.Create<string, string>("iActualErrNumTx", "实际试错次数"),
              Tuple.Create<string,string>("sFinalOrder","尾单处理"),    Tuple.Create<string,string>("iVolumeMinStr","单笔最小委托数量")
            };
            // Every detail column is created visible at its array position. dynamicColumns later
            // hides some of them and puts the rest back at that same index.
            var ary3 = new GridColumn[paramDetail.Length];
            for (int i = 0; i < paramDetail.Length; i++)
            {
                ary3[i] = new GridColumn();
                e.gridView2.Columns.Add(ary3[i]);
                ary3[i].Visible = true;
                ary3[i].OptionsColumn.AllowEdit = false;
                ary3[i].FieldName = paramDetail[i].Item1;
                ary3[i].Caption = paramDetail[i].Item2;
                ary3[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                ary3[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                ary3[i].VisibleIndex = i;
                ary3[i].AbsoluteIndex = i;
            }

            // The tooltip is set on the grid control as a whole, not per cell.
            tool_tip = new ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            mlgrid_CombOrder.SetToolTip(this.tool_tip);
            // A click records the selected order as the one of interest and refreshes the market
            // panel for it.
            e.gridControl.MouseClick += MLGridControl_MouseClick;

            e.gridView1.CustomRowCellEdit += MLGridView1_CustomRowCellEdit;
            e.gridView1.RowCellStyle += MLGridView1_RowCellStyle;
            e.gridView1.MasterRowExpanded += GridView1_MasterRowExpanded;

            // A filter change affects which rows are visible, so the check-state summary is
            // recomputed.
            e.gridView1.ColumnFilterChanged += GridView1_ColumnFilterChanged;
        }

        private void BasketChdSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Works on the grid's selected row, not necessarily the row whose checkbox was
            // clicked.
            var curdata = XtraGridHelper.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
            if (curdata != null)
            {
                var bFound = !curdata.IsSecected;
                // Rows with an empty id or "/" cannot be found by key in mCombOrderSrc, so they
                // are matched by seqenceId with a linear scan over a copy of its values.
                if (string.IsNullOrEmpty(curdata.SZCombOrderId) || curdata.SZCombOrderId.Equals("/"))
                {
                    var item = mCombOrderSrc.Values.ToList().Find(x => x.seqenceId == curdata.seqenceId);
                    if (item != null)
                        item.IsSecected = bFound;
                }
                else if (mCombOrderSrc.ContainsKey(curdata.SZCombOrderId))
                {
                    mCombOrderSrc[curdata.SZCombOrderId].IsSecected = bFound;
                }
                // Runs after either branch, even when no source entry was found.
                DoChangeOrderCKEStatus();
            }
        }

        private void GridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            calcExpand(e.RowHandle);
        }

        private void Run_mlcomborders_editor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            RunActionBtnEdit_ButtonClick(sender, e);
        }

        private void GridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }

        private void MLGridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridViewCombOrder_RowCellStyle(sender, e);
        }

        private void MLGridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            GridViewCombOrder_CustomRowCellEdit(sender, e);
        }

        /// <summary>
        /// mInterestedOrder is overwritten on every click, including with null, but the market
        /// panel is only refreshed for a real row.
        /// </summary>
        private void MLGridControl_MouseClick(object sender, MouseEventArgs e)
        {
            mInterestedOrder = getClickData();
            if (mInterestedOrder != null)
            {
                UpdateMarketDllUserControl();
            }
        }

        /// <summary>
        /// Returns the first selected row's bound object, or null when nothing is selected, the
        /// handle has no data-source row (a group row gives a negative index), or any exception is
        /// thrown; exceptions are only logged.
        /// </summary>
        private S05CombOrderData getClickData()
        {
            try
            {
                var gridView1 = mlgrid_CombOrder.gridView1;
                var bindingSource1 = mlgrid_CombOrder.bsData;
                if (gridView1.SelectedRowsCount > 0)
                {
                    var rows = gridView1.GetSelectedRows();
                    if (rows != null && rows.Length > 0)
                    {
                        var rowHandle = rows[0];
                        var rowindex = gridView1.GetDataSourceRowIndex(rowHandle);
                        if (rowindex >= 0)
                        {
                            var data = bindingSource1[rowindex];
                            return (data as S05CombOrderData);
                        }
                        else { return null; }
                    }
                    else { return null; }
                }
                else { return null; }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Keeps only rows of the same algorithm expanded, because the single detail view can show
        /// only one column layout at a time.
        /// </summary>
        private void calcExpand(int rowHandle)
        {
            var gridView1 = mlgrid_CombOrder.gridView1;
            var row = gridView1.GetRow(rowHandle);
            if (row != null)
            {
                var thisData = (S05CombOrderData)row;
                bool bFound = false;
                // Walks row handles 0 to RowCount-1, which covers every visible data row, and
                // skips the row being expanded.
                var cnt = gridView1.RowCount;
                for (int i = 0; i < cnt; i++)
                {
                    if (i != rowHandle)
                    {
                        var trow = gridView1.GetRow(i);
                        if (trow != null)
                        {
                            var tdata = (S05CombOrderData)trow;
                            if (gridView1.GetMasterRowExpanded(i))
                            {
                                // Example: TWAP row A and VWAP row B are expanded and TWAP row C
                                // is expanded next. B collapses, A stays, bFound becomes true, and
                                // the columns are left alone because they already fit TWAP.
                                if (tdata.SuanFaMing == thisData.SuanFaMing)
                                {
                                    bFound = true;
                                }
                                else
                                {
                                    gridView1.CollapseMasterRow(i);
                                }
                            }
                        }
                    }
                }
                // Only when no other row of this algorithm stays expanded does the detail layout
                // need rebuilding for it.
                if (!bFound)
                {
                    dynamicColumns(thisData.SuanFaMing);
                }
            }
        }

        /// <summary>
        /// Shows only the detail columns listed for algorithm sfm; a null list leaves the current
        /// layout untouched, and any exception is only logged.
        /// </summary>
        private void dynamicColumns(string sfm)
        {
            try
            {
                var visibleColumns = DynamicColumnsForEachSuanFa.visibleColumns(sfm);
                if (visibleColumns == null)
                    return;
                var mycolumns = mlgrid_CombOrder.gridView2.Columns.ToArray();
                for (int i = 0; i < mycolumns.Length; i++)
                {
                    var col = mycolumns[i];
                    if (visibleColumns.Contains(col.FieldName))
                    {
                        // A kept column returns to its original slot i, so the order set up at
                        // creation survives after earlier hides.
                        col.VisibleIndex = col.AbsoluteIndex = i;
                    }
                    else
                    {
                        // VisibleIndex -1 hides the column without removing it, so another
                        // algorithm can show it again later.
                        col.VisibleIndex = -1;
                    }
                }
            }
            catch (Exception err)
            {
                TraceHelper.Default.Error(err.ToString());
            }

        }
        #endregion

        private void lbl_Down_Click(object sender, EventArgs e)
        {
            // Opens the form modally with the arguments 4 and AppAssetType.EquityChina.
            var form1 = new DataFormatForm(4, AppAssetType.EquityChina);
            form1.ShowDialog();
        }
        #region 股票篮子
        private void btn_Load_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The task only posts UserMarketLoad's work back to the UI thread through
                // BeginInvoke, so the file loading itself runs on the UI thread.
                Task.Run(new Action(() =>
                {
                    UserMarketLoad();
                }
                ));
            }
        }

        /// <summary>
        /// 股票篮子导入
        /// </summary>
        private void UserMarketLoad()
        {
            // Runs entirely on the UI thread, so the nested Invoke calls execute at once on that
            // same thread. There are three outcomes: a null result with a message stops with an
            // error box; per-line errors show a log form and continue only on Yes; a clean load
            // shows the loaded count. Import then goes ahead with whatever lines loaded.
            this.BeginInvoke(new EventHandler((s, e) =>
            {
                List<ErrorLoadFileLog> errorLogs;
                string fullPath = openFileDialog1.FileName;
                string SafeName = openFileDialog1.SafeFileName;
                string errorMsg;
                var gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(fullPath, SafeName, out errorMsg, out errorLogs, false, false, true, 0);
                if (gdata == null && !string.IsNullOrEmpty(errorMsg))
                {
                    MessageBox.Show("读取格式有误：" + errorMsg);
                    return;
                }
                else if (errorLogs.Count > 0)
                {
                    DialogResult result = DialogResult.Yes;
                    this.Invoke(new MethodInvoker(() =>
                    {
                        result = new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count).ShowDialog();
                    }));
                    if (result != DialogResult.Yes)
                        return;
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(fullPath), gdata.GList.Count));
                    }));
                }
                // The loaded lines are copied before conversion, and the file name without its
                // extension becomes the basket name.
                var userList = UserGMarketManage.CloneList(gdata);
                ChangeGUserBasketToStand(Path.GetFileNameWithoutExtension(fullPath), userList);
            }));
        }
        /// <summary>
        /// 股票篮子转化为标准数据下单
        /// </summary>
        /// <param name="name"></param>
        /// <param name="userList"></param>
        private void ChangeGUserBasketToStand(string name, List<UserGMarketData> userList)
        {
            // The HHmmss suffix is shared by every order in this import, so they all get the same
            // basket name.
            string timestr = DateTime.Now.ToString("HHmmss");
            string basketName = name;
            //篮子名称长度不能超过23字节
            if (System.Text.Encoding.Default.GetBytes(basketName.ToCharArray()).Length > 23)
            {
                // Counts characters above 127 as two bytes and others as one. It stops before the
                // character that brings the total to 23 or more, so the kept prefix is at most 22
                // counted bytes. Example: 30 ASCII characters keep 22; 12 Chinese characters keep
                // 11.
                int tmepLen = 0;
                int len = 0;
                foreach (char item in basketName)
                {
                    if ((int)item > 127)
                        tmepLen += 2;
                    else
                        tmepLen++;
                    if (tmepLen >= 23)
                        break;
                    len++;
                }
                basketName = basketName.Substring(0, len);
            }
            List<S05CombOrderData> list = new List<S05CombOrderData>();
            for (int i = 0; i < userList.Count; i++)
            {
                var item = userList[i];
                var stanOrder = new S05CombOrderData();
                stanOrder.szSecurityID = item.SecurityId;
                // The file's exchange value is mapped to the exchange enum through the
                // "ToraExchangeId" translation table.
                stanOrder.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeId);
                stanOrder.iAvabVolume = item.Postion;
                stanOrder.iInputVolume = item.GVolume;
                stanOrder.iTarget = item.GVolume;
                // Any direction text other than "买入" becomes sell ('1').
                stanOrder.iDirection = item.Direction == "买入" ? '0' : '1';//0表示买;1表示卖
                stanOrder.SuanFaMing = item.SuanFa;
                stanOrder.szBasket = basketName + "_" + timestr;
                // Values the file does not carry get fixed defaults for every imported order.
                stanOrder.iInterTime = 30;
                stanOrder.iDepth = 3;
                stanOrder.dRatio = 1;
                stanOrder.iErrorNumber = -1;
                stanOrder.PriceType = 'a';
                stanOrder.OrderType = 'a';
                stanOrder.Priority = 'a';
                stanOrder.VIPType = 'S';
                stanOrder.InvestorID = item.InverstroId;
                stanOrder.ShareHolderID = item.ShareHolderId;
                stanOrder.ShareHolderTmep = item.ShareHolderId;
                //由于没从界面传递开始和结束时间过来,所以连交易时间为开始和结束时间(用户所属交易所的交易时间)
                DateTime standardStartTime, standardEndTime;
                // Start and end come from the standard trading times, not from the file, and are
                // formatted as HHmmss.
                PresenterHelper.CalcStartAndEndTime(out standardStartTime, out standardEndTime);
                stanOrder.szStartTime = standardStartTime.ToString("HHmmss");
                stanOrder.szEndTime = standardEndTime.ToString("HHmmss");
                if (string.IsNullOrEmpty(stanOrder.InvestorID))
                {
                    // A missing investor falls back to the first investor listed for the China
                    // equity account.
                    stanOrder.InvestorID = LoginAccountManager.Default.GetInvestors(AppAssetType.EquityChina, true)[0];
                }
                if (string.IsNullOrEmpty(stanOrder.ShareHolderID))
                {
                    // A missing shareholder only fills ShareHolderTmep; ShareHolderID stays empty.
                    stanOrder.ShareHolderTmep = LoginAccountManager.Default.GetStockShareholder(AppAssetType.EquityChina, stanOrder.InvestorID, (ToraExchangeType)stanOrder.iExchangeID);
                }
                list.Add(stanOrder);
            }
            // An empty basket sends nothing.
            if (list.Count > 0)
            {
                OprtComborder(list);
            }
        }

        /// <summary>
        ///T组合单特殊赋值 
        /// </summary>
        private void GenTWAPparameter(S05CombOrderData comOrder)
        {
            // Only TWAP and VWAP orders are touched, and only fields still at char 0 are filled,
            // so values already set are kept. The single difference between the two is OrderType:
            // 'a' for TWAP and 'b' for VWAP.
            if (comOrder.SuanFaMing == "TWAP" || comOrder.SuanFaMing == "VWAP")
            {
                if (comOrder.PriceType == 0)
                {
                    comOrder.PriceType = 'a';
                }
                if (comOrder.Priority == 0)
                {
                    comOrder.Priority = 'a';
                }
                if (comOrder.VIPType == 0)
                {
                    comOrder.VIPType = 'S';
                }
                if (comOrder.OrderType == 0 && comOrder.SuanFaMing == "TWAP")
                {
                    comOrder.OrderType = 'a';
                }
                if (comOrder.OrderType == 0 && comOrder.SuanFaMing == "VWAP")
                {
                    comOrder.OrderType = 'b';
                }
            }
        }

        /// <summary>
        ///一键发单 
        /// </summary>
        /// <param name="orderList"></param>
        public void OprtComborder(List<S05CombOrderData> orderList)
        {
            // One id is taken per call, so every order in the list carries the same iCommand and
            // the batch can be told apart from other submissions.
            var commandId = TimeToIDUtility.NextTimeID();
            foreach (var item in orderList)
            {
                item.iCommand = commandId;
                // Each order is marked 'P' before it reaches the presenter.
                item.iStatus = 'P';//设置状态为等待准备开始入库
                presenter.OprtCombOrder(item, SKOperationType.eTimes, false);
                // Pauses the calling thread briefly between sends, so a list of n orders blocks
                // that thread for at least n milliseconds; after a basket import that thread is
                // the UI thread.
                System.Threading.Thread.Sleep(1);
            }
        }


        private void btn_Modity_Click(object sender, EventArgs e)
        {
            ModityAll();
        }

        /// <summary>
        /// Called from the button click on the UI thread, so both Invoke calls run at once. The
        /// finally block re-enables the button even if collecting rows or ChangeStageSetting
        /// throws.
        /// </summary>
        private void ModityAll()
        {
            this.Invoke(new EventHandler((s, e) =>
            {
                btn_Modity.Enabled = false;
            }));
            try
            {
                List<S05CombOrderData> allowModifyList = new List<S05CombOrderData>();
                // Only rows currently visible in the grid are scanned, so filtered-out orders are
                // never modified even if they are checked.
                var cnt = mlgrid_CombOrder.gridView1.RowCount;
                for (int i = 0; i < cnt; i++)
                {
                    var trow = mlgrid_CombOrder.gridView1.GetRow(i);
                    if (trow != null)
                    {
                        var tdata = (S05CombOrderData)trow;
                        // A row must both pass IsAddAllowed and be checked to be included.
                        if (tdata.IsAddAllowed() && tdata.IsSecected)
                        {
                            allowModifyList.Add(tdata);
                        }
                    }
                }
                if (allowModifyList != null && allowModifyList.Count > 0)
                    ChangeStageSetting(allowModifyList, true);
                else
                    ShowErrMsg("当前没有可修改的算法单");
            }
            finally
            {
                this.Invoke(new EventHandler((s, e) =>
                {
                    btn_Modity.Enabled = true;
                }));
            }
        }
        /// <summary>
        /// Strips every separator, for example "09:30:00" becomes "093000".
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }
        #endregion

    }
}
