/*
 * Part of the credit trading form that handles its grids and several order controls. It colours
 * cells in the live-order grid and cancels the selected cancellable orders through
 * PresenterHelper. It opens the basket-sell and batch collateral dialogs and switches tab pages
 * once they report a placed order. When the price type changes, it swaps the price row between a
 * limit price and a pre-filled protection price, using the shared m_TargetDirection and market
 * fields. It refills the repay price-type combo from the security behind the current repay
 * selection. The init methods build the read-only columns for the broker-security, position-quota,
 * repay-transfer and buy/sell debt grids, each bound to a typed BindingSource.
 */
namespace Jallazo.Credit
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.Utility;
    using Jallazo.Framework;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        #region OrderGridViewEvent
        /// <summary>
        /// Colours cells only when the Credit setting ShowUnfilledOrderInDifferentColor is on;
        /// otherwise every cell keeps its default look. Three fields get special styling: the name
        /// column, the original volume column and the direction column.
        /// </summary>
        private void GridViewCrtLiveOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!(PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig).Credit.ShowUnfilledOrderInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The direction column is always bold, and a new Font is created on each call. The
                // buy/sell colour is applied only after the row is fetched, so a direction that is
                // neither buy nor sell stays bold with the default colour.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                var row = this.gridViewCrtLiveOrder.GetRow(e.RowHandle);
                // With no row object for this handle the cell keeps the bold font but gets no
                // direction colour.
                if (row == null)
                    return;
                var data = row as AppCreditOrderData;
                if (data.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
 
        /// <summary>
        /// Cancels every order that the user has ticked (IsSelected) and that reports itself
        /// Cancellable, collected from all rows the view currently holds.
        /// </summary>
        private void BtnCancelLivingOrder_MouseClick(object sender, MouseEventArgs e)
        {
            List<AppCreditOrderData> lstLiving = new List<AppCreditOrderData>();
            var cnt = this.gridViewCrtLiveOrder.RowCount;
            // Each index 0..RowCount-1 is passed to GetRow as a row handle. A row must be both
            // cancellable and ticked to be collected, so ticked but already finished orders are
            // left out.
            for (int i = 0; i < cnt; i++)
            {
                var li = this.gridViewCrtLiveOrder.GetRow(i) as AppCreditOrderData;
                if (li.Cancellable() && li.IsSelected)
                {
                    lstLiving.Add(li);
                }
            }
            // With nothing collected, the user gets a "no order selected" message and no request
            // is sent.
            if (lstLiving.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }
            // Defaults to Yes, so when the CancleAllConfim setting is off the orders are cancelled
            // without asking.
            var mbRslt = DialogResult.Yes;
            if ((PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig).Credit.CancleAllConfim)
            {
                // The count in the prompt is the collected list size: for example, 3 ticked rows
                // of which 1 is no longer cancellable give "共计2只股票".
                mbRslt = MessageBox.Show(
                    string.Format("共计{0}只股票,确认撤销选中的委托吗？", lstLiving.Count),
                    "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (mbRslt == DialogResult.Yes)
            {
                for (int i = 0; i < lstLiving.Count; i++)
                {
                    var cancelData = lstLiving[i];
                    // Both conditions are checked again right before each cancel is sent, so a row
                    // that changed state while the modal prompt was open is skipped.
                    if (cancelData.Cancellable() && cancelData.IsSelected)
                    {
                        PresenterHelper.CreditOrderCancel(cancelData);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens a modal basket dialog set up for 融券卖出 together with 还券划转 and the form's presenter.
        /// Only when the dialog reports IsPlaceOrder does the tab panel jump to the debt buy order
        /// page so the new orders are visible.
        /// </summary>
        private void BtnBasketCreditSell_MouseClick(object sender, MouseEventArgs e)
        {
            var frm = new BasketCreditTradeForm(ApiCreditDirectionType.融券卖出, ApiCreditDirectionType.还券划转, this.presenter);
            frm.ShowDialog();
            if (frm.IsPlaceOrder)
            {
                this.debtBuyTabPanel.SelectedPage = this.pgDebtBuyOrder;
            }
        }

        /// <summary>
        /// Shows the shared batchColtTransferForm with the flag false. A new form is built only
        /// when none exists or the old one was disposed.
        /// </summary>
        private void Btn_batchDBPTransferOut_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.batchColtTransferForm == null || this.batchColtTransferForm.IsDisposed)
            {
                // The bool flag and presenter are fixed at construction, so a form that already
                // exists and is not disposed is shown as it is, whichever batch button created it.
                this.batchColtTransferForm = new BatchCollateralForm(this.presenter, false, null);
            }
            this.batchColtTransferForm.ShowDialog();
            if (batchColtTransferForm.IsPlaceOrder)
            {
                this.debtBuyTabPanel.SelectedPage = this.pgCreditTransfer;
            }
        }

        /// <summary>
        /// Same flow as the transfer-out button but builds the shared form with the flag true.
        /// After a placed order both buttons land on the credit transfer page.
        /// </summary>
        private void Btn_batchDBPTransferIn_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.batchColtTransferForm == null || this.batchColtTransferForm.IsDisposed)
            {
                this.batchColtTransferForm = new BatchCollateralForm(this.presenter, true, null);
            }
            this.batchColtTransferForm.ShowDialog();
            if (batchColtTransferForm.IsPlaceOrder)
            {
                this.debtBuyTabPanel.SelectedPage = this.pgCreditTransfer;
            }
        }

        /// <summary>
        /// Relabels the repay price row when the repay price type changes: "价格" for a limit order,
        /// "保护价" for any other type.
        /// </summary>
        private void CmbRepaySecurity_BaoJia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is an exact text match against the combo's current item, so only the literal
            // item "限价" counts as a limit order.
            if (this.cmbRepaySecurity_BaoJia.Text == "限价")
            {
                this.lciDebtRepayOrderPrice.Visibility = LayoutVisibility.Always;
                this.lciDebtRepayOrderPrice.Text = "价格";
            }
            else
            {
                // The row is made visible first; the block below may hide it again for markets
                // that take no protection price.
                this.lciDebtRepayOrderPrice.Visibility = LayoutVisibility.Always;
                this.lciDebtRepayOrderPrice.Text = "保护价";
                if (m_TargetDebtMarket != null)
                {
                    // A protection price is pre-filled only for ExchangeChar '1' or '4'. For other
                    // markets the price row is hidden, so no price is shown next to a non-limit
                    // type there. Selling to repay (卖券还款) starts at the lower limit price and
                    // every other direction at the upper limit. When m_TargetDebtMarket is null
                    // the label still changes to "保护价" but the value stays as it was.
                    if (m_TargetDebtMarket.ExchangeChar == '1' || m_TargetDebtMarket.ExchangeChar == '4')
                    {
                        this.spinRepaySecurity_JiaGe.Value = (m_TargetDirection == ApiCreditDirectionType.卖券还款 ? (decimal)m_TargetDebtMarket.LowerLmtPrice : (decimal)m_TargetDebtMarket.UpperLmtPrice);
                    }
                    else
                    {
                        this.lciDebtRepayOrderPrice.Visibility = LayoutVisibility.Never;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the debt order price row after the price-type combo changes. The combination
        /// comes from GetUsingCombination for the selected text, and an unknown name (null) leaves
        /// the row untouched.
        /// </summary>
        private void CmbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selName = this.cmbPriceType.Text;
            var comb = GetUsingCombination(selName);
            if (comb == null)
                return;
            // Combinations with needProtection false are treated as plain limit prices: the row is
            // shown and labelled "价格", and spinPrice keeps whatever value it had.
            if (comb.needProtection == false)
            {
                this.lciDebtOrderPrice.Visibility = LayoutVisibility.Always;
                this.lciDebtOrderPrice.Text = "价格";
            }
            else
            {
                // Only ExchangeChar '1' or '4' get a pre-filled protection price. Any other market
                // hides the price row.
                if (this.m_InterestedMarket.ExchangeChar == '1' || this.m_InterestedMarket.ExchangeChar == '4')
                {
                    this.lciDebtOrderPrice.Visibility = LayoutVisibility.Always;
                    this.lciDebtOrderPrice.Text = "保护价";
                    // 融资买入 protects with the upper limit and every other direction with the lower
                    // one. For example, with limits 9.00/11.00 a 融资买入 order gets 11.00 and a sell
                    // gets 9.00. The repay handler above uses the opposite rule for 卖券还款 against
                    // everything else.
                    this.spinPrice.Value = (m_TargetDirection == ApiCreditDirectionType.融资买入 ? (decimal)m_InterestedMarket.UpperLmtPrice : (decimal)m_InterestedMarket.LowerLmtPrice);
                }
                else
                {
                    this.lciDebtOrderPrice.Visibility = LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Works out which credit security the repay form is about and rebuilds the repay
        /// price-type list for it. Directions other than the two handled cases pass null, which
        /// falls back to the default list.
        /// </summary>
        private void CmbRepaySecurity_MaiChu_TextChanged(object sender, EventArgs e)
        {
            AppCreditSecurityData sec = null;
            switch (this.m_TargetDirection)
            {
                case ApiCreditDirectionType.买券还券: //买券还券
                    // For 买券还券, a chosen debt (m_TargetDebt) wins. Only without one, and with the
                    // auto checkbox ticked, is the security taken from the position whose display
                    // string equals the combo text.
                    var x1 = this.m_TargetDebt;
                    if (x1 != null)
                    {
                        // Securities are looked up by code and exchange string joined with a dot.
                        // A key that PresenterHelper cannot match gives null, so the default price
                        // types are used.
                        sec = PresenterHelper.FindCreditSecurity(x1.SecurityID + "." + x1.ExchangeIDStr);
                    }
                    else if (this.chkRepaySecurityAuto.Checked)
                    {
                        var x2 = this.m_CreditPositionSrc.Find(z => z.PositionSimpDisplayStr == this.cmbRepaySecurity_MaiChu.Text.ToString());
                        if (x2 != null)
                        {
                            sec = PresenterHelper.FindCreditSecurity(x2.SecurityID + "." + x2.ExchangeIDStr);
                        }
                    }
                    break;
                case ApiCreditDirectionType.卖券还款: //卖券还款
                    // For 卖券还款 only m_TargetRepaySecurityDebt is used; there is no fallback to the
                    // combo text.
                    var x3 = this.m_TargetRepaySecurityDebt;
                    if (x3 != null)
                    {
                        sec = PresenterHelper.FindCreditSecurity(x3.SecurityID + "." + x3.ExchangeIDStr);
                    }
                    break;
                default:
                    break;
            }
            reInitRepayPriceType(sec);
        }

        /// <summary>
        /// Refills cmbRepaySecurity_BaoJia and selects its first item. BeginUpdate/EndUpdate wrap
        /// the clear-and-add so the editor updates once instead of once per item.
        /// </summary>
        private void reInitRepayPriceType(AppCreditSecurityData security)
        {
            this.cmbRepaySecurity_BaoJia.Properties.BeginUpdate();
            this.cmbRepaySecurity_BaoJia.Properties.Items.Clear();
            // Without a security the list is the two fixed types 限价 and 最优五档成交转撤销, so the limit
            // price is first and becomes the selection.
            if (security == null)
            {
                this.cmbRepaySecurity_BaoJia.Properties.Items.Add("限价");
                this.cmbRepaySecurity_BaoJia.Properties.Items.Add("最优五档成交转撤销");
            }
            else
            {
                // repayCrtOptp is updated with this security first, and only then is its
                // UsingCombination read. Swapping the order would list the combinations of the
                // previously set security.
                repayCrtOptp.UpdateSecurity(security);
                foreach (var strVal in repayCrtOptp.UsingCombination)
                {
                    this.cmbRepaySecurity_BaoJia.Properties.Items.Add(strVal.SOPT_Name);
                }
            }
            this.cmbRepaySecurity_BaoJia.Properties.EndUpdate();
            // Runs after EndUpdate so the selection applies to the new item list.
            this.cmbRepaySecurity_BaoJia.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the broker credit-security grid: 12 read-only, right-aligned columns bound to
        /// AppCreditBrokerCreditSecurity properties by field name.
        /// </summary>
        private void initCrtBrokerSecurityGui()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtBrokerSecurity);
            bsCrtBrokerSecurity = new BindingSource();
            // Giving the BindingSource a type instead of data gives it an empty list of that type,
            // so the grid can bind its columns before any rows arrive.
            bsCrtBrokerSecurity.DataSource = typeof(AppCreditBrokerCreditSecurity);
            this.gridCrtBrokerSecurity.DataSource = bsCrtBrokerSecurity;
            // Each tuple holds field name, caption and display format. An empty format keeps the
            // default text. "P2" is the .NET percent format, so an InterestRate of 0.0835 shows as
            // 8.35 %.
            var cols = new Tuple<string, string, string>[]{ 
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("ExchangeChn", "市场", ""),
                Tuple.Create("CollateralBoolStr", "担保品证券", ""),
                Tuple.Create("CreditSellBoolStr", "融券标的", ""),
                Tuple.Create("CreditBuyBoolStr", "融资标的", ""),
                Tuple.Create("ConversionRate", "公司折算率", ""),
                Tuple.Create("CreditBuyRate", "融买保证金率", ""),
                Tuple.Create("CreditSellRate", "融卖保证金率", ""),
                Tuple.Create("IsWhiteListStr", "白名单融券标的", ""),
                Tuple.Create("MaxExtendNum", "最大展期次数", ""),
                Tuple.Create("InterestRate", "融资利率", "P2"),
            };
            // Clearing first removes any existing columns, so calling this again rebuilds the grid
            // instead of adding duplicates.
            gridViewCrtBrokerSecurity.Columns.Clear();
            // The new columns are kept in gcCrtBrokerSecurity in the same order as the tuples.
            this.gcCrtBrokerSecurity = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                this.gcCrtBrokerSecurity[i] = new GridColumn();
                this.gridViewCrtBrokerSecurity.Columns.Add(this.gcCrtBrokerSecurity[i]);
                this.gcCrtBrokerSecurity[i].Visible = true;
                this.gcCrtBrokerSecurity[i].OptionsColumn.AllowEdit = false;
                this.gcCrtBrokerSecurity[i].FieldName = cols[i].Item1;
                this.gcCrtBrokerSecurity[i].Caption = cols[i].Item2;
                this.gcCrtBrokerSecurity[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.gcCrtBrokerSecurity[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Only a non-empty third item switches the column to numeric formatting.
                if (!string.IsNullOrEmpty(cols[i].Item3))
                {
                    this.gcCrtBrokerSecurity[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.gcCrtBrokerSecurity[i].DisplayFormat.FormatString = cols[i].Item3;
                }
            }
        }

        /// <summary>
        /// Builds the position quota grid the same way: 11 read-only, right-aligned columns for
        /// AppCreditPositionQuotaData. FeeRate is the only formatted one, shown as a percentage
        /// with two decimals.
        /// </summary>
        private void initCrtPostQuotaGui()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtPostQuota);
            bsCrtPostQuota = new BindingSource();
            bsCrtPostQuota.DataSource = typeof(AppCreditPositionQuotaData);
            this.gridCrtPostQuota.DataSource = bsCrtPostQuota;
            var cols = new Tuple<string, string, string>[]{
                Tuple.Create("ServerId", "节点号", ""),
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("ExchangeChn", "市场", ""),
                Tuple.Create("CreditQuotaTypeStr", "头寸类型", ""),
                Tuple.Create("TotalVolume", "总可融", ""),
                Tuple.Create("ConsumeVolume", "已融出", ""),
                Tuple.Create("FrozenVolume", "当日冻结", ""),
                Tuple.Create("LiveVolume", "可用", ""),
                Tuple.Create("FeeRate", "融券费率", "P2"),
                Tuple.Create("ExpireDate", "到期日期", ""),
            };
            gridViewCrtPostQuota.Columns.Clear();
            this.gcCrtPostQuota = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                this.gcCrtPostQuota[i] = new GridColumn();
                this.gridViewCrtPostQuota.Columns.Add(this.gcCrtPostQuota[i]);
                this.gcCrtPostQuota[i].Visible = true;
                this.gcCrtPostQuota[i].OptionsColumn.AllowEdit = false;
                this.gcCrtPostQuota[i].FieldName = cols[i].Item1;
                this.gcCrtPostQuota[i].Caption = cols[i].Item2;
                this.gcCrtPostQuota[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.gcCrtPostQuota[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!string.IsNullOrEmpty(cols[i].Item3))
                {
                    this.gcCrtPostQuota[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.gcCrtPostQuota[i].DisplayFormat.FormatString = cols[i].Item3;
                }
            }
        }

        /// <summary>
        /// Builds the repay transfer grid: 8 read-only text columns plus an editable action column
        /// whose cell editor is chosen per row by GridViewCrtRepayTransfer_CustomRowCellEdit.
        /// </summary>
        private void initCrtRepayTransferGui()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtRepayTransfer);
            bsCrtRepayTransfer = new BindingSource();
            bsCrtRepayTransfer.DataSource = typeof(AppCreditTransferData);
            this.gridCrtRepayTransfer.DataSource = bsCrtRepayTransfer;
            var cols = new Tuple<string, string>[]{
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("VolumeTotalOriginal", "数量"),
                Tuple.Create("CreditTransferStatusStr", "划转状态"),
                Tuple.Create("StatusMsg", "消息"),
                Tuple.Create("InsertTime", "时间"),
            };
            gridViewCrtRepayTransfer.Columns.Clear();
            this.gcCrtRepayTransfer = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                this.gcCrtRepayTransfer[i] = new GridColumn();
                this.gridViewCrtRepayTransfer.Columns.Add(this.gcCrtRepayTransfer[i]);
                this.gcCrtRepayTransfer[i].Visible = true;
                this.gcCrtRepayTransfer[i].OptionsColumn.AllowEdit = false;
                this.gcCrtRepayTransfer[i].FieldName = cols[i].Item1;
                this.gcCrtRepayTransfer[i].Caption = cols[i].Item2;
                this.gcCrtRepayTransfer[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.gcCrtRepayTransfer[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            crtRepayTransferCol = new GridColumn();
            this.gridViewCrtRepayTransfer.Columns.Add(crtRepayTransferCol);
            crtRepayTransferCol.Width = 60;
            crtRepayTransferCol.Visible = true;
            // Only this column allows editing, so its button can be clicked while the data columns
            // stay read-only.
            crtRepayTransferCol.OptionsColumn.AllowEdit = true;
            crtRepayTransferCol.Caption = "操作";
            crtRepayTransferCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            crtRepayTransferCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The editor has its default buttons cleared and later gets a single "撤回" button.
            // HideTextEditor leaves just the button in the cell, with no text box.
            crtRepayTransferBtnEdt = new RepositoryItemButtonEdit();
            crtRepayTransferBtnEdt.Buttons.Clear();
            this.gridCrtRepayTransfer.RepositoryItems.Add(crtRepayTransferBtnEdt);
            crtRepayTransferCol.ColumnEdit = crtRepayTransferBtnEdt;
            crtRepayTransferBtnEdt.AutoHeight = false;
            var editorBtn = new EditorButton()
            {
                Caption = "撤回",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
            };
            editorBtn.Appearance.ForeColor = Color.Gold;
            crtRepayTransferBtnEdt.Buttons.AddRange(new EditorButton[] { editorBtn });
            crtRepayTransferBtnEdt.TextEditStyle = TextEditStyles.HideTextEditor;
            // The click handler is attached before cloning. The clone is the same editor with its
            // only button hidden, so a row given the clone shows an empty action cell.
            crtRepayTransferBtnEdt.ButtonClick += new ButtonPressedEventHandler(CrtRepayTransferBtnEdt_ButtonClick);

            crtRepayTransferCancelBtnEdt = crtRepayTransferBtnEdt.Clone() as RepositoryItemButtonEdit;
            crtRepayTransferCancelBtnEdt.Buttons[0].Visible = false;
            gridViewCrtRepayTransfer.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.GridViewCrtRepayTransfer_CustomRowCellEdit);
        }

        /// <summary>
        /// Picks the editor for each action cell: the visible 撤回 button only for transfers with
        /// Direction 'a' or 'b' that report IsCanCancel, and the hidden-button clone for all
        /// others.
        /// </summary>
        private void GridViewCrtRepayTransfer_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.crtRepayTransferCol)
            {
                try
                {
                    // Any exception in this block, such as a null row or a row of another type, is
                    // swallowed. The cell then keeps the column's own ColumnEdit, which is the
                    // editor with the visible button.
                    var data = (AppCreditTransferData)this.gridViewCrtRepayTransfer.GetRow(e.RowHandle);
                    if (data.Direction == 'a' || data.Direction == 'b')
                    {
                        if (data.IsCanCancel())
                        {
                            e.RepositoryItem = this.crtRepayTransferBtnEdt;
                            return;
                        }
                    }
                    e.RepositoryItem = this.crtRepayTransferCancelBtnEdt;
                }
                catch { }
            }
        }

        /// <summary>
        /// Takes the transfer from the focused row, not from the event args. IsCanCancel is checked
        /// again before presenter.CancelCreditTransfer runs; Direction is not checked here.
        /// </summary>
        private void CrtRepayTransferBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AppCreditTransferData data = this.gridViewCrtRepayTransfer.GetRow(this.gridViewCrtRepayTransfer.FocusedRowHandle) as AppCreditTransferData;
            if (data != null && data.IsCanCancel())
            {
                presenter.CancelCreditTransfer(data);
            }
        }


      
        /// <summary>
        /// Builds the buy-debt and sell-debt grids. Both bind AppCreditCreditDebtData with
        /// read-only, right-aligned columns and no display formats.
        /// </summary>
        private void initCrtDebtGui()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtBuyDebt);
            bsCrtBuyDebt = new BindingSource();
            bsCrtBuyDebt.DataSource = typeof(AppCreditCreditDebtData);
            this.gridCrtBuyDebt.DataSource = bsCrtBuyDebt;
            // The buy-debt grid gets 15 columns.
            var lstColumns = new Tuple<string, string>[]{ 
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("InvestorID", "客户"),
                Tuple.Create("CreditDebtID", "负债编号"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("CreditDebtTypeStr", "负债类型"),
                Tuple.Create("CreditQuotaTypeStr", "头寸类型"),
                Tuple.Create("Volume", "负债数量"),
                Tuple.Create("UnpaidVolume", "未偿还数量"),
                Tuple.Create("AmountStr", "负债金额"),
                Tuple.Create("UnpaidAmountTotalStr", "未偿还金额"),
                Tuple.Create("UnpaidInterestFeeStr", "息费"),
                Tuple.Create("OpenDate", "开仓日"),
                Tuple.Create("ExpireDate", "到期日"),
                Tuple.Create("CreditDebtStatusStr", "负债状态"),
            };
            gridViewCrtBuyDebt.Columns.Clear();
            this.gcCrtBuyDebt = new GridColumn[lstColumns.Length];
            for (int i = 0; i < lstColumns.Length; i++)
            {
                this.gcCrtBuyDebt[i] = new GridColumn();
                this.gridViewCrtBuyDebt.Columns.Add(this.gcCrtBuyDebt[i]);
                this.gcCrtBuyDebt[i].Visible = true;
                this.gcCrtBuyDebt[i].OptionsColumn.AllowEdit = false;
                this.gcCrtBuyDebt[i].FieldName = lstColumns[i].Item1;
                this.gcCrtBuyDebt[i].Caption = lstColumns[i].Item2;
                this.gcCrtBuyDebt[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.gcCrtBuyDebt[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // The sell-debt grid repeats the same setup on its own view and binding source.
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtSellDebt);
            bsCrtSellDebt = new BindingSource();
            bsCrtSellDebt.DataSource = typeof(AppCreditCreditDebtData);
            this.gridCrtSellDebt.DataSource = bsCrtSellDebt;
            // The sell-debt list is the buy list plus RepayUntradeVolume after UnpaidVolume,
            // giving 16 columns.
            lstColumns = new Tuple<string, string>[]{ 
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("InvestorID", "客户"),
                Tuple.Create("CreditDebtID", "负债编号"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("CreditDebtTypeStr", "负债类型"),
                Tuple.Create("CreditQuotaTypeStr", "头寸类型"),
                Tuple.Create("Volume", "负债数量"),
                Tuple.Create("UnpaidVolume", "未偿还数量"),
                Tuple.Create("RepayUntradeVolume", "还券未成交数量"),
                Tuple.Create("AmountStr", "负债金额"),
                Tuple.Create("UnpaidAmountTotalStr", "未偿还金额"),
                Tuple.Create("UnpaidInterestFeeStr", "息费"),
                Tuple.Create("OpenDate", "开仓日"),
                Tuple.Create("ExpireDate", "到期日"),
                Tuple.Create("CreditDebtStatusStr", "负债状态"),
            };
            gridViewCrtSellDebt.Columns.Clear();
            this.gcCrtSellDebt = new GridColumn[lstColumns.Length];
            for (int i = 0; i < lstColumns.Length; i++)
            {
                this.gcCrtSellDebt[i] = new GridColumn();
                this.gridViewCrtSellDebt.Columns.Add(this.gcCrtSellDebt[i]);
                this.gcCrtSellDebt[i].Visible = true;
                this.gcCrtSellDebt[i].OptionsColumn.AllowEdit = false;
                this.gcCrtSellDebt[i].FieldName = lstColumns[i].Item1;
                this.gcCrtSellDebt[i].Caption = lstColumns[i].Item2;
                this.gcCrtSellDebt[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.gcCrtSellDebt[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

    }
}
