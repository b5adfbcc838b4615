/*
 * Gives the S07 combination-strategy entry control its visual setup and event wiring. It is one
 * part of a partial class; the other parts hold the controls and the handlers attached here. The
 * single method, InitGui, steps through the strategy panels: the TWAP family, VWAP, the POV
 * variants, NTWAP, ICE, basket and platform node. Input editors get the shared grid background,
 * and action buttons get the tool-button fill with white text. Along the way it attaches change
 * and click handlers, sets starting selections, fills the price-type drop-downs from
 * suanfaPriceType and initializes the security lookup for bonds. Last, it resets basket visibility
 * and calls SetControlShowType.
 */
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.S07.separate_make
{
    /// <summary>
    /// S07组合策略录入
    /// </summary>
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, Common.Mvp.IS07CreditEditView<S07CreditPresenter>, Common.Mvp.IView<S07CreditPresenter>, Common.Mvp.IViewDisposeGuiDataSource, Common.Mvp.ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>, Common.Mvp.IView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// 初始化界面控件属性
        /// </summary>
        private void InitGui()
        {
            // Paints the control's own surface first, so any area not covered by an editor matches
            // the background the editors below receive. Every color comes from AppConstantString,
            // so a change there reaches the whole form.
            this.BackColor = AppConstantString.AppGridBackColor;

            // Input editors take AppGridBackColor on their own BackColor. A radio group has only
            // that one surface to paint.
            rg_CreditSellLX.BackColor = AppConstantString.AppGridBackColor;
            //投资者类型
            cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            // Drop-down editors need two assignments. BackColor covers the edit box and
            // Properties.AppearanceDropDown.BackColor covers the popup list, so setting only the
            // first leaves the open list in the skin's default color.
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            //股东号
            cmbShareHolder.BackColor = AppConstantString.AppGridBackColor;
            cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            //ICE波动值类型
            cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            rdDirection.BackColor = AppConstantString.AppGridBackColor;
            // Spin editors have no popup list, so one BackColor assignment is enough. The same
            // holds for the time, date and text editors further down.
            spinVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;
            rg_InterTimeType.BackColor = AppConstantString.AppGridBackColor;

            spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;

            // The nine delay spins cover start delay, batch delay and end delay for each of TWAP,
            // TWAP add-on and VWAP. They are colored here and later wired, in the 投顾院研制 region, to
            // one shared handler.
            sp_Twap_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_EndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_Vwap_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_Vwap_DelayBatch.BackColor = AppConstantString.AppGridBackColor;
            sp_Vwap_EndDelay.BackColor = AppConstantString.AppGridBackColor;

            rg_VolumeType.BackColor = AppConstantString.AppGridBackColor;
            cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            cmbTPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTWAPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            cmbTWAPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVVARatio.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            //采集频率
            spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVVAFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            //显示披露数量
            spinNTWAPreq.BackColor = AppConstantString.AppGridBackColor;


            //RPOV
            PlaceTPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Action buttons follow a different scheme from inputs. The fill comes from
            // AppSkToolButtonBackColor through Appearance.BackColor, and ForeColor is set to white
            // to stay readable on that fill; a new action button needs both assignments.
            PlaceTPOVOrderBtn.ForeColor = System.Drawing.Color.White;
            //VWAPOV
            PlaceTPOVVAOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTPOVVAOrderBtn.ForeColor = System.Drawing.Color.White;

            //时间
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
            //释放频率
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            //TWAPV
            PlaceTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOrderBtn.ForeColor = System.Drawing.Color.White;
            //TWAP加强
            PlaceTWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPPLUSOrderBtn.ForeColor = System.Drawing.Color.White;
            //TWAP加强撤单退出
            PlaceTWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPPLUSCancleBtn.ForeColor = System.Drawing.Color.White;

            //时间
            timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            //释放频率
            spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            //VWAP
            PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPOrderBtn.ForeColor = System.Drawing.Color.White;
            //VWAP加强
            timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
            //释放频率
            spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;

            //VWAP加强
            PlaceVWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceVWAPPLUSOrderBtn.ForeColor = System.Drawing.Color.White;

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
            // This handler is attached before InitiInterTimeSpainEdit runs further down. If that
            // call changes this combo's selection, CbeTwapInterTime_SelectedIndexChanged already
            // runs then. The VWAP and TWAP add-on inter-time combos below follow the same order.
            cbeTwapInterTime.SelectedIndexChanged += CbeTwapInterTime_SelectedIndexChanged;

            cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeVwapInterTime.SelectedIndexChanged += CbeVwapInterTime_SelectedIndexChanged;

            cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.SelectedIndexChanged += CbeTwapAddInterTime_SelectedIndexChanged;

            //RPOV
            btn_TPOVCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVCancle.ForeColor = System.Drawing.Color.White;
            //RPOV
            btn_TPOVVACancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_TPOVVACancle.ForeColor = System.Drawing.Color.White;
            //TWAP退出撤单
            btn_CancleTWAP.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_CancleTWAP.ForeColor = System.Drawing.Color.White;
            //TWAPOV
            PlaceTWAPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPOVOrderBtn.ForeColor = System.Drawing.Color.White;
            //TWAP加挂
            PlaceTWAPAddOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddOrderBtn.ForeColor = System.Drawing.Color.White;
            //TWAP撤单退出
            PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPCancleBtn.ForeColor = System.Drawing.Color.White;
            //TWAP加挂撤单退出
            PlaceTWAPAddCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceTWAPAddCancleBtn.ForeColor = System.Drawing.Color.White;
            //NTWAP
            PlaceNTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            PlaceNTWAPOrderBtn.ForeColor = System.Drawing.Color.White;
            //NTWAP撤单
            simpleButton2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            simpleButton2.ForeColor = System.Drawing.Color.White;
            //VWAP
            btn_Cancle3.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Cancle3.ForeColor = System.Drawing.Color.White;
            //VWAP加强
            vwapPlusCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            vwapPlusCancleBtn.ForeColor = System.Drawing.Color.White;

            //组合订单单笔最大委托数
            lbl_MaxOrder.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            // The single-order maximum label uses the market-up color and lblKePing uses the
            // market-down color, so the two figures read apart from each other and from the grid
            // text.
            lblKePing.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            //ICE
            //1、时间
            timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
            //2、释放频率
            spinICEFreq.BackColor = AppConstantString.AppGridBackColor;
            //3.委托价格类型
            cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            //4.委托数量类型
            cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            //5.最小可见数量
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;


            //ICE冰山委托
            paceICEOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Both iceberg buttons, place and cancel, get the same tool-button fill and white text
            // as the other action buttons.
            paceICEOrderBtn.ForeColor = System.Drawing.Color.White;
            paceICECancleOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            paceICECancleOrder.ForeColor = System.Drawing.Color.White;


            cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            //限价
            txtTPOVUPPrice.BackColor = AppConstantString.AppGridBackColor;
            // Each strategy's limit-price group is painted as a set: upper price, lower price,
            // ratio spin and limit-price type combo. The TPOV, VWAP, TWAP and TWAP add-on groups
            // each use their own editors, so their values stay separate.
            txtTPOVDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTPOV.BackColor = AppConstantString.AppGridBackColor;

            //限价
            txtVWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtVWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeVWAP.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeVWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            //限价
            txtTWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTWAP.BackColor = AppConstantString.AppGridBackColor;

            //限价
            txtTWAPAddUPPrice.BackColor = AppConstantString.AppGridBackColor;
            txtTWAPAddDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
            spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
            cmbLimitPriceTypeTWAPAdd.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;
            cbeTWAPAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
            teTwapAddMinVol.BackColor = AppConstantString.AppGridBackColor;
            teTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;

            //TWAP默认
            btn_TWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            //VWAP默认
            btn_VWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            //ICE默认
            btn_IcebergDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            //TWAP加挂默认
            btn_TWAPAddDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            // Each of the four default buttons gets its own click handler, one per panel: TWAP,
            // VWAP, iceberg and TWAP add-on. These are += subscriptions, so InitGui must run only
            // once per control instance. A second call would attach every handler again, and each
            // click would then run it twice.
            btn_TWAPDefault.Click += Btn_TWAPDefault_Click;
            btn_VWAPDefault.Click += Btn_VWAPDefault_Click;
            btn_IcebergDefault.Click += Btn_IcebergDefault_Click;
            btn_TWAPAddDefault.Click += Btn_TWAPAddDefault_Click;

            // SpinVolume_ValueChanged is attached to the order volume spin. From this point on it
            // runs for every change, whether made by the user or by code.
            spinVolume.ValueChanged += SpinVolume_ValueChanged;

            cmb_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cmb_TWAP_CheckMinVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            txt_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            // Each check-min-volume combo pairs with a text box for the same strategy. No starting
            // index is set on either combo in this method, so their handlers run only once the
            // selection is changed later.
            cmb_TWAP_CheckMinVol.SelectedIndexChanged += Cmb_TWAP_CheckMinVol_SelectedIndexChanged;

            cmb_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cmb_VWAP_CheckMinVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            txt_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
            cmb_VWAP_CheckMinVol.SelectedIndexChanged += Cmb_VWAP_CheckMinVol_SelectedIndexChanged;

            //默认选择数量
            cbVolumeType.SelectedIndex = 0;
            // Starting selections come after all coloring and after the handlers above are
            // attached. Index 0 picks the first entry of each volume-type list. No handler for
            // either volume-type combo is attached in this method.
            cbVWAPVolumeType.SelectedIndex = 0;

            // The iceberg price-type combo starts on its second entry (index 1), and its
            // volume-type combo starts on its first entry (index 0).
            cbICEPriceType.SelectedIndex = 1;
            cbICEVolumeType.SelectedIndex = 0;

            // Initializes the security lookup with AppAssetType.Bond as its asset type.
            lueSecurity.Init(AppAssetType.Bond);

            //间隔时间
            InitiInterTimeSpainEdit();
            // InitiInterTimeSpainEdit runs first. Then the TWAP, VWAP and TWAP add-on price-type
            // combos are filled from the same suanfaPriceType source, so the three panels offer
            // the same price-type choices.
            InitComboxBoxContent(cbTwapPriceType, suanfaPriceType);
            InitComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
            InitComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);

            #region 篮子
            // The basket region colors the policy and basket combos (box and list) and the volume
            // and ratio spins, then attaches BtnManage_MouseClick to the manage button.
            // MouseClick, unlike Click, is raised only by the mouse, so pressing the button from
            // the keyboard does not reach this handler.
            cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
            cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            seRadio.BackColor = AppConstantString.AppGridBackColor;
            btnManage.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnManage.MouseClick += BtnManage_MouseClick;
            #endregion

            #region 投顾院研制
            // All nine delay spins share Delay_EditValueChanged, so whatever it does applies
            // equally to the TWAP, TWAP add-on and VWAP delays. A new delay editor must be added
            // to this list to get the same handling.
            sp_Twap_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_Twap_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            sp_Twap_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_Vwap_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_Vwap_DelayBatch.EditValueChanged += Delay_EditValueChanged;
            sp_Vwap_EndDelay.EditValueChanged += Delay_EditValueChanged;
            #endregion

            #region 平台节点
            // ResertBasketControlVisable runs after the basket controls above have been colored
            // and wired, and before the node combo is handled.
            this.ResertBasketControlVisable();//初始化篮子


            cbeNode.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // The node combo's handler is attached before SetControlShowType runs. Any node
            // selection made during that call therefore already reaches
            // CbeNode_SelectedIndexChanged.
            cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;
            // SetControlShowType comes last, after every editor has been colored, wired and given
            // its starting selection. It therefore acts on the finished set of controls.
            SetControlShowType();
            #endregion
        }
    }
}
