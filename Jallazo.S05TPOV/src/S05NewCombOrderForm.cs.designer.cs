namespace Jallazo.S05TPOV
{
public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, Jallazo.Common.Mvp.IS05EditView<Jallazo.BizAdapter.Mvp.S05Presenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.S05Presenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource, Jallazo.Common.Mvp.IStockMaxOrderQueryView<Jallazo.BizAdapter.Mvp.StockMaxOrderQueryPresenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.StockMaxOrderQueryPresenter>
{
	private void InitGui()
	{
		Jallazo.Framework.XtraGridHelper.InitAppFormGUI(this);
		foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewGBasketItem.Columns)
		{
			column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		}
		Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(gridViewGBasketItem);
		foreach (DevExpress.XtraGrid.Columns.GridColumn column2 in gr_User.Columns)
		{
			column2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			column2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		}
		Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(gr_User);
		cmb_allBasket.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmb_allBasket.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		rg_Direction.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbInvestors.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbShareHolder.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		rdDirection.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinVolume.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cb_User.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinICEMaxVolume.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinICEMinVolume.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinICEPriceTick.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		rg_InterTimeType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		rg_VolumeType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbInvestors.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbInvestors.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbLimitPriceTypeTWAP.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbLimitPriceTypeTWAP.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbLimitPriceTypeTWAPAdd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbLimitPriceTypeTWAPAdd.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTwapRadioType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTwapRadioType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTwapAddRadioType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbVwapRadioType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbVwapRadioType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbIceRadioType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbIceRadioType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTPOVDepth.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTPOVDepth.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTWAPOVDepth.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTWAPOVDepth.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTwapTryErroType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbTwapTryErroType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbVwapTryErroType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTwapAddLeftVolTradeType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTwapAddLeftVolTradeType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTWAPAddVolumeType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTWAPAddVolumeType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinTPOVRatio.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinTWAPOVRatio.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinTPOVFreq.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spTWAPErroNum.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spVWAPErroNum.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinTWAPOVFreq.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		PlaceTPOVOrderBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceTPOVOrderBtn.ForeColor = System.Drawing.Color.White;
		btn_User.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeTWAPStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeTWAPEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeTWAPAddStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeTWAPAddEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeICEStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeICEEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeTWAPPLUSStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeTWAPPLUSEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeTWAPOVStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeTWAPOVEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinTWAPFreq.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinTWAPAddFreq.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinTWAPPLUSFreq.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinICEFreq.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbTwapAddVolumeType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbTwapAddVolumeType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		PlaceTWAPOrderBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceTWAPOrderBtn.ForeColor = System.Drawing.Color.White;
		paceICEOrderBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		paceICEOrderBtn.ForeColor = System.Drawing.Color.White;
		paceICECancleOrder.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		paceICECancleOrder.ForeColor = System.Drawing.Color.White;
		PlaceTWAPPLUSOrderBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceTWAPPLUSOrderBtn.ForeColor = System.Drawing.Color.White;
		PlaceTWAPPLUSCancleBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceTWAPPLUSCancleBtn.ForeColor = System.Drawing.Color.White;
		timeVWAPStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeVWAPEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		dateVWAPStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		dateVWAPEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinVWAPFreq.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinICEMinVolume.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		PlaceVWAPOrderBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceVWAPOrderBtn.ForeColor = System.Drawing.Color.White;
		timeVWAPPLUSStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		timeVWAPPLUSEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		dateVWAPPLUSStart.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		dateVWAPPLUSEnd.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spinVWAPPLUSFreq.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		PlaceVWAPPLUSOrderBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceVWAPPLUSOrderBtn.ForeColor = System.Drawing.Color.White;
		btn_manageBasket.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_manageBasket.ForeColor = System.Drawing.Color.White;
		btn_User.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_User.ForeColor = System.Drawing.Color.White;
		btn_Import.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_Import.ForeColor = System.Drawing.Color.Goldenrod;
		btn_TPOVCancle.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_TPOVCancle.ForeColor = System.Drawing.Color.White;
		simpleButton2.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		simpleButton2.ForeColor = System.Drawing.Color.White;
		VWAPPLUSCancleBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		VWAPPLUSCancleBtn.ForeColor = System.Drawing.Color.White;
		PlaceTWAPOVOrderBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceTWAPOVOrderBtn.ForeColor = System.Drawing.Color.White;
		PlaceTWAPCancleBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceTWAPCancleBtn.ForeColor = System.Drawing.Color.White;
		btn_Cancle3.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_Cancle3.ForeColor = System.Drawing.Color.White;
		PlaceTWAPAddOrderBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceTWAPAddOrderBtn.ForeColor = System.Drawing.Color.White;
		PlaceTWAPAddCancleBtn.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		PlaceTWAPAddCancleBtn.ForeColor = System.Drawing.Color.White;
		lbl_MaxOrder.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
		lblKePing.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
		cbTwapPriceType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbTwapPriceType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbTwapAddPriceType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbTwapAddPriceType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbVolumeType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbVolumeType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		txtTWAPUPPrice.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		txtTWAPDOWNPrice.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		txtTWAPAddUPPrice.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		txtTWAPAddDOWNPrice.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spTWAPRatio.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		txtTPOVUPPrice.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		txtTPOVDOWNPrice.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spTPOVRatio.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbLimitPriceTypeTPOV.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbLimitPriceTypeTPOV.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		txtVWAPUPPrice.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		txtVWAPDOWNPrice.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spTWAPAddRatio.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		teTwapAddMaxVol.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		teTwapAddMinVol.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		spVWAPRatio.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbLimitPriceTypeVWAP.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cmbLimitPriceTypeVWAP.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbICEPriceType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbICEPriceType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbICEVolumeType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbICEVolumeType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbVWAPPriceType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbVWAPPriceType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbVWAPVolumeType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbVWAPVolumeType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTwapInterTime.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTwapInterTime.SelectedIndexChanged += new System.EventHandler(CbeTwapInterTime_SelectedIndexChanged);
		cbeVwapInterTime.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeVwapInterTime.SelectedIndexChanged += new System.EventHandler(CbeVwapInterTime_SelectedIndexChanged);
		cbeTwapAddInterTime.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
		cbeTwapAddInterTime.SelectedIndexChanged += new System.EventHandler(CbeTwapAddInterTime_SelectedIndexChanged);
		btn_TWAPDefault.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_VWAPDefault.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_IcebergDefault.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_TWAPAddDefault.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
		btn_TWAPDefault.Click += new System.EventHandler(Btn_TWAPDefault_Click);
		btn_VWAPDefault.Click += new System.EventHandler(Btn_VWAPDefault_Click);
		btn_IcebergDefault.Click += new System.EventHandler(Btn_IcebergDefault_Click);
		btn_TWAPAddDefault.Click += new System.EventHandler(Btn_TWAPAddDefault_Click);
		timeTWAPStart.EditValueChanged += new System.EventHandler(timeTWAPStart_EditValueChanged);
		timeTWAPEnd.EditValueChanged += new System.EventHandler(timeTWAPEnd_EditValueChanged);
		cbVolumeType.SelectedIndex = 0;
		cbVWAPVolumeType.SelectedIndex = 0;
		lueSecurity.Init(Jallazo.Common.AppAssetType.Future);
		InitiInterTimeSpainEdit();
		InitComboxBoxContent(cbTwapPriceType, suanfaPriceType);
		InitComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
		InitComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);
		lblPOV1.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblPOV1.Appearance.Options.UseBackColor = true;
		lblPOV2.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblPOV2.Appearance.Options.UseBackColor = true;
		lblTwap1.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblTwap1.Appearance.Options.UseBackColor = true;
		lblTwap2.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblTwap2.Appearance.Options.UseBackColor = true;
		lblTwap3.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblTwap3.Appearance.Options.UseBackColor = true;
		lblVWAP1.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblVWAP1.Appearance.Options.UseBackColor = true;
		lblVWAP2.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblVWAP2.Appearance.Options.UseBackColor = true;
		lblVWAP3.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblVWAP3.Appearance.Options.UseBackColor = true;
		lblVWAP4.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblVWAP4.Appearance.Options.UseBackColor = true;
		lblICE1.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblICE1.Appearance.Options.UseBackColor = true;
		lblICE2.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblICE2.Appearance.Options.UseBackColor = true;
		lblICE3.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblICE3.Appearance.Options.UseBackColor = true;
		lblICE4.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblICE4.Appearance.Options.UseBackColor = true;
		lblTWAPAdd1.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblTWAPAdd1.Appearance.Options.UseBackColor = true;
		lblTWAPAdd2.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblTWAPAdd2.Appearance.Options.UseBackColor = true;
		lblTWAPAdd3.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblTWAPAdd3.Appearance.Options.UseBackColor = true;
		lblTWAPAdd4.Appearance.BackColor = Jallazo.Common.AppConstantString.AppLineBackColor;
		lblTWAPAdd4.Appearance.Options.UseBackColor = true;
		if (mSuanFaTypeFlag == 0)
		{
			base.Size = new System.Drawing.Size(537, 700);
		}
		else if (mSuanFaTypeFlag == 1)
		{
			base.Size = new System.Drawing.Size(537, 800);
		}
		else if (mSuanFaTypeFlag == 2)
		{
			base.Size = new System.Drawing.Size(537, 850);
		}
		else if (mSuanFaTypeFlag == 3)
		{
			base.Size = new System.Drawing.Size(537, 905);
		}
		else if (mSuanFaTypeFlag == 4)
		{
			base.Size = new System.Drawing.Size(537, 905);
		}
		else if (mSuanFaTypeFlag == 5)
		{
			base.Size = new System.Drawing.Size(537, 850);
		}
		else if (mSuanFaTypeFlag == 6)
		{
			base.Size = new System.Drawing.Size(537, 900);
		}
	}
}
}
