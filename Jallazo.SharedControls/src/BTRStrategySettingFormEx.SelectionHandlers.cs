/*
 * Event handlers for the strategy settings form. They keep its layout consistent with the choices
 * the user makes. Almost every buy-side handler has a _Sell twin that applies the same rule to the
 * sell-side controls. Most handlers follow one path: read a combo's SelectedIndex, map it through
 * the priceType or suanfaPriceType arrays to an enum where needed, then show or hide layout items.
 * Some also switch a spin editor between decimal percentages and whole ticks, or change its
 * bounds. Shared state runs through CnstOneDirReady, CnstOneDir, showBuy, showSell, PriceTick and
 * MinCheckVol. Tab changes refresh the help-link caption, and clicking the link opens a local
 * guide PDF.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using System.Diagnostics;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        //名称选中改变
        private void cbePriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index goes straight into priceType, so the combo items and the array must
            // stay in the same order and a selection must exist when this runs.
            MonitorPriceType PriceType = (MonitorPriceType)priceType[cbeNormalPriceType_Sell.SelectedIndex];
            //上涨或下跌  shc买入价时
            if (PriceType == MonitorPriceType.PriceFloatUp ||
                PriceType == MonitorPriceType.PriceFloatDown ||
                PriceType == MonitorPriceType.ShcBuyPrice)
            {
                // Both tip rows switch together for PriceFloatUp, PriceFloatDown and ShcBuyPrice.
                // Every other price type hides both.
                lcTip_Sell.Visibility = LayoutVisibility.Always;
                LcTip2_Sell.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lcTip_Sell.Visibility = LayoutVisibility.Never;
                LcTip2_Sell.Visibility = LayoutVisibility.Never;
            }

            //固定价格时 显示价格选项
            if (PriceType == MonitorPriceType.刚定价手)
            {
                // Only 刚定价手 shows the two price rows. Hiding them does not clear what the editors
                // hold, because the handler touches only visibility.
                lciPrice_Sell.Visibility = LayoutVisibility.Always;
                lciPrice2_Sell.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciPrice_Sell.Visibility = LayoutVisibility.Never;
                lciPrice2_Sell.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Index 0 stores -1 as the retry count and locks the spin. Any other index re-enables the
        /// spin and resets it to 1, overwriting the earlier count, but only while ck_TWAP_ErrNum is
        /// checked. If it is unchecked, the spin keeps whatever state it had, possibly disabled at
        /// -1.
        /// </summary>
        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapErroTryType.SelectedIndex == 0)//当选择始终尝试时
            {
                spTWAPErroNum.Value = -1;
                spTWAPErroNum.Enabled = false;
            }
            else
            {
                if (ck_TWAP_ErrNum.Checked)
                {
                    spTWAPErroNum.Enabled = true;
                    spTWAPErroNum.Value = 1;
                }
            }
            // Tip visibility depends on the combo index alone, not on the checkbox, unlike the
            // VWAP rule below.
            LcTwapErroTryTypeTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        /// <summary>
        /// Same retry rules as the buy handler, applied to the _Sell combo, checkbox, spin and tip.
        /// </summary>
        private void cmbTwapErroTryType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapErroTryType_Sell.SelectedIndex == 0)//当选择始终尝试时
            {
                spTWAPErroNum_Sell.Value = -1;
                spTWAPErroNum_Sell.Enabled = false;
            }
            else
            {
                if (ck_TWAP_ErrNum_Sell.Checked)
                {
                    spTWAPErroNum_Sell.Enabled = true;
                    spTWAPErroNum_Sell.Value = 1;
                }
            }
            LcTwapErroTryTypeTip_Sell.Visibility = cmbTwapErroTryType_Sell.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;

        }
        private void cmbVwapTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tip is hidden only when index 0 and the checkbox are both true. For example,
            // index 0 with the box unchecked shows the tip, and index 1 shows it either way. The
            // retry count itself is left untouched.
            LcVwapTryErroTypeTip.Visibility = (cmbVwapTryErroType.SelectedIndex == 0 && ck_VWAP_ErrNum.Checked) ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cmbVwapTryErroType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side copy of the VWAP tip rule, using the _Sell combo and checkbox.
            LcVwapTryErroTypeTip_Sell.Visibility = (cmbVwapTryErroType_Sell.SelectedIndex == 0 && ck_VWAP_ErrNum_Sell.Checked) ? LayoutVisibility.Never : LayoutVisibility.Always;

        }

        /// <summary>
        /// Index 0 means the ratio is a percentage and may have decimals. Any other index means a
        /// whole number of ticks.
        /// </summary>
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                // Switching to ticks truncates the current value toward zero, so 2.7 becomes 2 and
                // -1.5 becomes -1. Switching back to % does not restore the dropped fraction.
                spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }

        /// <summary>
        /// Same percent/tick switch for the sell-side TWAP ratio.
        /// </summary>
        private void cmbTwapRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapRadioType_Sell.SelectedIndex == 0)
            {
                lciTwapRadioTip_Sell.Text = "%";
                spTWAPRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip_Sell.Text = "Tick";
                spTWAPRatio_Sell.Properties.IsFloatValue = false;
                spTWAPRatio_Sell.Value = (int)spTWAPRatio_Sell.Value;
            }
        }

        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // suanfaPriceType maps the combo index to S05OrderPriceType. RadioTypeShow then
            // decides whether the floating-price group applies to that price type.
            S05OrderPriceType PriceType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            //当选择 固定挂  固定吃 floatup/floatdown 挂对价 吃对价时显示浮动价
            var visibility = RadioTypeShow(PriceType) ? LayoutVisibility.Always : LayoutVisibility.Never;
            // All four items share one visibility value, so the float value, ratio type, unit
            // label and checkbox appear or disappear together.
            LciVWAPDFloat.Visibility = visibility;
            lciVWAPRadioType.Visibility = visibility;
            LciVWAPRadioTypePencet.Visibility = visibility;
            lciVWAPRadioTypeCheckedit.Visibility = visibility;

        }

        private void cbVWAPPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping and visibility rule for the sell-side VWAP controls.
            S05OrderPriceType PriceType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType_Sell.SelectedIndex];
            //当选择 固定挂  固定吃 floatup/floatdown 挂对价 吃对价时显示浮动价
            var visibility = RadioTypeShow(PriceType) ? LayoutVisibility.Always : LayoutVisibility.Never;
            LciVWAPDFloat_Sell.Visibility = visibility;
            lciVWAPRadioType_Sell.Visibility = visibility;
            LciVWAPRadioTypePencet_Sell.Visibility = visibility;
            lciVWAPRadioTypeCheckedit_Sell.Visibility = visibility;
        }

        /// <summary>
        /// Percent/tick switch for the VWAP ratio. Index 0 allows decimals; other indexes truncate
        /// to an integer.
        /// </summary>
        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
                spVWAPRatio.Value = (int)spVWAPRatio.Value;
            }
        }

        /// <summary>
        /// Sell-side copy of the VWAP percent/tick switch.
        /// </summary>
        private void cmbVwapRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType_Sell.SelectedIndex == 0)
            {
                lciVwapRadioTip_Sell.Text = "%";
                spVWAPRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip_Sell.Text = "Tick";
                spVWAPRatio_Sell.Properties.IsFloatValue = false;
                spVWAPRatio_Sell.Value = (int)spVWAPRatio_Sell.Value;
            }
        }

        /// <summary>
        /// Same percent/tick switch for the iceberg price offset. Truncation applies when moving to
        /// ticks.
        /// </summary>
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";
                spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                spinICEPriceTick.Properties.IsFloatValue = false;
                spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }

        /// <summary>
        /// Sell-side copy of the iceberg percent/tick switch.
        /// </summary>
        private void cmbIceRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType_Sell.SelectedIndex == 0)
            {
                lciIceRadioTip_Sell.Text = "%";
                spinICEPriceTick_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip_Sell.Text = "Tick";
                spinICEPriceTick_Sell.Properties.IsFloatValue = false;
                spinICEPriceTick_Sell.Value = (int)spinICEPriceTick_Sell.Value;
            }
        }

        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The warning appears only on the normal-trade page, only when CnstOneDirReady is set,
            // and only when sender is not null. A call made in code with a null sender changes
            // direction without the message.
            if (sfTabPanel.SelectedPage == NormalTradePage)
            {
                if (sender != null && CnstOneDirReady)
                {
                    MessageBox.Show("买卖方向发生改变时，请注意是否要修改价格类型");
                }
            }
            //参数页面标识 按方向切换只显示买入或卖出的页面
            if (ck_Direction.Checked && CnstOneDirReady)
            {
                // The initial pick gives "卖出" for any index other than 0, including -1. The switch
                // then refines it: index 0 becomes "智能买入" when the first radio item's text
                // contains it, and index 2 is labelled "买入". Indexes outside 0–2 keep the initial
                // pick.
                string name = rg_Direction.SelectedIndex == 0 ? "买入" : "卖出";
                switch (rg_Direction.SelectedIndex)
                {
                    case 0:
                        name = "买入";
                        if (rg_Direction.Properties.Items[0].ToString().Contains("智能买入"))
                        {
                            name = "智能买入";
                        }
                        break;
                    case 1:
                        name = "卖出";
                        break;
                    case 2:
                        name = "买入";
                        break;
                }
                // Every algorithm's buy-config tab takes the same label, so the one page left
                // visible reads as buy, smart buy or sell.
                tnpPovBuyCfg.PageText = name;
                tnpTWAPBuyCfg.PageText = name;
                tnpVWAPBuyCfg.PageText = name;
                tnpTWAPAddBuyCfg.PageText = name;
                tnpNormalBuyCfg.PageText = name;
                tnpIceBuyCfg.PageText = name;

                // All six sell-config pages are hidden, so the buy-named pages carry the settings
                // for either direction. CnstOneDir is set to true here and is not set back to
                // false in this handler.
                tnpPovSellCfg.PageVisible = false;
                tnpTWAPSellCfg.PageVisible = false;
                tnpVWAPSellCfg.PageVisible = false;
                tnpTWAPAddSellCfg.PageVisible = false;
                tnpNormalSellCfg.PageVisible = false;
                tnpIceSellCfg.PageVisible = false;
                CnstOneDir = true;
            }
        }


        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is mapped through suanfaPriceType, as in the VWAP handler. Its result sets
            // both the frequency limits and the visibility of the floating-price rows.
            S05OrderPriceType PriceType = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            bool RadioShow = RadioTypeShow(PriceType);
            if (RadioShow)
            {
                // Price types that use the floating group allow a frequency of 10 to 600 (10 *
                // 60). Other types allow 3 to 600. Only the minimum differs between the branches.
                spinTWAPAddFreq.Properties.MaxValue = 10 * 60;
                spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 10 * 60;
                spinTWAPAddFreq.Properties.MinValue = 3;
            }

            // RadioTypeShow is evaluated again with the same PriceType, so this branch agrees with
            // RadioShow above.
            if (!RadioTypeShow(PriceType))
            {
                //当选择 固定挂  固定吃 floatup/floatdown 挂对价 吃对价时显示浮动价
                lciTWAPAddRadioTypeChk.Visibility = LayoutVisibility.Never;
                // All four floating-price rows are hidden as a group so none of them shows alone.
                lciTWAPAddRadioType.Visibility = LayoutVisibility.Never;
                LciTwapAddDFloat.Visibility = LayoutVisibility.Never;
                LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lciTWAPAddRadioTypeChk.Visibility = LayoutVisibility.Always;
                lciTWAPAddRadioType.Visibility = LayoutVisibility.Always;
                LciTwapAddDFloat.Visibility = LayoutVisibility.Always;
                LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Always;
            }


        }
        private void cbTwapAddPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side copy: same 10/3 to 600 frequency bounds and the same four-row visibility
            // rule.
            S05OrderPriceType PriceType = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType_Sell.SelectedIndex];
            bool RadioShow = RadioTypeShow(PriceType);
            if (RadioShow)
            {
                spinTWAPAddFreq_Sell.Properties.MaxValue = 10 * 60;
                spinTWAPAddFreq_Sell.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPAddFreq_Sell.Properties.MaxValue = 10 * 60;
                spinTWAPAddFreq_Sell.Properties.MinValue = 3;
            }
            // Same group toggle on the _Sell rows, driven by a second RadioTypeShow call with the
            // same price type.
            if (!RadioTypeShow(PriceType))
            {
                //当选择 固定挂  固定吃 floatup/floatdown 挂对价 吃对价时显示浮动价
                lciTWAPAddRadioTypeChk_Sell.Visibility = LayoutVisibility.Never;
                lciTWAPAddRadioType_Sell.Visibility = LayoutVisibility.Never;
                LciTwapAddDFloat_Sell.Visibility = LayoutVisibility.Never;
                LciTWAPAddRadioTypePencet_Sell.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lciTWAPAddRadioTypeChk_Sell.Visibility = LayoutVisibility.Always;
                lciTWAPAddRadioType_Sell.Visibility = LayoutVisibility.Always;
                LciTwapAddDFloat_Sell.Visibility = LayoutVisibility.Always;
                LciTWAPAddRadioTypePencet_Sell.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// TWAP+ ratio percent/tick switch. A non-zero index truncates the current value to an
        /// integer.
        /// </summary>
        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapAddRadioType.SelectedIndex == 0)
            {
                lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                spTWAPAddRatio.Value = (int)spTWAPAddRatio.Value;
            }
        }

        /// <summary>
        /// Sell-side copy of the TWAP+ percent/tick switch.
        /// </summary>
        private void cmbTwapAddRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapAddRadioType_Sell.SelectedIndex == 0)
            {
                lciTwapAddRadioTip_Sell.Text = "%";
                spTWAPAddRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapAddRadioTip_Sell.Text = "Tick";
                spTWAPAddRatio_Sell.Properties.IsFloatValue = false;
                spTWAPAddRatio_Sell.Value = (int)spTWAPAddRatio_Sell.Value;
            }
        }

        //面板切换公共方法
        private void sfTabPanel_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // The link caption is updated first. Both show flags are then cleared, so
            // ResertShowBuyAndSellPage always runs with showBuy and showSell false after any tab
            // change.
            SetLinkCaption();
            showBuy = false;
            showSell = false;
            ResertShowBuyAndSellPage();

        }

        /// <summary>
        /// 设置帮助链接的标题
        /// </summary>
        private void SetLinkCaption()
        {
            // The link row is shown by default and hidden only for "普通委托". A caption outside the
            // switch leaves lblLink showing whatever text the previous page set.
            layoutControlItem95.Visibility = LayoutVisibility.Always;
            // Matching uses the page Caption text, so renaming a tab's caption changes which
            // branch runs.
            switch (sfTabPanel.SelectedPage.Caption)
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
                    lblLink.Text = "什么是Iceberg？";
                    break;
                case "POV":
                    lblLink.Text = "什么是POV？";
                    break;
                case "普通委托":
                    lblLink.Text = "";
                    layoutControlItem95.Visibility = LayoutVisibility.Never;
                    break;
            }
        }

        /// <summary>
        /// The guide path is built from DownloadDll_ServerPath plus a file named after the page
        /// caption. "Iceberg" maps to ICEBERG.pdf. Process.Start hands the path to the shell, which
        /// opens it with the associated viewer. "普通委托" and any other caption open nothing.
        /// </summary>
        private void lblLink_Click(object sender, EventArgs e)
        {
            string helpUrl = AppConfig.Instance.APPHelpUrl;
            switch (sfTabPanel.SelectedPage.Caption)
            {
                case "TWAP":
                    helpUrl = $"{helpUrl}#/TWAP/index";
                    //直接 打开本地下载好的说明指导pdf
                    Process.Start($"{AppConfig.Instance.DownloadDll_ServerPath}/guide/TWAP.pdf");
                    break;
                case "TWAP+":
                    helpUrl = $"{helpUrl}#/TWAP+/index";
                    //直接 打开本地下载好的说明指导pdf
                    Process.Start($"{AppConfig.Instance.DownloadDll_ServerPath}/guide/TWAP+.pdf");
                    break;
                case "VWAP":
                    helpUrl = $"{helpUrl}#/VWAP/index";
                    //直接 打开本地下载好的说明指导pdf
                    Process.Start($"{AppConfig.Instance.DownloadDll_ServerPath}/guide/VWAP.pdf");
                    break;
                case "Iceberg":
                    helpUrl = $"{helpUrl}#/Iceberg/index";
                    //直接 打开本地下载好的说明指导pdf
                    Process.Start($"{AppConfig.Instance.DownloadDll_ServerPath}/guide/ICEBERG.pdf");
                    break;
                case "POV":
                    helpUrl = $"{helpUrl}#/POV/index";
                    //直接 打开本地下载好的说明指导pdf
                    Process.Start($"{AppConfig.Instance.DownloadDll_ServerPath}/guide/POV.pdf");
                    break;
            }
        }

        private void cbe_TwapIntetTimtType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interval-time row is visible only while index 0 is chosen. The following five
            // handlers apply the same rule to their own combo and row.
            lci_TwapIntetTimtType.Visibility = cbe_TwapIntetTimtType.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void cbe_TwapIntetTimtType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side TWAP: the interval row is shown only for index 0.
            lci_TwapIntetTimtType_Sell.Visibility = cbe_TwapIntetTimtType_Sell.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void cbe_TwapAddIniterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // TWAP+ interval row shown only for index 0.
            lci_TwapAddIniterType.Visibility = cbe_TwapAddIniterType.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void cbe_TwapAddIniterType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side TWAP+ interval row shown only for index 0.
            lci_TwapAddIniterType_Sell.Visibility = cbe_TwapAddIniterType_Sell.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void cbe_VwapIniterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // VWAP interval row shown only for index 0.
            lci_VwapIniterType.Visibility = cbe_VwapIniterType.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void cbe_VwapIniterType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side VWAP interval row shown only for index 0.
            lci_VwapIniterType_Sell.Visibility = cbe_VwapIniterType_Sell.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void Cbe_TWAPSell_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the extra min-volume row for any non-zero index. Unlike the buy handler, it
            // does not check the first row's visibility and does not fill in a default volume.
            lci_TWAPSell_CheckMinVol4.Visibility = cbe_TWAPSell_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void Cbe_TWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the min-volume option's first row is hidden, the handler returns before
            // changing the second row or the text.
            if (lci_TWAP_CheckMinVol1.Visibility == LayoutVisibility.Never) return;

            lci_TWAP_CheckMinVol4.Visibility = cbe_TWAP_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            // MinCheckVol is filled in when index 1 is chosen with an empty box, or whenever the
            // box holds "0", at any index. For example, index 0 with "0" is replaced, while index
            // 2 with an empty box stays empty.
            if ((cbe_TWAP_CheckMinVol.SelectedIndex == 1 && string.IsNullOrEmpty(txt_TWAP_CheckMinVol.Text))
                || txt_TWAP_CheckMinVol.Text.Equals("0")
                )
            {
                txt_TWAP_CheckMinVol.Text = MinCheckVol.ToString();
            }
        }

        private void Cbe_VWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same early return as the TWAP handler, keyed on the VWAP first row's visibility.
            if (lci_VWAP_CheckMinVol1.Visibility == LayoutVisibility.Never) return;

            lci_VWAP_CheckMinVol4.Visibility = cbe_VWAP_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            // Same default rule: index 1 with empty text, or text "0" at any index, gets
            // MinCheckVol.
            if ((cbe_VWAP_CheckMinVol.SelectedIndex == 1 && string.IsNullOrEmpty(txt_VWAP_CheckMinVol.Text))
                || txt_VWAP_CheckMinVol.Text.Equals("0")
                )
            {
                txt_VWAP_CheckMinVol.Text = MinCheckVol.ToString();
            }
        }
        private void cbePostionExcuteType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void tabPane3_Click(object sender, EventArgs e)
        {

        }

        private void spTick_EditValueChanged(object sender, EventArgs e)
        {
            // The cast truncates any fraction in the spin value. The price offset is the tick
            // count times PriceTick. For example, with PriceTick 0.5, a value of 3 shows "[3]
            // +1.5", -2 shows "[-2] -1", and 0 shows "[0] 0".
            int tick = (int)spTick.Value;
            if (tick > 0)
            {
                // A plus sign is added only for positive ticks, because a negative product already
                // prints its own minus sign.
                txt_PriceTick.Text = string.Format("[{0}] +{1}", tick, tick * PriceTick);
            }
            else
            {
                txt_PriceTick.Text = string.Format("[{0}] {1}", tick, tick * PriceTick);
            }
        }

        private void sp_Twap_Delay_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void sp_TwapAdd_SellDelay_EditValueChanged(object sender, EventArgs e)
        {

        }



        #region Dispose相关
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the disposing path, and only when it
            // exists. base.Dispose runs in every case and comes last, after the form's own
            // components are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
