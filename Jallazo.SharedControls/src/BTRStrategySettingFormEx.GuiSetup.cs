/*
 * Gives the strategy settings form its look and event wiring before it is shown. Nearly every
 * editor on the buy and sell sides of the TPOV, TWAP, TWAP-add, VWAP, NTWAP, ICE and normal-order
 * pages gets the shared grid background colour; the two buttons get the tool-button colour
 * instead. The method hooks handlers for the buttons, the min-volume combos, the position execute
 * type, the delay spinners, the tab panes and the form's Shown event. It also hides the TWAP page,
 * calls SetCKAbleParm with false for parameter numbers 1–64 and 1001–1064, and fills six
 * price-type combos. It then runs the delay handler once, so state derived from the delay spinners
 * exists before the user edits anything.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Jallazo.Common;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        #region Init
        /// <summary>
        /// 初始化Gui
        /// </summary>
        private void initGui()
        {
            // Every editor BackColor below reads AppConstantString.AppGridBackColor, so changing
            // that one constant restyles the whole form except the two buttons.
            this.BackColor = AppConstantString.AppGridBackColor;
            this.spExcuteVol.BackColor = AppConstantString.AppGridBackColor;

            //TPOV
            this.cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            // Buy-side TPOV editors: the depth combo plus the ratio and frequency spinners.
            this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            this.spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            this.spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

            //Twap
            this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            // TWAP and TWAP-plus start/end times and frequencies, with the ratio-type and
            // error-retry combos; the VWAP and ICE ratio-type combos and the VWAP/TWAP ratio
            // spinners are styled in this group too.
            this.timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            this.spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
            this.spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            this.spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;

            // VWAP and VWAP-plus each have separate time and date editors for start and end, so
            // both kinds are coloured. TWAP in this method has time editors only.
            this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            this.timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            this.spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            this.timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            this.spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;

            // NTWAP timing, then the shared price, volume and error-count entry fields of the buy
            // side.
            this.spinNTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            this.timeNTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeNTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.txtPrice.BackColor = AppConstantString.AppGridBackColor;
            this.cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            this.cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTwapAddAutoVol.BackColor = AppConstantString.AppGridBackColor;

            // On these combo editors BackColor only colours the edit box. The popup list has its
            // own appearance under Properties.AppearanceDropDown, so both are set to keep the
            // opened list the same colour.
            this.cbeTwapAddAutoVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // The buttons use AppSkToolButtonBackColor rather than the grid colour. MouseClick is
            // raised only for mouse clicks, not for keyboard activation such as Enter or Space, so
            // these handlers run only when the button is clicked with the mouse.
            this.btConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Handlers here and below are attached with +=, so calling initGui a second time on
            // the same form would attach each one again, and every event would then run its
            // handler twice.
            this.btConfirm.MouseClick += BtConfirm_MouseClick;
            this.btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancle.MouseClick += BtnCancle_MouseClick;

            // With PageVisible false the TWAP page's tab header is not shown, so the user cannot
            // select that page until other code sets it back to true.
            twapPage.PageVisible = false;

            //ICE算法
            this.timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEFreq.BackColor = AppConstantString.AppGridBackColor;
            this.cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            this.rg_ICEInterTimeType.BackColor = AppConstantString.AppGridBackColor;
            this.rg_ICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            this.rg_Direction.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;

            // Normal-order fields (tick, volume, price, price type, trigger time), the position
            // execute type combo, and the interval and initiator type combos of TWAP, TWAP-add and
            // VWAP for both sides.
            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spTick.BackColor = AppConstantString.AppGridBackColor;
            teVolume.BackColor = AppConstantString.AppGridBackColor;
            tePrice.BackColor = AppConstantString.AppGridBackColor;
            cbeNormalPriceType.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
            cbePostionExcuteType.BackColor = AppConstantString.AppGridBackColor;
            cbe_TwapIntetTimtType.BackColor = AppConstantString.AppGridBackColor;
            cbe_TwapIntetTimtType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbe_TwapAddIniterType.BackColor = AppConstantString.AppGridBackColor;
            cbe_TwapAddIniterType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbe_VwapIniterType.BackColor = AppConstantString.AppGridBackColor;
            cbe_VwapIniterType_Sell.BackColor = AppConstantString.AppGridBackColor;

            // Buy-side TWAP-add editors: time window, frequency, ratio and its type, price and
            // volume types, the leftover-volume trade type, and the min/max volume spinners.
            timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddMinVol.BackColor = AppConstantString.AppGridBackColor;
            spTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;

            //卖出
            this.cmbTPOVDepth_Sell.BackColor = AppConstantString.AppGridBackColor;
            // Sell-side counterparts of the TPOV, TWAP, VWAP and NTWAP editors, named with a _Sell
            // suffix, so the sell tabs look the same as the buy tabs.
            this.spinTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spinTPOVFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spinTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTwapRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cmbTwapErroTryType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spVWAPRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spTWAPRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.timeVWAPStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.timeVWAPEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.dateVWAPEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spinVWAPFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spinNTWAPFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.timeNTWAPStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.timeNTWAPEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTwapPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.txtPrice_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cbVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cbVWAPPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cbVWAPVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTwapAddAutoVol_Sell.BackColor = AppConstantString.AppGridBackColor;
            // As on the buy side, the drop-down list of each of these combos is coloured
            // separately from its edit box.
            this.cbeTwapAddAutoVol_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            //ICE算法
            this.timeICEStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            // Sell-side ICE editors. No sell counterpart of rg_Direction is styled in this group.
            this.timeICEEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cbICEPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.cbICEVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMinVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.rg_ICEInterTimeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.rg_ICEVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEMaxVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
            this.spinICEPriceTick_Sell.BackColor = AppConstantString.AppGridBackColor;

            // Sell-side error-count spinners and normal-order fields.
            spTWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTick_Sell.BackColor = AppConstantString.AppGridBackColor;
            teVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
            tePrice_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbeNormalPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime_Sell.BackColor = AppConstantString.AppGridBackColor;

            // Sell-side TWAP-add editors, matching the buy-side group above one for one.
            timeTWAPAddStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPAddFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddLeftVolTradeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddMinVol_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTwapAddMaxVol_Sell.BackColor = AppConstantString.AppGridBackColor;

            // Min-volume check combos and their text boxes for TWAP buy and sell.
            cbe_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;

            cbe_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;


            cbe_TWAPSell_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cbe_TWAPSell_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            txt_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            txt_TWAPSell_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            // Buy and sell TWAP each get their own SelectedIndexChanged handler, so a choice on
            // one side runs only that side's handler.
            cbe_TWAP_CheckMinVol.SelectedIndexChanged += Cbe_TWAP_CheckMinVol_SelectedIndexChanged;
            cbe_TWAPSell_CheckMinVol.SelectedIndexChanged += Cbe_TWAPSell_CheckMinVol_SelectedIndexChanged;

            // VWAP has only a buy-side min-volume combo and text box here, with one handler.
            cbe_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cbe_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            txt_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cbe_VWAP_CheckMinVol.SelectedIndexChanged += Cbe_VWAP_CheckMinVol_SelectedIndexChanged;

            // Changing the position execute type runs its handler on every new selection.
            this.cbePostionExcuteType.SelectedIndexChanged += CbePostionExcuteType_SelectedIndexChanged;

            // Builds the first block of parameter numbers. For example, parms[0] = 1 and parms[63]
            // = 64.
            int[] parms = new int[64];
            for (int i = 0; i <= parms.Length - 1; i++)
            {
                parms[i] = i + 1;
            }

            // Each number from 1 to 64 goes to SetCKAbleParm with false, one call per number.
            for (int i = 0; i < parms.Length; i++)
            {
                SetCKAbleParm(parms[i], false);
            }


            // The same array is reused and overwritten with the second block, so parms[0] = 1001
            // and parms[63] = 1064. Both ranges depend on the array length of 64, so changing that
            // size changes both blocks, and the second loop sends 64 more calls, 128 in all.
            for (int i = 0; i <= parms.Length - 1; i++)
            {
                parms[i] = i + 1001;
            }

            for (int i = 0; i < parms.Length; i++)
            {
                SetCKAbleParm(parms[i], false);
            }


            //delay参数

            sp_Twap_Delay.BackColor = AppConstantString.AppGridBackColor;
            // There are three delay spinners (delay, batch delay, end delay) for each of six
            // groups: TWAP, TWAP-add and VWAP-add, each on the buy and sell side, giving 18
            // spinners.
            sp_Twap_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_EndDelay.BackColor = AppConstantString.AppGridBackColor;

            sp_Twap_SellDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_SellDelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;

            sp_TwapAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;

            sp_TwapAdd_SellDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_SellDelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;

            sp_VwapAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_VwapAdd_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_VwapAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;

            sp_VwapAdd_SellDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_VwapAdd_SellDelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_VwapAdd_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;


            // All 18 delay spinners share Delay_EditValueChanged. An edit in any of them runs the
            // same code, with the edited spinner as sender.
            this.sp_Twap_Delay.EditValueChanged += Delay_EditValueChanged;
            this.sp_Twap_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.sp_Twap_EndDelay.EditValueChanged += Delay_EditValueChanged;
            this.sp_Twap_SellDelay.EditValueChanged += Delay_EditValueChanged;
            this.sp_Twap_SellDelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.sp_Twap_SellEndDelay.EditValueChanged += Delay_EditValueChanged;

            this.sp_TwapAdd_Delay.EditValueChanged += Delay_EditValueChanged;
            this.sp_TwapAdd_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.sp_TwapAdd_EndDelay.EditValueChanged += Delay_EditValueChanged;
            this.sp_TwapAdd_SellDelay.EditValueChanged += Delay_EditValueChanged;
            this.sp_TwapAdd_SellDelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.sp_TwapAdd_SellEndDelay.EditValueChanged += Delay_EditValueChanged;

            this.sp_VwapAdd_Delay.EditValueChanged += Delay_EditValueChanged;
            this.sp_VwapAdd_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.sp_VwapAdd_EndDelay.EditValueChanged += Delay_EditValueChanged;
            this.sp_VwapAdd_SellDelay.EditValueChanged += Delay_EditValueChanged;
            this.sp_VwapAdd_SellDelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.sp_VwapAdd_SellEndDelay.EditValueChanged += Delay_EditValueChanged;

            // Three buy-side and three sell-side price-type combos are filled from the same
            // suanfaPriceType source, so both sides offer identical choices. The ICE and
            // normal-order price-type combos are not filled here.
            InitSuanfaComboxBoxContent(cbeTwapPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);


            InitSuanfaComboxBoxContent(cbeTwapPriceType_Sell, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbVWAPPriceType_Sell, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbTwapAddPriceType_Sell, suanfaPriceType);

            // Calls the delay handler directly once, so whatever it derives from the delay
            // spinners is ready before the user edits anything. In this call sender and e are both
            // null, so any code that handler runs must not depend on them.
            Delay_EditValueChanged(null, null);

            // All six tab panes share one handler, so switching pages in any pane runs the same
            // refresh. These subscriptions come after the direct delay call.
            this.tabPane1.SelectedPageChanged += TabPane_SelectedPageChanged;
            this.tabPane2.SelectedPageChanged += TabPane_SelectedPageChanged;
            this.tabPane3.SelectedPageChanged += TabPane_SelectedPageChanged;
            this.tabPane4.SelectedPageChanged += TabPane_SelectedPageChanged;
            this.tabPane5.SelectedPageChanged += TabPane_SelectedPageChanged;
            this.tabPane6.SelectedPageChanged += TabPane_SelectedPageChanged;



            // Shown is raised the first time the form is displayed. The handler therefore runs
            // after initGui has finished and sees every colour, handler and combo content set up
            // above.
            this.Shown += BTRStrategySettingForm_Shown;

        }
        #endregion Init

        /// <summary>
        /// Ignores both sender and e, so it cannot tell which pane or page changed. It simply runs
        /// ResertShowBuyAndSellPage for every page switch in any of the six panes.
        /// </summary>
        private void TabPane_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            ResertShowBuyAndSellPage();
        }

    }
}
