/*
 * Event handlers and calculators for the TWAP, VWAP, TWAP+ and basket panels of the algorithmic
 * order form. Time, frequency, volume and mode changes call CalcateInterTime, which fills a tab's
 * interval through PresenterHelper when that tab is in automatic mode. It falls back to fixed mode
 * when the security or volume is invalid. TWAP+ changes also call the volume calculators, which
 * write suggested per-order minimum and maximum sizes into teTwapAddMinVol and teTwapAddMaxVol.
 * Default buttons reset a panel's price, ratio and interval controls, and the basket handlers swap
 * the policy list and size field to match the chosen basket and policy. The calculations keep no
 * state of their own; they read the controls and the shared mTargetSecurity each time they run.
 */
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.MetaData.HelpClass;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>
    {
        /// <summary>
        /// 时间变更自动计算间隔
        /// </summary>
        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is fixed mode: the spinner is editable only then, and choosing fixed resets
            // it to 30. In automatic mode the value comes from CalcateInterTime, called with
            // confim set so an invalid security or volume is reported.
            spinTWAPAddFreq.Enabled = cbeTwapAddInterTime.SelectedIndex == 0;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
            {
                //固定
                spinTWAPAddFreq.Value = 30;
            }
            else
            {
                //自动
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Recomputes the interval of the selected tab (TWAP, VWAP or TWAP+), but only when that
        /// tab's interval combo is at index 1; any other caption does nothing. With no target
        /// security or a non-positive total volume, it switches that tab back to fixed (index 0)
        /// and shows an error only if confim is true, so an automatic interval is never computed
        /// from invalid inputs. Basket mode skips the whole method.
        /// </summary>
        public void CalcateInterTime(bool confim = false)
        {
            if (BasketOrder) return;
            // The page caption string picks the branch below, so a caption that differs from these
            // three literals makes the method a no-op for that page.
            string type = sfTabPanel.SelectedPage.Caption;
            if (mTargetSecurity == null)
            {
                if (confim)
                {
                    ShowErrMsg("无效合约");
                }
                switch (type)
                {
                    case "TWAP":
                        if (cbeTwapInterTime.SelectedIndex == 1)//自动
                        {
                            cbeTwapInterTime.SelectedIndex = 0;//改为固定
                        }
                        break;
                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex == 1)//自动
                        {
                            cbeVwapInterTime.SelectedIndex = 0;//改为固定
                        }
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex == 1)//自动
                        {
                            cbeTwapAddInterTime.SelectedIndex = 0;//改为固定
                        }
                        break;
                    default:
                        break;
                }
                return;
            }

            // The spinner value is truncated toward zero, so 0.5 counts as 0 and takes the
            // invalid-volume path.
            int volume = (int)spinVolume.Value;
            if (volume <= 0)
            {
                switch (type)
                {
                    case "TWAP":
                        if (cbeTwapInterTime.SelectedIndex == 1)//自动
                        {
                            cbeTwapInterTime.SelectedIndex = 0;//改为固定
                        }
                        break;
                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex == 1)//自动
                        {
                            cbeVwapInterTime.SelectedIndex = 0;//改为固定
                        }
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex == 1)//自动
                        {
                            cbeTwapAddInterTime.SelectedIndex = 0;//改为固定
                        }
                        break;
                    default:
                        break;
                }
                if (confim)
                {
                    ShowErrMsg("无效数量");
                }
                return;
            }
            // Only direction index 0 counts as a buy here, while the default buttons treat indices
            // 0 and 2 as the positive-offset side.
            bool isBuy = rdDirection.SelectedIndex == 0;
            switch (type)
            {
                case "TWAP":
                    if (cbeTwapInterTime.SelectedIndex == 1)//自动
                    {
                        // The price type is looked up by the combo's position in suanfaPriceType,
                        // so the combo items must stay in the same order as that list; the flag is
                        // false only for AlgoOrderPriceTypeLater.
                        bool IsPriceTypeTargetAuto = ((S05OrderPriceType)this.suanfaPriceType[cbTwapPriceType.SelectedIndex]) != S05OrderPriceType.AlgoOrderPriceTypeLater;
                        // PresenterHelper derives the interval from the security, the start and
                        // end times, the volume, the side and the flag; the integer result goes
                        // straight into the tab's frequency spinner.
                        int interTime = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateInterTime(mTargetSecurity, this.timeNTWAPStart.Time, this.timeNTWAPEnd.Time, volume, isBuy, IsPriceTypeTargetAuto);
                        this.spinNTWAPreq.Value = interTime;
                    }
                    break;
                case "VWAP":
                    if (cbeVwapInterTime.SelectedIndex == 1)//自动
                    {
                        bool IsPriceTypeTargetAuto = ((S05OrderPriceType)this.suanfaPriceType[cbVWAPPriceType.SelectedIndex]) != S05OrderPriceType.AlgoOrderPriceTypeLater;
                        int interTime = Jallazo.BizAdapter.Mvp.PresenterHelper.CalculateInterTime(mTargetSecurity, timeVWAPStart.Time, timeVWAPEnd.Time, volume, isBuy, IsPriceTypeTargetAuto);
                        spinVWAPFreq.Value = interTime;
                    }
                    break;
                case "TWAP+":
                    if (cbeTwapAddInterTime.SelectedIndex == 1)//自动
                    {
                        bool IsPriceTypeTargetAuto = ((S05OrderPriceType)this.suanfaPriceType[cbTwapAddPriceType.SelectedIndex]) != S05OrderPriceType.AlgoOrderPriceTypeLater;
                        int interTime = PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, volume, isBuy, IsPriceTypeTargetAuto);
                        spinTWAPAddFreq.Value = interTime;
                    }
                    break;
                default:
                    break;
            }
        }

        private void UpdateDefaultBtn()
        {
        }

        #region 默认按钮
        /// <summary>
        /// Sets the iceberg panel to price type 1 and ratio type 1, a one-tick offset whose sign
        /// follows the direction (+1 for direction index 0 or 2, -1 otherwise) and volume type 0.
        /// </summary>
        private void Btn_IcebergDefault_Click(object sender, EventArgs e)
        {
            //"跟"
            this.cbICEPriceType.SelectedIndex = 1;
            this.cmbIceRadioType.SelectedIndex = 1;
            this.spinICEPriceTick.Value = this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2 ? 1 : -1;
            this.rg_VolumeType.SelectedIndex = 0;
        }
        /// <summary>
        /// The profit price type is located with DescriptionHelper.FindIndex rather than a fixed
        /// index, so it keeps working if suanfaPriceType is reordered.
        /// </summary>
        private void Btn_VWAPDefault_Click(object sender, EventArgs e)
        {
            //price
            this.cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.AlgoOrderPriceTypeProfit);
            //涨跌幅
            cmbVwapRadioType.SelectedIndex = 1;         
            // Ratio of one with the same sign rule as the iceberg default: +1 for direction index
            // 0 or 2, otherwise -1.
            this.spVWAPRatio.Value = this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2 ? 1 : -1;
            //全挂
            this.cmbVwapErroTryType.SelectedIndex = 0;
            
            //成交统计窗口
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            // The volume statistics window becomes the seven days ending now, both ends read from
            // the local clock at click time.
            dateVWAPEnd.EditValue = DateTime.Now;
            //时间参数
            cbeVwapInterTime.SelectedIndex = 0;
            spinVWAPFreq.Value = 30;
        }
        /// <summary>
        /// Resets TWAP to the AlgoOrderPriceTypeLater price type, ratio type 1 with a signed ratio
        /// of one, error retry type 0 and a fixed 30 interval.
        /// </summary>
        private void Btn_TWAPDefault_Click(object sender, EventArgs e)
        {
            //跟盘价
            this.cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.AlgoOrderPriceTypeLater);
            //涨跌幅
            cmbTwapRadioType.SelectedIndex = 1;         
            this.spTWAPRatio.Value = this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2 ? 1 : -1;
            
            //全挂
            this.cmbTwapErroTryType.SelectedIndex = 0;
            //TWAP-时间参数
            cbeTwapInterTime.SelectedIndex = 0;
            spinNTWAPreq.Value = 30;
        }
        #endregion

        #region  事件代码
        /// <summary>
        /// Price type index 6 is the only choice that lowers the TWAP+ frequency minimum from 10 to
        /// 3 and resets cmbLimitPriceTypeTPOV to its first item; the maximum is 600 either way.
        /// </summary>
        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool buyFlag = true;
            if (cbTwapAddPriceType.SelectedIndex == 6)
            {
                buyFlag = false;
                this.cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (buyFlag == true)
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }
            // An empty selection (-1) is read as the first price type so the lookup below never
            // uses index -1.
            int idxSelected = this.cbTwapAddPriceType.SelectedIndex == -1 ? 0 : this.cbTwapAddPriceType.SelectedIndex;
            var newType = (S05OrderPriceType)this.suanfaPriceType[idxSelected];
            // RadioTypeShow decides whether the offset ratio and limit controls apply to the new
            // price type.
            bool isRadioApplicablePriceType = RadioTypeShow(newType);

            // When they do not apply, the limit type is forced to its first item and locked, nine
            // related layout rows are hidden, and the ratio is zeroed so no stale offset stays
            // with a price type that ignores it.
            if (!isRadioApplicablePriceType)
            {
                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                cmbLimitPriceTypeTWAPAdd.Enabled = false;

                this.LciTwapAdd_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddTip_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwapAddTip_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LicTwapAdd_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.LciTWAPAddType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.spTWAPAddRatio.Value = 0;
            }
            else
            {
                // This branch re-shows five rows only; the four up and down rows hidden above keep
                // whatever visibility they already have.
                this.cmbLimitPriceTypeTWAPAdd.Enabled = true;

                this.LciTWAPAddType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTwapAddDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means a percentage offset and allows decimals; any other index means whole
            // ticks.
            if (cmbTwapAddRadioType.SelectedIndex == 0)
            {
                lciTwapAddRadioTip.Text = "%";
                this.spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                // Switching to ticks drops the fraction by truncating toward zero, so 2.7 becomes
                // 2 and -1.5 becomes -1.
                spTWAPAddRatio.Value = (int)this.spTWAPAddRatio.Value;
            }
        }
        private void cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delegates to the shared SetPriceLimitType with the TWAPAdd key.
            SetPriceLimitType("TWAPAdd", true);
        }
        private void PlaceTWAPAddCancleBtn_Click(object sender, EventArgs e)
        {
            // Closing is left to whatever subscribed to CloseEvent; with no subscriber the click
            // does nothing.
            CloseEvent?.Invoke();
        }

        /// <summary>
        /// Suggests TWAP+ sizes by spreading the total evenly over the remaining rounds, and runs
        /// only with a target security while the TWAP+ page is shown. Without a positive total and
        /// round count, the suggestions stay at the credit minimum and twice that minimum, subject
        /// to the cap below.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVolV2()
        {
            if (mTargetSecurity == null)
                return;

            if (sfTabPanel.SelectedPage != twapAddPage)
                return;

            int sysMin = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(mTargetSecurity);
            int calcMin = sysMin;
            int calcMax = 2 * sysMin;
            int totalVolume = (int)spinVolume.Value;
            int leftRounds = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);

            if (totalVolume > 0 && leftRounds > 0)
            {
                // Rounds the even share up to a whole trading unit: 10000 over 30 rounds with a
                // unit of 100 gives 333 by integer division, floored to 300, and the remainder
                // check adds one unit for 400.
                var vol = totalVolume / leftRounds / mTargetSecurity.BuyTradingUnit * mTargetSecurity.BuyTradingUnit;
                if ((totalVolume / (double)leftRounds % mTargetSecurity.BuyTradingUnit) > 0)
                {
                    vol += mTargetSecurity.BuyTradingUnit;
                }
                // The share never goes below the security's minimum limit order volume.
                if (vol < mTargetSecurity.MinLimitOrderBuyVolume)
                {
                    vol = mTargetSecurity.MinLimitOrderBuyVolume;
                }

                calcMin = vol;
                // If the minimum times the rounds still falls short of the total, that share
                // becomes the maximum and the minimum drops to the security's minimum limit
                // volume; otherwise the maximum is twice the minimum, 800 in the example.
                if (calcMin * leftRounds < totalVolume)
                {
                    calcMax = calcMin;
                    calcMin = mTargetSecurity.MinLimitOrderBuyVolume;
                }
                else
                {
                    calcMax = 2 * calcMin;
                }
            }
            // Both suggestions are capped at the total, so a total of 0 shows 0 and 0 whenever the
            // defaults are positive.
            if (calcMin > totalVolume)
                calcMin = totalVolume;
            if (calcMax > totalVolume)
                calcMax = totalVolume;

            teTwapAddMinVol.Text = calcMin.ToString();
            teTwapAddMaxVol.Text = calcMax.ToString();
        }
        /// <summary>
        /// 可以设置默认最大最小
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol()
        {
            if (mTargetSecurity == null)
                return;

            if (sfTabPanel.SelectedPage != twapAddPage)
                return;

            // The volume type selects the formula: 0 builds sizes from a 1.5-times share and falls
            // back to V2, 1 uses CalcTWAPAddMinAndMaxVol, 2 uses CalcTWAPAddMinAndMaxVolV2, and
            // any other index leaves the editors unchanged.
            switch (cbeTWAPAddVolumeType.SelectedIndex)
            {
                case 0://只有最小
                {
                    int sysMin = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(mTargetSecurity);
                    int calcMin = sysMin;
                    int calcMax = 2 * sysMin;
                    int smallCalcMin = sysMin;
                    int totalVolume = (int)spinVolume.Value;
                    int leftRounds = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
                    if (totalVolume > 0 && leftRounds > 0)
                    {
                        // Maximum candidate: the integer per-round share times 1.5, floored to a
                        // unit. With 10000, 30 rounds and unit 100: 333 × 1.5 = 499.5, which gives
                        // 4.995 units and floors to 400.
                        int vol = (int)((totalVolume / leftRounds) * 1.5 / mTargetSecurity.BuyTradingUnit) * mTargetSecurity.BuyTradingUnit;
                        if (vol < mTargetSecurity.MinLimitOrderBuyVolume)
                        {
                            vol = mTargetSecurity.MinLimitOrderBuyVolume;
                        }
                        // The maximum is never below twice the credit minimum; with a system
                        // minimum of 100 it stays 400.
                        calcMax = Math.Max(calcMax, vol);

                        // The minimum is half the maximum floored to a unit, but not below the
                        // credit minimum: 400 × 0.5 = 200.
                        smallCalcMin = Math.Max(((int)((calcMax * 0.5) / mTargetSecurity.BuyTradingUnit) * mTargetSecurity.BuyTradingUnit), calcMin);
                        if (smallCalcMin < mTargetSecurity.MinLimitOrderBuyVolume)
                        {
                            smallCalcMin = mTargetSecurity.MinLimitOrderBuyVolume;
                        }
                    }
                    calcMin = Math.Max(calcMin, smallCalcMin);

                    if (calcMin > totalVolume)
                        calcMin = totalVolume;
                    if (calcMax > totalVolume)
                        calcMax = totalVolume;

                    // Checks whether a third of the remaining rounds at the average size would
                    // overrun the total; (calcMin + calcMax) / 2 is integer division. In the
                    // example 30 / 3 × 300 = 3000, which fits under 10000, so 200 and 400 are
                    // shown; otherwise the even-split V2 sizes replace them. Zero rounds gives 0,
                    // which fits any non-negative total.
                    double leftcalcMaxVol = ((double)leftRounds / 3) * ((calcMin + calcMax) / 2);
                    if (leftcalcMaxVol <= totalVolume)
                    {
                        teTwapAddMinVol.Text = calcMin.ToString();
                        teTwapAddMaxVol.Text = calcMax.ToString();
                    }
                    else
                    {
                        CalcTWAPAddMinAndMaxVolV2();
                    }
                }
                break;
                case 1://自定义
                {
                    CalcTWAPAddMinAndMaxVol();
                }
                break;
                case 2://有最大最小
                {
                    CalcTWAPAddMinAndMaxVolV2();
                }
                break;
            }
        }

        /// <summary>
        /// 老的计算方式
        /// </summary>
        public void CalcTWAPAddMinAndMaxVol()
        {
            if (mTargetSecurity == null)
                return;
            if (sfTabPanel.SelectedPage != twapAddPage)
                return;

            // Uses the same 1.5-times share formula as case 0 of CalcAutoTWAPAddMinAndMaxVol, but
            // without the one-third-of-rounds check, so its result is shown even when it would
            // overrun the total.
            int sysMin = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(mTargetSecurity);
            int calcMin = sysMin;
            int calcMax = 2 * sysMin;
            int smallCalcMin = sysMin;
            int totalVolume = (int)spinVolume.Value;
            int leftRounds = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
            if (totalVolume > 0 && leftRounds > 0)
            {
                int vol = (int)((totalVolume / leftRounds) * 1.5 / mTargetSecurity.BuyTradingUnit) * mTargetSecurity.BuyTradingUnit;
                if (vol < mTargetSecurity.MinLimitOrderBuyVolume)
                {
                    vol = mTargetSecurity.MinLimitOrderBuyVolume;
                }
                calcMax = Math.Max(calcMax, vol);

                smallCalcMin = Math.Max(((int)((calcMax * 0.5) / mTargetSecurity.BuyTradingUnit) * mTargetSecurity.BuyTradingUnit), calcMin);
                if (smallCalcMin < mTargetSecurity.MinLimitOrderBuyVolume)
                {
                    smallCalcMin = mTargetSecurity.MinLimitOrderBuyVolume;
                }
            }
            calcMin = Math.Max(calcMin, smallCalcMin);

            if (calcMin > totalVolume)
                calcMin = totalVolume;
            if (calcMax > totalVolume)
                calcMax = totalVolume;

            teTwapAddMinVol.Text = calcMin.ToString();
            teTwapAddMaxVol.Text = calcMax.ToString();
        }

        /// <summary>
        /// With an automatic interval, the interval is recalculated first, so the volume
        /// suggestions that follow read the updated frequency.
        /// </summary>
        private void timeTWAPAddStart_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeTwapAddInterTime.SelectedIndex == 1)//自动
            {
                CalcateInterTime(true);
            }
            CalcAutoTWAPAddMinAndMaxVol();
        }
        /// <summary>
        /// Runs the two steps in the opposite order to the start-time handler, so the volume
        /// suggestions here read the frequency from before CalcateInterTime updates it.
        /// </summary>
        private void timeTWAPAddEnd_EditValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            if (cbeTwapAddInterTime.SelectedIndex == 1)//自动
            {
                CalcateInterTime(true);
            }
        }
        /// <summary>
        /// Each frequency change refreshes the TWAP+ volume suggestions, since the round count
        /// depends on it.
        /// </summary>
        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
        }

        private void cbeTWAPAddVolumeType_EditValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
        }

        /// <summary>
        /// Volume edits recalculate quietly: confim is false, so an invalid volume switches the
        /// selected tab's interval back to fixed without an error message. The TWAP+ size
        /// suggestions are not refreshed here.
        /// </summary>
        private void spinVolume_EditValueChanged(object sender, EventArgs e)
        {
            CalcateInterTime(false);
        }

        /// <summary>
        /// The TWAP and VWAP time pickers matter only in automatic mode; in fixed mode the user's
        /// interval is kept as it is.
        /// </summary>
        private void timeNTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeTwapInterTime.SelectedIndex == 1)//自动
            {
                CalcateInterTime(true);
            }
        }

        private void timeNTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeTwapInterTime.SelectedIndex == 1)//自动
            {
                CalcateInterTime(true);
            }
        }

        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeVwapInterTime.SelectedIndex == 1)//自动
            {
                CalcateInterTime(true);
            }
        }

        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeVwapInterTime.SelectedIndex == 1)//自动
            {
                CalcateInterTime(true);
            }
        }
        #endregion
        
        public void UpdateGBasketData(List<GBasketData> data)
        {
        }

        /// <summary>
        /// Applies only in basket mode. The holdings basket name loads the holding policy list and
        /// every other basket loads the user policy list; either way the first policy and a size of
        /// 1 are selected.
        /// </summary>
        private void cbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!BasketOrder)
                return;
            
            string name = cbeBaskets.Text;

            if (!String.IsNullOrEmpty(name))
            {
                if (name == "我的持仓")
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, this.basketHoldingPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                else
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, this.basketUserPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                seBasketVolume.Value = 1;
            }

            // The size label follows the policy position: index 0 counts basket copies and any
            // other index a per-stock quantity. An empty basket name skips the reload but still
            // relabels.
            if (cbeBasketOrderPolicy.SelectedIndex == 0)
                this.lciBasketVol.Text = "篮子份数";
            else
                this.lciBasketVol.Text = "每股数量";
        }

        private void cbeBasketOrderPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!BasketOrder)
                return;

            // TgtOrderPolicyType decides which size control shows. The user-required policy starts
            // at one basket copy and the constant-pivot policy at 100 per stock, with the ratio
            // rows hidden. The two ratio policies show the ratio rows instead, and the three
            // stock-position policies change nothing.
            switch (TgtOrderPolicyType)
            {
                case BasketTradePolicyType.BTPolicyUserRequire:
                    lciRatio.Visibility = lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBasketVol.Text = "篮子份数";
                    this.seBasketVolume.Value = 1.0M;

                    break;
                case BasketTradePolicyType.BTPolicyConstPivot:
                    lciRatio.Visibility = lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBasketVol.Text = "每股数量";
                    this.seBasketVolume.Value = 100;


                    break;
                case BasketTradePolicyType.BTPolicyCapitalRatio:
                    lciRatio.Visibility = lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


                    // Regenerates the position basket (false here, true for dollar balance) and
                    // stores it in basketSrc under its own name, replacing any earlier entry with
                    // that name; a null result leaves basketSrc unchanged.
                    GBasketData gk = presenter.GenStockPositionBasket(false);
                    if (gk != null)
                    {
                        basketSrc[gk.BasketName] = gk;
                    }

                    this.cbeBaskets.SelectedIndex = 0;

                    break;
                case BasketTradePolicyType.BTPolicyDollarBalance:
                    lciRatio.Visibility = lciRatio2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    GBasketData bk = presenter.GenStockPositionBasket(true);
                    if (bk != null)
                    {
                        basketSrc[bk.BasketName] = bk;
                    }

                    this.cbeBaskets.SelectedIndex = 0;

                    break;
                case BasketTradePolicyType.BTPolicyStockPositionConst:

                case BasketTradePolicyType.BTPolicyStockPositionCapitalRatio:

                case BasketTradePolicyType.BTPolicyStockPositionDollarBalance:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Follows the standard designer disposal pattern: components is released only on an
            // explicit dispose, then the base control cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
