/*
 * Switches the credit-trade form between its order modes (financing buy, securities-lending sell,
 * cash repay, direct security repay, sell-to-repay, buy-to-repay and collateral transfer) and
 * keeps the repay panels in step with the chosen mode. Each mode handler first sets
 * m_TargetDirection, then selects a tab page, then calls UpdateRepayControlContent or
 * UpdateControlContent, and finally sets the order button's caption and colour and a
 * debtBuyTabPanel page. UpdateRepayControlContent and the debt-combo handler both branch on
 * m_TargetDirection, so the direction must be stored before either runs. The handlers share the
 * debts in m_CreditDebtSrc, the positions in m_CreditPositionSrc, the selected debts m_TargetDebt
 * and m_TargetRepaySecurityDebt, and the RepayCashDisplay and RepayVolumeDisplay maxima that the
 * repay-all label copies into the input box. SetUpstockShowPage posts work to the UI thread that
 * calls these same handlers, so other screens can open the form in a given mode.
 */
using DevExpress.XtraEditors;
using Google.Protobuf;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Linq;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : DevExpress.XtraEditors.XtraForm, ICreditTrdaeView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 额度相关按钮处理函数

        /// <summary>
        /// Runs what the debt combo selection means for the current mode. It is also called
        /// directly with null arguments from SetUpstockShowPage, so it must not rely on sender or
        /// e. In cash-repay mode it maps the combo text back to a debt. In direct-repay mode it
        /// ignores the combo text and works from m_TargetRepaySecurityDebt. For any other direction
        /// it does nothing.
        /// </summary>
        private void CmbRepayMoneySeucrityDebt_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (m_TargetDirection == ApiCreditDirectionType.ACDT_RepayMoney)
            {
                string sltStock = cmbRepayMoneySeucrityDebt.Text;
                AppCreditCreditDebtData CcQuo = null;
                // The display string used for matching depends on the debt page: page 3 matches
                // RepayMoneyDiaplayStr and page 4 matches RepayVolumeDisplayStr. On any other page
                // CcQuo stays null. Find returns the first debt whose string matches, so if two
                // debts show the same text, the first one is used.
                if (debtBuyTabPanel.SelectedPageIndex == 3)
                {
                    CcQuo = m_CreditDebtSrc.Values.ToList().Find(x => x.RepayMoneyDiaplayStr == sltStock);

                }
                else if (debtBuyTabPanel.SelectedPageIndex == 4)
                {
                    CcQuo = m_CreditDebtSrc.Values.ToList().Find(x => x.RepayVolumeDisplayStr == sltStock);

                }

                // If nothing matches, RepayCashDisplay and m_TargetDebt keep their earlier values.
                if (CcQuo != null)
                {
                    RepayCashDisplay = CcQuo.UnpaidAmountTotal;
                    m_TargetDebt = CcQuo; //更新一下操作的负债
                }
                // Returning here keeps the direct-repay branch below from running in the same
                // call.
                return;
            }

            if (m_TargetDirection == ApiCreditDirectionType.ACDT_DirectRepay)
            {
                AppCreditCreditDebtData debt = m_TargetRepaySecurityDebt;
                if (debt != null)
                {
                    // The available volume shown comes from the matching position on the debt's
                    // own server, not from the debt record.
                    int can_huan_qua_number = CalculateHuanQuanKeYong(debt, debt.ServerId);
                    lblRepayMoneyAvailableVolume.Text = string.Format("可用：{0}股", can_huan_qua_number);
                    // The remaining volume is the unpaid volume less what is already in untraded
                    // repay orders. For example, 1000 unpaid with 300 pending gives 700, and this
                    // becomes the maximum the repay-all label copies.
                    RepayVolumeDisplay = debt.UnpaidVolume - debt.RepayUntradeVolume;
                    textRepayMoneyVolume.Text = RepayVolumeDisplay.ToString();

                    // 同时要更新合并偿还时的信息
                    if (ceCombineRepay.Checked)
                    {
                        lblRpySecy_HeBingStock.Text = debt.StockDisplayTx;
                        // Radio index 1 selects quota type '1'. Any other index keeps '0'.
                        char qutTyp = '0';
                        if (rg_RpySecy_PutongZhuanxiang.SelectedIndex == 1)
                        {
                            qutTyp = '1';
                        }

                        // In combined mode the single-debt value from above is replaced by a sum
                        // over every debt with the same StockKey, CreditDebtType '1' and the
                        // chosen quota type. Debts with nothing left to repay are filtered out.
                        // For example, debts with 700 and 500 remaining give 1200.
                        int Fu_Zhai_Gu_Pian_All = m_CreditDebtSrc.Values
                            .Where(x => x.StockKey == debt.StockKey && x.CreditDebtType == '1' && x.CreditQuotaType == qutTyp && (x.UnpaidVolume - x.RepayUntradeVolume > 0))
                            .ToList()
                            .Sum(y => ((y.UnpaidVolume) - (y.RepayUntradeVolume)));

                        RepayVolumeDisplay = Fu_Zhai_Gu_Pian_All;
                        textRepayMoneyVolume.Text = Fu_Zhai_Gu_Pian_All.ToString();
                        lblRpySecy_HebingFuzaiShuliang.Text = string.Format("总负债：{0}股", Fu_Zhai_Gu_Pian_All);
                    }
                }
            }


        }

        /// <summary>
        /// Returns the CurrentPosition of the first position whose PrimaryKey equals the debt's
        /// StockKey on the given server. It returns 0 when the debt is null or no such position
        /// exists.
        /// </summary>
        private int CalculateHuanQuanKeYong(AppCreditCreditDebtData debt, string serverId)
        {
            if (debt == null)
            {
                return 0;

            }

            AppCreditPositionData tip_position = m_CreditPositionSrc.Find(x => (x.PrimaryKey == debt.StockKey && x.ServerId == serverId)); ;


            if (tip_position == null)
            {
                return 0;

            }

            return tip_position.CurrentPosition;

        }


        /// <summary>
        /// Copies the current maximum into the input box. In cash-repay mode it uses
        /// RepayCashDisplay with two decimals, so 1234.5 becomes "1234.50". In direct-repay mode it
        /// uses RepayVolumeDisplay as a whole number of shares. In any other mode the click does
        /// nothing. The maxima are whatever the combo handler or UpdateRepayControlContent last
        /// stored.
        /// </summary>
        private void LblRepayMoneyRepayAllBtn_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            if (m_TargetDirection == ApiCreditDirectionType.ACDT_RepayMoney)
            {

                textRepayMoneyVolume.Text = RepayCashDisplay.ToString("f2");
                return;
            }
            if (m_TargetDirection == ApiCreditDirectionType.ACDT_DirectRepay)
            {
                textRepayMoneyVolume.Text = RepayVolumeDisplay.ToString();
                return;

            }
        }

        #endregion

        #region 一键还款
        /// <summary>
        /// Both check handlers only re-run the layout. UpdateRepayControlContent reads
        /// chkRepayMoneyAuto.Checked to choose between the total-debt view and the specified-debt
        /// view.
        /// </summary>
        private void ChkRepayMoneyZhiDing_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            UpdateRepayControlContent();
        }

        private void ChkRepayMoneyAuto_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            UpdateRepayControlContent();
        }

        #endregion


        #region 担保品划转
        /// <summary>
        /// Chooses transfer in or transfer out from chkDbp_In. UpdateRepayControlContent returns
        /// early for both collateral directions, so everything visible for this mode is set here,
        /// including debt page 7.
        /// </summary>
        private void ChkDanBaoPin_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            creditActionTabControl.SelectedTabPage = pgCollateral;

            if (chkDbp_In.Checked)
            {
                m_TargetDirection = ApiCreditDirectionType.ACDT_DbpIn;
                UpdateRepayControlContent();
            }
            else
            {
                m_TargetDirection = ApiCreditDirectionType.ACDT_DbpOut;
                UpdateRepayControlContent();
            }

            btnDebtOrderPlace.Text = "确认划转";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.debtBuyTabPanel.SelectedPageIndex = 7;
        }
        #endregion


        #region 券信息录入

        /// <summary>
        /// Stores ACDT_SellSecurityRepaySecurity as the direction. For that direction
        /// UpdateRepayControlContent hides the auto and specified repay items. This handler also
        /// shows the batch buy-repay button, hides the basket item and selects debt page 4.
        /// </summary>
        private void ChkBuySecurityRepaySecurity_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.ACDT_SellSecurityRepaySecurity;
            creditActionTabControl.SelectedTabPage = pgRepaySecurity;

            UpdateRepayControlContent();
            btnDebtOrderPlace.Text = "买券还券";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.lci_BasketSellRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_btn_batchBuyRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.debtBuyTabPanel.SelectedPageIndex = 4;

        }

        /// <summary>
        /// Selects debt page 4, so later combo selections match RepayVolumeDisplayStr. The button
        /// caption follows ceSingleRepay. Finally it calls gridCrtSellDebt_Click with null
        /// arguments.
        /// </summary>
        private void ChkDirectRepaySecurity_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.ACDT_DirectRepay;
            creditActionTabControl.SelectedTabPage = pgRepayMoney;
            UpdateRepayControlContent();

            if (ceSingleRepay.Checked)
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

            gridCrtSellDebt_Click(null, null);
        }

        /// <summary>
        /// Uses debt page 3, so combo selections match RepayMoneyDiaplayStr. Both basket and batch
        /// items are hidden.
        /// </summary>
        private void ChkSellSecurityRepayMoney_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.ACDT_SellSecurityRepayMoney;
            creditActionTabControl.SelectedTabPage = pgRepaySecurity;

            UpdateRepayControlContent();
           
            btnDebtOrderPlace.Text = "卖券还款";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.lci_BasketSellRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_btn_batchBuyRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.debtBuyTabPanel.SelectedPageIndex = 3;
        }

        #endregion



        #region 现金还款

        /// <summary>
        /// The direction is set before UpdateRepayControlContent because that method branches on
        /// it. The handler then selects debt page 3 and calls gridCrtBuyDebt_Click with null
        /// arguments.
        /// </summary>
        private void ChkDirectRepayMoney_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.ACDT_RepayMoney;
            creditActionTabControl.SelectedTabPage = pgRepayMoney;
            UpdateRepayControlContent();
            btnDebtOrderPlace.Text = "还款";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.lci_batchRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.debtBuyTabPanel.SelectedPageIndex = 3;
            gridCrtBuyDebt_Click(null, null);

        }

        #endregion

        #region 买入/卖出

        /// <summary>
        /// UpdateControlContent runs before reInitPriceType. reInitPriceType reads
        /// m_TargetDirection, so in sell mode it offers only the limit price type.
        /// </summary>
        private void ChkCreditSell_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.ACDT_Sell;
            creditActionTabControl.SelectedTabPage = pgCreditBuySell;
            UpdateControlContent();
            reInitPriceType();

            btnDebtOrderPlace.Text = "融券卖出";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            lc_BasketCrtBuy.Text = "融卖多笔？试试批量融券";
            this.lci_rg_CrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Same steps as the sell handler, but in buy mode. The sell-type radio item is hidden.
        /// </summary>
        private void ChkCreditBuy_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.ACDT_Buy;
            creditActionTabControl.SelectedTabPage = pgCreditBuySell;
            UpdateControlContent();
            reInitPriceType();

            btnDebtOrderPlace.Text = "融资买入";
            btnDebtOrderPlace.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            lc_BasketCrtBuy.Text = "融买多笔？试试批量融买";
            this.lci_rg_CrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Returns the first combination whose SOPT_Name equals name, or null if none matches.
        /// </summary>
        private CreditOrderPriceTypeCombination GetUsingCombination(string name)
        {
            return crtOPTP.UsingCombination.Find(x => x.SOPT_Name == name);
        }
        /// <summary>
        /// Runs after the security lookup closes. It stores the chosen security and its market,
        /// then sets the price spinner's step to the price tick. Any exception ends the handler
        /// quietly, so the steps after the failing one are skipped.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (LKCreditSecurity == null) { return; }
            try
            {
                AppCreditSecurityData sec = LKCreditSecurity;
                m_InterestedSecurity = sec;


                spinPrice.Properties.Increment = (decimal)m_InterestedSecurity.PriceTick;
                m_InterestedMarket = presenter.FindMarket(sec);

                if (m_InterestedSecurity != null)
                {
                    // The decimal count is the tick string's length minus two. For example, 0.01
                    // gives "0.01", which is four characters, so "f2"; 0.001 gives "f3". A tick
                    // with no '.' leaves the mask and display format as they were.
                    string strPriceTrick = m_InterestedSecurity.PriceTick.ToString();
                    if (strPriceTrick.IndexOf('.') >= 0)
                    {
                        int decimalCount = strPriceTrick.Length - 2;
                        spinPrice.Properties.Mask.EditMask = string.Format("f{0}", decimalCount);
                        spinPrice.Properties.DisplayFormat.FormatString = string.Format("f{0}", decimalCount);
                    }
                }

                UpdateControlContent();
                reInitPriceType();

            }
            catch { }
        }



        /// <summary>
        /// Does nothing until a security has been chosen. It first updates crtOPTP for that
        /// security, then rebuilds the price-type list. Sell mode gets only the limit entry. Every
        /// other mode lists each UsingCombination name, except that buy mode skips the entry named
        /// 盘后定价交易. The first item is then selected.
        /// </summary>
        private void reInitPriceType()
        {
            if (m_InterestedSecurity == null) { return; }
            crtOPTP.UpdateSecurity(m_InterestedSecurity);
            if (ApiCreditDirectionType.ACDT_Sell == m_TargetDirection)
            {
                cmbPriceType.Properties.BeginUpdate();
                cmbPriceType.Properties.Items.Clear();
                cmbPriceType.Properties.Items.Add("限价");
                cmbPriceType.Properties.EndUpdate();
                cmbPriceType.SelectedIndex = 0;
                return;
            }

            cmbPriceType.Properties.BeginUpdate();
            cmbPriceType.Properties.Items.Clear();
            foreach (CreditOrderPriceTypeCombination optp in crtOPTP.UsingCombination)
            {
                if ((ApiCreditDirectionType.ACDT_Buy == m_TargetDirection && "盘后定价交易".Equals(optp.SOPT_Name)))
                {
                    continue;
                }
                cmbPriceType.Properties.Items.Add(optp.SOPT_Name);
            }
            cmbPriceType.Properties.EndUpdate();
            cmbPriceType.SelectedIndex = 0;
        }

        #endregion

        #region 界面处理函数
        /// <summary>
        /// 更新信用交易还款界面各个控件的显示内容
        /// </summary>
        private void UpdateRepayControlContent()
        {
            // Each branch sets the visibility for one direction and then returns. In cash-repay
            // mode the single and combined security-repay items are hidden.
            if(m_TargetDirection == ApiCreditDirectionType.ACDT_RepayMoney)
            {
                this.lciRepayMoneyAuto.Visibility =  DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciRepayMoneyZhiDing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciRepayMoneyZhiDingTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                this.lciSingleRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciCombineRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciCombineRepayTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciRpySecy_PutongZhuanxiang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRpySecy_HebingFuzaiShuliang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRpySecy_HeBingStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;



                // In auto mode the total cash debt is recalculated and stored in RepayCashDisplay,
                // which is the amount the repay-all label later copies.
                if (chkRepayMoneyAuto.Checked)
                {
                    this.lciRepayMoneyCachDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciRepayMoneySeucrityDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    RepayCashDisplay = CalculateCreditTotalDebtInCash(); //重算一下总负债
                    lblRepayMoneyCacheDebt.Text = "总负债(现金):" + RepayCashDisplay.ToString("N2") + "元";
                }
                else
                {
                    //显示指定负债
                    this.lciRepayMoneyCachDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciRepayMoneySeucrityDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    CalculateZhiDingFuZhaiGuPiao();
                }

                this.lciRepayMoneyVolume.Text = "还款金额";
                this.lciRepayMoneyAvailableVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                return;
            }


            // In direct-repay mode, single repay shows the debt combo. Combined repay hides the
            // combo and shows the quota-type radio, the total-volume label and the stock label
            // that the combo handler fills.
            if (m_TargetDirection == ApiCreditDirectionType.ACDT_DirectRepay)
            {
                this.lciRepayMoneyAuto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepayMoneyZhiDing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepayMoneyZhiDingTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepayMoneyCachDebt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                if (ceSingleRepay.Checked)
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
                this.lciSingleRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciCombineRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciCombineRepayTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                return;
            }



            // In sell-to-repay-money auto mode, the total cash debt goes into
            // RepaySecurityCashDisplay and the position combo is refreshed. In specified mode both
            // debt items are hidden.
            if (m_TargetDirection == ApiCreditDirectionType.ACDT_SellSecurityRepayMoney)
            {
                this.lciRepaySecurityAuto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciRepaySecurityZhiDing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciRepaySecurityZhiDingTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                if (chkRepaySecurityAuto.Checked)
                {
                    // 自动计算
                    this.lciRepaySecurity_FuZhaiXianJin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciRepaySecurity_FuZhaiLieBiao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    RepaySecurityCashDisplay = CalculateCreditTotalDebtInCash();//重算一下总负债
                    lblRepaySecurity_FuZhaiXianJin.Text = "总负债(现金):" + RepaySecurityCashDisplay.ToString("N2") + "元";
                    UpdatePositionCombox();
                }
                else
                {
                    this.lciRepaySecurity_FuZhaiXianJin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciRepaySecurity_FuZhaiLieBiao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                this.lciRepaySecurity_TiShi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }
            else if (m_TargetDirection == ApiCreditDirectionType.ACDT_SellSecurityRepaySecurity)
            {
                this.lciRepaySecurityAuto.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepaySecurityZhiDing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepaySecurityZhiDingTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciRepaySecurity_FuZhaiXianJin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciRepaySecurity_FuZhaiLieBiao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciRepaySecurity_TiShi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                return;
            }
            else if (m_TargetDirection == ApiCreditDirectionType.ACDT_DbpIn || m_TargetDirection == ApiCreditDirectionType.ACDT_DbpOut)
            {
                return;
            }
            else if (m_TargetDirection == ApiCreditDirectionType.ACDT_Buy)
            {
                this.lci_rg_CrtSellType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                return;
            }
        }

        /// <summary>
        /// 设置显示界面，切换到指定界面
        /// </summary>
        /// <param name="showType"></param>
        /// <param name="data"></param>
        public void SetUpstockShowPage(CmdtShowType showType, AppCreditCreditDebtData data = null)
        {
            // BeginInvoke queues the body on the form's UI thread and returns at once, so the mode
            // switch happens after this method has returned.
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                // If the view is still 0, LcChangeDisplay_Click runs first. Financing buy and
                // securities-lending sell use view 1, sell-to-repay-money uses view 2 and
                // buy-to-repay uses view 3.
                if (showType == CmdtShowType.CST_Credit_BuyMoney)
                {
                    if (CurViewType == 0) LcChangeDisplay_Click(null, null);
                    CurViewType = 1;
                    ChangeView(CurViewType, false);

                }
                else if (showType == CmdtShowType.CST_Credit_SellSecurity)
                {
                    if (CurViewType == 0) LcChangeDisplay_Click(null, null);
                    CurViewType = 1;
                    ChangeView(CurViewType, false);

                    // Setting Checked from code does not raise MouseClick, so the handler is
                    // called directly after it.
                    this.chkCreditSell.Checked = true;
                    this.ChkCreditSell_MouseClick(null, null);
                }
                else if (showType == CmdtShowType.CST_Credit_SellMoney)
                {
                    if (CurViewType == 0) LcChangeDisplay_Click(null, null);
                    CurViewType = 2;
                    ChangeView(CurViewType, false);
                }
                else if (showType == CmdtShowType.CST_Credit_BuySecurity)
                {
                    if (CurViewType == 0) LcChangeDisplay_Click(null, null);
                    CurViewType = 3;
                    ChangeView(CurViewType, false);
                }
                else if (showType == CmdtShowType.CST_Credit_RepayMoney)
                {
                    // With a debt supplied, the target debt and its market are stored before the
                    // position combo is refreshed and both specified boxes are ticked. The unpaid
                    // total is written into the input box last, after the called handlers have
                    // run.
                    this.chkDirectRepayMoney.Checked = true;
                    ChkDirectRepayMoney_MouseClick(null, null);
                    if (data != null)
                    {
                        this.m_TargetDebt = data; //更新一下操作的负债
                        this.m_TargetDebtMarket = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);

                        UpdatePositionCombox(data); //更新一下持仓的内容
                        this.chkRepaySecurityZhiDing.Checked = true;
                        this.chkRepayMoneyZhiDing.Checked = true;
                        ChkRepaySecurityZhiDing_MouseUp(null, null);
                        this.textRepayMoneyVolume.Text = data.UnpaidAmountTotalStr;
                    }
                }
                else if (showType == CmdtShowType.CST_Credit_RepaySecurity)
                {
                    // m_TargetRepaySecurityDebt is set before the combined branch calls the combo
                    // handler, because that handler reads it in direct-repay mode. In single mode
                    // the combo is reduced to this one debt.
                    this.chkDirectRepaySecurity.Checked = true;
                    ChkDirectRepaySecurity_MouseClick(null, null);

                    if (data != null)
                    {
                        this.m_TargetRepaySecurityDebt = data; //更新一下操作的负债
                        this.m_TargetDebtMarket = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);


                        if (this.ceSingleRepay.Checked)
                        {
                            this.cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                            this.cmbRepayMoneySeucrityDebt.Properties.Items.Add(data.RepayVolumeDisplayStr);
                            this.cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                        }
                        else
                        {
                            CmbRepayMoneySeucrityDebt_SelectedIndexChanged(null, null);
                        }

                        this.cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Clear();
                        this.cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Add(data.RepayVolumeDisplayStr);
                        this.cmbRepaySecurity_FuZhaiLieBiao.SelectedIndex = 0;
                     
                        // This overwrites the volume the combo handler wrote. In combined mode,
                        // the summed volume in the box is replaced by this debt's UnpaidVolume.
                        this.textRepayMoneyVolume.Text = data.UnpaidVolume.ToString();

                        // The sellable volume for the debt's StockKey is shown in the
                        // available-volume label.
                        int adjust_crt_sell_vol = GetCreiteSellVolume(m_TargetRepaySecurityDebt.StockKey);

                        this.lblAvailableVolume.Text = string.Format("可卖：{0}股", adjust_crt_sell_vol);

                    }
                }
            }));
        }

        #endregion

        #region 费用计算相关内容
        private void CalculateDanBaoPinHuaChu()
        {
            return;
        }
        #endregion


        #region 整个结算内存显示

        /// <summary>
        /// 计算信用交易总负债
        /// 单位：人民币：元
        /// </summary>
        private double CalculateCreditTotalDebtInCash()
        {
            // A debt of type '0' counts its principal, interest and fee. A debt of type '1' counts
            // only its interest and fee. Any other type is skipped, and no debts gives 0. For
            // example, a '0' debt of 10000+50+5 and a '1' debt with 20+3 give 10078.
            double totalDebit = 0;
            foreach (var kv in m_CreditDebtSrc)
            {
                if (kv.Value.CreditDebtType == '0')
                {
                    totalDebit += kv.Value.UnpaidAmount + kv.Value.UnpaidInterestFee + kv.Value.UnpaidTradingFee;
                }
                else if (kv.Value.CreditDebtType == '1')
                {
                    totalDebit += kv.Value.UnpaidInterestFee + kv.Value.UnpaidTradingFee;
                }
            }
            return totalDebit;
        }

        #endregion
        #region 计算窗口显示信息

        private void CalculateZhiDingFuZhaiGuPiao()
        {
            return;
        }

        #endregion
    }
}
