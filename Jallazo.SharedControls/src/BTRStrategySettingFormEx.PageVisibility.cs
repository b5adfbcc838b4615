/*
 * Controls which strategy pages and buy/sell sub-tabs of the settings form are visible and
 * selected, and fills some editors with defaults. A single trade method goes through
 * setPageVsbByMethod, which shows that method's page and hides the rest. A single setting or an
 * array of settings goes through the setPageVsbByMultiMethod overloads, which store copies of the
 * settings in the form's mySettings or mySettingsV2 dictionaries and reveal the matching pages.
 * When the form is shown, the Shown handler reads which page and sub-tab are selected and raises
 * the showBuy or showSell flag. Price-type combo boxes are refilled through the two InitCombox
 * helpers, which number each enum description and preselect a default.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using System.Collections.Concurrent;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        /// <summary>
        /// Assigns one shared tooltip text to the twelve lblToolTip labels. Only a call with a null
        /// sender does anything. When a control raises the event, sender is that control, so the
        /// labels are left unchanged.
        /// </summary>
        private void Delay_EditValueChanged(object sender, EventArgs e)
        {
            var toolTipContent = new StringBuilder();
            toolTipContent.AppendLine("50只股票为一组，依次后推1秒");
            var toolTip1 = toolTipContent.ToString();
            if (sender == null)
            {
                var labelControl = lblToolTip1;
                var lblToolTip = lblToolTip2;
                var labelControl1 = lblToolTip3;
                var labelControl2 = lblToolTip4;
                var labelControl3 = lblToolTip5;
                var labelControl4 = lblToolTip6;
                var labelControl5 = lblToolTip7;
                var labelControl6 = lblToolTip8;
                var labelControl7 = lblToolTip9;
                var labelControl8 = lblToolTip10;
                // The same string goes on every label, so all twelve show identical text. The
                // chained assignment covers labels 11 and 12 in one statement.
                lblToolTip11.ToolTip = lblToolTip12.ToolTip = toolTip1;
                labelControl8.ToolTip = toolTip1;
                labelControl7.ToolTip = toolTip1;
                labelControl6.ToolTip = toolTip1;
                labelControl5.ToolTip = toolTip1;
                labelControl4.ToolTip = toolTip1;
                labelControl3.ToolTip = toolTip1;
                labelControl2.ToolTip = toolTip1;
                labelControl1.ToolTip = toolTip1;
                lblToolTip.ToolTip = toolTip1;
                labelControl.ToolTip = toolTip1;
            }
        }

        /// <summary>
        /// Runs when the form is first displayed. SetLinkCaption runs before the buy/sell flags are
        /// set. The flags come from whichever page and sub-tab the setup methods selected before
        /// the form was shown.
        /// </summary>
        private void BTRStrategySettingForm_Shown(object sender, EventArgs e)
        {
            SetLinkCaption();
            ResertShowBuyAndSellPage();
        }

        /// <summary>
        /// Raises showBuy or showSell from the currently selected strategy page and its direction
        /// sub-tab. Each strategy page has its own tab pane, where index 0 is taken as buy and any
        /// other index as sell. The flags are only set to true here, never cleared, so a flag
        /// raised earlier stays raised. If CnstOneDir is true, or the selected page is none of the
        /// six listed, neither flag changes.
        /// </summary>
        private void ResertShowBuyAndSellPage()
        {
            if (!CnstOneDir)
            {
                // The POV page keeps its buy and sell tabs in tabPane1. For example, with tabPane1
                // on index 1, showSell becomes true and showBuy keeps its previous value.
                if (sfTabPanel.SelectedPage == tpovPage)
                {
                    if (tabPane1.SelectedPageIndex == 0)
                    {
                        showBuy = true;
                    }
                    else
                    {
                        showSell = true;
                    }
                }
                else if (sfTabPanel.SelectedPage == TWAPNPage)
                {
                    // TWAPN uses tabPane2, TWAPAdd uses tabPane3, VWAP uses tabPane4, ICE uses
                    // tabPane5 and NormalTrade uses tabPane6, each with the same index rule.
                    if (tabPane2.SelectedPageIndex == 0)
                    {
                        showBuy = true;
                    }
                    else
                    {
                        showSell = true;
                    }
                }
                else if (sfTabPanel.SelectedPage == TWAPAddPage)
                {
                    if (tabPane3.SelectedPageIndex == 0)
                    {
                        showBuy = true;
                    }
                    else
                    {
                        showSell = true;
                    }
                }
                else if (sfTabPanel.SelectedPage == vwapPage)
                {
                    if (tabPane4.SelectedPageIndex == 0)
                    {
                        showBuy = true;
                    }
                    else
                    {
                        showSell = true;
                    }
                }
                else if (sfTabPanel.SelectedPage == ICEPage)
                {
                    if (tabPane5.SelectedPageIndex == 0)
                    {
                        showBuy = true;
                    }
                    else
                    {
                        showSell = true;
                    }
                }
                else if (sfTabPanel.SelectedPage == NormalTradePage)
                {
                    if (tabPane6.SelectedPageIndex == 0)
                    {
                        showBuy = true;
                    }
                    else
                    {
                        showSell = true;
                    }
                }
            }
        }

        /// <summary>
        /// Hides both direction tip layout items when the position execution type combo is on index
        /// 1. Any other index shows them, including -1 when nothing is selected.
        /// </summary>
        private void CbePostionExcuteType_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            if (cbePostionExcuteType.SelectedIndex == 1)
            {
                lc_DirectionTip2.Visibility = LayoutVisibility.Never;
                lc_DirectionTip1.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                lc_DirectionTip1.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Sets the price tick value.
        /// </summary>
        /// <param name="isBuy">If set to <c>true</c> is buy.</param>
        public void SetPriceTickValue(bool isBuy)
        {
            // Writes one sign to the three ratio spin editors together: +1 for buy and -1 for
            // sell. After this call, TWAP, TWAPAdd and VWAP always carry the same sign.
            if (isBuy)
            {
                spTWAPRatio.Value = 1;
                spTWAPAddRatio.Value = 1;
                spVWAPRatio.Value = 1;
            }
            else
            {
                spTWAPRatio.Value = -1;
                spTWAPAddRatio.Value = -1;
                spVWAPRatio.Value = -1;
            }
        }

        /// <summary>
        /// Shows the strategy page that belongs to methodType, hides the others and selects the
        /// shown page in sfTabPanel. Each branch sets visibility explicitly for the pages it
        /// touches, so the result does not depend on the method shown before. The exceptions are
        /// pages a branch leaves untouched: NormalTradeOrderCache and Suanfa do not set
        /// TWAPAddPage, and the default branch changes only NormalTradePage and the ICE radio
        /// groups.
        /// </summary>
        private void setPageVsbByMethod(TradeMethodType methodType)
        {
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

                    TWAPAddPage.PageVisible = false;
                    break;
                case TradeMethodType.TWAPN:
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    VWAPPLUSPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    TWAPNPage.PageVisible = true;
                    ICEPage.PageVisible = false;
                    // TWAPN resets the volume type combo to its first entry before
                    // SetOrderInsertFreqTime runs. Any read of cbVolumeType inside that call
                    // therefore finds index 0 rather than a value left from an earlier selection.
                    cbVolumeType.SelectedIndex = 0;
                    SetOrderInsertFreqTime();
                    sfTabPanel.SelectedPage = TWAPNPage;
                    NormalTradePage.PageVisible = false;

                    TWAPAddPage.PageVisible = false;
                    break;
                case TradeMethodType.TWAPAdd:

                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    VWAPPLUSPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    TWAPNPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    cbVolumeType.SelectedIndex = 0;
                    SetOrderInsertFreqTime();
                    // TWAPAdd applies the same volume-type reset and selects TWAPAddPage before
                    // making it visible.
                    sfTabPanel.SelectedPage = TWAPAddPage;
                    NormalTradePage.PageVisible = false;
                    TWAPAddPage.PageVisible = true;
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

                    TWAPAddPage.PageVisible = false;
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

                    TWAPAddPage.PageVisible = false;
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

                    TWAPAddPage.PageVisible = false;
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
                    // ICE resets both of its radio groups to the first option whenever this page
                    // is chosen.
                    rg_ICEVolumeType.SelectedIndex = 0;
                    rg_ICEInterTimeType.SelectedIndex = 0;
                    NormalTradePage.PageVisible = false;

                    TWAPAddPage.PageVisible = false;
                    break;
                case TradeMethodType.NormalTrade:
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    VWAPPLUSPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    TWAPNPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    TWAPAddPage.PageVisible = false;

                    NormalTradePage.PageVisible = true;
                    // BasketType chooses between the priceTypes and priceType arrays for the
                    // normal-trade price combo. InitComboxBoxContent then refills the combo and
                    // selects index 6.
                    if (BasketType)
                        InitComboxBoxContent(cbeNormalPriceType,
                            priceTypes);
                    else
                        InitComboxBoxContent(cbeNormalPriceType, priceType);
                    sfTabPanel.SelectedPage = NormalTradePage;
                    // Plain normal trade hides the trigger time row and its tip. The order-cache
                    // branch below shows both and also renames the page.
                    lciTriggerTime.Visibility = LayoutVisibility.Never;
                    lciTriggerTimeTip.Visibility = LayoutVisibility.Never;
                    break;
                case TradeMethodType.NormalTradeOrderCache:
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    VWAPPLUSPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    TWAPNPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    NormalTradePage.PageVisible = true;
                    if (BasketType)
                        InitComboxBoxContent(cbeNormalPriceType,
                            priceTypes);
                    else
                        InitComboxBoxContent(cbeNormalPriceType, priceType);
                    // No branch here resets this caption, so after an order-cache call the page
                    // keeps it even if NormalTrade is chosen later.
                    NormalTradePage.Caption =
                        $"预埋单";
                    sfTabPanel.SelectedPage = NormalTradePage;
                    lciTriggerTime.Visibility = LayoutVisibility.Always;
                    lciTriggerTimeTip.Visibility = LayoutVisibility.Always;
                    break;
                // Suanfa shows four algorithm pages at once (POV, VWAP, TWAPN and ICE) and opens
                // on TWAPN. It applies the same volume-type reset as the TWAPN branch.
                case TradeMethodType.Suanfa:
                    tpovPage.PageVisible = true;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = true;
                    VWAPPLUSPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    TWAPNPage.PageVisible = true;
                    ICEPage.PageVisible = true;
                    cbVolumeType.SelectedIndex = 0;
                    SetOrderInsertFreqTime();
                    sfTabPanel.SelectedPage = TWAPNPage;

                    NormalTradePage.PageVisible = false;
                    break;
                default:
                    // Any other method value leaves the strategy pages' visibility as it was. It
                    // resets the ICE radio groups and hides only the normal trade page.
                    rg_ICEVolumeType.SelectedIndex = 0;
                    rg_ICEInterTimeType.SelectedIndex = 0;
                    NormalTradePage.PageVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Stores a copy of one setting in a fresh mySettings dictionary, keyed by its trade
        /// method, and shows the POV, TWAPN, VWAP, ICE and normal trade pages together. Because the
        /// dictionary is recreated first, the ContainsKey check is always false and any earlier
        /// entries are dropped. The loop selects each page whose method has an entry. With one
        /// entry, that means the page for settings.TradeMethod if it is one of the five; otherwise
        /// the selected page is left as it was.
        /// </summary>
        private void setPageVsbByMultiMethod(
            BTRStrategySetting settings)
        {
            mySettings =
                new Dictionary<TradeMethodType, BTRStrategySetting>(10);
            if (!mySettings.ContainsKey(settings.TradeMethod))
            {
                // The stored entry is a separate BTRStrategySetting object filled through
                // CopyFrom, not the caller's instance.
                var setting = new BTRStrategySetting();
                setting.CopyFrom(settings);
                mySettings[settings.TradeMethod] = setting;
            }

            var methodPages =
                new Dictionary<TradeMethodType, TabNavigationPage> {
                    {TradeMethodType.POV, tpovPage},
                    {TradeMethodType.TWAPN, TWAPNPage},
                    {TradeMethodType.VWAP, vwapPage},
                    {TradeMethodType.ICE, ICEPage},
                    {TradeMethodType.NormalTrade, NormalTradePage}
                };
            foreach (var methodPage in methodPages)
            {
                if (mySettings.ContainsKey(methodPage.Key))
                {
                    sfTabPanel.SelectedPage = methodPage.Value;
                }

                methodPage.Value.PageVisible = true;
            }

            // The three pages outside the map are hidden after the loop, whatever an earlier
            // setPageVsbByMethod call left them as.
            VWAPPLUSPage.PageVisible = false;

            TWAPPLUSPage.PageVisible = false;
            twapPage.PageVisible = false;
        }

        /// <summary>
        /// Uses the same page logic as setPageVsbByMultiMethod, with TWAPAddPage added to the pages
        /// shown. The copied setting goes into a local dictionary that is discarded on return.
        /// Unlike the other overload, this one leaves mySettings untouched.
        /// </summary>
        private void setPageVsbByMultiMethodV2(
            BTRStrategySetting settings)
        {
            var multiSettings =
                new Dictionary<TradeMethodType, BTRStrategySetting>(10);
            if (!multiSettings.ContainsKey(settings.TradeMethod))
            {
                var setting = new BTRStrategySetting();
                setting.CopyFrom(settings);
                multiSettings[settings.TradeMethod] = setting;
            }

            var methodPages =
                new Dictionary<TradeMethodType, TabNavigationPage> {
                    {TradeMethodType.POV, tpovPage},
                    {TradeMethodType.TWAPN, TWAPNPage},
                    {TradeMethodType.VWAP, vwapPage},
                    {TradeMethodType.ICE, ICEPage},
                    {TradeMethodType.NormalTrade, NormalTradePage},
                    {TradeMethodType.TWAPAdd, TWAPAddPage}
                };
            // Every mapped page is made visible whether or not it has a setting. Only the
            // selection depends on the dictionary.
            foreach (var methodPage in methodPages)
            {
                if (multiSettings.ContainsKey(methodPage.Key))
                {
                    sfTabPanel.SelectedPage = methodPage.Value;
                }

                methodPage.Value.PageVisible = true;
            }

            VWAPPLUSPage.PageVisible = false;
            TWAPPLUSPage.PageVisible = false;
            twapPage.PageVisible = false;
        }

        /// <summary>
        /// Handles a batch of settings, one per method and direction. It first hides the five
        /// algorithm pages and all ten buy/sell sub-tabs, then walks the array. For each setting it
        /// keeps the first copy per method-and-direction key in mySettingsV2, shows the matching
        /// page and sub-tab, and passes the setting to SetAllStrategySetting. Because each case
        /// reselects its pages, the last setting of a handled method decides which strategy page
        /// and which sub-tab end up selected. An empty array leaves every one of these pages
        /// hidden.
        /// </summary>
        private void setPageVsbByMultiMethod(
            BTRStrategySetting[] settings)
        {
            mySettingsV2 =
                new Dictionary<string, BTRStrategySetting>();

            var methodPages =
                new Dictionary<TradeMethodType, TabNavigationPage> {
                    {TradeMethodType.POV, tpovPage},
                    {TradeMethodType.TWAPN, TWAPNPage},
                    {TradeMethodType.VWAP, vwapPage},
                    {TradeMethodType.ICE, ICEPage},
                    {TradeMethodType.TWAPAdd, TWAPAddPage}
                };
            foreach (var methodPage in methodPages)
            {
                methodPage.Value.PageVisible = false;
            }

            tnpPovSellCfg.PageVisible = false;
            tnpTWAPSellCfg.PageVisible = false;
            tnpVWAPSellCfg.PageVisible = false;
            tnpTWAPAddSellCfg.PageVisible = false;
            tnpIceSellCfg.PageVisible = false;
            tnpPovBuyCfg.PageVisible = false;
            tnpTWAPBuyCfg.PageVisible = false;
            tnpVWAPBuyCfg.PageVisible = false;
            tnpTWAPAddBuyCfg.PageVisible = false;
            tnpIceBuyCfg.PageVisible = false;

            // mySettings is reset to an empty dictionary and is not filled by this overload. The
            // settings go into mySettingsV2 instead.
            mySettings =
                new Dictionary<TradeMethodType, BTRStrategySetting>(10);
            foreach (var setting in settings)
            {
                // The key joins the method name and direction char, e.g. POV with Direction '0'
                // gives "POV.0". When two settings share a key, only the first is copied into
                // mySettingsV2, though both still update the pages and reach
                // SetAllStrategySetting.
                var key = $"{setting.TradeMethod}.{setting.Direction}";
                if (!mySettingsV2.ContainsKey(key))
                {
                    var result = new BTRStrategySetting();
                    result.CopyFrom(setting);
                    mySettingsV2[key] = result;
                }

                // Direction '0' or 'i' opens the buy sub-tab and '1' opens the sell sub-tab. Any
                // other char shows the strategy page with no sub-tab made visible. Methods outside
                // these five cases change no pages but are still stored and passed to
                // SetAllStrategySetting.
                switch (setting.TradeMethod)
                {
                    case TradeMethodType.POV:
                        tpovPage.PageVisible = true;
                        sfTabPanel.SelectedPage = tpovPage;
                        // Example: settings POV/'0' then POV/'1' leave both POV sub-tabs visible,
                        // with tabPane1 on the sell tab, because the second setting selects last.
                        if (setting.Direction == '0' || setting.Direction == 'i')
                        {
                            tnpPovBuyCfg.PageVisible = true;
                            tabPane1.SelectedPage = tnpPovBuyCfg;
                        }
                        else if (setting.Direction == '1')
                        {
                            tnpPovSellCfg.PageVisible = true;
                            tabPane1.SelectedPage = tnpPovSellCfg;
                        }

                        break;
                    case TradeMethodType.TWAPN:
                        TWAPNPage.PageVisible = true;
                        sfTabPanel.SelectedPage = TWAPNPage;
                        if (setting.Direction == '0' || setting.Direction == 'i')
                        {
                            tnpTWAPBuyCfg.PageVisible = true;
                            tabPane2.SelectedPage = tnpTWAPBuyCfg;
                        }
                        else if (setting.Direction == '1')
                        {
                            tnpTWAPSellCfg.PageVisible = true;
                            tabPane2.SelectedPage = tnpTWAPSellCfg;
                        }

                        break;
                    case TradeMethodType.VWAP:
                        vwapPage.PageVisible = true;
                        sfTabPanel.SelectedPage = vwapPage;
                        if (setting.Direction == '0' || setting.Direction == 'i')
                        {
                            tnpVWAPBuyCfg.PageVisible = true;
                            tabPane4.SelectedPage = tnpVWAPBuyCfg;
                        }
                        else if (setting.Direction == '1')
                        {
                            tnpVWAPSellCfg.PageVisible = true;
                            tabPane4.SelectedPage = tnpVWAPSellCfg;
                        }

                        break;
                    case TradeMethodType.TWAPAdd:
                        TWAPAddPage.PageVisible = true;
                        sfTabPanel.SelectedPage = TWAPAddPage;
                        if (setting.Direction == '0' || setting.Direction == 'i')
                        {
                            tnpTWAPAddBuyCfg.PageVisible = true;
                            tabPane3.SelectedPage = tnpTWAPAddBuyCfg;
                        }
                        else if (setting.Direction == '1')
                        {
                            tnpTWAPAddSellCfg.PageVisible = true;
                            tabPane3.SelectedPage = tnpTWAPAddSellCfg;
                        }

                        break;
                    case TradeMethodType.ICE:
                        ICEPage.PageVisible = true;
                        sfTabPanel.SelectedPage = ICEPage;
                        if (setting.Direction == '0' || setting.Direction == 'i')
                        {
                            tnpIceBuyCfg.PageVisible = true;
                            tabPane5.SelectedPage = tnpIceBuyCfg;
                        }
                        else if (setting.Direction == '1')
                        {
                            tnpIceSellCfg.PageVisible = true;
                            tabPane5.SelectedPage = tnpIceSellCfg;
                        }

                        break;
                }

                SetAllStrategySetting(setting, setting.Direction);
            }

            // Pages without multi-setting support stay hidden. This includes the normal trade
            // page, which the single-setting overload shows.
            VWAPPLUSPage.PageVisible = false;

            TWAPPLUSPage.PageVisible = false;
            twapPage.PageVisible = false;

            NormalTradePage.PageVisible = false;
        }

        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller of
            // ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Refills a combo box with one entry per enum value, formatted as the index, a hyphen and
        /// the value's description; for example, the first value becomes "0-" followed by its
        /// description. BeginUpdate and EndUpdate bracket the changes so the list is rebuilt in one
        /// step. The selection is then fixed at index 6, the seventh entry, regardless of which
        /// array was passed.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (var i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(
                    $"{i}-{DescriptionHelper.GetEnumFieldDescription(values[i])}");
            }

            cbe.Properties.EndUpdate();

            cbe.SelectedIndex = 6;
        }

        /// <summary>
        /// Fills the combo the same way as InitComboxBoxContent but picks the default from the enum
        /// values instead of a fixed index.
        /// </summary>
        private void InitSuanfaComboxBoxContent(ComboBoxEdit cbe,
            Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (var i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(
                    $"{i}-{DescriptionHelper.GetEnumFieldDescription(values[i])}");
            }

            cbe.Properties.EndUpdate();

            // The two TWAP price combos, matched by control Name, default to S05OrderPriceType.B,
            // and every other combo defaults to S05OrderPriceType.Q. The index comes from
            // DescriptionHelper.FindIndex over the same array that built the items, so it lines up
            // with the entry positions.
            if ("cbeTwapPriceType".Equals(cbe.Name)
                || "cbeTwapPriceType_Sell".Equals(cbe.Name))
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(values,
                    S05OrderPriceType.B);
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(values,
                    S05OrderPriceType.Q);
            }
        }
    }
}
