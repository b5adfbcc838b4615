/*
 * Switches the credit trading form between an "all" view and three narrower views (financing,
 * repay, collateral transfer) by toggling layout items, tab pages and toolbar button colours, then
 * asks the presenter to reload transfer data. It shows a split-order tip when the entered volume
 * is above a per-order cap built from the cooldown settings and the selected security's volume
 * limits. Clicking the tip splits the order through a dialog, optionally confirms it, and sends
 * each piece through the shared order-insert presenter. Other handlers prefill repay inputs from
 * the debt grids, rebuild order lists when filter boxes change, and keep two node combo boxes in
 * step while deriving CurrentNodeID.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView <CreditTradePresenter>, IViewDisposeGuiDataSource
    {

        /// <summary>
        /// curViewType 0 shows every item and page, while 1, 2 and 3 each show a subset. Any other
        /// value changes no control but still reaches the presenter reload at the end.
        /// isDoubleClick matters only in case 1, where it skips ticking credit-buy and selecting
        /// its page, so the user's current selection is kept.
        /// </summary>
        private void ChangeView(int curViewType, bool isDoubleClick = false)
        {
            switch (curViewType)
            {
                // Unlike the other cases, this one leaves the three toolbar button colours as they
                // were.
                case 0:
                    {//全部页签

                        lciCreditBuy.Visibility = LayoutVisibility.Always;
                        lciCreditSell.Visibility = LayoutVisibility.Always;
                        lciDirectRepayMoney.Visibility = LayoutVisibility.Always;
                        lciSellSecurityRepayMoney.Visibility = LayoutVisibility.Always;
                        lciDirectRepaySecurity.Visibility = LayoutVisibility.Always;
                        lciBuySecurityRepaySecurity.Visibility = LayoutVisibility.Always;
                        lciDanBaoPin.Visibility = LayoutVisibility.Always;

                        pgDebtBuyDebt.PageVisible = true;
                        pgDebtSellDebt.PageVisible = true;
                        pgAvailableCreditSecurity.PageVisible = true;
                        pgCreditBuySecurity.PageVisible = true;
                        pgCreditTransfer.PageVisible = true;
                        pgRepay.PageVisible = true;

                        // The caption is set back here because cases 2 and 3 rename this same
                        // page.
                        pgCreditTransfer.Caption = "还券/担保品划转";
                        lciTransferTips.Visibility = LayoutVisibility.Never;
                        break;
                    }
                case 1:
                    {//融资页签


                        if (!isDoubleClick)
                        {
                            chkCreditBuy.Checked = true;
                            // Setting Checked does not raise MouseClick, so the handler is called
                            // directly with null sender and args. It must therefore not depend on
                            // either argument.
                            ChkCreditBuy_MouseClick(null, null);
                            debtBuyTabPanel.SelectedPage = pgCreditBuySecurity;

                        }
                        // The button for the active view gets the normal tool colour and the other
                        // two get the gray one. Cases 2 and 3 follow the same pattern for their
                        // own button.
                        btnCreditBuySell.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
                        btnRepay.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkGrayToolButtonBackColor;
                        btnSecurityTransfer.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkGrayToolButtonBackColor;

                        lciCreditBuy.Visibility = LayoutVisibility.Always;
                        lciCreditSell.Visibility = LayoutVisibility.Always;
                        lciDirectRepayMoney.Visibility = LayoutVisibility.Never;
                        lciSellSecurityRepayMoney.Visibility = LayoutVisibility.Never;
                        lciDirectRepaySecurity.Visibility = LayoutVisibility.Never;
                        lciBuySecurityRepaySecurity.Visibility = LayoutVisibility.Never;
                        lciDanBaoPin.Visibility = LayoutVisibility.Never;

                        pgDebtBuyDebt.PageVisible = false;
                        pgDebtSellDebt.PageVisible = false;
                        pgAvailableCreditSecurity.PageVisible = true;
                        pgCreditBuySecurity.PageVisible = true;
                        pgCreditTransfer.PageVisible = false;
                        pgRepay.PageVisible = false;

                        lciTransferTips.Visibility = LayoutVisibility.Never;
                        break;
                    }
                case 2:
                    {//还券页签

                        // The repay view always resets the check box and the selected page,
                        // whatever isDoubleClick says.
                        chkDirectRepayMoney.Checked = true;
                        ChkDirectRepayMoney_MouseClick(null, null);
                        debtBuyTabPanel.SelectedPage = pgDebtBuyDebt;

                        btnCreditBuySell.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkGrayToolButtonBackColor;
                        btnRepay.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
                        btnSecurityTransfer.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkGrayToolButtonBackColor;

                        lciCreditBuy.Visibility = LayoutVisibility.Never;
                        lciCreditSell.Visibility = LayoutVisibility.Never;
                        lciDirectRepayMoney.Visibility = LayoutVisibility.Always;
                        lciSellSecurityRepayMoney.Visibility = LayoutVisibility.Always;
                        lciDirectRepaySecurity.Visibility = LayoutVisibility.Always;
                        lciBuySecurityRepaySecurity.Visibility = LayoutVisibility.Always;
                        // The collateral item stays hidden in the repay view even though the
                        // transfer page is shown under the repay caption.
                        lciDanBaoPin.Visibility = LayoutVisibility.Never;

                        pgDebtBuyDebt.PageVisible = true;
                        pgDebtSellDebt.PageVisible = true;
                        pgAvailableCreditSecurity.PageVisible = false;
                        pgCreditBuySecurity.PageVisible = false;
                        pgCreditTransfer.PageVisible = true;
                        pgRepay.PageVisible = true;

                        pgCreditTransfer.Caption = "还券";
                        lciTransferTips.Visibility = LayoutVisibility.Never;
                        break;
                    }
                case 3:
                    {//担保品划转页签

                        // The transfer view ticks the collateral box and selects the one page left
                        // visible, pgCreditTransfer.
                        chkDanBaoPin.Checked = true;
                        ChkDanBaoPin_MouseClick(null, null);
                        debtBuyTabPanel.SelectedPage = pgCreditTransfer;

                        btnCreditBuySell.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkGrayToolButtonBackColor;
                        btnRepay.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkGrayToolButtonBackColor;
                        btnSecurityTransfer.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;

                        lciCreditBuy.Visibility = LayoutVisibility.Never;
                        lciCreditSell.Visibility = LayoutVisibility.Never;
                        lciDirectRepayMoney.Visibility = LayoutVisibility.Never;
                        lciSellSecurityRepayMoney.Visibility = LayoutVisibility.Never;
                        lciDirectRepaySecurity.Visibility = LayoutVisibility.Never;
                        lciBuySecurityRepaySecurity.Visibility = LayoutVisibility.Never;
                        lciDanBaoPin.Visibility = LayoutVisibility.Always;

                        pgDebtBuyDebt.PageVisible = false;
                        pgDebtSellDebt.PageVisible = false;
                        pgAvailableCreditSecurity.PageVisible = false;
                        pgCreditBuySecurity.PageVisible = false;
                        pgCreditTransfer.PageVisible = true;
                        pgRepay.PageVisible = false;

                        pgCreditTransfer.Caption = "担保品划转";
                        // The transfer tip appears only in this view; every other case hides it.
                        lciTransferTips.Visibility = LayoutVisibility.Always;
                        break;

                    }
            }

            // This runs after every switch, unknown values included, and is skipped while
            // presenter is null.
            presenter?.LoadCreditTransfer();
        }

        /// <summary>
        /// Shows the split tip only when the selected security is set, the price type resolves, the
        /// direction is Buy or Sell, that direction's cooldown is on, and the volume is above a
        /// positive cap. Example: Buy, limit price, MaxLimitOrderBuyVolume 1,000,000, CDVolume 1,
        /// StandVolume 300,000 gives cap 300,000, so 500,000 shows the tip and 200,000 hides it.
        /// </summary>
        private void SpinVolume_EditValueChanged(object sender, EventArgs e)
        {
            //判断买卖委托拆单
            var securityData = this.LKCreditSecurity;
            if (securityData == null)
            {
                lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                return;
            }

            // Zero is the "no cap" value: if it is still 0 at the final test, the tip stays
            // hidden.
            int determineCDVolume = 0;//需要冷却的单笔委托上限（需要根据报价方式动态变化）

            //报价类型
            var curOrderPriceType = this.GetUsingCombination(cmbPriceType.Text);
            if (curOrderPriceType == null)
            {
                lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                return;
            }

            //委托数量上限
            int maxLimit = 0;

            #region 确定maxLimit
            // Limit orders use the security's limit-order maxima; every other price type uses its
            // market-order maxima.
            bool isLimitOrderPrice = curOrderPriceType.SOPT_OrderPriceType == MonitorPriceType.限价或最优五档剩撤;
            if (m_TargetDirection == ApiCreditDirectionType.Buy)
            {//买入方向
                // With cooldown off for this direction, there is no cap and the tip is hidden.
                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsRun)
                {//冷却功能开启,更改单笔委托数量上限为标准委托数量

                    maxLimit = isLimitOrderPrice ? securityData.MaxLimitOrderBuyVolume : securityData.MaxMarketOrderBuyVolume;

                    // CDVolume 1 with a non-negative StandVolume selects standard-volume mode. Any
                    // other setting, including a negative StandVolume, falls back to the security
                    // maximum.
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDVolume == 1 && PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume >= 0)
                    {
                        // The cap is the smaller of StandVolume and maxLimit. For example,
                        // StandVolume 2,000,000 against maxLimit 1,000,000 gives 1,000,000.
                        // StandVolume 0 gives 0, which disables the tip.
                        determineCDVolume = PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume > maxLimit ? maxLimit : PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume;
                        
                    }
                    else
                    {
                        determineCDVolume = maxLimit;
                    
                    }

                }
                else
                {
                    lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                    return;
                }

            }
            else if (m_TargetDirection == ApiCreditDirectionType.Sell)
            {//卖出方向

                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)
                {//冷却功能开启,更改单笔委托数量上限为标准委托数量

                    // The sell branch mirrors the buy branch, using the sell maxima and the
                    // CreditCD_Sell settings.
                    maxLimit = isLimitOrderPrice ? securityData.MaxLimitOrderSellVolume : securityData.MaxMarketOrderSellVolume;

                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1 && PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                    {
                        determineCDVolume = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > maxLimit ? maxLimit : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                    }
                    else
                    {
                        
                        determineCDVolume = maxLimit;
                    }
                }
                else
                {
                    lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                    return;
                }


            }
            else
            {
                // Any direction other than Buy or Sell never shows the tip.
                lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
                return;
            }
            #endregion


            //当委托数量>需要冷却的单笔委托数量
            if ((int)spinVolume.Value > determineCDVolume && determineCDVolume > 0 )
            {
                lcSpitVolumeTip.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lcSpitVolumeTip.Visibility = LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// Only Buy and Sell directions lead to a split; any other direction makes the click do
        /// nothing.
        /// </summary>
        private void LcSpitVolume_Click(object sender, EventArgs e)
        {
            switch (m_TargetDirection)
            {
                case ApiCreditDirectionType.Buy:

                    SpitBuyOrderInput();
                    break;
                case ApiCreditDirectionType.Sell:
                    SpitSellOrderInput();
                    break;
            }

        }

        /// <summary>
        /// Sends a sell order as several pieces. It checks that the security is set, the volume and
        /// price are positive, and the price type resolves, then lets the split dialog produce the
        /// pieces. After an optional confirmation, each piece is sent on its own.
        /// </summary>
        private void SpitSellOrderInput()
        {
            var securityData = this.LKCreditSecurity;
            if (securityData == null)
                return;

            int volume = ((int)spinVolume.Value);
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }
            double price = (double)spinPrice.Value;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }
            // Radio index 1 picks 担保品还款卖出; any other index, including -1 with nothing selected,
            // picks 直接还款卖出. The value is passed to the insert request as a char.
            ApiCreditQuotaType SellType = this.rg_CrtSellType.SelectedIndex == 1 ? ApiCreditQuotaType.担保品还款卖出: ApiCreditQuotaType.直接还款卖出;

            var sopt_OrderPriceTypeString = this.cmbPriceType.Text;
            var curOrderPriceType = this.GetUsingCombination(sopt_OrderPriceTypeString);
            if (curOrderPriceType == null)
                return;

            bool isLimitOrder = curOrderPriceType.SOPT_OrderPriceType == MonitorPriceType.限价或最优五档剩撤;


            //拆单
            bool isCancel = true;
            List<SetOrderInfo> OrderInfoLst = new List<SetOrderInfo>();
            // The fifth argument is false here and true in the buy path, so the same dialog is
            // told which side it is splitting.
            SplitApartBigOrderUty.Show(securityData.SecurityName, volume, securityData, isLimitOrder, false, price,  AppAssetType.Credit, out isCancel, out OrderInfoLst);

            // Nothing is sent when the dialog is cancelled or returns no list.
            if (!isCancel && OrderInfoLst != null)
            {
                //委托确认
                if (PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim)
                {
                    // The prompt shows the piece count and total volume. For example, three pieces
                    // of 100,000 give 3 and 300,000.
                    var sum = OrderInfoLst.Sum(x => x.OrderVolume);
                    var confimRet = MessageBox.Show($"{securityData.SecurityName}共有{OrderInfoLst.Count}条委托，总数量{sum}股，是否立即委托",
                    "委托提示", MessageBoxButtons.YesNo);
                    if (confimRet == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                // Each piece carries its own volume and price, while security, exchange, direction
                // and price-type conditions are shared by all pieces.
                for (int i = 0; i < OrderInfoLst.Count; i++)
                {
                    

                    // The sell path passes SellType as the final char, while the buy path passes
                    // '\0'.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(securityData.SecurityID, securityData.ExchangeIDStr, ApiCreditDirectionType.Sell, curOrderPriceType.SOPT_OrderPriceType,
                                                    curOrderPriceType.SOPT_TimeConditionType, curOrderPriceType.SOPT_VolumeConditionType,
                                                   OrderInfoLst[i].OrderVolume, OrderInfoLst[i].price, "", -1, 0, "", "", "",
                                                   (char)SellType);
                    // Each request is followed by a 10 ms pause on the calling thread, so 20
                    // pieces hold it for about 200 ms plus request time.
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Mirrors the sell path with Buy direction, true as the fifth argument and two extra
        /// trailing arguments to Show, and no sell-type value.
        /// </summary>
        private void SpitBuyOrderInput()
        {
            var securityData = this.LKCreditSecurity;
            if (securityData == null)
                return;

            int volume = ((int)spinVolume.Value);
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }
            double price = (double)spinPrice.Value;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            var sopt_OrderPriceTypeString = this.cmbPriceType.Text;
            var curOrderPriceType = this.GetUsingCombination(sopt_OrderPriceTypeString);
            if (curOrderPriceType == null)
                return;

            bool isLimitOrder = curOrderPriceType.SOPT_OrderPriceType == MonitorPriceType.限价或最优五档剩撤;


            //拆单
            bool isCancel = true;
            List<SetOrderInfo> OrderInfoLst = new List<SetOrderInfo>();
            // The two trailing arguments, false and true, are passed only in the buy path.
            SplitApartBigOrderUty.Show(securityData.SecurityName, volume, securityData, isLimitOrder, true, price, AppAssetType.Credit, out isCancel, out OrderInfoLst, false, true);

            if (!isCancel && OrderInfoLst != null)
            {
                //委托确认
                if (PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim)
                {
                    var sum = OrderInfoLst.Sum(x => x.OrderVolume);
                    var confimRet = MessageBox.Show($"{securityData.SecurityName}共有{OrderInfoLst.Count}条委托，总数量{sum}股，是否立即委托",
                    "委托提示", MessageBoxButtons.YesNo);
                    if (confimRet == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }

                for (int i = 0; i < OrderInfoLst.Count; i++)
                {
          

                    // The buy request ends with '\0' where the sell request passes its quota type.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(securityData.SecurityID, securityData.ExchangeIDStr, ApiCreditDirectionType.Buy, curOrderPriceType.SOPT_OrderPriceType,
                                              curOrderPriceType.SOPT_TimeConditionType, curOrderPriceType.SOPT_VolumeConditionType,
                                              OrderInfoLst[i].OrderVolume, OrderInfoLst[i].price, "", -1, 0, "", "", "",
                              '\0');

                    Thread.Sleep(10);
                }
            }
        }


        /// <summary>
        /// Lets outside code jump to the repay view by storing the view type first and then
        /// applying it.
        /// </summary>
        public void SetFocusOnRepayMoneyOrSecurity()
        {
            curViewType = 2;
            ChangeView(curViewType);
        }

        /// <summary>
        /// The unfilled-only flag is set to the opposite of the box before GetUnfilledOrders is
        /// called, so the list is built after the flag changes.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            
            presenter.Is_showCrtUnfilledOrdersOnly = !checkEdit1.Checked;
            this.bsCrtLiveOrder.DataSource = presenter.GetUnfilledOrders();
            // ResetBindings(false) tells the bound grid that item values changed but the list's
            // schema did not.
            this.bsCrtLiveOrder.ResetBindings(false);
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            presenter.Is_showCrtOrdersOnly = !checkEdit2.Checked;
            // Clearing first means orders missing from the new result vanish from the grid. Keying
            // by PrimaryKey keeps one entry per key, with later orders overwriting earlier ones.
            this.m_CreditOrderSrc.Clear();//不再保留
            // ToArray takes a snapshot of the presenter's result before the dictionary is filled.
            foreach (var create in presenter.GetOrders().ToArray())
            {
                m_CreditOrderSrc[create.PrimaryKey] = create;
            }
            // A fresh list of values is bound, so the grid does not hold the dictionary's live
            // value collection.
            this.bsCrtOrder.DataSource = m_CreditOrderSrc.Values.ToList();
            this.bsCrtOrder.ResetBindings(false);
        }
        /// <summary>
        /// Acts only when the repay view (2) is active. 'k' selects sell-security-repay-money and
        /// looks for the security in the buy-debt grid; 'l' selects buy-security-repay-security and
        /// uses the sell-debt grid. Any other char only sets the tab page.
        /// </summary>
        private void SetRepay(char direction, string securityID, char exchangeID, int tabIndex, AppCreditPositionData position = null)
        {
            if (this.CurViewType == 2)
            {
                if (direction == 'k')
                {
                    this.chkSellSecurityRepayMoney.Checked = true;
                    this.ChkSellSecurityRepayMoney_MouseClick(null, null);

                    var list = (List<AppCreditCreditDebtData>)this.bsCrtBuyDebt.DataSource;
                    // Returning here also skips the tab selection at the end of the method.
                    if (list == null)
                        return;
                    var item = list.FirstOrDefault(m => m.SecurityID == securityID && m.ExchangeID == exchangeID);
                    if (item != null)
                    {
                        // The debt item is matched by security ID and exchange, turned into a grid
                        // row handle, focused, and then the grid's click handler is called as if
                        // the user had clicked it.
                        int rowIndex = this.gridViewCrtBuyDebt.FindRow(item);
                        this.gridViewCrtBuyDebt.FocusedRowHandle = rowIndex;
                        this.gridCrtBuyDebt_Click(null, null);
                    }
                    else
                    {
                        // With no buy-debt row for this security, auto repay is ticked and the
                        // sell inputs are filled from a position instead.
                        chkRepaySecurityAuto.Checked = true;
                        if (position == null)
                        {
                            // When the caller passes no position, the method looks it up in the
                            // bound position list by the same ID and exchange.
                            var posList = (List<AppCreditPositionData>)this.bsCrtPosition.DataSource;
                            if (posList != null && posList.Count > 0)
                            {
                                position = posList.FirstOrDefault(m => m.SecurityID == securityID && m.ExchangeID == exchangeID);
                            }
                        }
                        if (position != null)
                        {
                            this.cmbRepaySecurity_MaiChu.Text = position.PositionSimpDisplayStr;
                            // The position's last price is cast to decimal for the spin editor.
                            this.spinRepaySecurity_JiaGe.Value = (decimal)position.LastPrice;
                        }
                    }
                }
                else if (direction == 'l')
                {
                    this.chkBuySecurityRepaySecurity.Checked = true;
                    this.ChkBuySecurityRepaySecurity_MouseClick(null, null);
                    var list = (List<AppCreditCreditDebtData>)this.bsCrtSellDebt.DataSource;
                    if (list == null)
                        return;
                    var item = list.FirstOrDefault(m => m.SecurityID == securityID && m.ExchangeID == exchangeID);
                    if (item != null)
                    {
                        int rowIndex = this.gridViewCrtSellDebt.FindRow(item);
                        this.gridViewCrtSellDebt.FocusedRowHandle = rowIndex;
                        this.gridCrtSellDebt_Click(null, null);
                    }
                    else
                    {
                        // With no sell-debt row, the security text and price are cleared rather
                        // than left from an earlier selection.
                        this.cmbRepaySecurity_MaiChu.Text = "";
                        this.spinRepaySecurity_JiaGe.Value = 0m;
                    }
                }
                // The tab index is applied after the check-box handler and grid focus, so it
                // replaces whatever page those steps left selected.
                this.debtBuyTabPanel.SelectedPageIndex = tabIndex;
            }
        }

        /// <summary>
        /// Copies the chosen node into the second combo, but only if that combo has the same entry.
        /// In multi-node mode it strips the "号节点" suffix, so "3号节点" gives CurrentNodeID "3". In
        /// single-node mode it ignores the text and uses the current node.
        /// </summary>
        private void CbeNode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var str = cbeNode1.Text;
            // The inequality test stops the two handlers from echoing forever: once the partner is
            // set, its handler finds equal texts and does not write back.
            if (str != cbeNode2.Text)
            {
                if (cbeNode2.Properties.Items.IndexOf(str) != -1)
                {
                    cbeNode2.EditValue = str;
                }
            }
            if (Global.IsCRTMultiNode)
            {
                CurrentNodeID = str.Replace("号节点", "");
            }
            else
            {
                CurrentNodeID = MtpNodeManger.Dft.CurCRTNodeId;
            }
        }
        /// <summary>
        /// Mirror of CbeNode1_SelectedIndexChanged, with the roles of the two combos swapped.
        /// </summary>
        private void CbeNode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            var str = cbeNode2.Text;
            if (str != cbeNode1.Text)
            {
                if (cbeNode1.Properties.Items.IndexOf(str) != -1)
                {
                    cbeNode1.EditValue = str;
                }
            }
            if (Global.IsCRTMultiNode)
            {
                CurrentNodeID = str.Replace("号节点", "");
            }
            else
            {
                CurrentNodeID = MtpNodeManger.Dft.CurCRTNodeId;
            }
        }

        /// <summary>
        /// Builds labels as nodeId followed by "号节点", listing every credit node in multi-node mode
        /// or only the current one otherwise.
        /// </summary>
        private void UpdateNodeSource()
        {
            List<string> itemSrc = new List<string>() { };
            if (Global.IsCRTMultiNode)
            {
                foreach (var item in MtpNodeManger.Dft.CrtNodes)
                {
                    itemSrc.Add(item.nodeId + "号节点");
                }
            }
            else
            {
                itemSrc.Add(MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");
            }
            // The list is built first and the control changes are wrapped in one delegate handed
            // to XtraGridHelper.UpdateGuiByInvoker together with the form.
            var act = new MethodInvoker(() =>
            {
                // BeginUpdate/EndUpdate batch the clear and refill, so the combo applies the
                // change once.
                this.cbeNode1.Properties.BeginUpdate();
                this.cbeNode1.Properties.Items.Clear();
                this.cbeNode1.Properties.Items.AddRange(itemSrc);
                this.cbeNode1.Properties.EndUpdate();
                // Selecting index 0 raises SelectedIndexChanged, so CurrentNodeID is reset from
                // the first entry whenever the source is rebuilt.
                this.cbeNode1.SelectedIndex = 0;
                this.cbeNode2.Properties.BeginUpdate();
                this.cbeNode2.Properties.Items.Clear();
                this.cbeNode2.Properties.Items.AddRange(itemSrc);
                this.cbeNode2.Properties.EndUpdate();
                this.cbeNode2.SelectedIndex = 0;
            });
            XtraGridHelper.UpdateGuiByInvoker(this, act);
        }
    }
}
