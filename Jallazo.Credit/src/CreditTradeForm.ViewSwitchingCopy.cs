/*
 * Detects oversized credit orders, splits them into child orders, and keeps the order lists and
 * the repay view in step with user actions. When the volume changes, the form compares the entered
 * volume with a cap built from the direction's private settings and the security's own maximum
 * order volume, and shows the split tip only above that cap. Clicking the tip sends the buy or
 * sell path to SplitApartBigOrderUty.Show, which returns the child orders; after an optional
 * confirmation, each child goes through OrderInsertTemplatePresenter one at a time. Two checkbox
 * handlers set presenter filter flags and rebind the grids, and SetRepay moves the repay view to a
 * given security's debt row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.CreditDebtQuery;
using Jallazo.Framework;
using Jallazo.Framework.ClientSetting;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls.BaseForm;
using Jallazo.Common.Utility;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>
    {
        #region UI事件

        /// <summary>
        /// Only sets the visibility of the split tip; it sends no orders. The tip is hidden if
        /// there is no security, no price-type combination, or the CD setting for the current
        /// direction is not running.
        /// </summary>
        private void SpinVolume_EditValueChanged(object sender, EventArgs e)
        {
            var sec = LKCreditSecurity;
            if (sec == null)
            {
                lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }

            int CD_maxVol = 0;
            var combination = GetUsingCombination(cmbPriceType.Text);
            if (combination == null)
            {
                lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }
            int limitMaxVol = 0;
            // The combination's price type decides whether the security's limit-order or
            // market-order maximum is the ceiling.
            var isLimit = combination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
            // Buy and Sell each read their own CreditCD block, so turning one off hides the tip
            // only for that direction.
            if (m_TargetDirection == ApiCreditDirectionType.Buy && ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.IsRun)
            {
                //融资买入
                limitMaxVol = isLimit ? sec.MaxLimitOrderBuyVolume : sec.MaxMarketOrderBuyVolume;
                //普通委托
                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.CDVolume == 1 && ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.StandVolume >= 0)
                {
                    // The cap is the smaller of StandVolume and the security maximum. For example,
                    // with StandVolume 500000 and MaxLimitOrderBuyVolume 1000000 the cap is
                    // 500000, so an entry of 600000 shows the tip.
                    CD_maxVol = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.StandVolume > limitMaxVol ? limitMaxVol : ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.StandVolume;

                }
                else //优先按证券的最大量
                {
                    // This branch is used when CDVolume is not 1 or StandVolume is negative, so
                    // the security's maximum is the only cap.
                    CD_maxVol = limitMaxVol;
                }
            }
            else if (m_TargetDirection == ApiCreditDirectionType.Sell && ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsRun)
            {
                //融券卖出
                limitMaxVol = isLimit ? sec.MaxLimitOrderSellVolume : sec.MaxMarketOrderSellVolume;
                //普通委托
                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.CDVolume == 1 && ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume >= 0)
                {
                    // Sell works like the buy path. For example, StandVolume 2000000 with a sell
                    // maximum of 1000000 gives a cap of 1000000.
                    CD_maxVol = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume > limitMaxVol ? limitMaxVol : ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume;

                }
                else //优先按证券的最大量
                {
                    CD_maxVol = limitMaxVol;
                }
            }
            else
            {
                lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }

            // A cap of 0, such as a security maximum of 0 or StandVolume 0, never shows the tip,
            // whatever the volume.
            if ((int)spinVolume.Value > CD_maxVol && CD_maxVol > 0)
            {//超了则显示--拆分
                lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lcSpitVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 拆分委托
        /// </summary>
        private void LcSpitVolume_Click(object sender, EventArgs e)
        {
            // Any direction other than Buy or Sell falls through, and the click does nothing.
            switch (m_TargetDirection)
            {
                case ApiCreditDirectionType.Buy:
                    {
                        SpitBuyOrderInput();
                        break;
                    }
                case ApiCreditDirectionType.Sell:
                    {
                        SpitSellOrderInput();
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// Checks the security, a positive volume and a positive price in that order. It returns at
        /// the first failure, showing a message only for the volume and price checks.
        /// </summary>
        private void SpitSellOrderInput()
        {
            var sec = LKCreditSecurity;
            if (sec == null)
                return;
            var volume = (int)spinVolume.Value;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }
            var price = (double)spinPrice.Value;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            // Selected index 1 of the sell-type radio group picks KeHuanXinYongMaiChu, and every
            // other index picks RongQuanMaiChu. The value is later sent as a char in the insert
            // request.
            var type = rg_CrtSellType.SelectedIndex == 1 ? ApiCreditQuotaType.KeHuanXinYongMaiChu : ApiCreditQuotaType.RongQuanMaiChu;

            var priceType = cmbPriceType.Text;
            var combination = GetUsingCombination(priceType);
            if (combination == null)
                return;
            var isLimit = combination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
            #region 检查委托拆分
            bool isError = true;
            List<SetOrderInfo> ret = new List<SetOrderInfo>();
            // The fifth argument is false here and true on the buy path. isError and ret are out
            // parameters, so the values Show assigns replace the initial ones, and orders go out
            // only when Show reports no error and a non-null list.
            SplitApartBigOrderUty.Show(sec.SecurityName, volume, sec, isLimit, false, price, AppAssetType.Credit, out isError, out ret);
            if (!isError && ret != null)
            {
                // With OrderConfim on, the prompt shows the number of child orders and their
                // summed volume. Answering No returns before any request is sent.
                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.OrderConfim)
                {
                    var sum = ret.Sum(x => x.OrderVolume);
                    if (MessageBox.Show(string.Format("{0}共有{1}条委托，总数量{2}股，是否立即委托", sec.SecurityName, ret.Count, sum), "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
                for (int i = 0; i < ret.Count; i++)
                {
                    // Every child order uses the same price, time and volume conditions from one
                    // combination, and differs only in its own volume and price. The extra
                    // trailing arguments carry the sell quota type.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(sec.SecurityID, sec.ExchangeIDStr, ApiCreditDirectionType.Sell,
                        combination.SOPT_OrderPriceType, combination.SOPT_TimeConditionType, combination.SOPT_VolumeConditionType, ret[i].OrderVolume, ret[i].price, "", -1, 0, "", "", "", (char)type);
                    // Pauses 10 ms on the calling thread between requests, so N child orders block
                    // the form for about 10·N ms.
                    System.Threading.Thread.Sleep(10);
                }
            }
            #endregion
        }

        /// <summary>
        /// Does the same checks as the sell path, but with direction Buy and no quota-type choice.
        /// </summary>
        private void SpitBuyOrderInput()
        {
            var sec = LKCreditSecurity;
            if (sec == null)
                return;
            var volume = (int)spinVolume.Value;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }
            var price = (double)spinPrice.Value;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            var priceType = cmbPriceType.Text;
            var combination = GetUsingCombination(priceType);
            if (combination == null)
                return;
            var isLimit = combination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
            #region 检查委托拆分
            bool isError = true;
            List<SetOrderInfo> ret = new List<SetOrderInfo>();
            SplitApartBigOrderUty.Show(sec.SecurityName, volume, sec, isLimit, true, price, AppAssetType.Credit, out isError, out ret);
            if (!isError && ret != null)
            {
                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.OrderConfim)
                {
                    var sum = ret.Sum(x => x.OrderVolume);
                    if (MessageBox.Show(string.Format("{0}共有{1}条委托，总数量{2}股，是否立即委托", sec.SecurityName, ret.Count, sum), "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
                for (int i = 0; i < ret.Count; i++)
                {
                    // Uses the shorter overload of RequestCreditOrderInsert, with no quota-type
                    // argument.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(sec.SecurityID, sec.ExchangeIDStr, ApiCreditDirectionType.Buy,
                        combination.SOPT_OrderPriceType, combination.SOPT_TimeConditionType, combination.SOPT_VolumeConditionType, ret[i].OrderVolume, ret[i].price);
                    System.Threading.Thread.Sleep(10);
                }
            }
            #endregion
        }


        #endregion

        /// <summary>
        /// Switches the form to view type 2, which is the only view in which SetRepay acts.
        /// </summary>
        public void SetFocusOnRepayMoneyOrSecurity()
        {
            curViewType = 2;
            this.ChangeView(curViewType, false);

        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is the inverse of the checkbox: checking the box sets
            // Is_showCrtUnfilledOrdersOnly to false. The grid is then rebound to the presenter's
            // refreshed list.
            presenter.Is_showCrtUnfilledOrdersOnly = !checkEdit1.Checked;
            bsCrtLiveOrder.DataSource = presenter.GetUnfilledOrders();
            bsCrtLiveOrder.ResetBindings(false);
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the filter flag the same inverted way as the unfilled-orders checkbox above.
            presenter.Is_showCrtOrdersOnly = !checkEdit2.Checked;
            // Clears the dictionary first so orders left out by the new filter disappear. Orders
            // are keyed by PrimaryKey, so if two share a key the later one wins.
            m_CreditOrderSrc.Clear();
            var p_orders = presenter.GetOrders().ToArray();
            for (int i = 0, iLen = p_orders.Length; i < iLen; ++i)
            {
                var item = p_orders[i];
                m_CreditOrderSrc[item.PrimaryKey] = item;
            }
            // Binds a new list made from the dictionary values, then ResetBindings(false) makes
            // the grid reread its items without refreshing the schema.
            bsCrtOrder.DataSource = m_CreditOrderSrc.Values.ToList();
            bsCrtOrder.ResetBindings(false);
        }

        /// <summary>
        /// 设置负债偿还tab页
        /// </summary>
        /// <param name="direction">方向 'k' 买入 'l' 卖出</param>
        /// <param name="securityID">证券ID</param>
        /// <param name="exchangeID">交易所ID</param>
        /// <param name="tabIndex">tab页索引</param>
        private void SetRepay(char direction, string securityID, char exchangeID, int tabIndex, AppCreditPositionData position = null)
        {
            // Outside view type 2 the call has no effect, including the tab selection.
            if (this.CurViewType == 2)
            {
                // 'k' is the financed-buy debt. The code checks the sell-securities-to-repay-money
                // option and calls its click handler with null arguments, so that handler must
                // accept nulls.
                if (direction == 'k')//融资买入
                {
                    chkSellSecurityRepayMoney.Checked = true;
                    ChkSellSecurityRepayMoney_MouseClick(null, null);
                    var l_src = (List<AppCreditCreditDebtData>)this.bsCrtBuyDebt.DataSource;
                    // With no debt list, the method returns here, before the tab page is selected.
                    if (l_src == null)
                        return;
                    // A debt matches only when both SecurityID and ExchangeID are equal. The first
                    // match is used.
                    var debt = l_src.FirstOrDefault(m => m.SecurityID == securityID && m.ExchangeID == exchangeID);
                    if (debt != null)//有符合要求的数据
                    {
                        //找到下标
                        int index = gridViewCrtBuyDebt.FindRow(debt);
                        // Focuses the matching row, then runs the grid click handler as if the
                        // user had clicked that row.
                        gridViewCrtBuyDebt.FocusedRowHandle = index;
                        gridCrtBuyDebt_Click(null, null);
                    }
                    else//没有
                    {
                        //尝试直接偿还
                        chkRepaySecurityAuto.Checked = true;
                        // If there is no matching debt, the direct-repay option is turned on. When
                        // the caller gave no position, the position list supplies one so its
                        // display text and last price can fill the repay fields.
                        if (position == null)
                        {
                            var l_srcPosition = (List<AppCreditPositionData>)this.bsCrtPosition.DataSource;
                            if (l_srcPosition != null && l_srcPosition.Count > 0)
                            {
                                //比对持仓，获取最新价和簿记精度
                                position = l_srcPosition.FirstOrDefault(m => m.SecurityID == securityID && m.ExchangeID == exchangeID);
                            }
                        }
                        // If no position is found, the repay security text and price keep their
                        // previous values.
                        if (position != null)
                        {
                            cmbRepaySecurity_MaiChu.Text = position.PositionSimpDisplayStr;
                            spinRepaySecurity_JiaGe.Value = (decimal)position.LastPrice;
                        }
                    }
                }
                else if (direction == 'l')//融券卖出
                {

                    // 'l' is the short-sell debt, handled the same way with the
                    // buy-securities-to-repay-securities option.
                    chkBuySecurityRepaySecurity.Checked = true;
                    ChkBuySecurityRepaySecurity_MouseClick(null, null);
                    var l_src = (List<AppCreditCreditDebtData>)this.bsCrtSellDebt.DataSource;
                    if (l_src == null)
                        return;
                    var debt = l_src.FirstOrDefault(m => m.SecurityID == securityID && m.ExchangeID == exchangeID);
                    if (debt != null)
                    {
                        int index = gridViewCrtSellDebt.FindRow(debt);
                        gridViewCrtSellDebt.FocusedRowHandle = index;
                        gridCrtSellDebt_Click(null, null);
                    }
                    else
                    {
                        // If there is no matching short-sell debt, the code clears the repay
                        // security text and resets the price to 0.
                        cmbRepaySecurity_MaiChu.Text = "";
                        spinRepaySecurity_JiaGe.Value = 0m;
                    }
                }
                // This line is reached only when the debt list exists, or when the direction is
                // neither 'k' nor 'l'.
                this.debtBuyTabPanel.SelectedPageIndex = tabIndex;
            }

        }

        #region 释放资源
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose with a non-null
            // container; the base form's Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
