/*
 * Handles clicks, double-clicks and focus changes in the credit form's order, position, debt,
 * broker-security and position-quota grids, plus its view-switching buttons and the logout notice.
 * Most row handlers follow one path: take the first selected row, map its handle to a data-source
 * index, and read the object at that index from the matching binding source. They then set shared
 * form fields such as m_TargetDebt, m_TargetDirection and m_InterestedMarket. After that they call
 * the lookup and checkbox handlers directly with null arguments, so those handlers run as if the
 * user had acted. CurViewType together with ChangeView decides which panel is shown; the
 * live-order grid handles cancel and bulk selection.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.SharedControls;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm,  ICreditTrdaeView<CreditTradePresenter>
    {
        /// <summary>
        /// Presets the order panel from outside the grid. An empty key does nothing. A key that
        /// matches a credit security is selected in the lookup. The Buy or Sell direction then
        /// checks its box and runs its click handler even if no security matched. Any other
        /// direction leaves both boxes untouched.
        /// </summary>
        public void UpdateCmdtCreditOrder(string prmKey, TTORATstpDirectionType directionType)
        {
            if (!string.IsNullOrEmpty(prmKey))
            {
                var security2 = presenter.FindCreditSecurity(prmKey);
                if (null != security2)
                {
                    lueSecurity.SetupEditValue(prmKey);
                    // Calling the close handler directly gives the same follow-up work as a user
                    // picking the security from the dropdown.
                    LueSecurity_OnLookUpEditorClosed(null, null);
                }
                if (directionType.Equals(TTORATstpDirectionType.TORA_TSTP_D_Buy))
                {
                    chkCreditBuy.Checked = true;
                    ChkCreditBuy_MouseClick(null, null);
                }
                if (directionType.Equals(TTORATstpDirectionType.TORA_TSTP_D_Sell))
                {
                    chkCreditSell.Checked = true;
                    ChkCreditSell_MouseClick(null, null);
                }
            }
        }

        /// <summary>
        /// Only a credit-account logout reacts here. The margin window is closed first, if it still
        /// exists, so it does not outlive this form.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                DisposeGuiDataSource();
                if (CMForm != null && !CMForm.IsDisposed)
                    CMForm.Close();
                Close();
            }
        }
        /// <summary>
        /// Has an empty body, so the logout path only closes windows.
        /// </summary>
        public void DisposeGuiDataSource()
        {
        }

        /// <summary>
        /// On a sell-debt row click, both repay combos are cleared before the type test. A row
        /// whose type is not '1' therefore leaves them empty, while the node selection below still
        /// follows the row.
        /// </summary>
        private void gridCrtSellDebt_Click(object sender, EventArgs e)
        {
            if (gridViewCrtSellDebt.SelectedRowsCount > 0)
            {
                var selectedRow = gridViewCrtSellDebt.GetSelectedRows();
                var rowHandle = selectedRow[0];
                var dataSourceRowIndex = gridViewCrtSellDebt.GetDataSourceRowIndex(rowHandle);
                // A negative index means the handle is not backed by a data-source row, so nothing
                // changes.
                if (dataSourceRowIndex >= 0)
                {
                    cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                    cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Clear();

                    var debt = bsCrtSellDebt[dataSourceRowIndex] as AppCreditCreditDebtData;
                    if (null != debt)
                    {
                        if (debt.CreditDebtType == '1')
                        {
                            m_TargetRepaySecurityDebt = debt;

                            m_TargetDebtMarket = PresenterHelper.FindCacheMarket(debt.SecurityID, debt.ExchangeIDStr, true);

                            // In single-repay mode the combo gets just this debt's repay-volume
                            // text, selected at index 0. Otherwise the combo stays empty and its
                            // selection handler is run directly.
                            if (ceSingleRepay.Checked)
                            {
                                cmbRepayMoneySeucrityDebt.Properties.Items.Add(debt.RepayVolumeDisplayStr);
                                cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                            }
                            else
                            {
                                CmbRepayMoneySeucrityDebt_SelectedIndexChanged(null, null);
                            }

                            cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Add(debt.RepayVolumeDisplayStr);
                            cmbRepaySecurity_FuZhaiLieBiao.SelectedIndex = 0;
                        }

                        // The node combo follows the debt's server only when an item with that
                        // exact text exists. For example, ServerId 2 gives "2号节点". A missing item
                        // keeps the current node.
                        if (Global.IsCRTMultiNode)
                        {
                            string nodeStr = debt.ServerId + "号节点";
                            if (this.cbeNode1.Properties.Items.IndexOf(nodeStr) != -1)
                            {
                                this.cbeNode1.EditValue = nodeStr;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Buy-debt click: only type '0' debts become m_TargetDebt. The position combo is rebuilt
        /// for that debt and the repay amount box gets its unpaid total. Both ZhiDing boxes are
        /// checked before the security one's MouseUp handler runs, so that handler sees both set.
        /// </summary>
        private void gridCrtBuyDebt_Click(object sender, EventArgs e)
        {
            if (gridViewCrtBuyDebt.SelectedRowsCount > 0)
            {
                var selectedRow = gridViewCrtBuyDebt.GetSelectedRows();
                var rowHandle = selectedRow[0];
                var dataSourceRowIndex = gridViewCrtBuyDebt.GetDataSourceRowIndex(rowHandle);
                if (dataSourceRowIndex >= 0)
                {
                    cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                    cmbRepaySecurity_MaiChu.Properties.Items.Clear();

                    var debt = bsCrtBuyDebt[dataSourceRowIndex] as AppCreditCreditDebtData;
                    if (null != debt)
                    {
                        if (debt.CreditDebtType == '0')
                        {
                            m_TargetDebt = debt;

                            m_TargetDebtMarket = PresenterHelper.FindCacheMarket(debt.SecurityID, debt.ExchangeIDStr, true);
                            UpdatePositionCombox(debt);

                            textRepayMoneyVolume.Text = debt.UnpaidAmountTotalStr;

                            chkRepaySecurityZhiDing.Checked = true;
                            chkRepayMoneyZhiDing.Checked = true;
                            ChkRepaySecurityZhiDing_MouseUp(null, null);
                        }

                        // Same node rule as the sell-debt click: the row's server is selected only
                        // if "<ServerId>号节点" is already a combo item.
                        if (Global.IsCRTMultiNode)
                        {
                            string nodeStr = debt.ServerId + "号节点";
                            if (this.cbeNode1.Properties.Items.IndexOf(nodeStr) != -1)
                            {
                                this.cbeNode1.EditValue = nodeStr;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Has an empty body; focus moves in the live-order grid are not recorded.
        /// </summary>
        private void gridViewCrtLiveOrder_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Stores the sell-debt grid's first visible row index in CrtLiveOrderTopIndex.
        /// </summary>
        private void gridViewCrtSellDebt_TopRowChanged(object sender, EventArgs e)
        {
            CrtLiveOrderTopIndex = gridViewCrtSellDebt.TopRowIndex;
        }

        /// <summary>
        /// The second assignment replaces the first, so the stored value ends up as the buy-debt
        /// grid's top row index.
        /// </summary>
        private void gridViewCrtBuyDebt_TopRowChanged(object sender, EventArgs e)
        {
            CrtBuyLiveOrderTopIndex = gridViewCrtOrder.TopRowIndex;
            CrtBuyLiveOrderTopIndex = gridViewCrtBuyDebt.TopRowIndex;
        }
        /// <summary>
        /// Stores the focused row handle of the buy-debt grid in CrtBuyLiveOrder.
        /// </summary>
        private void gridViewCrtBuyDebt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CrtBuyLiveOrder = e.FocusedRowHandle;
        }
        /// <summary>
        /// Stores the focused row handle of the position-quota grid in CrtPostQuota.
        /// </summary>
        private void gridViewCrtPostQuota_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CrtPostQuota = e.FocusedRowHandle;
        }
        /// <summary>
        /// Stores the position-quota grid's first visible row index in CrtPostQuotaTopIndex.
        /// </summary>
        private void gridViewCrtPostQuota_TopRowChanged(object sender, EventArgs e)
        {
            CrtPostQuotaTopIndex = gridViewCrtPostQuota.TopRowIndex;
        }

        /// <summary>
        /// Stores the focused row handle of the sell-debt grid in CrtLiveOrder.
        /// </summary>
        private void gridViewCrtSellDebt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CrtLiveOrder = e.FocusedRowHandle;
        }

        /// <summary>
        /// Opens the margin window only once margin data exists. It reuses the current instance, or
        /// creates a new one when none exists or the old one is disposed. BringToFront raises a
        /// window that was already open behind others.
        /// </summary>
        private void lblTradingDay_Click(object sender, EventArgs e)
        {
            if (null != magginData)
            {
                if (null == CMForm || CMForm.IsDisposed)
                {
                    CMForm = new CreditMarginForm(magginData);
                }
                CMForm.Show();
                CMForm.BringToFront();
            }
        }

        /// <summary>
        /// A change of sell type refreshes the tip label. Only index 0 re-queries the maximum order
        /// volume. The position quota list is reloaded only while the credit-sell box is checked.
        /// </summary>
        private void rg_CrtSellType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTipLabel();

            if (rg_CrtSellType.SelectedIndex == 0)
                QueryMaxOrderVolume();

            if (chkCreditSell.Checked)
                presenter.LoadCreditPositionQuota();

        }
        /// <summary>
        /// Every price edit re-queries the maximum order volume, since that limit depends on price.
        /// </summary>
        private void spinPrice_EditValueChanged(object sender, EventArgs e)
        {
            QueryMaxOrderVolume();
        }

        #region 融资融券 双击--从其他明细选择下单证券
        /// <summary>
        /// Fills the order panel from a key built as SecurityID, a dot, then ExchangeIDStr. The
        /// volume argument is replaced by 100 on entry, so the volume box becomes 100 whatever the
        /// caller passes. A price of 0 means "use the market's last price"; if no market is found,
        /// the price stays 0.
        /// </summary>
        void SwichSecurityData(string key, TTORATstpDirectionType DirectionType, double price, int volume)
        {
            volume = 100;
            AppCreditSecurityData securityData = PresenterHelper.FindCreditSecurity(key);
            if (null != securityData)
            {
                var market = presenter.FindMarket(securityData);
                if (null != market)
                {
                    m_InterestedMarket = market;
                    if (0 == price)
                    {
                        price = market.LastPrice;
                    }
                }
                // The price mask follows the security's Digits. For example, Digits 3 gives "f3",
                // so prices show and edit with three decimals. An unknown security keeps the
                // previous mask.
                spinPrice.Properties.Mask.EditMask = string.Format("f{0}", securityData.Digits);
                spinPrice.Properties.DisplayFormat.FormatString = string.Format("f{0}", securityData.Digits);
            }
            lueSecurity.SetupEditValue(key);
            LueSecurity_OnLookUpEditorClosed(null, null);
            spinPrice.EditValue = price;
            spinVolume.EditValue = volume;
            // Only credit buy re-queries the maximum volume here. Credit sell just checks its box,
            // and a direction that is neither one leaves both boxes alone.
            if (DirectionType == TTORATstpDirectionType.TORA_TSTP_D_CreditBuy)
            {
                chkCreditBuy.Checked = true;
                QueryMaxOrderVolume();
            }
            else if (DirectionType == TTORATstpDirectionType.TORA_TSTP_D_CreditSell)
            {
                chkCreditSell.Checked = true;
            }
        }

        /// <summary>
        /// Double-clicking a live order cancels it. The hit test drops clicks on headers or empty
        /// space. When the private Credit.CancleConfim setting is on, the user must answer Yes to a
        /// prompt showing the security name and unsettled volume. Cancellable is tested only after
        /// that prompt, and the cancel goes through PresenterHelper.
        /// </summary>
        private void GridCrtLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hi = gridViewCrtLiveOrder.CalcHitInfo(e.Location);
            if (hi == null || !hi.InDataRow)
                return;

            var order = gridViewCrtLiveOrder.GetRow(hi.RowHandle) as AppCreditOrderData;
            if (null == order)
                return;

            DialogResult ret = DialogResult.Yes;
            if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim)
            {
                ret = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", order.SecurityName, order.VolumeUnsettled),
                                                        "撤单",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (ret != DialogResult.Yes)
                return;

            if (!order.Cancellable())
            {
                MessageBox.Show("该委托当前状态不允许撤单");
                return;
            }
            PresenterHelper.CreditOrderCancel(order);


        }


        /// <summary>
        /// In any view other than 0, a double-click on an order first switches to view 2 with
        /// ChangeView's second argument true. Direction 'i' sets a buy target and 'j' a sell
        /// target. Each then loads the order's price and security into the panel.
        /// </summary>
        private void GridCrtOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (CurViewType != 0)
            {
                CurViewType = 2;
                ChangeView(CurViewType, true);
            }



            if (gridViewCrtOrder.SelectedRowsCount > 0)
            {
                var selectedRow = gridViewCrtOrder.GetSelectedRows();
                var rowHandle = selectedRow[0];
                var dataSourceRowIndex = gridViewCrtOrder.GetDataSourceRowIndex(rowHandle);
                if (dataSourceRowIndex >= 0)
                {
                    var debt = bsCrtOrder[dataSourceRowIndex] as AppCreditOrderData;
                    if (null != debt)
                    {
                        // The key takes the same SecurityID-dot-ExchangeIDStr form that
                        // SwichSecurityData looks up.
                        string key = debt.SecurityID + "." + debt.ExchangeIDStr;
                        if (debt.Direction == 'i')
                        {
                            m_TargetDirection = ApiCreditDirectionType.CreditTOBDirection_Buy;
                            ChkCreditBuy_MouseClick(null, null);
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_CreditBuy, debt.Price, debt.VolumeUnsettled);
                        }
                        else if (debt.Direction == 'j')
                        {
                            m_TargetDirection = ApiCreditDirectionType.CreditTOBDirection_Sell;
                            ChkCreditSell_MouseClick(null, null);
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_CreditSell, debt.Price, debt.VolumeUnsettled);
                        }
                        // SetRepay runs for every direction, including ones that matched neither
                        // branch above. It gets mode 1 and no position object.
                        SetRepay(debt.Direction, debt.SecurityID, debt.ExchangeID, 1, null);
                        if (Global.IsCRTMultiNode)
                        {
                            string nodeStr = debt.ServerId + "号节点";
                            if (this.cbeNode1.Properties.Items.IndexOf(nodeStr) != -1)
                            {
                                this.cbeNode1.EditValue = nodeStr;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// In a position double-click, the price passed is 0, so the panel takes the market's last
        /// price. The direction keeps whatever m_TargetDirection already holds. If that is neither
        /// buy nor sell, it defaults to sell and runs the sell click handler first.
        /// </summary>
        private void GridCrtPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (CurViewType != 0)
            {
                CurViewType = 2;
                ChangeView(CurViewType, true);
            }

            if (gridViewCrtPosition.SelectedRowsCount > 0)
            {
                var selectedRow = gridViewCrtPosition.GetSelectedRows();
                var rowHandle = selectedRow[0];
                var dataSourceRowIndex = gridViewCrtPosition.GetDataSourceRowIndex(rowHandle);
                if (dataSourceRowIndex >= 0)
                {
                    var pos = bsCrtPosition[dataSourceRowIndex] as AppCreditPositionData;
                    if (null != pos)
                    {
                        string key = pos.SecurityID + "." + pos.ExchangeIDStr;
                        if (m_TargetDirection == ApiCreditDirectionType.CreditTOBDirection_Buy)
                        {
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_CreditBuy, 0, pos.CurrentPosition);
                        }
                        else if (m_TargetDirection == ApiCreditDirectionType.CreditTOBDirection_Sell)
                        {
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_CreditSell, 0, pos.CurrentPosition);
                        }
                        else
                        {
                            m_TargetDirection = ApiCreditDirectionType.CreditTOBDirection_Sell;
                            ChkCreditSell_MouseClick(null, null);
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_CreditSell, 0, pos.CurrentPosition);
                        }
                        // The position path always passes 'k', mode 2 and the position itself to
                        // SetRepay, unlike the order path, which passes the order's own direction
                        // and mode 1.
                        SetRepay('k', pos.SecurityID, pos.ExchangeID, 2, pos);
                        if (Global.IsCRTMultiNode)
                        {
                            string nodeStr = pos.ServerId + "号节点";
                            if (this.cbeNode1.Properties.Items.IndexOf(nodeStr) != -1)
                            {
                                this.cbeNode1.EditValue = nodeStr;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A broker-security row always loads as a credit buy at the last price. Here the buy click
        /// handler runs after the panel is filled, the reverse of the order-grid order.
        /// </summary>
        private void GridCrtBrokerSecurity_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtBrokerSecurity.SelectedRowsCount > 0)
            {
                var selectedRow = gridViewCrtBrokerSecurity.GetSelectedRows();
                var rowHandle = selectedRow[0];
                var dataSourceRowIndex = gridViewCrtBrokerSecurity.GetDataSourceRowIndex(rowHandle);
                if (dataSourceRowIndex >= 0)
                {
                    var bksec = bsCrtBrokerSecurity[dataSourceRowIndex] as AppCreditBrokerCreditSecurity;
                    if (null != bksec)
                    {
                        string key = bksec.SecurityID + "." + bksec.ExchangeIDStr;
                        m_TargetDirection = ApiCreditDirectionType.CreditTOBDirection_Buy;
                        SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_CreditBuy, 0, 100);
                        ChkCreditBuy_MouseClick(null, null);

                    }
                }
            }
        }
        /// <summary>
        /// A quota row loads as a credit sell. The volume is set again after SwichSecurityData,
        /// which had put 100 there, so the box ends on the quota's LiveVolume.
        /// </summary>
        private void GridCrtPostQuota_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtPostQuota.SelectedRowsCount > 0)
            {
                var selectedRow = gridViewCrtPostQuota.GetSelectedRows();
                var rowHandle = selectedRow[0];
                var dataSourceRowIndex = gridViewCrtPostQuota.GetDataSourceRowIndex(rowHandle);
                if (dataSourceRowIndex >= 0)
                {
                    var postQuota = bsCrtPostQuota[dataSourceRowIndex] as AppCreditPositionQuotaData;
                    if (null != postQuota)
                    {
                        string key = postQuota.SecurityID + "." + postQuota.ExchangeIDStr;
                        m_TargetDirection = ApiCreditDirectionType.CreditTOBDirection_Sell;
                        SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_CreditSell, 0, 100);
                        ChkCreditSell_MouseClick(null, null);
                        spinVolume.EditValue = postQuota.LiveVolume;
                    }
                }
            }

        }
        /// <summary>
        /// A sell-debt row always loads as a credit sell at the last price. The volume box ends at
        /// 100.
        /// </summary>
        private void GridCrtSellDebt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtSellDebt.SelectedRowsCount > 0)
            {
                var selectedRow = gridViewCrtSellDebt.GetSelectedRows();
                var rowHandle = selectedRow[0];
                var dataSourceRowIndex = gridViewCrtSellDebt.GetDataSourceRowIndex(rowHandle);
                if (dataSourceRowIndex >= 0)
                {
                    var debt = bsCrtSellDebt[dataSourceRowIndex] as AppCreditCreditDebtData;
                    if (null != debt)
                    {
                        string key = debt.SecurityID + "." + debt.ExchangeIDStr;
                        m_TargetDirection = ApiCreditDirectionType.CreditTOBDirection_Sell;
                        ChkCreditSell_MouseClick(null, null);
                        SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_CreditSell, 0, 100);
                    }
                }
            }
        }
        #endregion
        #region 融资融券 交易按钮事件
        /// <summary>
        /// Checking "other" inverts the selection of every row the live-order view currently holds.
        /// Check-all is cleared with its handler detached, since that handler would otherwise reset
        /// every row to one value before the inversion. Unchecking "other" flips nothing back and
        /// only refreshes the check status.
        /// </summary>
        private void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            if (ceCheckOther.Checked)
            {
                if (ceCheckAll.Checked)
                {
                    ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                    ceCheckAll.Checked = false;
                    ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                }

                var gRowCount = gridViewCrtLiveOrder.RowCount;
                for (int i = 0; i < gRowCount; i++)
                {
                    AppCreditOrderData order = (AppCreditOrderData)gridViewCrtLiveOrder.GetRow(i);
                    order.IsSelected = !order.IsSelected;
                }
                gridViewCrtLiveOrder.RefreshData();
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Sets every live-order row's IsSelected to the check-all state and clears "other".
        /// Clearing a checked "other" box runs its handler, which, now unchecked, only refreshes
        /// status. DoChangeCKEStatus then runs again here.
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            bool check = true;
            if (ceCheckAll.Checked)
            {
                ceCheckOther.Checked = false;
                check = true;
            }
            else
            {
                ceCheckOther.Checked = false;
                check = false;
            }
            var gRowCount = gridViewCrtLiveOrder.RowCount;
            for (int i = 0; i < gRowCount; i++)
            {
                AppCreditOrderData order = (AppCreditOrderData)gridViewCrtLiveOrder.GetRow(i);
                order.IsSelected = check;
            }
            gridViewCrtLiveOrder.RefreshData();
            DoChangeCKEStatus();
        }
        /// <summary>
        /// The three panel buttons set view types 1, 2 and 3. Unlike the grid double-clicks, they
        /// pass false as ChangeView's second argument.
        /// </summary>
        private void BtnCreditBuySell_MouseClick(object sender, MouseEventArgs e)
        {
            CurViewType = 1;
            ChangeView(CurViewType, false);
        }

        private void BtnRepay_MouseClick(object sender, MouseEventArgs e)
        {
            CurViewType = 2;
            ChangeView(CurViewType, false);
        }

        private void BtnSecurityTransfer_MouseClick(object sender, MouseEventArgs e)
        {
            CurViewType = 3;
            ChangeView(CurViewType, false);
        }

        #endregion
        /// <summary>
        /// Each click flips isOldView. Entering it sets title "融资融券", view 0 and checks credit buy.
        /// Leaving it sets title "还款还券" and view 2. The label always names the mode the next click
        /// switches to.
        /// </summary>
        private void LcChangeDisplay_Click(object sender, EventArgs e)
        {
            isOldView = !isOldView;
            if (isOldView)   //旧界面
            {
                Text = "融资融券";
                CurViewType = 0;
                chkCreditBuy.Checked = true;
                lcChangeDisplay.Text = "切换还款还券";
            }
            else
            {
                Text = "还款还券";
                CurViewType = 2;
                lcChangeDisplay.Text = "切换到融资融券";
            }
            ChangeView(CurViewType, false);
        }
    }
}
