/*
 * Handles selection changes on the strategy settings form's older algorithm option editors,
 * keeping tip labels, unit captions, spin editors and dependent layout items in step with the
 * chosen option. Each handler reads one combo box and writes only the controls beside it, and each
 * buy-side handler has a _Sell twin with the same logic on separate controls, so edits must be
 * made to both. The price-type handlers map the combo index through suanfaPriceType and let
 * RadioTypeShow decide whether the ratio controls apply. Each handler sets its controls from the
 * current selection alone, so the handlers may fire in any order.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        private void cbePriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tips are hidden for indices 13 to 18 and 20 upward, and shown for 0 to 12 and for
            // 19; an empty selection (-1) also shows them. For example, index 15 hides the tips
            // and index 5 shows them.
            if (cbeNormalPriceType_Sell.SelectedIndex > 12 && cbeNormalPriceType_Sell.SelectedIndex != 19)
            {
                lcTip_Sell.Visibility = LayoutVisibility.Never;
                LcTip2_Sell.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lcTip_Sell.Visibility = LayoutVisibility.Always;
                LcTip2_Sell.Visibility = LayoutVisibility.Always;
            }

            // Only index 19 shows the explicit price fields, so index 19 is the one case where
            // both the tips and the price fields are visible.
            if (cbeNormalPriceType_Sell.SelectedIndex == 19)
            {
                lciPrice_Sell.Visibility = LayoutVisibility.Always;
                lciPrice2_Sell.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciPrice_Sell.Visibility = LayoutVisibility.Never;
                lciPrice2_Sell.Visibility = LayoutVisibility.Never;
            }
        }

        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the no-retry option stores -1 as the retry count and locks the editor, so a
            // count cannot be entered for a mode that does not retry.
            if (cmbTwapErroTryType.SelectedIndex == (int)S05AlgoTryErroType.TWAP_ERROR_NOTRY)
            {
                spTWAPErroNum.Value = -1;
                spTWAPErroNum.Enabled = false;
            }
            else
            {
                // Any retry option other than no-retry resets the count to 1, even when switching
                // between two retry options, so a count the user typed earlier is overwritten.
                spTWAPErroNum.Enabled = true;
                spTWAPErroNum.Value = 1;
            }

            // The retry tip follows the same no-retry test as the spin editor above, so the tip
            // and the editor's enabled state always agree.
            LcTwapErroTryTypeTip.Visibility = cmbTwapErroTryType.SelectedIndex == (int)S05AlgoTryErroType.TWAP_ERROR_NOTRY
                ? LayoutVisibility.Never
                : LayoutVisibility.Always;
        }

        private void cmbTwapErroTryType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side twin of the buy-side retry handler: no-retry gives -1 and a disabled
            // editor, while any other option gives 1 and an enabled one.
            if (cmbTwapErroTryType_Sell.SelectedIndex == (int)S05AlgoTryErroType.TWAP_ERROR_NOTRY)
            {
                spTWAPErroNum_Sell.Value = -1;
                spTWAPErroNum_Sell.Enabled = false;
            }
            else
            {
                spTWAPErroNum_Sell.Enabled = true;
                spTWAPErroNum_Sell.Value = 1;
            }

            LcTwapErroTryTypeTip_Sell.Visibility = cmbTwapErroTryType_Sell.SelectedIndex == (int)S05AlgoTryErroType.TWAP_ERROR_NOTRY
                ? LayoutVisibility.Never
                : LayoutVisibility.Always;
        }

        private void cmbVwapTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The VWAP retry combo only toggles its tip; unlike the TWAP handlers, it does not
            // touch a retry count editor.
            LcVwapTryErroTypeTip.Visibility = cmbVwapTryErroType.SelectedIndex == (int)S05AlgoTryErroType.VWAP_ERROR_NOTRY
                ? LayoutVisibility.Never
                : LayoutVisibility.Always;
        }

        private void cmbVwapTryErroType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            LcVwapTryErroTypeTip_Sell.Visibility = cmbVwapTryErroType_Sell.SelectedIndex == (int)S05AlgoTryErroType.VWAP_ERROR_NOTRY
                ? LayoutVisibility.Never
                : LayoutVisibility.Always;
        }

        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In percent mode the ratio editor accepts fractional values and the unit caption
            // reads "%".
            if (cmbTwapRadioType.SelectedIndex == (int)S05AlgoRatioType.ALGO_RATIO_PENCET)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                // Leaving percent mode truncates the current value toward zero, so 2.7 becomes 2
                // and -1.5 becomes -1; switching back to percent does not restore the dropped
                // fraction.
                spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }

        private void cmbTwapRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side twin: percent mode allows fractions, and any other ratio type switches to
            // whole ticks and truncates the value.
            if (cmbTwapRadioType_Sell.SelectedIndex == (int)S05AlgoRatioType.ALGO_RATIO_PENCET)
            {
                lciTwapRadioTip_Sell.Text = "%";
                spTWAPRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip_Sell.Text = "Tick";
                spTWAPRatio_Sell.Properties.IsFloatValue = false;
                spTWAPRatio_Sell.Value = (int)spTWAPRatio_Sell.Value;
            }
        }

        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is used directly as an index into suanfaPriceType, so the combo's
            // items must line up one-to-one with that collection's entries.
            S05OrderPriceType pricetype = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            // A single visibility value is computed once and applied to all four ratio-related
            // layout items, so they always appear or disappear together.
            LayoutVisibility visibility = RadioTypeShow(pricetype) ? LayoutVisibility.Always : LayoutVisibility.Never;

            LciVWAPDFloat.Visibility = visibility;
            lciVWAPRadioType.Visibility = visibility;
            LciVWAPRadioTypePencet.Visibility = visibility;
            lciVWAPRadioTypeCheckedit.Visibility = visibility;
        }
        private void cbVWAPPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as the buy-side handler, but read from the sell-side combo and applied
            // to the _Sell layout items.
            S05OrderPriceType pricetype = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType_Sell.SelectedIndex];
            LayoutVisibility visibility = RadioTypeShow(pricetype) ? LayoutVisibility.Always : LayoutVisibility.Never;

            LciVWAPDFloat_Sell.Visibility = visibility;
            lciVWAPRadioType_Sell.Visibility = visibility;
            LciVWAPRadioTypePencet_Sell.Visibility = visibility;
            lciVWAPRadioTypeCheckedit_Sell.Visibility = visibility;
        }

        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // VWAP ratio editor follows the same percent-versus-tick rule as the TWAP one:
            // fractions in percent mode, truncated whole ticks otherwise.
            if (cmbVwapRadioType.SelectedIndex == (int)S05AlgoRatioType.ALGO_RATIO_PENCET)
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

        private void cmbVwapRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType_Sell.SelectedIndex == (int)S05AlgoRatioType.ALGO_RATIO_PENCET)
            {
                lciVwapRadioTip_Sell.Text = "%";
                spVWAPRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip_Sell.Text = "Tick";
                spVWAPRatio_Sell.Properties.IsFloatValue = false;
                spVWAPRatio_Sell.Value = (int)spVWAPRatio_Sell.Value;
            }
        }

        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This test compares against IceRiadoType.Percent rather than S05AlgoRatioType, so
            // this combo's item order must match that enum.
            if (cmbIceRadioType.SelectedIndex == (int)IceRiadoType.Percent)
            {
                lciIceRadioTip.Text = "%";
                spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                spinICEPriceTick.Properties.IsFloatValue = false;
                // Casting to int drops the fractional part before whole ticks are enforced, for
                // example 0.5 becomes 0.
                spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }

        private void cmbIceRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType_Sell.SelectedIndex == (int)IceRiadoType.Percent)
            {
                lciIceRadioTip_Sell.Text = "%";
                spinICEPriceTick_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip_Sell.Text = "Tick";
                spinICEPriceTick_Sell.Properties.IsFloatValue = false;
                spinICEPriceTick_Sell.Value = (int)spinICEPriceTick_Sell.Value;
            }
        }

        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The warning appears only when the form is adding (TMTAdd) and ConfomPrice is set. It
        /// reminds the user to review the price type after the buy/sell direction changes, and it
        /// does not alter any value itself.
        /// </summary>
        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MethodType == TradeMethodType.TMTAdd && ConfomPrice)
            {
                MessageBox.Show("买卖方向发生改变时，请注意是否要修改价格类型");
            }
        }

        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Percent mode for the TWAP add-on ratio allows fractional input; tick mode truncates
            // the existing value.
            if (cmbTwapAddRadioType.SelectedIndex == (int)S05AlgoRatioType.ALGO_RATIO_PENCET)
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

        private void cmbTwapAddRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapAddRadioType_Sell.SelectedIndex == (int)S05AlgoRatioType.ALGO_RATIO_PENCET)
            {
                lciTwapAddRadioTip_Sell.Text = "%";
                spTWAPAddRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapAddRadioTip_Sell.Text = "Tick";
                spTWAPAddRatio_Sell.Properties.IsFloatValue = false;
                spTWAPAddRatio_Sell.Value = (int)spTWAPAddRatio_Sell.Value;
            }
        }

        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The add-on price type is resolved through suanfaPriceType like the VWAP handlers, so
            // the index must stay within that collection's range.
            S05OrderPriceType pricetype = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

            // When RadioTypeShow is true, the frequency floor rises to 10; otherwise it is 3. The
            // ceiling is 600 in both cases, so, for example, 5 is a valid frequency only when the
            // ratio controls are hidden.
            if (RadioTypeShow(pricetype))
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }

            // The same RadioTypeShow result decides whether the four add-on ratio layout items
            // show, tying the frequency range to their visibility.
            if (RadioTypeShow(pricetype))
            {
                lciTWAPAddRadioTypeChk.Visibility = LayoutVisibility.Always;
                lciTWAPAddRadioType.Visibility = LayoutVisibility.Always;
                LciTwapAddDFloat.Visibility = LayoutVisibility.Always;
                LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciTWAPAddRadioTypeChk.Visibility = LayoutVisibility.Never;
                lciTWAPAddRadioType.Visibility = LayoutVisibility.Never;
                LciTwapAddDFloat.Visibility = LayoutVisibility.Never;
                LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Never;
            }

        }
        private void cbTwapAddPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side twin of the add-on price handler: it applies the same 10/3 minimum, the
            // same 600 maximum and the same visibility rule to the _Sell controls.
            S05OrderPriceType pricetype = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType_Sell.SelectedIndex];

            if (RadioTypeShow(pricetype))
            {
                spinTWAPAddFreq_Sell.Properties.MaxValue = 600;
                spinTWAPAddFreq_Sell.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq_Sell.Properties.MaxValue = 600;
                spinTWAPAddFreq_Sell.Properties.MinValue = 3;
            }

            if (RadioTypeShow(pricetype))
            {
                lciTWAPAddRadioTypeChk_Sell.Visibility = LayoutVisibility.Always;
                lciTWAPAddRadioType_Sell.Visibility = LayoutVisibility.Always;
                LciTwapAddDFloat_Sell.Visibility = LayoutVisibility.Always;
                LciTWAPAddRadioTypePencet_Sell.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciTWAPAddRadioTypeChk_Sell.Visibility = LayoutVisibility.Never;
                lciTWAPAddRadioType_Sell.Visibility = LayoutVisibility.Never;
                LciTwapAddDFloat_Sell.Visibility = LayoutVisibility.Never;
                LciTWAPAddRadioTypePencet_Sell.Visibility = LayoutVisibility.Never;
            }
        }
        private void cbeTwapIntetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 hides the dependent interval item, and every other selection, including
            // none, shows it.
            lciTwapIntetType.Visibility = cbeTwapIntetType.SelectedIndex == 1 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cbeTwapIntetType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same index-1 rule as the buy-side interval handler, applied to the sell-side layout
            // item.
            lciTwapIntetType_Sell.Visibility = cbeTwapIntetType_Sell.SelectedIndex == 1 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cbeTwapAddIniterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The add-on interval item follows the same rule: index 1 hides it and anything else
            // shows it.
            lciTwapAddIniterType.Visibility = cbeTwapAddIniterType.SelectedIndex == 1 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cbeTwapAddIniterType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciTwapAddIniterType_Sell.Visibility = cbeTwapAddIniterType_Sell.SelectedIndex == 1 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }
        private void cbeVwapIntetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The VWAP interval item uses the same index-1 test as the TWAP ones, so these combos
            // are expected to share the item order in which index 1 needs no interval.
            lciVwapIntetType.Visibility = cbeVwapIntetType.SelectedIndex == 1 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cbeVwapIntetType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side VWAP interval item: hidden only for index 1.
            lciVwapIntetType_Sell.Visibility = cbeVwapIntetType_Sell.SelectedIndex == 1 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

    }
}
