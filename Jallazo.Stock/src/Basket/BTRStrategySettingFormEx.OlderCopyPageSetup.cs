/*
 * Drives the strategy-setting dialog's tab pages, combo boxes and spin editors from the chosen
 * trade method and side. setPageVsbByMethod handles a single method: it shows or hides the method
 * pages, selects one tab and resets some related controls. The setPageVsbByMultiMethod overloads
 * instead derive visibility from BTRStrategySetting objects keyed by TradeMethod; two of them
 * rebuild the shared mySettings map on each call, while V2 works on a local map only. The
 * remaining handlers fill combo boxes with indexed enum descriptions, keep frequency spinners
 * between 3 and 600, and forward check-box changes to SetCKAbleParm using the box's Tag as a group
 * number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        /// <summary>
        /// Sets the direction sign on the TWAP, TWAP-add and VWAP ratio spinners: buying sets all
        /// three to 1 and selling sets them to -1, so callers pass true for the buy side and false
        /// for the sell side.
        /// </summary>
        public void SetPriceTickValue(Boolean isBuy)
        {
            if (isBuy)
            {
                this.spTWAPRatio.Value = 1;
                this.spTWAPAddRatio.Value = 1;
                this.spVWAPRatio.Value = 1;
                
            }
            else
            {
                this.spTWAPRatio.Value = -1;
                this.spTWAPAddRatio.Value = -1;
                this.spVWAPRatio.Value = -1;
            }
            
        }

        /// <summary>
        /// Shows the pages for one trade method and selects its tab; each named case sets every
        /// page flag it touches, so earlier visibility state does not leak into that case's result.
        /// </summary>
        private void setPageVsbByMethod(Common.TradeMethodType methodType)
        {
            switch (methodType)
            {
                // An unlisted method changes only the ICE radio groups and hides the normal-order
                // page; all other page flags stay as they were before the call.
                default:
                    this.rg_ICEVolumeType.SelectedIndex = 0;
                    this.rg_ICEInterTimeType.SelectedIndex = 0;
                    this.NormalTradePage.PageVisible = false;
                    break;

                case TradeMethodType.TPOV:
                    this.tpovPage.PageVisible = true;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = false;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = false;
                    this.ICEPage.PageVisible = false;

                    this.sfTabPanel.SelectedPage = this.tpovPage;
                    this.NormalTradePage.PageVisible = false;
                    this.TWAPAddPage.PageVisible = false;
                    break;
                case TradeMethodType.NTWAP:
                    this.tpovPage.PageVisible = false;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = false;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = true;
                    this.ICEPage.PageVisible = false;

                    this.cbVolumeType.SelectedIndex = 0;
                    // The NTWAP, NTWAPA and combined cases reset the volume type to its first
                    // entry before SetOrderInsertFreqTime runs, so that call always sees the
                    // default volume type.
                    this.SetOrderInsertFreqTime();
                    this.sfTabPanel.SelectedPage = this.TWAPNPage;
                    this.NormalTradePage.PageVisible = false;
                    this.TWAPAddPage.PageVisible = false;
                    break;
                case TradeMethodType.NTWAPA:
                    this.tpovPage.PageVisible = false;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = false;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = false;
                    this.ICEPage.PageVisible = false;

                    this.cbVolumeType.SelectedIndex = 0;
                    this.SetOrderInsertFreqTime();
                    this.sfTabPanel.SelectedPage = this.TWAPAddPage;
                    this.NormalTradePage.PageVisible = false;
                    this.TWAPAddPage.PageVisible = true;
                    break;
                case TradeMethodType.VWAPPLUS:
                    this.tpovPage.PageVisible = false;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = false;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = true;
                    this.ICEPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = false;
                    this.sfTabPanel.SelectedPage = this.TWAPPLUSPage;
                    this.NormalTradePage.PageVisible = false;
                    this.TWAPAddPage.PageVisible = false;
                    break;

                case TradeMethodType.PTrade_情绪:
                    this.tpovPage.PageVisible = false;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = false;
                    this.VWAPPLUSPage.PageVisible = true;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.ICEPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = false;
                    this.sfTabPanel.SelectedPage = this.VWAPPLUSPage;
                    this.NormalTradePage.PageVisible = false;
                    this.TWAPAddPage.PageVisible = false;
                    break;
                case TradeMethodType.NVWAP:
                    this.tpovPage.PageVisible = false;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = true;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.ICEPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = false;
                    this.sfTabPanel.SelectedPage = this.vwapPage;
                    this.NormalTradePage.PageVisible = false;
                    this.TWAPAddPage.PageVisible = false;
                    break;
                case TradeMethodType.VWAPN:
                    this.tpovPage.PageVisible = false;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = false;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = false;
                    this.ICEPage.PageVisible = true;
                    this.sfTabPanel.SelectedPage = this.ICEPage;

                    this.rg_ICEVolumeType.SelectedIndex = 0;
                    this.rg_ICEInterTimeType.SelectedIndex = 0;
                    this.NormalTradePage.PageVisible = false;
                    this.TWAPAddPage.PageVisible = false;
                    break;
                // With no algorithm method the plain order page is used; its price-type list is
                // rebuilt from priceTypes or priceType depending on BasketType, and the
                // trigger-time rows are hidden.
                case TradeMethodType.Null:
                    this.tpovPage.PageVisible = false;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = false;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = false;
                    this.ICEPage.PageVisible = false;
                    this.TWAPAddPage.PageVisible = false;

                    this.NormalTradePage.PageVisible = true;
                    if (this.BasketType)
                    {
                        this.InitComboxBoxContent(this.cbeNormalPriceType, this.priceTypes);
                    }
                    else
                    {
                        this.InitComboxBoxContent(this.cbeNormalPriceType, this.priceType);
                    }
                    this.sfTabPanel.SelectedPage = this.NormalTradePage;

                    this.lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciTriggerTimeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                // NormalBasket reuses the plain order page with the same price-type rebuild, but
                // renames its caption and shows the trigger-time rows that the Null case hides.
                case TradeMethodType.NormalBasket:
                    this.tpovPage.PageVisible = false;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = false;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = false;
                    this.ICEPage.PageVisible = false;
                    this.NormalTradePage.PageVisible = true;
                    if (this.BasketType)
                    {
                        this.InitComboxBoxContent(this.cbeNormalPriceType, this.priceTypes);
                    }
                    else
                    {
                        this.InitComboxBoxContent(this.cbeNormalPriceType, this.priceType);
                    }
                    this.NormalTradePage.Caption = "预埋单";
                    this.sfTabPanel.SelectedPage = this.NormalTradePage;

                    this.lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciTriggerTimeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                // The combined case makes four method pages visible together, and the TWAPN page
                // is the one selected.
                case TradeMethodType.TWAPN_AND_VWAPN:
                    this.tpovPage.PageVisible = true;
                    this.twapPage.PageVisible = false;
                    this.vwapPage.PageVisible = true;
                    this.VWAPPLUSPage.PageVisible = false;
                    this.TWAPPLUSPage.PageVisible = false;
                    this.TWAPNPage.PageVisible = true;
                    this.ICEPage.PageVisible = true;

                    this.cbVolumeType.SelectedIndex = 0;
                    this.SetOrderInsertFreqTime();
                    this.sfTabPanel.SelectedPage = this.TWAPNPage;
                    this.NormalTradePage.PageVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Single-setting variant: every page in the map below is made visible, and the tab moves
        /// to the page whose key matches the setting's TradeMethod. The setting is copied into
        /// mySettings so later edits on the form do not write into the caller's object.
        /// </summary>
        private void setPageVsbByMultiMethod(BTRStrategySetting settings)
        {
            // mySettings is replaced on each call, so it ends up holding exactly one entry, a copy
            // of the given setting; because the map starts empty, the ContainsKey check always
            // passes.
            mySettings= new Dictionary<Common.TradeMethodType, BTRStrategySetting>(10);
            if (!mySettings.ContainsKey(settings.TradeMethod))
            {
                BTRStrategySetting mySetting = new BTRStrategySetting();
                mySetting.CopyFrom(settings);
                mySettings[settings.TradeMethod] = mySetting;
            }

            var dic = new Dictionary<TradeMethodType, TabNavigationPage>();
            dic.Add(TradeMethodType.TPOV, this.tpovPage);
            dic.Add(TradeMethodType.NTWAP, this.TWAPNPage);
            dic.Add(TradeMethodType.NVWAP, this.vwapPage);
            dic.Add(TradeMethodType.VWAPN, this.ICEPage);
            dic.Add(TradeMethodType.Null, this.NormalTradePage);

            // Each mapped page is shown whether or not it matches; only the selection depends on
            // membership. For example, an NVWAP setting leaves all five pages visible with
            // vwapPage selected.
            foreach (var de in dic)
            {
                if (mySettings.ContainsKey(de.Key))
                {
                    this.sfTabPanel.SelectedPage = de.Value;
                }
                de.Value.PageVisible = true;
            }
            this.VWAPPLUSPage.PageVisible = false;
            this.TWAPPLUSPage.PageVisible = false;
            this.twapPage.PageVisible = false;
        }
        /// <summary>
        /// Same page handling as the single-setting overload, plus the TWAP-add page, but the copy
        /// goes into a local map, so mySettings is left untouched.
        /// </summary>
        private void setPageVsbByMultiMethodV2(BTRStrategySetting settings)
        {
            Dictionary<Common.TradeMethodType, BTRStrategySetting> settingsMap = new Dictionary<Common.TradeMethodType, BTRStrategySetting>(10);
            if (!settingsMap.ContainsKey(settings.TradeMethod))
            {
                BTRStrategySetting mySetting = new BTRStrategySetting();
                mySetting.CopyFrom(settings);
                settingsMap[settings.TradeMethod] = mySetting;
            }

            var dic = new Dictionary<TradeMethodType, TabNavigationPage>();
            dic.Add(TradeMethodType.TPOV, this.tpovPage);
            dic.Add(TradeMethodType.NTWAP, this.TWAPNPage);
            dic.Add(TradeMethodType.NVWAP, this.vwapPage);
            dic.Add(TradeMethodType.VWAPN, this.ICEPage);
            dic.Add(TradeMethodType.Null, this.NormalTradePage);
            dic.Add(TradeMethodType.NTWAPA, this.TWAPAddPage);

            foreach (var de in dic)
            {
                if (settingsMap.ContainsKey(de.Key))
                {
                    this.sfTabPanel.SelectedPage = de.Value;
                }
                de.Value.PageVisible = true;
            }
            this.VWAPPLUSPage.PageVisible = false;
            this.TWAPPLUSPage.PageVisible = false;
            this.twapPage.PageVisible = false;
        }
        /// <summary>
        /// Array variant: only pages whose method appears in the settings stay visible, and all
        /// others in the map are hidden. Duplicate methods keep the first setting's copy, because
        /// later ones fail the ContainsKey check.
        /// </summary>
        private void setPageVsbByMultiMethod(BTRStrategySetting[] settings)
        {
            mySettings = new Dictionary<Common.TradeMethodType, BTRStrategySetting>(10);
            foreach (var item in settings)
            {
                if (!mySettings.ContainsKey(item.TradeMethod))
                {
                    BTRStrategySetting mySetting = new BTRStrategySetting();
                    mySetting.CopyFrom(item);
                    mySettings[item.TradeMethod] = mySetting;
                }
            }

            var dic = new Dictionary<TradeMethodType, TabNavigationPage>();
            dic.Add(TradeMethodType.TPOV, this.tpovPage);
            dic.Add(TradeMethodType.NTWAP, this.TWAPNPage);
            dic.Add(TradeMethodType.NVWAP, this.vwapPage);
            dic.Add(TradeMethodType.VWAPN, this.ICEPage);
            dic.Add(TradeMethodType.NTWAPA, this.TWAPAddPage);

            // When several methods are present, the tab ends on the matching page enumerated last.
            // For example, settings for TPOV and VWAPN show tpovPage and ICEPage and select
            // ICEPage. An empty array hides all five pages and selects none of them.
            foreach (var de in dic)
            {
                if (mySettings.ContainsKey(de.Key))
                {
                    de.Value.PageVisible = true;
                    this.sfTabPanel.SelectedPage = de.Value;
                }
                else
                {
                    de.Value.PageVisible = false;
                }
            }
            this.VWAPPLUSPage.PageVisible = false;
            this.TWAPPLUSPage.PageVisible = false;
            this.twapPage.PageVisible = false;
            // Unlike the single-setting overloads, the normal-order page is always hidden here,
            // and TradeMethodType.Null has no entry in this map.
            this.NormalTradePage.PageVisible = false;
        }

        /// <summary>
        /// Setting DialogResult to Cancel closes the form when it is shown modally and reports
        /// Cancel to the caller of ShowDialog.
        /// </summary>
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills the combo with one "index-description" item per enum value; for example, the third
        /// value becomes "2-" followed by its description. BeginUpdate and EndUpdate wrap the
        /// rebuild so the list redraws once.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            }
            cbe.Properties.EndUpdate();
            // The selection is fixed at index 6, the seventh item, whatever enum array was passed.
            cbe.SelectedIndex = 6;
        }
        /// <summary>
        /// Builds the same "index-description" list as InitComboxBoxContent, but chooses the
        /// default entry by locating an S05OrderPriceType value in the array rather than using a
        /// fixed index.
        /// </summary>
        private void InitSuanfaComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            }
            cbe.Properties.EndUpdate();
            // The two TWAP price combos, identified by control name, default to RivalPrice and
            // every other combo defaults to LimitPrice, so renaming those controls changes their
            // default.
            if ("cbeTwapPriceType".Equals(cbe.Name) || "cbeTwapPriceType_Sell".Equals(cbe.Name))
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(values, S05OrderPriceType.RivalPrice);
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(values, S05OrderPriceType.LimitPrice);
            }

        }
        void InitiInterTimeSpainEdit()
        {
        }



        /// <summary>
        /// Clamps the VWAP frequency to the range 3 to 600. Writing Value inside its own change
        /// handler raises the event again, but the new value is already in range, so the second
        /// pass changes nothing. For example, 1000 becomes 600 and 1 becomes 3.
        /// </summary>
        private void spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinVWAPFreq.Value > 600)
                spinVWAPFreq.Value = 600;

            if (spinVWAPFreq.Value < 3)
                spinVWAPFreq.Value = 3;
        }
        /// <summary>
        /// Sell-side copy of the same 3 to 600 clamp.
        /// </summary>
        private void spinVWAPFreq_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (spinVWAPFreq_Sell.Value > 600)
                spinVWAPFreq_Sell.Value = 600;

            if (spinVWAPFreq_Sell.Value < 3)
                spinVWAPFreq_Sell.Value = 3;
        }

        /// <summary>
        /// Same 3 to 600 clamp for the NTWAP frequency spinner.
        /// </summary>
        private void spinNTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinNTWAPFreq.Value > 600)
                spinNTWAPFreq.Value = 600;

            if (spinNTWAPFreq.Value < 3)
                spinNTWAPFreq.Value = 3;
        }
        /// <summary>
        /// Sell-side NTWAP frequency, clamped to the same range.
        /// </summary>
        private void spinNTWAPFreq_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (spinNTWAPFreq_Sell.Value > 600)
                spinNTWAPFreq_Sell.Value = 600;

            if (spinNTWAPFreq_Sell.Value < 3)
                spinNTWAPFreq_Sell.Value = 3;
        }

        /// <summary>
        /// Same 3 to 600 clamp for the TWAP-add frequency spinner.
        /// </summary>
        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinTWAPAddFreq.Value > 600)
                spinTWAPAddFreq.Value = 600;

            if (spinTWAPAddFreq.Value < 3)
                spinTWAPAddFreq.Value = 3;
        }
        /// <summary>
        /// Sell-side TWAP-add frequency, clamped to the same range.
        /// </summary>
        private void spinTWAPAddFreq_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (spinTWAPAddFreq_Sell.Value > 600)
                spinTWAPAddFreq_Sell.Value = 600;

            if (spinTWAPAddFreq_Sell.Value < 3)
                spinTWAPAddFreq_Sell.Value = 3;
        }

        /// <summary>
        /// Shared handler for the check boxes: each box's Tag must hold an integer group number,
        /// which is passed to SetCKAbleParm together with its checked state.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = (CheckEdit)sender;
            var _sender = (CheckEdit)sender;
            // Only CheckState.Checked counts as true; Unchecked and Indeterminate both pass false.
            var ck第几组 = _sender.CheckState == CheckState.Checked;
            // int.Parse throws FormatException when the Tag text is not an integer, and a null Tag
            // fails earlier at ToString, so every box wired to this handler needs a numeric Tag.
            int tempNum = int.Parse(ck.Tag.ToString());
            SetCKAbleParm(tempNum, ck第几组);

        }
    }
}
