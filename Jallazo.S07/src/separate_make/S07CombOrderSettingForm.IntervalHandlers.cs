/*
 * Event handlers and helpers for a combined order settings control that holds algorithm parameter
 * panels for TWAP, VWAP, Iceberg and TWAP+, plus basket order and node options. Unit combos switch
 * their offset spinners between fractional percent and whole tick values. Default buttons and
 * DoDirectionChanged reset panel parameters, with the offset sign taken from rdDirection.
 * CalcateInterTime fills the interval of the active tab from PresenterHelper when that tab's
 * interval combo is at index 1, and falls back to index 0 when there is no security or no volume.
 * TWAP+ per-slice min and max volumes come from one of three strategies picked by
 * cbeTWAPAddVolumeType, and they run only while twapAddPage is selected and mTargetSecurity is
 * set.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraCharts;
using Jallazo.Framework;
using Google.Protobuf.WellKnownTypes;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means a percent offset, which allows fractions. Any other index means a tick
            // offset, which only allows integers.
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                // The cast truncates toward zero, so the value fits the integer-only mode set just
                // above: 2.6 becomes 2 and -1.5 becomes -1.
                spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }
        /// <summary>
        /// This is the same percent/tick switch as the TWAP handler, applied to the VWAP offset
        /// spinner.
        /// </summary>
        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
                spVWAPRatio.Value = (int)spVWAPRatio.Value;
            }
        }
        /// <summary>
        /// This is the same percent/tick switch, applied to the Iceberg price offset spinner.
        /// </summary>
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";
                spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                spinICEPriceTick.Properties.IsFloatValue = false;
                spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }
        private void cmbVwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tip row is hidden only for index 0 and shown for every other index.
            lciVwapErroTryTip.Visibility = cmbVwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;

            // Under index 1 a negative spVWAPErroNum value is not kept and is raised to 0. Other
            // indexes leave negative values alone.
            if (cmbVwapErroTryType.SelectedIndex == 1 && spVWAPErroNum.Value < 0)
            {
                spVWAPErroNum.Value = 0;
            }
        }

        /// <summary>
        /// Each of the three blocks resets its panel only when Cfg is null or has no dataist entry
        /// whose SuanFaMing matches, so saved settings are never overwritten by a direction change.
        /// The reset picks a price type, tick units (index 1), and an offset of +1 for direction
        /// index 0 or 2 and -1 otherwise. For example, direction index 1 with no saved TWAP entry
        /// gives spTWAPRatio = -1.
        /// </summary>
        private void DoDirectionChanged()
        {
            if (Cfg?.dataist.Find(x => x.SuanFaMing == "TWAP") == null)
            {
                cbTwapPriceType.SelectedIndex = suanfaPriceType.FindIndex(S05OrderPriceType.PriceType_VWAPLocalBidLimit1);
                cmbTwapRadioType.SelectedIndex = 1;
                spTWAPRatio.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            }

            if (Cfg?.dataist.Find(x => x.SuanFaMing == "VWAP") == null)
            {
                cbVWAPPriceType.SelectedIndex = suanfaPriceType.FindIndex(S05OrderPriceType.PriceType_TWAPLocalBid1);
                cmbVwapRadioType.SelectedIndex = 1;
                spVWAPRatio.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            }

            if (Cfg?.dataist.Find(x => x.SuanFaMing == "Iceberg") == null)
            {
                // The Iceberg price type is set by fixed combo index 1, not looked up through
                // suanfaPriceType like the other two.
                cbICEPriceType.SelectedIndex = 1;
                cmbIceRadioType.SelectedIndex = 1;
                spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            }
        }

        /// <summary>
        /// The min/max volume recalculation returns at once unless the TWAP+ page is selected and a
        /// security is set.
        /// </summary>
        private void SpinVolume_ValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            UpdateDefaultBtn();
        }


        /// <summary>
        /// Index 0 is manual entry: the second-entry rows are shown and the interval is reset to
        /// 30. Any other index hides those rows and asks CalcateInterTime to fill the interval,
        /// with confirm set so failures are reported.
        /// </summary>
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                clTwapInterSecond.Visibility = layoutControlItem68.Visibility = cbeTwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                spinNTWAPreq.Value = 30;
            }
            else
            {
                clTwapInterSecond.Visibility = layoutControlItem68.Visibility = cbeTwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }
        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                clVwapInterSecond.Visibility = layoutControlItem13.Visibility = cbeVwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                spinVWAPFreq.Value = 30;
            }
            else
            {
                clVwapInterSecond.Visibility = layoutControlItem13.Visibility = cbeVwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }
        /// <summary>
        /// For TWAP+, the interval spinner is editable only in manual mode (index 0). Unlike the
        /// TWAP and VWAP handlers, no layout visibility changes here.
        /// </summary>
        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinTWAPAddFreq.Enabled = cbeTwapAddInterTime.SelectedIndex == 0;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
            {
                spinTWAPAddFreq.Value = 30;
                return;
            }
            CalcateInterTime(true);
        }

        /// <summary>
        /// The tab to work on is chosen by the caption of the selected sfTabPanel page, and
        /// captions other than the three handled ones do nothing. In basket mode the method returns
        /// without touching any interval.
        /// </summary>
        public void CalcateInterTime(bool confim = false)
        {
            if (BasketOrder)
                return;
            string title = sfTabPanel.SelectedPage.Caption;
            // With no security, the active tab's interval combo is reverted from auto (index 1) to
            // manual (index 0). The error message appears only when confim is true.
            if (mTargetSecurity == null)
            {
                if (confim)
                    ShowErrMsg("无效合约");
                switch (title)
                {
                    case "TWAP":
                        if (cbeTwapInterTime.SelectedIndex == 1)
                            cbeTwapInterTime.SelectedIndex = 0;
                        break;
                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex == 1)
                            cbeVwapInterTime.SelectedIndex = 0;
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex == 1)
                            cbeTwapAddInterTime.SelectedIndex = 0;
                        break;
                }
                return;
            }

            // The volume is truncated to int. Zero or negative reverts auto mode the same way as a
            // missing security, but here the revert happens before the optional message.
            int totalVolume = (int)spinVolume.Value;
            if (totalVolume <= 0)
            {
                switch (title)
                {
                    case "TWAP":
                        if (cbeTwapInterTime.SelectedIndex == 1)
                            cbeTwapInterTime.SelectedIndex = 0;
                        break;
                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex == 1)
                            cbeVwapInterTime.SelectedIndex = 0;
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex == 1)
                            cbeTwapAddInterTime.SelectedIndex = 0;
                        break;
                }
                if (confim)
                    ShowErrMsg("无效数量");
                return;
            }

            // Only direction index 0 counts as buy here, while the offset defaults elsewhere treat
            // indexes 0 and 2 alike.
            bool isBuy = rdDirection.SelectedIndex == 0;
            switch (title)
            {
                case "TWAP":
                    if (cbeTwapInterTime.SelectedIndex == 1)
                    {
                        // isFixHand is false only when the selected price type equals
                        // PriceType_VWAPLocalBidLimit1. The combo's SelectedIndex is used directly
                        // as a position in suanfaPriceType, so the two must stay aligned.
                        bool isFixHand = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex] != S05OrderPriceType.PriceType_VWAPLocalBidLimit1;
                        // PresenterHelper derives the interval from the security, the tab's start
                        // and end times, the truncated volume, the side and isFixHand. The integer
                        // result overwrites the spinner.
                        int interTime = PresenterHelper.CalculateInterTime(mTargetSecurity,
                            timeNTWAPStart.Time, timeNTWAPEnd.Time, totalVolume, isBuy, isFixHand);
                        spinNTWAPreq.Value = interTime;
                    }
                    break;
                case "VWAP":
                    if (cbeVwapInterTime.SelectedIndex == 1)
                    {
                        bool isFixHand = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex] != S05OrderPriceType.PriceType_VWAPLocalBidLimit1;
                        int interTime = PresenterHelper.CalculateInterTime(mTargetSecurity,
                            timeVWAPStart.Time, timeVWAPEnd.Time, totalVolume, isBuy, isFixHand);
                        spinVWAPFreq.Value = interTime;
                    }
                    break;
                case "TWAP+":
                    if (cbeTwapAddInterTime.SelectedIndex == 1)
                    {
                        bool isFixHand = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex] != S05OrderPriceType.PriceType_VWAPLocalBidLimit1;
                        int interTime = PresenterHelper.CalculateInterTime(mTargetSecurity,
                            timeTWAPAddStart.Time, timeTWAPAddEnd.Time, totalVolume, isBuy, isFixHand);
                        spinTWAPAddFreq.Value = interTime;
                    }
                    break;
            }
        }
        private void UpdateDefaultBtn()
        {
        }

        /// <summary>
        /// This restores the same Iceberg values DoDirectionChanged uses and also resets
        /// rg_VolumeType to its first option.
        /// </summary>
        private void Btn_IcebergDefault_Click(object sender, EventArgs e)
        {
            cbICEPriceType.SelectedIndex = 1;
            cmbIceRadioType.SelectedIndex = 1;
            spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            rg_VolumeType.SelectedIndex = 0;
        }

        /// <summary>
        /// Besides the price and offset defaults, this resets the reference date range to the seven
        /// days ending at the current local time, and sets the interval to manual with 30.
        /// </summary>
        private void Btn_VWAPDefault_Click(object sender, EventArgs e)
        {
            cbVWAPPriceType.SelectedIndex = suanfaPriceType.FindIndex(S05OrderPriceType.PriceType_TWAPLocalBid1);
            cmbVwapRadioType.SelectedIndex = 1;
            spVWAPRatio.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            cmbVwapErroTryType.SelectedIndex = 0;
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd.EditValue = DateTime.Now;
            cbeVwapInterTime.SelectedIndex = 0;
            spinVWAPFreq.Value = 30;
        }

        /// <summary>
        /// This restores the TWAP defaults that DoDirectionChanged uses, plus cmbTwapErroTryType
        /// and a manual interval of 30.
        /// </summary>
        private void Btn_TWAPDefault_Click(object sender, EventArgs e)
        {
            cbTwapPriceType.SelectedIndex = suanfaPriceType.FindIndex(S05OrderPriceType.PriceType_VWAPLocalBidLimit1);
            cmbTwapRadioType.SelectedIndex = 1;
            spTWAPRatio.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            cmbTwapErroTryType.SelectedIndex = 0;
            cbeTwapInterTime.SelectedIndex = 0;
            spinNTWAPreq.Value = 30;
        }

        /// <summary>
        /// Combo position 6 is checked directly, not through suanfaPriceType. It turns the limit
        /// switch off, resets cmbLimitPriceTypeTPOV, and lowers the interval minimum from 10 to 3.
        /// The maximum stays 600 either way.
        /// </summary>
        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var priceLimitSwithEnable = true;

            if (cbTwapAddPriceType.SelectedIndex == 6)
            {
                priceLimitSwithEnable = false;
                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (priceLimitSwithEnable)
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }

            // A SelectedIndex of -1 maps to 0, so the lookup in suanfaPriceType does not use a
            // negative position.
            var index = cbTwapAddPriceType.SelectedIndex == -1 ? 0 : cbTwapAddPriceType.SelectedIndex;
            var priceType = (S05OrderPriceType)suanfaPriceType[index];

            // When RadioTypeShow rejects the price type, all offset rows are hidden, the limit
            // combo is locked at index 0 and the ratio is zeroed. The return keeps the rows from
            // being shown again below.
            if (!RadioTypeShow(priceType))
            {
                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                cmbLimitPriceTypeTWAPAdd.Enabled = false;
                LciTwapAdd_UP.Visibility = LayoutVisibility.Never;
                LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                LicTwapAdd_Down.Visibility = LayoutVisibility.Never;
                LciTWAPAddType.Visibility = LayoutVisibility.Never;
                LciTwapAddDFloat.Visibility = LayoutVisibility.Never;
                LciTwapAddDFloatTip.Visibility = LayoutVisibility.Never;
                lciTWAPAddRadioType.Visibility = LayoutVisibility.Never;
                LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Never;
                spTWAPAddRatio.Value = 0;
                return;
            }
            // Only five of the rows hidden above are shown again here. The up/down rows and their
            // tips keep whatever visibility they already had.
            cmbLimitPriceTypeTWAPAdd.Enabled = true;
            LciTWAPAddType.Visibility = LayoutVisibility.Always;
            LciTwapAddDFloat.Visibility = LayoutVisibility.Always;
            LciTwapAddDFloatTip.Visibility = LayoutVisibility.Always;
            lciTWAPAddRadioType.Visibility = LayoutVisibility.Always;
            LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Always;
        }


        /// <summary>
        /// This is the same percent/tick switch, applied to the TWAP+ offset spinner.
        /// </summary>
        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapAddRadioType.SelectedIndex == 0)
            {
                lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                spTWAPAddRatio.Value = (int)spTWAPAddRatio.Value;
            }
        }
        private void cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The limit type handling for TWAP+ is left entirely to SetPriceLimitType, keyed by
            // "TWAPAdd".
            SetPriceLimitType("TWAPAdd", true);
        }

        private void PlaceTWAPAddCancleBtn_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        /// <summary>
        /// This splits the volume evenly over the remaining rounds and rounds the share up to
        /// BuyTradingUnit. Example: total 10000, 30 rounds, unit 100 gives 10000/30 = 333, floored
        /// to 300. The remainder 333.33 % 100 is above zero, so the share becomes 400. Since 400 ×
        /// 30 ≥ 10000, the max is 800. Without positive volume and rounds, the min is the helper's
        /// minimum trade volume and the max is double that.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVolV2()
        {
            if (mTargetSecurity == null || sfTabPanel.SelectedPage != twapAddPage)
                return;

            int min = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(mTargetSecurity);
            int minVol = min;
            int maxVol = 2 * min;

            int round = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
            int totalVolume = (int)spinVolume.Value;
            if (totalVolume > 0 && round > 0)
            {
                int minVolume = totalVolume / round / mTargetSecurity.BuyTradingUnit * mTargetSecurity.BuyTradingUnit;
                if (((double)totalVolume / round % mTargetSecurity.BuyTradingUnit) > 0)
                    minVolume += mTargetSecurity.BuyTradingUnit;

                if (minVolume < mTargetSecurity.MinLimitOrderBuyVolume)
                    minVolume = mTargetSecurity.MinLimitOrderBuyVolume;
                minVol = minVolume;

                // If the slices still cannot cover the total, the computed slice becomes the max
                // and the min drops to MinLimitOrderBuyVolume.
                if (minVol * round < totalVolume)
                {
                    maxVol = minVol;
                    minVol = mTargetSecurity.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }


            }
            // Both bounds are capped at the total volume, so a total of 0 shows 0 for both.
            if (minVol > totalVolume)
                minVol = totalVolume;
            if (maxVol > totalVolume)
                maxVol = totalVolume;

            teTwapAddMinVol.Text = minVol.ToString();
            teTwapAddMaxVol.Text = maxVol.ToString();
        }
        /// <summary>
        /// Index 0 runs the automatic strategy below, index 1 delegates to CalcTWAPAddMinAndMaxVol,
        /// index 2 delegates to CalcTWAPAddMinAndMaxVolV2, and any other index changes nothing.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol()
        {
            if (mTargetSecurity == null || sfTabPanel.SelectedPage != twapAddPage)
                return;
            switch (cbeTWAPAddVolumeType.SelectedIndex)
            {
                default:
                    return;
                case 0:
                    int min = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(mTargetSecurity);
                    int minVol = min;
                    int maxVol = 2 * min;
                    int pricePercent = min;
                    int round = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
                    int totalVolume = (int)spinVolume.Value;
                    if (totalVolume > 0 && round > 0)
                    {
                        // The limit is 1.5 times the integer per-round average, floored to
                        // BuyTradingUnit. Example: total 10000, 30 rounds, unit 100, and a helper
                        // minimum of 100. Then 333 × 1.5 = 499.5, which floors to 400, so the max
                        // is max(200, 400) = 400. The min is half of that, floored, giving 200.
                        int limit = (int)(totalVolume / round * 1.5 / mTargetSecurity.BuyTradingUnit) * mTargetSecurity.BuyTradingUnit;
                        if (limit < mTargetSecurity.MinLimitOrderBuyVolume)
                            limit = mTargetSecurity.MinLimitOrderBuyVolume;
                        maxVol = Math.Max(maxVol, limit);
                        pricePercent = Math.Max((int)(maxVol * 0.5 / mTargetSecurity.BuyTradingUnit) * mTargetSecurity.BuyTradingUnit, min);
                        if (pricePercent < mTargetSecurity.MinLimitOrderBuyVolume)
                            pricePercent = mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(min, pricePercent);
                    if (minVol > totalVolume)
                        minVol = totalVolume;
                    if (maxVol > totalVolume)
                        maxVol = totalVolume;
                    // This checks whether a third of the rounds, at the integer-averaged slice,
                    // fits within the total. In the example, 10 × 300 = 3000 ≤ 10000, so 200/400
                    // is shown. Otherwise the rounded-up split of V2 is used. With zero rounds the
                    // left side is 0, so the check passes for any non-negative total.
                    if (((double)round / 3) * ((minVol + maxVol) / 2) <= totalVolume)
                    {
                        teTwapAddMinVol.Text = minVol.ToString();
                        teTwapAddMaxVol.Text = maxVol.ToString();
                    }
                    else
                    {
                        CalcTWAPAddMinAndMaxVolV2();
                    }
                    break;
                case 1:
                    CalcTWAPAddMinAndMaxVol();
                    break;
                case 2:
                    CalcTWAPAddMinAndMaxVolV2();
                    break;

            }

        }
        /// <summary>
        /// This uses the same bounds as case 0 of CalcAutoTWAPAddMinAndMaxVol but skips the round/3
        /// feasibility check and always writes the result.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVol()
        {
            if (mTargetSecurity == null || sfTabPanel.SelectedPage != twapAddPage)
                return;

            int min = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(mTargetSecurity);
            int minVol = min;
            int maxVol = 2 * min;
            int pricePercent = min;
            int round = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
            int totalVolume = (int)spinVolume.Value;
            if (totalVolume > 0 && round > 0)
            {
                int limit = (int)(totalVolume / round * 1.5 / mTargetSecurity.BuyTradingUnit) * mTargetSecurity.BuyTradingUnit;
                if (limit < mTargetSecurity.MinLimitOrderBuyVolume)
                    limit = mTargetSecurity.MinLimitOrderBuyVolume;
                maxVol = Math.Max(maxVol, limit);
                pricePercent = Math.Max((int)(maxVol * 0.5 / mTargetSecurity.BuyTradingUnit) * mTargetSecurity.BuyTradingUnit, min);
                if (pricePercent < mTargetSecurity.MinLimitOrderBuyVolume)
                    pricePercent = mTargetSecurity.MinLimitOrderBuyVolume;
            }
            minVol = Math.Max(min, pricePercent);
            if (minVol > totalVolume)
                minVol = totalVolume;
            if (maxVol > totalVolume)
                maxVol = totalVolume;

            teTwapAddMinVol.Text = minVol.ToString();
            teTwapAddMaxVol.Text = maxVol.ToString();
        }

        /// <summary>
        /// The interval is recomputed before the volumes, so the volume split here reads the
        /// interval just derived.
        /// </summary>
        private void timeTWAPAddStart_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
            CalcAutoTWAPAddMinAndMaxVol();
        }

        /// <summary>
        /// Here the volumes are computed before the interval is recomputed, so they read the
        /// interval spinner as it stood before this change.
        /// </summary>
        private void timeTWAPAddEnd_EditValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
        }

        private void cbeTWAPAddVolumeType_EditValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
        }

        /// <summary>
        /// No confirm is passed, so no message is shown. Auto interval modes can still fall back to
        /// manual if the volume is zero or negative.
        /// </summary>
        private void spinVolume_EditValueChanged(object sender, EventArgs e)
        {
            CalcateInterTime();
        }

        /// <summary>
        /// CalcateInterTime works on the selected tab's caption, not on the editor that raised this
        /// event.
        /// </summary>
        private void timeNTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeTwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void timeNTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeTwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        public void UpdateGBasketData(List<GBasketData> data)
        {
        }

        /// <summary>
        /// In basket mode, the one literal basket name compared here loads basketHoldingPolicys and
        /// every other name loads basketUserPolicys. The first policy is selected and the volume is
        /// reset to 1. The label depends only on whether policy index 0 is selected.
        /// </summary>
        private void cbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!BasketOrder)
                return;

            string name = cbeBaskets.Text;
            if (!string.IsNullOrEmpty(name))
            {
                if (name == "我的持仓")
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketHoldingPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                else
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketUserPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                seBasketVolume.Value = 1;
            }
            if (cbeBasketOrderPolicy.SelectedIndex == 0)
            {
                lciBasketVol.Text = "篮子份数";
            }
            else
            {
                lciBasketVol.Text = "每股数量";
            }
        }

        /// <summary>
        /// The layout follows TgtOrderPolicyType. The two holding policies show the ratio rows,
        /// hide the volume row, and rebuild the position basket. A non-null result replaces any
        /// basketSrc entry with the same BasketName, and the first basket is then selected.
        /// </summary>
        private void cbeBasketOrderPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!BasketOrder)
                return;
            switch (TgtOrderPolicyType)
            {
                default:
                    break;
                case BasketTradePolicyType.TradeEqualFund:
                    lciRatio.Visibility = lciRatio2.Visibility = LayoutVisibility.Never;
                    lciBasketVol.Visibility = LayoutVisibility.Always;
                    lciBasketVol.Text = "篮子份数";
                    seBasketVolume.Value = 1;
                    break;
                case BasketTradePolicyType.TradeByExpectValue:
                    lciRatio.Visibility = lciRatio2.Visibility = LayoutVisibility.Never;
                    lciBasketVol.Visibility = LayoutVisibility.Always;
                    lciBasketVol.Text = "每股数量";
                    seBasketVolume.Value = 100;
                    break;
                case BasketTradePolicyType.TradeHolding:
                    lciRatio.Visibility = lciRatio2.Visibility = LayoutVisibility.Always;
                    lciBasketVol.Visibility = LayoutVisibility.Never;
                    var basketData = presenter.GenStockPositionBasket(true);
                    if (basketData != null) basketSrc[basketData.BasketName] = basketData;
                    cbeBaskets.SelectedIndex = 0;
                    break;
                case BasketTradePolicyType.TradeBasketHolding:
                    lciRatio.Visibility = lciRatio2.Visibility = LayoutVisibility.Always;
                    lciBasketVol.Visibility = LayoutVisibility.Never;
                    var basketData2 = presenter.GenStockPositionBasket(true);
                    if (basketData2 != null) basketSrc[basketData2.BasketName] = basketData2;
                    cbeBaskets.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// The node row is shown only in multi-node mode and hidden otherwise.
        /// </summary>
        private void SetControlShowType()
        {
            if (Global.IsCRTMultiNode)
            {
                lciNode.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// Node ids are sorted with their type's default order, and the combo is refilled between
        /// BeginUpdate and EndUpdate. The first node is selected only when there is at least one.
        /// Outside multi-node mode the items are left as they are.
        /// </summary>
        private void InitNodes()
        {
            if (Global.IsCRTMultiNode)
            {
                var values = MtpNodeManger.Dft.CrtNodes.Select(node => node.nodeId).ToList();
                values.Sort();
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                foreach (var item in values)
                {
                    cbeNode.Properties.Items.Add(item + "号节点");
                }

                cbeNode.Properties.EndUpdate();
                if (values.Count > 0)
                {
                    cbeNode.SelectedIndex = 0;
                }
            }
        }
    }
}
