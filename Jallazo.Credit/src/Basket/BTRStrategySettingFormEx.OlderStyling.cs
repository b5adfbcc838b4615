/*
 * Sets up the strategy-settings form's editors and events, and keeps a set of delay tooltips in
 * step with their spin edits. initGui runs the shared form styling first. It then colours the
 * TWAP, VWAP, TPOV, ICE and normal-order editors and their _Sell counterparts, passes ids 1–63 and
 * 1001–1063 to SetCKAbleParm with false, fills the price-type combos from suanfaPriceType and
 * attaches the event handlers. Delay_EditValueChanged is the one handler behind twelve delay spin
 * edits: it picks a help label from the sender's Tag and writes that delay's current value into
 * the label's tooltip. None of the handlers can fire until initGui has attached them.
 */
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter;
using Jallazo.Common;
using System;
using System.Windows.Forms;

namespace Jallazo.Credit.Basket
{
  public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Handlers are attached with +=, so a second call would subscribe each handler again and it
    /// would then run twice per event; call this once per form instance.
    /// </summary>
    private void initGui()
    {
      // The form-wide styling runs first, so the per-control colours set below are applied after
      // it and are the ones that stay.
      Jallazo.Framework.XtraGridHelper.InitAppFormGUI((DevExpress.XtraEditors.XtraForm) this);
      // Each editor below gets AppConstantString.AppGridBackColor; since every one of these lines
      // writes the same constant, their order does not matter.
      this.cmbTPOVDepth.BackColor = AppConstantString.AppGridBackColor;
      this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
      this.spinTPOVFreq.BackColor = AppConstantString.AppGridBackColor;
      this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
      this.spinTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
      this.spTPOVRatio.BackColor = AppConstantString.AppGridBackColor;
      this.timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
      this.spinTWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
      this.timeTWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
      this.timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
      this.timeTWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapRadioType.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
      this.cmbVwapRadioType.BackColor = AppConstantString.AppGridBackColor;
      this.cmbIceRadioType.BackColor = AppConstantString.AppGridBackColor;
      this.spVWAPRatio.BackColor = AppConstantString.AppGridBackColor;
      this.spTWAPRatio.BackColor = AppConstantString.AppGridBackColor;
      this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
      this.timeVWAPStart.BackColor = AppConstantString.AppGridBackColor;
      this.timeVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
      this.dateVWAPStart.BackColor = AppConstantString.AppGridBackColor;
      this.dateVWAPEnd.BackColor = AppConstantString.AppGridBackColor;
      this.spinVWAPFreq.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapAddAutoVol.BackColor = AppConstantString.AppGridBackColor;
      // For this combo both the edit box and its drop-down list get the colour; editors where only
      // BackColor is set here keep their existing drop-down appearance.
      this.cbeTwapAddAutoVol.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapAddAutoVol_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapAddAutoVol_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
      this.timeVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
      this.timeVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
      this.dateVWAPPLUSStart.BackColor = AppConstantString.AppGridBackColor;
      this.dateVWAPPLUSEnd.BackColor = AppConstantString.AppGridBackColor;
      this.spinVWAPPLUSFreq.BackColor = AppConstantString.AppGridBackColor;
      this.spinNTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
      this.timeNTWAPStart.BackColor = AppConstantString.AppGridBackColor;
      this.timeNTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapPriceType.BackColor = AppConstantString.AppGridBackColor;
      this.txtPrice.BackColor = AppConstantString.AppGridBackColor;
      this.cbVolumeType.BackColor = AppConstantString.AppGridBackColor;
      this.spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
      this.spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
      this.cbVWAPPriceType.BackColor = AppConstantString.AppGridBackColor;
      this.cbVWAPVolumeType.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapErroTryType.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapErroTryType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
      this.cmbVwapTryErroType.BackColor = AppConstantString.AppGridBackColor;
      this.cmbVwapTryErroType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
      this.btConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      // The handlers are attached to MouseClick rather than Click, so only a mouse click reaches
      // BtConfirm_MouseClick and BtnCancle_MouseClick.
      this.btConfirm.MouseClick += new MouseEventHandler(this.BtConfirm_MouseClick);
      this.btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
      this.btnCancle.MouseClick += new MouseEventHandler(this.BtnCancle_MouseClick);
      // twapPage is hidden at start-up, but its editors are still coloured and wired in this
      // method.
      this.twapPage.PageVisible = false;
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
      this.spTWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
      this.spVWAPErroNum.BackColor = AppConstantString.AppGridBackColor;
      this.spTick.BackColor = AppConstantString.AppGridBackColor;
      this.teVolume.BackColor = AppConstantString.AppGridBackColor;
      this.tePrice.BackColor = AppConstantString.AppGridBackColor;
      this.cbeNormalPriceType.BackColor = AppConstantString.AppGridBackColor;
      this.teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapIntetType.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapIntetType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapAddIniterType.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapAddIniterType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbeVwapIntetType.BackColor = AppConstantString.AppGridBackColor;
      this.cbeVwapIntetType_Sell.BackColor = AppConstantString.AppGridBackColor;
      // From here the _Sell counterparts of the editors above get the same background colour.
      this.cmbTPOVDepth_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spinTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spinTPOVFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spinTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spTPOVRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapErroTryType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbVwapRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbIceRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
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
      this.spTWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spVWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbVWAPPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbVWAPVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapErroTryType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapErroTryType_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
      this.cmbVwapTryErroType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbVwapTryErroType_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
      this.timeICEStart_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.timeICEEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spinICEFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbICEPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbICEVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spinICEMinVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.rg_ICEInterTimeType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.rg_ICEVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spinICEMaxVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spinICEPriceTick_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spTWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spVWAPErroNum_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spTick_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.teVolume_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.tePrice_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbeNormalPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.teTriggerTime_Sell.BackColor = AppConstantString.AppGridBackColor;
      // SetCKAbleParm receives two id ranges, 1–63 and 1001–1063, each with false; one 63-slot
      // array is filled for the first range and then reused for the second.
      int[] index1 = new int[63];
      // index2 runs from 0 to 62 and each slot holds index2 + 1, so slot 0 holds 1 and slot 62
      // holds 63.
      for (int index2 = 0; index2 <= index1.Length - 1; ++index2)
        index1[index2] = index2 + 1;
      // Every id from 1 to 63 goes to SetCKAbleParm with false, in ascending order.
      for (int index2 = 0; index2 < index1.Length; ++index2)
        this.SetCKAbleParm(index1[index2], false);
      // The same array is overwritten in place with index2 + 1001, so slot 0 holds 1001 and slot
      // 62 holds 1063; the reuse works only because the first pass has already finished.
      for (int index2 = 0; index2 <= index1.Length - 1; ++index2)
        index1[index2] = index2 + 1001;
      // Second pass, ids 1001 through 1063 with false; changing the array length shifts the end of
      // both ranges together.
      for (int index2 = 0; index2 < index1.Length; ++index2)
        this.SetCKAbleParm(index1[index2], false);
      // The TWAP-add editors and their _Sell counterparts get the grid background, and the two
      // type combos also colour their drop-down lists.
      this.timeTWAPAddStart.BackColor = AppConstantString.AppGridBackColor;
      this.timeTWAPAddEnd.BackColor = AppConstantString.AppGridBackColor;
      this.spinTWAPAddFreq.BackColor = AppConstantString.AppGridBackColor;
      this.spTWAPAddRatio.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapAddRadioType.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapAddRadioType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
      this.cbTwapAddPriceType.BackColor = AppConstantString.AppGridBackColor;
      this.cbTwapAddVolumeType.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapAddLeftVolTradeType.BackColor = AppConstantString.AppGridBackColor;
      this.spTWAPAddMinVol.BackColor = AppConstantString.AppGridBackColor;
      this.spTwapAddMaxVol.BackColor = AppConstantString.AppGridBackColor;
      this.timeTWAPAddStart_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.timeTWAPAddEnd_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spinTWAPAddFreq_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spTWAPAddRatio_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapAddRadioType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cmbTwapAddRadioType_Sell.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
      this.cbTwapAddPriceType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbTwapAddVolumeType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.cbeTwapAddLeftVolTradeType_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spTWAPAddMinVol_Sell.BackColor = AppConstantString.AppGridBackColor;
      this.spTwapAddMaxVol_Sell.BackColor = AppConstantString.AppGridBackColor;
      // The TWAP-add type combos and price-type combos each get their own SelectedIndexChanged
      // handler: one for the controls without a suffix and one for the _Sell ones.
      this.cmbTwapAddRadioType.SelectedIndexChanged += new EventHandler(this.cmbTwapAddRadioType_SelectedIndexChanged);
      this.cmbTwapAddRadioType_Sell.SelectedIndexChanged += new EventHandler(this.cmbTwapAddRadioType_Sell_SelectedIndexChanged);
      this.cbTwapAddPriceType.SelectedIndexChanged += new EventHandler(this.cbTwapAddPriceType_SelectedIndexChanged);
      this.cbTwapAddPriceType_Sell.SelectedIndexChanged += new EventHandler(this.cbTwapAddPriceType_Sell_SelectedIndexChanged);
      // These twelve delay spin edits are the start and end delays for TWAP, TWAP-add and
      // VWAP-add, each with a _Sell version.
      this.sp_Twap_Delay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_Twap_EndDelay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_Twap_SellDelay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_Twap_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_TwapAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_TwapAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_TwapAdd_SellDelay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_TwapAdd_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_VwapAdd_Delay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_VwapAdd_EndDelay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_VwapAdd_SellDelay.BackColor = AppConstantString.AppGridBackColor;
      this.sp_VwapAdd_SellEndDelay.BackColor = AppConstantString.AppGridBackColor;
      // All twelve delay spin edits share Delay_EditValueChanged, which tells them apart by Tag;
      // initGui writes no tooltip text itself, so a label's tooltip appears only after its spin
      // edit raises EditValueChanged.
      this.sp_Twap_Delay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_Twap_EndDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_Twap_SellDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_Twap_SellEndDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_TwapAdd_Delay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_TwapAdd_EndDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_TwapAdd_SellDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_TwapAdd_SellEndDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_VwapAdd_Delay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_VwapAdd_EndDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_VwapAdd_SellDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      this.sp_VwapAdd_SellEndDelay.EditValueChanged += new EventHandler(this.Delay_EditValueChanged);
      // The TWAP and VWAP price-type combos and their _Sell versions are filled by
      // InitComboxBoxContent, all from the same suanfaPriceType source.
      this.InitComboxBoxContent(this.cbeTwapPriceType, this.suanfaPriceType);
      this.InitComboxBoxContent(this.cbVWAPPriceType, this.suanfaPriceType);
      this.InitComboxBoxContent(this.cbeTwapPriceType_Sell, this.suanfaPriceType);
      this.InitComboxBoxContent(this.cbVWAPPriceType_Sell, this.suanfaPriceType);
      // The TWAP-add price combos are filled by InitSuanfaComboxBoxContent from the same source;
      // their SelectedIndexChanged handlers were attached above, so any selection change made
      // while filling them reaches those handlers.
      this.InitSuanfaComboxBoxContent(this.cbTwapAddPriceType, this.suanfaPriceType);
      this.InitSuanfaComboxBoxContent(this.cbTwapAddPriceType_Sell, this.suanfaPriceType);
      this.InitiInterTimeSpainEdit();
      this.cbePostionExcuteType.BackColor = AppConstantString.AppGridBackColor;
      // This handler is attached last, so no earlier step in initGui can raise
      // CbePostionExcuteType_SelectedIndexChanged.
      this.cbePostionExcuteType.SelectedIndexChanged += new EventHandler(this.CbePostionExcuteType_SelectedIndexChanged);
    }

    /// <summary>
    /// Rewrites one help label's tooltip whenever a delay spin edit changes value, choosing the
    /// label from the sender's Tag.
    /// </summary>
    private void Delay_EditValueChanged(object sender, EventArgs e)
    {
      // The sender is cast to Control and its Tag converted to a string, so every subscribed spin
      // edit needs a non-null Tag; a Tag outside "1" to "12" matches no case and nothing is
      // updated.
      switch (((Control) sender).Tag.ToString())
      {
        // Odd tags fill the start-delay text and even tags the end-delay text. Each case reads a
        // fixed field, not the sender, so a spin edit's Tag must match the field its case reads,
        // or the tooltip shows another control's value.
        case "1":
          // The text says that a batch of stocks sharing a start time and order interval can slow
          // trading if they all fire together. From the second stock on, each start time moves
          // back by {0} seconds in stock order to smooth the trading curve.
          this.lblToolTip1.ToolTip = string.Format("同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_Twap_Delay.Value);
          break;
        case "2":
          // Same message for the end time: from the second stock on, the end time moves back by
          // the sp_Twap_EndDelay value.
          this.lblToolTip2.ToolTip = string.Format("同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_Twap_EndDelay.Value);
          break;
        case "3":
          // Cases "3" and "4" repeat the TWAP start and end texts using the _Sell delay spin
          // edits.
          this.lblToolTip3.ToolTip = string.Format("同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_Twap_SellDelay.Value);
          break;
        case "4":
          this.lblToolTip4.ToolTip = string.Format("同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_Twap_SellEndDelay.Value);
          break;
        case "5":
          // Cases "5" to "8" cover the TWAP-add start and end delays and their _Sell versions,
          // filling lblToolTip5 to lblToolTip8.
          this.lblToolTip5.ToolTip = string.Format("同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_TwapAdd_Delay.Value);
          break;
        case "6":
          this.lblToolTip6.ToolTip = string.Format("同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_TwapAdd_EndDelay.Value);
          break;
        case "7":
          this.lblToolTip7.ToolTip = string.Format("同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_TwapAdd_SellDelay.Value);
          break;
        case "8":
          this.lblToolTip8.ToolTip = string.Format("同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_TwapAdd_SellEndDelay.Value);
          break;
        case "9":
          // Cases "9" to "12" do the same for the VWAP-add delays. For example, with Tag "11" and
          // sp_VwapAdd_SellDelay at 2, lblToolTip11 says each start time after the first stock
          // moves back by 2 seconds.
          this.lblToolTip9.ToolTip = string.Format("同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_VwapAdd_Delay.Value);
          break;
        case "10":
          this.lblToolTip10.ToolTip = string.Format("同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_VwapAdd_EndDelay.Value);
          break;
        case "11":
          this.lblToolTip11.ToolTip = string.Format("同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_VwapAdd_SellDelay.Value);
          break;
        case "12":
          this.lblToolTip12.ToolTip = string.Format("同结束时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延{0}秒，能平缓交易曲线。", (object) this.sp_VwapAdd_SellEndDelay.Value);
          break;
      }
    }
  }
}
