/*
 * Applies the shared color scheme to the order-settings control's editors, buttons and divider
 * labels, and attaches their event handlers, all inside InitGui. Editors and their drop-down lists
 * get AppGridBackColor, action buttons get AppSkToolButtonBackColor, and divider labels get
 * AppLineBackColor. The method also fills the price-type combos, sets the control's height from
 * mSuanFaTypeFlag and finishes by calling ResertBasketControlVisable. Every handler is added with
 * +=, so each call to InitGui subscribes every handler once more, and after two calls each one
 * fires twice per event.
 */
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Framework.Comet;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common;
using Jallazo.BizAdapter;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using Jallazo.Framework;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Reads mSuanFaTypeFlag when it runs, so that field must already hold the wanted value
        /// before this call, or the size chosen below will not match it.
        /// </summary>
        private void InitGui()
        {
            // The control's own background is set first, and each editor then gets the same color
            // set directly on it.
            BackColor = AppConstantString.AppGridBackColor;
            // A combo's popup list is styled through Properties.AppearanceDropDown, apart from the
            // edit box, so setting only BackColor would leave the opened list in its default look.
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            rdDirection.BackColor = AppConstantString.AppGridBackColor;
            spinVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;

            // The two radio groups get the same background as the other inputs, so they blend into
            // the grid color.
            rg_InterTimeType.BackColor = AppConstantString.AppGridBackColor;
            rg_VolumeType.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Each combo below follows the same pair: the edit box color, then the popup list
            // color.
            cmbLimitPriceTypeTWAP.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTWAPAdd.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTWAPAdd.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            cmbTPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbTWAPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            cmbTWAPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            cmbTwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbVwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // The cbe-prefixed TWAP add combos follow the same two-step styling as the
            // cmb-prefixed ones above.
            cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddLeftVolTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeTWAPAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbeTWAPAddVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Spin edits have no popup list, so only their own BackColor is set.
            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            spTwapEndTimeDelay.BackColor = AppConstantString.AppGridBackColor;
            spVwapDelay.BackColor = AppConstantString.AppGridBackColor;
            spVwapDelayBatch.BackColor = AppConstantString.AppGridBackColor;
            spVwapEndTimeDelay.BackColor = AppConstantString.AppGridBackColor;
            spTwapAddDelay.BackColor = AppConstantString.AppGridBackColor;
            spTwapAddDelayBatch.BackColor = AppConstantString.AppGridBackColor;
            spTwapAddEndTimeDelay.BackColor = AppConstantString.AppGridBackColor;

            // Action buttons are colored through Appearance.BackColor and given white text; the
            // same two lines repeat for every order and cancel button below.
            PlaceTPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTPOVOrderBtn.ForeColor = Color.White;

            // The start and end time editors for each strategy share the grid color; only the TWAP
            // pair also gets change handlers further down.
            timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;
            timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPOVStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPOVEnd.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
            spanTwapDelay.BackColor = AppConstantString.AppGridBackColor;
            spanTwapDelayBatch.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            spinICEFreq.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            PlaceTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOrderBtn.ForeColor = Color.White;
            paceICEOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            paceICEOrderBtn.ForeColor = Color.White;
            paceICECancleOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            paceICECancleOrder.ForeColor = Color.White;
            PlaceTWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPPLUSOrderBtn.ForeColor = Color.White;
            PlaceTWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPPLUSCancleBtn.ForeColor = Color.White;

            // VWAP and VWAP plus have date editors as well as time editors, and both kinds are
            // styled here.
            timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;

            PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPOrderBtn.ForeColor = Color.White;

            timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;

            PlaceVWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPPLUSOrderBtn.ForeColor = Color.White;
            btn_TPOVCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVCancle.ForeColor = Color.White;
            // Button styling continues with the same color and white text pair.
            simpleButton2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            simpleButton2.ForeColor = Color.White;
            VWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            VWAPPLUSCancleBtn.ForeColor = Color.White;
            PlaceTWAPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOVOrderBtn.ForeColor = Color.White;
            PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPCancleBtn.ForeColor = Color.White;
            btn_Cancle3.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Cancle3.ForeColor = Color.White;
            PlaceTWAPAddOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddOrderBtn.ForeColor = Color.White;
            PlaceTWAPAddCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddCancleBtn.ForeColor = Color.White;

            // These two labels use the market up and market down foreground colors, so they are
            // drawn in contrasting colors.
            lbl_MaxOrder.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            lblKePing.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            // The price-type and volume-type combos below get both the edit box color and the
            // popup color.
            cbTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Plain text and spin editors for upper and lower prices, ratios and minimum or
            // maximum volumes only need BackColor.
            txtTWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPAddUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPAddDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            txtTPOVUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTPOVDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTPOV.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTPOV.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            txtVWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtVWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            txt_TWAP_MinVol.BackColor = AppConstantString.AppGridBackColor;
            txt_VWAP_MinVol.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
            teTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;
            teTwapAddMinVol.BackColor = AppConstantString.AppGridBackColor;
            spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeVWAP.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeVWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Each interval combo is subscribed once it has been styled, so any later change to
            // its SelectedIndex, whether made by the user or in code, reaches its handler.
            cbeTwapInterTime.SelectedIndexChanged += CbeTwapInterTime_SelectedIndexChanged;
            cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.SelectedIndexChanged += CbeVwapInterTime_SelectedIndexChanged;
            cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.SelectedIndexChanged += CbeTwapAddInterTime_SelectedIndexChanged;

            // The check-min-volume combos for TWAP and VWAP use the same two-step styling as the
            // other combos.
            cbe_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cbe_TWAP_CheckMinVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbe_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cbe_VWAP_CheckMinVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // The four default buttons get the tool-button background but no ForeColor change,
            // unlike the order buttons, so their text keeps its existing color.
            btn_TWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_VWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_IcebergDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TWAPAddDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // One click handler per strategy's default button, covering TWAP, VWAP, iceberg and
            // TWAP add.
            btn_TWAPDefault.Click += Btn_TWAPDefault_Click;
            btn_VWAPDefault.Click += Btn_VWAPDefault_Click;
            btn_IcebergDefault.Click += Btn_IcebergDefault_Click;
            btn_TWAPAddDefault.Click += Btn_TWAPAddDefault_Click;

            // Only the TWAP start and end times get change handlers in this method; the other
            // start and end editors are styled but not subscribed here.
            timeTWAPStart.EditValueChanged += timeTWAPStart_EditValueChanged;
            timeTWAPEnd.EditValueChanged += timeTWAPEnd_EditValueChanged;

            // Index 0 selects the first entry, so these two volume-type combos start with a
            // selection instead of none.
            cbVolumeType.SelectedIndex = 0;
            cbVWAPVolumeType.SelectedIndex = 0;

            // The security lookup is initialized with the stock asset type.
            lueSecurity.Init(AppAssetType.AAT_Stock);

            // Runs after the interval-combo subscriptions above, so any selection it sets on those
            // combos reaches their handlers.
            InitiInterTimeSpainEdit();

            // The three price-type combos for TWAP, VWAP and TWAP add are filled from the same
            // suanfaPriceType list, so they offer the same choices; cbICEPriceType is styled above
            // but not filled here.
            InitComboxBoxContent(cbTwapPriceType, suanfaPriceType);
            InitComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
            InitComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);

            //线条颜色处理

            lblPOV1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            // UseBackColor is turned on explicitly so the label paints with the BackColor given on
            // the line above instead of the skin's color, which lets these labels act as colored
            // divider lines.
            lblPOV1.Appearance.Options.UseBackColor = true;
            lblPOV2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblPOV2.Appearance.Options.UseBackColor = true;

            // The same color and UseBackColor pair repeats for the TWAP, VWAP, iceberg and TWAP
            // add divider labels.
            lblTwap1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblTwap1.Appearance.Options.UseBackColor = true;
            lblTwap2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblTwap2.Appearance.Options.UseBackColor = true;
            lblTwap3.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblTwap3.Appearance.Options.UseBackColor = true;

            lblVWAP1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblVWAP1.Appearance.Options.UseBackColor = true;
            lblVWAP2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblVWAP2.Appearance.Options.UseBackColor = true;
            lblVWAP3.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblVWAP3.Appearance.Options.UseBackColor = true;
            lblVWAP4.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblVWAP4.Appearance.Options.UseBackColor = true;

            lblICE1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblICE1.Appearance.Options.UseBackColor = true;
            lblICE2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblICE2.Appearance.Options.UseBackColor = true;
            lblICE3.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblICE3.Appearance.Options.UseBackColor = true;
            lblICE4.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblICE4.Appearance.Options.UseBackColor = true;

            lblTWAPAdd1.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblTWAPAdd1.Appearance.Options.UseBackColor = true;
            lblTWAPAdd2.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblTWAPAdd2.Appearance.Options.UseBackColor = true;
            lblTWAPAdd3.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblTWAPAdd3.Appearance.Options.UseBackColor = true;
            lblTWAPAdd4.Appearance.BackColor = AppConstantString.AppLineBackColor;
            lblTWAPAdd4.Appearance.Options.UseBackColor = true;

            //增加设置界面的大小展示
            if (mSuanFaTypeFlag == 0)
            {
                // Width stays 537 for every flag, and only the height changes: 0 gives 700, 1
                // gives 800, 2 and 5 give 850, 3 and 4 give 905, and 6 gives 900. A value outside
                // 0 to 6, including a negative one, matches no branch and leaves Size unchanged.
                this.Size = new Size(537, 700);
            }
            else if (mSuanFaTypeFlag == 1)
            {
                // For example, with mSuanFaTypeFlag equal to 1 only this branch runs, and the
                // control becomes 537 by 800.
                this.Size = new Size(537, 800);
            }
            else if (mSuanFaTypeFlag == 2)
            {
                this.Size = new Size(537, 850);
            }
            else if (mSuanFaTypeFlag == 3)
            {
                // Flags 3 and 4 share the tallest height, 905.
                this.Size = new Size(537, 905);
            }
            else if (mSuanFaTypeFlag == 4)
            {
                this.Size = new Size(537, 905);
            }
            else if (mSuanFaTypeFlag == 5)
            {
                // Flag 5 gets the same height as flag 2, 850.
                this.Size = new Size(537, 850);
            }
            else if (mSuanFaTypeFlag == 6)
            {
                // Flag 6 is the last value handled; flag 7 or higher falls through all branches.
                this.Size = new Size(537, 900);
            }

            //篮子订单参数设置
            cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // The basket volume and ratio spin edits only need BackColor, while the two basket
            // combos also style their popups.
            seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
            cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            seRadio.BackColor = AppConstantString.AppGridBackColor;
            // The manage button gets the tool-button background but, like the default buttons,
            // keeps its text color.
            btnManage.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;


            // MouseClick, unlike Click, is raised only by a mouse click, so activating btnManage
            // from the keyboard does not reach this handler.
            btnManage.MouseClick += BtnManage_MouseClick;

            #region
            // All nine delay spin edits, three each for TWAP, VWAP and TWAP add, share
            // Delay_EditValueChanged; the handler receives the edited control as sender and is the
            // single place that reacts to any delay change.
            this.spanTwapDelay.EditValueChanged += Delay_EditValueChanged;
            this.spanTwapDelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.spTwapEndTimeDelay.EditValueChanged += Delay_EditValueChanged;
            this.spVwapDelay.EditValueChanged += Delay_EditValueChanged;
            this.spVwapDelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.spVwapEndTimeDelay.EditValueChanged += Delay_EditValueChanged;
            this.spTwapAddDelay.EditValueChanged += Delay_EditValueChanged;
            this.spTwapAddDelayBatch.EditValueChanged += Delay_EditValueChanged;
            this.spTwapAddEndTimeDelay.EditValueChanged += Delay_EditValueChanged;
            #endregion

            // Called last, after the size is set and the basket editors are styled, so nothing
            // later in this method overrides the visibility it applies.
            ResertBasketControlVisable();
        }
    }
}
