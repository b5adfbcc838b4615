using System;
using System.Windows.Forms;
using Jallazo.Common.Utility;

namespace Jallazo.Credit.Basket
{
    partial class BTRStrategySettingForm
    {
        /// <summary>
        /// 根据隐藏委托类型按钮初始化参数
        /// </summary>
        private void initSettingForCreation()
        {
            switch (MethodType)
            {
                case Common.TradeMethodType.POV:
                    var controls1 = new DevExpress.XtraEditors.CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };
                    foreach (var item in controls1)
                    {
                        item.Checked = true;
                    }
                    break;
                case Common.TradeMethodType.TWAP:
                    var controls2 = new DevExpress.XtraEditors.CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum, ck_Twap_Delay, ck_Twap_EndDelay };
                    foreach (var item in controls2)
                    {
                        item.Checked = true;
                    }
                    break;
                case Common.TradeMethodType.VWAP:
                    var controls3 = new DevExpress.XtraEditors.CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum, ck_Vwap_Delay, ck_Vwap_EndDelay };
                    foreach (var item in controls3)
                    {
                        item.Checked = true;
                    }
                    break;
                case Common.TradeMethodType.Iceberg:
                    var controls4 = new DevExpress.XtraEditors.CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
                    foreach (var item in controls4)
                    {
                        item.Checked = true;
                    }
                    break;
                case Common.TradeMethodType.TWAP_Add:
                    var controls5 = new DevExpress.XtraEditors.CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType,ck_TwapAdd_Delay, ck_TwapAdd_EndDelay };
                    foreach (var item in controls5)
                    {
                        item.Checked = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 根据行情按钮初始化组建的相关参数
        /// </summary>
        /// <param name="methodType"></param>
        private void InitGui(Common.TradeMethodType methodType)
        {
            initGui();
            //页面的显示与隐藏
            setPageVsbByMethod(methodType);
            Load += BTRStrategySettingForm_Load;
        }

        private void BTRStrategySettingForm_Load(object sender, EventArgs e)
        {
            SetBtnDefaultVisable();
            if (StandPriceType != Common.TradeMethodType.None)
            {
                InitStandPriceType(StandPriceType);
                cmbTwapRadioType.SelectedIndex = 0;
                cmbTwapRadioType.SelectedIndex = 1;
                cmbVwapRadioType.SelectedIndex = 0;
                cmbVwapRadioType.SelectedIndex = 1;
                //初始化冰山的设置用价格
                cmbIceRadioType.SelectedIndex = 0;
                cmbIceRadioType.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// 按钮显隐
        /// </summary>
        private void SetBtnDefaultVisable()
        {
            lcBtnDefault.Visibility = sfTabPanel.SelectedPage.Caption.Equals("普通委托") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        /// <summary>
        /// 设置恢复默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
                    cbeTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, Common.structs.S05OrderPriceType.spotprice);
                    cmbTwapRadioType.SelectedIndex = 1;
                    spTWAPRatio.Value = (decimal)DefultRadio;
                    cmbTwapErroTryType.SelectedIndex = 0;
                    cbeTwapInterTime.SelectedIndex = 0;//默认时间区间
                    spinNTWAPFreq.Value = 30;
                    break;
                case "VWAP":
                    cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, Common.structs.S05OrderPriceType.maprice);
                    cmbVwapRadioType.SelectedIndex = 1;
                    spVWAPRatio.Value = (decimal)DefultRadio;
                    cmbVwapTryErroType.SelectedIndex = 0;
                    dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
                    dateVWAPEnd.EditValue = DateTime.Now;
                    cbeVwapInterTime.SelectedIndex = 0;//默认时间区间
                    spinVWAPFreq.Value = 30;
                    break;
                case "Iceberg":
                    cbICEPriceType.SelectedIndex = 1;
                    cmbIceRadioType.SelectedIndex = 1;
                    spinICEPriceTick.Value = (decimal)DefultRadio;
                    rg_ICEVolumeType.SelectedIndex = 0;
                    break;
            }
            this.DialogResult = DialogResult.None;
        }

        private void initGui()
        {

            Framework.XtraGridHelper.InitAppFormGUI(this);

            spExcuteVol.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbTPOVDepth.BackColor = Common.AppConstantString.AppGridBackColor;
            spinTPOVRatio.BackColor = Common.AppConstantString.AppGridBackColor;
            spinTPOVFreq.BackColor = Common.AppConstantString.AppGridBackColor;

            spinTWAPFreq.BackColor = Common.AppConstantString.AppGridBackColor;
            spinTPOVRatio.BackColor = Common.AppConstantString.AppGridBackColor;
            spTPOVRatio.BackColor = Common.AppConstantString.AppGridBackColor;

            timeTWAPStart.BackColor = Common.AppConstantString.AppGridBackColor;
            timeTWAPEnd.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbTwapRadioType.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbVwapRadioType.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbIceRadioType.BackColor = Common.AppConstantString.AppGridBackColor;

            spVWAPRatio.BackColor = Common.AppConstantString.AppGridBackColor;
            spTWAPRatio.BackColor = Common.AppConstantString.AppGridBackColor;
            spinTWAPFreq.BackColor = Common.AppConstantString.AppGridBackColor;

            timeVWAPStart.BackColor = Common.AppConstantString.AppGridBackColor;
            timeVWAPEnd.BackColor = Common.AppConstantString.AppGridBackColor;

            dateVWAPStart.BackColor = Common.AppConstantString.AppGridBackColor;
            dateVWAPEnd.BackColor = Common.AppConstantString.AppGridBackColor;

            spinVWAPFreq.BackColor = Common.AppConstantString.AppGridBackColor;

            timeVWAPPLUSStart.BackColor = Common.AppConstantString.AppGridBackColor;
            timeVWAPPLUSEnd.BackColor = Common.AppConstantString.AppGridBackColor;
            dateVWAPPLUSStart.BackColor = Common.AppConstantString.AppGridBackColor;
            dateVWAPPLUSEnd.BackColor = Common.AppConstantString.AppGridBackColor;

            spinVWAPPLUSFreq.BackColor = Common.AppConstantString.AppGridBackColor;

            spinNTWAPFreq.BackColor = Common.AppConstantString.AppGridBackColor;
            timeNTWAPStart.BackColor = Common.AppConstantString.AppGridBackColor;
            timeNTWAPEnd.BackColor = Common.AppConstantString.AppGridBackColor;

            cbeTwapPriceType.BackColor = Common.AppConstantString.AppGridBackColor;
            txtPrice.BackColor = Common.AppConstantString.AppGridBackColor;
            cbVolumeType.BackColor = Common.AppConstantString.AppGridBackColor;
            spTWAPErroNum.BackColor = Common.AppConstantString.AppGridBackColor;

            spVWAPErroNum.BackColor = Common.AppConstantString.AppGridBackColor;
            cbVWAPPriceType.BackColor = Common.AppConstantString.AppGridBackColor;
            cbVWAPVolumeType.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbVwapTryErroType.BackColor = Common.AppConstantString.AppGridBackColor;
            cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;

            btConfirm.Appearance.BackColor = Common.AppConstantString.AppSkToolButtonBackColor;
            btConfirm.MouseClick += BtConfirm_MouseClick;

            btnCancle.Appearance.BackColor = Common.AppConstantString.AppSkToolButtonBackColor;
            btnCancle.MouseClick += BtnCancle_MouseClick;

            btnDefault.Appearance.BackColor = Common.AppConstantString.AppSkToolButtonBackColor;
            btnDefault.MouseClick += BtnDefault_MouseClick;

            twapPage.PageVisible = false;




            timeICEStart.BackColor = Common.AppConstantString.AppGridBackColor;
            timeICEEnd.BackColor = Common.AppConstantString.AppGridBackColor;

            spinICEFreq.BackColor = Common.AppConstantString.AppGridBackColor;
            cbICEPriceType.BackColor = Common.AppConstantString.AppGridBackColor;
            cbICEVolumeType.BackColor = Common.AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = Common.AppConstantString.AppGridBackColor;

            rg_ICEInterTimeType.BackColor = Common.AppConstantString.AppGridBackColor;
            rg_ICEVolumeType.BackColor = Common.AppConstantString.AppGridBackColor;
            rg_Direction.BackColor = Common.AppConstantString.AppGridBackColor;

            spinICEMaxVolume.BackColor = Common.AppConstantString.AppGridBackColor;
            spinICEPriceTick.BackColor = Common.AppConstantString.AppGridBackColor;

            spTWAPErroNum.BackColor = Common.AppConstantString.AppGridBackColor;
            spVWAPErroNum.BackColor = Common.AppConstantString.AppGridBackColor;

            spTick.BackColor = Common.AppConstantString.AppGridBackColor;
            teVolume.BackColor = Common.AppConstantString.AppGridBackColor;
            tePrice.BackColor = Common.AppConstantString.AppGridBackColor;
            cbeNormalPriceType.BackColor = Common.AppConstantString.AppGridBackColor;


            teTriggerTime.BackColor = Common.AppConstantString.AppGridBackColor;

            cbeTwapInterTime.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeTwapInterTime.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeTwapInterTime.SelectedIndexChanged += this.CbeTwapInterTime_SelectedIndexChanged;

            cbeVwapInterTime.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeVwapInterTime.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeVwapInterTime.SelectedIndexChanged += this.CbeVwapInterTime_SelectedIndexChanged;

            sp_Twap_Delay.BackColor = Common.AppConstantString.AppGridBackColor;
            sp_Twap_EndDelay.BackColor = Common.AppConstantString.AppGridBackColor;

            sp_Vwap_Delay.BackColor = Common.AppConstantString.AppGridBackColor;
            sp_Vwap_EndDelay.BackColor = Common.AppConstantString.AppGridBackColor;


            sp_TwapAdd_Delay.BackColor = Common.AppConstantString.AppGridBackColor;
            sp_TwapAdd_EndDelay.BackColor = Common.AppConstantString.AppGridBackColor;

            timeTWAPAddStart.BackColor = Common.AppConstantString.AppGridBackColor;
            timeTWAPAddEnd.BackColor = Common.AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.BackColor = Common.AppConstantString.AppGridBackColor;
            cbeTwapAddInterTime.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeTwapAddInterTime.SelectedIndexChanged += this.CbeTwapAddInterTime_SelectedIndexChanged;
            spinTWAPAddFreq.BackColor = Common.AppConstantString.AppGridBackColor;
            cbTwapAddPriceType.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbTwapAddPriceType.SelectedIndexChanged += this.CbTwapAddPriceType_SelectedIndexChanged;
            cmbTwapAddRadioType.BackColor = Common.AppConstantString.AppGridBackColor;

            this.cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cmbTwapAddRadioType.SelectedIndexChanged += this.CmbTwapAddRadioType_SelectedIndexChanged;
            spTWAPAddRatio.BackColor = Common.AppConstantString.AppGridBackColor;
            cbeTwapAddAutoVol.BackColor = Common.AppConstantString.AppGridBackColor;
            cbeTwapAddAutoVol.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;
            spTWAPAddMinVol.BackColor = Common.AppConstantString.AppGridBackColor;
            spTwapAddMaxVol.BackColor = Common.AppConstantString.AppGridBackColor;
            cbTwapAddVolumeType.BackColor = Common.AppConstantString.AppGridBackColor;

            cbeTwapAddLeftVolTradeType.BackColor = Common.AppConstantString.AppGridBackColor;

            var masks = new int[68];
            for (var i = 0; i < masks.Length; i++)
            {
                masks[i] = i + 1;
            }
            for (var i = 0; i < masks.Length; i++)
            {
                this.SetCKAbleParm(masks[i], false);
            }

            InitSuanfaComboxBoxContent(cbeTwapPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);


            sp_Twap_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_Twap_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_Vwap_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_Vwap_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_EndDelay.EditValueChanged += Delay_EditValueChanged;

            InitiInterTimeSpainEdit();
            this.cbePostionExcuteType.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbePostionExcuteType.SelectedIndexChanged += this.CbePostionExcuteType_SelectedIndexChanged;
           
            this.Shown += BTRStrategySettingForm_Shown;

            Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }


        private void Delay_EditValueChanged(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.SpinEdit spin = sender as DevExpress.XtraEditors.SpinEdit;
            string tips = "一篮子算法单，开始时间13：25：00，下单间隔为30，如果依次后推1秒，则第一支票的开始时间为 13：25：00；第二支票的开始时间为 13：25：01；第一支票的开始时间为 13：25：02；...确保交易平滑执行";
            switch (spin.Tag.ToString())
            {
                case "1":
                    this.lbl_Twap_Delay.ToolTip = tips;
                    break;
                case "2":
                    this.lbl_Twap_EndDelay.ToolTip = tips;
                    break;
                case "3":
                    this.lbl_Vwap_Delay.ToolTip = tips;
                    break;
                case "4":
                    this.lbl_Vwap_EndDelay.ToolTip = tips;
                    break;
                case "5":
                    this.lbl_TwapAdd_Delay.ToolTip = tips;
                    break;
                case "6":
                    this.lbl_TwapAdd_EndDelay.ToolTip = tips;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 下单间隔类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.lcTwapAddInterTimeTip.Visibility = this.cbeTwapAddInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (this.cbeTwapAddInterTime.SelectedIndex == 0)
            {
                this.spinTWAPAddFreq.Value = 30;
            }
        }

        /// <summary>
        ///  比例幅度的类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTwapAddRadioType.SelectedIndex == 0)
            {
                this.lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                spTWAPAddRatio.Value = (int)this.spTWAPAddRatio.Value;
            }

        }

        /// <summary>
        ///  价格类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {

            var typeItem = (Common.structs.S05OrderPriceType)this.suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];

            if (this.RadioTypeShow(typeItem))
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 3;
            }

            if (!this.RadioTypeShow(typeItem))
            {
                this.layoutControlItem93.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LCTWAPAddTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.layoutControlItem93.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LCTWAPAddTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }


        private void InitSuanfaComboxBoxContent(DevExpress.XtraEditors.ComboBoxEdit cbe, System.Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(String.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            }
            cbe.Properties.EndUpdate();
            if (cbe.Name == "cbeTwapPriceType")
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, Common.structs.S05OrderPriceType.spotprice);
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, Common.structs.S05OrderPriceType.maprice);
            }
        }


        private void BTRStrategySettingForm_Shown(object sender, EventArgs e)
        {
            this.SetLinkCaption();
        }
        private void Default_OnAccountLogouted(object sender, Common.Mvp.AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == Common.AppAssetType.Credit)
            {
                this.Close();
            }
        }


        public void InitStandPriceType(Common.TradeMethodType type)
        {
            StandPriceType = type;
            //初始化算法单用价格
            switch (type)
            {
                case Common.TradeMethodType.TWAP_VWAP:
                    cbeTwapPriceType.SelectedIndex = 3;
                    cbVWAPPriceType.SelectedIndex = 1;
                    cbICEPriceType.SelectedIndex = 1;
                    spTWAPRatio.Value = (decimal)DefultRadio;
                    spVWAPRatio.Value = (decimal)DefultRadio;
                    spinICEPriceTick.Value = (decimal)DefultRadio;
                    break;
                case Common.TradeMethodType.TWAP:
                    cbVWAPPriceType.SelectedIndex = 1;
                    cbICEPriceType.SelectedIndex = 1;
                    spVWAPRatio.Value = (decimal)DefultRadio;
                    spinICEPriceTick.Value = (decimal)DefultRadio;
                    break;
                case Common.TradeMethodType.VWAP:
                    cbeTwapPriceType.SelectedIndex = 3;
                    cbICEPriceType.SelectedIndex = 1;
                    spTWAPRatio.Value = (decimal)DefultRadio;
                    spinICEPriceTick.Value = (decimal)DefultRadio;
                    break;

                case Common.TradeMethodType.Iceberg:
                    cbeTwapPriceType.SelectedIndex = 3;
                    cbVWAPPriceType.SelectedIndex = 1;
                    spTWAPRatio.Value = (decimal)DefultRadio;
                    spVWAPRatio.Value = (decimal)DefultRadio;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置链接文本
        /// </summary>
        private void SetLinkCaption()
        {
            this.lci_lb_link.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            switch (this.sfTabPanel.SelectedPage.Caption)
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
                    this.lci_lb_link.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lblLink.Text = "";
                    break;
                default:
                    break;
            }
        }



    }
}
