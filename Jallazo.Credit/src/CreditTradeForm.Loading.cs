/*
 * Builds the credit trading form's position and order grids and runs its first data load.
 * initCrtPositionGui and initCrtOrderGui make grid columns from field/caption tables, bind each
 * grid to a BindingSource, and keep the columns in arrays. RunLoad later scans those arrays to
 * show or hide the InvestorID column. CreditTradeForm_Load creates the presenter once, loads
 * reference data and calls RunLoad. RunLoad clears every list, binding source and asset label,
 * then starts InitBaseData on a background thread, whose control updates are posted back with
 * BeginInvoke. The live-order grid adds a checkbox column, summarised into the select-all
 * controls, and a per-row button column that cancels, replaces or resubmits an order.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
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
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : DevExpress.XtraEditors.XtraForm, ICreditTrdaeView<CreditTradePresenter>
    {
        #region UI界面整体
        #region 持仓
        /// <summary>
        /// 初始化持仓表
        /// </summary>
        private void initCrtPositionGui()
        {
            // Applies the shared grid look first, then binds through a BindingSource typed to
            // AppCreditPositionData, so the grid knows the row type before any list is assigned.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtPosition);
            this.bsCrtPosition = new BindingSource();
            this.bsCrtPosition.DataSource = typeof(AppCreditPositionData);
            this.gridCrtPosition.DataSource = this.bsCrtPosition;
            // Each tuple is field name, caption and an optional .NET numeric format string; an
            // empty third item keeps the default display. For example "f2" shows 1234.5 as
            // 1234.50, "f3" shows three decimals, and "P2" shows 0.1234 as 12.34%.
            var GCIDPropertiesPair = new List<Tuple<string, string, string>>
            {
                Tuple.Create("InvestorID","客户号",""),
                Tuple.Create("ShareholderID","股东代码",""),
                Tuple.Create("SecurityID","代码",""),
                Tuple.Create("SecurityName","名称",""),
                Tuple.Create("ExchangeChn","交易所",""),
                Tuple.Create("MarketValue","市值","f2"),
                Tuple.Create("FloatingProfit","浮动盈亏","f2"),
                Tuple.Create("ProfitRatio","盈亏比例","P2"),
                Tuple.Create("AvailablePosition","可用持仓",""),
                Tuple.Create("CurrentPosition","当前持仓",""),
                Tuple.Create("PositionCostPrice","开仓成本","f3"),
                Tuple.Create("LastPrice","当前价格","f3"),
                Tuple.Create("ServerId","节点号",""),
            };
            // Existing columns are cleared so the grid holds only the columns built here.
            // gcCrtPosition keeps them in table order so RunLoad can find InvestorID by FieldName.
            this.gridViewCrtPosition.Columns.Clear();
            this.gcCrtPosition = new GridColumn[GCIDPropertiesPair.Count];
            int colCnt = GCIDPropertiesPair.Count;
            for (int j = 0; j < colCnt; j++)
            {
                this.gcCrtPosition[j] = new GridColumn();
                this.gridViewCrtPosition.Columns.Add(this.gcCrtPosition[j]);
                this.gcCrtPosition[j].Visible = true;
                // Position columns are read-only; every value comes from the loaded data.
                this.gcCrtPosition[j].OptionsColumn.AllowEdit = false;
                this.gcCrtPosition[j].FieldName = GCIDPropertiesPair[j].Item1;
                this.gcCrtPosition[j].Caption = GCIDPropertiesPair[j].Item2;
                if (!string.IsNullOrEmpty(GCIDPropertiesPair[j].Item3))
                {
                    this.gcCrtPosition[j].DisplayFormat.FormatType = FormatType.Numeric;
                    this.gcCrtPosition[j].DisplayFormat.FormatString = GCIDPropertiesPair[j].Item3;
                }
                if(this.gcCrtPosition[j].FieldName.Equals("ProfitRatio"))
                {
                    this.gcCrtPosition[j].DisplayFormat.FormatString = "P2";
                    this.gcCrtPosition[j].DisplayFormat.FormatType = FormatType.Numeric;
                }
                // Header and cell text are right-aligned for every column, text fields included.
                this.gcCrtPosition[j].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                this.gcCrtPosition[j].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
        }
        #endregion 持仓
        #region 委托
        /// <summary>
        /// 初始化委托表
        /// </summary>
        private void initCrtOrderGui()
        {
            #region 历史委托
            // History order grid: same pattern as the position grid, but with two-item tuples and
            // no display formats.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtOrder);
            this.bsCrtOrder = new BindingSource();
            this.bsCrtOrder.DataSource = typeof(AppCreditOrderData);
            this.gridCrtOrder.DataSource = this.bsCrtOrder;
            var GCIDPropertiesPair = new List<Tuple<string, string>>
            {
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("DirectionStr","方向"),
                Tuple.Create("CreditQuotaTypeStr","头寸类型"),
                Tuple.Create("VolumeTotalOriginal","委托数量"),
                Tuple.Create("PirceStr","委托价"),
                Tuple.Create("VolumeTraded","已成交数量"),
                Tuple.Create("VolumeUnsettled","未成交数量"),
                Tuple.Create("InsertTime","委托时间"),
                Tuple.Create("OrderStatusStr","当前状态"),
                Tuple.Create("StatusMsg","消息"),
                Tuple.Create("ServerId","节点号"),
            };
            this.gridViewCrtOrder.Columns.Clear();
            this.gcCrtOrder = new GridColumn[GCIDPropertiesPair.Count];
            int colCnt = GCIDPropertiesPair.Count;
            for (int j = 0; j < colCnt; j++)
            {
                this.gcCrtOrder[j] = new GridColumn();
                this.gridViewCrtOrder.Columns.Add(this.gcCrtOrder[j]);
                this.gcCrtOrder[j].Visible = true;
                this.gcCrtOrder[j].OptionsColumn.AllowEdit = false;
                this.gcCrtOrder[j].FieldName = GCIDPropertiesPair[j].Item1;
                this.gcCrtOrder[j].Caption = GCIDPropertiesPair[j].Item2;
                this.gcCrtOrder[j].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                this.gcCrtOrder[j].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // InsertTime sorts by its underlying value in descending order, so the latest
                // order is on top. Because of this sort, row handles do not match list indexes,
                // which GridViewCrtLiveOrder_CustomRowCellEdit accounts for.
                if ("InsertTime" == this.gcCrtOrder[j].FieldName)
                {
                    this.gcCrtOrder[j].SortMode = ColumnSortMode.Value;
                    this.gcCrtOrder[j].SortOrder = ColumnSortOrder.Descending;
                }
            }
            #endregion 历史委托

            #region 当日委托_融资融券

            // Live order grid: the history columns plus a leading IsSelected checkbox column and
            // an action button column added after the loop.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtLiveOrder);
            this.bsCrtLiveOrder = new BindingSource();
            this.bsCrtLiveOrder.DataSource = typeof(AppCreditOrderData);
            this.gridCrtLiveOrder.DataSource = this.bsCrtLiveOrder;
            var GCIDPropertiesPairLiveOrder = new List<Tuple<string, string>>
            {
                Tuple.Create("IsSelected", " "),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("DirectionStr","方向"),
                Tuple.Create("CreditQuotaTypeStr","头寸类型"),
                Tuple.Create("VolumeTotalOriginal","委托数量"),
                Tuple.Create("PirceStr","委托价"),
                Tuple.Create("VolumeTraded","已成交数量"),
                Tuple.Create("VolumeUnsettled","未成交数量"),
                Tuple.Create("InsertTime","委托时间"),
                Tuple.Create("OrderStatusStr","当前状态"),
                Tuple.Create("StatusMsg","消息"),
                Tuple.Create("ServerId","节点号"),
            };
            this.gridViewCrtLiveOrder.Columns.Clear();
            this.gcCrtLiveOrder = new GridColumn[GCIDPropertiesPairLiveOrder.Count];
            int colCnt1 = GCIDPropertiesPairLiveOrder.Count;
            for (int j = 0; j < colCnt1; j++)
            {
                this.gcCrtLiveOrder[j] = new GridColumn();
                this.gridViewCrtLiveOrder.Columns.Add(this.gcCrtLiveOrder[j]);
                this.gcCrtLiveOrder[j].Visible = true;
                // Only the IsSelected column is editable, so a click in any other data cell never
                // enters edit mode.
                this.gcCrtLiveOrder[j].OptionsColumn.AllowEdit = (GCIDPropertiesPairLiveOrder[j].Item1.Equals("IsSelected"));

                if (GCIDPropertiesPairLiveOrder[j].Item1.Equals("IsSelected"))
                {
                    // The checkbox editor's CheckedChanged goes to
                    // RepositoryItemCheckEdit_CheckedChanged, which flips the row's IsSelected and
                    // refreshes the select-all controls.
                    var ritemCkEdit = new RepositoryItemCheckEdit();
                    ritemCkEdit.CheckedChanged += RepositoryItemCheckEdit_CheckedChanged;
                    this.gcCrtLiveOrder[j].ColumnEdit = ritemCkEdit;
                }

                this.gcCrtLiveOrder[j].FieldName = GCIDPropertiesPairLiveOrder[j].Item1;
                this.gcCrtLiveOrder[j].Caption = GCIDPropertiesPairLiveOrder[j].Item2;
                this.gcCrtLiveOrder[j].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                this.gcCrtLiveOrder[j].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                if ("InsertTime" == this.gcCrtLiveOrder[j].FieldName)
                {
                    this.gcCrtLiveOrder[j].SortMode = ColumnSortMode.Value;
                    this.gcCrtLiveOrder[j].SortOrder = ColumnSortOrder.Descending;
                }
            }
            #region actionColumn
            // The action column has no FieldName, so it is unbound and only hosts the button
            // editor below. Its fixed width of 140 fits the buttons.
            gcCrtLiveOrder_Action = new GridColumn();
            this.gridViewCrtLiveOrder.Columns.Add(gcCrtLiveOrder_Action);
            gcCrtLiveOrder_Action.Width = 140;
            gcCrtLiveOrder_Action.Visible = true;
            gcCrtLiveOrder_Action.OptionsColumn.AllowEdit = true;
            gcCrtLiveOrder_Action.Caption = "操作";
            gcCrtLiveOrder_Action.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcCrtLiveOrder_Action.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            #endregion
            #region actionEditor
            // Default buttons are removed first so the editor shows only the three buttons added
            // below.
            ribeCrtLiveOrder_Action = new RepositoryItemButtonEdit();
            ribeCrtLiveOrder_Action.Buttons.Clear(); //去除按钮

            this.gridCrtLiveOrder.RepositoryItems.Add(ribeCrtLiveOrder_Action);
            this.gcCrtLiveOrder_Action.ColumnEdit = ribeCrtLiveOrder_Action;
            ribeCrtLiveOrder_Action.AutoHeight = false;

            // Each button's Tag holds its action constant; LivingOrderActionEditor_ButtonClick
            // casts Tag to int and switches on it.
            var button_LO_cancel = new EditorButton { Caption = "撤单", Kind = ButtonPredefines.Glyph, Visible = true, Tag = ACTION_LO_CANCEL };
            var button_LO_replace = new EditorButton { Caption = "改单", Kind = ButtonPredefines.Glyph, Visible = true, Tag = ACTION_LO_REPLACE };
            var button_LO_trade = new EditorButton { Caption = "成交", Kind = ButtonPredefines.Glyph, Visible = true, Tag = ACTION_LO_TRADE };
            button_LO_cancel.Appearance.ForeColor = Color.Red;
            button_LO_replace.Appearance.ForeColor = ColorTranslator.FromHtml("#4A90E2");
            button_LO_trade.Appearance.ForeColor = Color.Gold;
            // The AddRange order fixes the indexes used below: 0 is trade, 1 is replace and 2 is
            // cancel.
            ribeCrtLiveOrder_Action.Buttons.AddRange(new EditorButton[] { button_LO_trade, button_LO_replace, button_LO_cancel });
            // DisableTextEditor leaves no editable text area, so a click in the cell can only hit
            // a button.
            ribeCrtLiveOrder_Action.TextEditStyle = TextEditStyles.DisableTextEditor;
            ribeCrtLiveOrder_Action.ButtonClick += LivingOrderActionEditor_ButtonClick;
            // CustomRowCellEdit chooses the editor row by row, picking between this editor and the
            // clone made below.
            gridViewCrtLiveOrder.CustomRowCellEdit += GridViewCrtLiveOrder_CustomRowCellEdit;

            #region set  ribeCrtLiveOrder_Action style
            ribeCrtLiveOrder_Action.BorderStyle = BorderStyles.NoBorder;
            ribeCrtLiveOrder_Action.ButtonsStyle = BorderStyles.Simple;

            // These Appearance colours replace the ForeColor values set when each button was
            // created.
            ribeCrtLiveOrder_Action.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
            ribeCrtLiveOrder_Action.Buttons[0].Appearance.ForeColor = Color.White;
            ribeCrtLiveOrder_Action.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
            ribeCrtLiveOrder_Action.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            ribeCrtLiveOrder_Action.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue;
            ribeCrtLiveOrder_Action.Buttons[1].Appearance.ForeColor = Color.White;
            ribeCrtLiveOrder_Action.Buttons[1].AppearanceHovered.BackColor = Color.Blue;
            ribeCrtLiveOrder_Action.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            ribeCrtLiveOrder_Action.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            ribeCrtLiveOrder_Action.Buttons[2].Appearance.ForeColor = Color.White;
            ribeCrtLiveOrder_Action.Buttons[2].AppearanceHovered.BackColor = Color.Gray;
            ribeCrtLiveOrder_Action.Buttons[2].AppearanceHovered.ForeColor = Color.White;

            #endregion set   ribeTodayOrder_Action style

            // Cloned after styling so the variant keeps the same colours. It shows replace (1) and
            // cancel (2) and hides the trade button (0).
            ribeCrtLiveOrder_ActionTrade = (RepositoryItemButtonEdit)ribeCrtLiveOrder_Action.Clone();
            ribeCrtLiveOrder_ActionTrade.Buttons[2].Visible = true;
            ribeCrtLiveOrder_ActionTrade.Buttons[1].Visible = true;
            ribeCrtLiveOrder_ActionTrade.Buttons[0].Visible = false;

            #endregion actionEditor

            #endregion 当日委托_融资融券
        }

        /// <summary>
        /// Handles a click on a live-order checkbox. It reads the focused row, toggles its
        /// IsSelected and then recounts the selection. If the focused row is not an
        /// AppCreditOrderData, nothing changes.
        /// </summary>
        private void RepositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            AppCreditOrderData todayEntrustPrice = this.gridViewCrtLiveOrder.GetRow(this.gridViewCrtLiveOrder.FocusedRowHandle) as AppCreditOrderData;
            if (todayEntrustPrice != null)
            {
                todayEntrustPrice.IsSelected = !todayEntrustPrice.IsSelected;
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// 点checkEdit控件修改状态时触发.更改显示状态
        /// </summary>
        private void DoChangeCKEStatus()
        {
            // Both handlers are detached while Checked is set in code, so
            // CeCheckAll_CheckedChanged and CeCheckOther_CheckedChanged do not react to these
            // changes. They are attached again at the end.
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;
            int nRow = this.gridViewCrtLiveOrder.RowCount;
            // An empty grid leaves the select-all controls as they are.
            if (nRow <= 0)
            {
                return;
            }
            int sum = 0;
            int sumChecked = 0;
            int sumUnChecked = 0;

            // Counts selected and unselected rows by visible row handle, so sum ends equal to
            // nRow.
            for (int i = 0; i < nRow; i++)
            {
                AppCreditOrderData rowLO = (AppCreditOrderData)this.gridViewCrtLiveOrder.GetRow(i);
                sum++;
                if (rowLO.IsSelected)
                {
                    sumChecked++;
                }
                else
                {
                    sumUnChecked++;
                }
            }

            // Mixed state, where some rows are selected and some are not: the select-all box is
            // checked but grey. Example: 3 rows with 1 selected give sumChecked 1 and sumUnChecked
            // 2, so only this branch runs.
            if (sumChecked > 0 && sumUnChecked > 0)
            {
                ceCheckAll.Checked = true;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                is_liveOrder_AllSelected = false;
            }

            // All rows selected, for example 3 of 3: the box is checked and gold, ceCheckOther is
            // cleared and is_liveOrder_AllSelected becomes true.
            if (sumChecked == sum)
            {
                ceCheckAll.Checked = true;
                ceCheckOther.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                is_liveOrder_AllSelected = true;
            }

            // No rows selected: the box is unchecked and gold. With nRow at least 1, exactly one
            // of the three branches runs.
            if (sumUnChecked == sum)
            {
                ceCheckAll.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                is_liveOrder_AllSelected = false;
            }
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
        }

        /// <summary>
        /// 用于切换可撤单状态下的按钮
        /// </summary>
        private void GridViewCrtLiveOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the action column gets a per-row editor; the other columns keep their own
            // editors.
            if (e.Column != gcCrtLiveOrder_Action)
            {
                return;
            }
            // The row handle is mapped to the data source index because the InsertTime sort makes
            // handle and list position differ. A negative index keeps the column's default editor.
            int index = this.gridViewCrtLiveOrder.GetDataSourceRowIndex(e.RowHandle);
            List<AppCreditOrderData> LOSource = this.bsCrtLiveOrder.DataSource as List<AppCreditOrderData>;
            if (index >= 0)
            {
                // Rows whose Direction is 'j' get the variant without the trade button; every
                // other row gets the three-button editor.
                if (LOSource[index].Direction == 'j')
                {
                    e.RepositoryItem = ribeCrtLiveOrder_ActionTrade;
                }
                else
                {
                    e.RepositoryItem = ribeCrtLiveOrder_Action;
                }
            }
        }

        /// <summary>
        /// 委托单操作按钮点击
        /// </summary>
        private void LivingOrderActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The order acted on is the first selected row, and the button's Tag selects the
                // action.
                int[] selectedRows = this.gridViewCrtLiveOrder.GetSelectedRows();
                int index = selectedRows[0];
                AppCreditOrderData pOrder = (AppCreditOrderData)this.gridViewCrtLiveOrder.GetRow(index);
                int actionType = (int)e.Button.Tag;

                switch (actionType)
                {
                    case ACTION_LO_CANCEL:
                        // Cancel passes the order to PresenterHelper.CreditOrderCancel.
                        PresenterHelper.CreditOrderCancel(pOrder);
                        break;
                    case ACTION_LO_REPLACE:
                        // Replace looks up the credit asset for the order's ServerId and opens the
                        // replace dialog modally, passing -1 as the third argument.
                        AppCreditTradingAccountData curCreditAsset = presenter.GetCreditAssetByServerID(pOrder.ServerId);
                        XtraToraReplaceForm dlh = new XtraToraReplaceForm(pOrder, curCreditAsset, -1); //改单窗口
                        dlh.ShowDialog();
                        break;
                    case ACTION_LO_TRADE:
                        // Trade asks for confirmation first. A non-empty string returned by
                        // PresenterHelper.CreditOrderTradeByMarket is shown as an error.
                        if (MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            string strError = PresenterHelper.CreditOrderTradeByMarket(pOrder, '\0', -1, "");
                            if (!string.IsNullOrEmpty(strError))
                            {
                                MessageBox.Show(strError);
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including the one thrown when no row is selected and
                // selectedRows[0] is read, is shown in a message box and not rethrown.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion 委托
        #endregion UI界面整体
        #region Event
        /// <summary>
        /// Setup runs only while presenter is null, so later calls such as CreditTradeForm_CmdtLoad
        /// do nothing once a presenter exists.
        /// </summary>
        private void CreditTradeForm_Load(object sender, EventArgs e)
        {
            if (this.presenter == null)
            {
                // The presenter is created after this call but before every load, because the
                // loads, RunLoad and the instrument handler all use it.
                UpdateRepayControlContent();
                //创建交易presenter
                this.presenter = new CreditTradePresenter(this);
                //加载证券
                List<AppCreditSecurityData> creditSecuritySrc = this.presenter.LoadCreditSecuritySrc();
                //加载融资融券标对应的证券
                if (creditSecuritySrc != null)
                {
                    UpdateCreditLkSecuritySrc(creditSecuritySrc);
                }
                // Later instrument updates reload the security list through ReloadInstrumentData.
                // The handler is attached each time a presenter is created here.
                InstrumentDataUpdatePresenter.Instance.creditupdateInstrument += ReloadInstrumentData;
                //加载利率
                this.presenter.LoadCreditInterestRate();
                // 券商负债证券默认配置
                this.presenter.LoadCreditBrokerSecurity();
                // RunLoad starts the background load. The view, node and visibility steps that
                // follow run on the UI thread without waiting for that load.
                RunLoad();
                RecoverLastView();
                UpdateNodeSource();
                SetControlVisibility();
                SetNodeColVisible();
            }
        }

        /// <summary>
        /// Restores the view type stored in Common.Global. When it is 0, LcChangeDisplay_Click is
        /// first invoked with null arguments, then ChangeView(curViewType, false) runs in every
        /// case.
        /// </summary>
        private void RecoverLastView()
        {
            curViewType = Common.Global.CurViewType;
            if (curViewType == 0)
            {
                LcChangeDisplay_Click(null, null);
            }
            ChangeView(curViewType, false);
        }

        /// <summary>
        /// Same security reload as in CreditTradeForm_Load; a null list leaves the current lookup
        /// source unchanged.
        /// </summary>
        private void ReloadInstrumentData()
        {
            //加载融资融券标对应的证券
            List<AppCreditSecurityData> creditSecuritySrc = this.presenter.LoadCreditSecuritySrc();
            if (creditSecuritySrc != null)
            {
                UpdateCreditLkSecuritySrc(creditSecuritySrc);
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        public void CreditTradeForm_CmdtLoad()
        {
            // Re-enters the load handler with a null sender and null args; see the presenter null
            // check there.
            CreditTradeForm_Load(null, null);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private void RunLoad()
        {
            // Without a presenter nothing is loaded, and the lists and grids are left untouched.
            if (this.presenter == null)
            {
                return;
            }
            //1.清空数据
            this.m_CreditOrderSrc.Clear();
            // Clears the cached lists, detaches every grid binding and blanks the asset labels, so
            // no stale rows or figures show while new data loads.
            this.m_CreditPositionSrc.Clear();
            this.m_CreditDebtSrc.Clear();
            this.CreidTransFundList.Clear();
            this.bsCrtOrder.DataSource = null;
            this.bsCrtLiveOrder.DataSource = null;
            this.bsCrtBuyDebt.DataSource = null;
            this.bsCrtSellDebt.DataSource = null;
            this.bsCrtPosition.DataSource = null;
            this.bsCrtPostQuota.DataSource = null;
            this.bsCrtRepayTransfer.DataSource = null;
            this.appCreditTransfundDataBingdingSouce.DataSource = null;
            this.clearCreditAsset();
            //2加载基础数据
            Task.Run(InitBaseData);
            // InitBaseData was started on a thread-pool thread and is not awaited, so this code
            // runs at once. InvestorID is shown in the live order, history order and position
            // grids only when ContinsMoreShareHolder is true for the credit asset type. These
            // loops need the column arrays built by initCrtOrderGui and initCrtPositionGui.
            bool isShowShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.CREDIT);
            foreach (var gcCrtLiveOrder in gcCrtLiveOrder)
            {
                if (gcCrtLiveOrder.FieldName == "InvestorID")
                {
                    gcCrtLiveOrder.Visible = isShowShareHolder;
                }
            }
            foreach (var item in gcCrtOrder)
            {
                if (item.FieldName == "InvestorID")
                {
                    item.Visible = isShowShareHolder;
                }
            }
            foreach (var gcCrtPosition in gcCrtPosition)
            {
                if (gcCrtPosition.FieldName == "InvestorID")
                {
                    gcCrtPosition.Visible = isShowShareHolder;
                }
            }
        }

        /// <summary>
        /// Blanks every total and two-side figure label so values from before a reload do not
        /// remain.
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
        /// Runs off the UI thread. The presenter loads are issued in a fixed order: real-time info,
        /// account info, debts, transfers, orders, positions and position quotas.
        /// </summary>
        private void InitBaseData()
        {
            //2.2请求持仓，资金，订单
            this.presenter.LoadCreditRealTimeInfo();
            this.presenter.LoadCreditInfo();
            this.presenter.LoadCreditDebts();
            this.presenter.LoadCreditTransfer();
            this.presenter.LoadCreditOrders();
            this.presenter.LoadCreditPositions();
            this.presenter.LoadCreditPositionQuota();

            // 可查询账户可转资金 和  系统可转到息账户最大可转资金
            char curencyid = '\0';
            // The fund transfer detail query is sent only when an asset exists for CurrentNodeID,
            // and it uses that asset's AccountID and CurrencyID.
            AppCreditTradingAccountData accountData = this.presenter.GetCreditAssetByServerID(this.CurrentNodeID);
            if (accountData != null)
            {
                curencyid = accountData.CurrencyID;
                this.presenter.CreditReqQryFundTransferDetail(accountData.AccountID, '3', curencyid);
            }

            // The last margin statistics entry is formatted through BeginInvoke, because this
            // method runs on a background thread and labels must change on the UI thread.
            MarginStatisticsData mergin = this.presenter.GetMarinStatisticsData();
            if (mergin != null && mergin.data != null && mergin.data.Count > 0)
            {
                this.BeginInvoke((EventHandler)((a, b) =>
                {
                    // indexValue is parsed as a double, truncated to a long, then integer-divided
                    // by 100000000 to show it in units of 亿 (10^8). Example: "523456789012.7"
                    // becomes 523456789012, then 5234, shown after the trade date as "5234亿".
                    string _shiji = ((long)double.Parse(mergin.data[mergin.data.Count - 1].indexValue)).ToString();
                    string shiji = (long.Parse(_shiji) / 100000000).ToString();
                    lblTradingDay.Text = mergin.data[mergin.data.Count - 1].tradeDate + "   " + shiji + "亿";
                    this.magginData = mergin;
                }));
            }
        }

        /// <summary>
        /// Creates a new ToradOrderCheckPresenter on each call and returns its result for
        /// productId; the local name hides the form's presenter field.
        /// </summary>
        private ApiStockTimeConditionType CheckDirectFillMarketOrderType(int productId)
        {
            ToradOrderCheckPresenter presenter = new ToradOrderCheckPresenter();
            return presenter.CheckDirectFillMarketOrderType(productId);
        }

        private void LueDbpSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // With no security chosen, the transfer tip is cleared and the position labels keep
            // their text.
            if (LKDbpCreditSecurity == null)
            {
                this.labelTransferTips.Text = "";
                return;
            }
            // Any exception in this block is swallowed, leaving whatever label text was already
            // set.
            try
            {
                AppCreditSecurityData security = LKDbpCreditSecurity;
                this.lblDbp_SecurityName.Text = security.SecurityName;
                // When chkDbp_In is checked, the stock position query goes to the presenter, and
                // UpdateCollteralAvailableVolume writes the same two labels. The tip shows a move
                // out of the ordinary account into the credit account.
                if (chkDbp_In.Checked)
                {
                    this.presenter.QueryStockPosition(security.SecurityID, security.ExchangeID, security.MarketID);
                    this.labelTransferTips.Text = $"调出 普通账户 {Common.Global.LoginedCreditAccountId} {MtpNodeManger.Dft.CurCRTNode.nodeName}\r\n调入 两融账户 {Common.Global.LoginedCreditAccountId} {MtpNodeManger.Dft.CurCRTNode.nodeName}";
                }
                else
                {
                    // Otherwise the labels default to 0股 and are filled from the cached credit
                    // position whose DispPrmKey equals the security's PrmKey. The frozen amount is
                    // HistoryPosFrozen plus TodayBSPosFrozen; for example 300 + 200 shows 500股.
                    // The tip shows the reverse direction.
                    this.lblDbp_SecurityPosition.Text = "0股";
                    this.lblDbp_SecurityPositionFrozen.Text = "0股";
                    var pos = m_CreditPositionSrc.Find(x => x.DispPrmKey == security.PrmKey);
                    if (pos != null)
                    {
                        this.lblDbp_SecurityPosition.Text = string.Format("{0}股", pos.CurrentPosition);
                        this.lblDbp_SecurityPositionFrozen.Text = string.Format("{0}股", pos.HistoryPosFrozen + pos.TodayBSPosFrozen);
                    }
                    this.labelTransferTips.Text = $"调入 普通账户 {Common.Global.LoginedCreditAccountId} {MtpNodeManger.Dft.CurCRTNode.nodeName}\r\n调出 两融账户 {Common.Global.LoginedCreditAccountId} {MtpNodeManger.Dft.CurCRTNode.nodeName}";
                }

            }
            catch { }
        }


        /// <summary>
        /// Can be called from any thread, since BeginInvoke posts the label update to the UI
        /// thread. volume is shown as the position and volume2 as the frozen amount.
        /// </summary>
        public void UpdateCollteralAvailableVolume(string securityID, char exchangeID, int volume, int volume2)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                this.lblDbp_SecurityPosition.Text = string.Format("{0}股", volume);
                this.lblDbp_SecurityPositionFrozen.Text = string.Format("{0}股", volume2);
            }));
        }
        /// <summary>
        /// Each tab runs its own query when selected. The available credit security page queries
        /// position quotas, and both debt pages issue the same QueryCreditDebt.
        /// </summary>
        private void DebtBuyTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            if (this.debtBuyTabPanel.SelectedPage == this.pgAvailableCreditSecurity)
            {
                this.presenter.QueryCreditPositionQuota();
            }
            else if (this.debtBuyTabPanel.SelectedPage == this.pgDebtBuyDebt)
            {
                // 待还款可买证券的信用证券
                this.presenter.QueryCreditDebt();
            }
            else if (this.debtBuyTabPanel.SelectedPage == this.pgDebtSellDebt)
            {
                // 待还款可卖证券的信用证券
                this.presenter.QueryCreditDebt();
            }
        }
        #endregion
    }
}
