/*
 * Runs the option combination screen, with three read-only grids: single-leg option positions to
 * combine, existing combination positions to split, and submitted combination orders. Each grid
 * has its own BindingSource, and the presenter refills them through the IOptionCombOrderView
 * methods. The presenter is only created in the Load handler, so reloading and filtering reach it
 * only after the control has loaded. Double-clicking a position row opens the combine dialog with
 * one or two legs. Clicking a combination position stores it in CombPosDtlToSplit, which the split
 * button then submits through OptionOrderManager. Logout and node-change events from the shared
 * AppAccountLogouedHandler clear the grids.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.OptionTrade
{
    public partial class OptionCombOrderFrm : UserControl, IOptionCombOrderView<OptionCombOrderPresenter>
    {
        /// <summary>
        /// Raised with null sender and null arguments when the Warrant account logs out, so the
        /// hosting container can close this control.
        /// </summary>
        public System.EventHandler CloseFrmNotified = null;

        /// <summary>
        /// Each BindingSource starts out typed to its row class so the grid can resolve column
        /// field names before any data arrives; the Update methods later swap in the real lists.
        /// </summary>
        private BindingSource bsCombOrders = null;
        private BindingSource bsCombPos = null;
        private BindingSource bsCombOrderInputs = null;
        /// <summary>
        /// Keeps the created columns so that specific ones can be changed by index after the loop,
        /// as the first two combine-grid columns are for merging.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] gcolCombOrders = null;
        private DevExpress.XtraGrid.Columns.GridColumn[] gcolCombPos = null;
        private DevExpress.XtraGrid.Columns.GridColumn[] gcolCombOrderInputs = null;

        /// <summary>
        /// Parallel to the items of cbStrgs: combo index i selects combStrgAry[i]. The leading 'a'
        /// is the "全部" entry, and every other char is cast to TTORATstpSPCombinationStrategyType
        /// for its description and passed on to the presenter as the filter value.
        /// </summary>
        private char[] combStrgAry = new char[] { 'a', '1', '3', '4', '2', '5', '6', '7' };
        /// <summary>
        /// Row 0 holds the texts shown in cbUndCodes and row 1 the codes sent to the presenter,
        /// matched by index, so both rows must keep the same length and order.
        /// </summary>
        private string[][] undCodeAry = new string[][] {
            new string[]{"全部", "沪50ETF","沪500ETF", "沪300ETF", "深300ETF", "深500ETF", "深创业板ETF", "深100ETF" },
            new string[]{"全部", "510050", "510500", "510300", "159919", "159922", "159915", "159901" } };

        /// <summary>
        /// Set by selectComPosToSplit when a combination position row is clicked and read by
        /// combSplitOrderInsert; it stays null until the first selection, and the split button
        /// reports an error while it is null.
        /// </summary>
        private AppOptionCombPositionDetailData CombPosDtlToSplit = null;

        public OptionCombOrderPresenter presenter { get; set; }
        
        /// <summary>
        /// Builds the grids and combo items before any data exists; loading waits for the Load
        /// event, where the presenter is created.
        /// </summary>
        public OptionCombOrderFrm()
        {
            InitializeComponent();
            // initGui sets the combos' initial SelectedIndex before it attaches their
            // SelectedIndexChanged handlers, so building the control does not call
            // filterCombPositions while presenter is still null.
            initGui();
            this.Load += OptionCombOrderFrm_Load;
            this.Disposed += OptionCombOrderFrm_Disposed;

            // The handler object is a shared Default instance, so these subscriptions keep this
            // control reachable until they are removed in OptionCombOrderFrm_Disposed.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Detaches from the shared account events so a disposed control is no longer called, then
        /// disposes the presenter and drops the reference.
        /// </summary>
        private void OptionCombOrderFrm_Disposed(object sender, EventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            if (presenter != null)
            {
                presenter.Dispose();
            }
            presenter = null;
        }

        /// <summary>
        /// Only a node change for the Warrant asset type matters here; the three grids are emptied
        /// first so stale rows from the previous node are not shown while the presenter reloads.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType == AppAssetType.Warrant)
            {
                bsCombOrders.DataSource = null;
                bsCombPos.DataSource = null;
                bsCombOrderInputs.DataSource = null;
                runLoad();
            }
        }

        /// <summary>
        /// Does nothing before the Load event has created the presenter.
        /// </summary>
        private void runLoad()
        {
            if (presenter != null)
            {
                presenter.LoadIni();
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // On a Warrant logout the grids are emptied and the host is told to close the control;
            // logouts of other asset types are ignored.
            if (e.LogoutedAccountType == AppAssetType.Warrant)
            {
                // 重置数据
                bsCombOrders.DataSource = null;
                bsCombPos.DataSource = null;
                bsCombOrderInputs.DataSource = null;

                CloseFrmNotified(null, null);
            }
        }

        private void OptionCombOrderFrm_Load(object sender, EventArgs e)
        {
            // The presenter receives this control as its view, and LoadIni starts the first data
            // load that fills the grids through the Update methods.
            presenter = new OptionCombOrderPresenter(this);
            presenter.LoadIni();
        }

        /// <summary>
        /// Applies the application colors, builds all three grids, then wires the combo and button
        /// events last.
        /// </summary>
        void initGui()
        {
            this.BackColor = AppConstantString.AppBackColor;

            tnpCombine.BackColor = AppConstantString.AppBackColor;
            tnpSplit.BackColor = AppConstantString.AppBackColor;
            tnpStrgList.BackColor = AppConstantString.AppBackColor;

            cbStrgs.BackColor = AppConstantString.AppGridBackColor;
            cbUndCodes.BackColor = AppConstantString.AppGridBackColor;
            cbStrgs.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbUndCodes.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            speComPosSplitVol.BackColor = AppConstantString.AppGridBackColor;

            sbtnSplitComPos.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            XtraGridHelper.InitAppGridViewGUI(gvCombOrders);
            XtraGridHelper.InitAppGridViewGUI(gvComPos);
            XtraGridHelper.InitAppGridViewGUI(gvComOrderInputs);

            initCombOrderGrid();
            initCombPositionDetailGrid();
            initCombOrderDataGrid();

            cbStrgs.SelectedIndexChanged += CbStrgs_SelectedIndexChanged;
            cbUndCodes.SelectedIndexChanged += CbUndCodes_SelectedIndexChanged;
            
            // The split button only submits; the combination to split must already have been
            // chosen by clicking a row in gcComPos.
            sbtnSplitComPos.MouseClick += SbtnSplitComPos_MouseClick;
        }

        private void SbtnSplitComPos_MouseClick(object sender, MouseEventArgs e)
        {
            combSplitOrderInsert();
        }

        private void CbUndCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            filterCombPositions();
        }

        private void CbStrgs_SelectedIndexChanged(object sender, EventArgs e)
        {
            filterCombPositions();
        }

        /// <summary>
        /// Fills both filter combos, binds the single-leg position grid and defines its columns.
        /// </summary>
        void initCombOrderGrid()
        {
            cbStrgs.Properties.BeginUpdate();
            cbStrgs.Properties.Items.Clear();
            // Adds one combo item per combStrgAry entry in array order, so item positions match
            // array indices for filterCombPositions.
            combStrgAry.ToList().ForEach(x => {
                if (x == 'a') cbStrgs.Properties.Items.Add("全部");
                else cbStrgs.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription((TTORATstpSPCombinationStrategyType)x));
            });            
            cbStrgs.Properties.EndUpdate();
            // Selecting index 0 here, before the handlers are attached, starts both filters on
            // their first entry without raising a filter request.
            cbStrgs.SelectedIndex = 0;

            cbUndCodes.Properties.BeginUpdate();
            cbUndCodes.Properties.Items.Clear();
            undCodeAry[0].ToList().ForEach(x => { cbUndCodes.Properties.Items.Add(x); });
            cbUndCodes.Properties.EndUpdate();
            cbUndCodes.SelectedIndex = 0;

            bsCombOrders = new BindingSource();
            bsCombOrders.DataSource = typeof(AppOptionPositionData);
            gcCombOrders.DataSource = bsCombOrders;

            // Each tuple is field name, caption and numeric format string; an empty format leaves
            // the default display.
            var colInfos = new[]
            {
                Tuple.Create("CombStrategyTx", "组合策略", ""),  
                
                Tuple.Create("CombID", "序号", ""),
                Tuple.Create("ServerId", "节点号", ""),
                Tuple.Create("InvestorID", "客户号", ""),
                Tuple.Create("ShareholderID", "股东代码" ,""),
                
                Tuple.Create("SecurityID", "代码", ""), 
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("OptionsTypeTx", "合约类型" ,""),
                Tuple.Create("DirectionID", "持仓方向" ,""),
                Tuple.Create("HedgeFlagTypeTx", "持仓类型" ,""),  
                
                Tuple.Create("Position", "当前持仓", ""),
                Tuple.Create("UsefulPosition", "可用持仓", ""),
                Tuple.Create("TotPostAvgPrice", "摊薄成本", ""),
                Tuple.Create("OpenPostAvgPrice", "开仓成本", ""),
                Tuple.Create("LastPrice", "最新价", "f4"),  
                
                Tuple.Create("MarketValueTx", "市值", "f4"),
                Tuple.Create("SingleProfitTx", "估算浮动盈亏", ""),
                Tuple.Create("MarginTx", "保证金", "")
            };
            
            gvCombOrders.Columns.Clear();
            gcolCombOrders = new DevExpress.XtraGrid.Columns.GridColumn[colInfos.Length];
            for (int i = 0; i < colInfos.Length; i++)
            {
                gcolCombOrders[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gvCombOrders.Columns.Add(gcolCombOrders[i]);
                gcolCombOrders[i].Visible = true;
                gcolCombOrders[i].OptionsColumn.AllowEdit = false;
                gcolCombOrders[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

                // Merging is switched off for every column here and switched back on afterwards
                // only for the strategy and CombID columns, so consecutive rows with equal values
                // in those two columns draw as one cell.
                gcolCombOrders[i].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;

                gcolCombOrders[i].FieldName = colInfos[i].Item1;
                gcolCombOrders[i].Caption = colInfos[i].Item2;

                // Only columns with a format string, LastPrice and MarketValueTx with "f4", get a
                // numeric display format.
                if (!string.IsNullOrEmpty(colInfos[i].Item3))
                {
                    gcolCombOrders[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gcolCombOrders[i].DisplayFormat.FormatString = colInfos[i].Item3;
                }
                gcolCombOrders[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcolCombOrders[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            gcolCombOrders[0].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gcolCombOrders[0].MinWidth = 100;
            gcolCombOrders[1].OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

            gvCombOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;

            gvCombOrders.OptionsView.AllowCellMerge = true;
            gvCombOrders.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gvCombOrders.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;

            // Double-clicking anywhere in the grid starts building a combination from the
            // currently selected row.
            gcCombOrders.MouseDoubleClick += GcCombOrders_MouseDoubleClick;
        }

        /// <summary>
        /// Binds the combination position grid; columns carry no format strings, so values display
        /// as their properties give them.
        /// </summary>
        void initCombPositionDetailGrid()
        {
            bsCombPos = new BindingSource();
            bsCombPos.DataSource = typeof(AppOptionCombPositionDetailData);
            gcComPos.DataSource = bsCombPos;

            var colInfos = new[]
            {
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("InvestorID", "客户号"),
                Tuple.Create("ShareholderID", "股东账户"),
                Tuple.Create("CombSecurityID", "组合代码"),

                Tuple.Create("CombinationStrategyTx", "组合策略"),
                Tuple.Create("CombinationStatusTx", "组合状态"),

                Tuple.Create("CombPositionVol", "当前持仓"),
                Tuple.Create("CombPositionFrozenVol", "拆分冻结数量"),
                Tuple.Create("CombPosCombineTime", "组合时间"),
                Tuple.Create("ExchangeCombID", "组合编码")
            };

            gvComPos.Columns.Clear();
            gcolCombPos = new DevExpress.XtraGrid.Columns.GridColumn[colInfos.Length];
            for (int i = 0; i < colInfos.Length; i++)
            {
                gcolCombPos[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gvComPos.Columns.Add(gcolCombPos[i]);
                gcolCombPos[i].Visible = true;
                gcolCombPos[i].OptionsColumn.AllowEdit = false;

                gcolCombPos[i].FieldName = colInfos[i].Item1;
                gcolCombPos[i].Caption = colInfos[i].Item2;

                gcolCombPos[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcolCombPos[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            gvComPos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;

            // A single click on the grid records the selected combination and prefills the split
            // controls.
            gcComPos.MouseClick += GcComPos_MouseClick;
        }

        private void GcComPos_MouseClick(object sender, MouseEventArgs e)
        {
            selectComPosToSplit();
        }

        /// <summary>
        /// Binds the grid of submitted combine and split orders; the grid only displays rows, with
        /// no event handlers attached.
        /// </summary>
        void initCombOrderDataGrid()
        {
            bsCombOrderInputs = new BindingSource();
            bsCombOrderInputs.DataSource = typeof(AppOptionCombOrderData);
            gcComOrderInputs.DataSource = bsCombOrderInputs;

            var colInfos = new[]
            {
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("InvestorID", "客户号"),
                Tuple.Create("ShareholderID", "股东账户"),
                Tuple.Create("SecurityID", "组合代码"),

                Tuple.Create("CombinationStrategyTx", "组合策略"),
                Tuple.Create("CombDirectionTx", "组合类别"),

                Tuple.Create("Volume", "委托数量"),
                Tuple.Create("VolumeCanceled", "撤单数量"),
                Tuple.Create("CombOrderStatusTx", "委托状态"),
                Tuple.Create("StatusMsg", "提示信息"),

                Tuple.Create("InsertTime", "申报时间"),
                Tuple.Create("ExchangeCombID", "交易所组合编码")
            };

            gvComOrderInputs.Columns.Clear();
            gcolCombOrderInputs = new DevExpress.XtraGrid.Columns.GridColumn[colInfos.Length];
            for (int i = 0; i < colInfos.Length; i++)
            {
                gcolCombOrderInputs[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gvComOrderInputs.Columns.Add(gcolCombOrderInputs[i]);
                gcolCombOrderInputs[i].Visible = true;
                gcolCombOrderInputs[i].OptionsColumn.AllowEdit = false;

                gcolCombOrderInputs[i].FieldName = colInfos[i].Item1;
                gcolCombOrderInputs[i].Caption = colInfos[i].Item2;

                gcolCombOrderInputs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcolCombOrderInputs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            gvComOrderInputs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        }
        
        private void GcCombOrders_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            combOrderInsert();
        }

        #region 添加数据
        
        /// <summary>
        /// Sends a split order for the stored combination, using its security, exchange, strategy,
        /// investor, shareholder and exchange combination ID, with the Split direction and the
        /// volume typed in the spin editor.
        /// </summary>
        private void combSplitOrderInsert()
        {
            if (this.CombPosDtlToSplit == null)
            {
                MessageBox.Show("未选中组合持仓");
                return;
            }

            // The spin editor holds whole numbers, so the decimal Value is cast straight to int.
            int combSplitVol = (int)speComPosSplitVol.Value;

            var orderManager = new OptionOrderManager();
            orderManager.CombOrderInsert(this.CombPosDtlToSplit.CombSecurityID, this.CombPosDtlToSplit.ExchangeID, this.CombPosDtlToSplit.CombinationStrategy,
                TTORATstpSPCombDirectionType.TSTP_SPCD_Split, combSplitVol, this.CombPosDtlToSplit.InvestorID,
                this.CombPosDtlToSplit.ShareholderID, this.CombPosDtlToSplit.ExchangeCombID);
        }

        /// <summary>
        /// Works out the legs from the first selected row and opens InputCombOrderVw with them; any
        /// exception, such as a failed cast, is logged and the action is dropped.
        /// </summary>
        private void combOrderInsert()
        {
            try
            {
                int[] selectedRow = gvCombOrders.GetSelectedRows();
                if (selectedRow == null || selectedRow.Length == 0)
                {
                    return;
                }

                int firstSelectedRow = selectedRow[0];
                var firstOptInfo = (AppOptionPositionData)gvCombOrders.GetRow(firstSelectedRow);

                // The covered strategy is opened with the selected position as its only leg and
                // null for the second.
                if (firstOptInfo.CombStrategyType == TTORATstpSPCombinationStrategyType.TSTP_SPD_COVERED)
                {
                    InputCombOrderVw.ShowDialog(firstOptInfo, null);
                }
                else
                {
                    AppOptionPositionData oriCallOrPut;
                    AppOptionPositionData oriPutOrCall;
                    // Other strategies read the grid as consecutive row pairs: an odd index is the
                    // second row of a pair and an even index the first. For example, selecting row
                    // 3 pairs rows 2 and 3, and selecting row 4 pairs rows 4 and 5.
                    if (firstSelectedRow % 2 == 1)
                    {
                        oriCallOrPut = (AppOptionPositionData)gvCombOrders.GetRow(firstSelectedRow - 1);
                        oriPutOrCall = firstOptInfo;
                    }
                    else
                    {
                        oriCallOrPut = firstOptInfo;
                        oriPutOrCall = (AppOptionPositionData)gvCombOrders.GetRow(firstSelectedRow + 1);
                    }

                    InputCombOrderVw.ShowDialog(oriCallOrPut, oriPutOrCall);
                }
            }
            catch
            {
                TraceHelper.Default.Error("构建组合，转换失败.");
            }
        }

        /// <summary>
        /// Stores the first selected combination row and shows its legs and splittable volume below
        /// the grid; exceptions are logged and swallowed.
        /// </summary>
        private void selectComPosToSplit()
        {
            try
            {
                int[] selectedRow = gvComPos.GetSelectedRows();
                if (selectedRow == null || selectedRow.Length == 0)
                {
                    return;
                }

                int iSel = selectedRow[0];
                var comPosData = (AppOptionCombPositionDetailData)gvComPos.GetRow(iSel);
                // Stored before the labels are built, so a later failure in the name lookup still
                // leaves this row as the split target.
                this.CombPosDtlToSplit = comPosData;

                if (comPosData.CombinationStrategy == TTORATstpSPCombinationStrategyType.TSTP_SPD_COVERED)
                {
                    string secName = "";
                    // The option is looked up under a key made of leg security ID, a dot and
                    // EngExchangeID; if none is found, the label shows an empty name.
                    var optLeg1 = PresenterHelper.FindOptionSecurity(comPosData.Leg1SecurityID + "." + comPosData.EngExchangeID);
                    if (optLeg1 != null)
                    {
                        secName = optLeg1.SecurityName;
                    }

                    lbCombPosLeg1.Text = comPosData.Leg1SecurityID + " " + secName + " " + comPosData.Leg1PosiDirectionTx;
                    // A covered combination has just one option leg, so the second leg label shows
                    // "--".
                    lbCombPosLeg2.Text = "--";
                    // Prefills the volume that can still be split: for example 10 held with 3
                    // already frozen for splitting gives 7.
                    speComPosSplitVol.Value = comPosData.CombPositionVol - comPosData.CombPositionFrozenVol;
                }
                else
                {
                    string secName1 = "";
                    string secName2 = "";

                    var optLeg1 = PresenterHelper.FindOptionSecurity(comPosData.Leg1SecurityID + "." + comPosData.EngExchangeID);
                    if (optLeg1 != null)
                    {
                        secName1 = optLeg1.SecurityName;
                    }
                    var optLeg2 = PresenterHelper.FindOptionSecurity(comPosData.Leg2SecurityID + "." + comPosData.EngExchangeID);
                    if (optLeg2 != null)
                    {
                        secName2 = optLeg2.SecurityName;
                    }

                    lbCombPosLeg1.Text = comPosData.Leg1SecurityID + " " + secName1 + " " + comPosData.Leg1PosiDirectionTx;
                    lbCombPosLeg2.Text = comPosData.Leg2SecurityID + " " + secName2 + " " + comPosData.Leg2PosiDirectionTx;
                    speComPosSplitVol.Value = comPosData.CombPositionVol - comPosData.CombPositionFrozenVol;
                }
            }
            catch
            {
                TraceHelper.Default.Error("选择组合持仓，转换失败.");
            }
        }

        /// <summary>
        /// Turns the two combo indices into the strategy char and underlying code that go to the
        /// presenter; "全部" maps to 'a' in one array and to "全部" in the other.
        /// </summary>
        void filterCombPositions()
        {
            char selCombStrg = this.combStrgAry[cbStrgs.SelectedIndex];
            string selUndCode = undCodeAry[1][cbUndCodes.SelectedIndex];

            presenter.UpdateFilter(selCombStrg, selUndCode);
        }

        #endregion

        #region IOptionCombOrderView 接口实现

        /// <summary>
        /// Rebinds the position grid and keeps the first visible row and the first selected row by
        /// index; with no selection, sel stays -1. The work is handed as a MethodInvoker to
        /// XtraGridHelper.UpdateGuiByInvoker with this control.
        /// </summary>
        public void UpdatePositions(List<AppOptionPositionData> data)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                int topIndex = gvCombOrders.TopRowIndex;
                int sel = -1;
                int[] selectedRow = gvCombOrders.GetSelectedRows();
                if (selectedRow != null && selectedRow.Length != 0)
                    sel = selectedRow[0];

                // The combine action pairs rows by index, so the presenter's list order fixes
                // which rows form a two-leg pair.
                bsCombOrders.DataSource = data;
                bsCombOrders.ResetBindings(false);
                gvCombOrders.TopRowIndex = topIndex;
                gvCombOrders.SelectRow(sel);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateCombPositionDetails(List<AppOptionCombPositionDetailData> data)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                int topIndex = gvComPos.TopRowIndex;
                int sel = -1;
                int[] selectedRow = gvComPos.GetSelectedRows();
                if (selectedRow != null && selectedRow.Length != 0)
                    sel = selectedRow[0];
                // Shows the newest combinations first. Scroll position and selection are restored
                // by row index, not by record, so after a reorder the same index can point to
                // another combination.
                bsCombPos.DataSource = data.OrderByDescending(x => x.CombPosCombineTime).ToList();
                bsCombPos.ResetBindings(false);
                gvComPos.TopRowIndex = topIndex;
                gvComPos.SelectRow(sel);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateCombOrderInputs(List<AppOptionCombOrderData> data)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // Newest orders come first; this grid keeps no scroll position or selection
                // between refreshes.
                bsCombOrderInputs.DataSource = data.OrderByDescending(x => x.InsertTime).ToList();
                bsCombOrderInputs.ResetBindings(false);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        #endregion
    }
}
