/*
 * Sets up the strategy-setting form's algorithm tabs (POV, TWAP, TWAP+, VWAP, Iceberg and a
 * plain-order page) and reacts to selections on them. initGui styles the editors with the shared
 * grid background and attaches every handler here: the buttons, the combo selection changes, Shown
 * and the account-logout event. It must run before any of those handlers can fire. The default
 * reset and the help link branch on the selected tab's Caption text, so page captions must match
 * these strings exactly. The interval, price-type, unit and position combos show or hide layout
 * items and adjust spin limits or values as the selection changes.
 */
using System;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.XtraEditors;
using Google.Protobuf;

namespace Jallazo.S07.separate_make
{
    public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resets only the editors of the currently selected tab, chosen by its page caption. A
        /// caption matching no case, such as the plain-order page, leaves everything untouched.
        /// Algorithm price types are located by enum value, while the other combos go back to fixed
        /// positions.
        /// </summary>
        private void BtnDefault_MouseClick(object sender, MouseEventArgs e)
        {

            var select = sfTabPanel.SelectedPage;

            switch (select.Caption)
            {
                case "POV":
                    cmbTPOVDepth.SelectedIndex = 0;
                    spinTPOVRatio.Value = 100;
                    spinTPOVFreq.Value = 30;
                    break;

                case "TWAP":
                    // FindIndex looks up the stop-losing TWAP price type within suanfaPriceType,
                    // the same list initGui uses to fill this combo, so the selected item lines up
                    // with that enum value.
                    cbeTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.S05OrderPriceTypeTwapStopLosing);
                    cmbTwapRadioType.SelectedIndex = 1;
                    spTWAPRatio.Value = DefultRadio;
                    cmbTwapErroTryType.SelectedIndex = 0;
                    cbeTwapInterTime.SelectedIndex = 0;
                    spinNTWAPFreq.Value = 30;
                    break;

                // Setting these combo indexes raises the handlers attached in initGui whenever the
                // index actually changes. The price type re-applies the frequency range and ratio
                // visibility, unit index 1 switches the ratio to Tick, and interval index 0 shows
                // its tip and sets the frequency to 30.
                case "TWAP+":
                    cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.S05OrderPriceTypeAutoIncrease);
                    cmbTwapAddRadioType.SelectedIndex = 1;
                    spTWAPAddRatio.Value = DefultRadio;
                    cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
                    cbeTwapAddInterTime.SelectedIndex = 0;
                    // The frequency is assigned last, after the price-type handler has already
                    // applied its minimum and maximum for the chosen type.
                    spinTWAPAddFreq.Value = 30;
                    break;

                case "VWAP":
                    cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.S05OrderPriceTypeAutoIncrease);
                    cmbVwapRadioType.SelectedIndex = 1;
                    spVWAPRatio.Value = DefultRadio;
                    cmbVwapTryErroType.SelectedIndex = 0;
                    // The VWAP reference window defaults to the seven days ending now: the start
                    // is the current time minus seven days, and the end is the current time.
                    dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
                    dateVWAPEnd.EditValue = DateTime.Now;
                    cbeVwapInterTime.SelectedIndex = 0;
                    spinVWAPFreq.Value = 30;
                    break;

                // Iceberg resets only the price type, unit, price tick and volume-type group; its
                // time and volume editors keep their current values.
                case "Iceberg":
                    cbICEPriceType.SelectedIndex = 1;
                    cmbIceRadioType.SelectedIndex = 1;
                    spinICEPriceTick.Value = DefultRadio;
                    rg_ICEVolumeType.SelectedIndex = 0;
                    break;
            }

            // Setting the form's DialogResult back to None keeps a modally shown form open after
            // the reset.
            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Handlers are attached with +=, so a second call would register each one again, and every
        /// event would then run its handler twice.
        /// </summary>
        void initGui()
        {
            this.InitAppFormGUI();

            spExcuteVol.BackColor = AppConstantString.AppGridBackColor;

            cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

            spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;

            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

            timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;

            cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
            spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;

            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;

            timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;

            timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;

            spinNTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            timeNTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeNTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
            txtPrice.BackColor = AppConstantString.AppGridBackColor;
            cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

            cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbVwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            btConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Buttons are wired through MouseClick, which is raised by mouse clicks only, so
            // activating them from the keyboard does not reach these handlers.
            this.btConfirm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtConfirm_MouseClick);

            btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtnCancle_MouseClick);

            btnDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnDefault.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtnDefault_MouseClick);

            // twapPage starts hidden, so the user cannot select that page until PageVisible is set
            // again.
            twapPage.PageVisible = false;

            // ICE
            timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            timeICEEnd.BackColor = AppConstantString.AppGridBackColor;

            spinICEFreq.BackColor = AppConstantString.AppGridBackColor;

            cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;

            cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;

            rg_ICEInterTimeType.BackColor = AppConstantString.AppGridBackColor;
            rg_ICEVolumeType.BackColor = AppConstantString.AppGridBackColor;

            this.rg_Direction.BackColor = AppConstantString.AppGridBackColor;

            spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

            spTick.BackColor = AppConstantString.AppGridBackColor;
            teVolume.BackColor = AppConstantString.AppGridBackColor;
            tePrice.BackColor = AppConstantString.AppGridBackColor;
            cbeNormalPriceType.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapInterTime.SelectedIndexChanged += CbeTwapInterTime_SelectedIndexChanged;

            cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.SelectedIndexChanged += CbeVwapInterTime_SelectedIndexChanged;

            timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.SelectedIndexChanged += CbeVwapAddInterTime_SelectedIndexChanged;

            spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;

            cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.SelectedIndexChanged += CbTwapAddPriceType_SelectedIndexChanged;

            cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.SelectedIndexChanged += CmbTwapAddRadioType_SelectedIndexChanged;

            spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapAddAutoVol.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddAutoVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddMinVol.BackColor = AppConstantString.AppGridBackColor;
            spTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;

            cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;

            // Builds the parameter numbers 1 through 62 (slot i holds i + 1) and passes each one
            // to SetCKAbleParm with false. All 62 parameters therefore start in that state before
            // any strategy is applied.
            int[] btrCloumnList = new int[62];
            for (var i = 0; i <= (btrCloumnList.Length - 1); i++)
            {
                btrCloumnList[i] = i + 1;
            }

            for (int i = 0; i < btrCloumnList.Length; i++)
            {
                SetCKAbleParm(btrCloumnList[i], false);
            }

            // All three algorithm price-type combos are filled from the one suanfaPriceType list.
            // The handlers below index into that list with SelectedIndex, so the item order and
            // the list order must stay the same.
            InitSuanfaComboxBoxContent(cbeTwapPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);

            InitiInterTimeSpainEdit();

            cbePostionExcuteType.BackColor = AppConstantString.AppGridBackColor;
            cbePostionExcuteType.SelectedIndexChanged += CbePostionExcuteType_SelectedIndexChanged;

            // SetLinkCaption first runs when the form is displayed, because Shown is raised on
            // first display.
            Shown += BTRStrategySettingForm_Shown;

            // Subscribes to the shared logout notifier so the form can close itself when the main
            // trading account logs out.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

        }

        /// <summary>
        /// Switches the TWAP+ ratio between a percentage, which accepts fractions, and a tick
        /// count, which accepts whole numbers only. Index 0 is the percentage unit, and any other
        /// index is Tick.
        /// </summary>
        private void CmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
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
                // Switching to the Tick unit makes the spin editor integer-only, so the value is
                // truncated to a whole number. For example, a TWAP+ ratio of 2.7 gives 2
                // here.
                spTWAPAddRatio.Value = (int)spTWAPAddRatio.Value;
            }
        }

        /// <summary>
        /// Maps the TWAP+ price-type selection to its S05OrderPriceType through suanfaPriceType,
        /// then lets RadioTypeShow decide the frequency range. When it returns true the spin
        /// accepts 10 to 600, otherwise 3 to 600, so the upper limit is 600 either way. The lookup
        /// relies on a selection existing and on the combo items being in suanfaPriceType order.
        /// </summary>
        private void CbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var currentPriceType = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            if (RadioTypeShow(currentPriceType))
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }

            // The same RadioTypeShow result hides all five ratio-related layout items together or
            // shows all five, so the ratio controls and their tips are never shown only in part.
            if (!RadioTypeShow(currentPriceType))
            {
                lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LCTWAPAddTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem92.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LCTWAPAddTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem92.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void BTRStrategySettingForm_Shown(object sender, EventArgs e)
        {
            SetLinkCaption();
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a logout of the main trading account closes the form; logouts of other account
            // types are ignored.
            if (e.LogoutedAccountType == AppAssetType.MainTrade)
            {
                Close();
            }
        }

        /// <summary>
        /// 指定默认算法
        /// </summary>
        public void InitStandPriceType(TradeMethodType type)
        {
            // Records the chosen algorithm in StandPriceType. Each case then sets a different
            // subset of the TWAP, VWAP and Iceberg price-type combos to fixed positions and their
            // ratio spins to DefultRadio. A type with no case only updates StandPriceType.
            StandPriceType = type;
            switch (type)
            {
                // TWAP+ resets all three: the TWAP combo to position 3, the VWAP and Iceberg
                // combos to position 1, and all three ratio spins. Unlike the default reset, these
                // are fixed positions rather than FindIndex lookups.
                case TradeMethodType.TradeMethodTWAPPlus:
                    cbeTwapPriceType.SelectedIndex = 3;
                    cbVWAPPriceType.SelectedIndex = 1;
                    cbICEPriceType.SelectedIndex = 1;


                    spTWAPRatio.Value = DefultRadio;
                    spVWAPRatio.Value = DefultRadio;
                    spinICEPriceTick.Value = DefultRadio;
                    break;
                // VWAP leaves the TWAP editors as they are.
                case TradeMethodType.TradeMethodVWAP:
                    cbVWAPPriceType.SelectedIndex = 1;
                    cbICEPriceType.SelectedIndex = 1;

                    spVWAPRatio.Value = DefultRadio;
                    spinICEPriceTick.Value = DefultRadio;
                    break;
                // Iceberg leaves the VWAP editors as they are.
                case TradeMethodType.TradeMethodICE:
                    cbeTwapPriceType.SelectedIndex = 3;
                    cbICEPriceType.SelectedIndex = 1;

                    spTWAPRatio.Value = DefultRadio;
                    spinICEPriceTick.Value = DefultRadio;

                    break;
                // POV leaves the Iceberg editors as they are.
                case TradeMethodType.TradeMethodPOV:
                    cbeTwapPriceType.SelectedIndex = 3;
                    cbVWAPPriceType.SelectedIndex = 1;

                    spTWAPRatio.Value = DefultRadio;
                    spVWAPRatio.Value = DefultRadio;
                    break;

            }
        }

        private void SetLinkCaption()
        {
            // The link is made visible first and hidden only for the plain-order page. A caption
            // matching no case keeps the link visible with whatever text it held before.
            lci_lb_link.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            var tabCaption = sfTabPanel.SelectedPage.Caption;
            switch (tabCaption)
            {
                case "TWAP":
                    lblLink.Text = "什么是TWAP？";
                    break;
                case "TWAP+":
                    lblLink.Text = "什么是TWAP+？";
                    break;
                case "VWAP":
                    lblLink.Text = "什么是VWAP？";
                    break;
                case "Iceberg":
                    lblLink.Text = "什么是Iceberg?";
                    break;
                case "POV":
                    lblLink.Text = "什么是POV？";
                    break;
                case "普通委托":
                    lci_lb_link.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblLink.Text = "";
                    break;
            }
        }

        private void CbePostionExcuteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Position-execution index 1 hides both direction tips; any other index, including -1
            // when nothing is selected, shows them.
            if (cbePostionExcuteType.SelectedIndex == 1)
            {
                lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Interval index 0 shows the TWAP interval tip and puts the frequency back to 30. Any
            // other index hides the tip and keeps the current frequency, so a typed value is
            // overwritten only when switching to index 0.
            lcTwapIntertTip.Visibility = cbeTwapInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                spinNTWAPFreq.Value = 30;
            }

        }

        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for VWAP: index 0 shows its tip and resets spinVWAPFreq to 30, and other
            // indexes hide the tip and leave the frequency alone.
            lcVwapIntetTip.Visibility = cbeVwapInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                spinVWAPFreq.Value = 30;
            }
        }

        private void CbeVwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles cbeTwapAddInterTime with the same rule: index 0 shows lcTwapAddInterTimeTip
            // and resets spinTWAPAddFreq to 30, and other indexes only hide the tip.
            lcTwapAddInterTimeTip.Visibility = cbeTwapAddInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
            {
                spinTWAPAddFreq.Value = 30;
            }
        }
    }
}
