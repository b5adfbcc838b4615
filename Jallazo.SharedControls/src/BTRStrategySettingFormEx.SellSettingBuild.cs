/*
 * Builds a sell-side BTRStrategySetting from the form's "_Sell" controls, then handles editor
 * events that keep related controls consistent. GenStrategySetting_Sell branches on the trade
 * method. Each branch validates a group of check boxes, copies editor values into the setting and
 * translates combo indexes into codes. Some combo indexes are looked up in the form's priceType,
 * priceTypes and suanfaPriceType arrays, so combo item order must match those arrays. The event
 * handlers clamp VWAP date pickers to the last 30 days, show or hide float, tip and price layout
 * rows by price type, toggle the ICE frequency and max-volume editors, and cap error-count
 * spinners at 1,000,000.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
	public partial class BTRStrategySettingFormEx : XtraForm
	{
		/// <summary>
		/// On a validation failure it shows a message box and returns null, so callers must check
		/// for null. After the switch, price codes 'd' and 'a' force a neutral float and tick, and
		/// Direction is set to '1' for every method. A TradeMethodType value with no case returns a
		/// setting holding only TradeMethod, Direction and the new object's defaults.
		/// </summary>
		private BTRStrategySetting GenStrategySetting_Sell(TradeMethodType methodType)
		{
			BTRStrategySetting result;
			BTRStrategySetting bTRStrategySetting = new BTRStrategySetting();
			bTRStrategySetting.TradeMethod = methodType;
			switch (methodType)
			{
			case TradeMethodType.Normal:
			{
				// The Normal method requires only its single price-type check box, so any count
				// below 1 means it is unticked.
				int checkedCount = (from x in new CheckEdit[]
				{
					this.ck_Nml_PriceType_Sell
				}
				where x.Checked
				select x).Count<CheckEdit>();
				if (checkedCount < 1)
				{
					MessageBox.Show("请勾选全部设置参数。");
					result = null;
					return result;
				}

				// With BasketType set the combo index is looked up in priceTypes, otherwise in
				// priceType. A disabled combo falls back to LimitedPrice.
				if (this.cbeNormalPriceType_Sell.Enabled)
				{
					bTRStrategySetting.PriceTypeEnum = (MonitorPriceType)(this.BasketType ? this.priceTypes[this.cbeNormalPriceType_Sell.SelectedIndex] : this.priceType[this.cbeNormalPriceType_Sell.SelectedIndex]);
				}
				else
				{
					bTRStrategySetting.PriceTypeEnum = MonitorPriceType.LimitedPrice;
				}
				// Tick is read only when the tip row is shown and the spinner is enabled.
				// TickChanged tells the consumer whether Tick came from the user.
				if (this.lcTip_Sell.Visibility == LayoutVisibility.Always && this.spTick_Sell.Enabled)
				{
					bTRStrategySetting.Tick = (int)this.spTick_Sell.Value;
					bTRStrategySetting.TickChanged = true;
				}
				else
				{
					bTRStrategySetting.Tick = 0;
					bTRStrategySetting.TickChanged = false;
				}
				if (this.teVolume_Sell.Enabled)
				{
					// The cast truncates the spinner's decimal toward zero, so 100.9 becomes 100.
					bTRStrategySetting.Volume = (int)this.teVolume_Sell.Value;
				}
				else
				{
					bTRStrategySetting.Volume = 0;
				}
				// A custom price is checked only while its editor is enabled. A value of 0 or
				// below aborts the whole setting with a prompt and returns null.
				if (this.tePrice_Sell.Enabled)
				{
					bTRStrategySetting.Price = (double)this.tePrice_Sell.Value;
					if (bTRStrategySetting.Price <= 0.0)
					{
						MessageBox.Show("请输入自定义价格", "提示");
						result = null;
						return result;
					}
				}
				else
				{
					bTRStrategySetting.Price = 0.0;
				}

				bTRStrategySetting.Direction = '1';
				break;
			}
			// Trigger repeats the Normal field mapping without any check-box validation, and adds
			// a trigger time.
			case TradeMethodType.Trigger:
			{
				if (this.cbeNormalPriceType_Sell.Enabled)
				{
					bTRStrategySetting.PriceTypeEnum = (MonitorPriceType)(this.BasketType ? this.priceTypes[this.cbeNormalPriceType_Sell.SelectedIndex] : this.priceType[this.cbeNormalPriceType_Sell.SelectedIndex]);
				}
				else
				{
					bTRStrategySetting.PriceTypeEnum = MonitorPriceType.LimitedPrice;
				}
				if (this.lcTip_Sell.Visibility == LayoutVisibility.Always && this.spTick_Sell.Enabled)
				{
					bTRStrategySetting.Tick = (int)this.spTick_Sell.Value;
					bTRStrategySetting.TickChanged = true;
				}
				else
				{
					bTRStrategySetting.Tick = 0;
					bTRStrategySetting.TickChanged = false;
				}
				if (this.teVolume_Sell.Enabled)
				{
					bTRStrategySetting.Volume = (int)this.teVolume_Sell.Value;
				}
				else
				{
					bTRStrategySetting.Volume = 0;
				}
				if (this.tePrice_Sell.Enabled)
				{
					bTRStrategySetting.Price = (double)this.tePrice_Sell.Value;
					if (bTRStrategySetting.Price <= 0.0)
					{
						MessageBox.Show("请输入自定义价格", "提示");
						result = null;
						return result;
					}
				}
				else
				{
					bTRStrategySetting.Price = 0.0;
				}
				if (this.teTriggerTime_Sell.Enabled)
				{
					// The cast requires EditValue to hold a boxed DateTime.
					bTRStrategySetting.TriggerTime = (DateTime)this.teTriggerTime_Sell.EditValue;
				}
				else
				{
					// A disabled trigger-time editor stores DateTime.MinValue.
					bTRStrategySetting.TriggerTime = DateTime.MinValue;
				}

				break;
			}

			case TradeMethodType.POV:
			{
				// POV fixes PriceType to 'a', so the block after the switch always resets folat to
				// 1.0 and PriceTick to 0 for this method.
				bTRStrategySetting.PriceType = 'a';
				bTRStrategySetting.Priority = 'a';
				bTRStrategySetting.VipType = (this.IsStock ? 'S' : 'M');
				bTRStrategySetting.OrderType = 'c';
				int checkedCount = (from x in new CheckEdit[]
				{
					this.ck_POV_Depth_Sell,
					this.ck_POV_Radio_Sell,
					this.ck_POV_Inter_Sell
				}
				where x.Checked
				select x).Count<CheckEdit>();
				// All three POV boxes must be ticked; two of three is rejected.
				if (checkedCount < 3)
				{
					MessageBox.Show("请勾选全部设置参数。");
					result = null;
					return result;
				}

				// The depth combo is zero-based while TriggerDepth is one-based, so index 0
				// becomes depth 1.
				bTRStrategySetting.TriggerDepth = this.cmbTPOVDepth_Sell.SelectedIndex + 1;
				// The spinner holds a percent, so 25 becomes an ExecutionRatio of 0.25.
				bTRStrategySetting.ExecutionRatio = (double)this.spinTPOVRatio_Sell.Value / 100.0;
				bTRStrategySetting.OrderInsertFreq = (int)this.spinTPOVFreq_Sell.Value;
				break;
			}

			case TradeMethodType.TWAP_Opitimal:
			{
				bTRStrategySetting.OrderType = 'a';
				bTRStrategySetting.VipType = (this.IsStock ? 'S' : 'M');
				int checkedCount = (from x in new CheckEdit[]
				{
					this.ck_TWAP_BeginTime_Sell,
					this.ck_TWAP_EndTime_Sell,
					this.ck_TWAP_Inter_Sell,
					this.ck_TWAP_PriceType_Sell,
					this.ck_TWAP_PriceFloatTick_Sell,
					this.ck_TWAP_VolumeType_Sell,
					this.ck_TWAP_ErrNum_Sell
				}
				where x.Checked
				select x).Count<CheckEdit>();
				// All seven TWAP boxes must be ticked, otherwise the method returns null.
				if (checkedCount < 7)
				{
					MessageBox.Show("请勾选全部设置参数。");
					result = null;
					return result;
				}

				// Times are formatted as six digits, so 9:30:00 becomes "093000". Both casts
				// require the time editors to hold DateTime values.
				bTRStrategySetting.StartTime = ((DateTime)this.timeNTWAPStart_Sell.EditValue).ToString("HHmmss");
				bTRStrategySetting.EndTime = ((DateTime)this.timeNTWAPEnd_Sell.EditValue).ToString("HHmmss");
				bTRStrategySetting.OrderInsertType = this.cbe_TwapIntetTimtType_Sell.SelectedIndex;
				// Insert type index 1 sends a frequency of 0; any other index sends the spinner
				// value.
				if (this.cbe_TwapIntetTimtType_Sell.SelectedIndex == 1)
				{
					bTRStrategySetting.OrderInsertFreq = 0;
				}
				else
				{
					bTRStrategySetting.OrderInsertFreq = (int)this.spinNTWAPFreq_Sell.Value;
				}

				// The combo index selects an S05OrderPriceType from suanfaPriceType, which is then
				// cast to its char code.
				bTRStrategySetting.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbeTwapPriceType_Sell.SelectedIndex];
				int volumeTypeIndex = this.cbVolumeType_Sell.SelectedIndex;
				// Volume index 0 gives Priority 'a' and index 1 gives 'b'. Any other index leaves
				// Priority as the new object holds it.
				if (volumeTypeIndex != 0)
				{
					if (volumeTypeIndex == 1)
					{
						bTRStrategySetting.Priority = 'b';
					}
				}
				else
				{
					bTRStrategySetting.Priority = 'a';
				}

				// Error-retry index 0 stores -1; otherwise the spinner value is used, which its
				// EditValueChanged handler caps at 1,000,000.
				if (this.cmbTwapErroTryType_Sell.SelectedIndex == 0)
				{
					bTRStrategySetting.iErrorNumber = -1;
				}
				else
				{
					bTRStrategySetting.iErrorNumber = (int)this.spTWAPErroNum_Sell.Value;
				}

				// In ratio mode folat is a multiplier: a spinner of 2 gives 1.02 for direction 0
				// and 0.98 otherwise, with PriceTick 0. In tick mode the same spinner becomes
				// PriceTick, and folat is only a sign: 3 ticks with direction 1 gives PriceTick 3
				// and folat -1.0.
				if (this.cmbTwapRadioType_Sell.SelectedIndex == 0)
				{
					double ratio = (double)this.spTWAPRatio_Sell.Value / 100.0;
					if (this.cmbTwapPriceDirection_Sell.SelectedIndex == 0)
					{
						bTRStrategySetting.folat = 1.0 + ratio;
					}
					else
					{
						bTRStrategySetting.folat = 1.0 - ratio;
					}
					bTRStrategySetting.PriceTick = 0;
				}
				else
				{
					bTRStrategySetting.PriceTick = (int)this.spTWAPRatio_Sell.Value;
					if (this.cmbTwapPriceDirection_Sell.SelectedIndex == 0)
					{
						bTRStrategySetting.folat = 1.0;
					}
					else
					{
						bTRStrategySetting.folat = -1.0;
					}
				}

				// Delay fields are written only when their check box is ticked; otherwise they
				// keep the new object's values.
				if (this.cke_Twap_SellDelay.Checked)
				{
					bTRStrategySetting.TimeDelay = (int)this.sp_Twap_SellDelay.Value;
					bTRStrategySetting.TimeDelayStockBatch = (int)this.sp_Twap_SellDelayBatch.Value;
				}
				if (this.cke_Twap_SellEndDelay.Checked)
				{
					bTRStrategySetting.EndTimeDelay = (int)this.sp_Twap_SellEndDelay.Value;
				}
				break;
			}

			case TradeMethodType.TWAP_Dynamic:
			{
				bTRStrategySetting.OrderType = 'a';
				bTRStrategySetting.VipType = (this.IsStock ? 'S' : 'M');
				CheckEdit[] requiredBoxes = new CheckEdit[]
				{
					this.ck_TWAPAdd_BeginTime_Sell,
					this.ck_TWAPAdd_EndTime_Sell,
					this.ck_TWAPAdd_Inter_Sell,
					this.ck_TWAPAdd_PriceType_Sell,
					this.ck_TWAPAdd_PriceFloatTick_Sell,
					this.ck_TWAPAdd_VolumeType_Sell,
					this.ck_TWAPAdd_FinalTrade_Sell,
					this.ck_TwapAddAutoVolType_Sell
				};
				// With the "指定" volume mode the run-volume box is also required. The count check
				// below compares against requiredBoxes.Length, so it grows from 8 to 9 boxes.
				if (this.cbeTwapAddAutoVol_Sell.SelectedItem.ToString() == "指定")
				{
					requiredBoxes = new CheckEdit[]
					{
						this.ck_TWAPAdd_BeginTime_Sell,
						this.ck_TWAPAdd_EndTime_Sell,
						this.ck_TWAPAdd_Inter_Sell,
						this.ck_TWAPAdd_PriceType_Sell,
						this.ck_TWAPAdd_PriceFloatTick_Sell,
						this.ck_TWAPAdd_VolumeType_Sell,
						this.ck_TWAPAdd_FinalTrade_Sell,
						this.ck_TwapAddAutoVolType_Sell,
						this.ckTwapAddRunVol_Sell
					};
				}
				int checkedCount = (from x in requiredBoxes
				where x.Checked
				select x).Count<CheckEdit>();
				if (checkedCount < requiredBoxes.Length)
				{
					MessageBox.Show("请勾选全部设置参数。");
					result = null;
					return result;
				}

				// The required boxes above have already passed, so the remaining editors are read
				// without further checks.
				bTRStrategySetting.StartTime = ((DateTime)this.timeTWAPAddStart_Sell.EditValue).ToString("HHmmss");
				bTRStrategySetting.EndTime = ((DateTime)this.timeTWAPAddEnd_Sell.EditValue).ToString("HHmmss");
				bTRStrategySetting.OrderInsertType = this.cbe_TwapAddIniterType_Sell.SelectedIndex;
				if (this.cbe_TwapAddIniterType_Sell.SelectedIndex == 1)
				{
					bTRStrategySetting.OrderInsertFreq = 0;
				}
				else
				{
					bTRStrategySetting.OrderInsertFreq = (int)this.spinTWAPAddFreq_Sell.Value;
				}

				// This uses the same suanfaPriceType lookup as TWAP_Opitimal, but through the
				// dynamic tab's own combo.
				bTRStrategySetting.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbTwapAddPriceType_Sell.SelectedIndex];
				int volumeTypeIndex = this.cbTwapAddVolumeType_Sell.SelectedIndex;
				if (volumeTypeIndex != 0)
				{
					if (volumeTypeIndex == 1)
					{
						bTRStrategySetting.Priority = 'b';
					}
				}
				else
				{
					bTRStrategySetting.Priority = 'a';
				}

				// Float and tick are read only while the radio-type row is visible. A hidden row
				// yields the neutral pair folat 1.0 and PriceTick 0.
				if (this.lciTWAPAddRadioType_Sell.Visibility == LayoutVisibility.Always)
				{
					if (this.cmbTwapAddRadioType_Sell.SelectedIndex == 0)
					{
						double ratio = (double)this.spTWAPAddRatio_Sell.Value / 100.0;
						if (this.cmbTwapAddPriceDirection_Sell.SelectedIndex == 0)
						{
							bTRStrategySetting.folat = 1.0 + ratio;
						}
						else
						{
							bTRStrategySetting.folat = 1.0 - ratio;
						}
						bTRStrategySetting.PriceTick = 0;
					}
					else
					{
						bTRStrategySetting.PriceTick = (int)this.spTWAPAddRatio_Sell.Value;
						if (this.cmbTwapAddPriceDirection_Sell.SelectedIndex == 0)
						{
							bTRStrategySetting.folat = 1.0;
						}
						else
						{
							bTRStrategySetting.folat = -1.0;
						}
					}
				}
				else
				{
					bTRStrategySetting.folat = 1.0;
					bTRStrategySetting.PriceTick = 0;
				}

				// The combo index is stored first. The "指定" (specified) mode then overrides it
				// with 3 and is the only path that fills MinVolume and MaxVolume.
				bTRStrategySetting.TwapAddAutoVolIndex = this.cbeTwapAddAutoVol_Sell.SelectedIndex;
				if (this.ck_TWAPAdd_VolumeType_Sell.Checked && this.cbeTwapAddAutoVol_Sell.SelectedItem.ToString() == "指定")
				{
					bTRStrategySetting.MinVolume = (int)this.spTWAPAddMinVol_Sell.Value;
					bTRStrategySetting.MaxVolume = (int)this.spTwapAddMaxVol_Sell.Value;
					bTRStrategySetting.TwapAddAutoVolIndex = 3;
				}

				if (this.cke_TwapAdd_SellDelay.Checked)
				{
					bTRStrategySetting.TimeDelay = (int)this.sp_TwapAdd_SellDelay.Value;
					bTRStrategySetting.TimeDelayStockBatch = (int)this.sp_TwapAdd_SellDelayBatch.Value;
				}
				if (this.cke_TwapAdd_SellEndDelay.Checked)
				{
					bTRStrategySetting.EndTimeDelay = (int)this.sp_TwapAdd_SellEndDelay.Value;
				}

				// Left-volume trade index 1 maps to 'a'; every other index maps to 'b'.
				bTRStrategySetting.FinalTrade = ((this.cbeTwapAddLeftVolTradeType_Sell.SelectedIndex == 1) ? 'a' : 'b');
				break;
			}

			case TradeMethodType.VWAP:
			{
				bTRStrategySetting.OrderType = 'b';
				bTRStrategySetting.VipType = (this.IsStock ? 'S' : 'M');
				int checkedCount = (from x in new CheckEdit[]
				{
					this.ck_VWAP_BeginDate_Sell,
					this.ck_VWAP_EndDate_Sell,
					this.ck_VWAP_BeginTime_Sell,
					this.ck_VWAP_EndTime_Sell,
					this.ck_VWAP_Inter_Sell,
					this.ck_VWAP_PriceType_Sell,
					this.ck_VWAP_PriceFloatTick_Sell,
					this.ck_VWAP_VolumeType_Sell,
					this.ck_VWAP_ErrNum_Sell
				}
				where x.Checked
				select x).Count<CheckEdit>();
				// VWAP requires all nine boxes, including the two date boxes that the TWAP methods
				// lack.
				if (checkedCount < 9)
				{
					MessageBox.Show("请勾选全部设置参数。");
					result = null;
					return result;
				}

				// Dates are written as eight digits (year, month, day). The date pickers' change
				// handlers keep them within the last 30 days.
				bTRStrategySetting.StartDate = this.dateVWAPStart_Sell.DateTime.ToString("yyyyMMdd");
				bTRStrategySetting.EndDate = this.dateVWAPEnd_Sell.DateTime.ToString("yyyyMMdd");
				bTRStrategySetting.StartTime = ((DateTime)this.timeVWAPStart_Sell.EditValue).ToString("HHmmss");
				bTRStrategySetting.EndTime = ((DateTime)this.timeVWAPEnd_Sell.EditValue).ToString("HHmmss");
				bTRStrategySetting.OrderInsertType = this.cbe_VwapIniterType_Sell.SelectedIndex;
				if (this.cbe_VwapIniterType_Sell.SelectedIndex == 1)
				{
					bTRStrategySetting.OrderInsertFreq = 0;
				}
				else
				{
					bTRStrategySetting.OrderInsertFreq = (int)this.spinVWAPFreq_Sell.Value;
				}

				bTRStrategySetting.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType_Sell.SelectedIndex];
				int volumeTypeIndex = this.cbVWAPVolumeType_Sell.SelectedIndex;
				if (volumeTypeIndex != 0)
				{
					if (volumeTypeIndex == 1)
					{
						bTRStrategySetting.Priority = 'b';
					}
				}
				else
				{
					bTRStrategySetting.Priority = 'a';
				}

				if (this.cmbVwapTryErroType_Sell.SelectedIndex == 0)
				{
					bTRStrategySetting.iErrorNumber = -1;
				}
				else
				{
					bTRStrategySetting.iErrorNumber = (int)this.spVWAPErroNum_Sell.Value;
				}

				if (this.cmbVwapRadioType_Sell.SelectedIndex == 0)
				{
					double ratio = (double)this.spVWAPRatio_Sell.Value / 100.0;
					if (this.cmbVwapPriceDirection_Sell.SelectedIndex == 0)
					{
						bTRStrategySetting.folat = 1.0 + ratio;
					}
					else
					{
						bTRStrategySetting.folat = 1.0 - ratio;
					}
					bTRStrategySetting.PriceTick = 0;
				}
				else
				{
					bTRStrategySetting.PriceTick = (int)this.spVWAPRatio_Sell.Value;
					if (this.cmbVwapPriceDirection_Sell.SelectedIndex == 0)
					{
						bTRStrategySetting.folat = 1.0;
					}
					else
					{
						bTRStrategySetting.folat = -1.0;
					}
				}

				// VWAP reads its delay values from the controls named VwapAdd.
				if (this.cke_VwapAdd_SellDelay.Checked)
				{
					bTRStrategySetting.TimeDelay = (int)this.sp_VwapAdd_SellDelay.Value;
					bTRStrategySetting.TimeDelayStockBatch = (int)this.sp_VwapAdd_SellDelayBatch.Value;
				}
				if (this.cke_VwapAdd_SellEndDelay.Checked)
				{
					bTRStrategySetting.EndTimeDelay = (int)this.sp_VwapAdd_SellEndDelay.Value;
				}

				break;
			}
			case TradeMethodType.Ice:
			{
				// Ice fixes Priority to 'a' before validation, so the value is set even on paths
				// that later return null.
				bTRStrategySetting.OrderType = 'd';
				bTRStrategySetting.VipType = (this.IsStock ? 'S' : 'M');
				bTRStrategySetting.Priority = 'a';
				int checkedCount = (from x in new CheckEdit[]
				{
					this.ck_Ice_BeginTime_Sell,
					this.ck_Ice_EndTime_Sell,
					this.ck_Ice_CancelType_Sell,
					this.ck_Ice_PriceType_Sell,
					this.ck_Ice_PriceFloatType_Sell,
					this.ck_Ice_VolumeType_Sell,
					this.ck_Ice_MinVol_Sell,
					this.ck_Ice_MaxVol_Sell,
					this.ck_Ice_OrderType_Sell
				}
				where x.Checked
				select x).Count<CheckEdit>();
				if (checkedCount < 9)
				{
					MessageBox.Show("请勾选全部设置参数。");
					result = null;
					return result;
				}

				bTRStrategySetting.StartTime = ((DateTime)this.timeICEStart_Sell.EditValue).ToString("HHmmss");
				bTRStrategySetting.EndTime = ((DateTime)this.timeICEEnd_Sell.EditValue).ToString("HHmmss");
				// Interval radio index 0 uses the spinner; any other index sends 0, matching
				// rg_ICEInterTimeType_Sell_SelectedIndexChanged, which also zeroes and disables
				// that spinner.
				bTRStrategySetting.OrderInsertFreq = ((this.rg_ICEInterTimeType_Sell.SelectedIndex == 0) ? ((int)this.spinICEFreq_Sell.Value) : 0);
				// Index 0 maps to '1', index 1 to '6', and index 2 or any other index to 'b'.
				switch (this.cbICEPriceType_Sell.SelectedIndex)
				{
				case 0:
					bTRStrategySetting.PriceType = '1';
					break;
				case 1:
					bTRStrategySetting.PriceType = '6';
					break;
				case 2:
					bTRStrategySetting.PriceType = 'b';
					break;
				default:
					bTRStrategySetting.PriceType = 'b';
					break;
				}
				// Index 0 gives sendType 1; every other index gives 2.
				switch (this.cbICEVolumeType_Sell.SelectedIndex)
				{
				case 0:
					bTRStrategySetting.sendType = 1;
					break;
				case 1:
					bTRStrategySetting.sendType = 2;
					break;
				default:
					bTRStrategySetting.sendType = 2;
					break;
				}
				// In fixed mode MaxVolume equals MinVolume: a minimum of 100 gives 100 and 100.
				// Radio index 1 reads a separate maximum, matching the row that
				// rg_ICEVolumeType_Sell shows.
				int minVolume = (int)this.spinICEMinVolume_Sell.Value;
				int maxVolume = minVolume;
				if (this.rg_ICEVolumeType_Sell.SelectedIndex == 1)
				{
					maxVolume = (int)this.spinICEMaxVolume_Sell.Value;
				}
				bTRStrategySetting.MinVolume = minVolume;
				bTRStrategySetting.MaxVolume = maxVolume;
				// In percent mode 5 gives 1.05 or 0.95 depending on direction. Unlike TWAP and
				// VWAP, tick mode here keeps folat at 1.0 and does not read the direction combo.
				if (this.cmbIceRadioType_Sell.SelectedIndex == 0)
				{
					double floatPercent = (double)this.spinICEPriceTick_Sell.Value;
					if (this.cmbIcePriceDirection_Sell.SelectedIndex == 0)
					{
						bTRStrategySetting.folat = 1.0 + floatPercent / 100.0;
					}
					else
					{
						bTRStrategySetting.folat = 1.0 - floatPercent / 100.0;
					}
					bTRStrategySetting.PriceTick = 0;
				}
				else
				{
					bTRStrategySetting.folat = 1.0;
					bTRStrategySetting.PriceTick = (int)this.spinICEPriceTick_Sell.Value;
				}

				break;
			}
			}
			// This runs for every method after the switch. Any setting whose PriceType ends as 'd'
			// or 'a' loses its float and tick, including those built in ratio mode.
			if (bTRStrategySetting.PriceType == 'd' || bTRStrategySetting.PriceType == 'a')
			{
				bTRStrategySetting.folat = 1.0;
				bTRStrategySetting.PriceTick = 0;
			}
			// Direction is written here so that every method that reaches this point returns '1'.
			bTRStrategySetting.Direction = '1';
			result = bTRStrategySetting;
			return result;
		}

		/// <summary>
		/// Clamps the buy-side VWAP start date into the last 30 days. An earlier value snaps to the
		/// boundary (now minus 30 days, time included); a date after today becomes now.
		/// </summary>
		private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
		{
			DateTime t = DateTime.Now.AddDays(-30.0);
			if (this.dateVWAPStart.DateTime < t)
			{
				this.dateVWAPStart.DateTime = t;
			}
			if (this.dateVWAPStart.DateTime.Date > DateTime.Now.Date)
			{
				this.dateVWAPStart.DateTime = DateTime.Now;
			}

		}

		private void dateVWAPStart_Sell_EditValueChanged(object sender, EventArgs e)
		{
			DateTime t = DateTime.Now.AddDays(-30.0);
			if (this.dateVWAPStart_Sell.DateTime < t)
			{
				this.dateVWAPStart_Sell.DateTime = t;
			}
			if (this.dateVWAPStart_Sell.DateTime.Date > DateTime.Now.Date)
			{
				this.dateVWAPStart_Sell.DateTime = DateTime.Now;
			}

		}

		/// <summary>
		/// The end date resets to now, not to the 30-day boundary, when it is older than 30 days,
		/// later than today, or earlier than the start date. For example, a start 10 days ago and
		/// an end 12 days ago makes the end become now.
		/// </summary>
		private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
		{
			DateTime t = DateTime.Now.AddDays(-30.0);
			if (this.dateVWAPEnd.DateTime < t)
			{
				this.dateVWAPEnd.DateTime = DateTime.Now;
			}
			if (this.dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
			{
				this.dateVWAPEnd.DateTime = DateTime.Now;
			}
			if (this.dateVWAPEnd.DateTime.Date < this.dateVWAPStart.DateTime.Date)
			{
				this.dateVWAPEnd.DateTime = DateTime.Now;
			}

		}

		private void dateVWAPEnd_Sell_EditValueChanged(object sender, EventArgs e)
		{
			DateTime t = DateTime.Now.AddDays(-30.0);
			if (this.dateVWAPEnd_Sell.DateTime < t)
			{
				this.dateVWAPEnd_Sell.DateTime = DateTime.Now;
			}
			if (this.dateVWAPEnd_Sell.DateTime.Date > DateTime.Now.Date)
			{
				this.dateVWAPEnd_Sell.DateTime = DateTime.Now;
			}
			if (this.dateVWAPEnd_Sell.DateTime.Date < this.dateVWAPStart_Sell.DateTime.Date)
			{
				this.dateVWAPEnd_Sell.DateTime = DateTime.Now;
			}

		}

		/// <summary>
		/// Same clamp as the other start-date handlers, applied to the VWAPPLUS start picker.
		/// </summary>
		private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
		{
			DateTime t = DateTime.Now.AddDays(-30.0);
			if (this.dateVWAPPLUSStart.DateTime < t)
			{
				this.dateVWAPPLUSStart.DateTime = t;
			}
			if (this.dateVWAPPLUSStart.DateTime.Date > DateTime.Now.Date)
			{
				this.dateVWAPPLUSStart.DateTime = DateTime.Now;
			}

		}

		/// <summary>
		/// Same rules as the VWAP end handlers, checked against the VWAPPLUS start picker.
		/// </summary>
		private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
		{
			DateTime t = DateTime.Now.AddDays(-30.0);
			if (this.dateVWAPPLUSEnd.DateTime < t)
			{
				this.dateVWAPPLUSEnd.DateTime = DateTime.Now;
			}
			if (this.dateVWAPPLUSEnd.DateTime.Date > DateTime.Now.Date)
			{
				this.dateVWAPPLUSEnd.DateTime = DateTime.Now;
			}
			if (this.dateVWAPPLUSEnd.DateTime.Date < this.dateVWAPPLUSStart.DateTime.Date)
			{
				this.dateVWAPPLUSEnd.DateTime = DateTime.Now;
			}

		}

		

		/// <summary>
		/// Returns false for the rival, best, limit and five-level price types and true for all
		/// others. The TWAP price-type handlers use the result to show or hide the float rows.
		/// </summary>
		private bool RadioTypeShow(S05OrderPriceType priceType)
		{
			bool result;
			switch (priceType)
			{
			case S05OrderPriceType.OPP_RivalPrice:
				result = false;
				break;
			case S05OrderPriceType.OPP_BestPrice:
			case S05OrderPriceType.OPP_LimitPrice:
			case S05OrderPriceType.OPP_FiveLevelPrice:
				result = false;
				break;
			default:
				result = true;
				break;
			}
			return result;
		}

		/// <summary>
		/// SetOrderInsertFreqTime runs before the visibility update. All four float-related layout
		/// items share one visibility, so they always appear or vanish together.
		/// </summary>
		private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetOrderInsertFreqTime();
			S05OrderPriceType priceType = (S05OrderPriceType)this.suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
			LayoutVisibility visibility = this.RadioTypeShow(priceType) ? LayoutVisibility.Always : LayoutVisibility.Never;
			this.LciDFloat.Visibility = visibility;
			this.lciTWAPRadioType.Visibility = visibility;
			this.LciTWAPRadioTypePencet.Visibility = visibility;
			this.lciTWAPRadioTypeCheckedit.Visibility = visibility;
		}

		/// <summary>
		/// Sell-side twin of cbPriceType_SelectedIndexChanged. GenStrategySetting_Sell's
		/// TWAP_Opitimal case reads the ratio combo and spinner whatever this visibility is.
		/// </summary>
		private void cbPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetOrderInsertFreqSellTime();
			S05OrderPriceType priceType = (S05OrderPriceType)this.suanfaPriceType[this.cbeTwapPriceType_Sell.SelectedIndex];
			LayoutVisibility visibility = this.RadioTypeShow(priceType) ? LayoutVisibility.Always : LayoutVisibility.Never;
			this.LciDFloat_Sell.Visibility = visibility;
			this.lciTWAPRadioType_Sell.Visibility = visibility;
			this.LciTWAPRadioTypePencet_Sell.Visibility = visibility;
			this.lciTWAPRadioTypeCheckedit_Sell.Visibility = visibility;
		}

		

		

		/// <summary>
		/// Index 1 writes "0" into the spinner and disables it. Switching back re-enables the
		/// spinner but keeps the 0.
		/// </summary>
		private void rg_ICEInterTimeType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rg_ICEInterTimeType.SelectedIndex == 1)
			{
				this.spinICEFreq.Text = "0";
				this.spinICEFreq.Enabled = false;
			}
			else
			{
				this.spinICEFreq.Enabled = true;
			}

		}

		private void rg_ICEInterTimeType_Sell_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rg_ICEInterTimeType_Sell.SelectedIndex == 1)
			{
				this.spinICEFreq_Sell.Text = "0";
				this.spinICEFreq_Sell.Enabled = false;
			}
			else
			{
				this.spinICEFreq_Sell.Enabled = true;
			}

		}

		/// <summary>
		/// Fixed mode relabels the minimum row as "固定数量" (fixed quantity) and hides both max-volume
		/// rows; range mode restores the "最小数量" (minimum quantity) label and shows them.
		/// </summary>
		private void rg_ICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rg_ICEVolumeType.SelectedIndex == 0)
			{
				this.lc_ICEMinVolume.Text = "固定数量";
				this.lc_ICEMaxVolume.Visibility = LayoutVisibility.Never;
				this.lc_CK_MaxVolume.Visibility = LayoutVisibility.Never;
			}
			else
			{
				this.lc_ICEMinVolume.Text = "最小数量";
				this.lc_ICEMaxVolume.Visibility = LayoutVisibility.Always;
				this.lc_CK_MaxVolume.Visibility = LayoutVisibility.Always;
			}

		}

		/// <summary>
		/// Sell-side twin of rg_ICEVolumeType_SelectedIndexChanged; its index 1 is the same
		/// condition under which GenStrategySetting_Sell reads the maximum volume.
		/// </summary>
		private void rg_ICEVolumeType_Sell_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rg_ICEVolumeType_Sell.SelectedIndex == 0)
			{
				this.lc_ICEMinVolume_Sell.Text = "固定数量";
				this.lc_ICEMaxVolume_Sell.Visibility = LayoutVisibility.Never;
				this.lc_CK_MaxVolume_Sell.Visibility = LayoutVisibility.Never;
			}
			else
			{
				this.lc_ICEMinVolume_Sell.Text = "最小数量";
				this.lc_ICEMaxVolume_Sell.Visibility = LayoutVisibility.Always;
				this.lc_CK_MaxVolume_Sell.Visibility = LayoutVisibility.Always;
			}

		}

		/// <summary>
		/// Writing the cap back leaves the value at the limit, so a later run of this handler finds
		/// nothing to change.
		/// </summary>
		private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spTWAPErroNum.Value > 1000000m)
			{
				this.spTWAPErroNum.Value = 1000000m;
			}

		}

		private void spTWAPErroNum_Sell_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spTWAPErroNum_Sell.Value > 1000000m)
			{
				this.spTWAPErroNum_Sell.Value = 1000000m;
			}

		}

		private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spVWAPErroNum.Value > 1000000m)
			{
				this.spVWAPErroNum.Value = 1000000m;
			}

		}

		private void spVWAPErroNum_Sell_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spVWAPErroNum_Sell.Value > 1000000m)
			{
				this.spVWAPErroNum_Sell.Value = 1000000m;
			}

		}

		/// <summary>
		/// Buy-side Normal price-type handler. It always looks up priceType, whereas the sell
		/// builder switches to priceTypes when BasketType is set. BetterPrice, BestPrice and
		/// DiscretionPeg show the tip rows, but lcTip1 stays hidden while PriceTick is 0.0. Only
		/// SpecificPrice shows the two price rows.
		/// </summary>
		private void cbePriceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			MonitorPriceType monitorPriceType = (MonitorPriceType)this.priceType[this.cbeNormalPriceType.SelectedIndex];
			if (monitorPriceType == MonitorPriceType.BetterPrice || monitorPriceType == MonitorPriceType.BestPrice || monitorPriceType == MonitorPriceType.DiscretionPeg)
			{
				this.lcTip.Visibility = (this.lcTip1.Visibility = LayoutVisibility.Always);
				if (this.PriceTick == 0.0)
				{
					this.lcTip1.Visibility = LayoutVisibility.Never;
				}

				this.LcTip2.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.lcTip.Visibility = (this.lcTip1.Visibility = LayoutVisibility.Never);
				this.LcTip2.Visibility = LayoutVisibility.Never;
			}

			if (monitorPriceType == MonitorPriceType.SpecificPrice)
			{
				this.lciPrice.Visibility = LayoutVisibility.Always;
				this.lciPrice2.Visibility = LayoutVisibility.Always;
			}
			else
			{
				this.lciPrice.Visibility = LayoutVisibility.Never;
				this.lciPrice2.Visibility = LayoutVisibility.Never;
			}

		}
	}
}
