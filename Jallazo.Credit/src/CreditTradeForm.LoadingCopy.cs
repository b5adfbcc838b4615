/*
 * Sets up the credit trading form's grids for positions, all orders and live orders, wires the
 * live-order checkbox and action-button editors, and drives the form's first load. On load the
 * form creates its presenter once and loads the security lists. RunLoad then empties every cached
 * list and binding source, blanks the asset labels and starts InitBaseData on a background task,
 * which asks the presenter for assets, debts, transfers, orders, positions and quotas. Work that
 * touches controls from background code goes through BeginInvoke. The live-order grid's ticks are
 * kept in step with the check-all box by DoChangeCKEStatus, which detaches the checkbox handlers
 * while it updates them.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.Framework.Credit.CreditKCBP;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using Jallazo.SharedControls.Internal;
using Jallazo.SharedControls.ViewModel;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : DevExpress.XtraEditors.XtraForm
                                         , ICreditTrdaeView<CreditTradePresenter>
                                         , IViewDisposeGuiDataSource
    {
        #region 信用持仓 初始化
        /// <summary>
        /// Builds the position grid from a table of (field, caption, format) triples. The grid is
        /// bound to a BindingSource whose DataSource is the AppCreditPositionData type, so the
        /// columns know their schema before any rows exist. The created columns are kept in
        /// gcCrtPosition so RunLoad can later show or hide the InvestorID column.
        /// </summary>
        void initCrtPositionGui()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtPosition);

            bsCrtPosition = new BindingSource();
            // Assigning a type rather than a list gives the binding source the item properties
            // with zero rows; RunLoad later resets it to null.
            bsCrtPosition.DataSource = typeof(AppCreditPositionData);
            gridCrtPosition.DataSource = bsCrtPosition;
            // Item3 is a .NET numeric format string, and an empty string means no display format.
            // "f2" gives two fixed decimals (1234.5 shows as 1234.50), and "P2" multiplies by 100
            // with two decimals (0.1234 shows as 12.34 %). Item1 must match a property name of
            // AppCreditPositionData exactly, or the column stays blank.
            Tuple<string, string, string>[] colsDef = { 
                                            Tuple.Create<string,string,string>("ServerId", "节点号",""),
                                            Tuple.Create<string,string,string>("InvestorID", "客户号",""),
                                            Tuple.Create<string,string,string>("ShareholderID", "股东代码",""),
                                            Tuple.Create<string,string,string>("SecurityID", "代码",""),
                                            Tuple.Create<string,string,string>("SecurityName", "名称",""),
                                            Tuple.Create<string,string,string>("ExchangeChn", "交易所",""),
                                            Tuple.Create<string,string,string>("MarketValue", "市值","f2"),
                                            Tuple.Create<string,string,string>("FloatingProfit", "浮动盈亏","f2"),
                                            Tuple.Create<string,string,string>("ProfitRatio", "盈亏比例","P2"),
                                            Tuple.Create<string,string,string>("AvailablePosition", "可用持仓",""),
                                            Tuple.Create<string,string,string>("CurrentPosition", "当前持仓",""),
                                            Tuple.Create<string,string,string>("PositionCostPrice", "开仓成本","f3"),
                                            Tuple.Create<string,string,string>("LastPrice", "当前价格","f3"),
                                          };
            // Removes any columns defined in the designer so the grid holds only the columns from
            // colsDef, in table order; the array is sized to the same length.
            gridViewCrtPosition.Columns.Clear();
            gcCrtPosition = new GridColumn[colsDef.Length];
            for (int loopi = 0; loopi < colsDef.Length; loopi++)
            {
                gcCrtPosition[loopi] = new GridColumn();
                gridViewCrtPosition.Columns.Add(gcCrtPosition[loopi]);

                gcCrtPosition[loopi].Visible = true;
                gcCrtPosition[loopi].OptionsColumn.AllowEdit = false;
                gcCrtPosition[loopi].FieldName = colsDef[loopi].Item1;
                gcCrtPosition[loopi].Caption = colsDef[loopi].Item2;

                // Only entries with a format string get a Numeric format type, so text columns
                // such as 名称 keep the default display.
                if (!String.IsNullOrEmpty(colsDef[loopi].Item3))
                {
                    gcCrtPosition[loopi].DisplayFormat.FormatType = FormatType.Numeric;
                    gcCrtPosition[loopi].DisplayFormat.FormatString = colsDef[loopi].Item3;
                }
                // ProfitRatio already receives "P2" from its table entry, and this block sets the
                // same values again, so changing only the table entry does not change how this
                // column displays.
                if(gcCrtPosition[loopi].FieldName.Equals("ProfitRatio"))
                {
                    gcCrtPosition[loopi].DisplayFormat.FormatString = "P2";
                    gcCrtPosition[loopi].DisplayFormat.FormatType = FormatType.Numeric;//显示百分比
                }

                // Every position column, text and number alike, is right-aligned in both header
                // and cells.
                gcCrtPosition[loopi].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gcCrtPosition[loopi].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
           
        }
        #endregion

        #region 信用委托 初始化
        /// <summary>
        /// Builds two grids that share the AppCreditOrderData schema: one for all orders and one
        /// for live orders. The live grid also gets an editable tick column and an unbound action
        /// column with three buttons. The editor for each row's buttons is chosen at run time by
        /// GridViewCrtLiveOrder_CustomRowCellEdit, and clicks are handled by
        /// LivingOrderActionEditor_ButtonClick.
        /// </summary>
        void initCrtOrderGui()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtOrder);

            bsCrtOrder = new BindingSource();
            bsCrtOrder.DataSource = typeof(AppCreditOrderData);
            gridCrtOrder.DataSource = bsCrtOrder;
            // Pairs of (property name, caption) with no format strings; names such as "PirceStr"
            // must match the AppCreditOrderData property names exactly as written.
            Tuple<string, string>[] colsDef = { 


                                            Tuple.Create<string,string>("ServerId", "节点号"), 
                                            Tuple.Create<string,string>("InvestorID", "客户号"),
                                            Tuple.Create<string,string>("ShareholderID", "股东代码"), 
                                            Tuple.Create<string,string>("SecurityID", "代码"), 
                                            Tuple.Create<string,string>("SecurityName", "名称"), 
                                            Tuple.Create<string,string>("DirectionStr", "方向"), 
                                            Tuple.Create<string,string>("CreditQuotaTypeStr", "头寸类型"), 
                                            Tuple.Create<string,string>("VolumeTotalOriginal", "委托数量"), 
                                            Tuple.Create<string,string>("PirceStr", "委托价"), 
                                            Tuple.Create<string,string>("VolumeTraded", "已成交数量"), 
                                            Tuple.Create<string,string>("VolumeUnsettled", "未成交数量"), 
                                            Tuple.Create<string,string>("InsertTime", "委托时间"), 
                                            Tuple.Create<string,string>("OrderStatusStr", "当前状态"), 
                                            Tuple.Create<string,string>("StatusMsg", "消息"),   
                                          
                                          };
            gridViewCrtOrder.Columns.Clear();
            gcCrtOrder = new GridColumn[colsDef.Length];
            for (int loopi = 0; loopi < colsDef.Length; loopi++)
            {
                gcCrtOrder[loopi] = new GridColumn();
                gridViewCrtOrder.Columns.Add(gcCrtOrder[loopi]);

                gcCrtOrder[loopi].Visible = true;
                gcCrtOrder[loopi].OptionsColumn.AllowEdit = false;
                gcCrtOrder[loopi].FieldName = colsDef[loopi].Item1;
                gcCrtOrder[loopi].Caption = colsDef[loopi].Item2;
                gcCrtOrder[loopi].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gcCrtOrder[loopi].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                // Sorting InsertTime by value in descending order puts the newest orders at the
                // top; ColumnSortMode.Value sorts on the cell value and not on its display text.
                if ("InsertTime" == gcCrtOrder[loopi].FieldName)
                {
                    gcCrtOrder[loopi].SortMode = ColumnSortMode.Value;
                    gcCrtOrder[loopi].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }



            XtraGridHelper.InitAppGridViewGUI(gridViewCrtLiveOrder);

            bsCrtLiveOrder = new BindingSource();
            bsCrtLiveOrder.DataSource = typeof(AppCreditOrderData);
            gridCrtLiveOrder.DataSource = bsCrtLiveOrder;
            // Same columns as the order grid, plus a leading IsSelected column whose caption is a
            // single space so the header stays blank above the tick boxes.
            var colLivedef = new[] { 
                                            Tuple.Create("IsSelected", " "),
                                            Tuple.Create<string,string>("ServerId", "节点号"), 
                                            Tuple.Create<string,string>("InvestorID", "客户号"),
                                            Tuple.Create<string,string>("ShareholderID", "股东代码"), 
                                            Tuple.Create<string,string>("SecurityID", "代码"), 
                                            Tuple.Create<string,string>("SecurityName", "名称"), 
                                            Tuple.Create<string,string>("DirectionStr", "方向"), 
                                            Tuple.Create<string,string>("CreditQuotaTypeStr", "头寸类型"), 
                                            Tuple.Create<string,string>("VolumeTotalOriginal", "委托数量"), 
                                            Tuple.Create<string,string>("PirceStr", "委托价"), 
                                            Tuple.Create<string,string>("VolumeTraded", "已成交数量"), 
                                            Tuple.Create<string,string>("VolumeUnsettled", "未成交数量"), 
                                            Tuple.Create<string,string>("InsertTime", "委托时间"), 
                                            Tuple.Create<string,string>("OrderStatusStr", "当前状态"), 
                                            Tuple.Create<string,string>("StatusMsg", "消息"),   
                                          
                                          };
            gridViewCrtLiveOrder.Columns.Clear();
            gcCrtLiveOrder = new GridColumn[colLivedef.Length];
            for (int loopi = 0; loopi < colLivedef.Length; loopi++)
            {
                gcCrtLiveOrder[loopi] = new GridColumn();
                gridViewCrtLiveOrder.Columns.Add(gcCrtLiveOrder[loopi]);

                gcCrtLiveOrder[loopi].Visible = true;


                // Only the IsSelected column is editable; every data column in the live grid is
                // read-only.
                gcCrtLiveOrder[loopi].OptionsColumn.AllowEdit = "IsSelected".Equals(colLivedef[loopi].Item1);
                if (colLivedef[loopi].Item1.Equals("IsSelected"))
                {
                    // The check editor's CheckedChanged handler flips the model's IsSelected and
                    // then recomputes the check-all state; a new editor is created for this column
                    // alone.
                    RepositoryItemCheckEdit ckedt = new RepositoryItemCheckEdit();
                    ckedt.CheckedChanged += RepositoryItemCheckEdit_CheckedChanged;
                    gcCrtLiveOrder[loopi].ColumnEdit = ckedt;
                }

                gcCrtLiveOrder[loopi].FieldName = colLivedef[loopi].Item1;
                gcCrtLiveOrder[loopi].Caption = colLivedef[loopi].Item2;
                gcCrtLiveOrder[loopi].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gcCrtLiveOrder[loopi].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                if ("InsertTime" == gcCrtLiveOrder[loopi].FieldName)
                {
                    gcCrtLiveOrder[loopi].SortMode = ColumnSortMode.Value;
                    gcCrtLiveOrder[loopi].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }


            // The action column has no FieldName, so it is unbound and its cells show only the
            // editor's buttons.
            gcCrtLiveOrder_Action = new GridColumn();
            gridViewCrtLiveOrder.Columns.Add(gcCrtLiveOrder_Action);
            gcCrtLiveOrder_Action.Width = 140;
            gcCrtLiveOrder_Action.Visible = true;
            gcCrtLiveOrder_Action.OptionsColumn.AllowEdit = true;
            gcCrtLiveOrder_Action.Caption = "操作";
            gcCrtLiveOrder_Action.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcCrtLiveOrder_Action.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            ribeCrtLiveOrder_Action = new RepositoryItemButtonEdit();
            // Clears the default button that a new RepositoryItemButtonEdit starts with, so only
            // the three buttons added below remain.
            ribeCrtLiveOrder_Action.Buttons.Clear();
            gridCrtLiveOrder.RepositoryItems.Add(ribeCrtLiveOrder_Action);
            gcCrtLiveOrder_Action.ColumnEdit = ribeCrtLiveOrder_Action;
            ribeCrtLiveOrder_Action.AutoHeight = false;
            // The Tag values 0, 1 and 2 are the cases switched on in
            // LivingOrderActionEditor_ButtonClick: cancel, replace and trade at market.
            var bt1 = new EditorButton(ButtonPredefines.Glyph) { Caption = "撤单", Visible = true, Tag = 0 };
            var bt2 = new EditorButton(ButtonPredefines.Glyph) { Caption = "改单", Visible = true, Tag = 1 };
            var bt3 = new EditorButton(ButtonPredefines.Glyph) { Caption = "成交", Visible = true, Tag = 2 };

            // These fore colours are replaced with White below, because each button is reached
            // again through Buttons[index] and given a new ForeColor.
            bt1.Appearance.ForeColor = Color.Red;
            bt2.Appearance.ForeColor = ColorTranslator.FromHtml("#4A90E2");
            bt3.Appearance.ForeColor = Color.Gold;
            // Because of the AddRange order, Buttons[0] is 成交 (Tag 2), Buttons[1] is 改单 (Tag 1)
            // and Buttons[2] is 撤单 (Tag 0), so the index-based styling below follows that mapping.
            ribeCrtLiveOrder_Action.Buttons.AddRange(new EditorButton[] { bt3, bt2, bt1 });
            // HideTextEditor shows only the buttons, without a text box.
            ribeCrtLiveOrder_Action.TextEditStyle = TextEditStyles.HideTextEditor;
            ribeCrtLiveOrder_Action.ButtonClick += LivingOrderActionEditor_ButtonClick;

            // Lets each row pick between ribeCrtLiveOrder_Action and ribeCrtLiveOrder_ActionTrade.
            gridViewCrtLiveOrder.CustomRowCellEdit += GridViewCrtLiveOrder_CustomRowCellEdit;

            ribeCrtLiveOrder_Action.BorderStyle = BorderStyles.NoBorder;
            ribeCrtLiveOrder_Action.ButtonsStyle = BorderStyles.Simple;
            // Buttons[0] here is the 成交 button, styled in gold tones.
            ribeCrtLiveOrder_Action.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
            ribeCrtLiveOrder_Action.Buttons[0].Appearance.ForeColor = Color.White;
            ribeCrtLiveOrder_Action.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
            ribeCrtLiveOrder_Action.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            // Buttons[1] is the 改单 button.
            ribeCrtLiveOrder_Action.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue;
            ribeCrtLiveOrder_Action.Buttons[1].Appearance.ForeColor = Color.White;
            ribeCrtLiveOrder_Action.Buttons[1].AppearanceHovered.BackColor = Color.Blue;
            ribeCrtLiveOrder_Action.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            // Buttons[2] is the 撤单 button.
            ribeCrtLiveOrder_Action.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            ribeCrtLiveOrder_Action.Buttons[2].Appearance.ForeColor = Color.White;
            ribeCrtLiveOrder_Action.Buttons[2].AppearanceHovered.BackColor = Color.Gray;
            ribeCrtLiveOrder_Action.Buttons[2].AppearanceHovered.ForeColor = Color.White;

            // The clone is made after all styling, so the copy carries the same buttons and
            // colours. In the copy, Buttons[0] (成交, Tag 2) is hidden and the other two are shown,
            // so rows given this editor offer 改单 and 撤单.
            ribeCrtLiveOrder_ActionTrade = (RepositoryItemButtonEdit)ribeCrtLiveOrder_Action.Clone();
            ribeCrtLiveOrder_ActionTrade.Buttons[2].Visible = true;
            ribeCrtLiveOrder_ActionTrade.Buttons[1].Visible = true;
            ribeCrtLiveOrder_ActionTrade.Buttons[0].Visible = false;
        }
        #endregion
        /// <summary>
        /// Acts on the focused row and flips IsSelected on the data object itself, without reading
        /// the editor's checked value. It then refreshes the check-all box.
        /// </summary>
        void RepositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // If the focused row is not an AppCreditOrderData, the cast gives null and nothing
            // changes.
            var order = gridViewCrtLiveOrder.GetRow(gridViewCrtLiveOrder.FocusedRowHandle) as AppCreditOrderData;
            if (order != null)
            {
                order.IsSelected = !order.IsSelected;
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// 改变“全选”复选框状态
        /// </summary>
        void DoChangeCKEStatus()
        {
            //目的的事件链
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            // With both handlers detached, the Checked assignments below do not run
            // CeCheckAll_CheckedChanged or CeCheckOther_CheckedChanged. Both the early return and
            // the normal end reattach them, so each handler stays subscribed exactly once.
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;

            // An empty grid returns before any checkbox changes, so the boxes keep their previous
            // state.
            int countRow = gridViewCrtLiveOrder.RowCount;
            if (countRow <= 0)
            {
                ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
                return;
            }
            // After the loop allCount equals countRow, and isSelectedCount + otherCount equals
            // allCount.
            int allCount = 0;
            int isSelectedCount = 0;
            int otherCount = 0;
            for (int i = 0; i < countRow; i++)
            {
                // The loop index is used as a row handle.
                var obj = (AppCreditOrderData)gridViewCrtLiveOrder.GetRow(i);
                allCount++;
                if (obj.IsSelected)
                    isSelectedCount++;
                else
                    otherCount++;
            }

            //选择的记录和没有选择的都不等于0 说明未全选
            if (isSelectedCount > 0 && otherCount>0)
            {
                // Partial selection leaves the check-all box ticked but grey. For example, with 3
                // rows and 1 ticked, isSelectedCount is 1 and otherCount is 2, neither later
                // branch applies, and the box shows grey and ticked.
                ceCheckAll.Checked = true;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;

                is_liveOrder_AllSelected = false;
            }
            // With at least one row, exactly one of the three branches applies, because a full
            // selection makes otherCount 0 and an empty selection makes isSelectedCount 0.
            if (isSelectedCount == allCount )
            {
                ceCheckAll.Checked = true;
                // Only the all-selected case clears ceCheckOther.
                ceCheckOther.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;

                // is_liveOrder_AllSelected is true only when every row counted above is ticked.
                is_liveOrder_AllSelected = true;
            }
            if (otherCount == allCount)
            {
                ceCheckAll.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;

                is_liveOrder_AllSelected = false;
            }
            
            //恢复事件链
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;

        }
        /// <summary>
        /// Applies only to the action column. The row handle is mapped to an index in the
        /// underlying list, and that order's Direction decides which button editor the cell shows.
        /// Rows whose index is negative keep the column's ColumnEdit, which is
        /// ribeCrtLiveOrder_Action.
        /// </summary>
        void GridViewCrtLiveOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != gcCrtLiveOrder_Action)
                return;

            // GetDataSourceRowIndex turns the sorted row handle into a list index, so sorting by
            // InsertTime does not pair a row with the wrong order.
            int di = gridViewCrtLiveOrder.GetDataSourceRowIndex(e.RowHandle);
            // This lookup reads the binding source as a List of AppCreditOrderData.
            var orders = bsCrtLiveOrder.DataSource as List<AppCreditOrderData>;
            if (di >= 0)
            {
                if (orders[di].Direction == 'j')//买入改为 现金还款的特殊委托 允许 成交
                {
                    e.RepositoryItem = this.ribeCrtLiveOrder_ActionTrade;
                    return;
                }
                else
                    e.RepositoryItem = this.ribeCrtLiveOrder_Action;
            }

        }
        /// <summary>
        /// Reads the clicked button's Tag to choose the action: 0 cancels the order through
        /// PresenterHelper, 1 opens the replace dialog modally with the current credit asset, and 2
        /// asks for confirmation and then resubmits the order at market. Any other Tag does
        /// nothing.
        /// </summary>
        void LivingOrderActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The action is applied to the first selected row, not necessarily the row whose
                // button was clicked. Any exception, including when nothing is selected, is
                // shown to the user by the catch.
                int sIdx = gridViewCrtLiveOrder.GetSelectedRows()[0];
                var order = (AppCreditOrderData)gridViewCrtLiveOrder.GetRow(sIdx);

                // Tag holds the boxed int set when the buttons were created, so the unboxing cast
                // succeeds for these three buttons.
                int opType = (int)e.Button.Tag;
                switch (opType)
                {
                    case 0://撤单
                        PresenterHelper.CreditOrderCancel(order);
                        break;
                    case 1://改单
                        var cf = presenter.GetCreditAsset();
                        XtraToraReplaceForm rForm = new XtraToraReplaceForm(order, cf, -1);
                        rForm.ShowDialog();
                        break;
                    case 2:
                        {
                            // The prompt warns that the current order will be cancelled and
                            // resubmitted as a market order; the trade call runs only on Yes.
                            if (MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                            {
                                var result = PresenterHelper.CreditOrderTradeByMarket(order as AppCreditOrderData, '\0', -1);
                                // A non-empty returned string is shown to the user, and an empty
                                // or null result shows nothing.
                                if (!String.IsNullOrEmpty(result))
                                {
                                    MessageBox.Show(result);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs the one-time setup only while presenter is null, so later calls, including those
        /// through CreditTradeForm_CmdtLoad, do nothing. UpdateRepayControlContent runs before the
        /// presenter exists. Because of the guard, ReloadInstrumentData is subscribed to the
        /// instrument update event only once.
        /// </summary>
        private void CreditTradeForm_Load(object sender, EventArgs e)
        {
            if (presenter == null)
            {
                this.UpdateRepayControlContent();

                presenter = new CreditTradePresenter(this);

                var kcList = presenter.LoadCreditSecuritySrc();
                if (kcList != null)
                {
                    // A null security list leaves the lookup source untouched.
                    UpdateCreditLkSecuritySrc(kcList);
                }
                //添加权限成功更新证券类型
                InstrumentDataUpdatePresenter.Instance.creditupdateInstrument += ReloadInstrumentData;
                presenter.LoadCreditInterestRate();
                presenter.LoadCreditBrokerSecurity();
                // RunLoad needs the presenter created above, or it returns at once.
                this.RunLoad();
                //恢复上次界面显示状态
                RecoverLastView();
            }
        }
        /// <summary>
        /// 恢复上次界面显示状态
        /// </summary>
        void RecoverLastView()
        {
            curViewType = Global.CurViewType;
            //先切换至表格模式再切换至简洁模式
            if (curViewType == ViewModelType.SimpleModel)
            {
                // Null sender and args run the click handler as a plain method call.
                LcChangeDisplay_Click(null, null);
            }
            // The false argument is passed as given to ChangeView.
            this.ChangeView(curViewType,false);
        }
        /// <summary>
        /// Runs on the instrument update event. It reloads the credit security list and replaces
        /// the lookup source only when the result is not null.
        /// </summary>
        void ReloadInstrumentData()
        {
            var dtSrc = presenter.LoadCreditSecuritySrc();

            if(dtSrc!=null)
            {
                UpdateCreditLkSecuritySrc(dtSrc);
            }
        }
        #region iview api
        /// <summary>
        /// Public entry that runs the Load handler; it has an effect only before the presenter is
        /// created.
        /// </summary>
        public void CreditTradeForm_CmdtLoad()
        {
            CreditTradeForm_Load(null, null);
        }

        /// <summary>
        /// Empties the four cached lists and detaches every binding source so stale rows disappear,
        /// then blanks the asset labels. It starts the data queries on a thread-pool task that is
        /// not awaited, so the column visibility changes below run while the queries are in
        /// progress.
        /// </summary>
        private void RunLoad()
        {
            if (presenter == null)
                return;

            this.m_CreditOrderSrc.Clear();
            this.m_CreditPositionSrc.Clear();
            this.m_CreditDebtSrc.Clear();
            this.CreidTransFundList.Clear();
            //清空绑定
            this.bsCrtOrder.DataSource = null;
            this.bsCrtLiveOrder.DataSource = null;
            bsCrtBuyDebt.DataSource = null;
            this.bsCrtSellDebt.DataSource = null;
            this.bsCrtPosition.DataSource = null;
            bsCrtPostQuota.DataSource = null;
            bsCrtRepayTransfer.DataSource = null;
            appCreditTransfundDataBingdingSouce.DataSource = null;

            this.clearCreditAsset();
            Task.Run(() => InitBaseData());

            bool isMulHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
            // The column arrays must already exist, so initCrtOrderGui and initCrtPositionGui must
            // run before RunLoad; otherwise these loops fail on a null array. InvestorID is shown
            // only when the login has more than one credit shareholder.
            foreach (var gc in gcCrtLiveOrder)
            {
                if (gc.FieldName == "InvestorID")
                    gc.Visible = isMulHolder;
            }
            foreach (var gc in gcCrtOrder)
            {
                if (gc.FieldName == "InvestorID")
                    gc.Visible = isMulHolder;
            }
            foreach (var gc in gcCrtPosition)
            {
                if (gc.FieldName == "InvestorID")
                {
                    gc.Visible = isMulHolder;
                }
            }
        }

        /// <summary>
        /// Blanks every asset and margin-trading label so old figures are not shown while the
        /// reload runs.
        /// </summary>
        private void clearCreditAsset()
        {
            this.lblHeJi_ZongZiChan.Text = "";
            this.lblHeJi_JingZiChan.Text = "";
            this.lblHeJi_ZongFuZhai.Text = "";
            this.lblHeJi_KeYongZiJin.Text = "";
            this.lblHeJi_WeiChiDanBao.Text = "";
            this.lblHeJi_ZhengQuanShiZhi.Text = "";
            this.lblHeJi_KeYongBaoZhengJin.Text = "";

            this.lblLiangRong_RongZiFuZhai.Text = "";
            this.lblLiangRong_RongZiYingKui.Text = "";
            this.lblLiangRong_RongQuanFuZhai.Text = "";
            this.lblLiangRong_RongQuanYingKui.Text = "";
            this.lblLiangRong_rqmcje.Text = "";
            this.lblLiangRong_rqmcsyje.Text = "";
            this.lblLiangRong_syldxed.Text = "";
            this.lblLiangRong_ShengYuErDu.Text = "";
        }

        /// <summary>
        /// Runs on a thread-pool thread and calls the presenter's loaders one after another in the
        /// order written. Only the margin statistics label at the end is updated here, and it goes
        /// through BeginInvoke because it touches a control.
        /// </summary>
        private void InitBaseData()
        {
            //查询资产信息
            this.presenter.LoadCreditRealTimeInfo();
    
            //查询信用账户信息
            presenter.LoadCreditInfo();

            //查询负债信息
            presenter.LoadCreditDebts();

            //查询划拨
            presenter.LoadCreditTransfer();

            //查询委托
            presenter.LoadCreditOrders();

            //查询持仓
            presenter.LoadCreditPositions();
            //查询可融资券

            presenter.LoadCreditPositionQuota();
            //查询余额表
            char ccy = '\0';

            // The fund transfer detail query needs the account ID and currency from the credit
            // asset, so it is skipped when no asset is loaded; the '3' argument is passed as
            // given.
            var oCF = presenter.GetCreditAsset();
            if (oCF != null)
            {
                ccy = oCF.CurrencyID;
                presenter.CreditReqQryFundTransferDetail(oCF.AccountID, '3', ccy);
            }

            Jallazo.Common.MetaData.MarginStatisticsData mergin = presenter.GetMarinStatisticsData();
            // The label is updated only when the statistics have at least one entry.
            if (mergin != null && mergin.data != null && mergin.data.Count > 0)
            {
                this.BeginInvoke(new EventHandler(delegate
                {
                    // The last entry of mergin.data is shown. indexValue is parsed as a double,
                    // truncated to a whole number, and the last eight digits are dropped so the
                    // figure reads in units of 亿. For example, "1234567890123" becomes "12345" and
                    // shows as "12345亿"; fewer than nine digits show as "0亿".
                    var tmpstr = ((long)double.Parse(mergin.data[mergin.data.Count - 1].indexValue)).ToString();
                    string valStr = (long.Parse(tmpstr) / 100000000).ToString();
                    this.lblTradingDay.Text = mergin.data[mergin.data.Count - 1].tradeDate + "   "+ valStr + "亿";
                    // magginData is assigned on the UI thread together with the label text.
                    this.magginData = mergin;
                }));
            }
        }

        //检查直接填报市价单类型
        private ApiStockTimeConditionType CheckDirectFillMarketOrderType(int productId)
        {
            // Creates a new ToradOrderCheckPresenter on each call and returns its result
            // unchanged.
            return new ToradOrderCheckPresenter().CheckDirectFillMarketOrderType(productId);
        }

        /// <summary>
        /// Runs after a collateral security is picked. It shows the security's name, then fills the
        /// position labels and the transfer tip according to the direction chosen by chkDbp_In. Any
        /// exception, including a failed cast, is discarded, so the labels may be left partly
        /// updated.
        /// </summary>
        private void LueDbpSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (this.LKDbpCreditSecurity == null)
            {
                this.labelTransferTips.Text = "";
                return;
            }

            try
            {                
                AppCreditSecurityData security = (AppCreditSecurityData)LKDbpCreditSecurity;
                this.lblDbp_SecurityName.Text = security.SecurityName;
                if (chkDbp_In.Checked)
                {
                    // For a transfer into the credit account, the position comes from a presenter
                    // query instead of the cached credit positions.
                    presenter.QueryStockPosition(security.SecurityID, security.ExchangeID, security.MarketID);

                    //信用 调入（信用账户方向）
                    this.labelTransferTips.Text = "调出 普通账户 " + Global.LoginedCreditAccountId + " " + MtpNodeManger.Dft.CurCRTNode.nodeName + "\r\n调入 两融账户 " + Global.LoginedCreditAccountId +" " + MtpNodeManger.Dft.CurCRTNode.nodeName;

                }
                else
                {
                    //非信用 调出（信用账户方向）
                    this.lblDbp_SecurityPosition.Text = "0股";
                    // Both labels start at "0股" so a security with no credit position shows zero
                    // and not the previous value.
                    this.lblDbp_SecurityPositionFrozen.Text = "0股";
                    // Matches the cached credit position by DispPrmKey against the security's
                    // PrmKey; the first match is used.
                    AppCreditPositionData creditPos = m_CreditPositionSrc.Find(x => x.DispPrmKey == security.PrmKey);
                    if (creditPos != null)
                    {
                        this.lblDbp_SecurityPosition.Text = string.Format("{0}股", creditPos.CurrentPosition);
                        // Frozen volume is the history frozen plus today's frozen; for example,
                        // 100 and 200 show as "300股".
                        this.lblDbp_SecurityPositionFrozen.Text = string.Format("{0}股", (creditPos.HistoryPosFrozen + creditPos.TodayBSPosFrozen));
                    }

                    this.labelTransferTips.Text = "调入 普通账户 " + Global.LoginedCreditAccountId + " " + MtpNodeManger.Dft.CurCRTNode.nodeName + "\r\n调出 两融账户 " + Global.LoginedCreditAccountId + " " + MtpNodeManger.Dft.CurCRTNode.nodeName;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Can be called from any thread, because the label updates are posted to the UI thread
        /// with BeginInvoke. volume fills the position label and volume2 fills the frozen label.
        /// </summary>
        public void UpdateCollteralAvailableVolume(string securityID, char exchangeID, int volume, int volume2)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                this.lblDbp_SecurityPosition.Text = string.Format("{0}股", volume);
                this.lblDbp_SecurityPositionFrozen.Text = string.Format("{0}股", volume2);
            }));
        }
        #endregion

        #region 担保品范围改变查询券种
        /// <summary>
        /// Each tab change sends a fresh query for the page shown. Both debt pages call
        /// QueryCreditDebt, and any other page sends no query.
        /// </summary>
        void DebtBuyTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            if (debtBuyTabPanel.SelectedPage == pgAvailableCreditSecurity)
            {
                presenter.QueryCreditPositionQuota();
            }
            else if (debtBuyTabPanel.SelectedPage == pgDebtBuyDebt)
            {
                presenter.QueryCreditDebt();
            }
            else if (debtBuyTabPanel.SelectedPage == pgDebtSellDebt)
            {
                presenter.QueryCreditDebt();
            }
        }
        #endregion
    }
}
