  /*
   * Prepares the combined algorithm order panel in one pass. It colours the panel, editors,
   * buttons and section headings, fills the TWAP, VWAP and TWAP+ price-type lists, sets the height
   * from mSuanFaTypeFlag and subscribes the change and click handlers. The steps keep a fixed
   * order: the interval combos get their handlers before InitiInterTimeSpainEdit runs, the basket
   * editors are coloured before ResertBasketControlVisable, and SetControlShowType comes last. The
   * combo indexes and spin values chosen here are read later by the single-instrument order
   * builders when they fill S05CombOrderData.
   */
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraLayout;
  using Jallazo.BizAdapter;
  using Jallazo.BizAdapter.Mvp;
  using Jallazo.Common;
  using Jallazo.Common.Mvp;
  using Jallazo.Framework;
  using Jallazo.SharedControls;
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  namespace Jallazo.S05TPOV.separate_make
  {
      public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl,IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
      {
          /// <summary>
          /// Styles the panel, attaches event handlers, fills the price-type lists and sets the
          /// height from mSuanFaTypeFlag. Every handler here is added with +=, so a second call
          /// would subscribe each one again and make every change or click run its handler twice.
          /// Call it once per instance.
          /// </summary>
          private void InitGui()
          {
              //初始算法界面的颜色
              this.BackColor = AppConstantString.AppGridBackColor;

              // Inputs and drop-down lists throughout this method use AppGridBackColor, the same
              // colour as the panel itself.
              this.cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              //增加股东选人框TPOV
              this.cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // From this point, investor changes go to CmbInvestors_SelectedIndexChanged1. The
              // shareholder combo is coloured but gets no handler here.
              this.cmbInvestors.SelectedIndexChanged += new EventHandler(CmbInvestors_SelectedIndexChanged1);

              // Spin, time, text and radio-group editors have no popup list, so one BackColor line
              // is all each needs. The combo editors further down also set AppearanceDropDown.
              this.rdDirection.BackColor = AppConstantString.AppGridBackColor;
              this.spinVolume.BackColor = AppConstantString.AppGridBackColor;
              // spinICEMaxVolume is read as the iceberg maximum only when rg_VolumeType is at
              // index 1. Otherwise the iceberg builder copies the minimum into the maximum.
              this.spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
              // spinICEMinVolume is always the iceberg minimum, and it is also the maximum unless
              // rg_VolumeType is at index 1.
              this.spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
              // spinICEPriceTick holds either a percent or a tick count, depending on
              // cmbIceRadioType, when the iceberg order is built.
              this.spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;
              this.rg_InterTimeType.BackColor = AppConstantString.AppGridBackColor;
              this.rg_VolumeType.BackColor = AppConstantString.AppGridBackColor;
              // Colours the investor combo's edit box. The drop-down colour for the same combo was
              // set at the top of this method.
              this.cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
              this.cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

              // The shareholder combo takes the same two settings as the investor combo: the edit
              // box here and the popup list on the next line.
              this.cmbShareHolder.BackColor = AppConstantString.AppGridBackColor;
              this.cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

              // Each combo from here on takes two lines. BackColor colours the edit box and
              // Properties.AppearanceDropDown.BackColor colours the opened list. Without the
              // second line the list keeps its default background.
              this.cmbLimitPriceTypeTWAP.BackColor = AppConstantString.AppGridBackColor;
              this.cmbLimitPriceTypeTWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cmbLimitPriceTypeTWAPAdd.BackColor = AppConstantString.AppGridBackColor;
              this.cmbLimitPriceTypeTWAPAdd.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
              this.cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
              this.cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
              this.cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // cmbIceRadioType index 0 makes the iceberg builder read spinICEPriceTick as a
              // percent, so 0.5 becomes a float ratio of 1.005. Any other index sends the value as
              // a whole tick count with a ratio of 1.
              this.cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
              this.cmbIceRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              //tpov盘口选择框
              this.cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
              this.cmbTPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              //twap盘口选择框
              this.cmbTWAPOVDepth.BackColor = AppConstantString.AppGridBackColor;
              this.cmbTWAPOVDepth.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // The try-error combos decide iErrorNumber for TWAP and VWAP orders. Index 0 sends
              // -1, and any other index sends the value of spTWAPErroNum or spVWAPErroNum.
              this.cmbTwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
              this.cmbTwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cmbVwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
              this.cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // In the TWAP+ builder, index 1 of this combo sets cFinalOrder to 'a', and every
              // other index, including no selection, sets 'b'.
              this.cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;
              this.cbeTwapAddLeftVolTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // The selected index of this combo is copied unchanged into TwapAddAutoVolIndex of
              // the TWAP+ order.
              this.cbeTWAPAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
              this.cbeTWAPAddVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

              this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
              this.spinTWAPOVRatio.BackColor = AppConstantString.AppGridBackColor;
              this.spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;
              // spTWAPErroNum and spVWAPErroNum supply the counts sent when their try-error combo
              // is not at index 0. The value is truncated to an int.
              this.spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
              this.spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
              this.spinTWAPOVFreq.BackColor = AppConstantString.AppGridBackColor;

              // These are the same nine delay editors that are subscribed to
              // Delay_EditValueChanged near the end of this method.
              this.spTwapEndTimeDelay.BackColor = AppConstantString.AppGridBackColor;
              this.spVwapDelay.BackColor = AppConstantString.AppGridBackColor;
              this.spVwapDelayBatch.BackColor = AppConstantString.AppGridBackColor;
              this.spVwapEndTimeDelay.BackColor = AppConstantString.AppGridBackColor;
              this.spTwapAddDelay.BackColor = AppConstantString.AppGridBackColor;
              this.spTwapAddDelayBatch.BackColor = AppConstantString.AppGridBackColor;
              this.spTwapAddEndTimeDelay.BackColor = AppConstantString.AppGridBackColor;

              // Place and cancel buttons take the tool-button colour through Appearance.BackColor
              // and white text through ForeColor. A new button needs both lines to match the
              // others.
              this.PlaceTPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceTPOVOrderBtn.ForeColor = Color.White;

              //TWAP下单界面
              this.timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
              // timeTWAPStart and timeTWAPEnd are the two time editors that get EditValueChanged
              // handlers later in this method.
              this.timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
              // The TWAP+ builder reads timeTWAPAddStart and timeTWAPAddEnd twice: as text for the
              // start and end strings, and as DateTime for the delay shift and for
              // CalculateLeftRounds.
              this.timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
              this.timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;
              this.timeICEStart.BackColor = AppConstantString.AppGridBackColor;
              this.timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
              this.timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
              this.timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
              this.timeTWAPOVStart.BackColor = AppConstantString.AppGridBackColor;
              this.timeTWAPOVEnd.BackColor = AppConstantString.AppGridBackColor;
              this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
              this.spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
              // spanTwapDelay and spanTwapDelayBatch are two of the nine editors wired to the
              // shared delay handler below.
              this.spanTwapDelay.BackColor = AppConstantString.AppGridBackColor;
              this.spanTwapDelayBatch.BackColor = AppConstantString.AppGridBackColor;

              this.spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
              this.spinICEFreq.BackColor = AppConstantString.AppGridBackColor;
              // cbTwapAddVolumeType sets the TWAP+ priority. Index 0 gives 'a', and every other
              // index gives 'b'.
              this.cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
              this.cbTwapAddVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

              this.PlaceTWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceTWAPOrderBtn.ForeColor = Color.White;

              //冰山算法下单界面
              this.paceICEOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.paceICEOrderBtn.ForeColor = Color.White;
              this.paceICECancleOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.paceICECancleOrder.ForeColor = Color.White;

              //TWAPPLUS算法下单界面
              this.PlaceTWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceTWAPPLUSOrderBtn.ForeColor = Color.White;
              this.PlaceTWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceTWAPPLUSCancleBtn.ForeColor = Color.White;

              // The VWAP builder reads these time editors as text for start and end, and as
              // DateTime when a delay is on. It unboxes the two date editors below straight to
              // DateTime, so they need a value before a VWAP order is built.
              this.timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
              this.timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
              this.dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
              this.dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
              this.spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
              //vwap最小冰山量
              this.spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
              this.PlaceVWAPOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceVWAPOrderBtn.ForeColor = Color.White;

              //VWAP+下单
              this.timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
              this.timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
              this.dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
              this.dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
              this.spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
              this.PlaceVWAPPLUSOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceVWAPPLUSOrderBtn.ForeColor = Color.White;

              this.btn_TPOVCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.btn_TPOVCancle.ForeColor = Color.White;

              this.simpleButton2.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.simpleButton2.ForeColor = Color.White;

              this.VWAPPLUSCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.VWAPPLUSCancleBtn.ForeColor = Color.White;

              this.PlaceTWAPOVOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceTWAPOVOrderBtn.ForeColor = Color.White;

              this.PlaceTWAPCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceTWAPCancleBtn.ForeColor = Color.White;

              this.btn_Cancle3.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.btn_Cancle3.ForeColor = Color.White;

              this.PlaceTWAPAddOrderBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceTWAPAddOrderBtn.ForeColor = Color.White;

              this.PlaceTWAPAddCancleBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.PlaceTWAPAddCancleBtn.ForeColor = Color.White;

              //twap1算法界面设定的字体颜色
              this.lbl_MaxOrder.ForeColor = AppConstantString.AppGridMarketUpForeColor;
              // The maximum-order label uses the market-up text colour and lblKePing uses the
              // market-down one.
              this.lblKePing.ForeColor = AppConstantString.AppGridMarketDownForeColor;

              // The order builders use each price-type combo's selected index as a position in
              // suanfaPriceType and cast that entry to char. The order in which the list is filled
              // further down therefore decides which price type is sent.
              this.cbTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
              this.cbTwapPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
              this.cbTwapAddPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // cbVolumeType sets the TWAP priority. Index 0 gives 'a', index 1 gives 'b', and any
              // other index leaves Priority unset. It is set to index 0 later in this method.
              this.cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
              this.cbVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.txtTWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
              this.txtTWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
              this.txtTWAPAddUPPrice.BackColor = AppConstantString.AppGridBackColor;
              this.txtTWAPAddDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
              this.spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;
              this.txtTPOVUPPrice.BackColor = AppConstantString.AppGridBackColor;
              this.txtTPOVDOWNPrice.BackColor = AppConstantString.AppGridBackColor;
              this.spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
              this.cmbLimitPriceTypeTPOV.BackColor = AppConstantString.AppGridBackColor;
              this.cmbLimitPriceTypeTPOV.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.txtVWAPUPPrice.BackColor = AppConstantString.AppGridBackColor;
              this.txtVWAPDOWNPrice.BackColor = AppConstantString.AppGridBackColor;

              this.txt_TWAP_MinVol.BackColor = AppConstantString.AppGridBackColor;
              this.txt_VWAP_MinVol.BackColor = AppConstantString.AppGridBackColor;

              this.spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
              this.teTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;
              this.teTwapAddMinVol.BackColor = AppConstantString.AppGridBackColor;

              this.spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
              this.cmbLimitPriceTypeVWAP.BackColor = AppConstantString.AppGridBackColor;
              this.cmbLimitPriceTypeVWAP.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
              this.cbICEPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // cbICEVolumeType sets the iceberg SendType. Index 0 sends 1, index 1 sends 2, and
              // no selection leaves SendType untouched.
              this.cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
              this.cbICEVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
              this.cbVWAPPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
              this.cbVWAPVolumeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

              // These interval-type combos feed iInterTimeType. When one is at index 1, the
              // builder replaces the entered or delay interval with the value returned by
              // GetCalcateInterTime.
              this.cbeTwapInterTime.BackColor = AppConstantString.AppGridBackColor;
              this.cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // The interval combos of TWAP, VWAP and TWAP+ each get their own handler, attached
              // alongside their colouring.
              this.cbeTwapInterTime.SelectedIndexChanged += CbeTwapInterTime_SelectedIndexChanged;
              this.cbeVwapInterTime.BackColor = AppConstantString.AppGridBackColor;
              this.cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cbeVwapInterTime.SelectedIndexChanged += CbeVwapInterTime_SelectedIndexChanged;
              this.cbeTwapAddInterTime.BackColor = AppConstantString.AppGridBackColor;
              this.cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cbeTwapAddInterTime.SelectedIndexChanged += CbeTwapAddInterTime_SelectedIndexChanged;

              this.cbe_TWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
              this.cbe_TWAP_CheckMinVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              this.cbe_VWAP_CheckMinVol.BackColor = AppConstantString.AppGridBackColor;
              this.cbe_VWAP_CheckMinVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

              // The default buttons get only the tool-button background. Unlike the place and
              // cancel buttons, their text colour is not set here.
              this.btn_TWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.btn_VWAPDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.btn_IcebergDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              this.btn_TWAPAddDefault.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

              // Each algorithm's default button gets its own handler. The TWAP start and end
              // editors are the only time editors given change handlers in this method.
              this.btn_TWAPDefault.Click += Btn_TWAPDefault_Click;
              this.btn_VWAPDefault.Click += Btn_VWAPDefault_Click;
              this.btn_IcebergDefault.Click += Btn_IcebergDefault_Click;
              this.btn_TWAPAddDefault.Click += Btn_TWAPAddDefault_Click;
              timeTWAPStart.EditValueChanged += timeTWAPStart_EditValueChanged;
              timeTWAPEnd.EditValueChanged += timeTWAPEnd_EditValueChanged;

              // Index 0 selects the first entry of each volume-type list, so TWAP and VWAP start
              // with a volume type instead of an empty field.
              cbVolumeType.SelectedIndex = 0;
              // Because both lists start at index 0, the TWAP and VWAP builders send priority 'a'
              // until the user picks another entry.
              cbVWAPVolumeType.SelectedIndex = 0;
              // Limits the security lookup to stock assets.
              lueSecurity.Init(AppAssetType.Stock);
              
              // This is called after the three interval combos have their SelectedIndexChanged
              // handlers, so any selection it makes on those combos also runs those handlers.
              InitiInterTimeSpainEdit();
              // The TWAP, VWAP and TWAP+ price-type combos always get the same source list, chosen
              // by Global.LoginApexSys, so the three algorithms offer identical price choices.
              if (Global.LoginApexSys)
              {
                  // When Global.LoginApexSys is true, all three price-type combos are filled from
                  // apex_SuanfaPriceType.
                  InitComboxBoxContent(cbTwapPriceType, apex_SuanfaPriceType);
                  InitComboxBoxContent(cbVWAPPriceType, apex_SuanfaPriceType);
                  InitComboxBoxContent(cbTwapAddPriceType, apex_SuanfaPriceType);
              }
              else
              {
                  // Otherwise all three are filled from suanfaPriceType, the list the order
                  // builders index by the selected position.
                  InitComboxBoxContent(cbTwapPriceType, suanfaPriceType);
                  InitComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
                  InitComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);
              }
              #region 小标题的背景颜色
              // DevExpress applies Appearance.BackColor only while Options.UseBackColor is true,
              // so every heading label sets both. Dropping the flag leaves that heading in its
              // default colour.
              this.lblPOV1.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblPOV1.Appearance.Options.UseBackColor = true;
              this.lblPOV2.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblPOV2.Appearance.Options.UseBackColor = true;

              // The three TWAP headings follow the same two-line pattern. They use
              // AppLineBackColor, a different constant from the panel's AppGridBackColor.
              this.lblTwap1.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblTwap1.Appearance.Options.UseBackColor = true;
              this.lblTwap2.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblTwap2.Appearance.Options.UseBackColor = true;
              this.lblTwap3.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblTwap3.Appearance.Options.UseBackColor = true;

              // The four VWAP headings use the same colour and flag pair.
              this.lblVWAP1.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblVWAP1.Appearance.Options.UseBackColor = true;
              this.lblVWAP2.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblVWAP2.Appearance.Options.UseBackColor = true;
              this.lblVWAP3.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblVWAP3.Appearance.Options.UseBackColor = true;
              this.lblVWAP4.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblVWAP4.Appearance.Options.UseBackColor = true;

              // The four iceberg headings use the same colour and flag pair.
              this.lblICE1.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblICE1.Appearance.Options.UseBackColor = true;
              this.lblICE2.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblICE2.Appearance.Options.UseBackColor = true;
              this.lblICE3.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblICE3.Appearance.Options.UseBackColor = true;
              this.lblICE4.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblICE4.Appearance.Options.UseBackColor = true;


              // The four TWAP+ headings use the same colour and flag pair. A new heading label
              // needs both lines as well.
              this.lblTWAPAdd1.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblTWAPAdd1.Appearance.Options.UseBackColor = true;
              this.lblTWAPAdd2.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblTWAPAdd2.Appearance.Options.UseBackColor = true;
              this.lblTWAPAdd3.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblTWAPAdd3.Appearance.Options.UseBackColor = true;
              this.lblTWAPAdd4.Appearance.BackColor = AppConstantString.AppLineBackColor;
              this.lblTWAPAdd4.Appearance.Options.UseBackColor = true;
              #endregion

              // The width stays at 537 for every algorithm and only the height follows
              // mSuanFaTypeFlag. Flags 3 and 4 share 905, and flags 2 and 5 share 850. A value
              // outside 0 to 6 matches no branch and leaves the size as it was before this call.
              if (mSuanFaTypeFlag == 0)
              {
                  // Flag 0 gives the shortest panel, 700 pixels high.
                  this.Size = new Size(537, 700);
              }
              else if (mSuanFaTypeFlag == 1)
              {
                  // Flag 1 gives 800.
                  this.Size = new Size(537, 800);
              }
              else if (mSuanFaTypeFlag == 2)
              {
                  this.Size = new Size(537, 850);
              }
              else if (mSuanFaTypeFlag == 3)
              {
                  this.Size = new Size(537, 905);
              }
              else if (mSuanFaTypeFlag == 4)
              {
                  this.Size = new Size(537, 905);
              }
              else if (mSuanFaTypeFlag == 5)
              {
                  this.Size = new Size(537, 850);
              }else if (mSuanFaTypeFlag == 6)
              {
                  // Flag 6 gives 900, five pixels less than flags 3 and 4.
                  this.Size = new Size(537, 900);
              }


              //篮子

              this.cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
              // The basket editors are coloured here, before ResertBasketControlVisable runs
              // further down.
              this.cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


              // The basket volume spin needs only BackColor. The basket list is a combo, so it
              // also sets its drop-down colour.
              this.seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
              this.cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
              this.cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

              this.seRadio.BackColor = AppConstantString.AppGridBackColor;
              // btnManage gets only the tool-button background, and its text colour is left
              // unchanged.
              this.btnManage.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
              // MouseClick, unlike Click, is raised only by the mouse. Pressing Enter or Space on
              // the focused button does not reach this handler.
              this.btnManage.MouseClick += new MouseEventHandler(BtnManage_MouseClick);
              // All nine delay spin editors of TWAP, VWAP and TWAP+ share one handler. Anything
              // that has to differ between them must be worked out from the sender.
              this.spanTwapDelay.EditValueChanged += Delay_EditValueChanged;
              // Each algorithm adds three editors in the same order: delay, batch delay, then
              // end-time delay.
              this.spanTwapDelayBatch.EditValueChanged += Delay_EditValueChanged;
              this.spTwapEndTimeDelay.EditValueChanged += Delay_EditValueChanged;

              this.spVwapDelay.EditValueChanged += Delay_EditValueChanged;
              this.spVwapDelayBatch.EditValueChanged += Delay_EditValueChanged;
              this.spVwapEndTimeDelay.EditValueChanged += Delay_EditValueChanged;

              this.spTwapAddDelay.EditValueChanged += Delay_EditValueChanged;
              this.spTwapAddDelayBatch.EditValueChanged += Delay_EditValueChanged;
              this.spTwapAddEndTimeDelay.EditValueChanged += Delay_EditValueChanged;

              // Resets basket control visibility once the basket editors are coloured, and before
              // the node combo and SetControlShowType are set up.
              this.ResertBasketControlVisable();

              this.cbeNode.BackColor = AppConstantString.AppGridBackColor;
              this.cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
              // Node selection changes go to CbeNode_SelectedIndexChanged. This is the last
              // handler attached before SetControlShowType runs.
              this.cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;

              // Runs last, after sizing, the handlers and the basket visibility reset, so whatever
              // it shows or hides is not overwritten by an earlier step in this method.
              SetControlShowType();
          }
      }
  }
