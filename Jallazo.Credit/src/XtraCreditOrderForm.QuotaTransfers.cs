/*
 * Builds and feeds two grids on the credit order form: available short-sale position quotas and
 * pending collateral/repay transfer requests, each with a checkbox column whose state survives
 * data refreshes. Presenter pushes arrive through UpdateCreditPositionQuotas and
 * UpdateCreditTransfers; each rebuilds its list, restores per-row selection by PrmKey and rebinds
 * through XtraGridHelper. The stored quota list also caps the sell volume for non-zero credit sell
 * types, and double-clicking a quota row fills the order input for a sell. The rest handles batch
 * transfer dialogs, a throttled position reload, and cancel and order counters.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common4;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        /// <summary>
        /// Sets up the quota grid. Each tuple is (field name, caption, display format); only the
        /// IsSelected column is editable, through a check editor wired to
        /// RspPostQuotaEdit_CheckedChanged, and every column is right-aligned.
        /// </summary>
        private void InitCrtPostQuotaGui()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtPostQuota);
            bsCrtPostQuota = new BindingSource();
            // Binding to the type lets the grid read the column schema of
            // AppCreditPositionQuotaData before any list arrives; UpdateCreditPositionQuotas later
            // swaps in a real List.
            bsCrtPostQuota.DataSource = typeof(AppCreditPositionQuotaData);
            gridCrtPostQuota.DataSource = bsCrtPostQuota;

            Tuple<string, string, string>[] colTitles = new Tuple<string, string, string>[]
                {
                    Tuple.Create("IsSelected",      " ","")
                    , Tuple.Create("SecurityID",      "代码","")
                    , Tuple.Create("SecurityName",      "名称", "")
                    , Tuple.Create("ExchangeChn",     "市场","")
                    , Tuple.Create("CreditQuotaTypeStr",     "头寸类型","")
                    , Tuple.Create("TotalVolume",      "总可融", "")
                    , Tuple.Create("ConsumeVolume",      "已融出", "")
                    , Tuple.Create("FrozenVolume",      "当日冻结","")
                    , Tuple.Create("LiveVolume",      "可用", "")
                    , Tuple.Create("FeeRate",      "融券费率","P2")
                    , Tuple.Create("ExpireDate",      "到期日期","")
                };
            // Clearing first means a second call rebuilds the columns instead of appending
            // duplicates, and gcCrtPostQuota is reallocated to match.
            gridViewCrtPostQuota.Columns.Clear();
            gcCrtPostQuota = new DevExpress.XtraGrid.Columns.GridColumn[colTitles.Length];
            for (int i = 0; i < colTitles.Length; i++)
            {
                gcCrtPostQuota[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCrtPostQuota.Columns.Add(gcCrtPostQuota[i]);
                gcCrtPostQuota[i].Visible = true;
                if ("IsSelected".Equals(colTitles[i].Item1))
                {
                    gcCrtPostQuota[i].OptionsColumn.AllowEdit = true;
                    gcCrtPostQuota[i].Width = 20;
                    RepositoryItemCheckEdit rspCE = new RepositoryItemCheckEdit();
                    rspCE.CheckedChanged += new EventHandler(RspPostQuotaEdit_CheckedChanged);
                    gcCrtPostQuota[i].ColumnEdit = rspCE;
                }
                else
                {
                    gcCrtPostQuota[i].OptionsColumn.AllowEdit = false;
                }
                gcCrtPostQuota[i].FieldName = colTitles[i].Item1;
                gcCrtPostQuota[i].Caption = colTitles[i].Item2;

                gcCrtPostQuota[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcCrtPostQuota[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // Only FeeRate carries a format. "P2" is the .NET percent format, so a rate of
                // 0.0125 shows as 1.25 %.
                if (!string.IsNullOrEmpty(colTitles[i].Item3))
                {
                    gcCrtPostQuota[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gcCrtPostQuota[i].DisplayFormat.FormatString = colTitles[i].Item3;
                }

            }
        }

        /// <summary>
        /// Flips IsSelected on the row object that XtraGridHelper.GetSelectedData returns, then
        /// recomputes the state of the select-all checkbox from every row.
        /// </summary>
        private void RspPostQuotaEdit_CheckedChanged(object sender, EventArgs e)
        {
            lock (gridViewCrtPostQuota)
            {
                AppCreditPositionQuotaData rspData = XtraGridHelper.GetSelectedData<AppCreditPositionQuotaData>(gridViewCrtPostQuota, bsCrtPostQuota);
                if (rspData != null)
                {
                    rspData.IsSelected = !rspData.IsSelected;
                    DoChangePositionQuotaCKEStatus();
                }
            }
        }

        /// <summary>
        /// Derives the select-all checkbox (cePQCheckAll) and is_postQta_AllSelected from how many
        /// rows are selected. It counts postData when given, otherwise the grid's rows. The user
        /// handlers are detached first so setting Checked here does not re-enter
        /// CePQCheckAll_CheckedChanged or CePQCheckReverse_CheckedChanged, and they are attached
        /// again at the end.
        /// </summary>
        private void DoChangePositionQuotaCKEStatus(List<AppCreditPositionQuotaData> postData = null)
        {
            cePQCheckAll.CheckedChanged -= CePQCheckAll_CheckedChanged;
            cePQCheckReverse.CheckedChanged -= CePQCheckReverse_CheckedChanged;
            int t_total_row = 0;
            int t_selct_rows = 0;
            int t_unselct_rows = 0;
            if (postData != null)
            {
                for (int i = 0; i < postData.Count; i++)
                {
                    AppCreditPositionQuotaData rspData = postData[i];
                    t_total_row++;
                    if (rspData.IsSelected)
                        t_selct_rows++;
                    else t_unselct_rows++;
                }
            }
            else
            {
                int rowcount = gridViewCrtPostQuota.RowCount;
                if (rowcount <= 0) return;
                for (int i = 0; i < rowcount; i++)
                {
                    AppCreditPositionQuotaData rspData = (AppCreditPositionQuotaData)gridViewCrtPostQuota.GetRow(i);
                    t_total_row++;
                    if (rspData.IsSelected)
                        t_selct_rows++;
                    else t_unselct_rows++;
                }
            }
            // Mixed selection, e.g. 1 of 3 rows selected: the box shows checked but gray, and new
            // rows arriving in UpdateCreditPositionQuotas will start unselected.
            if (t_selct_rows > 0 && t_unselct_rows > 0)
            {
                cePQCheckAll.Checked = true;
                cePQCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                is_postQta_AllSelected = false;
            }
            // With 3 of 3 rows selected, the box is checked in gold and reverse is cleared. For an
            // empty postData list both this block and the next match (0 == 0), and the later one
            // wins, leaving the box unchecked.
            if (t_selct_rows == t_total_row)
            {
                cePQCheckAll.Checked = true;
                cePQCheckReverse.Checked = false;
                cePQCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                is_postQta_AllSelected = true;
            }

            if (t_unselct_rows == t_total_row)
            {
                cePQCheckAll.Checked = false;
                cePQCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                is_postQta_AllSelected = false;
            }

            cePQCheckAll.CheckedChanged += CePQCheckAll_CheckedChanged;
            cePQCheckReverse.CheckedChanged += CePQCheckReverse_CheckedChanged;

        }
        #region 转出处理界面与事件
        /// <summary>
        /// Sets up the transfer grid. It has the same tuple-driven, right-aligned, read-only
        /// columns with one editable IsSelected check column, plus an unbound action column whose
        /// per-row editor is chosen in GridViewCrtRepayTransfer_CustomRowCellEdit.
        /// </summary>
        private void InitCrtRepayTransferGui()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtRepayTransfer);
            bsCrtRepayTransfer = new BindingSource();
            bsCrtRepayTransfer.DataSource = typeof(AppCreditTransferData);
            gridCrtRepayTransfer.DataSource = bsCrtRepayTransfer;

            ct_btn_cancelTransferAtOnce.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            ct_btn_cancelTransferAtOnce.MouseClick += Ct_btn_cancelTransferAtOnce_MouseClick;

            ct_btn_batchDBPTransferOut.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            ct_btn_batchDBPTransferOut.Click += Ct_btn_batchDBPTransferOut_Click;

            Tuple<string, string>[] colTitles = new Tuple<string, string>[]
                {
                    Tuple.Create("IsSelected",      " ")
                    , Tuple.Create("SecurityID",      "代码")
                    , Tuple.Create("SecurityName","名称")
                    , Tuple.Create("DirectionStr","方向")
                    , Tuple.Create("VolumeTotalOriginal","数量")
                    , Tuple.Create("CreditTransferStatusStr","划转状态")
                    , Tuple.Create("StatusMsg","消息")
                    , Tuple.Create("InsertTime","时间")
                    , Tuple.Create("ServerId","节点号")
                };
            gridViewCrtRepayTransfer.Columns.Clear();
            gcCrtRepayTransfer = new DevExpress.XtraGrid.Columns.GridColumn[colTitles.Length];
            for (int i = 0; i < colTitles.Length; i++)
            {
                gcCrtRepayTransfer[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCrtRepayTransfer.Columns.Add(gcCrtRepayTransfer[i]);
                gcCrtRepayTransfer[i].Visible = true;
                if ("IsSelected".Equals(colTitles[i].Item1))
                {
                    gcCrtRepayTransfer[i].OptionsColumn.AllowEdit = true;
                    gcCrtRepayTransfer[i].Width = 20;

                    RepositoryItemCheckEdit rspCE = new RepositoryItemCheckEdit();
                    rspCE.CheckedChanged += new EventHandler(RspCrtRepayTransferEdit_CheckedChanged);
                    gcCrtRepayTransfer[i].ColumnEdit = rspCE;
                }
                else
                {
                    gcCrtRepayTransfer[i].OptionsColumn.AllowEdit = false;
                }
                gcCrtRepayTransfer[i].FieldName = colTitles[i].Item1;
                gcCrtRepayTransfer[i].Caption = colTitles[i].Item2;

                gcCrtRepayTransfer[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcCrtRepayTransfer[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // This column has no FieldName, so it shows only whatever button editor each row is
            // given.
            crtRepayTransferCol = new GridColumn();
            gridViewCrtRepayTransfer.Columns.Add(crtRepayTransferCol);
            crtRepayTransferCol.Width = 60;
            crtRepayTransferCol.Visible = true;
            crtRepayTransferCol.OptionsColumn.AllowEdit = true;
            crtRepayTransferCol.Caption = "操作";
            crtRepayTransferCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            crtRepayTransferCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Builds the editor holding the 撤回 button. It is added to the grid's RepositoryItems
            // before use, and its ButtonClick leads to CrtRepayTransferBtnEdt_ButtonClick.
            crtRepayTransferBtnEdt = new RepositoryItemButtonEdit();
            crtRepayTransferBtnEdt.Buttons.Clear();
            gridCrtRepayTransfer.RepositoryItems.Add(crtRepayTransferBtnEdt);
            crtRepayTransferCol.ColumnEdit = crtRepayTransferBtnEdt;
            crtRepayTransferBtnEdt.AutoHeight = false;
            EditorButton editorButton = new EditorButton
            {
                Caption = "撤回",
                Appearance = { ForeColor = Color.Gold },
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
            };
            crtRepayTransferBtnEdt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { editorButton });
            // HideTextEditor leaves just the button in the cell, with no text box beside it.
            crtRepayTransferBtnEdt.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            crtRepayTransferBtnEdt.ButtonClick += CrtRepayTransferBtnEdt_ButtonClick;
            crtRepayTransferBtnEdt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            crtRepayTransferBtnEdt.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            crtRepayTransferBtnEdt.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            crtRepayTransferBtnEdt.Buttons[0].Appearance.ForeColor = Color.White;
            crtRepayTransferBtnEdt.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            crtRepayTransferBtnEdt.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            // The clone is taken after all button styling, so it keeps the same look. Hiding its
            // button gives an empty action cell for rows that cannot be withdrawn.
            crtRepayTransferCancelBtnEdt = (RepositoryItemButtonEdit)crtRepayTransferBtnEdt.Clone();
            crtRepayTransferCancelBtnEdt.Buttons[0].Visible = false;
            gridViewCrtRepayTransfer.CustomRowCellEdit += GridViewCrtRepayTransfer_CustomRowCellEdit;
        }

        /// <summary>
        /// Flips IsSelected on the row that the helper returns and then refreshes the transfer
        /// select-all state through DoChangeCrtTransferCKEStatus.
        /// </summary>
        private void RspCrtRepayTransferEdit_CheckedChanged(object sender, EventArgs e)
        {
            lock (gridViewCrtRepayTransfer)
            {
                AppCreditTransferData rspData = XtraGridHelper.GetSelectedData<AppCreditTransferData>(gridViewCrtRepayTransfer, bsCrtRepayTransfer);
                if (rspData != null)
                {
                    rspData.IsSelected = !rspData.IsSelected;
                    DoChangeCrtTransferCKEStatus();
                }
            }
        }


        /// <summary>
        /// A mouse click on this button withdraws every transfer through DoCancelAllCrtTransfer,
        /// without checking row selection.
        /// </summary>
        private void Ct_btn_cancelTransferAtOnce_MouseClick(object sender, MouseEventArgs e)
        {
            DoCancelAllCrtTransfer();
        }

        /// <summary>
        /// Called by the grid for each cell. For the action column it picks the editor with a
        /// visible button only when the row is a Send or Get transfer that IsCanCancel accepts.
        /// Every other row gets the hidden-button clone.
        /// </summary>
        private void GridViewCrtRepayTransfer_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == crtRepayTransferCol)
            {
                try
                {
                    AppCreditTransferData order = (AppCreditTransferData)gridViewCrtRepayTransfer.GetRow(e.RowHandle);
                    if (order.Direction ==  (char)TCreditTransferDirection.Send || order.Direction == (char)TCreditTransferDirection.Get)
                    {
                        if (order.IsCanCancel())
                        {
                            e.RepositoryItem = crtRepayTransferBtnEdt;
                        }
                        else
                        {
                            e.RepositoryItem = crtRepayTransferCancelBtnEdt;
                        }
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
        /// Acts on the focused row rather than the button's own row object, and checks IsCanCancel
        /// again before asking the presenter to cancel. A row that has become non-cancellable since
        /// it was drawn is ignored.
        /// </summary>
        private void CrtRepayTransferBtnEdt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCreditTransferData entrustOrder;
            entrustOrder = gridViewCrtRepayTransfer.GetRow(gridViewCrtRepayTransfer.FocusedRowHandle) as AppCreditTransferData;
            if (entrustOrder != null)
            {
                if (entrustOrder.IsCanCancel())
                {
                    presenter.CancelCreditTransfer(entrustOrder);
                }
            }
        }
        #endregion

        /// <summary>
        /// Replaces the transfer grid's contents with the Send and Get requests in data that are
        /// not yet successful. A null or empty push is ignored, so the grid keeps its previous
        /// rows. All work runs inside a closure handed to XtraGridHelper.UpdateGuiByInvoker.
        /// </summary>
        public void UpdateCreditTransfers(List<AppCreditTransferData> data)
        {
            if (data == null) return;
            if (data.Count == 0) return;
            MethodInvoker act = () =>
            {
                // Records the PrmKey of each row the user left unselected in the current list, so
                // that choice survives the refresh.
                Dictionary<string, bool> _unselects = new Dictionary<string, bool>();
                if (bsCrtRepayTransfer != null && bsCrtRepayTransfer.DataSource != null)
                {
                    List<AppCreditTransferData> curOrders = bsCrtRepayTransfer.DataSource as List<AppCreditTransferData>;
                    if (curOrders != null)
                    {
                        for (int i = 0; i < curOrders.Count; i++)
                        {
                            if (!curOrders[i].IsSelected)
                                _unselects[curOrders[i].PrmKey] = false;
                        }
                    }
                }

                IEnumerable<AppCreditTransferData> sltData = null;
                // Only Send or Get directions with a status other than Success are kept. Completed
                // transfers and other directions never reach the grid.
                sltData = data.Where(x => (x.Direction == ((char)TCreditTransferDirection.Send) || x.Direction == ((char)TCreditTransferDirection.Get))
                && x.CreditTransferStatus != ((char)TAppCreditTransferStatus.Success));
                if (sltData != null)
                {
                    sltData.ToList().ForEach(x =>
                    {
                        // The name lookup key is SecurityID + "." + ExchangeIDStr, so ids "A" and
                        // "B" give "A.B". If no security is found, the code itself stands in as
                        // the name.
                        AppCreditSecurityData securityData = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                        if (securityData != null)
                        {
                            x.SecurityName = securityData.SecurityName; ;
                        }
                        else
                        {
                            x.SecurityName = x.SecurityID;
                        }
                        // A key that was unselected stays unselected. Every other row, whether new
                        // or previously selected, takes is_clat_AllSelected, so a selected row
                        // becomes unselected when that flag is false.
                        if (_unselects.ContainsKey(x.PrmKey))
                            x.IsSelected = false;
                        else
                            x.IsSelected = is_clat_AllSelected;
                    });
                    XtraGridHelper.UpdateDataSource(this, bsCrtRepayTransfer, sltData.ToList(), gridViewCrtRepayTransfer);
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, act);
        }



        /// <summary>
        /// Turns a double-clicked quota into a sell order. It uses the first selected row, switches
        /// the input to Sell, loads that security, proposes the row's whole LiveVolume as the
        /// quantity, takes the last price when market data exists, and sets the credit sell type to
        /// the quota's CreditQuotaType.
        /// </summary>
        private void GridCrtPostQuota_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtPostQuota.SelectedRowsCount > 0)
            {
                int rowHandle0 = gridViewCrtPostQuota.GetSelectedRows()[0];
                // Row handles follow the grid's sorted and filtered order. Converting to a
                // data-source index is what makes bsCrtPostQuota[rowIndex0] the clicked item, and
                // a negative index means the handle is not a data row.
                int rowIndex0 = gridViewCrtPostQuota.GetDataSourceRowIndex(rowHandle0);
                if (rowIndex0 >= 0)
                {
                    AppCreditPositionQuotaData pOrder = bsCrtPostQuota[rowIndex0] as AppCreditPositionQuotaData;
                    if (pOrder != null)
                    {
                        DoSwitchDirection(TTORATstpDirectionType.Sell);
                        // The security is matched on both SecurityID and ExchangeID, because the
                        // same code can exist on more than one exchange.
                        AppCreditSecurityData securityData = mCreditSecuritySrc.Find(x => x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID);
                        if (securityData != null)
                        {
                            creditOrderInputVw.UpdateSecurity(securityData.PrmKey, securityData);
                            // mInterestedSecurity is assigned before the tick and volume tip
                            // refreshes that follow.
                            mInterestedSecurity = securityData;
                            UpdatePriceTick();
                            UpdateVolumeTip();
                            int longvolume = pOrder.LiveVolume;
                            creditOrderInputVw.UpdateVolume(longvolume.ToString());
                            double t_LastPrice = 0;
                            AppMarketData _market = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            if (_market != null)
                            {
                                t_LastPrice = _market.LastPrice;
                                UpdatePriceInput(_market, t_LastPrice);
                            }
                            // Without market data, monitorMarket still becomes a fresh
                            // AppMarketData carrying the security and exchange ids, so later
                            // lookups by its PrmKey have a target. UpdateMarket is then called
                            // with the null _market.
                            if (_market != null)
                            {
                                monitorMarket = _market;
                                monitorMarket.ExchangeChar = securityData.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = securityData.SecurityID;
                                monitorMarket.ExchangeId = securityData.ExchangeIDStr;
                                monitorMarket.ExchangeChar = securityData.ExchangeID;
                            }
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(_market);
                            creditOrderInputVw.UpdateCrtSellType(pOrder.CreditQuotaType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores data as m_PositionQuotaData, which GetCreiteSellVolume reads, and rebinds the
        /// quota grid. A null or empty list is ignored, so both the grid and the stored quotas keep
        /// their previous contents.
        /// </summary>
        public void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> data)
        {
            if (data == null || data.Count == 0) return;
            m_PositionQuotaData = data;
            List<AppCreditPositionQuotaData> currentData = bsCrtPostQuota.DataSource as List<AppCreditPositionQuotaData>;
            // Maps each current row's PrmKey to its IsSelected value, true or false. A row with
            // the same key in the new data gets that choice back; unknown keys take
            // is_postQta_AllSelected.
            Dictionary<string, bool> t_slts = new Dictionary<string, bool>();
            if (currentData != null)
            {
                t_slts = new Dictionary<string, bool>(currentData.Count);
                currentData.ForEach(x =>
                {
                    t_slts[x.PrmKey] = x.IsSelected;
                });
            }
            data.ForEach(x =>
            {
                bool isSlt;
                // Only rows arriving without a name are looked up, using the same
                // "SecurityID.ExchangeIDStr" key. Unknown securities show their code.
                if (string.IsNullOrEmpty(x.SecurityName))
                {
                    AppCreditSecurityData securityData = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (securityData != null)
                    {
                        x.SecurityName = securityData.SecurityName;
                    }
                    else
                    {
                        x.SecurityName = x.SecurityID;
                    }
                }

                if (t_slts.TryGetValue(x.PrmKey, out isSlt))
                {
                    x.IsSelected = isSlt;
                }
                else
                {
                    x.IsSelected = is_postQta_AllSelected;
                }
            });
            XtraGridHelper.UpdateDataSource(this, bsCrtPostQuota, data, gridViewCrtPostQuota);
        }

        /// <summary>
        /// Opens the batch collateral dialog for the position rows whose IsSelected is set, passing
        /// their DispPrmKey values and false as the second argument. The transfer-in handler passes
        /// true there. If the dialog reports an order was placed, the transfer tab is shown. The
        /// temporary presenter is disposed after the modal dialog closes.
        /// </summary>
        private void Btn_batchDBPTransferOut_MouseClick(object sender, MouseEventArgs e)
        {
            CreditTradePresenter creditTrdVw = new CreditTradePresenter(null);
            List<string> t_prmKeys = new List<string>();
            int rowcount = gridViewPosition.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                AppCreditPositionData rspData = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (rspData.IsSelected)
                    t_prmKeys.Add(rspData.DispPrmKey);
            }

            // An existing, undisposed dialog is reused rather than rebuilt.
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
                batchColtTransferForm = new BatchCollateralForm(creditTrdVw, false,t_prmKeys);
            batchColtTransferForm.ShowDialog();
            if (batchColtTransferForm.IsPlaceOrder)
                tabPane1.SelectedPage = tnpTransferSecurity;
            creditTrdVw.Dispose();
            creditTrdVw = null;
        }

        private void Btn_reloadPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // Running QryToraPostion on a pool thread keeps its two-second sleep off the UI
            // thread.
            Task.Run(() => QryToraPostion());
        }

        private void QryToraPostion()
        {
            // The disable and the request run through BeginInvoke on the UI thread; the two-second
            // pause runs on the calling thread, and the reload button stays disabled through it.
            MethodInvoker act = () =>
            {
                btn_reLoadPostion.Enabled = false;
                ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.ManageQueryPosition);
                request.IsQryAll = false;
                AppProxyHandler.Instance.ManageQueryPosition(request);
            };
            BeginInvoke(act);
            Thread.Sleep(2000);
            BeginInvoke((MethodInvoker)(() => btn_reLoadPostion.Enabled = true));
        }

        /// <summary>
        /// Before building the key list, checks the stock login. Answering No aborts. Answering Yes
        /// sends a LoginStock cross-DLL message and then continues straight on to the dialog
        /// without waiting for that login.
        /// </summary>
        private void Btn_batchDBPTransferIn_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Global.StockLogined())
            {
                if (MessageBox.Show("需要查询现货持仓，是否立即登录股票市场？", "划转提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    NtfyOrderFormMsg loginMsg = new NtfyOrderFormMsg(CrossDllMessageType.LoginStock);
                    CrossDllMessageHandler.Instance.SendMessage(loginMsg);
                }
                else
                {
                    return;
                }
            }
            List<string> t_prmKeys = new List<string>();
            int rowcount = gridViewPosition.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                AppCreditPositionData rspData = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (rspData.IsSelected)
                    t_prmKeys.Add(rspData.DispPrmKey);
            }
            CreditTradePresenter creditTrdVw = new CreditTradePresenter(null);
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
                batchColtTransferForm = new BatchCollateralForm(creditTrdVw, true, t_prmKeys);
            // TopMost keeps this dialog above other windows while it is modal.
            batchColtTransferForm.TopMost = true;
            batchColtTransferForm.ShowDialog();
            if (batchColtTransferForm.IsPlaceOrder)
                tabPane1.SelectedPage = tnpTransferSecurity;
            creditTrdVw.Dispose();
            creditTrdVw = null;
        }

        /// <summary>
        /// Entering the quota page asks the presenter for fresh quotas, which come back through
        /// UpdateCreditPositionQuotas. Entering tabNavigationPage1 refreshes the cancel counter
        /// instead.
        /// </summary>
        private void TabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            if (tabPane1.SelectedPage == tnpCreditPositionQuota)
            {
                presenter.QueryCreditPositionQuota();
                return;
            }
            if (tabPane1.SelectedPage == tabNavigationPage1)
            {
                DoRefreshOrderActCount();
            }

        }

        private void Ct_lbl_refOrderActCount_MouseClick(object sender, MouseEventArgs e)
        {
            DoRefreshOrderActCount();
        }

        /// <summary>
        /// Sell type 0 resets the price flags and uses the normal maximum-volume query. Any other
        /// type caps the volume at the matching quota's LiveVolume, and only when a monitored
        /// market is set.
        /// </summary>
        private void CreditOrderInputVw_CrtSellTypeChanged(object sender, EventArgs e)
        {
            if (creditOrderInputVw.CrtSellType == 0)
            {
                isLimitPriceTypeChanaged = true;
                IsGetLastPrice = false;
                QueryMaxOrderVolume(curOrderInputDirection);
            }
            else
            {
                if (monitorMarket != null)
                {
                    int t_maxVol = GetCreiteSellVolume(monitorMarket.PrmKey);
                    creditOrderInputVw.UpdateMaxVolume(t_maxVol, curOrderInputDirection);
                }
            }
        }
        /// <summary>
        /// Returns LiveVolume of the first stored quota whose PrmScKey equals prmKey and whose
        /// CreditQuotaType is Urgen. It returns 0 when no quotas have been received or none match.
        /// </summary>
        public int GetCreiteSellVolume(string prmKey)
        {
            if (m_PositionQuotaData != null)
            {
                AppCreditPositionQuotaData quotaData = m_PositionQuotaData.Find(x => x.PrmScKey == prmKey && x.CreditQuotaType == (char)TCreditPosiQuotaSource.Urgen);
                if (quotaData != null)
                    return quotaData.LiveVolume;
            }
            return 0;

        }

        /// <summary>
        /// Marshals the cancel-count text onto the UI thread. null shows all zeros. Otherwise data
        /// must be a List&lt;int&gt; with at least three entries, read in the order of the three
        /// market labels. The total sums every entry, so [3,1,0] gives 4, and each count is padded
        /// to four characters to keep the columns aligned.
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {
            MethodInvoker act = () =>
            {
                if (data == null)
                {
                    ct_lbl_orderActionCount.Text = "撤单数 0：沪 0    深 0   京 0   ";
                    return;
                }
                List<int> actCount = (List<int>)data;
                int sum = actCount.Sum();
                ct_lbl_orderActionCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2} 京 {3}"
                , sum, actCount[0].ToString().PadRight(4), actCount[1].ToString().PadRight(4), actCount[2].ToString().PadRight(4));
            };
           BeginInvoke(act);
        }

        /// <summary>
        /// Only sends the request. The counts arrive later through UpdateOrderActionCount.
        /// </summary>
        private void DoRefreshOrderActCount()
        {
            presenter.ReqQryCreditOrderActionCount();
        }
        /// <summary>
        /// While the credit account is logged in but today's order query has not finished, a
        /// syncing message replaces the counts. Otherwise, for example, 5, 2 and 0 give a total of
        /// 7, with each market count padded to four characters.
        /// </summary>
        private void DoRefreshOrderCount(int cnt_sh, int cnt_sz, int cnt_bj)
        {
            if (Global.CreditLogined() && !Global.CreditTodayQryFlag.order)
            {
                ct_lbl_orderCount.Text = "委托数据正在同步中...";
                return;
            }
            int cntTotal = cnt_sh + cnt_sz + cnt_bj;
            ct_lbl_orderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2} 京 {3}"
                , cntTotal, cnt_sh.ToString().PadRight(4), cnt_sz.ToString().PadRight(4), cnt_bj.ToString().PadRight(4));
        }
    }
}
