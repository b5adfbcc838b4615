using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Framework;
using System;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        private void initGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

            spExcuteVol.BackColor = AppConstantString.AppGridBackColor;
            cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
            spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

            timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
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

            cbeTwapAddAutoVol.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddAutoVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            btConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btConfirm.MouseClick += new MouseEventHandler(this.BtConfirm_MouseClick);
            btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnCancle.MouseClick += new MouseEventHandler(this.BtnCancle_MouseClick);
            this.twapPage.PageVisible = false;

            timeICEStart.BackColor = AppConstantString.AppGridBackColor;
            timeICEEnd.BackColor = AppConstantString.AppGridBackColor;
            spinICEFreq.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume.BackColor = AppConstantString.AppGridBackColor;
            rg_ICEInterTimeType.BackColor = AppConstantString.AppGridBackColor;
            rg_ICEVolumeType.BackColor = AppConstantString.AppGridBackColor;
            rg_Direction.BackColor = AppConstantString.AppGridBackColor;
            spinICEMaxVolume.BackColor = AppConstantString.AppGridBackColor;
            spinICEPriceTick.BackColor = AppConstantString.AppGridBackColor;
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
            
            //sell
            cmbTPOVDepth_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;

            cmbTwapRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbIceRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;

            spVWAPRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTWAPRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            timeVWAPEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            dateVWAPEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinVWAPFreq_Sell.BackColor = AppConstantString.AppGridBackColor;

            spinNTWAPFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
            timeNTWAPStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            timeNTWAPEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            txtPrice_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbVWAPVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;

            cbeTwapAddAutoVol_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbeTwapAddAutoVol_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbTwapErroTryType_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cmbVwapTryErroType_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            timeICEStart_Sell.BackColor = AppConstantString.AppGridBackColor;
            timeICEEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinICEFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbICEPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbICEVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinICEMinVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
            rg_ICEInterTimeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            rg_ICEVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinICEMaxVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
            spinICEPriceTick_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
            spVWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
            spTick_Sell.BackColor = AppConstantString.AppGridBackColor;
            teVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
            tePrice_Sell.BackColor = AppConstantString.AppGridBackColor;
            cbeNormalPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime_Sell.BackColor = AppConstantString.AppGridBackColor;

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

            
            cbePostionExcuteType.SelectedIndexChanged += CbePostionExcuteType_SelectedIndexChanged;
            var AbleParms = new int[63];
            for (int aa = 0; aa <= AbleParms.Length - 1; aa++)
                AbleParms[aa] = aa + 1;
            for (int aa = 0; aa < AbleParms.Length; aa++)
                SetCKAbleParm(AbleParms[aa], false);

            for (int aa = 0; aa <= AbleParms.Length - 1; aa++)
                AbleParms[aa] = aa + 1001;
            for (int aa = 0; aa < AbleParms.Length; aa++)
                SetCKAbleParm(AbleParms[aa], false);

            sp_Twap_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_EndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_SellDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_SellDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_TwapAdd_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_VwapAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
            sp_VwapAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_VwapAdd_SellDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_VwapAdd_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;
            sp_Twap_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_Twap_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_Twap_SellDelay.EditValueChanged += Delay_EditValueChanged;
            sp_Twap_SellEndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_SellDelay.EditValueChanged += Delay_EditValueChanged;
            sp_TwapAdd_SellEndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_VwapAdd_Delay.EditValueChanged += Delay_EditValueChanged;
            sp_VwapAdd_EndDelay.EditValueChanged += Delay_EditValueChanged;
            sp_VwapAdd_SellDelay.EditValueChanged += Delay_EditValueChanged;
            sp_VwapAdd_SellEndDelay.EditValueChanged += Delay_EditValueChanged;



            InitSuanfaComboxBoxContent(cbeTwapPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbVWAPPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbTwapAddPriceType, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbeTwapPriceType_Sell, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbVWAPPriceType_Sell, suanfaPriceType);
            InitSuanfaComboxBoxContent(cbTwapAddPriceType_Sell, suanfaPriceType);
            InitiInterTimeSpainEdit();
            Shown += BTRStrategySettingForm_Shown;
        }
        private void Delay_EditValueChanged(object sender, EventArgs e)
        {
            switch (((SpinEdit)sender).Tag.ToString())
            {
                case "1":
                    lblToolTip1.ToolTip = $"同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{sp_Twap_Delay.Value}秒，能平缓交易曲线。";
                    break;
                case "2":
                    lblToolTip2.ToolTip = $"同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{sp_Twap_EndDelay.Value}秒，能平缓交易曲线。";
                    break;
                case "3":
                    lblToolTip3.ToolTip = $"同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{sp_Twap_SellDelay.Value}秒，能平缓交易曲线。";
                    break;
                case "4":
                    lblToolTip4.ToolTip = $"同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{sp_Twap_SellEndDelay.Value}秒，能平缓交易曲线。";
                    break;
                case "5":
                    lblToolTip5.ToolTip = $"同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{sp_TwapAdd_Delay.Value}秒，能平缓交易曲线。";
                    break;
                case "6":
                    lblToolTip6.ToolTip = $"同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{sp_TwapAdd_EndDelay.Value}秒，能平缓交易曲线。";
                    break;
                case "7":
                    lblToolTip7.ToolTip = $"同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{sp_TwapAdd_SellDelay.Value}秒，能平缓交易曲线。";
                    break;
                case "8":
                    lblToolTip8.ToolTip = $"同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{sp_TwapAdd_SellEndDelay.Value}秒，能平缓交易曲线。";
                    break;
                case "9":
                    lblToolTip9.ToolTip = $"同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{sp_VwapAdd_Delay.Value}秒，能平缓交易曲线。";
                    break;
                case "10":
                    lblToolTip10.ToolTip = $"同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{sp_VwapAdd_EndDelay.Value}秒，能平缓交易曲线。";
                    break;
                case "11":
                    lblToolTip11.ToolTip = $"同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{sp_VwapAdd_SellDelay.Value}秒，能平缓交易曲线。";
                    break;
                case "12":
                    lblToolTip12.ToolTip = $"同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{sp_VwapAdd_SellEndDelay.Value}秒，能平缓交易曲线。";
                    break;            
            }
        }
        private void BTRStrategySettingForm_Shown(object sender, EventArgs e)
        {
            SetLinkCaption();
        }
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
    }
}
