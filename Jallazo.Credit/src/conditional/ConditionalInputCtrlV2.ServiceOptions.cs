/*
 * Drives the layout of a conditional-order input control: it switches layout items on or off and
 * relabels them whenever the trigger type, condition case, order service, basket mode or basket
 * policy changes, and it fills the basket selector. Each selection handler first writes the choice
 * into a property such as CondTrgType, LimitCondType or PreOrderPolicyType, then calls shared
 * refresh methods such as DoCondTriggerTypeChanged, ReInitPriceType or InitQueueAmount. Basket
 * names are gathered into basketSrc from two presenters, and the combo box is then refilled on the
 * control's thread. Basket management sends a cross-DLL request and reloads the list when a
 * matching notification comes back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
	public partial class ConditionalInputCtrlV2 : UserControl
	{
		/// <summary>
		/// Switches the form to volume-trigger mode. It hides every price, cross, rebound, dynamic
		/// and time row, and shows the monitor-price and volume-trigger rows.
		/// </summary>
		private void ShowVolumeCondCtrl()
		{
			lciTriggerPriceType.Visibility = LayoutVisibility.Never;
			lciCondPriceType.Visibility = LayoutVisibility.Never;
			lciTriggerPrice.Visibility = LayoutVisibility.Never;
			lciTriggerPriceText.Visibility = LayoutVisibility.Never;
			lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
			lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
			lciSuffix.Visibility = LayoutVisibility.Never;
			lciDynamicFallTip.Visibility = LayoutVisibility.Never;
			lciCrossCondType.Visibility = LayoutVisibility.Never;
			lciCrossPrice.Visibility = LayoutVisibility.Never;
			lciCrossPriceUnit.Visibility = LayoutVisibility.Never;
			lciCrossPriceTip.Visibility = LayoutVisibility.Never;
			lciReboundCondType.Visibility = LayoutVisibility.Never;
			lciReboundPrice.Visibility = LayoutVisibility.Never;
			lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
			lciReboundPriceTip.Visibility = LayoutVisibility.Never;
			lciDynamicCondType.Visibility = LayoutVisibility.Never;
			lciReboundTick.Visibility = LayoutVisibility.Never;
			lciReboundTickUnit.Visibility = LayoutVisibility.Never;
			lciTriggerTime.Visibility = LayoutVisibility.Never;
			// The queue amount row appears only for a single security and never in basket mode.
			lciQueAmount.Visibility = ((!isBasket) ? LayoutVisibility.Always : LayoutVisibility.Never);
			lciMonitorPrice.Visibility = LayoutVisibility.Always;
			lciMonitorPriceTip.Visibility = LayoutVisibility.Always;
			lciVolumeTrgCond.Visibility = LayoutVisibility.Always;
			lciVolumeTrgUnit.Visibility = LayoutVisibility.Always;
			lciVolumeTrgCondTip.Visibility = LayoutVisibility.Always;
			// The second volume condition row is hidden only for the plain volume case. Every
			// other case that reaches this method shows it.
			if (CondCase == CondTriggerType.CondCase_Volume)
			{
				lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
			}
			else
			{
				lciVolumeTrgCond2.Visibility = LayoutVisibility.Always;
			}
			lciQueVolume.Visibility = LayoutVisibility.Always;
			// These labels are changed even though both items were hidden above, and the price
			// unit label becomes a share-count unit.
			lciTriggerPriceType.Text = "   触发数量";
			lciTriggerPrice.Text = "   指定数量";
			lcPrice.Text = "股";
		}

		/// <summary>
		/// Index 0 maps to a price trigger and index 1 to a time trigger. Any other index leaves
		/// CondTrgType unchanged, but DoCondTriggerTypeChanged still runs with the current value.
		/// Only the price branch refreshes the trigger price, and it does so before the change is
		/// announced.
		/// </summary>
		private void CbeTriggerType_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (cbeTriggerType.SelectedIndex)
			{
			case 0:
				CondTrgType = CondTriggerType.Cond_Price;
				UpdateTriggerPrice();
				break;
			case 1:
				CondTrgType = CondTriggerType.Cond_Time;
				break;
			}
			DoCondTriggerTypeChanged(CondTrgType);
		}

		/// <summary>
		/// Sets the help link text for the chosen service. Skp always hides the position-manager
		/// link. Pb changes that link only while the current trigger is time-based, and shows it
		/// only when SkCreditLogined returns true. Pbq leaves the link as it was. The trigger type
		/// list is rebuilt before the validity-time rows are updated.
		/// </summary>
		private void DoCondOrderServiceChanged()
		{
			switch (CondOrderService)
			{
			case CondOrderService.Skp:
				lcCondOrderHelp.Text = "什么是快速柜台条件单？";
				lciGotoPosMan.Visibility = LayoutVisibility.Never;
				break;
			case CondOrderService.Pb:
				lcCondOrderHelp.Text = "什么是云帆后台条件单？";
				if (CurCondTrgType == CondTriggerType.Cond_Time)
				{
					lciGotoPosMan.Visibility = ((!Global.SkCreditLogined()) ? LayoutVisibility.Never : LayoutVisibility.Always);
				}
				break;
			case CondOrderService.Pbq:
				lcCondOrderHelp.Text = "什么是云帆快速后台条件单？";
				break;
			}
			InitTriggerType();
			ShowLivingTime();
		}

		private void ShowLivingTime()
		{
			// The start/end time rows and their tip are shown only when IsSkCond is true and the
			// trigger is not time-based. A time trigger hides them even under an Sk service.
			if (IsSkCond() && CurCondTrgType != CondTriggerType.Cond_Time)
			{
				lciStartTime.Visibility = LayoutVisibility.Always;
				lciTimeLine.Visibility = LayoutVisibility.Always;
				lciEndTime.Visibility = LayoutVisibility.Always;
				lciTimeTip.Visibility = LayoutVisibility.Always;
			}
			else
			{
				lciStartTime.Visibility = LayoutVisibility.Never;
				lciTimeLine.Visibility = LayoutVisibility.Never;
				lciEndTime.Visibility = LayoutVisibility.Never;
				lciTimeTip.Visibility = LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Entering basket mode zeroes the cross and rebound spin values and shows the basket
		/// cancel row. Leaving it resets the order price text to "0" and shows the normal cancel
		/// row. Either way, the layout, price types and queue amount are then refreshed in that
		/// order.
		/// </summary>
		private void DoIsBasketChanged()
		{
			if (isBasket)
			{
				seCrossPrice.Value = decimal.Zero;
				seReboundPrice.Value = decimal.Zero;
				lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
				lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
			}
			else
			{
				teOrderPrice.Text = "0";
				lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
				lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
			}
			UpdateLayoutForCase();
			ReInitPriceType();
			InitQueueAmount();
		}

		public void LoadBasketContent()
		{
			// Rebuilds the list from scratch. CommonPresenter fills basketSrc first, then the
			// presenter's existing baskets are written under their BasketName keys.
			basketSrc.Clear();
			CommonPresenter.Default.UpdateCreditBasketSrc(basketSrc, true);
			List<GBasketData> existingBaskets = presenter.GetExistingBaskets(false);
			if (existingBaskets != null)
			{
				existingBaskets.ForEach(delegate(GBasketData x)
				{
					basketSrc[x.BasketName] = x;
				});
			}
			// The combo box refill is posted with BeginInvoke, so it runs later on the control's
			// thread rather than inside this call.
			BeginInvoke((EventHandler)delegate
			{
				cmb_allBasket.Properties.BeginUpdate();
				cmb_allBasket.Properties.Items.Clear();
				cmb_allBasket.Properties.Items.AddRange(basketSrc.Keys);
				cmb_allBasket.Properties.EndUpdate();
				int num = cmb_allBasket.Properties.Items.IndexOf(basketName);
				// Restores the earlier basketName when it is found past the first slot. For
				// example, found at 3 gives 3, while not found (-1) or found at 0 both give 0.
				cmb_allBasket.SelectedIndex = ((num <= 0) ? 0 : num);
			});
		}

		/// <summary>
		/// Wraps LoadBasketContent in a MethodInvoker and hands it to UpdateGuiByInvoker together
		/// with this control.
		/// </summary>
		public void UpdateGBaksetSrc()
		{
			MethodInvoker invoker = delegate
			{
				LoadBasketContent();
			};
			XtraGridHelper.UpdateGuiByInvoker(this, invoker);
		}

		private void Btn_ManageSport_Click(object sender, EventArgs e)
		{
			// Nothing is sent unless the user confirms with OK.
			if (MessageBox.Show("通用篮子对所有功能有效。你确定要调整通用篮子么？", "通用篮子管理", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				Guid guid = default(Guid);
				HandleCrossDllMessage rspSltBasket = null;
				// The handler is declared as null first so the lambda can refer to itself when
				// unsubscribing.
				rspSltBasket = delegate(CrossDllMessage rstMsg)
				{
					if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGbasket)
					{
						// The list is reloaded only when the notification carries the same guid
						// that was sent. Invoke runs LoadBasketContent on the control's thread and
						// waits for it.
						if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
						{
							Invoke((EventHandler)delegate
							{
								LoadBasketContent();
							});
						}
						// Unsubscribes on the first import notification of this type, whether or
						// not its guid matched.
						CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
					}
				};
				// Subscribing before sending means a reply raised while SendMessage is still
				// running is also handled.
				CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
				NtfyImportGBasketMsg ntfyImportGBasketMsg = new NtfyImportGBasketMsg(CrossDllMessageType.ReqImportGbasket, guid);
				ntfyImportGBasketMsg.mAssetType = AppAssetType.SpaceTrade;
				CrossDllMessageHandler.Instance.SendMessage(ntfyImportGBasketMsg);
			}
		}

		private void CbeBasketOrderPolicy_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Sets the label, range, step and default for the basket volume spin edit according to
			// the chosen policy. Count of baskets uses 1 to int.MaxValue with step 1 and default
			// 1. Average uses step 100 with default 100. Both ratio policies use 1 to 100 with
			// step 10, show the unit, and reset the basket selection to index 0.
			switch (TgtOrderPolicyType)
			{
			case BasketTradePolicyType.Basket_AmtOfBasket:
				lciBasketVol.Text = "   份数";
				seBasketVolume.Properties.MinValue = decimal.One;
				seBasketVolume.Properties.MaxValue = 2147483647m;
				seBasketVolume.Properties.Increment = decimal.One;
				seBasketVolume.Value = decimal.One;
				lciBasketVolUnit.Visibility = LayoutVisibility.Never;
				break;
			case BasketTradePolicyType.Basket_AverageMethod:
				lciBasketVol.Text = "   固定数量";
				seBasketVolume.Properties.MinValue = decimal.One;
				seBasketVolume.Properties.MaxValue = 2147483647m;
				seBasketVolume.Properties.Increment = 100m;
				seBasketVolume.Value = 100m;
				lciBasketVolUnit.Visibility = LayoutVisibility.Never;
				break;
			case BasketTradePolicyType.Basket_RatioOfTotal:
				lciBasketVol.Text = "   比例";
				seBasketVolume.Properties.MinValue = decimal.One;
				seBasketVolume.Properties.MaxValue = 100m;
				seBasketVolume.Properties.Increment = 10m;
				// Switching directly between the two ratio policies keeps the current value. For
				// example, 40 under RatioOfCash stays 40 under RatioOfTotal, but arriving from
				// AmtOfBasket resets it to 100.
				if (PreOrderPolicyType != BasketTradePolicyType.Basket_RatioOfCash)
				{
					seBasketVolume.Value = 100m;
				}
				lciBasketVolUnit.Visibility = LayoutVisibility.Always;
				cmb_allBasket.SelectedIndex = 0;
				break;
			case BasketTradePolicyType.Basket_RatioOfCash:
				lciBasketVol.Text = "   比例";
				seBasketVolume.Properties.MinValue = decimal.One;
				seBasketVolume.Properties.MaxValue = 100m;
				seBasketVolume.Properties.Increment = 10m;
				if (PreOrderPolicyType != BasketTradePolicyType.Basket_RatioOfTotal)
				{
					seBasketVolume.Value = 100m;
				}
				lciBasketVolUnit.Visibility = LayoutVisibility.Always;
				cmb_allBasket.SelectedIndex = 0;
				break;
			}
			// Remembers this policy so the next change can tell a ratio-to-ratio switch apart from
			// other switches.
			PreOrderPolicyType = TgtOrderPolicyType;
		}

		private void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
		{
			// basketName is stored even when the text is empty, but only a non-empty name rebuilds
			// the policy list. The holdings basket name gets holdingbasketPolicys, and every other
			// name gets basketPolicys.
			basketName = cmb_allBasket.Text;
			if (!string.IsNullOrEmpty(basketName))
			{
				if (basketName == "我的持仓")
				{
					InitComboxBoxContent(cbeBasketOrderPolicy, holdingbasketPolicys);
				}
				else
				{
					InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys);
				}
				ReInitPriceType();
			}
		}

		/// <summary>
		/// Fills a combo box with one "index-description" entry per enum value, for example
		/// "0-&lt;description&gt;", then selects the first entry.
		/// </summary>
		private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
		{
			cbe.Properties.BeginUpdate();
			cbe.Properties.Items.Clear();
			for (int i = 0; i < values.Length; i++)
			{
				cbe.Properties.Items.Add($"{i}-{DescriptionHelper.GetEnumFieldDescription(values[i])}");
			}
			cbe.Properties.EndUpdate();
			cbe.SelectedIndex = 0;
		}

		public void ShowCacheSpot(bool visible)
		{
			showCacheSpot = visible;
			lciCacheSpot.Visibility = (visible ? LayoutVisibility.Always : LayoutVisibility.Never);
			// The tip row always takes the same visibility as the cache spot row.
			lciCacheSpotTip.Visibility = lciCacheSpot.Visibility;
		}

		public void SetCondOrderService(CondOrderService condOrderService)
		{
			// The enum's numeric value is used as the item index after InitCacheSpot rebuilds the
			// list. The handler is then called directly with null arguments so the change takes
			// effect even if the index did not change.
			InitCacheSpot();
			cbeCacheSpot.SelectedIndex = (int)condOrderService;
			CbeCacheSpot_SelectedIndexChanged(null, null);
		}

		public void SetCondOrderService2(CondOrderService condOrderService)
		{
			// Selects by description text instead of by index, without rebuilding the items, and
			// then runs the handler explicitly.
			cbeCacheSpot.SelectedItem = DescriptionHelper.GetEnumFieldDescription(condOrderService);
			CbeCacheSpot_SelectedIndexChanged(null, null);
		}

		public void CbeCondCase_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Groups the condition cases. Stop profit/loss cases set StopProfitLossType and
			// refresh the trigger price. Limit-style cases clear the trigger price text and
			// reconfigure the limit settings. Price cases only set PriceCondType.
			// DoCondTriggerTypeChanged and the tip refresh run for every case, including unlisted
			// ones.
			switch (CondCase)
			{
			case CondTriggerType.CondCase_StopProfit:
			case CondTriggerType.CondCase_StopLoss:
			case CondTriggerType.CondCase_StopProfitLoss:
				StopProfitLossType = CondCase;
				UpdateTriggerPrice();
				break;
			case CondTriggerType.CondCase_Criss:
			case CondTriggerType.CondCase_Rebound:
			case CondTriggerType.CondCase_Volume:
			case CondTriggerType.CondCase_ReversePrice:
			case CondTriggerType.CondCase_Dynamic:
				teTriggerPrice.Text = string.Empty;
				LimitCondType = CondCase;
				LimitCondCaseChanged(CondCase);
				InitQueueAmount();
				ShowSettingByLimitCondTriggerType(CondCase);
				// A reverse-price case hides the node rows, and every other limit case shows them.
				if (CondCase == CondTriggerType.CondCase_ReversePrice)
				{
					lciNode.Visibility = LayoutVisibility.Never;
					layoutControlItem110.Visibility = LayoutVisibility.Never;
				}
				else
				{
					lciNode.Visibility = LayoutVisibility.Always;
					layoutControlItem110.Visibility = LayoutVisibility.Always;
				}
				break;
			case CondTriggerType.CondCase_SpotPrice:
			case CondTriggerType.CondCase_FuturePrice:
			case CondTriggerType.CondCase_SpotFixPrice:
			case CondTriggerType.CondCase_FutureFixPrice:
			case CondTriggerType.CondCase_SpotMAPrice:
			case CondTriggerType.CondCase_FutureMAPrice:
				PriceCondType = CondCase;
				break;
			}
			DoCondTriggerTypeChanged(CondCase);
			UpdatePriceCondTrgPriceTip();
		}

		private void ShowSettingByLimitCondTriggerType(CondTriggerType condCase)
		{
			// In reverse-price mode the section becomes cancel settings. The single-security row
			// is shown, the cancel row matches IsBasket, and all order price, volume,
			// quick-fraction, basket policy and tick rows are hidden.
			if (condCase == CondTriggerType.CondCase_ReversePrice)
			{
				lciSecurity.Visibility = LayoutVisibility.Always;
				lciBasket.Visibility = LayoutVisibility.Never;
				lciBasetSet.Visibility = LayoutVisibility.Never;
				labelControl13.Text = "撤单设置";
				if (IsBasket)
				{
					lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
					lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
				}
				else
				{
					lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
					lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
				}
				lciOrderPriceType.Visibility = LayoutVisibility.Never;
				lciOrderVolume.Visibility = LayoutVisibility.Never;
				lciVolumeUnit.Visibility = LayoutVisibility.Never;
				lciMaxVolume.Visibility = LayoutVisibility.Never;
				lcickbtnAll.Visibility = LayoutVisibility.Never;
				lcickbtnHalf.Visibility = LayoutVisibility.Never;
				lcickbtnOneThird.Visibility = LayoutVisibility.Never;
				lcickbtnQuarter.Visibility = LayoutVisibility.Never;
				lcickbtnOneFive.Visibility = LayoutVisibility.Never;
				lcickbtnTip.Visibility = LayoutVisibility.Never;
				emptySpaceItem1.Visibility = LayoutVisibility.Never;
				emptySpaceItem5.Visibility = LayoutVisibility.Never;
				emptySpaceItem7.Visibility = LayoutVisibility.Never;
				emptySpaceItem8.Visibility = LayoutVisibility.Never;
				emptySpaceItem10.Visibility = LayoutVisibility.Never;
				lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
				lciBasketOrderPolicy.Visibility = LayoutVisibility.Never;
				lciBasketVol.Visibility = LayoutVisibility.Never;
				lciPriceTicks.Visibility = LayoutVisibility.Never;
				lciTickCount.Visibility = LayoutVisibility.Never;
				lciTick.Visibility = LayoutVisibility.Never;
			}
			else
			{
				// For other cases the section becomes order settings, and both cancel rows are
				// hidden. Basket mode shows only the basket rows, and single mode shows only the
				// volume and quick-fraction rows. The tick rows are not re-shown here.
				labelControl13.Text = "委托设置";
				lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
				lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
				lciOrderPriceType.Visibility = LayoutVisibility.Always;
				if (IsBasket)
				{
					lciSecurity.Visibility = LayoutVisibility.Never;
					lciBasket.Visibility = LayoutVisibility.Always;
					lciBasetSet.Visibility = LayoutVisibility.Always;
					lciOrderPriceTypeTip.Visibility = LayoutVisibility.Always;
					lciBasketOrderPolicy.Visibility = LayoutVisibility.Always;
					lciBasketVol.Visibility = LayoutVisibility.Always;
				}
				else
				{
					lciSecurity.Visibility = LayoutVisibility.Always;
					lciBasket.Visibility = LayoutVisibility.Never;
					lciBasetSet.Visibility = LayoutVisibility.Never;
					lciOrderVolume.Visibility = LayoutVisibility.Always;
					lciVolumeUnit.Visibility = LayoutVisibility.Always;
					lciMaxVolume.Visibility = LayoutVisibility.Always;
					lcickbtnAll.Visibility = LayoutVisibility.Always;
					lcickbtnHalf.Visibility = LayoutVisibility.Always;
					lcickbtnOneThird.Visibility = LayoutVisibility.Always;
					lcickbtnQuarter.Visibility = LayoutVisibility.Always;
					lcickbtnOneFive.Visibility = LayoutVisibility.Always;
					lcickbtnTip.Visibility = LayoutVisibility.Always;
					emptySpaceItem1.Visibility = LayoutVisibility.Always;
					emptySpaceItem5.Visibility = LayoutVisibility.Always;
					emptySpaceItem7.Visibility = LayoutVisibility.Always;
					emptySpaceItem8.Visibility = LayoutVisibility.Always;
					emptySpaceItem10.Visibility = LayoutVisibility.Always;
				}
				// Reruns the order price type handler with null arguments so its layout work is
				// redone for the current selection.
				CbeOrderPriceType_SelectedIndexChanged(null, null);
			}
		}
	}
}
