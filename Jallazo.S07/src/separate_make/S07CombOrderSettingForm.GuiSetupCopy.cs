/*
 * Prepares the order settings panel once, before use: it paints every editor, drop-down list,
 * label and button with the shared colors from AppConstantString, and attaches the change and
 * click handlers that drive the rest of the form. After that it picks starting items in the volume
 * and iceberg combo boxes, sets the security lookup to equities, and fills the interval editors
 * and the three price-type lists. Handlers are added with +=, so calling this method a second time
 * on the same instance would attach each handler twice and run it twice per event. It ends by
 * calling ResertBasketControlVisable, after every control has its colors and handlers.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Google.Protobuf;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Misc;
using Jallazo.Common.Msg;
using Jallazo.Common.Mvp;
using Jallazo.Common.Protobuf;
using Jallazo.SharedControls;

#endregion

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>,
        ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        ///     初始化界面
        /// </summary>
        private void InitGui()
        {
            // The control's own background takes the application background color, while the
            // editors below take the grid background color, so input fields stand out from the
            // panel behind them.
            BackColor = AppConstantString.AppBackColor;
            rg_CreditSellLX.BackColor = AppConstantString.AppGridBackColor;
            // In DevExpress editors, Properties.AppearanceDropDown colors only the pop-up list,
            // not the edit box. Both have to be set for a combo box to match the theme; the edit
            // box of cmbInvestors gets its color further down.
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Only the pop-up list of cmbShareHolder is colored in this method; its edit box keeps
            // whatever color it had before.
            cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // The combo boxes that follow get both the edit box color and the pop-up list color,
            // one pair of lines per control.
            cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Radio groups, spin editors and the delay editors are plain input controls, so the
            // grid background color is enough for them.
            rdDirection.BackColor = AppConstantString.AppGridBackColor;
            spinVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;
            rg_InterTimeType.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_EndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_Vwap_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_Vwap_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_Vwap_EndDelay.BackColor = AppConstantString.AppGridBackColor;
            // cmbInvestors gets its edit box color here, which completes the pop-up coloring set
            // above.
            rg_VolumeType.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            cmbTPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTWAPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            cmbTWAPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ////TWAP遇错继续下单
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // These two combo boxes get the same coloring as the others, edit box and pop-up list.
            cmbVwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // The ratio and frequency spin editors for each order type are colored as a group.
            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVVARatio.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;

            spinTPOVVAFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPOVFreq.BackColor = AppConstantString.AppGridBackColor;

            spinNTWAPreq.BackColor = AppConstantString.AppGridBackColor;
            // DevExpress SimpleButton takes its fill from Appearance.BackColor, not from
            // BackColor. Each action button therefore sets Appearance.BackColor to the tool button
            // color and ForeColor to white, so the caption shows on the darker fill.
            PlaceTPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTPOVOrderBtn.ForeColor = Color.White;
            PlaceTPOVVAOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTPOVVAOrderBtn.ForeColor = Color.White;

            // Start and end time editors come in pairs, one pair per order type, and each pair
            // gets the same background color.
            timeNTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeNTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPOVStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPOVEnd.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;

            spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            PlaceTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOrderBtn.ForeColor = Color.White;
            PlaceTWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPPLUSOrderBtn.ForeColor = Color.White;
            PlaceTWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPPLUSCancleBtn.ForeColor = Color.White;
            timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            // The VWAP and VWAP plus settings carry date editors as well as time editors, and both
            // kinds are colored the same way.
            dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPOrderBtn.ForeColor = Color.White;
            timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            PlaceVWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPPLUSOrderBtn.ForeColor = Color.White;

            // Price-type and volume-type combo boxes need both the edit box and the pop-up list
            // colored. Their contents are set later by InitComboxBoxContent and by the
            // SelectedIndex lines.
            cbTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // The handler is attached right after the control is colored. Any change of selection
            // from here on reaches it, including changes made by later steps of this method such
            // as InitiInterTimeSpainEdit.
            cbeTwapInterTime.SelectedIndexChanged += CbeTwapInterTime_SelectedIndexChanged;
            cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // The VWAP interval combo box gets its own handler, so its changes do not go through
            // the TWAP handler.
            cbeVwapInterTime.SelectedIndexChanged += CbeVwapInterTime_SelectedIndexChanged;
            cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.SelectedIndexChanged += CbeTwapAddInterTime_SelectedIndexChanged;

            // Cancel buttons use the same fill and white caption as the place-order buttons.
            btn_TPOVCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVCancle.ForeColor = Color.White;
            btn_TPOVVACancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVVACancle.ForeColor = Color.White;
            btn_CancleTWAP.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_CancleTWAP.ForeColor = Color.White;
            PlaceTWAPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOVOrderBtn.ForeColor = Color.White;
            PlaceTWAPAddOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddOrderBtn.ForeColor = Color.White;
            PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPCancleBtn.ForeColor = Color.White;
            PlaceTWAPAddCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddCancleBtn.ForeColor = Color.White;
            PlaceNTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceNTWAPOrderBtn.ForeColor = Color.White;
            simpleButton2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            simpleButton2.ForeColor = Color.White;
            btn_Cancle3.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Cancle3.ForeColor = Color.White;
            vwapPlusCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            vwapPlusCancleBtn.ForeColor = Color.White;
            // The two labels use the market up and market down text colors rather than a
            // background color, so their values read in the same colors as the market grids.
            lbl_MaxOrder.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            lblKePing.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            // The iceberg editors are colored like the other order types; spinICEMinVolume was
            // already colored above and is set again here with the same value.
            timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
            spinICEFreq.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            paceICEOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            paceICEOrderBtn.ForeColor = Color.White;
            paceICECancleOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            paceICECancleOrder.ForeColor = Color.White;
            cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Upper price, lower price, ratio and limit-price-type editors repeat for the TPOV,
            // VWAP, TWAP and TWAP add settings. Only the VWAP limit-price combo box gets its
            // pop-up list colored here.
            txtTPOVUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTPOVDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTPOV.BackColor = AppConstantString.AppGridBackColor;
            txtVWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtVWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeVWAP.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeVWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTWAP.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPAddUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPAddDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTWAPAdd.BackColor = AppConstantString.AppGridBackColor;

            // These four editors hold the leftover-volume trade type, the volume type and the
            // minimum and maximum volume for TWAP add.
            cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;
            cbeTWAPAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            teTwapAddMinVol.BackColor = AppConstantString.AppGridBackColor;
            teTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;

            // The four default buttons get only the tool button fill; their ForeColor is not
            // changed here, unlike the place and cancel buttons.
            btn_TWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_VWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_IcebergDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TWAPAddDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Each default button has its own click handler, so one order type can be reset
            // without touching the others.
            btn_TWAPDefault.Click += Btn_TWAPDefault_Click;
            btn_VWAPDefault.Click += Btn_VWAPDefault_Click;
            btn_IcebergDefault.Click += Btn_IcebergDefault_Click;
            btn_TWAPAddDefault.Click += Btn_TWAPAddDefault_Click;
            // spinVolume raises ValueChanged for every change of value, including changes made in
            // code, so the handler runs whenever any code sets the volume.
            spinVolume.ValueChanged += SpinVolume_ValueChanged;

            cmb_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cmb_TWAP_CheckMinVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            txt_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            // The TWAP and VWAP minimum-volume checks each pair a combo box with a text editor. A
            // handler watches each combo box, and the text editor is only colored here.
            cmb_TWAP_CheckMinVol.SelectedIndexChanged += Cmb_TWAP_CheckMinVol_SelectedIndexChanged;
            cmb_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cmb_VWAP_CheckMinVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            txt_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cmb_VWAP_CheckMinVol.SelectedIndexChanged += Cmb_VWAP_CheckMinVol_SelectedIndexChanged;

            // These indexes assume the combo boxes already hold items when this runs. Index 0
            // picks the first entry for both volume types and for the iceberg volume type, while
            // the iceberg price type starts on its second entry, index 1.
            cbVolumeType.SelectedIndex = 0;
            cbVWAPVolumeType.SelectedIndex = 0;
            cbICEPriceType.SelectedIndex = 1;
            cbICEVolumeType.SelectedIndex = 0;

            // The security lookup is initialized with the equity asset type before any interval or
            // price setup that follows.
            lueSecurity.Init(AppAssetType.Equity);
            // This runs after the interval combo box handlers are attached, so any selection it
            // sets on those combo boxes also reaches CbeTwapInterTime_SelectedIndexChanged,
            // CbeVwapInterTime_SelectedIndexChanged or CbeTwapAddInterTime_SelectedIndexChanged.
            InitiInterTimeSpainEdit();
            // The TWAP, VWAP and TWAP add price-type combo boxes are all filled from the same
            // suanfaPriceType source, so a change to that source shows up in all three lists.
            InitComboxBoxContent(cbTwapPriceType, suanfaPriceType);
            InitComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
            InitComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);
            // The basket editors are colored here, before ResertBasketControlVisable runs at the
            // end.
            cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
            cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            seRadio.BackColor = AppConstantString.AppGridBackColor;
            btnManage.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // MouseClick fires only for mouse clicks, unlike Click, so activating btnManage with
            // the keyboard (Enter or Space) does not reach BtnManage_MouseClick.
            btnManage.MouseClick += BtnManage_MouseClick;
            // Nine delay editors share one handler: Delay, DelayBatch and EndDelay for each of
            // TWAP, TWAP add and VWAP. Any per-editor logic in Delay_EditValueChanged has to tell
            // them apart by the sender argument.
            sp_Twap_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_Twap_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            sp_Twap_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_Vwap_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_Vwap_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            sp_Vwap_EndDelay.EditValueChanged += Delay_EditValueChanged;
            // This comes last, so its changes to the basket controls are not overwritten by any
            // later step in this method.
            ResertBasketControlVisable();
        }
    }
}
