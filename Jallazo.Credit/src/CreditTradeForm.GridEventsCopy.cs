/*
 * Handles the credit-trading form's events: closing on trade logout, picking debt rows to fill the
 * repayment comboboxes, recording grid scroll and focus positions, and double-click jumps from the
 * order, position, quota and debt grids into order entry. The double-click handlers share one
 * path. Each maps the first selected row to its data-source record, sets m_TargetDirection, runs
 * the buy or sell click handler directly, and then calls SwichSecurityData to load the security,
 * price and volume. ChangeView shows one of four layouts chosen by CurViewType, hiding or showing
 * layout items and tab pages. It ends every call by asking the presenter to reload credit-transfer
 * data.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : DevExpress.XtraEditors.XtraForm, Common.Mvp.ICreditTrdaeView<CreditTradePresenter>
    {
        #region 实现IView
        /// <summary>
        /// Acts only when the logged-out account is of the Trade asset type; any other type leaves
        /// the form open. The margin form is closed before this form so it does not stay open after
        /// its owner has gone.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == Common.AppAssetType.Trade)
            {
                DisposeGuiDataSource();
                // CMForm is only created lazily in lblTradingDay_Click, so it may still be null,
                // or it may already be disposed if the user closed it.
                if (CMForm != null && !CMForm.IsDisposed)
                {
                    CMForm.Close();
                }
                this.Close();
            }
        }

        public void DisposeGuiDataSource()
        {

        }
        #endregion

        /// <summary>
        /// A single click on the sell-debt grid prepares repayment from the first selected row.
        /// Both comboboxes are cleared before the record is checked, so an unsuitable row leaves
        /// them empty rather than holding a stale entry. Only records whose CreditDebtType is '1'
        /// become m_TargetRepaySecurityDebt, and their cached market is stored in
        /// m_TargetDebtMarket.
        /// </summary>
        private void gridCrtSellDebt_Click(object sender, EventArgs e)
        {
            if (gridViewCrtSellDebt.SelectedRowsCount > 0)
            {
                var selectedRowHandle = gridViewCrtSellDebt.GetSelectedRows()[0];
                // The selected value is a view row handle, which after sorting or grouping differs
                // from the position in the binding source. GetDataSourceRowIndex maps it back so
                // bsCrtSellDebt returns the record actually shown. A negative index means no data
                // row is behind the handle, and nothing happens.
                var index = gridViewCrtSellDebt.GetDataSourceRowIndex(selectedRowHandle);
                if (index >= 0)
                {
                    cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                    cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Clear();
                    var data = bsCrtSellDebt[index] as AppCreditCreditDebtData;
                    if (null != data && data.CreditDebtType == '1')
                    {
                        m_TargetRepaySecurityDebt = data;
                        m_TargetDebtMarket = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);
                        // With single repay checked, the debt's display string becomes the only
                        // item and is selected. Otherwise the SelectedIndexChanged handler is
                        // invoked directly with null sender and args, so that handler must not
                        // depend on its arguments.
                        if (ceSingleRepay.Checked)
                        {
                            cmbRepayMoneySeucrityDebt.Properties.Items.Add(data.RepayVolumeDisplayStr);
                            cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                        }
                        else
                        {
                            CmbRepayMoneySeucrityDebt_SelectedIndexChanged(null, null);
                        }
                        cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Add(data.RepayVolumeDisplayStr);
                        cmbRepaySecurity_FuZhaiLieBiao.SelectedIndex = 0;
                    }

                }
            }
        }

        /// <summary>
        /// A single click on the buy-debt grid accepts only records whose CreditDebtType is '0'.
        /// Such a record becomes m_TargetDebt, its cached market is stored, and the position
        /// combobox is rebuilt from it. Both comboboxes are cleared first, whatever the row holds.
        /// </summary>
        private void gridCrtBuyDebt_Click(object sender, EventArgs e)
        {
            if (gridViewCrtBuyDebt.SelectedRowsCount > 0)
            {
                var selectedRowHandle = gridViewCrtBuyDebt.GetSelectedRows()[0];
                var index = gridViewCrtBuyDebt.GetDataSourceRowIndex(selectedRowHandle);
                if (index >= 0)
                {
                    cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                    cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                    var data = bsCrtBuyDebt[index] as AppCreditCreditDebtData;
                    if (null != data && data.CreditDebtType == '0')
                    {
                        m_TargetDebt = data;
                        m_TargetDebtMarket = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);
                        UpdatePositionCombox(data);
                        // Setting Checked in code raises no mouse event.
                        // ChkRepaySecurityZhiDing_MouseUp is therefore called by hand after both
                        // boxes are checked, so it sees the new state.
                        chkRepaySecurityZhiDing.Checked = true;
                        chkRepayMoneyZhiDing.Checked = true;

                        ChkRepaySecurityZhiDing_MouseUp(null, null);
                    }
                }
            }
        }

        private void gridViewCrtLiveOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Stores the sell-debt view's first visible row index in CrtLiveOrderTopIndex, a form
        /// field read elsewhere.
        /// </summary>
        private void gridViewCrtSellDebt_TopRowChanged(object sender, EventArgs e)
        {
            CrtLiveOrderTopIndex = gridViewCrtSellDebt.TopRowIndex;
        }


        private void gridViewCrtBuyDebt_TopRowChanged(object sender, EventArgs e)
        {
            CrtBuyLiveOrderTopIndex = gridViewCrtOrder.TopRowIndex;
            CrtBuyLiveOrderTopIndex = gridViewCrtBuyDebt.TopRowIndex;
        }

        /// <summary>
        /// Keeps the focused row handle, which is a view handle and not a binding-source index, in
        /// CrtBuyLiveOrder.
        /// </summary>
        private void gridViewCrtBuyDebt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CrtBuyLiveOrder = e.FocusedRowHandle;
        }

        /// <summary>
        /// Keeps the post-quota view's focused row handle in CrtPostQuota.
        /// </summary>
        private void gridViewCrtPostQuota_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CrtPostQuota = e.FocusedRowHandle;
        }

        /// <summary>
        /// Stores the post-quota view's first visible row index whenever that grid scrolls.
        /// </summary>
        private void gridViewCrtPostQuota_TopRowChanged(object sender, EventArgs e)
        {
            CrtPostQuotaTopIndex = gridViewCrtPostQuota.TopRowIndex;
        }

        /// <summary>
        /// Keeps the sell-debt view's focused row handle in CrtLiveOrder.
        /// </summary>
        private void gridViewCrtSellDebt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CrtLiveOrder = e.FocusedRowHandle;
        }

        /// <summary>
        /// Clicking the trading-day label shows the margin form for magginData and does nothing
        /// while magginData is null. An existing, undisposed CMForm is reused and brought to the
        /// front. A new one is built only when none exists or the previous one was closed and
        /// disposed.
        /// </summary>
        private void lblTradingDay_Click(object sender, EventArgs e)
        {
            if (magginData != null)
            {
                if (CMForm == null || CMForm.IsDisposed)
                {
                    CMForm = new CreditMarginForm(magginData);
                }

                CMForm.Show();
                CMForm.BringToFront();
            }
        }

        /// <summary>
        /// The tip label is refreshed on every change of sell type. Only index 0 re-queries the
        /// maximum order volume. The position quota is reloaded through the presenter only while
        /// credit sell is checked.
        /// </summary>
        private void rg_CrtSellType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTipLabel();
            if (rg_CrtSellType.SelectedIndex == 0)
            {
                QueryMaxOrderVolume();
            }

            if (chkCreditSell.Checked)
            {
                presenter.LoadCreditPositionQuota();
            }
        }

        /// <summary>
        /// Each price edit re-runs QueryMaxOrderVolume, so the maximum shown follows the price
        /// currently entered.
        /// </summary>
        private void spinPrice_EditValueChanged(object sender, EventArgs e)
        {
            QueryMaxOrderVolume();
        }
        #region 双击跳转
        /// <summary>
        /// Loads a security into the order-entry panel from a key of the form SecurityID + "." +
        /// ExchangeIDStr. When the credit security is found, its market becomes m_InterestedMarket,
        /// and a price of 0 is replaced by that market's LastPrice. For example, a position
        /// double-click passes 0, and a LastPrice of 10.25 becomes the entered price. If the
        /// security is unknown, price formatting is left as it was.
        /// </summary>
        void SwichSecurityData(String key, TTORATstpDirectionType DirectionType, Double price, int volume)
        {
            volume = 100;
            AppCreditSecurityData data = PresenterHelper.FindCreditSecurity(key);
            if (null != data)
            {
                AppMarketData md = presenter.FindMarket(data);
                if (null != md)
                {
                    m_InterestedMarket = md;
                    if (price == 0)
                    {
                        price = md.LastPrice;
                    }
                }
                // The price mask and display format follow the security's Digits. Digits 3 gives
                // "f3", so the price is shown and edited with three decimals.
                this.spinPrice.Properties.Mask.EditMask = string.Format("f{0}", data.Digits);
                this.spinPrice.Properties.DisplayFormat.FormatString = string.Format("f{0}", data.Digits);
            }

            // The lookup value is set in code. LueSecurity_OnLookUpEditorClosed is then called
            // with null arguments so the same follow-up as a user's pick runs.
            this.lueSecurity.SetupEditValue(key);
            LueSecurity_OnLookUpEditorClosed(null, null);

            // Price and volume are assigned after the lookup handler has run, so these are the
            // values left in the editors even if that handler writes to them.
            this.spinPrice.EditValue = price;
            this.spinVolume.EditValue = volume;

            // Only the buy direction re-queries the maximum volume here. A direction other than
            // buy or sell leaves both checkboxes unchanged.
            if (DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Buy)
            {
                chkCreditBuy.Checked = true;
                QueryMaxOrderVolume();
            }
            else if (DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Sell)
            {
                chkCreditSell.Checked = true;
            }
        }
        /// <summary>
        /// A double-click on the live-order grid jumps to the repay layout (view 2) unless the
        /// combined view 0 is showing, since view 0 already shows every item and page. Direction
        /// 'i' maps to BuyLiability with the buy side and 'j' to SellAsset with the sell side. Each
        /// passes the order's price and unsettled volume. Any other direction code skips order
        /// entry, but SetRepay still runs.
        /// </summary>
        private void GridCrtLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (CurViewType != 0)
            {
                CurViewType = 2;
                ChangeView(CurViewType, true);
            }
            if (gridViewCrtLiveOrder.SelectedRowsCount > 0)
            {
                var selectedRowHandle = gridViewCrtLiveOrder.GetSelectedRows()[0];
                var index = gridViewCrtLiveOrder.GetDataSourceRowIndex(selectedRowHandle);
                if (index >= 0)
                {
                    AppCreditOrderData data = bsCrtLiveOrder[index] as AppCreditOrderData;
                    if (data != null)
                    {
                        // For example, SecurityID "A1" with ExchangeIDStr "X" gives the key
                        // "A1.X", the form FindCreditSecurity is queried with.
                        String key = data.SecurityID + "." + data.ExchangeIDStr;
                        if (data.Direction == 'i')
                        {
                            m_TargetDirection = ApiCreditDirectionType.BuyLiability;
                            // The click handler runs before SwichSecurityData, so the security,
                            // price and checkbox set afterwards are what remain on screen.
                            ChkCreditBuy_MouseClick(null, null);
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Buy, data.Price, data.VolumeUnsettled);
                        }
                        else if (data.Direction == 'j')
                        {
                            m_TargetDirection = ApiCreditDirectionType.SellAsset;
                            ChkCreditSell_MouseClick(null, null);
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Sell, data.Price, data.VolumeUnsettled);
                        }
                        // SetRepay receives the raw direction character, the security, the
                        // exchange and a source code. That code is 0 here, 1 from the order grid
                        // and 2 from the position grid, which also passes its record.
                        SetRepay(data.Direction, data.SecurityID, data.ExchangeID, 0, null);
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as the live-order double-click, but reads bsCrtOrder and passes source code 1
        /// to SetRepay.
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
                var selectedRowHandle = gridViewCrtOrder.GetSelectedRows()[0];
                var index = gridViewCrtOrder.GetDataSourceRowIndex(selectedRowHandle);
                if (index >= 0)
                {
                    AppCreditOrderData data = bsCrtOrder[index] as AppCreditOrderData;
                    if (data != null)
                    {
                        String key = data.SecurityID + "." + data.ExchangeIDStr;
                        if (data.Direction == 'i')
                        {
                            m_TargetDirection = ApiCreditDirectionType.BuyLiability;
                            ChkCreditBuy_MouseClick(null, null);
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Buy, data.Price, data.VolumeUnsettled);
                        }
                        else if (data.Direction == 'j')
                        {
                            m_TargetDirection = ApiCreditDirectionType.SellAsset;
                            ChkCreditSell_MouseClick(null, null);
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Sell, data.Price, data.VolumeUnsettled);
                        }
                        SetRepay(data.Direction, data.SecurityID, data.ExchangeID, 1, null);
                    }
                }
            }
        }

        /// <summary>
        /// A position double-click keeps the current m_TargetDirection when it is buy or sell. Any
        /// other value falls back to selling and runs the sell click handler. Price 0 makes
        /// SwichSecurityData use the market's last price, and CurrentPosition is passed as the
        /// volume.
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
                var selectedRowHandle = gridViewCrtPosition.GetSelectedRows()[0];
                var index = gridViewCrtPosition.GetDataSourceRowIndex(selectedRowHandle);
                if (index >= 0)
                {
                    AppCreditPositionData data = bsCrtPosition[index] as AppCreditPositionData;
                    if (data != null)
                    {
                        String key = data.SecurityID + "." + data.ExchangeIDStr;
                        if (m_TargetDirection == ApiCreditDirectionType.BuyLiability)
                        {
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Buy, 0, data.CurrentPosition);
                        }
                        else if (m_TargetDirection == ApiCreditDirectionType.SellAsset)
                        {
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Sell, 0, data.CurrentPosition);
                        }
                        else
                        {
                            m_TargetDirection = ApiCreditDirectionType.SellAsset;
                            ChkCreditSell_MouseClick(null, null);
                            SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Sell, 0, data.CurrentPosition);
                        }
                        // Position rows have no direction of their own, so the fixed code 'k' is
                        // passed together with the position record.
                        SetRepay('k', data.SecurityID, data.ExchangeID, 2, data);
                    }

                }
            }
        }

        /// <summary>
        /// A broker credit security double-click always opens a buy at price 0. Here the buy click
        /// handler runs after the security is loaded, the reverse of the order-grid handlers, so it
        /// sees the new security already selected.
        /// </summary>
        private void GridCrtBrokerSecurity_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtBrokerSecurity.SelectedRowsCount > 0)
            {
                var selectedRowHandle = gridViewCrtBrokerSecurity.GetSelectedRows()[0];
                var index = gridViewCrtBrokerSecurity.GetDataSourceRowIndex(selectedRowHandle);
                if (index >= 0)
                {
                    AppCreditBrokerCreditSecurity data = bsCrtBrokerSecurity[index] as AppCreditBrokerCreditSecurity;
                    if (data != null)
                    {
                        String key = data.SecurityID + "." + data.ExchangeIDStr;
                        m_TargetDirection = ApiCreditDirectionType.BuyLiability;
                        SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Buy, 0, 100);
                        ChkCreditBuy_MouseClick(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// A post-quota double-click opens a sell. The volume is overwritten with the quota's
        /// LiveVolume only after the sell click handler has run, so that value is the one kept.
        /// </summary>
        private void GridCrtPostQuota_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtPostQuota.SelectedRowsCount > 0)
            {
                var selectedRowHandle = gridViewCrtPostQuota.GetSelectedRows()[0];
                var index = gridViewCrtPostQuota.GetDataSourceRowIndex(selectedRowHandle);
                if (index >= 0)
                {
                    AppCreditPositionQuotaData data = bsCrtPostQuota[index] as AppCreditPositionQuotaData;
                    if (data != null)
                    {
                        String key = data.SecurityID + "." + data.ExchangeIDStr;
                        m_TargetDirection = ApiCreditDirectionType.SellAsset;
                        SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Sell, 0, 100);
                        ChkCreditSell_MouseClick(null, null);
                        this.spinVolume.EditValue = data.LiveVolume;
                    }
                }
            }
        }
        /// <summary>
        /// A sell-debt double-click runs the sell click handler first and then loads the security
        /// at price 0, so the last market price is used when known.
        /// </summary>
        private void GridCrtSellDebt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtSellDebt.SelectedRowsCount > 0)
            {
                var selectedRowHandle = gridViewCrtSellDebt.GetSelectedRows()[0];
                var index = gridViewCrtSellDebt.GetDataSourceRowIndex(selectedRowHandle);
                if (index >= 0)
                {
                    AppCreditCreditDebtData data = bsCrtSellDebt[index] as AppCreditCreditDebtData;
                    if (data != null)
                    {
                        String key = data.SecurityID + "." + data.ExchangeIDStr;
                        m_TargetDirection = ApiCreditDirectionType.SellAsset;
                        ChkCreditSell_MouseClick(null, null);
                        SwichSecurityData(key, TTORATstpDirectionType.TORA_TSTP_D_Sell, 0, 100);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Checking "other" inverts IsSelected on every live-order row; for example [true, true,
        /// false] becomes [false, false, true]. Check-all's handler is detached while it is
        /// cleared. Otherwise that handler would set every row to false and uncheck ceCheckOther
        /// before the inversion. Unchecking "other" changes no rows and only refreshes the checkbox
        /// status.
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
                var count = gridViewCrtLiveOrder.RowCount;
                for (int rowIndex = 0; rowIndex < count; rowIndex++)
                {
                    AppCreditOrderData data = gridViewCrtLiveOrder.GetRow(rowIndex)as AppCreditOrderData;
                    data.IsSelected = !data.IsSelected;
                }
                // The records were changed directly, so RefreshData is needed for the grid to
                // redraw the new IsSelected values.
                gridViewCrtLiveOrder.RefreshData();
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Sets every live-order row's IsSelected to check-all's new state. It clears ceCheckOther
        /// in both branches. If ceCheckOther was checked, clearing it raises that handler with
        /// Checked false, which only calls DoChangeCKEStatus before the call at the end here.
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            Boolean status = true;
            if (ceCheckAll.Checked)
            {

                ceCheckOther.Checked = false;
                status = true;
            }
            else
            {
                ceCheckOther.Checked = false;
                status = false;
            }

            var count = gridViewCrtLiveOrder.RowCount;
            for (int rowIndex = 0; rowIndex < count; rowIndex++)
            {
                (gridViewCrtLiveOrder.GetRow(rowIndex)as AppCreditOrderData).IsSelected = status;
            }
            gridViewCrtLiveOrder.RefreshData();
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Toolbar buttons select views 1, 2 and 3 without the double-click flag. View 1 therefore
        /// also resets to credit buy and its tab.
        /// </summary>
        private void BtnCreditBuySell_MouseClick(object sender, MouseEventArgs e)
        {
            CurViewType = 1;
            ChangeView(CurViewType);
        }

        private void BtnRepay_MouseClick(object sender, MouseEventArgs e)
        {
            CurViewType = 2;
            ChangeView(CurViewType);
        }

        private void BtnSecurityTransfer_MouseClick(object sender, MouseEventArgs e)
        {
            CurViewType = 3;
            ChangeView(CurViewType);
        }

        //切换显示样式,融资融券界面和还款还券界面切换
        private void LcChangeDisplay_Click(object sender, EventArgs e)
        {
            // Toggles between the combined view 0 and the repay view 2, swapping the window title
            // and the link caption. Entering view 0 checks credit buy first, because view 0 has no
            // branch in ChangeView that picks a direction.
            isOldView = !isOldView;
            //切换到融资融券界面
            if (isOldView)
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
            ChangeView(CurViewType);
        }

        /// <summary>
        /// Shows one of four layouts: 0 shows every item and page, 1 shows buying and selling, 2
        /// shows the repayment options, and 3 shows collateral transfer. Any other value changes
        /// nothing but still reaches the presenter call at the end.
        /// </summary>
        void ChangeView(int curViewType, bool isDoubleClick = false)
        {
            switch (curViewType)
            {
                // The combined view has no toolbar button highlighted, and it titles the transfer
                // page for both security return and collateral transfer.
                case 0:
                    lciCreditBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciCreditSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDirectRepayMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciSellSecurityRepayMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDirectRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBuySecurityRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDanBaoPin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    pgDebtBuyDebt.PageVisible = true;
                    pgDebtSellDebt.PageVisible = true;
                    pgAvailableCreditSecurity.PageVisible = true;
                    pgCreditBuySecurity.PageVisible = true;
                    pgCreditTransfer.PageVisible = true;
                    pgRepay.PageVisible = true;
                    this.pgCreditTransfer.Caption = "还券/担保品划转";
                    lciTransferTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                case 1:
                    // With isDoubleClick true, the reset to credit buy and the tab switch are
                    // skipped, so a direction chosen just before is not overwritten.
                    if (!isDoubleClick)
                    {
                        chkCreditBuy.Checked = true;
                        ChkCreditBuy_MouseClick(null, null);
                        debtBuyTabPanel.SelectedPage = pgCreditBuySecurity;
                    }
                    // The active view's toolbar button gets AppSkToolButtonBackColor and the other
                    // two get the gray color; views 2 and 3 follow the same pattern.
                    btnCreditBuySell.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    btnRepay.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnSecurityTransfer.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    lciCreditBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciCreditSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDirectRepayMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciSellSecurityRepayMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciDirectRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciBuySecurityRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciDanBaoPin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    pgDebtBuyDebt.PageVisible = false;
                    pgDebtSellDebt.PageVisible = false;
                    pgAvailableCreditSecurity.PageVisible = true;
                    pgCreditBuySecurity.PageVisible = true;
                    pgCreditTransfer.PageVisible = false;
                    pgRepay.PageVisible = false;
                    lciTransferTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                case 2:
                    // The repay view always starts with direct money repayment checked, and its
                    // click handler is run by hand because setting Checked raises no mouse event.
                    chkDirectRepayMoney.Checked = true;
                    ChkDirectRepayMoney_MouseClick(null, null);
                    debtBuyTabPanel.SelectedPage = pgDebtBuyDebt;
                    btnCreditBuySell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnRepay.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    btnSecurityTransfer.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    lciCreditBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciCreditSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciDirectRepayMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciSellSecurityRepayMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDirectRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBuySecurityRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciDanBaoPin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    pgDebtBuyDebt.PageVisible = true;
                    pgDebtSellDebt.PageVisible = true;
                    pgAvailableCreditSecurity.PageVisible = false;
                    pgCreditBuySecurity.PageVisible = false;
                    pgCreditTransfer.PageVisible = true;
                    pgRepay.PageVisible = true;
                    this.pgCreditTransfer.Caption = "还券";
                    lciTransferTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                case 3:
                    // The transfer view checks the collateral option, runs its handler and shows
                    // the transfer tips that every other view hides.
                    chkDanBaoPin.Checked = true;
                    ChkDanBaoPin_MouseClick(null, null);
                    debtBuyTabPanel.SelectedPage = pgCreditTransfer;
                    btnCreditBuySell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnRepay.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    btnSecurityTransfer.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    lciCreditBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciCreditSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciDirectRepayMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciSellSecurityRepayMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciDirectRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciBuySecurityRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciDanBaoPin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    pgDebtBuyDebt.PageVisible = false;
                    pgDebtSellDebt.PageVisible = false;
                    pgAvailableCreditSecurity.PageVisible = false;
                    pgCreditBuySecurity.PageVisible = false;
                    pgCreditTransfer.PageVisible = true;
                    pgRepay.PageVisible = false;
                    this.pgCreditTransfer.Caption = "担保品划转";
                    lciTransferTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                default:
                    break;
            }
            // Runs after every branch, including unknown view values, and is skipped while
            // presenter is null.
            presenter?.LoadCreditTransfer();
        }
    }
}
