/*
 * Supports a strategy settings dialog by choosing which algorithm tab pages are shown, filling
 * price-type combo boxes, and guarding a few inputs. setPageVsbByMethod handles a single trade
 * method by toggling each page's visibility and selecting the matching page. The two
 * setPageVsbByMultiMethod overloads first rebuild mySettings as copies of the given settings keyed
 * by trade method, then show pages according to that map. The combo-box helpers list enum
 * descriptions in positional order and pick a default price type from the control's name. The spin
 * handlers clamp frequencies to 3..600, and checkbox changes are passed on to SetCKAbleParm.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf;
using DevExpress.XtraEditors.Mask;
#endregion

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        /// <summary>
        /// Each item is written as "position-description", so for a three-value array the items are
        /// "0-…", "1-…" and "2-…". This keeps each item's index equal to the value's position in
        /// values. BeginUpdate and EndUpdate wrap the clear and refill so they apply as one batch.
        /// </summary>
        private void InitSuanfaComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();

            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            }

            cbe.Properties.EndUpdate();

            // The default is chosen by control name: the two TWAP price combos start on 对方最优价格 and
            // every other combo starts on 本方最优. Renaming either control silently changes its
            // default.
            if ("cbeTwapPriceType".Equals(cbe.Name) || "cbeTwapPriceType_Sell".Equals(cbe.Name))
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(values, S05OrderPriceType.对方最优价格);
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(values, S05OrderPriceType.本方最优);
            }

        }

        /// <summary>
        /// Selecting index 1 hides both direction tip items, and any other index shows them again.
        /// </summary>
        private void CbePostionExcuteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbePostionExcuteType.SelectedIndex == 1)
            {
                lc_DirectionTp1.Visibility = LayoutVisibility.Never;
                lc_DirectionTip2.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lc_DirectionTp1.Visibility = LayoutVisibility.Always;
                lc_DirectionTip2.Visibility = LayoutVisibility.Always;
            }

        }

        /// <summary>
        /// 设置订单类型界面状态
        /// </summary>
        /// <param name="methodType"></param>
        private void setPageVsbByMethod(TradeMethodType methodType)
        {
			// Each named case hides the other algorithm pages, shows its own and makes it the
			// selected tab. twapPage is hidden in every named case and never shown here. The
			// default case only resets the ICE radio groups and hides NormalTradePage, leaving the
			// other pages' visibility as it was.
			switch (methodType)
			{
				case TradeMethodType.POV:
					tpovPage.PageVisible = true;
					twapPage.PageVisible = false;
					vwapPage.PageVisible = false;
					VWAPPLUSPage.PageVisible = false;
					TWAPPLUSPage.PageVisible = false;
					TWAPNPage.PageVisible = false;
                    ICEPage.PageVisible = false;
					sfTabPanel.SelectedPage = tpovPage;
                    NormalTradePage.PageVisible = false;
                    break;
				case TradeMethodType.TWAPN:
					tpovPage.PageVisible = false;
					twapPage.PageVisible = false;
					vwapPage.PageVisible = false;
					VWAPPLUSPage.PageVisible = false;
					TWAPPLUSPage.PageVisible = false;
					TWAPNPage.PageVisible = true;
					ICEPage.PageVisible = false;

                    // The volume type goes back to its first entry before SetOrderInsertFreqTime
                    // runs, so that call always sees index 0.
                    cbVolumeType.SelectedIndex = 0;
                    SetOrderInsertFreqTime();//设置
                    sfTabPanel.SelectedPage = TWAPNPage;
					NormalTradePage.PageVisible = false;
					break;

				case TradeMethodType.TWAPPLUS:
					tpovPage.PageVisible = false;
					twapPage.PageVisible = false;
					vwapPage.PageVisible = false;
					VWAPPLUSPage.PageVisible = false;
					TWAPPLUSPage.PageVisible = true;

					ICEPage.PageVisible = false;
					TWAPNPage.PageVisible = false;

					sfTabPanel.SelectedPage = TWAPPLUSPage;

					NormalTradePage.PageVisible = false;
					break;
				case TradeMethodType.VWAPPLUS:
					tpovPage.PageVisible = false;
					twapPage.PageVisible = false;
					vwapPage.PageVisible = false;
					VWAPPLUSPage.PageVisible = true;
					TWAPPLUSPage.PageVisible = false;

					ICEPage.PageVisible = false;
					TWAPNPage.PageVisible = false;

					sfTabPanel.SelectedPage = VWAPPLUSPage;
					NormalTradePage.PageVisible = false;
					break;
				case TradeMethodType.VWAP:
					tpovPage.PageVisible = false;
					twapPage.PageVisible = false;
					vwapPage.PageVisible = true;
					VWAPPLUSPage.PageVisible = false;
					TWAPPLUSPage.PageVisible = false;
					ICEPage.PageVisible = false;
					TWAPNPage.PageVisible = false;

					sfTabPanel.SelectedPage = vwapPage;

					NormalTradePage.PageVisible = false;
					break;

				case TradeMethodType.ICE:
					tpovPage.PageVisible = false;
					twapPage.PageVisible = false;
					vwapPage.PageVisible = false;
					VWAPPLUSPage.PageVisible = false;
					TWAPPLUSPage.PageVisible = false;
					TWAPNPage.PageVisible = false;
					ICEPage.PageVisible = true;
					sfTabPanel.SelectedPage = ICEPage;

					// Both ICE radio groups return to their first option each time this page is
					// chosen, so earlier choices there are discarded.
					rg_ICEVolumeType.SelectedIndex = 0;
					rg_ICEInterTimeType.SelectedIndex = 0;
					NormalTradePage.PageVisible = false;
					break;
                case TradeMethodType.PostionMove://仓位调整界面
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    VWAPPLUSPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    TWAPNPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    NormalTradePage.PageVisible = true;
                    // BasketType chooses between the priceTypes and priceType arrays. Because
                    // cbeNormalPriceType is not one of the TWAP-named combos, it defaults to 本方最优.
                    if (BasketType)
                    {
                        InitComboxBoxContent(cbeNormalPriceType, priceTypes);
                    }
                    else
                    {
                        InitComboxBoxContent(cbeNormalPriceType, priceType);
                    }
                    sfTabPanel.SelectedPage = NormalTradePage;
                    // Position adjustment hides the trigger time row, while the
                    // redemption/purchase case below shows it.
                    lciTriggerTime.Visibility = LayoutVisibility.Never;
                    lciTriggerTimeTip.Visibility = LayoutVisibility.Never;
                    break;
                case TradeMethodType.RedemptionAndPurchase://预埋单类型
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    VWAPPLUSPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    TWAPNPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    NormalTradePage.PageVisible = true;
                    if (BasketType)
                    {
                        InitComboxBoxContent(cbeNormalPriceType, priceTypes);
                    }
                    else
                    {
                        InitComboxBoxContent(cbeNormalPriceType, priceType);
                    }

                    (NormalTradePage as TabNavigationPage).Caption = "预埋单";
                    // The shared NormalTradePage is reused for pre-placed orders, with its caption
                    // changed before the page is selected.
                    sfTabPanel.SelectedPage = NormalTradePage;
                    lciTriggerTime.Visibility = LayoutVisibility.Always;
                    lciTriggerTimeTip.Visibility = LayoutVisibility.Always;
                    break;
                default:

					rg_ICEVolumeType.SelectedIndex = 0;
					rg_ICEInterTimeType.SelectedIndex = 0;

					NormalTradePage.PageVisible = false;
					break;

			}
		}

		/// <summary>
		/// mySettings is rebuilt here holding a CopyFrom copy of the one setting. The loop then
		/// makes every mapped page visible and selects the one matching that setting's method. For
		/// example, with VWAP the POV, TWAPN, VWAP and ICE pages end up visible and VWAP is
		/// selected. NormalTradePage is hidden again afterwards, so it ends hidden even when it was
		/// the selected one.
		/// </summary>
		private void setPageVsbByMultiMethod(BTRStrategySetting settings)
		{
			// The 10 is only the dictionary's initial capacity, not a limit on entries.
			mySettings = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
			if (!mySettings.ContainsKey(settings.TradeMethod))
			{
				var newsettings = new BTRStrategySetting();
				newsettings.CopyFrom(settings);

				mySettings[settings.TradeMethod] = newsettings;
			}
			var tabPageDic = new Dictionary<TradeMethodType, TabNavigationPage> {
				{TradeMethodType.POV,tpovPage },
				{TradeMethodType.TWAPN,TWAPNPage },
				{TradeMethodType.VWAP,vwapPage },
				{TradeMethodType.ICE,ICEPage},
                { TradeMethodType.PostionMove, NormalTradePage }
            };
			foreach (var tabpage in tabPageDic)
			{
				if (mySettings.ContainsKey(tabpage.Key))
				{
					this.sfTabPanel.SelectedPage = tabpage.Value;
				}
				tabpage.Value.PageVisible = true;
			}
			VWAPPLUSPage.PageVisible = false;
			TWAPPLUSPage.PageVisible = false;
			twapPage.PageVisible = false;
            NormalTradePage.PageVisible = false;
        }

		/// <summary>
		/// Settings are copied into mySettings by trade method, and when a method appears twice
		/// only its first entry is kept. Pages are shown only for methods that are present. Each
		/// match overwrites SelectedPage, so the last matching page the loop visits stays selected.
		/// </summary>
		private void setPageVsbByMultiMethod(BTRStrategySetting[] settings)
		{
			mySettings = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
			foreach (var te in settings)
			{
				if (!mySettings.ContainsKey(te.TradeMethod))
				{
					var newsettings = new BTRStrategySetting();
					newsettings.CopyFrom(te);

					mySettings[te.TradeMethod] = newsettings;
				}
			}
			var tabPageDic = new Dictionary<TradeMethodType, TabNavigationPage> {
				{TradeMethodType.POV,tpovPage },
				{TradeMethodType.TWAPN,TWAPNPage },
				{TradeMethodType.VWAP,vwapPage },
				{TradeMethodType.ICE,ICEPage}
            };
			foreach (var tabpage in tabPageDic)
			{
				if (mySettings.ContainsKey(tabpage.Key))
				{
					tabpage.Value.PageVisible = true;
					this.sfTabPanel.SelectedPage = tabpage.Value;
				}
				else
				{
					tabpage.Value.PageVisible = false;
				}
			}
			VWAPPLUSPage.PageVisible = false;
			TWAPPLUSPage.PageVisible = false;
			twapPage.PageVisible = false;
            NormalTradePage.PageVisible = false;
        }
		/// <summary>
		/// Setting DialogResult to Cancel closes the form when it is shown modally, and the caller
		/// then receives Cancel.
		/// </summary>
		private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Uses the same "position-description" item format and the same name-based default
		/// selection as InitSuanfaComboxBoxContent.
		/// </summary>
		private void InitComboxBoxContent(ComboBoxEdit cbe,Enum[] values)
		{
			cbe.Properties.BeginUpdate();
			cbe.Properties.Items.Clear();

			for (int i = 0; i < values.Length; i++)
			{
				cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
			}

			cbe.Properties.EndUpdate();
            if ("cbeTwapPriceType".Equals(cbe.Name) || "cbeTwapPriceType_Sell".Equals(cbe.Name))
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(values, S05OrderPriceType.对方最优价格);
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(values, S05OrderPriceType.本方最优);
            }
        }

        private void InitiInterTimeSpainEdit()
		{

		}

		/// <summary>
		/// The value is clamped to the range 3..600, so for example 1000 becomes 600 and 1 becomes
		/// 3. Assigning Value raises this event again, but the new value is already in range, so
		/// the second pass changes nothing.
		/// </summary>
		private void spinNTWAPFreq_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spinNTWAPFreq.Value > 600)
			{
				this.spinNTWAPFreq.Value = 600;
			}
			if (this.spinNTWAPFreq.Value < 3)
			{
				this.spinNTWAPFreq.Value = 3;
			}
		}
		/// <summary>
		/// Applies the same 3..600 clamp to the sell-side TWAPN frequency.
		/// </summary>
		private void spinNTWAPFreq_Sell_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spinNTWAPFreq_Sell.Value > 600)
			{
				this.spinNTWAPFreq_Sell.Value = 600;
			}
			if (this.spinNTWAPFreq_Sell.Value < 3)
			{
				this.spinNTWAPFreq_Sell.Value = 3;
			}
		}
		/// <summary>
		/// Applies the same 3..600 clamp to the VWAP frequency.
		/// </summary>
		private void spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spinVWAPFreq.Value > 600)
			{
				this.spinVWAPFreq.Value = 600;
			}
			if (this.spinVWAPFreq.Value < 3)
			{
				this.spinVWAPFreq.Value = 3;
			}
		}
		/// <summary>
		/// Applies the same 3..600 clamp to the sell-side VWAP frequency.
		/// </summary>
		private void spinVWAPFreq_Sell_EditValueChanged(object sender, EventArgs e)
		{
			if (this.spinVWAPFreq_Sell.Value > 600)
			{
				this.spinVWAPFreq_Sell.Value = 600;
			}
			if (this.spinVWAPFreq_Sell.Value < 3)
			{
				this.spinVWAPFreq_Sell.Value = 3;
			}
		}

		#region 复选框点击
		//完成复选框点击事件
		private void Ck_CheckedChanged(object sender, EventArgs e)
		{
			// Only the Checked state counts as checked, so an indeterminate box is treated as
			// unchecked. Tag must hold an integer string: a non-numeric Tag makes int.Parse throw,
			// and a null Tag fails at ToString.
			var ck = (CheckEdit)sender;
			var ischecked = ck.CheckState == CheckState.Checked;
			var textbox = int.Parse((ck.Tag.ToString()));
			SetCKAbleParm(textbox, ischecked);
		}

		
		#endregion
	}
}
