/*
 * Backs the strategy settings dialog: it switches which algorithm tab pages are visible and
 * selected for one trade method or a set of them, resets the fields on the current tab to
 * defaults, keeps tips and frequency spins in step with their combo boxes, and fills price-type
 * combo boxes. Which tab is selected decides which fields the default button resets, because that
 * button switches on the selected page's caption. BasketType changes both the default ratio or
 * tick (through DefultRadio) and which price list the normal-order page gets, so it should be set
 * before pages are configured. mySettings is rebuilt each time one of the setPageVsbByMultiMethod
 * overloads runs.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Jallazo.Common.structs;
using DevExpress.XtraBars.Navigation;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts false and is read by DefultRadio and by the NORMAL and NORMAL_CONDITIONAL cases
        /// of setPageVsbByMethod, which pick priceTypes when it is true and priceType otherwise.
        /// </summary>
        public bool BasketType = false;
        /// <summary>
        /// Holds one setting per trade method; each setPageVsbByMultiMethod overload replaces the
        /// whole dictionary, so entries from an earlier call do not survive.
        /// </summary>
        public Dictionary<TradeMethodType, BTRStrategySetting> mySettings = new Dictionary<TradeMethodType, BTRStrategySetting>();

        /// <summary>
        /// Gives the default ratio or tick the reset button writes into the TWAP, TWAP+, VWAP and
        /// Iceberg spins: 0 when BasketType is true, 3 otherwise.
        /// </summary>
        public int DefultRadio
        {
            get
            {
                if (this.BasketType)
                {
                    return 0;
                }
                else
                {
                    return 3;
                }
            }
        }


        /// <summary>
        /// Resets only the fields of the tab whose caption matches a case; any other caption
        /// changes no field. The TWAP tab defaults to the MyBest price type and the TWAP+ and VWAP
        /// tabs to OpponentPrice5, each index found by its position in suanfaPriceType; every
        /// frequency spin goes back to 30.
        /// </summary>
        private void BtnDefault_MouseClick(object sender, MouseEventArgs e)
        {
            switch (sfTabPanel.SelectedPage.Caption)
            {
                case "POV":
                    cmbTPOVDepth.SelectedIndex = 0;
                    spinTPOVRatio.Value = 100;
                    spinTPOVFreq.Value = 30;
                    break;
                case "TWAP":
                    cbeTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.MyBest);
                    cmbTwapRadioType.SelectedIndex = 1;
                    spTWAPRatio.Value = DefultRadio;
                    cmbTwapErroTryType.SelectedIndex = 0;
                    cbeTwapInterTime.SelectedIndex = 0;
                    spinNTWAPFreq.Value = 30;
                    break;
                case "TWAP+":
                    cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.OpponentPrice5);
                    cmbTwapAddRadioType.SelectedIndex = 1;
                    spTWAPAddRatio.Value = DefultRadio;
                    cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
                    cbeTwapAddInterTime.SelectedIndex = 0;
                    spinTWAPAddFreq.Value = 30;
                    break;
                case "VWAP":
                    cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.OpponentPrice5);
                    cmbVwapRadioType.SelectedIndex = 1;
                    spVWAPRatio.Value = DefultRadio;
                    cmbVwapTryErroType.SelectedIndex = 0;
                    // The VWAP reference window defaults to the seven days ending now, so opening
                    // at 10:00 gives a start at 10:00 seven days earlier.
                    dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
                    dateVWAPEnd.EditValue = DateTime.Now;
                    cbeVwapInterTime.SelectedIndex = 0;
                    spinVWAPFreq.Value = 30;
                    break;
                case "Iceberg":
                    cbICEPriceType.SelectedIndex = 1;
                    cmbIceRadioType.SelectedIndex = 1;
                    spinICEPriceTick.Value = DefultRadio;
                    rg_ICEVolumeType.SelectedIndex = 0;
                    break;
            }
            // Setting DialogResult to None keeps a modal dialog open, so pressing the default
            // button never closes the form.
            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Index 1 hides both direction tip rows; every other index, including -1 for no selection,
        /// shows them.
        /// </summary>
        private void CbePostionExcuteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbePostionExcuteType.SelectedIndex == 1)
            {
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Index 0 shows the interval tip and forces the frequency to 30; any other index hides the
        /// tip and leaves the frequency as it was.
        /// </summary>
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            lcTwapInterTimeTip.Visibility = cbeTwapInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                spinNTWAPFreq.Value = 30;
            }
        }

        /// <summary>
        /// Same rule as the TWAP interval handler: index 0 shows the tip and sets the VWAP
        /// frequency to 30.
        /// </summary>
        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            lcVwapInterTimeTip.Visibility = cbeVwapInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                spinVWAPFreq.Value = 30;
            }
        }

        /// <summary>
        /// Same rule for TWAP+: index 0 shows the tip and sets its frequency to 30.
        /// </summary>
        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            lcTwapAddInterTimeTip.Visibility = cbeTwapAddInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
            {
                spinTWAPAddFreq.Value = 30;
            }
        }

        /// <summary>
        /// Writes the same sign into all four ratio or tick spins: +1 for a buy and -1 for a sell,
        /// replacing any value already there, including a DefultRadio default.
        /// </summary>
        public void SetPriceTickValue(bool isBuy)
        {
            if (isBuy)
            {
                spTWAPRatio.Value = 1;
                spTWAPAddRatio.Value = 1;
                spVWAPRatio.Value = 1;
                spinICEPriceTick.Value = 1;
                return;
            }
            spTWAPRatio.Value = -1;
            spTWAPAddRatio.Value = -1;
            spVWAPRatio.Value = -1;
            spinICEPriceTick.Value = -1;
            return;
        }

        /// <summary>
        /// Shows the tab pages for one trade method and selects the page that belongs to it. TWAP
        /// uses TWAPNPage rather than twapPage, and TWAP_PLUS2 uses VWAPPLUSPage. The TWAP,
        /// TWAP_ADD and COMBINATION_DEFAULT cases also reset cbVolumeType to its first entry and
        /// call SetOrderInsertFreqTime.
        /// </summary>
        private void setPageVsbByMethod(TradeMethodType methodType)
        {
            switch (methodType)
            {
                case TradeMethodType.POV:
                    tpovPage.PageVisible = true; twapPage.PageVisible = false; vwapPage.PageVisible = false; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = false; TWAPNPage.PageVisible = false; ICEPage.PageVisible = false;
                    { sfTabPanel.SelectedPage = tpovPage; NormalTradePage.PageVisible = false; TWAPAddPage.PageVisible = false; }
                    break;
                case TradeMethodType.TWAP:
                    tpovPage.PageVisible = false; twapPage.PageVisible = false; vwapPage.PageVisible = false; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = false; TWAPNPage.PageVisible = true; ICEPage.PageVisible = false;
                    cbVolumeType.SelectedIndex = 0; SetOrderInsertFreqTime();
                    {
                        sfTabPanel.SelectedPage = TWAPNPage;
                        NormalTradePage.PageVisible = false; TWAPAddPage.PageVisible = false;
                    }
                    break;
                case TradeMethodType.TWAP_ADD:
                    tpovPage.PageVisible = false; twapPage.PageVisible = false; vwapPage.PageVisible = false; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = false; TWAPNPage.PageVisible = false; ICEPage.PageVisible = false;
                    cbVolumeType.SelectedIndex = 0; SetOrderInsertFreqTime();
                    {
                        sfTabPanel.SelectedPage = TWAPAddPage;
                        NormalTradePage.PageVisible = false; TWAPAddPage.PageVisible = true;
                    }
                    break;
                case TradeMethodType.TWAP_PLUS:
                    tpovPage.PageVisible = false; twapPage.PageVisible = false; vwapPage.PageVisible = false; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = true; ICEPage.PageVisible = false; TWAPNPage.PageVisible = false;
                    { sfTabPanel.SelectedPage = TWAPPLUSPage; NormalTradePage.PageVisible = false; TWAPAddPage.PageVisible = false; }
                    break;
                case TradeMethodType.TWAP_PLUS2:
                    tpovPage.PageVisible = false; twapPage.PageVisible = false; vwapPage.PageVisible = false; VWAPPLUSPage.PageVisible = true; TWAPPLUSPage.PageVisible = false; ICEPage.PageVisible = false; TWAPNPage.PageVisible = false;
                    { sfTabPanel.SelectedPage = VWAPPLUSPage; NormalTradePage.PageVisible = false; TWAPAddPage.PageVisible = false; }
                    break;
                case TradeMethodType.VWAP:
                    tpovPage.PageVisible = false; twapPage.PageVisible = false; vwapPage.PageVisible = true; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = false; ICEPage.PageVisible = false; TWAPNPage.PageVisible = false;
                    { sfTabPanel.SelectedPage = vwapPage; NormalTradePage.PageVisible = false; TWAPAddPage.PageVisible = false; }
                    break;
                case TradeMethodType.SINGLE_ICEBERG:
                    tpovPage.PageVisible = false; twapPage.PageVisible = false; vwapPage.PageVisible = false; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = false; TWAPNPage.PageVisible = false; ICEPage.PageVisible = true;
                    sfTabPanel.SelectedPage = ICEPage;
                    rg_ICEVolumeType.SelectedIndex = 0;
                    rg_ICEInterTimeType.SelectedIndex = 0;
                    NormalTradePage.PageVisible = false; TWAPAddPage.PageVisible = false;
                    break;
                case TradeMethodType.NORMAL:
                    // The normal-order case hides every algorithm page and hides the trigger time
                    // rows, which only the conditional case shows.
                    tpovPage.PageVisible = false; twapPage.PageVisible = false; vwapPage.PageVisible = false; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = false; TWAPNPage.PageVisible = false; ICEPage.PageVisible = false; TWAPAddPage.PageVisible = false; NormalTradePage.PageVisible = true;
                    // InitComboxBoxContent selects the entry at index 6, so the chosen list
                    // decides which price type is preselected.
                    if (BasketType)
                        InitComboxBoxContent(cbeNormalPriceType, priceTypes);
                    else
                        InitComboxBoxContent(cbeNormalPriceType, priceType);
                    sfTabPanel.SelectedPage = NormalTradePage;
                    lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciTriggerTimeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                case TradeMethodType.NORMAL_CONDITIONAL:
                    tpovPage.PageVisible = false; twapPage.PageVisible = false; vwapPage.PageVisible = false; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = false; TWAPNPage.PageVisible = false; ICEPage.PageVisible = false; NormalTradePage.PageVisible = true;
                    if (BasketType)
                        InitComboxBoxContent(cbeNormalPriceType, priceTypes);
                    else
                        InitComboxBoxContent(cbeNormalPriceType, priceType);
                    // The conditional case reuses the normal-order page under a different caption
                    // and shows the trigger time rows beneath it.
                    NormalTradePage.Caption = "预埋单";
                    sfTabPanel.SelectedPage = NormalTradePage;
                    lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciTriggerTimeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                // The combination default shows the POV, VWAP, TWAP and Iceberg pages together and
                // opens on the TWAP page, leaving the user to choose among them.
                case TradeMethodType.COMBINATION_DEFAULT:
                    tpovPage.PageVisible = true; twapPage.PageVisible = false; vwapPage.PageVisible = true; VWAPPLUSPage.PageVisible = false; TWAPPLUSPage.PageVisible = false; TWAPNPage.PageVisible = true; ICEPage.PageVisible = true;
                    cbVolumeType.SelectedIndex = 0; SetOrderInsertFreqTime();
                    {
                        sfTabPanel.SelectedPage = TWAPNPage;
                        NormalTradePage.PageVisible = false;
                    }
                    break;
                // Any other method changes no page visibility apart from hiding the normal-order
                // page; it only resets the two Iceberg radio groups to their first option.
                default:
                    rg_ICEVolumeType.SelectedIndex = 0;
                    rg_ICEInterTimeType.SelectedIndex = 0;
                    NormalTradePage.PageVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Builds mySettings from a single setting and then makes the POV, TWAP, VWAP, Iceberg and
        /// normal-order pages visible whatever that setting's method is. Because the dictionary has
        /// just been replaced, the ContainsKey check always passes and the setting is always stored
        /// through CopyFrom.
        /// </summary>
        private void setPageVsbByMultiMethod(BTRStrategySetting settings)
        {
            mySettings = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
            if (!mySettings.ContainsKey(settings.TradeMethod))
            {
                var tmp = new BTRStrategySetting();
                tmp.CopyFrom(settings);
                mySettings[settings.TradeMethod] = tmp;
            }


            var lst = new Dictionary<TradeMethodType, TabNavigationPage>();
            lst.Add(TradeMethodType.POV, tpovPage);
            lst.Add(TradeMethodType.TWAP, TWAPNPage);
            lst.Add(TradeMethodType.VWAP, vwapPage);
            lst.Add(TradeMethodType.SINGLE_ICEBERG, ICEPage);
            lst.Add(TradeMethodType.NORMAL, NormalTradePage);
            // Only the page mapped to the setting's method becomes selected; if the method is not
            // one of the five keys, such as TWAP_ADD, the selected page stays as it was.
            foreach (var kv in lst)
            {
                if (mySettings.ContainsKey(kv.Key))
                {
                    sfTabPanel.SelectedPage = kv.Value;
                }
                kv.Value.PageVisible = true;
            }
            VWAPPLUSPage.PageVisible = false;
            TWAPPLUSPage.PageVisible = false;
            twapPage.PageVisible = false;
        }


        /// <summary>
        /// Works like the single-setting overload but also shows the TWAP_ADD page, and it keeps
        /// its dictionary in a local variable, so mySettings is left unchanged.
        /// </summary>
        private void setPageVsbByMultiMethodV2(BTRStrategySetting settings)
        {
            var residualMethodTrade = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
            if (!residualMethodTrade.ContainsKey(settings.TradeMethod))
            {
                var tmp = new BTRStrategySetting();
                tmp.CopyFrom(settings);
                residualMethodTrade[settings.TradeMethod] = tmp;
            }
            var lst = new Dictionary<TradeMethodType, TabNavigationPage>();
            lst.Add(TradeMethodType.POV, tpovPage);
            lst.Add(TradeMethodType.TWAP, TWAPNPage);
            lst.Add(TradeMethodType.VWAP, vwapPage);
            lst.Add(TradeMethodType.SINGLE_ICEBERG, ICEPage);
            lst.Add(TradeMethodType.NORMAL, NormalTradePage);
            lst.Add(TradeMethodType.TWAP_ADD, TWAPAddPage);
            foreach (var kv in lst)
            {
                if (residualMethodTrade.ContainsKey(kv.Key))
                {
                    sfTabPanel.SelectedPage = kv.Value;
                }
                kv.Value.PageVisible = true;
            }
            VWAPPLUSPage.PageVisible = false;
            TWAPPLUSPage.PageVisible = false;
            twapPage.PageVisible = false;
        }

        /// <summary>
        /// Builds mySettings from several settings and shows only the pages for methods that
        /// appear. For repeated methods only the first setting is kept; for example, two POV
        /// entries followed by a VWAP entry store the first POV and the VWAP.
        /// </summary>
        private void setPageVsbByMultiMethod(BTRStrategySetting[] settings)
        {
           
            mySettings = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
            foreach (var it in settings)
            {
                if (!mySettings.ContainsKey(it.TradeMethod))
                {
                    var tmp = new BTRStrategySetting();
                    tmp.CopyFrom(it);
                    mySettings[it.TradeMethod] = tmp;
                }
            }

            var lst = new Dictionary<TradeMethodType, TabNavigationPage>();
            lst.Add(TradeMethodType.POV, tpovPage);
            lst.Add(TradeMethodType.TWAP, TWAPNPage);
            lst.Add(TradeMethodType.VWAP, vwapPage);
            lst.Add(TradeMethodType.SINGLE_ICEBERG, ICEPage);
            lst.Add(TradeMethodType.TWAP_ADD, TWAPAddPage);
            // Each matched page is made visible, selected, and loaded through SetStrategySetting,
            // so the page matched last in the loop is the one left selected. An empty array hides
            // all five mapped pages and changes no selection.
            foreach (var kv in lst)
            {
                if (mySettings.ContainsKey(kv.Key))
                {
                    kv.Value.PageVisible = true;
                    sfTabPanel.SelectedPage = kv.Value;
                    SetStrategySetting(mySettings[kv.Key]);
                }
                else
                {
                    kv.Value.PageVisible = false;
                }
            }
            VWAPPLUSPage.PageVisible = false;
            TWAPPLUSPage.PageVisible = false;
            twapPage.PageVisible = false;
            // NORMAL is not in this map, so the normal-order page is always hidden here, even when
            // a NORMAL setting is passed.
            NormalTradePage.PageVisible = false;
        }

        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills the combo with "index-description" entries, so for a three-item array the entries
        /// begin "0-", "1-" and "2-". BeginUpdate and EndUpdate group the item changes into one
        /// update.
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
            // The selection is always index 6, whatever the length of values.
            cbe.SelectedIndex = 6;
        }

        /// <summary>
        /// Fills the combo the same way as InitComboxBoxContent but chooses the starting entry by
        /// control name: MyBest for cbeTwapPriceType and OpponentPrice5 for every other combo.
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
            if (cbe.Name == "cbeTwapPriceType")
            {
                // The index is looked up in suanfaPriceType rather than in values, so values is
                // expected to share its order.
                cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.MyBest);
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.OpponentPrice5);
            }
           
            
        }

        private void InitiInterTimeSpainEdit()
        {

        }

        /// <summary>
        /// Holds the VWAP frequency between 3 and 600: 700 becomes 600 and 1 becomes 3. Setting
        /// Value raises this handler again, but the new value is already in range, so nothing
        /// changes on the second pass.
        /// </summary>
        private void spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinVWAPFreq.Value > 600)
            {
                spinVWAPFreq.Value = 600;
            }
            if (spinVWAPFreq.Value < 3)
            {
                spinVWAPFreq.Value = 3;
            }
        }

        /// <summary>
        /// Same 3 to 600 range for the TWAP frequency.
        /// </summary>
        private void spinNTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinNTWAPFreq.Value > 600)
            {
                spinNTWAPFreq.Value =600;
            }
            if (spinNTWAPFreq.Value < 3)
            {
                spinNTWAPFreq.Value =3;
            }
        }
        /// <summary>
        /// Same 3 to 600 range for the TWAP+ frequency.
        /// </summary>
        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinTWAPAddFreq.Value > 600)
            {
                spinTWAPAddFreq.Value = 600;
            }
            if (spinTWAPAddFreq.Value < 3)
            {
                spinTWAPAddFreq.Value = 3;
            }
        }

        /// <summary>
        /// Shared handler for check boxes whose Tag holds an integer parameter type; int.Parse
        /// throws if the Tag text is not an integer. Only the Checked state counts as enabled, so
        /// Indeterminate passes false to SetCKAbleParm.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = (CheckEdit)sender;
            bool b = ck.CheckState == CheckState.Checked;
            int TradeParmType = int.Parse(ck.Tag.ToString());
            SetCKAbleParm(TradeParmType, b);
        }
    }
}
