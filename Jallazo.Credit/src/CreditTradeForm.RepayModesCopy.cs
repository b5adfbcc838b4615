/*
 * Drives the repayment, collateral-transfer and margin buy/sell modes of the credit trade form.
 * Each mode's click handler first stores m_TargetDirection, then calls UpdateRepayControlContent
 * or UpdateControlContent, then sets the order button's caption and colour and selects a page of
 * debtBuyTabPanel. Later handlers such as the debt combo change and the repay-all label branch on
 * that stored direction. They read cached values (RepayCashDisplay, RepayVolumeDisplay,
 * m_TargetRepaySecurityDebt) that earlier steps fill from the m_CreditDebtSrc and
 * m_CreditPositionSrc collections. SetUpstockShowPage lets other views jump straight into a mode
 * on the UI thread, optionally preloading one debt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>
    {


        /// <summary>
        /// Keeps the repay amount or volume in step with the selected debt. What it does depends on
        /// m_TargetDirection, so the mode handler must have set the direction before this runs. It
        /// is also called directly with null arguments from SetUpstockShowPage.
        /// </summary>
        private void CmbRepayMoneySeucrityDebt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_REPAY_MONEY_DIRECT)
            {
                // The combo shows display strings rather than objects, so the selected debt is
                // found again by matching its text against each debt's display string.
                string sltStock = cmbRepayMoneySeucrityDebt.Text;
                AppCreditCreditDebtData fdata = null;
                // Page 3 is the page the direct-repay-money and sell-to-repay modes select, so
                // debts are matched by their money display string there. Page 4 matches by the
                // volume display string.
                if (this.debtBuyTabPanel.SelectedPageIndex == 3)
                {
                    // Find returns the first match, so if two debts share a display string the
                    // earlier one in Values order wins.
                    fdata = m_CreditDebtSrc.Values.ToList().Find(x => x.RepayMoneyDiaplayStr == sltStock);

                }
                else if (this.debtBuyTabPanel.SelectedPageIndex == 4)
                {       //单笔偿还
                    fdata = m_CreditDebtSrc.Values.ToList().Find(x => x.RepayVolumeDisplayStr == sltStock);

                }

                // When nothing matches, or the page is neither 3 nor 4, RepayCashDisplay and
                // m_TargetDebt keep their previous values.
                if (fdata != null)
                {
                    // Caches the total unpaid amount so the repay-all label can copy it into the
                    // amount box later.
                    RepayCashDisplay = fdata.UnpaidAmountTotal;
                    m_TargetDebt = fdata;
                }
            }
            else if (m_TargetDirection== ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_REPAY_SECURITY_DIRECT)
            {
                // The debt comes from m_TargetRepaySecurityDebt, which SetUpstockShowPage assigns
                // before calling here. The combo text is not read in this branch.
                AppCreditCreditDebtData debt = this.m_TargetRepaySecurityDebt;
                if (debt!=null)

                {
                    // The available figure is the current position in the debt's stock, or 0 when
                    // there is no position.
                    int availabeAmt = CalculateHuanQuanKeYong(debt);
                    lblRepayMoneyAvailableVolume.Text = string.Format("可用：{0}股", availabeAmt);  
                    // Remaining volume is the unpaid volume less what is already tied up in
                    // untraded repay orders. For example, 1000 unpaid with 200 pending gives 800.
                    RepayVolumeDisplay = debt.UnpaidVolume - debt.RepayUntradeVolume;
                    textRepayMoneyVolume.Text = RepayVolumeDisplay.ToString();

                    // Combined repayment replaces the single-debt volume just written with a total
                    // over all matching debts of the same stock.
                    if (ceCombineRepay.Checked)
                    {
                        lblRpySecy_HeBingStock.Text = debt.StockDisplayTx;
                        // The quota type follows the radio group: index 1 selects '1', and any
                        // other index keeps '0'.
                        char qutTyp = '0';
                        if (rg_RpySecy_PutongZhuanxiang.SelectedIndex == 1)
                        {
                            qutTyp = '1';
                        }
                        // Only type '1' debts in the same stock and quota type with a positive
                        // remaining volume are added. For example, remaining volumes of 400 (500 −
                        // 100) and 300 (300 − 0) sum to 700. With no match the total is 0.
                        int combineAmt = m_CreditDebtSrc.Values
                            .Where(x => x.StockKey == debt.StockKey && x.CreditDebtType == '1' && x.CreditQuotaType == qutTyp && (x.UnpaidVolume - x.RepayUntradeVolume > 0))
                            .ToList()
                            .Sum(y => y.UnpaidVolume - y.RepayUntradeVolume);
                        RepayVolumeDisplay = combineAmt;
                        textRepayMoneyVolume.Text = combineAmt.ToString();
                        lblRpySecy_HebingFuzaiShuliang.Text = string.Format("总负债：{0}股",combineAmt);
                    }



                }
            }

        }
        /// <summary>
        /// Returns the current position held in the debt's stock. It gives 0 when the debt is null
        /// or m_CreditPositionSrc has no entry whose PrimaryKey equals the debt's StockKey.
        /// </summary>
        private int CalculateHuanQuanKeYong(AppCreditCreditDebtData debt)
        {
            if (debt==null)
            {
                return 0;
            }

            AppCreditPositionData posd= m_CreditPositionSrc.Find(x => x.PrimaryKey == debt.StockKey);
            if (posd==null)
            {
                return 0;
            }

            return posd.CurrentPosition;

        }
        /// <summary>
        /// Fills the amount box with the cached full amount for the current mode. It shows whatever
        /// RepayCashDisplay or RepayVolumeDisplay last held, so those must have been computed
        /// first. In other modes the click does nothing.
        /// </summary>
        private void LblRepayMoneyRepayAllBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_REPAY_MONEY_DIRECT)
            {
                // Cash is written with two decimals, e.g. 1234.5 becomes "1234.50".
                textRepayMoneyVolume.Text = RepayCashDisplay.ToString("f2");
            }
            else if (m_TargetDirection==ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_REPAY_SECURITY_DIRECT) {
                textRepayMoneyVolume.Text = RepayVolumeDisplay.ToString();
            
            }
        }

        /// <summary>
        /// Switching between auto and specified repayment changes which layout items show, so the
        /// repay controls are rebuilt.
        /// </summary>
        private void ChkRepayMoneyZhiDing_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateRepayControlContent();
        }

        private void ChkRepayMoneyAuto_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateRepayControlContent();
        }

        /// <summary>
        /// The direction is set from chkDbp_In before UpdateRepayControlContent, which branches on
        /// it. Checked gives collateral in; unchecked gives collateral out.
        /// </summary>
        private void ChkDanBaoPin_MouseClick(object sender, MouseEventArgs e)
        {
            creditActionTabControl.SelectedTabPage = pgCollateral;

            if (chkDbp_In.Checked)
            {
                this.m_TargetDirection = ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_VIRTUAL_COLLATERAL_IN;
                UpdateRepayControlContent();
            }
            else
            {
                this.m_TargetDirection = ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_VIRTUAL_COLLATERAL_OUT;
                UpdateRepayControlContent();
            }

            btnDebtOrderPlace.Text = "确认划转";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Page 7 is the page used for collateral transfer.
            this.debtBuyTabPanel.SelectedPageIndex = 7;

        }
        /// <summary>
        /// Like the other mode handlers, this one sets the direction before refreshing the
        /// controls, because the refresh reads it.
        /// </summary>
        private void ChkBuySecurityRepaySecurity_MouseClick(object sender, MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_BUY_REPAY_SECURITY;
            creditActionTabControl.SelectedTabPage = pgRepaySecurity;
            this.UpdateRepayControlContent();

            btnDebtOrderPlace.Text = "买券还券";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.lci_BasketSellRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_btn_batchBuyRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            this.debtBuyTabPanel.SelectedPageIndex = 4;
        }
        /// <summary>
        /// Direct security repayment uses the pgRepayMoney page together with debtBuyTabPanel page
        /// 4. Because the debt combo handler matches on page 4, it matches by volume display string
        /// here.
        /// </summary>
        private void ChkDirectRepaySecurity_MouseClick(object sender, MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_REPAY_SECURITY_DIRECT;
            creditActionTabControl.SelectedTabPage = pgRepayMoney;

            UpdateRepayControlContent();

            // The button caption follows the single/combined choice at the moment of the click. It
            // is not refreshed here if that choice changes later.
            if (this.ceSingleRepay.Checked)
            {
                btnDebtOrderPlace.Text = "单笔偿还";
            }
            else
            {
                btnDebtOrderPlace.Text = "合并偿还";
            }

            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.lci_batchRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            this.debtBuyTabPanel.SelectedPageIndex = 4;
            // The sell-debt grid click handler is invoked directly with null arguments, as if that
            // grid had been clicked.
            this.gridCrtSellDebt_Click(null, null);

        }
        /// <summary>
        /// Sell-to-repay reuses the pgRepaySecurity page but selects debtBuyTabPanel page 3, the
        /// same page as direct money repayment.
        /// </summary>
        private void ChkSellSecurityRepayMoney_MouseClick(object sender, MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_SELL_REPAY_MONEY;
            creditActionTabControl.SelectedTabPage = pgRepaySecurity;

            this.UpdateRepayControlContent();

            btnDebtOrderPlace.Text = "卖券还款";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.lci_BasketSellRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_btn_batchBuyRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.debtBuyTabPanel.SelectedPageIndex = 3;


        }
        /// <summary>
        /// Direct money repayment selects page 3, so the debt combo handler matches debts by their
        /// money display string.
        /// </summary>
        private void ChkDirectRepayMoney_MouseClick(object sender, MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_REPAY_MONEY_DIRECT;
            creditActionTabControl.SelectedTabPage = pgRepayMoney;

            UpdateRepayControlContent();

            btnDebtOrderPlace.Text = "还款";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.lci_batchRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.debtBuyTabPanel.SelectedPageIndex = 3;
            // The buy-debt grid click handler is invoked directly with null arguments, as if that
            // grid had been clicked.
            this.gridCrtBuyDebt_Click(null, null);

        }
        /// <summary>
        /// Margin sell goes through UpdateControlContent rather than the repay refresh. It then
        /// rebuilds the price types, which for this direction leaves a single entry.
        /// </summary>
        private void ChkCreditSell_MouseClick(object sender, MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_SELL;
            creditActionTabControl.SelectedTabPage = pgCreditBuySell;

            UpdateControlContent();
            reInitPriceType();

            btnDebtOrderPlace.Text = "融券卖出";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.lc_BasketCrtBuy.Text = "融卖多笔？试试批量融券";
            this.lci_rg_CrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        }

        /// <summary>
        /// Margin buy uses the same page as margin sell. It hides the sell-type radio group, which
        /// only the sell mode shows.
        /// </summary>
        private void ChkCreditBuy_MouseClick(object sender, MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_BUY;
            creditActionTabControl.SelectedTabPage = pgCreditBuySell;

            UpdateControlContent();
            reInitPriceType();

            btnDebtOrderPlace.Text = "融资买入";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.lc_BasketCrtBuy.Text = "融买多笔？试试批量融买";
            this.lci_rg_CrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
     

        /// <summary>
        /// Looks up a combination in crtOPTP.UsingCombination by its display name and returns the
        /// first one whose SOPT_Name equals name.
        /// </summary>
        private CreditOrderPriceTypeCombination GetUsingCombination(string name)
        {
            return crtOPTP.UsingCombination.Find(x => x.SOPT_Name == name);
        }

        /// <summary>
        /// Runs when the security lookup closes. It stores the chosen security and its market, sets
        /// the price spinner's step and decimals from the price tick, and then refreshes the
        /// controls and price types.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (LKCreditSecurity == null) return;

            try
            {
                AppCreditSecurityData interestedSecurity = LKCreditSecurity;

                this.m_InterestedSecurity = interestedSecurity;

                // The spinner's up/down step equals one price tick.
                spinPrice.Properties.Increment = (decimal)m_InterestedSecurity.PriceTick;

                m_InterestedMarket = presenter.FindMarket(interestedSecurity);

                if (m_InterestedSecurity != null)
                {
                    string priceTickStr = m_InterestedSecurity.PriceTick.ToString();
                    // The decimal count is the tick string's length minus two, which assumes a
                    // single integer digit before the point. "0.01" (length 4) gives "f2", and
                    // "0.001" gives "f3". A tick whose string has no point leaves the previous
                    // mask unchanged.
                    if (priceTickStr.IndexOf('.') >= 0)
                    {
                        int beyondPoint = priceTickStr.Length - 2;

                        spinPrice.Properties.Mask.EditMask = "f" + beyondPoint;
                        spinPrice.Properties.DisplayFormat.FormatString = "f" + beyondPoint;

                    }
                }
                UpdateControlContent();
                reInitPriceType();

            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the price-type combo for the current security and direction. It returns at once
        /// when no security has been chosen. The item list is rebuilt between BeginUpdate and
        /// EndUpdate, and the first entry is selected afterwards.
        /// </summary>
        private void reInitPriceType()
        {
            if (m_InterestedSecurity == null) return;

            // crtOPTP is refreshed with the current security before its UsingCombination is read
            // below.
            crtOPTP.UpdateSecurity(this.m_InterestedSecurity);

            // Margin sell offers only the single fixed entry, whatever combinations crtOPTP holds.
            if (ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_SELL == m_TargetDirection)
            {
                this.cmbPriceType.Properties.BeginUpdate();
                cmbPriceType.Properties.Items.Clear();

                cmbPriceType.Properties.Items.Add("限价");

                this.cmbPriceType.Properties.EndUpdate();
                cmbPriceType.SelectedIndex = 0;
            }
            else
            {
                this.cmbPriceType.Properties.BeginUpdate();
                cmbPriceType.Properties.Items.Clear();

                foreach (CreditOrderPriceTypeCombination cm in crtOPTP.UsingCombination)
                {
                    //融资买入暂时不可 盘后定价
                    if (ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_BUY == m_TargetDirection)
                    {
                        // For margin buy this named combination is skipped. Every other direction
                        // gets the full list.
                        if ("盘后定价交易".Equals(cm.SOPT_Name))
                        {
                            continue;
                        }
                        
                    }

                    cmbPriceType.Properties.Items.Add(cm.SOPT_Name);
                }

                this.cmbPriceType.Properties.EndUpdate();
                cmbPriceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows and hides layout items to match m_TargetDirection. In the money-repay and
        /// sell-to-repay modes with auto repayment it also recomputes the total cash debt into
        /// RepayCashDisplay or RepaySecurityCashDisplay. Directions without a branch leave the
        /// layout as it was.
        /// </summary>
        private void UpdateRepayControlContent()
        {

            if (m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_REPAY_MONEY_DIRECT)
            {
                //显示还款相关元素
                this.lciRepayMoneyAuto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciRepayMoneyZhiDing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciRepayMoneyZhiDingTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.lciSingleRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciCombineRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciCombineRepayTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRpySecy_PutongZhuanxiang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRpySecy_HebingFuzaiShuliang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRpySecy_HeBingStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Auto repayment shows one total cash debt. Otherwise the combo for picking a
                // specific debt is shown instead.
                if (this.chkRepayMoneyAuto.Checked)
                {
                    this.lciRepayMoneyCachDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciRepayMoneySeucrityDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    //清偿现金负债
                    RepayCashDisplay = CalculateCreditTotalDebtInCash();
                    // The total uses "N2", so 12345.678 shows as 12,345.68, while the repay-all
                    // label later writes the same value with "f2" and no separators.
                    lblRepayMoneyCacheDebt.Text = "总负债(现金):" + RepayCashDisplay.ToString("N2") + "元";

                }
                else
                {
                    this.lciRepayMoneyCachDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciRepayMoneySeucrityDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    CalculateZhiDingFuZhaiGuPiao();
                }

                this.lciRepayMoneyVolume.Text = "还款金额";
                this.lciRepayMoneyAvailableVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_REPAY_SECURITY_DIRECT)
            {
                //显示还券相关元素
                this.lciRepayMoneyAuto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepayMoneyZhiDing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepayMoneyZhiDingTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciRepayMoneyCachDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


                // Single repayment shows the debt combo. Combined repayment hides it and shows the
                // quota-type choice, the combined stock and the total debt volume.
                if (this.ceSingleRepay.Checked)
                {
                    this.lciRepayMoneySeucrityDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciRpySecy_PutongZhuanxiang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciRpySecy_HebingFuzaiShuliang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciRpySecy_HeBingStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.lciRepayMoneySeucrityDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    this.lciRpySecy_PutongZhuanxiang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciRpySecy_HebingFuzaiShuliang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciRpySecy_HeBingStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                }


                this.lciRepayMoneyVolume.Text = "还券数量";
                this.lciRepayMoneyAvailableVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // The single/combined switches themselves stay visible in both sub-modes.
                this.lciSingleRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciCombineRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciCombineRepayTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_SELL_REPAY_MONEY)
            {
                this.lciRepaySecurityAuto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciRepaySecurityZhiDing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciRepaySecurityZhiDingTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // In sell-to-repay, auto mode shows the total cash debt and refreshes the position
                // combo. Specified mode hides both the total and the debt list.
                if (this.chkRepaySecurityAuto.Checked)
                {
                    //清偿负债
                    this.lciRepaySecurity_FuZhaiXianJin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciRepaySecurity_FuZhaiLieBiao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    //清偿现金负债
                    RepaySecurityCashDisplay = CalculateCreditTotalDebtInCash();
                    lblRepaySecurity_FuZhaiXianJin.Text = "总负债(现金):" + RepaySecurityCashDisplay.ToString("N2") + "元";

                    UpdatePositionCombox();
                }
                else
                {
                    this.lciRepaySecurity_FuZhaiXianJin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciRepaySecurity_FuZhaiLieBiao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                this.lciRepaySecurity_TiShi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_BUY_REPAY_SECURITY)
            {
                this.lciRepaySecurityAuto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepaySecurityZhiDing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepaySecurityZhiDingTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciRepaySecurity_FuZhaiXianJin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepaySecurity_FuZhaiLieBiao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciRepaySecurity_TiShi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_VIRTUAL_COLLATERAL_IN ||
                 m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_VIRTUAL_COLLATERAL_OUT)
            {

            }
            else if (m_TargetDirection == ApiCreditDirectionType.CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_BUY)
            {
                this.lci_rg_CrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                  

            }

        }

        /// <summary>
        /// Lets other views open a given page or mode of this form. The work is queued with
        /// BeginInvoke, so it runs later on the form's UI thread and the caller returns before any
        /// control changes. Only the two direct-repay show types use data.
        /// </summary>
        public void SetUpstockShowPage(CmdtShowType showType, AppCreditCreditDebtData data = null)
        {

            base.BeginInvoke(new EventHandler(delegate
            {

                if (showType == CmdtShowType.Type_17_CreditHelper_to_CreditTradeRpyMoneyPage)
                {
                    // When CurViewType is 0, the display toggle is run first to leave that view,
                    // and then the requested view number is applied.
                    if (CurViewType == 0)
                    {
                        this.LcChangeDisplay_Click(null, null);
                    }

                    CurViewType = 1;
                    ChangeView(CurViewType, false);
                }
                else if (showType == CmdtShowType.Type_12_CreditHelper_to_CreditTradeEntrustPage)
                {
                    if (CurViewType == 0)
                    {
                        this.LcChangeDisplay_Click(null, null);
                    }

                    CurViewType = 1;
                    ChangeView(CurViewType, false);

                    // Setting Checked from code does not raise MouseClick, so each mode handler is
                    // called directly after its check box is ticked.
                    chkCreditSell.Checked = true;
                    ChkCreditSell_MouseClick(null, null);
                }
                else if (showType == CmdtShowType.Type_26_CreditHelper_to_CreditTradeRpySetus1Page)
                {
                    if (CurViewType == 0)
                    {
                        this.LcChangeDisplay_Click(null, null);
                    }

                    CurViewType = 2;
                    ChangeView(CurViewType, false);
                }
                else if (showType == CmdtShowType.Type_27_CreditHelper_to_CreditTradeRpySetus2Page)
                {
                    if (CurViewType == 0)
                    {
                        this.LcChangeDisplay_Click(null, null);
                    }

                    CurViewType = 3;
                    ChangeView(CurViewType, false);
                }
                else if (showType == CmdtShowType.Type_13_CreditHelper_to_CreditTradeDirectRepayMoneyPage)
                {
                    this.chkDirectRepayMoney.Checked = true;
                    ChkDirectRepayMoney_MouseClick(null, null);

                    if (data != null)
                    {
                        // The debt and its cached market are stored before the position combo and
                        // the specified-repay handler run, so those steps see this debt.
                        m_TargetDebt = data;
                        m_TargetDebtMarket = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);

                        UpdatePositionCombox(data);

                        this.chkRepaySecurityZhiDing.Checked = true;
                        this.chkRepayMoneyZhiDing.Checked=true;

                        ChkRepaySecurityZhiDing_MouseUp(null, null);
                        // The amount box is filled with this debt's total unpaid amount after the
                        // handlers above have run.
                        textRepayMoneyVolume.Text = data.UnpaidAmountTotalStr;

                    }
                }
                else if (showType == CmdtShowType.Type_14_CreditHelper_to_CreditTradeDirectRepaySecurityPage)
                {
                    this.chkDirectRepaySecurity.Checked = true;
                    ChkDirectRepaySecurity_MouseClick(null, null);

                    if (data != null)
                    {
                        // m_TargetRepaySecurityDebt must be set before
                        // CmbRepayMoneySeucrityDebt_SelectedIndexChanged, because that handler
                        // reads it in this direction.
                        m_TargetRepaySecurityDebt = data;
                        m_TargetDebtMarket = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);
                        // 正常偿还
                        if (ceSingleRepay.Checked==true)
                        {
                            // In single mode the combo is reduced to this one debt's volume string
                            // and selected.
                            cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                            cmbRepayMoneySeucrityDebt.Properties.Items.Add(data.RepayVolumeDisplayStr);
                            cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                        }
                        else
                        {
                            // In combined mode the handler is called directly to compute the
                            // available volume and the combined total.
                            CmbRepayMoneySeucrityDebt_SelectedIndexChanged(null, null);

                        }

                        this.cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Clear();
                        this.cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Add(data.RepayVolumeDisplayStr);
                        this.cmbRepaySecurity_FuZhaiLieBiao.SelectedIndex = 0;
                        // This runs after the handler, so the volume box ends up holding this
                        // debt's full UnpaidVolume.
                        this.textRepayMoneyVolume.Text = data.UnpaidVolume.ToString();

                        // The sellable volume for the debt's stock is shown next to the sell
                        // controls.
                        int availableVolume = GetCreiteSellVolume(m_TargetRepaySecurityDebt.StockKey);
                        lblAvailableVolume.Text = string.Format("可卖：{0}股", availableVolume);
                    }
                }

            }));

        }

        private void CalculateDanBaoPinHuaChu()
        {

        }

        /// <summary>
        /// Adds up the cash owed across all debts. Type '0' debts add unpaid amount plus interest
        /// and trading fees, and type '1' debts add only their two fees. For example, a '0' debt of
        /// 1000 + 5 + 1 and a '1' debt with fees 3 + 2 total 1011. Other types are ignored, and an
        /// empty source gives 0.
        /// </summary>
        private double CalculateCreditTotalDebtInCash()
        {
            
            double gataSum = 0.0d;
            foreach (AppCreditCreditDebtData fd in m_CreditDebtSrc.Values)
            {
                if (fd.CreditDebtType == '0')
                {
                    gataSum += fd.UnpaidAmount + fd.UnpaidInterestFee + fd.UnpaidTradingFee;
                }
                else if (fd.CreditDebtType == '1')
                {
                    gataSum += (fd.UnpaidInterestFee + fd.UnpaidTradingFee);
                }

            }
            return gataSum;
        }




        private void CalculateZhiDingFuZhaiGuPiao()
        {

        }

    }

}
