/*
 * Drives the credit order form's position-quota grid, its credit transfer grid and a few status
 * labels. The init methods build each grid's columns in code and bind them to a BindingSource
 * typed to the row class. Presenter callbacks (UpdateCreditPositionQuotas, UpdateCreditTransfers,
 * UpdateOrderActionCount) replace the grid data while keeping row check marks by PrmKey. User
 * actions (check boxes, double-clicks, row buttons, batch and reload buttons) either update the
 * order-input view or call the presenter. Shared state includes the all-selected flags,
 * m_PositionQuotaData, which GetCreiteSellVolume reads, and the reused batch collateral form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common4;
using Jallazo.Framework;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Binding source for the quota grid; it starts with a Type as DataSource so the grid knows
        /// the row shape before any list arrives, and UpdateCreditPositionQuotas later reads it
        /// back as a List to recover check states.
        /// </summary>
        BindingSource bsCrtPostQuota;
        /// <summary>
        /// Must run before UpdateCreditPositionQuotas, which dereferences bsCrtPostQuota without a
        /// null check.
        /// </summary>
        private void initCrtPostQuotaGui()
        {
            #region GridControl初始化
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtPostQuota);
            bsCrtPostQuota = new BindingSource();
            Type dataType = typeof(AppCreditPositionQuotaData);
            bsCrtPostQuota.DataSource = dataType;
            gridCrtPostQuota.DataSource = bsCrtPostQuota;
            // Each tuple is (bound property, header caption, display format); an empty format
            // leaves the column unformatted.
            var colCfg = new Tuple<string, string, string>[] {
                                                            new Tuple<string,string,string>("IsSelected", " ","" ),
                                                            new Tuple<string,string,string>("SecurityID", "代码","" ),
                                                            new Tuple<string,string,string>("SecurityName", "名称","" ),
                                                            new Tuple<string,string,string>("ExchangeChn", "市场","" ),
                                                            new Tuple<string,string,string>("CreditQuotaTypeStr", "头寸类型","" ),
                                                            new Tuple<string,string,string>("TotalVolume", "总可融","" ),
                                                            new Tuple<string,string,string>("ConsumeVolume", "已融出","" ),
                                                            new Tuple<string,string,string>("FrozenVolume", "当日冻结","" ),
                                                            new Tuple<string,string,string>("LiveVolume", "可用","" ),
                                                            new Tuple<string,string,string>("FeeRate", "融券费率","P2" ),
                                                            new Tuple<string,string,string>("ExpireDate", "到期日期","" ),

                                                        };
            // Clearing first drops any designer or earlier columns so only the configured set, in
            // this order, is shown.
            gridViewCrtPostQuota.Columns.Clear();
            var columns = new GridColumn[colCfg.Length];
            for (int i = 0; i < colCfg.Length; i++)
            {
                columns[i] = new GridColumn();
                gridViewCrtPostQuota.Columns.Add(columns[i]);
                columns[i].Visible = true;

                // Only the check-box column is editable; every data column stays read-only so the
                // grid works as a viewer with a selection column.
                if ("IsSelected".Equals(colCfg[i].Item1) == true)
                {
                    columns[i].OptionsColumn.AllowEdit = true;
                    columns[i].Width = 20;
                    RepositoryItemCheckEdit edt = new RepositoryItemCheckEdit();
                    // The editor's CheckedChanged drives the flag change and the header check-box
                    // refresh through RspPostQuotaEdit_CheckedChanged.
                    edt.CheckedChanged += new EventHandler(RspPostQuotaEdit_CheckedChanged);
                    columns[i].ColumnEdit = edt;
                }
                else
                {
                    columns[i].OptionsColumn.AllowEdit = false;
                }

                // FieldName must match a public property of AppCreditPositionQuotaData, or the
                // column shows nothing.
                columns[i].FieldName = colCfg[i].Item1;
                columns[i].Caption = colCfg[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // A non-empty format is applied as numeric, so FeeRate with "P2" shows 0.0123 as a
                // percentage with two decimals.
                if (string.IsNullOrEmpty(colCfg[i].Item3) == false)
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = colCfg[i].Item3;
                }

            }
            #endregion
        }

        /// <summary>
        /// Handles a click on a quota row's check box: it flips the bound item's IsSelected through
        /// the focused row and recomputes the check-all state.
        /// </summary>
        private void RspPostQuotaEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Locks on the grid view object, so it is serialized with any other code that takes
            // the same lock.
            lock (gridViewCrtPostQuota)
            {
                // Resolves the row through the grid view and binding source; when no row is
                // resolved, nothing is flipped and the check-all state is left as is.
                var t_data = XtraGridHelper.GetSelectedData<AppCreditPositionQuotaData>(gridViewCrtPostQuota, bsCrtPostQuota);
                if (t_data != null)
                {
                    t_data.IsSelected = !t_data.IsSelected;
                    DoChangePositionQuotaCKEStatus();
                }
            }
        }

        /// <summary>
        /// Recomputes the tri-state look of the check-all box from the selection counts, either
        /// over the passed list or, when postData is null, over the rows the grid view currently
        /// shows.
        /// </summary>
        private void DoChangePositionQuotaCKEStatus(List<AppCreditPositionQuotaData> postData = null)
        {
            // The check-all and reverse handlers are detached while Checked is set in code, so
            // these updates do not run the user-action handlers and re-select rows.
            cePQCheckAll.CheckedChanged -= CePQCheckAll_CheckedChanged;
            cePQCheckReverse.CheckedChanged -= CePQCheckReverse_CheckedChanged;

            // t_sltCnt counts checked rows, t_unlt unchecked ones and t_total all rows, so
            // t_sltCnt + t_unlt always equals t_total.
            int t_sltCnt = 0;
            int t_total = 0;
            int t_unlt = 0;
            if (postData != null)
            {
                for (int i = 0; i < postData.Count; i++)
                {
                    // postData is already typed, so the cast yields the same item; a null item
                    // here would throw on IsSelected.
                    var t_eitem = postData[i] as AppCreditPositionQuotaData;
                    t_total++;
                    if (t_eitem.IsSelected)
                    {
                        t_sltCnt++;
                    }
                    else
                    {
                        t_unlt++;
                    }
                }
            }
            else
            {
                // RowCount counts the rows shown by the view, so filtered-out rows are not
                // counted.
                var count = gridViewCrtPostQuota.RowCount;
                // With no visible rows the method leaves here, before the handlers are attached
                // again.
                if (count <= 0)
                { return; }

                for (int idx = 0; idx < count; idx++)
                {
                    var t_eitem = gridViewCrtPostQuota.GetRow(idx) as AppCreditPositionQuotaData;
                    t_total++;
                    if (t_eitem.IsSelected)
                    {
                        t_sltCnt++;
                    }
                    else
                    {
                        t_unlt++;
                    }
                }
            }

            // Mixed case, e.g. 2 of 3 checked: the box stays checked but gray, and the
            // all-selected flag is cleared, so new rows arrive unchecked.
            if ((t_sltCnt > 0) && (t_unlt > 0))
            {
                cePQCheckAll.Checked = true;
                cePQCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                is_postQta_AllSelected = false;
            }

            // All checked, e.g. 3 of 3: gold checked box, reverse cleared, and new rows arrive
            // checked. With an empty postData list both this test and the next pass, so the box
            // ends unchecked.
            if (t_sltCnt == t_total)
            {
                //全选
                cePQCheckAll.Checked = true;
                cePQCheckReverse.Checked = false;
                cePQCheckAll.Properties.Appearance.ForeColor = Color.Gold;

                is_postQta_AllSelected = true;
            }

            // None checked, e.g. 0 of 3: gold unchecked box and new rows arrive unchecked.
            if (t_unlt == t_total)
            {
                //不选
                cePQCheckAll.Checked = false;
                cePQCheckAll.Properties.Appearance.ForeColor = Color.Gold;

                is_postQta_AllSelected = false;
            }

            cePQCheckAll.CheckedChanged += CePQCheckAll_CheckedChanged;
            cePQCheckReverse.CheckedChanged += CePQCheckReverse_CheckedChanged;
        }

        /// <summary>
        /// Button editor used for the row action column when the row's transfer can be withdrawn.
        /// </summary>
        RepositoryItemButtonEdit crtRepayTransferBtnEdt;
        GridColumn crtRepayTransferCol;
        /// <summary>
        /// Copy of the action editor with its only button hidden; CustomRowCellEdit assigns it to
        /// rows that cannot be withdrawn.
        /// </summary>
        RepositoryItemButtonEdit crtRepayTransferCancelBtnEdt;
        BindingSource bsCrtRepayTransfer;
        /// <summary>
        /// Builds the transfer grid, wires its three tool buttons and adds a trailing action column
        /// whose editor is picked per row.
        /// </summary>
        void initCrtRepayTransferGui()
        {
            #region  下部分委托信息
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtRepayTransfer);
            bsCrtRepayTransfer = new BindingSource();
            Type dataType = typeof(AppCreditTransferData);
            bsCrtRepayTransfer.DataSource = dataType;
            gridCrtRepayTransfer.DataSource = bsCrtRepayTransfer;

            ct_btn_cancelTransferAtOnce.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            ct_btn_cancelTransferAtOnce.MouseClick += Ct_btn_cancelTransferAtOnce_MouseClick;

            ct_btn_batchDBPTransferIn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            ct_btn_batchDBPTransferIn.MouseClick += Ct_btn_batchDBPTransferIn_MouseClick;

            ct_btn_batchDBPTransferOut.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // This button is wired through Click, while the other two use MouseClick, so it also
            // fires on keyboard activation.
            ct_btn_batchDBPTransferOut.Click += Ct_btn_batchDBPTransferOut_Click;
            // Pairs of (bound property of AppCreditTransferData, caption); unlike the quota grid,
            // no display formats are set here.
            var colCfg = new Tuple<string, string>[] {
                                                            new Tuple<string,string>("IsSelected", " " ),
                                                            new Tuple<string,string>("ServerId", "节点号" ),
												            new Tuple<string,string>("SecurityID", "代码" ),
                                                            new Tuple<string,string>("SecurityName", "名称" ),
                                                            new Tuple<string,string>("DirectionStr", "方向"),
                                                            new Tuple<string,string>("VolumeTotalOriginal", "数量"),
                                                            new Tuple<string,string>("CreditTransferStatusStr", "划转状态"),
                                                            new Tuple<string,string>("StatusMsg", "消息"),
                                                            new Tuple<string,string>("InsertTime", "时间"),

                                                        };
            gridViewCrtRepayTransfer.Columns.Clear();
            // The column array is kept in the class-level gcCrtRepayTransfer field rather than a
            // local variable, so other code can reach these columns later.
            gcCrtRepayTransfer = new GridColumn[colCfg.Length];
            for (int i = 0; i < colCfg.Length; i++)
            {
                gcCrtRepayTransfer[i] = new GridColumn();
                gridViewCrtRepayTransfer.Columns.Add(gcCrtRepayTransfer[i]);
                gcCrtRepayTransfer[i].Visible = true;

                if ("IsSelected".Equals(colCfg[i].Item1) == true)
                {
                    gcCrtRepayTransfer[i].OptionsColumn.AllowEdit = true;
                    gcCrtRepayTransfer[i].Width = 20;


                    RepositoryItemCheckEdit edt = new RepositoryItemCheckEdit();

                    // Toggling this check box flips the row flag and recomputes the transfer
                    // check-all state through RspCrtRepayTransferEdit_CheckedChanged.
                    edt.CheckedChanged += new EventHandler(RspCrtRepayTransferEdit_CheckedChanged);

                    gcCrtRepayTransfer[i].ColumnEdit = edt;
                }
                else
                {
                    gcCrtRepayTransfer[i].OptionsColumn.AllowEdit = false;
                }

                gcCrtRepayTransfer[i].FieldName = colCfg[i].Item1;
                gcCrtRepayTransfer[i].Caption = colCfg[i].Item2;
                gcCrtRepayTransfer[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcCrtRepayTransfer[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // Extra unbound "操作" column, added after the configured ones so it is always last; it
            // has no FieldName and shows only the button.
            crtRepayTransferCol = new GridColumn();
            gridViewCrtRepayTransfer.Columns.Add(crtRepayTransferCol);
            crtRepayTransferCol.Width = 60;
            crtRepayTransferCol.Visible = true;
            crtRepayTransferCol.OptionsColumn.AllowEdit = true;
            crtRepayTransferCol.Caption = "操作";
            crtRepayTransferCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            crtRepayTransferCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            crtRepayTransferBtnEdt = new RepositoryItemButtonEdit();
            crtRepayTransferBtnEdt.Buttons.Clear();
            // The editor is registered in the grid's RepositoryItems before use as a ColumnEdit,
            // so the grid owns it.
            gridCrtRepayTransfer.RepositoryItems.Add(crtRepayTransferBtnEdt);
            crtRepayTransferCol.ColumnEdit = crtRepayTransferBtnEdt;
            crtRepayTransferBtnEdt.AutoHeight = false;

            var editorButton = new EditorButton
            {
                Caption = "撤回",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true
            };
            editorButton.Appearance.ForeColor = Color.Gold;
            crtRepayTransferBtnEdt.Buttons.AddRange(new EditorButton[] { editorButton });

            // HideTextEditor leaves only the button visible in the cell, with no text box.
            crtRepayTransferBtnEdt.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            crtRepayTransferBtnEdt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(CrtRepayTransferBtnEdt_ButtonClick);
            crtRepayTransferBtnEdt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;


            crtRepayTransferBtnEdt.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // Buttons[0] is the "撤回" button added just above; these colors also carry over to the
            // clone below.
            crtRepayTransferBtnEdt.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            crtRepayTransferBtnEdt.Buttons[0].Appearance.ForeColor = Color.White;
            crtRepayTransferBtnEdt.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            crtRepayTransferBtnEdt.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            // The clone is taken after all styling, so both editors look the same and differ only
            // in whether the button is visible.
            crtRepayTransferCancelBtnEdt = crtRepayTransferBtnEdt.Clone() as RepositoryItemButtonEdit;
            crtRepayTransferCancelBtnEdt.Buttons[0].Visible = false;

            // Rows then get the visible or hidden button per row through the handler below.
            gridViewCrtRepayTransfer.CustomRowCellEdit += GridViewCrtRepayTransfer_CustomRowCellEdit;
            #endregion
        }

        /// <summary>
        /// Same pattern as the quota grid: it flips the focused row's IsSelected under a lock on
        /// the view and then refreshes the transfer check-all state.
        /// </summary>
        private void RspCrtRepayTransferEdit_CheckedChanged(object sender, EventArgs e)
        {
            lock (gridViewCrtRepayTransfer)
            {
                var t_data = XtraGridHelper.GetSelectedData<AppCreditTransferData>(gridViewCrtRepayTransfer, bsCrtRepayTransfer);
                if (t_data != null)
                {
                    t_data.IsSelected = !t_data.IsSelected;
                    DoChangeCrtTransferCKEStatus();
                }
            }
        }


        /// <summary>
        /// Withdraws transfers in one action through doCancelAllCrtTransfer, without asking the
        /// user first.
        /// </summary>
        private void Ct_btn_cancelTransferAtOnce_MouseClick(object sender, MouseEventArgs e)
        {
            doCancelAllCrtTransfer();
        }
      
        /// <summary>
        /// Picks the editor for each action cell: the visible withdraw button only for rows whose
        /// Direction is 'a' or 'b' and whose IsCanCancel() returns true, otherwise the clone with
        /// the hidden button.
        /// </summary>
        private void GridViewCrtRepayTransfer_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == crtRepayTransferCol)
            {
                try
                {
                    // Rows that are not AppCreditTransferData, such as group rows, keep the
                    // column's default editor.
                    if (!(gridViewCrtRepayTransfer.GetRow(e.RowHandle) is AppCreditTransferData data))
                    {
                        return;
                    }

                    if ((data.Direction == 'a' || data.Direction == 'b') && data.IsCanCancel())
                    {
                        e.RepositoryItem = crtRepayTransferBtnEdt;
                    }
                    else
                    {
                        e.RepositoryItem = crtRepayTransferCancelBtnEdt;
                    }
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Acts on the focused row, which is the row whose button was pressed, and checks
        /// IsCanCancel() again before asking the presenter to withdraw it.
        /// </summary>
        private void CrtRepayTransferBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (gridViewCrtRepayTransfer.GetRow(gridViewCrtRepayTransfer.FocusedRowHandle) is AppCreditTransferData t_data && t_data.IsCanCancel())
            {
                presenter.CancelCreditTransfer(t_data);
            }
        }

        /// <summary>
        /// Replaces the transfer grid content; a null or empty list leaves the current rows
        /// untouched, so this path never empties the grid.
        /// </summary>
        public void UpdateCreditTransfers(List<AppCreditTransferData> data)
        {
            if (data == null)
            { return; }

            if (data.Count == 0)
            { return; }

            // The update runs as a MethodInvoker handed to UpdateGuiByInvoker, so the binding
            // source is read and written only inside it.
            MethodInvoker updater = () =>
            {
                // Records the PrmKeys the user had unchecked in the old list. Only unchecked keys
                // are kept, so incoming rows with those keys stay unchecked and all others follow
                // is_clat_AllSelected.
                Dictionary<string, bool> _unselects = new Dictionary<string, bool>();
                if (bsCrtRepayTransfer != null && bsCrtRepayTransfer.DataSource != null)
                {
                    var olds = bsCrtRepayTransfer.DataSource as List<AppCreditTransferData>;
                    if (olds != null)
                    {
                        for (int i = 0; i < olds.Count; i++)
                        {
                            if (!olds[i].IsSelected)
                            {
                                _unselects[olds[i].PrmKey] = false;
                            }
                        }
                    }
                }

                IEnumerable<AppCreditTransferData> t_validData = null;
                // Keeps only Direction 'a' or 'b' rows whose CreditTransferStatus is not '4'; the
                // Where is lazy and is enumerated again by each ToList below.
                t_validData = data.Where(x => (x.Direction == 'a'
                                                    || x.Direction == 'b')
                                              && x.CreditTransferStatus != '4');


                if (t_validData != null)
                {
                    // ToList creates a new list, but its items are the same objects the later
                    // ToList yields, so names and flags set here reach the grid.
                    t_validData.ToList().ForEach(x =>
                    {
                        // The lookup key is "SecurityID.ExchangeIDStr"; when no credit security
                        // matches, the code is shown as the name.
                        var crt_security = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                        if (crt_security != null)
                        {
                            x.SecurityName = crt_security.SecurityName;
                        }
                        else
                        {
                            x.SecurityName = x.SecurityID;
                        }

                        // Example: the old list had key K unchecked and is_clat_AllSelected is
                        // true; incoming K stays unchecked, while a new key L becomes checked.
                        if (_unselects.ContainsKey(x.PrmKey))
                        {
                            x.IsSelected = false;
                        }
                        else
                        {
                            x.IsSelected = is_clat_AllSelected;
                        }
                    });
                    XtraGridHelper.UpdateDataSource(this, bsCrtRepayTransfer, t_validData.ToList(), gridViewCrtRepayTransfer);
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updater);
        }

        /// <summary>
        /// Double-clicking a quota row loads that security into the order input: it sets the
        /// direction, then the security, volume, price, market monitor and credit sell type, in
        /// that order.
        /// </summary>
        private void GridCrtPostQuota_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtPostQuota.SelectedRowsCount > 0)
            {
                // Uses the first selected row handle and maps it to a data-source index, because
                // the view's row order can differ from the binding source after sorting.
                var temprow = gridViewCrtPostQuota.GetSelectedRows()[0];
                var rowindx = gridViewCrtPostQuota.GetDataSourceRowIndex(temprow);
                if (rowindx >= 0)
                {
                    if (bsCrtPostQuota[rowindx] is AppCreditPositionQuotaData pOrder)
                    {
                        // The direction is switched before the security is loaded, so the input
                        // panel's later updates apply to that direction.
                        doSwitchDirection(TTORATstpDirectionType.ToraTstpDirectionUn);

                        // The security must be present in mCreditSecuritySrc with the same
                        // SecurityID and ExchangeID; if it is not, nothing is loaded after the
                        // direction switch.
                        var securityItem = mCreditSecuritySrc.Find(x => x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID);
                        if (securityItem != null)
                        {
                            creditOrderInputVw.UpdateSecurity(securityItem.PrmKey, securityItem);
                            mInterestedSecurity = securityItem;
                            UpdatePriceTick();
                            UpdateVolumeTip();

                            // The volume is prefilled with the quota's available (LiveVolume)
                            // amount.
                            creditOrderInputVw.UpdateVolume(pOrder.LiveVolume.ToString());

                            double lastpx = 0;
                            var mkt = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            if (mkt != null)
                            {
                                lastpx = mkt.LastPrice;
                                UpdatePriceInput(mkt, lastpx);
                            }

                            // monitorMarket always ends up non-null here; when no market data
                            // exists, a stub carrying only the security and exchange identifiers
                            // is used.
                            if (mkt != null)
                            {
                                monitorMarket = mkt;
                                monitorMarket.ExchangeChar = securityItem.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = securityItem.SecurityID;
                                monitorMarket.ExchangeId = securityItem.ExchangeIDStr;
                                monitorMarket.ExchangeChar = securityItem.ExchangeID;
                            }
                            // These flags are set before UpdateMarket so it treats the price as
                            // freshly chosen; mkt may be null at this call.
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(mkt);

                            creditOrderInputVw.UpdateCrtSellType(pOrder.CreditQuotaType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the latest quota list and rebinds the grid. Null or empty input is ignored, so
        /// the previous list and m_PositionQuotaData remain in use.
        /// </summary>
        public void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> data)
        {
            if (data == null)
            { return; }
            if (data.Count == 0)
            { return; }

            // m_PositionQuotaData is the list GetCreiteSellVolume searches, so it is replaced
            // whenever non-empty quota data arrives.
            m_PositionQuotaData = data;
            var olds = bsCrtPostQuota.DataSource as List<AppCreditPositionQuotaData>;
            // Unlike the transfer update, both checked and unchecked states are kept here, keyed
            // by PrmKey; a duplicate key keeps the last item's state.
            Dictionary<string, bool> t_slts = new Dictionary<string, bool>();
            if (olds != null)
            {
                t_slts = new Dictionary<string, bool>(olds.Count);
                olds.ForEach(x =>
                {
                    t_slts[x.PrmKey] = x.IsSelected;
                });
            }

            data.ForEach(x =>
            {
                // A name is looked up only when the incoming row has none, using the same
                // "SecurityID.ExchangeIDStr" key as the transfer rows.
                if (string.IsNullOrEmpty(x.SecurityName))
                {
                    var crt_security = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (crt_security != null)
                    {
                        x.SecurityName = crt_security.SecurityName;
                    }
                    else
                    {
                        x.SecurityName = x.SecurityID;
                    }
                }

                // Known keys keep their previous check state, while new keys take
                // is_postQta_AllSelected, so a full selection extends to newly arrived rows.
                if (t_slts.TryGetValue(x.PrmKey, out var toggle))
                {
                    x.IsSelected = toggle;
                }
                else
                {
                    x.IsSelected = is_postQta_AllSelected;
                }
            });
            // Unlike UpdateCreditTransfers, this is not wrapped in a MethodInvoker here; any
            // thread switch is left to XtraGridHelper.UpdateDataSource.
            XtraGridHelper.UpdateDataSource(this, bsCrtPostQuota, data, gridViewCrtPostQuota);
        }

        /// <summary>
        /// Opens the batch collateral form in transfer-out mode (false) for the positions checked
        /// in the position grid, then switches to the transfer page if the form placed an order.
        /// </summary>
        private void Btn_batchDBPTransferOut_MouseClick(object sender, MouseEventArgs e)
        {
            // A temporary presenter with a null argument serves the dialog and is disposed once
            // the modal dialog returns.
            var t_ppresenter = new CreditTradePresenter(null);

            List<string> posPrmKeys = new List<string>();
            // Every visible position row is cast to AppCreditPositionData; checked rows add their
            // DispPrmKey.
            var temp_cnt = gridViewPosition.RowCount;
            for (int idx = 0; idx < temp_cnt; idx++)
            {
                var temp_item = gridViewPosition.GetRow(idx) as AppCreditPositionData;
                if (temp_item.IsSelected)
                {
                    posPrmKeys.Add(temp_item.DispPrmKey);
                }
            }
            // The form is reused while it is not disposed, and the keys are passed only when a new
            // form is constructed.
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
            {
                batchColtTransferForm = new BatchCollateralForm(t_ppresenter, false, posPrmKeys);
            }
            batchColtTransferForm.ShowDialog();
            if (batchColtTransferForm.IsPlaceOrder)
            {
                tabPane1.SelectedPage = tnpTransferSecurity;
            }
            t_ppresenter.Dispose();
            t_ppresenter = null;
        }

        /// <summary>
        /// The query runs on a pool thread so that the two-second wait in QryToraPostion does not
        /// block the UI.
        /// </summary>
        private void Btn_reloadPosition_MouseClick(object sender, MouseEventArgs e)
        {
            Task.Run(new Action(QryToraPostion));
        }

        /// <summary>
        /// Disables the reload button and sends a non-full credit position query on the UI thread,
        /// then enables the button again about two seconds later to limit repeat requests.
        /// </summary>
        private void QryToraPostion()
        {
            MethodInvoker updater = () =>
            {
                btn_reLoadPostion.Enabled = false;
                ManageQueryPositionRequest qryPosition = new ManageQueryPositionRequest(AppWorkingFlowType.Credit);
                qryPosition.IsQryAll = false;
                AppProxyHandler.Instance.ManageQueryPosition(qryPosition);
            };
            // BeginInvoke only queues the disable and the request, so the Sleep that follows
            // counts from queuing, not from when the request is sent.
            BeginInvoke(updater);
            Thread.Sleep(2000);
            BeginInvoke((MethodInvoker)(() => btn_reLoadPostion.Enabled = true));

        }


        /// <summary>
        /// Transfer-in needs the stock account's positions, so without a stock login it offers to
        /// open the login and stops if the user declines.
        /// </summary>
        private void Btn_batchDBPTransferIn_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Global.StockLogined())
            {
                if (MessageBox.Show("需要查询现货持仓，是否立即登录股票市场？", "划转提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var rstMsg = new NtfyOrderFormMsg(CrossDllMessageType.OpenStockLogin);
                    // After asking for the login window, the method goes on to open the batch form
                    // right away and does not wait for the login to finish.
                    CrossDllMessageHandler.Instance.SendMessage(rstMsg);
                }
                else
                {
                    return;
                }
            }

            List<string> posPrmKeys = new List<string>();
            var temp_cnt = gridViewPosition.RowCount;
            for (int idx = 0; idx < temp_cnt; idx++)
            {
                var temp_item = gridViewPosition.GetRow(idx) as AppCreditPositionData;
                if (temp_item.IsSelected)
                {
                    posPrmKeys.Add(temp_item.DispPrmKey);
                }
            }

            var t_ppresenter = new CreditTradePresenter(null);
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
            {
                batchColtTransferForm = new BatchCollateralForm(t_ppresenter, true, posPrmKeys);
            }
            // TopMost keeps the transfer-in dialog above other windows, such as the stock login
            // opened just before.
            batchColtTransferForm.TopMost = true;
            batchColtTransferForm.ShowDialog();
            if (batchColtTransferForm.IsPlaceOrder)
            {
                tabPane1.SelectedPage = tnpTransferSecurity;
            }

            t_ppresenter.Dispose();
            t_ppresenter = null;
        }

        /// <summary>
        /// Opening the quota page triggers a fresh quota query, and opening tabNavigationPage1
        /// refreshes the order-action count, so both load on demand rather than on a timer.
        /// </summary>
        private void TabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            if (tabPane1.SelectedPage == tnpCreditPositionQuota)
            {
                presenter.QueryCreditPositionQuota();
            }
            else if (tabPane1.SelectedPage == tabNavigationPage1)
            {
                doRefreshOrderActCount();
            }
        }

        private void Ct_lbl_refOrderActCount_MouseClick(object sender, MouseEventArgs e)
        {
            doRefreshOrderActCount();
        }

        /// <summary>
        /// CrtSellType 0 asks for the maximum order volume through QueryMaxOrderVolume. Any other
        /// type caps the volume at the available quota for the monitored security, which stays 0 if
        /// no security has been loaded into monitorMarket.
        /// </summary>
        private void CreditOrderInputVw_CrtSellTypeChanged(object sender, EventArgs e)
        {
            if (creditOrderInputVw.CrtSellType == 0)
            {
                //申报数量
                isLimitPriceTypeChanaged = true;
                IsGetLastPrice = false;
                QueryMaxOrderVolume(curOrderInputDirection);
            }
            else
            {
                if (monitorMarket != null)
                {
                    var vol = GetCreiteSellVolume(monitorMarket.PrmKey);
                    creditOrderInputVw.UpdateMaxVolume(vol, curOrderInputDirection);
                }
            }
        }
        /// <summary>
        /// Returns LiveVolume of the first quota whose PrmScKey equals prmKey and whose
        /// CreditQuotaType is '1'; it returns 0 when no quotas were received or none match.
        /// </summary>
        public int GetCreiteSellVolume(string prmKey)
        {
            if (m_PositionQuotaData != null)
            {
                var tmpData = m_PositionQuotaData.Find(x => x.PrmScKey == prmKey && x.CreditQuotaType == '1');
                if (tmpData != null)
                {
                    return tmpData.LiveVolume;
                }
            }
            return 0;
        }

        /// <summary>
        /// data must be a List&lt;int&gt; with at least three entries in Shanghai, Shenzhen,
        /// Beijing order; the total sums every entry, and null shows zeros.
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {
            MethodInvoker updater = () =>
            {
                if (data == null)
                {
                    ct_lbl_orderActionCount.Text = "撤单数 0：沪 0    深 0   京 0   ";
                    return;
                }
                var t_data = data as List<int>;
                var sum = t_data.Sum();
                // PadRight(4) gives each count a fixed width, so the label keeps its layout as
                // counts grow up to four digits.
                ct_lbl_orderActionCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2} 京 {3}", sum, t_data[0].ToString().PadRight(4), t_data[1].ToString().PadRight(4), t_data[2].ToString().PadRight(4));
            };
            BeginInvoke(updater);
        }
        /// <summary>
        /// Only sends the request; the counts come back later through UpdateOrderActionCount.
        /// </summary>
        private void doRefreshOrderActCount()
        {
            presenter.ReqQryCreditOrderActionCount();
        }

        /// <summary>
        /// While credit is logged in but today's order query has not finished, a syncing message
        /// replaces the counts, since partial counts would be misleading.
        /// </summary>
        private void doRefreshOrderCount(int cnt_sh, int cnt_sz, int cnt_bj)
        {
            if (Global.CreditLogined() && !Global.CreditTodayQryFlag.order)
            {
                ct_lbl_orderCount.Text = "委托数据正在同步中...";
                return;
            }

            // Example: 3 Shanghai, 5 Shenzhen and 0 Beijing orders show "委托数 8：" followed by each
            // padded count.
            var sum = cnt_sh + cnt_sz + cnt_bj;
            ct_lbl_orderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2} 京 {3}", sum, cnt_sh.ToString().PadRight(4), cnt_sz.ToString().PadRight(4), cnt_bj.ToString().PadRight(4));
        }
    }
}
