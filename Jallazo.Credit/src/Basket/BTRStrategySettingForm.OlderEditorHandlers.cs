/*
 * Event handlers and helpers for the strategy settings form. They show or hide tab pages and
 * layout items to match the chosen trade method and options, keep the frequency spinners within
 * bounds, and turn editors on or off as check boxes change. setPageVsbByMethod handles one method
 * at a time, while the two setPageVsbByMultiMethod overloads rebuild mySettings from copies of the
 * given settings and then set page visibility and selection from a method-to-page map. Every
 * option check box carries an integer Tag, which Ck_CheckedChanged passes to SetCKAbleParm to find
 * the editors it controls. InitComboxBoxContent fills a combo with numbered descriptions and picks
 * its default entry by control name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Credit.Basket
{
	public partial class BTRStrategySettingForm : XtraForm
	{
		/// <summary>
		/// Only execution type index 1 hides the two direction tip items; every other index,
		/// including -1 when nothing is selected, shows them again.
		/// </summary>
		private void CbePostionExcuteType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbePostionExcuteType.SelectedIndex == 1)
			{
				this.lc_DirectionTp1.Visibility = LayoutVisibility.Never;
				this.lc_DirectionTip2.Visibility = LayoutVisibility.Never;
				return;
			}
			this.lc_DirectionTp1.Visibility = LayoutVisibility.Always;
			this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
		}

		private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The interval tip shows only for option 0, and picking option 0 also resets the
			// frequency to 30, which lies inside the 3 to 600 range kept by
			// spinNTWAPFreq_EditValueChanged.
			this.lcTwapIntertTip.Visibility = ((this.cbeTwapInterTime.SelectedIndex == 0) ? LayoutVisibility.Always : LayoutVisibility.Never);
			if (this.cbeTwapInterTime.SelectedIndex == 0)
			{
				this.spinNTWAPFreq.Value = 30m;
			}
		}

		private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same rule as the TWAP interval handler: option 0 shows the tip and resets the VWAP
			// frequency to 30, and any other option hides the tip and leaves the frequency alone.
			this.lcVwapIntetTip.Visibility = ((this.cbeVwapInterTime.SelectedIndex == 0) ? LayoutVisibility.Always : LayoutVisibility.Never);
			if (this.cbeVwapInterTime.SelectedIndex == 0)
			{
				this.spinVWAPFreq.Value = 30m;
			}
		}

		/// <summary>
		/// Each named method hides the other algorithm pages, shows its own page and selects it,
		/// and twapPage stays hidden in all of them. The default case does not touch the algorithm
		/// pages at all: it only resets the two ICE radio groups and hides NormalTradePage, so
		/// pages shown earlier stay visible.
		/// </summary>
		private void setPageVsbByMethod(TradeMethodType methodType)
		{
			switch (methodType)
			{
				case TradeMethodType.TradeMethod_TwoPart:
					this.tpovPage.PageVisible = true;
					this.twapPage.PageVisible = false;
					this.vwapPage.PageVisible = false;
					this.VWAPPLUSPage.PageVisible = false;
					this.TWAPAddPage.PageVisible = false;
					this.TWAPNPage.PageVisible = false;
					this.ICEPage.PageVisible = false;
					this.sfTabPanel.SelectedPage = this.tpovPage;
					this.NormalTradePage.PageVisible = false;
					return;
				case TradeMethodType.TradeMethodTWAP_Normal:
					this.tpovPage.PageVisible = false;
					this.twapPage.PageVisible = false;
					this.vwapPage.PageVisible = false;
					this.VWAPPLUSPage.PageVisible = false;
					this.TWAPAddPage.PageVisible = false;
					this.TWAPNPage.PageVisible = true;
					this.ICEPage.PageVisible = false;
					// Choosing TWAP_Normal always sets the volume type back to its first entry
					// before the page is selected.
					this.cbVolumeType.SelectedIndex = 0;
					this.SetOrderInsertFreqTime();
					this.sfTabPanel.SelectedPage = this.TWAPNPage;
					this.NormalTradePage.PageVisible = false;
					return;
				case TradeMethodType.TradeMethod_TWAPPlus:
					this.tpovPage.PageVisible = false;
					this.twapPage.PageVisible = false;
					this.vwapPage.PageVisible = false;
					this.VWAPPLUSPage.PageVisible = false;
					this.TWAPAddPage.PageVisible = true;
					this.ICEPage.PageVisible = false;
					this.TWAPNPage.PageVisible = false;
					this.sfTabPanel.SelectedPage = this.TWAPAddPage;
					this.NormalTradePage.PageVisible = false;
					return;
				case TradeMethodType.TradeMethod_VWAP_Plus:
					this.tpovPage.PageVisible = false;
					this.twapPage.PageVisible = false;
					this.vwapPage.PageVisible = false;
					this.VWAPPLUSPage.PageVisible = true;
					this.TWAPAddPage.PageVisible = false;
					this.ICEPage.PageVisible = false;
					this.TWAPNPage.PageVisible = false;
					this.sfTabPanel.SelectedPage = this.VWAPPLUSPage;
					this.NormalTradePage.PageVisible = false;
					return;
				case TradeMethodType.TradeMethod_VWAP:
					this.tpovPage.PageVisible = false;
					this.twapPage.PageVisible = false;
					this.vwapPage.PageVisible = true;
					this.VWAPPLUSPage.PageVisible = false;
					this.TWAPAddPage.PageVisible = false;
					this.ICEPage.PageVisible = false;
					this.TWAPNPage.PageVisible = false;
					this.sfTabPanel.SelectedPage = this.vwapPage;
					this.NormalTradePage.PageVisible = false;
					return;
				case TradeMethodType.TradeMethod_ICE_Basket:
					this.tpovPage.PageVisible = false;
					this.twapPage.PageVisible = false;
					this.vwapPage.PageVisible = false;
					this.VWAPPLUSPage.PageVisible = false;
					this.TWAPAddPage.PageVisible = false;
					this.TWAPNPage.PageVisible = false;
					this.ICEPage.PageVisible = true;
					this.sfTabPanel.SelectedPage = this.ICEPage;
					// Both ICE radio groups go back to their first option each time the ICE method
					// is chosen, so earlier choices on that page are not kept.
					this.rg_ICEVolumeType.SelectedIndex = 0;
					this.rg_ICEInterTimeType.SelectedIndex = 0;
					this.NormalTradePage.PageVisible = false;
					return;
				case TradeMethodType.TradeMethod_Normal:
					this.tpovPage.PageVisible = false;
					this.twapPage.PageVisible = false;
					this.vwapPage.PageVisible = false;
					this.VWAPPLUSPage.PageVisible = false;
					this.TWAPAddPage.PageVisible = false;
					this.TWAPNPage.PageVisible = false;
					this.ICEPage.PageVisible = false;
					this.NormalTradePage.PageVisible = true;
					// BasketType picks which price list fills the combo: priceTypes when true,
					// priceType when false. Because this combo is named cbeNormalPriceType,
					// InitComboxBoxContent then selects entry 6, so whichever list is used needs
					// at least seven entries.
					if (BasketType)
					{
						InitComboxBoxContent(this.cbeNormalPriceType, this.priceTypes);
					}
					else
					{
						InitComboxBoxContent(this.cbeNormalPriceType, this.priceType);
					}
					this.sfTabPanel.SelectedPage = this.NormalTradePage;
					// Normal and YuMai share NormalTradePage; in the shown code the trigger time
					// rows are what set them apart, hidden here and shown for YuMai.
					this.lciTriggerTime.Visibility = LayoutVisibility.Never;
					this.lciTriggerTimeTip.Visibility = LayoutVisibility.Never;
					return;
				case TradeMethodType.TradeMethodYuMai:
					this.tpovPage.PageVisible = false;
					this.twapPage.PageVisible = false;
					this.vwapPage.PageVisible = false;
					this.VWAPPLUSPage.PageVisible = false;
					this.TWAPAddPage.PageVisible = false;
					this.TWAPNPage.PageVisible = false;
					this.ICEPage.PageVisible = false;
					this.NormalTradePage.PageVisible = true;
					if (BasketType)
					{
						InitComboxBoxContent(this.cbeNormalPriceType, this.priceTypes);
					}
					else
					{
						InitComboxBoxContent(this.cbeNormalPriceType, this.priceType);
					}
					// The caption is set only on the YuMai path.
					this.NormalTradePage.Caption = "预埋单";
					this.sfTabPanel.SelectedPage = this.NormalTradePage;
					this.lciTriggerTime.Visibility = LayoutVisibility.Always;
					this.lciTriggerTimeTip.Visibility = LayoutVisibility.Always;
					return;
				default:
					this.rg_ICEVolumeType.SelectedIndex = 0;
					this.rg_ICEInterTimeType.SelectedIndex = 0;
					this.NormalTradePage.PageVisible = false;
					return;
			}
		}

		/// <summary>
		/// Replaces mySettings with a new dictionary that holds a copy of settings under its
		/// TradeMethod, so later edits to the form's copy do not reach the caller's object.
		/// </summary>
		private void setPageVsbByMultiMethod(BTRStrategySetting settings)
		{
			this.mySettings = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
			if (!this.mySettings.ContainsKey(settings.TradeMethod))
			{
				BTRStrategySetting btrstrategySetting = new BTRStrategySetting();
				btrstrategySetting.CopyFrom(settings);
				this.mySettings[settings.TradeMethod] = btrstrategySetting;
			}
			// Maps each trade method to its page. Methods not listed here, such as TWAPPlus or
			// VWAP_Plus, get no page shown or selected by this overload.
			Dictionary<TradeMethodType, TabNavigationPage> dictionary = new Dictionary<TradeMethodType, TabNavigationPage>();
			dictionary.Add(TradeMethodType.TradeMethod_TwoPart, this.tpovPage);
			dictionary.Add(TradeMethodType.TradeMethodTWAP_Normal, this.TWAPNPage);
			dictionary.Add(TradeMethodType.TradeMethod_VWAP, this.vwapPage);
			dictionary.Add(TradeMethodType.TradeMethod_ICE_Basket, this.ICEPage);
			dictionary.Add(TradeMethodType.TradeMethod_Normal, this.NormalTradePage);
			foreach (KeyValuePair<TradeMethodType, TabNavigationPage> keyValuePair in dictionary)
			{
				if (this.mySettings.ContainsKey(keyValuePair.Key))
				{
					// Only one key is in mySettings, so at most one page gets selected. If the
					// setting's method is not in the map, the selected page stays as it was.
					this.sfTabPanel.SelectedPage = keyValuePair.Value;
				}
				// Every mapped page is made visible whether or not its method is present, so all
				// five pages appear even though only one setting was passed.
				keyValuePair.Value.PageVisible = true;
			}
			this.VWAPPLUSPage.PageVisible = false;
			this.TWAPAddPage.PageVisible = false;
			this.twapPage.PageVisible = false;
			// NormalTradePage was just shown by the loop and is hidden again here, unless the
			// setting's method is TradeMethod_Normal, in which case it stays shown and selected.
			this.NormalTradePage.PageVisible = settings.TradeMethod == TradeMethodType.TradeMethod_Normal;
		}

		/// <summary>
		/// A null array throws at the foreach. When two settings share a TradeMethod, only the
		/// first is copied and later ones are skipped. For example, two TWAP_Normal settings leave
		/// just the first in mySettings.
		/// </summary>
		private void setPageVsbByMultiMethod(BTRStrategySetting[] settings)
		{
			this.mySettings = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
			foreach (BTRStrategySetting btrstrategySetting in settings)
			{
				if (!this.mySettings.ContainsKey(btrstrategySetting.TradeMethod))
				{
					BTRStrategySetting btrstrategySetting2 = new BTRStrategySetting();
					btrstrategySetting2.CopyFrom(btrstrategySetting);
					this.mySettings[btrstrategySetting.TradeMethod] = btrstrategySetting2;
				}
			}
			// Unlike the single-setting overload, this map includes TWAPAddPage and leaves out
			// NormalTradePage, which is hidden below in every case.
			Dictionary<TradeMethodType, TabNavigationPage> dictionary = new Dictionary<TradeMethodType, TabNavigationPage>();
			dictionary.Add(TradeMethodType.TradeMethod_TwoPart, this.tpovPage);
			dictionary.Add(TradeMethodType.TradeMethodTWAP_Normal, this.TWAPNPage);
			dictionary.Add(TradeMethodType.TradeMethod_VWAP, this.vwapPage);
			dictionary.Add(TradeMethodType.TradeMethod_ICE_Basket, this.ICEPage);
			dictionary.Add(TradeMethodType.TradeMethod_TWAPPlus, this.TWAPAddPage);
			foreach (KeyValuePair<TradeMethodType, TabNavigationPage> keyValuePair in dictionary)
			{
				// Each present method's page is shown and selected, and its copy is loaded through
				// SetStrategySetting. The last present page in the loop order ends up selected,
				// and only pages whose method is present stay visible.
				if (this.mySettings.ContainsKey(keyValuePair.Key))
				{
					keyValuePair.Value.PageVisible = true;
					this.sfTabPanel.SelectedPage = keyValuePair.Value;
					this.SetStrategySetting(this.mySettings[keyValuePair.Key]);
				}
				else
				{
					keyValuePair.Value.PageVisible = false;
				}
			}
			this.VWAPPLUSPage.PageVisible = false;
			this.twapPage.PageVisible = false;
			this.NormalTradePage.PageVisible = false;
		}

		private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to
			// the caller.
			base.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// BeginUpdate and EndUpdate wrap the clear and refill so the item list is rebuilt in one
		/// batch.
		/// </summary>
		private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
		{
			cbe.Properties.BeginUpdate();
			cbe.Properties.Items.Clear();
			for (int i = 0; i < values.Length; i++)
			{
				// Each item text is the zero-based index, a dash, then the enum's description; for
				// example, values[2] becomes "2-" followed by that description.
				cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
			}
			cbe.Properties.EndUpdate();
			// The default entry is chosen by control name, not by the values passed in: index 6
			// for cbeNormalPriceType, and for the other two cases a lookup in suanfaPriceType.
			// That lookup matches the combo's items only when the combo was filled from
			// suanfaPriceType.
			if (cbe.Name == "cbeNormalPriceType")
			{
				cbe.SelectedIndex = 6;
				return;
			}
			if (cbe.Name == "cbeTwapPriceType")
			{
				cbe.SelectedIndex = DescriptionHelper.FindIndex<Enum>(this.suanfaPriceType, S05OrderPriceType.OrderPriceType_FriendPrice);
				return;
			}
			cbe.SelectedIndex = DescriptionHelper.FindIndex<Enum>(this.suanfaPriceType, S05OrderPriceType.OrderPriceType_MePrice);
		}

		private void InitiInterTimeSpainEdit()
		{
		}

		private void spinNTWAPFreq_EditValueChanged(object sender, EventArgs e)
		{
			// Holds the TWAP frequency between 3 and 600. For example, 1000 becomes 600 and 1
			// becomes 3, and each reassigned value is already in range, so a second pass through
			// this check changes nothing.
			if (this.spinNTWAPFreq.Value > 600m)
			{
				this.spinNTWAPFreq.Value = 600m;
			}
			if (this.spinNTWAPFreq.Value < 3m)
			{
				this.spinNTWAPFreq.Value = 3m;
			}
		}

		private void spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
		{
			// Same 3 to 600 bounds for the VWAP frequency, and the same worked values apply.
			if (this.spinVWAPFreq.Value > 600m)
			{
				this.spinVWAPFreq.Value = 600m;
			}
			if (this.spinVWAPFreq.Value < 3m)
			{
				this.spinVWAPFreq.Value = 3m;
			}
		}

		private void Ck_CheckedChanged(object sender, EventArgs e)
		{
			// The sender must be a CheckEdit whose Tag text parses as an int. A non-numeric Tag
			// makes int.Parse throw, and an indeterminate check state counts as unchecked.
			CheckEdit checkEdit = (CheckEdit)sender;
			bool flag = checkEdit.CheckState == CheckState.Checked;
			int num = int.Parse(checkEdit.Tag.ToString());
			this.SetCKAbleParm(num, flag);
		}

		private void SetCKAbleParm(int tag, bool isEnable)
		{
			// Tags map one-to-one to the editors they govern. Tags 14 to 16, 32, 45 to 49, 55, 58,
			// and any value outside 1 to 61 fall through to the end and change nothing, and a
			// break here has the same effect as a return.
			switch (tag)
			{
				case 1:
					this.cmbTPOVDepth.Enabled = isEnable;
					return;
				case 2:
					this.spinTPOVRatio.Enabled = isEnable;
					return;
				case 3:
					this.spinTPOVFreq.Enabled = isEnable;
					return;
				case 4:
					this.timeNTWAPStart.Enabled = isEnable;
					// The chained assignment enables or disables the delay check box and delay
					// spinner together with the start time. Turning the option off also unchecks
					// the delay box, so no delay stays selected for a disabled time.
					this.ck_Twap_NDelay.Enabled = (this.sp_Twap_Delay.Enabled = isEnable);
					if (!isEnable)
					{
						this.ck_Twap_NDelay.Checked = false;
						return;
					}
					break;
				case 5:
					this.timeNTWAPEnd.Enabled = isEnable;
					// Same pattern for the end time, its end delay check box and spinner.
					this.ck_Twap_NEndDelay.Enabled = (this.sp_Twap_EndDelay.Enabled = isEnable);
					if (!isEnable)
					{
						this.ck_Twap_NEndDelay.Checked = false;
						return;
					}
					break;
				case 6:
					this.spinNTWAPFreq.Enabled = isEnable;
					this.cbeTwapInterTime.Enabled = isEnable;
					return;
				case 7:
					this.cbeTwapPriceType.Enabled = isEnable;
					this.txtPrice.Enabled = isEnable;
					return;
				case 8:
					this.cbVolumeType.Enabled = isEnable;
					return;
				case 9:
					this.dateVWAPStart.Enabled = isEnable;
					return;
				case 10:
					this.dateVWAPEnd.Enabled = isEnable;
					return;
				case 11:
					this.timeVWAPStart.Enabled = isEnable;
					// VWAP start time follows the same rule as the TWAP start time under tag 4.
					this.ck_Vwap_NDelay.Enabled = (this.sp_Vwap_Delay.Enabled = isEnable);
					if (!isEnable)
					{
						this.ck_Vwap_NDelay.Checked = false;
						return;
					}
					break;
				case 12:
					this.timeVWAPEnd.Enabled = isEnable;
					// VWAP end time follows the same rule as the TWAP end time under tag 5.
					this.ck_Vwap_NEndDelay.Enabled = (this.sp_Vwap_EndDelay.Enabled = isEnable);
					if (!isEnable)
					{
						this.ck_Vwap_NEndDelay.Checked = false;
						return;
					}
					break;
				case 13:
					this.spinVWAPFreq.Enabled = isEnable;
					this.cbeVwapInterTime.Enabled = isEnable;
					return;
				case 14:
				case 15:
				case 16:
					break;
				case 17:
					this.dateVWAPPLUSStart.Enabled = isEnable;
					return;
				case 18:
					this.dateVWAPPLUSEnd.Enabled = isEnable;
					return;
				case 19:
					this.timeVWAPPLUSStart.Enabled = isEnable;
					return;
				case 20:
					this.timeVWAPPLUSEnd.Enabled = isEnable;
					return;
				case 21:
					this.spinVWAPPLUSFreq.Enabled = isEnable;
					return;
				case 22:
					this.cbVWAPPriceType.Enabled = isEnable;
					return;
				case 23:
					this.cbVWAPVolumeType.Enabled = isEnable;
					return;
				case 24:
					this.timeICEStart.Enabled = isEnable;
					return;
				case 25:
					this.timeICEEnd.Enabled = isEnable;
					return;
				case 26:
					this.rg_ICEInterTimeType.Enabled = isEnable;
					this.spinICEFreq.Enabled = isEnable;
					return;
				case 27:
					this.cbICEPriceType.Enabled = isEnable;
					return;
				case 28:
					this.cbICEVolumeType.Enabled = isEnable;
					return;
				case 29:
					this.rg_ICEVolumeType.Enabled = isEnable;
					this.spinICEMinVolume.Enabled = isEnable;
					this.spinICEMaxVolume.Enabled = isEnable;
					// Here the min-volume check box gets both Checked and Enabled from isEnable.
					// The max-volume check box follows only when the ICE volume type is option 1.
					this.ck_Ice_MinVol.Checked = (this.ck_Ice_MinVol.Enabled = isEnable);
					if (this.rg_ICEVolumeType.SelectedIndex == 1)
					{
						this.ck_Ice_MaxVol.Checked = (this.ck_Ice_MaxVol.Enabled = isEnable);
						return;
					}
					break;
				case 30:
					this.spinICEMaxVolume.Enabled = isEnable;
					return;
				case 31:
					this.spinICEPriceTick.Enabled = isEnable;
					this.cmbIceRadioType.Enabled = isEnable;
					return;
				case 32:
					break;
				case 33:
					this.cmbTwapErroTryType.Enabled = isEnable;
					this.spTWAPErroNum.Enabled = isEnable;
					return;
				case 34:
					this.cmbVwapTryErroType.Enabled = isEnable;
					this.spVWAPErroNum.Enabled = isEnable;
					return;
				case 35:
					this.cbeNormalPriceType.Enabled = isEnable;
					return;
				case 36:
					// Tags 36 to 38 reset their value to 0 before disabling the editor, so a
					// turned-off option keeps no stale number.
					if (!isEnable)
					{
						this.spTick.EditValue = 0;
					}
					this.spTick.Enabled = isEnable;
					return;
				case 37:
					if (!isEnable)
					{
						this.teVolume.EditValue = 0;
					}
					this.teVolume.Enabled = isEnable;
					return;
				case 38:
					if (!isEnable)
					{
						this.tePrice.EditValue = 0;
					}
					this.tePrice.Enabled = isEnable;
					return;
				case 39:
					this.teTriggerTime.Enabled = isEnable;
					return;
				case 40:
					this.cmbTwapRadioType.Enabled = isEnable;
					this.spTWAPRatio.Enabled = isEnable;
					return;
				case 41:
					this.spTPOVRatio.Enabled = isEnable;
					return;
				case 42:
					this.cmbVwapRadioType.Enabled = isEnable;
					this.spVWAPRatio.Enabled = isEnable;
					return;
				case 43:
					this.rg_Direction.Enabled = isEnable;
					return;
				case 44:
					this.cbePostionExcuteType.Enabled = isEnable;
					return;
				case 45:
				case 46:
				case 47:
				case 48:
				case 49:
					break;
				case 50:
					this.timeTWAPAddStart.Enabled = isEnable;
					// TWAPAdd start time follows the same delay-box rule as tag 4.
					this.ck_TwapAdd_NDelay.Enabled = (this.sp_TwapAdd_Delay.Enabled = isEnable);
					if (!isEnable)
					{
						this.ck_TwapAdd_NDelay.Checked = false;
						return;
					}
					break;
				case 51:
					this.timeTWAPAddEnd.Enabled = isEnable;
					// TWAPAdd end time follows the same end-delay rule as tag 5.
					this.ck_TwapAdd_NEndDelay.Enabled = (this.sp_TwapAdd_EndDelay.Enabled = isEnable);
					if (!isEnable)
					{
						this.ck_TwapAdd_NEndDelay.Checked = false;
						return;
					}
					break;
				case 52:
					this.spinTWAPAddFreq.Enabled = isEnable;
					this.cbeTwapAddInterTime.Enabled = isEnable;
					return;
				case 53:
					this.cbTwapAddPriceType.Enabled = isEnable;
					return;
				case 54:
					this.cmbTwapAddRadioType.Enabled = isEnable;
					this.spTWAPAddRatio.Enabled = isEnable;
					return;
				case 55:
					break;
				case 56:
					this.cbTwapAddVolumeType.Enabled = isEnable;
					return;
				case 57:
					this.cbeTwapAddLeftVolTradeType.Enabled = isEnable;
					return;
				case 58:
					break;
				case 59:
				{
					SpinEdit spinEdit = this.spTWAPAddMinVol;
					SpinEdit spinEdit2 = this.spTwapAddMaxVol;
					// isEnable is written into ckTwapAddRunVol.Checked, and that value is then
					// used to enable the auto-volume combo and both volume spinners.
					bool flag = this.ckTwapAddRunVol.Checked = isEnable;
					this.cbeTwapAddAutoVol.Enabled = (spinEdit.Enabled = (spinEdit2.Enabled = flag));
					return;
				}
				case 60:
				{
					SpinEdit spinEdit3 = this.spTWAPAddMinVol;
					SpinEdit spinEdit4 = this.spTwapAddMaxVol;
					// Like tag 59, this sets ck_TwapAddAutoVolType.Checked to isEnable and uses it
					// to enable the min and max volume spinners, but it leaves the auto-volume
					// combo as it is.
					bool flag2 = this.ck_TwapAddAutoVolType.Checked = isEnable;
					spinEdit3.Enabled = (spinEdit4.Enabled = flag2);
					return;
				}
				case 61:
					this.spExcuteVol.Enabled = isEnable;
					return;
				default:
					return;
			}
		}

		private void SetOrderInsertFreqTime()
		{
		}

		/// <summary>
		/// Builds a new setting and lets GetInitialiStrategySetting fill it for the current
		/// MethodType. The variable is passed by ref, so the callee may also replace the instance
		/// that gets returned.
		/// </summary>
		private BTRStrategySetting InitiaStragegyParameters()
		{
			BTRStrategySetting btrstrategySetting = new BTRStrategySetting();
			this.GetInitialiStrategySetting(ref btrstrategySetting, this.MethodType);
			return btrstrategySetting;
		}
	}
}
