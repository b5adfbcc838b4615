/*
 * Styles and drives the credit trading form's grids and order controls. The order grids are
 * coloured by buy or sell direction, ticked live orders can be cancelled as a batch, and the
 * basket and collateral dialogs open modally, switching the bottom tab when they report a placed
 * order. The repay and credit order price-type combos keep the price field's label, visibility and
 * prefilled limit price in step with the chosen security, direction and market, using the shared
 * fields m_TargetDirection, m_TargetDebt, m_TargetDebtMarket and m_InterestedMarket. The query
 * grids are built column by column from field and caption tables. The init methods must run before
 * their binding sources receive data.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 当前委托和当前委托 Event

        /// <summary>
        /// 底部委托 染色
        /// </summary>
        private void GridViewCrtOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Reads the credit setting on every cell paint, so toggling
            // ShowAssetOrderInDifferentColor takes effect on the next repaint; when it is off,
            // every cell keeps the grid's default appearance.
            if (!((GlobalSettingConfig)(PrivateSettingConfigManager.PrivateSetting)).Credit.ShowAssetOrderInDifferentColor)
                return;

            // Only three columns are styled: the name column, matched by the literal
            // "SecurityName" rather than by nameof, the original volume column and the direction
            // column. All other cells are left untouched.
            if (e.Column.FieldName == "SecurityName")
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            else if (e.Column.FieldName == nameof(AppCreditOrderData.VolumeTotalOriginal))
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            else if (e.Column.FieldName == nameof(AppCreditOrderData.DirectionStr))
            {
                // A new bold Font is built from the current one each time a direction cell is
                // painted.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object tmpObj = gridViewCrtOrder.GetRow(e.RowHandle);
                // GetRow returns null for handles that are not data rows; such a cell stays bold
                // but keeps its default colour.
                if (tmpObj == null)
                    return;
                AppCreditOrderData data = (AppCreditOrderData)tmpObj;
                // Buy orders take the market-up colour and sell orders the market-down colour; an
                // order that is neither keeps the default colour.
                if (data.IsABuyOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (data.IsASellOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }

        /// <summary>
        /// 当前委托 染色
        /// </summary>
        private void GridViewCrtLiveOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Same rules as the order grid handler above, but gated by
            // ShowUnfilledOrderInDifferentColor and reading rows from gridViewCrtLiveOrder, so the
            // two grids are coloured independently.
            if (!((GlobalSettingConfig)(PrivateSettingConfigManager.PrivateSetting)).Credit.ShowUnfilledOrderInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName")
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            else if (e.Column.FieldName == nameof(AppCreditOrderData.VolumeTotalOriginal))
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            else if (e.Column.FieldName == nameof(AppCreditOrderData.DirectionStr))
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object tmpObj = gridViewCrtLiveOrder.GetRow(e.RowHandle);
                if (tmpObj == null)
                    return;
                AppCreditOrderData data = (AppCreditOrderData)tmpObj;
                if (data.IsABuyOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (data.IsASellOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }

        private void BtnCancelLivingOrder_MouseClick(object sender, MouseEventArgs e)
        {
            // Collects orders that are both ticked (IsSelected) and Cancellable; a ticked row that
            // is no longer cancellable is dropped without notice.
            var cancelList = new List<AppCreditOrderData>();

            int n = gridViewCrtLiveOrder.RowCount;
            // RowCount counts the rows the view currently shows, so rows hidden by a filter are
            // never cancelled even if ticked.
            for (int i = 0; i < n; ++i)
            {
                var order = (AppCreditOrderData)(gridViewCrtLiveOrder.GetRow(i));
                if (order.Cancellable() && order.IsSelected)
                    cancelList.Add(order);
            }
            // When nothing qualifies, a notice is shown and the method returns without sending
            // anything.
            if (cancelList.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }

            // Defaults to Yes, so with the CancleAllConfim setting off the cancel goes ahead with
            // no prompt. With it on, the prompt states the count; three qualifying orders, for
            // example, give a message with 3.
            var dialogRst = DialogResult.Yes;
            if (((GlobalSettingConfig)(PrivateSettingConfigManager.PrivateSetting)).Credit.CancleAllConfim)
            {
                dialogRst = MessageBox.Show(
                string.Format("共计{0}只股票,确认撤销选中的委托吗？", cancelList.Count),
                "撤单提示",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);
            }

            if (dialogRst == System.Windows.Forms.DialogResult.Yes)
            {
                // Each order is checked again just before PresenterHelper.CreditOrderCancel,
                // because its state may change while the modal prompt is open. One request is sent
                // per order.
                for (int i = 0; i < cancelList.Count; ++i)
                {
                    var order = cancelList[i];
                    if (order.Cancellable() && order.IsSelected)
                        PresenterHelper.CreditOrderCancel(order);
                }
            }
        }
        #endregion

        #region 篮子证券现券赊卖
        private void BtnBasketCreditSell_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the basket dialog modally with the two credit sell directions and the form's
            // presenter; each click builds a new dialog.
            var tmpForm = new BasketCreditTradeForm(ApiCreditDirectionType.融券卖出, ApiCreditDirectionType.信用卖出, presenter);
            tmpForm.ShowDialog();

            // IsPlaceOrder is read after the dialog closes; the bottom tab switches to the order
            // page only when an order was placed.
            if (tmpForm.IsPlaceOrder)
                debtBuyTabPanel.SelectedPage = pgDebtBuyOrder;
        }
        #endregion

        #region 担保品及其他划转
        private void Btn_batchDBPTransferOut_MouseClick(object sender, MouseEventArgs e)
        {
            // batchColtTransferForm is shared by the transfer-out and transfer-in buttons and is
            // rebuilt only when null or disposed. ShowDialog does not dispose a form when it
            // closes, so a later click reuses the same instance, together with the direction flag
            // it was built with.
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
                batchColtTransferForm = new BatchCollateralForm(presenter, false, null);
            batchColtTransferForm.ShowDialog();

            // After a placed transfer, the bottom tab switches to the credit transfer page.
            if (batchColtTransferForm.IsPlaceOrder)
                debtBuyTabPanel.SelectedPage = pgCreditTransfer;
        }

        private void Btn_batchDBPTransferIn_MouseClick(object sender, MouseEventArgs e)
        {
            // The flag is true here and false in the transfer-out handler; it applies only when a
            // new instance is built.
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
                batchColtTransferForm = new BatchCollateralForm(presenter, true, null);
            batchColtTransferForm.ShowDialog();

            if (batchColtTransferForm.IsPlaceOrder)
                this.debtBuyTabPanel.SelectedPage = pgCreditTransfer;
        }
        #endregion

        #region 现券交易
        private void CmbRepaySecurity_BaoJia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The entry is matched by its literal text. That entry labels the field as a plain
            // price and leaves its value as the user typed it.
            if (cmbRepaySecurity_BaoJia.Text == "限价")
            {
                lciDebtRepayOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciDebtRepayOrderPrice.Text = "价格";
            }
            else
            {
                // Any other entry relabels the field as a protection price. With no target debt
                // market, the field stays visible and its value is unchanged.
                lciDebtRepayOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciDebtRepayOrderPrice.Text = "保护价";
                if (m_TargetDebtMarket == null) return;

                // For ExchangeChar '1' or '4', the protection price is prefilled: the upper limit
                // when the direction is 买券还券, the lower limit otherwise. Limits of 11.00 and 9.00
                // give 11.00 for that direction and 9.00 for any other. For every other
                // ExchangeChar the field is hidden.
                if (m_TargetDebtMarket.ExchangeChar == '1' || m_TargetDebtMarket.ExchangeChar == '4')
                    spinRepaySecurity_JiaGe.Value = (m_TargetDirection == ApiCreditDirectionType.买券还券) ?
                        (decimal)(m_TargetDebtMarket.UpperLmtPrice) : (decimal)(m_TargetDebtMarket.LowerLmtPrice);
                else
                    lciDebtRepayOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        //限价 最优价格类型切换
        private void CmbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is mapped to a price-type combination by GetUsingCombination;
            // unmatched text gives null, and the layout is then left as it was.
            string str = cmbPriceType.Text;
            CreditOrderPriceTypeCombination comb = GetUsingCombination(str);

            if (comb == null)
                return;
            // Price types that need no protection show a plain price field.
            if (!comb.needProtection)
            {
                //价格显示框
                lciDebtOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciDebtOrderPrice.Text = "价格";
            }
            else
            {
                // Same exchange rule as the repay combo, but keyed on m_InterestedMarket and on
                // 信用买入: the upper limit for that direction, the lower limit for any other. Other
                // exchanges hide the price field.
                if (m_InterestedMarket.ExchangeChar == '1' || m_InterestedMarket.ExchangeChar == '4')
                {
                    //涨跌幅显示框
                    lciDebtOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDebtOrderPrice.Text = "保护价";
                    spinPrice.Value = m_TargetDirection == ApiCreditDirectionType.信用买入 ?
                        (decimal)m_InterestedMarket.UpperLmtPrice : (decimal)m_InterestedMarket.LowerLmtPrice;
                }
                else
                    lciDebtOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void CmbRepaySecurity_MaiChu_TextChanged(object sender, EventArgs e)
        {
            // Finds the security whose allowed price types fill the repay combo. It stays null for
            // any direction other than the two handled below, and reInitRepayPriceType then falls
            // back to the generic list.
            AppCreditSecurityData targetData = null;
            switch (m_TargetDirection)
            {
                case ApiCreditDirectionType.卖券还款:
                    {
                        // A chosen debt takes precedence. Its lookup key is the security ID and
                        // the exchange string joined by a dot, so ID "A1" with exchange "X" gives
                        // "A1.X".
                        AppCreditCreditDebtData debt = m_TargetDebt;
                        if (debt != null)
                            targetData = PresenterHelper.FindCreditSecurity(debt.SecurityID + "." + debt.ExchangeIDStr);
                        else
                        {
                            // Without a chosen debt, the combo text is matched against positions
                            // only when the auto box is checked. The text must equal
                            // PositionSimpDisplayStr exactly, or no security is found.
                            if (chkRepaySecurityAuto.Checked)
                            {
                                var data = m_CreditPositionSrc.Find(x => x.PositionSimpDisplayStr == cmbRepaySecurity_MaiChu.Text.ToString());
                                if (data != null)
                                    targetData = PresenterHelper.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                            }
                        }
                    }
                    break;
                case ApiCreditDirectionType.买券还券:
                    {
                        // For this direction only m_TargetRepaySecurityDebt is consulted; there is
                        // no fallback to positions.
                        AppCreditCreditDebtData debt = m_TargetRepaySecurityDebt;
                        if (debt != null)
                            targetData = PresenterHelper.FindCreditSecurity(debt.SecurityID + "." + debt.ExchangeIDStr);
                    }
                    break;
            }
            // Called whether or not a security was found, so each text change rebuilds the combo.
            reInitRepayPriceType(targetData);
        }

        //限价最优 初始化属性
        private void reInitRepayPriceType(AppCreditSecurityData security)
        {
            // BeginUpdate and EndUpdate wrap the clear and refill, so the editor refreshes once
            // rather than once per item.
            this.cmbRepaySecurity_BaoJia.Properties.BeginUpdate();
            this.cmbRepaySecurity_BaoJia.Properties.Items.Clear();
            //通用
            if (security == null)
            {
                // With no security, two generic price types are offered.
                this.cmbRepaySecurity_BaoJia.Properties.Items.Add("限价");
                this.cmbRepaySecurity_BaoJia.Properties.Items.Add("最优五档成交转撤销");
            }
            else
            {
                // UpdateSecurity runs first so that UsingCombination reflects this security; the
                // combo then lists each combination's SOPT_Name in that order.
                this.repayCrtOptp.UpdateSecurity(security);
                foreach (var usedComb in repayCrtOptp.UsingCombination)
                    this.cmbRepaySecurity_BaoJia.Properties.Items.Add(usedComb.SOPT_Name);
            }
            this.cmbRepaySecurity_BaoJia.Properties.EndUpdate();
            // Set after EndUpdate so the first entry of the new list is picked, dropping any
            // choice left from the previous security.
            this.cmbRepaySecurity_BaoJia.SelectedIndex = 0;
        }
        #endregion

        #region 查询
        void initCrtBrokerSecurityGui()
        {
            // The query grids share one pattern: common view styling, then a BindingSource typed
            // with the row class so the view has the schema before any data arrives, then columns
            // rebuilt from a table.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtBrokerSecurity);
            bsCrtBrokerSecurity = new BindingSource();
            bsCrtBrokerSecurity.DataSource = typeof(AppCreditBrokerCreditSecurity);
            this.gridCrtBrokerSecurity.DataSource = bsCrtBrokerSecurity;
            // Each tuple holds a field name, a caption and a format; an empty format leaves the
            // column's default display.
            var ColumnInfo = new Tuple<string, string, string>[]
            {
                 Tuple.Create("SecurityID","代码",""),
                 Tuple.Create("SecurityName","名称",""),
                 Tuple.Create("ExchangeChn","市场",""),
                 Tuple.Create("CollateralBoolStr","担保品证券",""),
                 Tuple.Create("CreditSellBoolStr","融券标的",""),
                 Tuple.Create("CreditBuyBoolStr","融资标的",""),
                 Tuple.Create("ConversionRate","公司折算率",""),
                 Tuple.Create("CreditBuyRate","融买保证金率",""),
                 Tuple.Create("CreditSellRate","融卖保证金率",""),
                 Tuple.Create("IsWhiteListStr","白名单融券标的",""),
                 Tuple.Create("MaxExtendNum","最大展期次数",""),
                 Tuple.Create("InterestRate","融资利率","P2"),
            };
            // Columns are cleared first, so running the method again replaces the columns instead
            // of duplicating them. The new columns are kept in gcCrtBrokerSecurity in table order.
            this.gridViewCrtBrokerSecurity.Columns.Clear();
            gcCrtBrokerSecurity = new GridColumn[ColumnInfo.Length];
            for (int i = 0; i < ColumnInfo.Length; ++i)
            {
                gcCrtBrokerSecurity[i] = new GridColumn();
                this.gridViewCrtBrokerSecurity.Columns.Add(gcCrtBrokerSecurity[i]);
                gcCrtBrokerSecurity[i].Visible = true;
                // Every column is read-only and right-aligned in both header and cell.
                gcCrtBrokerSecurity[i].OptionsColumn.AllowEdit = false;
                gcCrtBrokerSecurity[i].FieldName = ColumnInfo[i].Item1;
                gcCrtBrokerSecurity[i].Caption = ColumnInfo[i].Item2;
                gcCrtBrokerSecurity[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcCrtBrokerSecurity[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // A non-empty format makes the column numeric with that format string. "P2" shows
                // a percentage with two decimals, so 0.0535 displays as 5.35%.
                if (!string.IsNullOrEmpty(ColumnInfo[i].Item3))
                {
                    gcCrtBrokerSecurity[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gcCrtBrokerSecurity[i].DisplayFormat.FormatString = ColumnInfo[i].Item3;
                }
            }
        }
        void initCrtPostQuotaGui()
        {
            // Same pattern as the broker security grid, for position quota rows; only FeeRate
            // carries a format.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtPostQuota);
            bsCrtPostQuota = new BindingSource();
            bsCrtPostQuota.DataSource = typeof(AppCreditPositionQuotaData);
            this.gridCrtPostQuota.DataSource = bsCrtPostQuota;
            var ColumnInfo = new Tuple<string, string, string>[]
            {
                 Tuple.Create("SecurityID","代码",""),
                 Tuple.Create("SecurityName","名称",""),
                 Tuple.Create("ExchangeChn","市场",""),
                 Tuple.Create("CreditQuotaTypeStr","头寸类型",""),
                 Tuple.Create("TotalVolume","总可融",""),
                 Tuple.Create("ConsumeVolume","已融出",""),
                 Tuple.Create("FrozenVolume","当日冻结",""),
                 Tuple.Create("LiveVolume","可用",""),//可融
                 Tuple.Create("FeeRate","融券费率","P2"),
                 Tuple.Create("ExpireDate","到期日期",""),
                 Tuple.Create("ServerId","节点号",""),
            };
            this.gridViewCrtPostQuota.Columns.Clear();
            gcCrtPostQuota = new GridColumn[ColumnInfo.Length];
            for (int i = 0; i < ColumnInfo.Length; ++i)
            {
                gcCrtPostQuota[i] = new GridColumn();
                this.gridViewCrtPostQuota.Columns.Add(gcCrtPostQuota[i]);
                gcCrtPostQuota[i].Visible = true;
                gcCrtPostQuota[i].OptionsColumn.AllowEdit = false;
                gcCrtPostQuota[i].FieldName = ColumnInfo[i].Item1;
                gcCrtPostQuota[i].Caption = ColumnInfo[i].Item2;
                gcCrtPostQuota[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcCrtPostQuota[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                if (!string.IsNullOrEmpty(ColumnInfo[i].Item3))
                {
                    gcCrtPostQuota[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gcCrtPostQuota[i].DisplayFormat.FormatString = ColumnInfo[i].Item3;
                }
            }
        }
        void initCrtRepayTransferGui()
        {
            // Same pattern with no format slot; the eight data columns show their bound values as
            // they are.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtRepayTransfer);
            bsCrtRepayTransfer = new BindingSource();
            bsCrtRepayTransfer.DataSource = typeof(AppCreditTransferData);
            this.gridCrtRepayTransfer.DataSource = bsCrtRepayTransfer;
            var ColumnInfo = new Tuple<string, string>[]
            {
                 Tuple.Create("SecurityID","代码"),
                 Tuple.Create("SecurityName","名称"),
                 Tuple.Create("DirectionStr","方向"),
                 Tuple.Create("VolumeTotalOriginal","数量"),
                 Tuple.Create("CreditTransferStatusStr","划转状态"),
                 Tuple.Create("StatusMsg","消息"),
                 Tuple.Create("InsertTime","时间"),
                 Tuple.Create("ServerId","节点号"),
            };
            this.gridViewCrtRepayTransfer.Columns.Clear();
            gcCrtRepayTransfer = new GridColumn[ColumnInfo.Length];
            for (int i = 0; i < ColumnInfo.Length; ++i)
            {
                gcCrtRepayTransfer[i] = new GridColumn();
                this.gridViewCrtRepayTransfer.Columns.Add(gcCrtRepayTransfer[i]);
                gcCrtRepayTransfer[i].Visible = true;
                gcCrtRepayTransfer[i].OptionsColumn.AllowEdit = false;
                gcCrtRepayTransfer[i].FieldName = ColumnInfo[i].Item1;
                gcCrtRepayTransfer[i].Caption = ColumnInfo[i].Item2;
                gcCrtRepayTransfer[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcCrtRepayTransfer[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            //撤销按钮
            crtRepayTransferCol = new GridColumn();
            // The extra action column has no FieldName, so it is bound to no data; AllowEdit is on
            // so that its in-cell button can be clicked.
            this.gridViewCrtRepayTransfer.Columns.Add(crtRepayTransferCol);
            crtRepayTransferCol.Width = 60;
            crtRepayTransferCol.Visible = true;
            crtRepayTransferCol.OptionsColumn.AllowEdit = true;
            crtRepayTransferCol.Caption = "操作";
            crtRepayTransferCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            crtRepayTransferCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Two editors serve the action column: this one, with a visible button, is added to
            // the grid's repository, and a clone of it has the button hidden.
            crtRepayTransferBtnEdt = new RepositoryItemButtonEdit();
            crtRepayTransferBtnEdt.Buttons.Clear();
            this.gridCrtRepayTransfer.RepositoryItems.Add(crtRepayTransferBtnEdt);
            crtRepayTransferCol.ColumnEdit = crtRepayTransferBtnEdt;
            crtRepayTransferBtnEdt.AutoHeight = false;

            EditorButton but = new EditorButton { Caption = "撤回", Kind = ButtonPredefines.Glyph, Visible = true };
            but.Appearance.ForeColor = Color.Gold;
            crtRepayTransferBtnEdt.Buttons.AddRange(new[] { but });
            // DisableTextEditor leaves only the button usable; the cell cannot be typed into.
            crtRepayTransferBtnEdt.TextEditStyle = TextEditStyles.DisableTextEditor;
            crtRepayTransferBtnEdt.ButtonClick += new ButtonPressedEventHandler(CrtRepayTransferBtnEdt_ButtonClick);
            //创建取消按钮
            crtRepayTransferCancelBtnEdt = (RepositoryItemButtonEdit)crtRepayTransferBtnEdt.Clone();
            // The clone copies the button set, so hiding its only button gives an empty cell for
            // rows that cannot be withdrawn.
            crtRepayTransferCancelBtnEdt.Buttons[0].Visible = false;

            // The editor is chosen per row in CustomRowCellEdit, which is hooked here once.
            gridViewCrtRepayTransfer.CustomRowCellEdit += GridViewCrtRepayTransfer_CustomRowCellEdit;
        }
        private void GridViewCrtRepayTransfer_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the action column gets a per-row editor; the other columns keep their defaults.
            if (e.Column == crtRepayTransferCol)
            {
                // An exception while reading the row, such as a null row, is swallowed, and the
                // cell keeps its default editor.
                try
                {
                    var row = (AppCreditTransferData)gridViewCrtRepayTransfer.GetRow(e.RowHandle);
                    // The button appears only when Direction is 'a' or 'b' and IsCanCancel is
                    // true; every other row gets the editor with the hidden button.
                    if ((row.Direction == 'a' ||
                       row.Direction == 'b')
                      && row.IsCanCancel())
                        e.RepositoryItem = crtRepayTransferBtnEdt;
                    else
                        e.RepositoryItem = crtRepayTransferCancelBtnEdt;
                }
                catch
                { }
            }
        }
        void CrtRepayTransferBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The row comes from the focused handle, not from the button's sender. `as` yields
            // null for non-transfer rows, and IsCanCancel is checked again before the presenter is
            // asked to cancel.
            var data = gridViewCrtRepayTransfer.GetRow(gridViewCrtRepayTransfer.FocusedRowHandle) as AppCreditTransferData;
            if (data != null && data.IsCanCancel())
                presenter.CancelCreditTransfer(data);
        }



        void initCrtDebtGui()
        {
            // The buy and sell debt grids use the same row class and the same build pattern.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtBuyDebt);
            bsCrtBuyDebt = new BindingSource();
            bsCrtBuyDebt.DataSource = typeof(AppCreditCreditDebtData);
            this.gridCrtBuyDebt.DataSource = bsCrtBuyDebt;
            var ColumnInfo = new Tuple<string, string>[]
            {
                 Tuple.Create("InvestorID","客户"),
                 Tuple.Create("CreditDebtID","负债编号"),
                 Tuple.Create("SecurityID","代码"),
                 Tuple.Create("SecurityName","名称"),
                 Tuple.Create("CreditDebtTypeStr","负债类型"),
                 Tuple.Create("CreditQuotaTypeStr","头寸类型"),
                 Tuple.Create("Volume","负债数量"),
                 Tuple.Create("UnpaidVolume","未偿还数量"),
                 Tuple.Create("AmountStr","负债金额"),
                 Tuple.Create("UnpaidAmountTotalStr","未偿还金额"),
                 Tuple.Create("UnpaidInterestFeeStr","息费"),
                 Tuple.Create("OpenDate","开仓日"),
                 Tuple.Create("ExpireDate","到期日"),
                 Tuple.Create("CreditDebtStatusStr","负债状态"),
                 Tuple.Create("ServerId","节点号"),
            };
            this.gridViewCrtBuyDebt.Columns.Clear();
            gcCrtBuyDebt = new GridColumn[ColumnInfo.Length];
            for (int i = 0; i < ColumnInfo.Length; ++i)
            {
                gcCrtBuyDebt[i] = new GridColumn();
                this.gridViewCrtBuyDebt.Columns.Add(gcCrtBuyDebt[i]);
                gcCrtBuyDebt[i].Visible = true;
                gcCrtBuyDebt[i].OptionsColumn.AllowEdit = false;
                gcCrtBuyDebt[i].FieldName = ColumnInfo[i].Item1;
                gcCrtBuyDebt[i].Caption = ColumnInfo[i].Item2;
                gcCrtBuyDebt[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcCrtBuyDebt[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtSellDebt);
            bsCrtSellDebt = new BindingSource();
            bsCrtSellDebt.DataSource = typeof(AppCreditCreditDebtData);
            this.gridCrtSellDebt.DataSource = bsCrtSellDebt;
            // The sell debt table reuses the variable and inserts RepayUntradeVolume after
            // UnpaidVolume, giving 16 columns against 15 for buy debt.
            ColumnInfo = new Tuple<string, string>[]
                {
                     Tuple.Create("InvestorID","客户"),
                 Tuple.Create("CreditDebtID","负债编号"),
                 Tuple.Create("SecurityID","代码"),
                 Tuple.Create("SecurityName","名称"),
                 Tuple.Create("CreditDebtTypeStr","负债类型"),
                 Tuple.Create("CreditQuotaTypeStr","头寸类型"),
                 Tuple.Create("Volume","负债数量"),
                 Tuple.Create("UnpaidVolume","未偿还数量"),
                 Tuple.Create("RepayUntradeVolume","还券未成交数量"),
                 Tuple.Create("AmountStr","负债金额"),
                 Tuple.Create("UnpaidAmountTotalStr","未偿还金额"),
                 Tuple.Create("UnpaidInterestFeeStr","息费"),
                 Tuple.Create("OpenDate","开仓日"),
                 Tuple.Create("ExpireDate","到期日"),
                 Tuple.Create("CreditDebtStatusStr","负债状态"),
                 Tuple.Create("ServerId","节点号"),
                };
            // Cleared and rebuilt as above, with gcCrtSellDebt holding the columns in table order.
            this.gridViewCrtSellDebt.Columns.Clear();
            gcCrtSellDebt = new GridColumn[ColumnInfo.Length];
            for (int i = 0; i < ColumnInfo.Length; ++i)
            {
                gcCrtSellDebt[i] = new GridColumn();
                this.gridViewCrtSellDebt.Columns.Add(gcCrtSellDebt[i]);
                gcCrtSellDebt[i].Visible = true;
                gcCrtSellDebt[i].OptionsColumn.AllowEdit = false;
                gcCrtSellDebt[i].FieldName = ColumnInfo[i].Item1;
                gcCrtSellDebt[i].Caption = ColumnInfo[i].Item2;
                gcCrtSellDebt[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcCrtSellDebt[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        #endregion
    }
}
