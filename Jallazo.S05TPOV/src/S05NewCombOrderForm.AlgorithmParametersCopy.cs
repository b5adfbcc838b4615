/*
 * Loads the settings of an existing algorithmic order into the algorithm pages of the order form.
 * InitAlgorithmparameters first hides a fixed set of layout items, sets the form title and makes
 * all five algorithm pages visible. If mEditingOrder is set, it reads SuanFaMing, selects the
 * matching page and copies the order's fields into that page's editors. Most branches turn
 * character codes into combo indexes, read "HHmmss" time strings and convert a price multiplier
 * into a percent offset. mEditingOrder has to be assigned before the method runs, or only the
 * visibility and caption changes happen. Dispose releases the designer's components container.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using DevExpress.XtraWizard;
using static Jallazo.S05TPOV.BrokerSelectionView;
using Jallazo.Framework.Extensions;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : XtraForm, IS05EditView<S05Presenter>, 
        IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>

    {
        #region 算法参数设置
        /// <summary>
        /// Does nothing to the page editors when mEditingOrder is null. SuanFaMing is compared
        /// case-sensitively against "POV", "TWAP", "VWAP", "TWAP+" and "Iceberg". Any other name
        /// leaves the selected page and all editors as they were.
        /// </summary>
        private void InitAlgorithmparameters()
        {
            // Seven layout items are hidden on every call, whichever algorithm is being edited.
            layoutControlItem1.Visibility = layoutControlItem2.Visibility = layoutControlItem33.Visibility = layoutControlItem44.Visibility = layoutControlItem41.Visibility = layoutControlItem5.Visibility = layoutControlItem4.Visibility =DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.Text = "算法";
            // All five algorithm pages are shown before any branch below picks one of them as the
            // selected page.
            ICEPage.PageVisible = vwapPage.PageVisible = twapPage.PageVisible = tpovPage.PageVisible = TwapAddPage.PageVisible = true;
            sglStockPage.Caption = "参数设置";
            if (mEditingOrder != null)
            {
                if (mEditingOrder.SuanFaMing == "POV")
                {
                    PPLUSStart.SelectedPage = tpovPage;
                    // iDepth counts from 1 and the combo index counts from 0, so depth 3 selects
                    // index 2. A depth below 1 keeps the current selection. No upper bound is
                    // checked.
                    if (mEditingOrder.iDepth >= 1)
                        cmbTPOVDepth.SelectedIndex = mEditingOrder.iDepth - 1;
                    // The ratio is stored as a fraction and shown as a percent, so 0.25 becomes
                    // 25. Values outside 0 to 1 leave the spinner unchanged.
                    if (mEditingOrder.dRatio >= 0 && mEditingOrder.dRatio <= 1)
                        spinTPOVRatio.Value = (decimal)(mEditingOrder.dRatio * 100);
                    spinTPOVFreq.Value = (decimal)(mEditingOrder.iInterTime);
                    // dFloatRatio is a multiplier around 1 and the spinner shows the offset in
                    // percent, so 1.02 gives (1.02 - 1) * 100 = 2. Here the cast to decimal
                    // happens before the multiplication and nothing is rounded, unlike the
                    // Math.Round used on the other pages.
                    spTPOVRatio.Value = (decimal)(mEditingOrder.dFloatRatio - 1) * 100;

                    // The price-limit codes map as follows: 'a' selects index 0 with no price
                    // text, 'b' fills only the upper price, 'c' only the lower price, and 'd'
                    // both. Any other code leaves the combo and both text boxes untouched.
                    switch (mEditingOrder.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeTPOV.SelectedIndex = 0;
                            break;
                        case 'b':
                            {
                                cmbLimitPriceTypeTPOV.SelectedIndex = 1;
                                txtTPOVUPPrice.Text = mEditingOrder.dPriceUpperLimit.ToString();
                            }
                            break;
                        case 'c':
                            {
                                cmbLimitPriceTypeTPOV.SelectedIndex = 2;
                                txtTPOVDOWNPrice.Text = mEditingOrder.dPriceLowerLimit.ToString();
                            }
                            break;
                        case 'd':
                            {     
                                cmbLimitPriceTypeTPOV.SelectedIndex = 3;
                                txtTPOVUPPrice.Text = mEditingOrder.dPriceUpperLimit.ToString();
                                txtTPOVDOWNPrice.Text = mEditingOrder.dPriceLowerLimit.ToString();                                
                            }
                            break;
                    }
                    // Runs after the combo and the price texts are filled, with the page key "POV"
                    // and false. The TWAP, VWAP and TWAP+ branches make the same call with their
                    // own keys.
                    SetPriceLimitType("POV", false);
                }

                else if (mEditingOrder.SuanFaMing == "TWAP")
                {
                    PPLUSStart.SelectedPage = twapPage;
                    // With only a time in the format, a successful parse of "093000" gives
                    // 09:30:00 on the current date. A failed parse leaves DateTime.MinValue, so
                    // the editor shows midnight and no exception is thrown.
                    DateTime.TryParseExact(mEditingOrder.szStartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dtStartTime);
                    timeTWAPStart.EditValue = dtStartTime;
                    DateTime.TryParseExact(mEditingOrder.szEndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtEndTime);
                    timeTWAPEnd.EditValue = dtEndTime;
                    spinTWAPFreq.Value = (decimal)(mEditingOrder.iInterTime);
                    // When iInterTimeType is 1, the interval just read from iInterTime is replaced
                    // by a fixed 30.
                    if (mEditingOrder.iInterTimeType == 1)
                    {
                        spinTWAPFreq.Value = 30;
                    }
                    switch (mEditingOrder.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                            break;
                        case 'b':
                            {
                                cmbLimitPriceTypeTWAP.SelectedIndex = 1;
                                txtTWAPUPPrice.Text = mEditingOrder.dPriceUpperLimit.ToString();
                            }
                            break;
                        case 'c':
                            {
                                cmbLimitPriceTypeTWAP.SelectedIndex = 2;
                                txtTWAPDOWNPrice.Text = mEditingOrder.dPriceLowerLimit.ToString();
                            }
                            break;
                        case 'd':
                            {
                                cmbLimitPriceTypeTWAP.SelectedIndex = 3;
                                txtTWAPUPPrice.Text = mEditingOrder.dPriceUpperLimit.ToString();
                                txtTWAPDOWNPrice.Text = mEditingOrder.dPriceLowerLimit.ToString();
                            }
                            break;
                    }
                    SetPriceLimitType("TWAP", false);
                    // Priority 'a' selects volume type 0 and 'b' selects 1. Any other code keeps
                    // the current selection.
                    switch (mEditingOrder.Priority)
                    {
                        case 'a':
                            cbVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVolumeType.SelectedIndex = 1;
                            break;
                    }
                    // The PriceType character is cast to S05OrderPriceType, and
                    // DescriptionHelper.FindIndex gives that value's position within
                    // suanfaPriceType, which becomes the combo index.
                    cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)mEditingOrder.PriceType);
                    // Applies the same Priority mapping a second time, after the price-type combo
                    // has been assigned.
                    switch (mEditingOrder.Priority)
                    {
                        case 'a':
                            cbVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVolumeType.SelectedIndex = 1;
                            break;
                    }
                    // The float ratio takes precedence. A multiplier other than exactly 1 selects
                    // ratio mode (index 0) and loads the percent offset rounded to two places, so
                    // 0.985 gives 98.5 - 100 = -1.5. Tick mode (index 1) is chosen only when the
                    // ratio is exactly 1 and iPriceTick is non-zero. When both are neutral, the
                    // mode combo and the spinner keep their current values.
                    if (mEditingOrder.dFloatRatio!= 1)
                    {
                        cmbTwapRadioType.SelectedIndex = 0;
                        var ratioVal = Math.Round(((mEditingOrder.dFloatRatio) * 100 - 100), 2);
                        spTWAPRatio.Value = (decimal)ratioVal;
                    }
                    else if (mEditingOrder.iPriceTick != 0)
                    {
                        cmbTwapRadioType.SelectedIndex = 1;
                        spTWAPRatio.Value = mEditingOrder.iPriceTick;
                    }

                    // An error number of -1 selects index 0 and loads 0 into the spinner. Any
                    // other value selects index 1 and loads that count.
                    if (mEditingOrder.iErrorNumber == -1)
                    {
                        cmbTwapTryErroType.SelectedIndex = 0;
                        spTWAPErroNum.Value = 0;
                    }
                    else
                    {
                        cmbTwapTryErroType.SelectedIndex = 1;
                        spTWAPErroNum.Value = mEditingOrder.iErrorNumber;
                    }
                    
                }
                else if (mEditingOrder.SuanFaMing == "VWAP")
                {
                    PPLUSStart.SelectedPage = vwapPage;
                    DateTime.TryParseExact(mEditingOrder.szStartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtStartTime);
                    timeVWAPStart.EditValue = dtStartTime;
                    DateTime.TryParseExact(mEditingOrder.szEndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtEndTime);
                    timeVWAPEnd.EditValue = dtEndTime;
                    spinVWAPFreq.Value = (decimal)(mEditingOrder.iInterTime);
                    // The start and end dates are assigned to the date editors exactly as stored
                    // in szStartDateTemp and szEndDateTmep, with no "HHmmss"-style parsing.
                    dateVWAPStart.EditValue = mEditingOrder.szStartDateTemp;
                    dateVWAPEnd.EditValue = mEditingOrder.szEndDateTmep;
                    if (mEditingOrder.iInterTimeType == 1)
                    {
                        spinVWAPFreq.Value = 30;
                    }
                    switch (mEditingOrder.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                            break;
                        case 'b':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 1;
                                txtVWAPUPPrice.Text = mEditingOrder.dPriceUpperLimit.ToString();
                            }
                            break;
                        case 'c':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 2;
                                txtVWAPDOWNPrice.Text = mEditingOrder.dPriceLowerLimit.ToString();
                            }
                            break;
                        case 'd':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 3;
                                txtVWAPUPPrice.Text = mEditingOrder.dPriceUpperLimit.ToString();
                                txtVWAPDOWNPrice.Text = mEditingOrder.dPriceLowerLimit.ToString();
                            }
                            break;
                    }
                    SetPriceLimitType("VWAP", false);
                    switch (mEditingOrder.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }
                    cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)mEditingOrder.PriceType);
                    switch (mEditingOrder.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }
                    if (mEditingOrder.dFloatRatio!= 1)
                    {
                        cmbVwapRadioType.SelectedIndex = 0;
                        var ratioVal = Math.Round(((mEditingOrder.dFloatRatio) * 100 - 100), 2);
                        spVWAPRatio.Value = (decimal)ratioVal;
                    }
                    else if (mEditingOrder.iPriceTick != 0)
                    {
                        cmbVwapRadioType.SelectedIndex = 1;
                        spVWAPRatio.Value = mEditingOrder.iPriceTick;
                    }

                    // Unlike the TWAP page, the VWAP page loads iErrorNumber into the spinner
                    // after this if/else in both cases, so an order with -1 passes -1 to
                    // spVWAPErroNum.
                    if (mEditingOrder.iErrorNumber == -1)
                    {
                        cmbVwapTryErroType.SelectedIndex = 0;
                        
                    }
                    else
                    {
                        cmbVwapTryErroType.SelectedIndex = 1;                        
                    }
                    spVWAPErroNum.Value = mEditingOrder.iErrorNumber;
                }
                else if (mEditingOrder.SuanFaMing == "TWAP+")
                {
                    // TWAP+ uses the same time, interval, price-limit, priority and float-ratio
                    // handling as TWAP, but has no error-count fields. It adds a setting for how
                    // leftover volume is traded.
                    PPLUSStart.SelectedPage = TwapAddPage;
                    // As on the TWAP and VWAP pages, times are parsed as "HHmmss". On failure the
                    // editor is set to midnight instead of throwing.
                    DateTime.TryParseExact(mEditingOrder.szStartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtStartTime);
                    timeTWAPAddStart.EditValue = dtStartTime;
                    DateTime.TryParseExact(mEditingOrder.szEndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtEndTime);
                    timeTWAPAddEnd.EditValue = dtEndTime;
                    spinTWAPAddFreq.Value = (decimal)(mEditingOrder.iInterTime);
                    if (mEditingOrder.iInterTimeType == 1)
                    {
                        spinTWAPAddFreq.Value = 30;
                    }
                    switch (mEditingOrder.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                            break;
                        case 'b':
                            {
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
                                txtTWAPAddUPPrice.Text = mEditingOrder.dPriceUpperLimit.ToString();
                            }
                            break;
                        case 'c':
                            {
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
                                txtTWAPAddDOWNPrice.Text = mEditingOrder.dPriceLowerLimit.ToString();
                            }
                            break;
                        case 'd':
                            {
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
                                txtTWAPAddUPPrice.Text = mEditingOrder.dPriceUpperLimit.ToString();
                                txtTWAPAddDOWNPrice.Text = mEditingOrder.dPriceLowerLimit.ToString();
                            }
                            break;
                    }
                    SetPriceLimitType("TWAPAdd", false);
                    switch (mEditingOrder.Priority)
                    {
                        case 'a':
                            cbTwapAddVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbTwapAddVolumeType.SelectedIndex = 1;
                            break;
                    }
                    cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)mEditingOrder.PriceType);
                    switch (mEditingOrder.Priority)
                    {
                        case 'a':
                            cbTwapAddVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbTwapAddVolumeType.SelectedIndex = 1;
                            break;
                    }
                    if (mEditingOrder.dFloatRatio!= 1)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 0;
                        var ratioVal = Math.Round(((mEditingOrder.dFloatRatio) * 100 - 100), 2);
                        spTWAPAddRatio.Value = (decimal)ratioVal;
                    }
                    else if (mEditingOrder.iPriceTick != 0)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 1;
                        spTWAPAddRatio.Value = mEditingOrder.iPriceTick;
                    }
                    // cFinalOrder 'b' selects index 0. Every other code, including an unset one,
                    // selects index 1.
                    cbeTwapAddLeftVolTradeType.SelectedIndex = mEditingOrder.cFinalOrder == 'b' ? 0 : 1;
                }
                else if (mEditingOrder.SuanFaMing == "Iceberg")
                {
                    // Iceberg has no price-limit section. Its price type is mapped from raw
                    // characters here rather than through DescriptionHelper, and its volume and
                    // interval settings are loaded below.
                    PPLUSStart.SelectedPage = ICEPage;
                    DateTime.TryParseExact(mEditingOrder.szStartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtStartTime);
                    timeICEStart.EditValue = dtStartTime;
                    DateTime.TryParseExact(mEditingOrder.szEndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtEndTime);
                    timeICEEnd.EditValue = dtEndTime;
                    // Only the price-type codes '1', '6' and 'b' are mapped, to indexes 0, 1 and
                    // 2. Any other code leaves the combo unchanged.
                    switch (mEditingOrder.PriceType)
                    {
                        case '1':
                            cbICEPriceType.SelectedIndex = 0;
                            break;
                        case '6':
                            cbICEPriceType.SelectedIndex = 1;
                            break;
                        case 'b':
                            cbICEPriceType.SelectedIndex = 2;
                            break;
                    }
                    // SendType 1 selects index 0 and SendType 2 selects index 1. Other values keep
                    // the current selection.
                    switch (mEditingOrder.SendType)
                    {
                        case 1:
                            cbICEVolumeType.SelectedIndex = 0;
                            break;
                        case 2:

                            cbICEVolumeType.SelectedIndex = 1;
                            break;
                    }
                    // Equal maximum and minimum volumes select fixed-volume mode (index 0), and
                    // only the minimum is loaded. The change handler is then called directly with
                    // null sender and arguments, so that handler must not dereference either one.
                    if (mEditingOrder.iMaxVolume == mEditingOrder.iMinVolume)
                    {
                        rg_VolumeType.SelectedIndex = 0;
                        spinICEMinVolume.Value = (decimal)(mEditingOrder.iMinVolume);
                        rg_VolumeType_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        // Different maximum and minimum volumes select range mode (index 1) and
                        // load both bounds.
                        rg_VolumeType.SelectedIndex = 1;
                        spinICEMinVolume.Value = (decimal)(mEditingOrder.iMinVolume);
                        spinICEMaxVolume.Value = (decimal)(mEditingOrder.iMaxVolume);
                    }
                    // Same precedence as on the other pages: a multiplier other than 1 loads a
                    // rounded percent offset into spinICEPriceTick, otherwise a non-zero
                    // iPriceTick loads a tick count. When both are neutral, the combo and the
                    // spinner are left as they were.
                    if (mEditingOrder.dFloatRatio!= 1)
                    {

                        cmbIceRadioType.SelectedIndex = 0;
                        var ratioVal= Math.Round(((mEditingOrder.dFloatRatio) * 100 - 100),2);
                        spinICEPriceTick.Value = (decimal)ratioVal;
                    }
                    else if(mEditingOrder.iPriceTick != 0)
                    {
                        cmbIceRadioType.SelectedIndex = 1;
                        spinICEPriceTick.Value = mEditingOrder.iPriceTick;
                    }
                  
                    // An interval of 0 selects index 1 and disables the frequency spinner, which
                    // still receives 0. A non-zero interval such as 5 selects index 0, enables the
                    // spinner and loads 5.
                    rg_InterTimeType.SelectedIndex = mEditingOrder.iInterTime == 0 ? 1 : 0;
                    spinICEFreq.Enabled = mEditingOrder.iInterTime != 0;
                    spinICEFreq.Value = (decimal)(mEditingOrder.iInterTime);

                }
               
            }

        }
        #endregion
        /// <summary>
        /// The components container is disposed only when disposing is true and it exists. The base
        /// Dispose has to run in both cases so the form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
