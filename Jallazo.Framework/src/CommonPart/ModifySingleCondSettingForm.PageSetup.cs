/*
 * Builds and fills the edit form for one stored conditional order held in condOrderData. InitPage
 * hides the layout rows that do not apply to the order's trigger type and relabels some captions.
 * LoadCondOrderParams then copies the stored fields into the editors, mostly by finding an enum's
 * description text among a control's items. InitMonitorPriceType and InitDirectionType fill the
 * monitor-price combo and the direction radio group, and those lookups only succeed once the items
 * exist. The account-logout handler closes the form when the logged-out account type matches the
 * isCredit flag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
namespace Jallazo.Framework.CommonPart
{
    public partial class ModifySingleCondSettingForm : XtraForm
	{
		/// <summary>
		/// Sets the title and security caption, then collects the layout items to hide for the
		/// current trigger type and hides them. Rows missing from the list keep whatever visibility
		/// they already had. Some branches also rename captions so that shared rows fit the trigger
		/// type.
		/// </summary>
		private void InitPage()
		{
			// The title is the trigger type's enum description followed by a fixed suffix. For
			// example, a description "X" yields "X修改".
			Text = DescriptionHelper.GetEnumFieldDescription(condOrderData.CondTriggerType) + "修改";
			// The caption joins the security ID and name with a hyphen, for example "000001-Name".
			lcSecurity.Text = ((condOrderData.SecurityID + "-") + condOrderData.SecurityName);
			// The list holds items to hide, not items to show. It stays null for any trigger type
			// that has no case below.
			List<LayoutControlItem> list = null;
			switch (condOrderData.CondTriggerType)
			{
				case CondTriggerType.PriceUpBuy:
					{
						// This keeps the trigger-price rows (lciA2, lciTriggerPriceType,
						// lciTriggerPrice) and the order-setting block visible. It hides the
						// monitor, time, cross, rebound, tick and condition-order rows.
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA3, lciTriggerTime, lciA4, lciCrossCondType, lciCrossPrice, lciCrossPriceUnit, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciCrossPriceTip, lciReboundPriceTip };
						// Direction is compared as description text, not as an enum value. A
						// cancel-order direction also hides the whole order-setting block.
						if (condOrderData.Direction == DescriptionHelper.GetEnumFieldDescription(TTORATstpDirectionType.CancelOrder))
						{
							list.Add(lciOrderSetting);
							list.Add(lciB1);
							list.Add(lciOrderPriceType);
							list.Add(lciProtectPrice);
							list.Add(lciProtectPriceTip);
							list.Add(lciB2);
							list.Add(lciDirection);
							list.Add(lciB3);
							list.Add(lciOrderVolume);
							list.Add(lciLine3);
							break;
						}
						break;
					}
				case CondTriggerType.FixedTimeBuy:
					{
						// Unlike PriceUpBuy, this hides the trigger-price rows and leaves
						// lciA3/lciTriggerTime visible, so the fixed trigger time can be edited.
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA2, lciTriggerPriceType, lciCondPriceType, lciTriggerPrice, lciTriggerPriceText, lciTriggerPriceTip, lciTriggerPriceTips, lciA4, lciCrossCondType, lciCrossPrice, lciCrossPriceUnit, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciCrossPriceTip, lciReboundPriceTip };
						if (condOrderData.Direction == DescriptionHelper.GetEnumFieldDescription(TTORATstpDirectionType.CancelOrder))
						{
							list.Add(lciOrderSetting);
							list.Add(lciB1);
							list.Add(lciOrderPriceType);
							list.Add(lciProtectPrice);
							list.Add(lciProtectPriceTip);
							list.Add(lciB2);
							list.Add(lciDirection);
							list.Add(lciB3);
							list.Add(lciOrderVolume);
							list.Add(lciLine3);
							break;
						}
						break;
					}
				case CondTriggerType.VolumeBuy:
					{
						// This refills the monitor combo with the three volume choices before the
						// lookups in LoadCondOrderParams select AllPrice from it. The monitor rows
						// (lciA1, lciMonitorPriceType) and the trigger-type rows stay visible.
						InitMonitorPriceType();
						list = new List<LayoutControlItem>
						{
							lciCondPriceType, lciTriggerPriceTip, lciTriggerPriceTips, lciA3, lciTriggerTime, lciA4, lciCrossCondType, lciCrossPrice, lciCrossPriceUnit, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciCrossPriceTip, lciReboundPriceTip
						};
						// The price-oriented captions are reused for a share quantity: trigger
						// quantity, specified quantity, and a unit in shares.
						lciTriggerPriceType.Text = "触发数量";
						lciTriggerPrice.Text = "指定数量";
						lcPrice.Text = "股";
						break;
					}
				case CondTriggerType.PriceUpSell:
					{
						// This matches PriceUpBuy, but also hides the direction row (lciB2,
						// lciDirection) and always leaves the order-setting block visible.
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA3, lciTriggerTime, lciA4, lciCrossCondType, lciCrossPrice, lciCrossPriceUnit, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciB2, lciDirection, lciCrossPriceTip, lciReboundPriceTip };
						break;
					}
				case CondTriggerType.AskPriceUpSell:
					{
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA3, lciTriggerTime, lciA4, lciCrossCondType, lciCrossPrice, lciCrossPriceUnit, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciB2, lciDirection, lciCrossPriceTip, lciReboundPriceTip };
						break;
					}
				case CondTriggerType.TargetProfitCancelOrder:
					{
						// Unlike the sell cases, lciA6, lciDynamicCondType and lciReboundTick stay
						// visible, because LoadCondOrderParams fills seReboundTick for this type.
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA3, lciTriggerTime, lciA4, lciCrossCondType, lciCrossPrice, lciCrossPriceUnit, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciB2, lciDirection, lciCrossPriceTip, lciReboundPriceTip };
						break;
					}
				case CondTriggerType.SkPriceUpBuy:
				case CondTriggerType.SkAskPriceUpBuy:
				case CondTriggerType.SkPriceMatchBuy:
				case CondTriggerType.SkFixedTimeBuy:
				case CondTriggerType.SkVolumeBuy:
					{
						// All simple Sk trigger types share one layout. The condition price type,
						// monitor rows and direction row are hidden, while the trigger type and
						// trigger value rows stay visible.
						list = new List<LayoutControlItem>
						{
							lciCondPriceType, lciTriggerPriceTip, lciTriggerPriceTips, lciA1, lciMonitorPriceType, lciMonitorPrice, lciA3, lciTriggerTime, lciA4, lciCrossCondType, lciCrossPrice, lciCrossPriceUnit, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciB2, lciDirection, lciCrossPriceTip, lciReboundPriceTip
						};
						// SkFixedTimeBuy also hides the order-setting block. lciB2 and
						// lciDirection are already in the list, so they are only set to Never
						// twice.
						if (condOrderData.CondTriggerType == CondTriggerType.SkFixedTimeBuy)
						{
							list.Add(lciOrderSetting);
							list.Add(lciB1);
							list.Add(lciOrderPriceType);
							list.Add(lciProtectPrice);
							list.Add(lciProtectPriceTip);
							list.Add(lciB2);
							list.Add(lciDirection);
							list.Add(lciB3);
							list.Add(lciOrderVolume);
							list.Add(lciLine3);
						}
						// Every Sk type in this group shows the trigger value as a share quantity.
						lciTriggerPriceType.Text = "触发数量";
						lciTriggerPrice.Text = "指定数量";
						lcPrice.Text = "股";
						break;
					}
				case CondTriggerType.CreditPriceDownBuy:
					{
						// The cross rows (lciA4) and the direction row stay visible here, while
						// the rebound and tick rows are hidden.
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA2, lciTriggerPriceType, lciCondPriceType, lciTriggerPrice, lciTriggerPriceText, lciTriggerPriceTip, lciTriggerPriceTips, lciA3, lciTriggerTime, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciReboundPriceTip };
						// Direction rows are hidden separately for normal accounts. The list's
						// Never settings are applied later and do not touch these two items.
						if (!isCredit)
						{
							lciB2.Visibility = LayoutVisibility.Never;
							lciDirection.Visibility = LayoutVisibility.Never;
						}
						lciCrossCondType.Text = "最新价上穿至";
						// The unit suffix follows CrossCondType. CondBasePriceType.Price shows a
						// yuan unit and any other value shows a percent unit, each followed by the
						// word for "trigger".
						lcCrossPriceUnit.Text = ((CrossCondType == CondBasePriceType.Price) ? "元触发" : "%触发");
						break;
					}
				case CondTriggerType.CreditPriceUpSell:
					{
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA2, lciTriggerPriceType, lciCondPriceType, lciTriggerPrice, lciTriggerPriceText, lciTriggerPriceTip, lciTriggerPriceTips, lciA3, lciTriggerTime, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciReboundPriceTip };
						if (!isCredit)
						{
							lciB2.Visibility = LayoutVisibility.Never;
							lciDirection.Visibility = LayoutVisibility.Never;
						}
						lciCrossCondType.Text = "最新价下破至";
						lcCrossPriceUnit.Text = ((CrossCondType == CondBasePriceType.Price) ? "元触发" : "%触发");
						break;
					}
				case CondTriggerType.CreditPriceDownSell:
					{
						// Both the cross row (lciA4) and the rebound row (lciA5) stay visible, and
						// only the tick rows are hidden. The cross unit uses the word for "after"
						// because the rebound row carries the trigger.
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA2, lciTriggerPriceType, lciCondPriceType, lciTriggerPrice, lciTriggerPriceText, lciTriggerPriceTip, lciTriggerPriceTips, lciA3, lciTriggerTime, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType };
						lciCrossCondType.Text = "最新价下破至";
						lcCrossPriceUnit.Text = ((CrossCondType == CondBasePriceType.Price) ? "元之后" : "%之后");
						lciReboundCondType.Text = "最新价反弹至";
						// The rebound unit follows ReboundCondType in the same price-or-percent
						// way as the cross unit.
						lcReboundPriceUnit.Text = ((ReboundCondType == CondBasePriceType.Price) ? "元触发" : "%触发");
						break;
					}
				case CondTriggerType.CreditPriceUpFallSell:
					{
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA2, lciTriggerPriceType, lciCondPriceType, lciTriggerPrice, lciTriggerPriceText, lciTriggerPriceTip, lciTriggerPriceTips, lciA3, lciTriggerTime, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType };
						lciCrossCondType.Text = "最新价上穿至";
						lcCrossPriceUnit.Text = ((CrossCondType == CondBasePriceType.Price) ? "元之后" : "%之后");
						lciReboundCondType.Text = "最新价回落至";
						lcReboundPriceUnit.Text = ((ReboundCondType == CondBasePriceType.Price) ? "元触发" : "%触发");
						break;
					}
				case CondTriggerType.CreditPriceUpDownSell:
					{
						// The cross row and the tick-retracement row (lciA6) stay visible and the
						// rebound row is hidden. The dynamic caption is renamed to "fall back from
						// the highest point".
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA2, lciTriggerPriceType, lciCondPriceType, lciTriggerPrice, lciTriggerPriceText, lciTriggerPriceTip, lciTriggerPriceTips, lciA3, lciTriggerTime, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType };
						lciCrossCondType.Text = "最新价上穿至";
						lcCrossPriceUnit.Text = ((CrossCondType == CondBasePriceType.Price) ? "元之后" : "%之后");
						lciDynamicCondType.Text = "从最高点回落";
						break;
					}
				case CondTriggerType.CreditPriceDownUpSell:
					{
						// This mirrors CreditPriceUpDownSell for a downward cross, renaming the
						// dynamic caption to "rise from the lowest point".
						list = new List<LayoutControlItem> { lciA1, lciMonitorPriceType, lciMonitorPrice, lciA2, lciTriggerPriceType, lciCondPriceType, lciTriggerPrice, lciTriggerPriceText, lciTriggerPriceTip, lciTriggerPriceTips, lciA3, lciTriggerTime, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA7, lciOrderPriceCond, lciOrderDirection, lciVolume, lciA8, lciCondOrderPriceCond, lciCondDirection, lciVolumeCond, lciA9, lciOrderType, lciReboundPriceTip };
						lciCrossCondType.Text = "最新价下破至";
						lcCrossPriceUnit.Text = ((CrossCondType == CondBasePriceType.Price) ? "元之后" : "%之后");
						lciDynamicCondType.Text = "从最低点拉升";
						break;
					}
				case CondTriggerType.SkComposite:
					{
						// The composite type hides the section headers, all trigger rows and the
						// order-setting block. Only the lciA7–lciA9 rows stay visible: the order
						// price, direction and volume conditions and the order type, which
						// LoadCondOrderParams fills from Order_Price, Order_Volume,
						// AppendConditionPrice and iVolume.
						list = new List<LayoutControlItem>
						{
							lciLine1, lciTriggerSetting, lciLine2, lciOrderSetting, lciLine3, lciA1, lciMonitorPriceType, lciMonitorPrice, lciA2, lciTriggerPriceType, lciCondPriceType, lciTriggerPrice, lciTriggerPriceText, lciTriggerPriceTip, lciTriggerPriceTips, lciA3, lciTriggerTime, lciA4, lciCrossCondType, lciCrossPrice, lciCrossPriceUnit, lciA5, lciReboundCondType, lciReboundPrice, lciReboundPriceUnit, lciA6, lciDynamicCondType, lciReboundTick, lciReboundTickUnit, lciB1, lciOrderPriceType, emptySpaceItem4, lciOrderPrice, emptySpaceItem6, lciProtectPrice, emptySpaceItem5, lciPriceTicks, lciTickCount, lciTick, lciB2, lciDirection, lciB3, lciOrderVolume, 
							lciReboundPriceTip
						};
						break;
					}
			}
			// The null-conditional call makes trigger types without a case hide nothing.
			list?.ForEach(delegate(LayoutControlItem x)
			{
				x.Visibility = LayoutVisibility.Never;
			});
			// The start/end time window appears only for Sk orders. FixedTimeBuy is excluded
			// explicitly even if IsSkCond reports it. Both branches set visibility outright, so
			// earlier settings do not carry over.
			if (condOrderData.IsSkCond() && condOrderData.CondTriggerType != CondTriggerType.FixedTimeBuy)
			{
				lciA10.Visibility = LayoutVisibility.Always;
				lciStartTime.Visibility = LayoutVisibility.Always;
				lciTimeLine.Visibility = LayoutVisibility.Always;
				lciEndTime.Visibility = LayoutVisibility.Always;
				lciTimeTip.Visibility = LayoutVisibility.Always;
			}
			else
			{
				lciA10.Visibility = LayoutVisibility.Never;
				lciStartTime.Visibility = LayoutVisibility.Never;
				lciTimeLine.Visibility = LayoutVisibility.Never;
				lciEndTime.Visibility = LayoutVisibility.Never;
				lciTimeTip.Visibility = LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// This copies the stored order into the editors. Combo selections are made by finding the
		/// enum's description text in the control's items. An IndexOf result of -1 leaves the
		/// current selection untouched, so a missing description is silently skipped. num is reused
		/// for each lookup.
		/// </summary>
		private void LoadCondOrderParams()
		{
			int num = -1;
			switch (condOrderData.CondTriggerType)
			{
				case CondTriggerType.PriceUpBuy:
				case CondTriggerType.PriceUpSell:
				case CondTriggerType.AskPriceUpSell:
				case CondTriggerType.TargetProfitCancelOrder:
					{
						// The stored condition type code is treated as a char so it can be cast to
						// TTORATstpContingentConditionType for its description.
						char cScene = (char)condOrderData.cCondType;
						if (condOrderData.CondTriggerType == CondTriggerType.TargetProfitCancelOrder)
						{

							// TargetProfitCancelOrder is shown under the SkPriceUpBuy description,
							// and its tick distance comes from the RelativeParam string.
							cScene=(char)TTORATstpContingentConditionType.SkPriceUpBuy;
							seReboundTick.Text = condOrderData.RelativeParam;
						}
						num = cbeTriggerPriceType.Properties.Items.IndexOf((object)DescriptionHelper.GetEnumFieldDescription((TTORATstpContingentConditionType)cScene));
						if (num >= 0)
						{
							cbeTriggerPriceType.SelectedIndex = num;
						}
						num = cbeCondPriceType.Properties.Items.IndexOf((object)DescriptionHelper.GetEnumFieldDescription((CondBasePriceType)condOrderData.cCondBasePriceType));
						if (num >= 0)
						{
							cbeCondPriceType.SelectedIndex = num;
						}
						// When cCondBasePriceType is '0' the trigger box shows the absolute
						// dCondPrice. Any other code shows Rate.
						if (condOrderData.cCondBasePriceType == '0')
						{
							teTriggerPrice.Text = condOrderData.dCondPrice.ToString();
						}
						else
						{
							teTriggerPrice.Text = condOrderData.Rate.ToString();
						}
						break;
					}
				case CondTriggerType.SkPriceUpBuy:
				case CondTriggerType.SkAskPriceUpBuy:
				case CondTriggerType.SkPriceMatchBuy:
				case CondTriggerType.SkFixedTimeBuy:
				case CondTriggerType.SkVolumeBuy:
					{
						num = cbeTriggerPriceType.Properties.Items.IndexOf((object)DescriptionHelper.GetEnumFieldDescription((TTORATstpContingentConditionType)condOrderData.cCondType));
						if (num >= 0)
						{
							cbeTriggerPriceType.SelectedIndex = num;
						}
						// For Sk types the trigger value is the raw RelativeParam text, with no
						// numeric conversion.
						teTriggerPrice.Text = condOrderData.RelativeParam;
						break;
					}
				case CondTriggerType.FixedTimeBuy:
					{
						// A time-only format gives the current date with the parsed time, for
						// example "09:35:00" becomes today at 09:35. When parsing fails, result is
						// DateTime.MinValue and is still assigned.
						DateTime.TryParseExact(condOrderData.sTrgTime, "HH:mm:ss", (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.None, out var result);
						teTriggerTime.EditValue = result;
						break;
					}
				case CondTriggerType.VolumeBuy:
					{
						// AllPrice is always selected, whatever was stored. The lookup finds it
						// because InitPage's VolumeBuy branch refilled this combo.
						num = cbeMonitorPriceType.Properties.Items.IndexOf((object)DescriptionHelper.GetEnumFieldDescription(VolumeMonitorPriceType.AllPrice));
						if (num >= 0)
						{
							cbeMonitorPriceType.SelectedIndex = num;
						}
						teMonitorPrice.Text = condOrderData.dCondPrice.ToString();
						num = cbeTriggerPriceType.Properties.Items.IndexOf((object)DescriptionHelper.GetEnumFieldDescription((TTORATstpContingentConditionType)condOrderData.cCondType));
						if (num >= 0)
						{
							cbeTriggerPriceType.SelectedIndex = num;
						}
						teTriggerPrice.Text = condOrderData.RelativeParam;
						break;
					}
				case CondTriggerType.CreditPriceDownBuy:
				case CondTriggerType.CreditPriceUpSell:
					{
						// These two types keep only a cross price, so only seCrossPrice is set.
						seCrossPrice.Value = (decimal)condOrderData.dCondPrice;
						break;
					}
				case CondTriggerType.CreditPriceDownSell:
				case CondTriggerType.CreditPriceUpFallSell:
					{
						// Sk orders store the two prices the other way round. The cross comes from
						// AppendConditionPrice and the rebound from dCondPrice. Other orders use
						// dCondPrice for cross and AppendConditionPrice for rebound.
						if (condOrderData.IsSkCond())
						{
							seCrossPrice.Value = (decimal)condOrderData.AppendConditionPrice;
							seReboundPrice.Value = (decimal)condOrderData.dCondPrice;
						}
						else
						{
							seCrossPrice.Value = (decimal)condOrderData.dCondPrice;
							seReboundPrice.Value = (decimal)condOrderData.AppendConditionPrice;
						}
						break;
					}
				case CondTriggerType.SkComposite:
					{
						textPrice.Text = condOrderData.Order_Price.ToString();
						textVolume.Text = condOrderData.Order_Volume.ToString();
						textPriceCond.Text = condOrderData.AppendConditionPrice.ToString();
						textVolumeCond.Text = condOrderData.iVolume.ToString();
						// An Order_Direction of '1' selects the second order-type option. Any
						// other code leaves rgOrderType as it was.
						if (condOrderData.Order_Direction == '1')
						{
							rgOrderType.SelectedIndex = 1;
						}
						break;
					}
				case CondTriggerType.CreditPriceUpDownSell:
				case CondTriggerType.CreditPriceDownUpSell:
					{
						seCrossPrice.Value = (decimal)condOrderData.dCondPrice;
						seReboundTick.Text = condOrderData.RelativeParam;
						break;
					}
			}
			// The order price type combo is matched on a description built from four stored codes.
			// It stays unchanged if no item has that text.
			var priceTypeDesc = GetCondOrderPriceTypeDesc(condOrderData.cOrderPriceType, condOrderData.cTimeCondition, condOrderData.cVolumeCondition, condOrderData.cTrgOrderPriceType);
			num = cbeOrderPriceType.Properties.Items.IndexOf(priceTypeDesc);
			if (num >= 0)
			{
				cbeOrderPriceType.SelectedIndex = num;
			}
			// dPrice goes to the order price box only when cTrgOrderPriceType is '1' and
			// cOrderPriceType is '2'. Otherwise it goes to the protect price box only for exchange
			// codes '1' or '4'. For any other exchange, neither box is filled.
			if (condOrderData.cTrgOrderPriceType == '1' && condOrderData.cOrderPriceType == '2')
			{
				teOrderPrice.Text = condOrderData.dPrice.ToString();
			}
			else if (condOrderData.cExchangeID == '1' || condOrderData.cExchangeID == '4')
			{
				teProtectPrice.Text = condOrderData.dPrice.ToString();
			}
			sePriceTicks.Value = (decimal)condOrderData.PriceTicks;
			// The radio item is found by its description. If none matches Direction, FindIndex
			// returns -1 and that index is assigned.
			rgDirection.SelectedIndex = rgDirection.Properties.Items.ToList().FindIndex(x => x.Description == condOrderData.Direction);
			teOrderVolume.Text = condOrderData.iVolume.ToString();
			if (condOrderData.IsSkCond())
			{
				// Start and end times use the compact "HHmmss" form, for example "093000" becomes
				// 09:30:00 today.
				DateTime.TryParseExact(condOrderData.StartTime, "HHmmss", (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.None, out var result2);
				DateTime.TryParseExact(condOrderData.EndTime, "HHmmss", (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.None, out var result3);
				// A failed parse leaves default(DateTime), which is skipped so the editor keeps
				// its existing value.
				if (result2 != default(DateTime))
				{
					teStartTime.EditValue = result2;
				}
				if (result3 != default(DateTime))
				{
					teEndTime.EditValue = result3;
				}
			}
			// The handler is attached only after every value is loaded, so setting rgDirection
			// above does not reach it through this subscription. Each call adds one more
			// subscription.
			rgDirection.SelectedIndexChanged += RgDirection_SelectedIndexChanged;
		}

		/// <summary>
		/// This fills the monitor combo with three volume choices in a fixed order (AllPrice,
		/// PriceUp, PriceDown) and selects the first. BeginUpdate/EndUpdate wrap the clear and the
		/// adds as one batch.
		/// </summary>
		private void InitMonitorPriceType()
		{
			cbeMonitorPriceType.Properties.BeginUpdate();
			cbeMonitorPriceType.Properties.Items.Clear();
			cbeMonitorPriceType.Properties.Items.Add((object)DescriptionHelper.GetEnumFieldDescription(VolumeMonitorPriceType.AllPrice));
			cbeMonitorPriceType.Properties.Items.Add((object)DescriptionHelper.GetEnumFieldDescription(VolumeMonitorPriceType.PriceUp));
			cbeMonitorPriceType.Properties.Items.Add((object)DescriptionHelper.GetEnumFieldDescription(VolumeMonitorPriceType.PriceDown));
			cbeMonitorPriceType.Properties.EndUpdate();
			cbeMonitorPriceType.SelectedIndex = 0;
		}

		/// <summary>
		/// This rebuilds the direction choices. Buy is always first, Sell is left out for
		/// CreditPriceDownBuy and CreditPriceUpSell, and CreditBuy is added for credit accounts.
		/// For example, a credit CreditPriceDownBuy order gets two items, Buy and CreditBuy. Index
		/// 0 (Buy) is preselected, and LoadCondOrderParams later matches by description text.
		/// </summary>
		private void InitDirectionType()
		{
			rgDirection.Properties.BeginUpdate();
			rgDirection.Properties.Items.Clear();
			rgDirection.Properties.Items.Add(new RadioGroupItem(null, DescriptionHelper.GetEnumFieldDescription(TTORATstpDirectionType.Buy)));
			if (condOrderData.CondTriggerType != CondTriggerType.CreditPriceDownBuy && condOrderData.CondTriggerType != CondTriggerType.CreditPriceUpSell)
			{
				rgDirection.Properties.Items.Add(new RadioGroupItem(null, DescriptionHelper.GetEnumFieldDescription(TTORATstpDirectionType.Sell)));
			}
			if (isCredit)
			{
				rgDirection.Properties.Items.Add(new RadioGroupItem(null, DescriptionHelper.GetEnumFieldDescription(TTORATstpDirectionType.CreditBuy)));
			}
			rgDirection.Properties.EndUpdate();
			rgDirection.SelectedIndex = 0;
		}

		private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
		{
			// The form closes only when the logged-out account type matches its mode: a Normal
			// logout closes non-credit forms and a Credit logout closes credit forms. Any other
			// combination leaves it open.
			if ((e.LogoutedAccountType == AppAssetType.Normal && !isCredit) || (e.LogoutedAccountType == AppAssetType.Credit && isCredit))
			{
				Close();
			}
		}
	}

}
