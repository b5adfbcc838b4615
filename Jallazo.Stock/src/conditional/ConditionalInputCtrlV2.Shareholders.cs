/*
 * A partial part of the conditional-order input control that switches the layout into a reduced
 * cancel mode and fills the investor and shareholder pickers. Investors come from
 * LoginAccountManager for the stock asset type. Shareholders are then loaded for the chosen
 * investor, either all of them or only those for one exchange. For one exchange, a saved default
 * from the private settings is preselected if it is still in the list. UpdateInvestor runs the two
 * steps in order: first the investor list, then the shareholders for the linked security's
 * exchange. Each picker's layout item is shown only when it has more than one entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// 只修改可见数据
        /// </summary>
        public void SetCancelSetting()
        {
            // Cancel mode keeps only the security field; the price, volume, fraction-shortcut,
            // tick and protect-price items are all hidden.
            lciSecurity.Visibility = LayoutVisibility.Always;
            lciOrderPriceType.Visibility = LayoutVisibility.Never;
            lciOrderPrice.Visibility = LayoutVisibility.Never;
            lciOrderVolume.Visibility = LayoutVisibility.Never;
            lciMaxVolume.Visibility = LayoutVisibility.Never;
            lcickbtnAll.Visibility = LayoutVisibility.Never;
            lcickbtnHalf.Visibility = LayoutVisibility.Never;
            lcickbtnOneThird.Visibility = LayoutVisibility.Never;
            lcickbtnQuarter.Visibility = LayoutVisibility.Never;
            lcickbtnOneFive.Visibility = LayoutVisibility.Never;
            lcickbtnTip.Visibility = LayoutVisibility.Never;
            // The help tooltip is replaced with fixed text describing the two kinds of server-side
            // conditional order.
            labelControl4.ToolTip = "云帆后台条件单：预埋在云帆后台，普通行情触发后通过交易系统报送到交易所\r\n云帆快速后台条件单：预埋在云帆后台，快速行情触发后通过交易系统报送到交易所";
            lciCondOrderHelp.Visibility = LayoutVisibility.Never;
            lciVolumeUnit.Visibility = LayoutVisibility.Never;
            lciPriceTip.Visibility = LayoutVisibility.Never;
            lciProtectPrice.Visibility = LayoutVisibility.Never;
            lciPriceTicks.Visibility = LayoutVisibility.Never;
            lciTickCount.Visibility = LayoutVisibility.Never;
            lciTick.Visibility = LayoutVisibility.Never;
            // The Contains guard makes repeated calls harmless. If the removed quick-only option
            // was the current selection, the selection falls back to the first remaining item.
            if (cbeCacheSpot.Properties.Items.Contains(CondOrderService.ONLY_QUICK_CONDITION.GetEnumFieldDescription()))
            {
                cbeCacheSpot.Properties.Items.Remove(CondOrderService.ONLY_QUICK_CONDITION.GetEnumFieldDescription());
                if (cbeCacheSpot.SelectedItem != null && cbeCacheSpot.SelectedItem.ToString() == CondOrderService.ONLY_QUICK_CONDITION.GetEnumFieldDescription())
                {
                    // 设置默认选项
                    cbeCacheSpot.SelectedIndex = 0;
                }
            }
            #region 一篮子交易
            // Basket items and their spacer items are hidden too, so the layout collapses with no
            // gaps.
            lciBasket.Visibility = LayoutVisibility.Never;
            lciBasetSet.Visibility = LayoutVisibility.Never;
            lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
            lciBasketOrderPolicy.Visibility = LayoutVisibility.Never;
            lciBasketVol.Visibility = LayoutVisibility.Never;
            emptySpaceItem1.Visibility = LayoutVisibility.Never;
            emptySpaceItem5.Visibility = LayoutVisibility.Never;
            emptySpaceItem6.Visibility = LayoutVisibility.Never;
            emptySpaceItem7.Visibility = LayoutVisibility.Never;
            emptySpaceItem8.Visibility = LayoutVisibility.Never;
            emptySpaceItem10.Visibility = LayoutVisibility.Never;
            #endregion
        }
        #region 股东、账户
        /// <summary>
        /// Does nothing when the account manager returns null, so the pickers keep their old items.
        /// </summary>
        private void InitInvestors()
        {
            List<string> accounts = LoginAccountManager.Default.GetInvestors(AppAssetType.STOCK, true);
            if (accounts != null)
            {
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();
                multiInvestor.Properties.Items.AddRange(accounts);
                multiInvestor.Properties.EndUpdate();
                // Preselects the logged-in investor by text, so the shareholder load below sees
                // that investor.
                multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;
                if (accounts.Count > 1)
                {
                    lciMultiInvestor.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciMultiInvestor.Visibility = LayoutVisibility.Never;
                }
                InitShareHolderByInvertId(InvestorID);
            }
        }
        /// <summary>
        /// Lists every shareholder of the investor, whatever the exchange, and selects the first
        /// one without looking at any saved default.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            List<string> hoders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(hoders);
            multiShareholder.Properties.EndUpdate();
            multiShareholder.SelectedIndex = 0;
        }
        public void UpdateShareholder(char exchangeId)
        {
            // A blank exchange means no exchange is known yet, so the unfiltered list for the
            // investor is loaded instead.
            if (exchangeId == ' ')
            {
                InitShareHolderByInvertId(InvestorID);
                return;
            }
            List<string> hoders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.STOCK, InvestorID, exchangeId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(hoders);
            multiShareholder.Properties.EndUpdate();
            #region 有默认，被默认，总跳第一个
            string userid = Global.LoginedStockUserId;
            string nodeid = MtpNodeManger.Dft.CurSTKNode.nodeId;
            // The saved default is looked up only when both the user id and the node id are set.
            // Otherwise the list is refilled but no selection is made here.
            if (!string.IsNullOrEmpty(userid) && !string.IsNullOrEmpty(nodeid))
            {
                // The key joins asset type, user, investor, node and exchange character with
                // underscores. For example, user "u1", investor "i1", node "n1" and exchange '1'
                // give "…_u1_i1_n1_1".
                string key = $"{AppAssetType.STOCK}_{userid}_{InvestorID}_{nodeid}_{exchangeId}";
                string _Shareholder = string.Empty;
                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                {
                    _Shareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                }
                // A saved shareholder is used only if it is still in the current list, so a stale
                // setting cannot select a missing item.
                if (!string.IsNullOrEmpty(_Shareholder) && hoders.Contains(_Shareholder))
                {
                    multiShareholder.EditValue = _Shareholder;
                }
                else
                {
                    multiShareholder.SelectedIndex = 0;
                    // Runs the selection handler directly with null sender and args, so its
                    // effects run even when index 0 was already selected. The handler must accept
                    // nulls.
                    MultiShareholder_SelectedIndexChanged(null, null);
                }
            }
            #endregion
            // With one shareholder or none there is nothing to choose, so the picker is hidden.
            if (hoders.Count > 1)
            {
                lciMultiShareholder.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciMultiShareholder.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// 设置股东选择框的隐藏
        /// </summary>
        /// <param name="selectedTabPageIndex"></param>
        public void SetMultiShareholderVisibility(int selectedTabPageIndex)
        {
            // Tab 0 shows the picker only when a security is linked and there is more than one
            // shareholder. Tab 1 always hides it, and any other index leaves it unchanged.
            if (selectedTabPageIndex == 0)
            {
                if (LKStockSecurity != null
                    && multiShareholder.Properties.Items.Count > 1)
                {
                    lciMultiShareholder.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciMultiShareholder.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                if (selectedTabPageIndex == 1)
                {
                    lciMultiShareholder.Visibility = LayoutVisibility.Never;
                }
            }
        }
        /// <summary>
        /// Starts from the account manager's shareholder for the exchange and overrides it with the
        /// saved default only when the key exists and the saved value is listed for that exchange.
        /// Unlike UpdateShareholder, the key is built even when the user or node id is empty.
        /// </summary>
        private string GetDefaultShareholder(string investorID, char exchangeID)
        {
            string shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, investorID, (ToraExchangeType)exchangeID);
            #region 默认股东
            string userid = Global.LoginedStockUserId;
            string nodeid = MtpNodeManger.Dft.CurSTKNode.nodeId;
            string key = $"{AppAssetType.STOCK}_{userid}_{investorID}_{nodeid}_{exchangeID}";
            List<string> hoders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.STOCK, investorID, exchangeID);
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key) && hoders.Contains(PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key]))
            {
                shareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
            }
            #endregion

            return shareholder;
        }
        /// <summary>
        /// A position takes precedence over a conditional order. When both are null the pickers
        /// keep their current text.
        /// </summary>
        private void ShowDefaultInvestorShareholder(AppCommonPositionData pMonitorPosition, AppConditionalOrderData pMonitorCondOrder)
        {
            if (pMonitorPosition != null)
            {
                multiInvestor.Text = pMonitorPosition.InvestorID;
                multiShareholder.Text = pMonitorPosition.ShareHolderID;
            }
            else if (pMonitorCondOrder != null)
            {
                multiInvestor.Text = pMonitorCondOrder.InvestorID;
                multiShareholder.Text = pMonitorCondOrder.ShareholderID;
            }
        }
        /// <summary>
        /// Rebuilding the investor list resets the shareholders to the unfiltered list. They are
        /// narrowed to the security's exchange only when a security is linked.
        /// </summary>
        public void UpdateInvestor()
        {
            //复位股东
            InitInvestors();
            if (LKStockSecurity != null)
            {
                UpdateShareholder(LKStockSecurity.exchangeId);
            }
        }
        #endregion
        /// <summary>
        /// Releases the designer's component container before the base control disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
