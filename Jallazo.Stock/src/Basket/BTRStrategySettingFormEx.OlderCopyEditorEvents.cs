/*
 * Event handlers for a DevExpress strategy-settings form react to combo, tab and link changes by
 * showing or hiding layout items, switching spin editors between percent and tick entry, and
 * adjusting spin ranges. Most handlers come in pairs, one for the buy panel and one for the
 * `_Sell` panel, with the same logic on different controls. Price-type combos are read by mapping
 * `SelectedIndex` through the shared `priceType` or `suanfaPriceType` arrays. `RadioTypeShow` then
 * decides whether the extra ratio and float items appear. The strategy tab's caption chooses the
 * help text and the guide that the link opens.
 */
using System;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.structs;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout.Utils;
using System.Diagnostics;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;

namespace Jallazo.Stock.Basket
{
    /// <summary>
    /// BTR策略设置窗口
    /// </summary>
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        #region 添加TWAP

        /// <summary>
        /// 普通股票交易股票Twap+交易界面:买卖方向方法切换
        /// </summary>
        private void cbePriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's `SelectedIndex` is used as a position in `priceType`, so the combo items
            // must stay in the same order as that array.
            var selValue = (MonitorPriceType)priceType[cbeNormalPriceType_Sell.SelectedIndex];
            // The first-level, own-side and last-price types share one pair of tip items, shown
            // whenever any of the three is selected.
            if (
                selValue == MonitorPriceType.MonitorPriceType_Buy       //对方一档
                || selValue == MonitorPriceType.MonitorPriceType_Sell   //本方一档
                || selValue == MonitorPriceType.MonitorPriceType_Last)  //最新价
            {
                this.lcTip_Sell.Visibility = LayoutVisibility.Always;
                this.LcTip2_Sell.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcTip_Sell.Visibility = LayoutVisibility.Never;
                this.LcTip2_Sell.Visibility = LayoutVisibility.Never;
            }

            // This check is independent of the one above. Selecting a specified price hides the
            // tips and shows both price inputs, while any other non-tip type hides both groups.
            if (selValue == MonitorPriceType.MonitorPriceType_SpecifyPrice)
            {
                this.lciPrice_Sell.Visibility = LayoutVisibility.Always;
                this.lciPrice2_Sell.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciPrice_Sell.Visibility = LayoutVisibility.Never;
                this.lciPrice2_Sell.Visibility = LayoutVisibility.Never;
            }
        }

        #region Twap基础设置 新增成交量下限选项及选择联动
        /// <summary>
        /// 成交量下线选项联动
        /// </summary>
        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 sets the count to -1 and locks the editor. Any other index enables it and
            // resets the count to 1, but only when `ck_TWAP_ErrNum` is checked. If it is
            // unchecked, the editor keeps its previous value and enabled state.
            if (cmbTwapErroTryType.SelectedIndex == 0)
            {
                this.spTWAPErroNum.Value = -1;
                this.spTWAPErroNum.Enabled = false;
            }
            else
            {
                if (ck_TWAP_ErrNum.Checked)
                {
                    this.spTWAPErroNum.Enabled = true;
                    this.spTWAPErroNum.Value = 1;
                }
            }
            // The tip follows the combo index alone and ignores the checkbox state used above.
            this.LcTwapErroTryTypeTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        /// <summary>
        /// Sell-side copy of `cmbTwapErroTryType_SelectedIndexChanged`, driven by
        /// `ck_TWAP_ErrNum_Sell` and writing to the `_Sell` editor and tip.
        /// </summary>
        private void cmbTwapErroTryType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapErroTryType_Sell.SelectedIndex == 0)
            {
                this.spTWAPErroNum_Sell.Value = -1;
                this.spTWAPErroNum_Sell.Enabled = false;
            }
            else
            {
                if (ck_TWAP_ErrNum_Sell.Checked)
                {
                    this.spTWAPErroNum_Sell.Enabled = true;
                    this.spTWAPErroNum_Sell.Value = 1;
                }
            }
            this.LcTwapErroTryTypeTip_Sell.Visibility = cmbTwapErroTryType_Sell.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        #endregion

        #region VWAP基础设置 新增成交量下限选项及选择联动
        private void cmbVwapTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the TWAP version, the tip is hidden only when index 0 is selected and
            // `ck_VWAP_ErrNum` is checked; every other combination shows it. This handler never
            // touches any count editor.
            this.LcVwapTryErroTypeTip.Visibility = cmbVwapTryErroType.SelectedIndex == 0 && this.ck_VWAP_ErrNum.Checked ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        /// <summary>
        /// Sell-side copy of the VWAP tip rule, checking `ck_VWAP_ErrNum_Sell`.
        /// </summary>
        private void cmbVwapTryErroType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LcVwapTryErroTypeTip_Sell.Visibility = cmbVwapTryErroType_Sell.SelectedIndex == 0 && this.ck_VWAP_ErrNum_Sell.Checked ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        #endregion

        #region Twap VWAP基础设置 接受挂单功能选项
        
        /// <summary>
        /// 挂单比例类由Tick up 转Tick
        /// </summary>
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means a percentage, so the editor accepts decimals. Any other index means
            // whole ticks.
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                this.lciTwapRadioTip.Text = "%";
                this.spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciTwapRadioTip.Text = "Tick";
                // `IsFloatValue` is turned off first, then the current value is cast to `int`,
                // which truncates toward zero, so 2.7 becomes 2. Switching back to "%" does not
                // bring the fraction back.
                this.spTWAPRatio.Properties.IsFloatValue = false;
                this.spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }

        /// <summary>
        /// Sell-side copy of the percent/tick switch for `spTWAPRatio_Sell`.
        /// </summary>
        private void cmbTwapRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapRadioType_Sell.SelectedIndex == 0)
            {
                this.lciTwapRadioTip_Sell.Text = "%";
                this.spTWAPRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciTwapRadioTip_Sell.Text = "Tick";
                this.spTWAPRatio_Sell.Properties.IsFloatValue = false;
                this.spTWAPRatio_Sell.Value = (int)spTWAPRatio_Sell.Value;
            }
        }

        #endregion

        #region Twap VWAP基础设置 选择Vwap方式
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {   
            // The selected index is mapped through `suanfaPriceType` to an `S05OrderPriceType`,
            // which `RadioTypeShow` then judges.
            var price = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            // Despite its name, `hidden` holds `Always` when `RadioTypeShow` returns true and
            // `Never` otherwise. The four ratio and float items below are always shown or hidden
            // together.
            var hidden = this.RadioTypeShow(price) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LciVWAPDFloat.Visibility = hidden;
            this.lciVWAPRadioType.Visibility = hidden;
            this.LciVWAPRadioTypePencet.Visibility = hidden;
            this.lciVWAPRadioTypeCheckedit.Visibility = hidden;       
        }

        /// <summary>
        /// Sell-side copy using `cbVWAPPriceType_Sell` and the `_Sell` layout items.
        /// </summary>
        private void cbVWAPPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            var price = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType_Sell.SelectedIndex];
            var hidden = this.RadioTypeShow(price) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LciVWAPDFloat_Sell.Visibility = hidden;
            this.lciVWAPRadioType_Sell.Visibility = hidden;
            this.LciVWAPRadioTypePencet_Sell.Visibility = hidden;
            this.lciVWAPRadioTypeCheckedit_Sell.Visibility = hidden;        
        }

        /// <summary>
        /// Same percent/tick switch as the TWAP ratio, applied to `spVWAPRatio`. Choosing Tick
        /// truncates the value to an integer.
        /// </summary>
        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                this.lciVwapRadioTip.Text = "%";
                this.spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciVwapRadioTip.Text = "Tick";
                this.spVWAPRatio.Properties.IsFloatValue = false;
                this.spVWAPRatio.Value = (int)spVWAPRatio.Value;
            }
        }

        /// <summary>
        /// Sell-side copy for `spVWAPRatio_Sell`.
        /// </summary>
        private void cmbVwapRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType_Sell.SelectedIndex == 0)
            {
                this.lciVwapRadioTip_Sell.Text = "%";
                this.spVWAPRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciVwapRadioTip_Sell.Text = "Tick";
                this.spVWAPRatio_Sell.Properties.IsFloatValue = false;
                this.spVWAPRatio_Sell.Value = (int)spVWAPRatio_Sell.Value;
            }
        }

        #endregion

        #region ICeberg基础设置 交易方式选择
        /// <summary>
        /// 冰山交易限价方式由Tick up 转Tick
        /// </summary>
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 makes the iceberg price offset a decimal percentage. Any other index makes
            // it whole ticks and truncates the current value, so 1.5 becomes 1.
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                this.lciIceRadioTip.Text = "%";
                this.spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciIceRadioTip.Text = "Tick";
                this.spinICEPriceTick.Properties.IsFloatValue = false;
                this.spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }

        /// <summary>
        /// Sell-side copy for `spinICEPriceTick_Sell`.
        /// </summary>
        private void cmbIceRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType_Sell.SelectedIndex == 0)
            {
                this.lciIceRadioTip_Sell.Text = "%";
                this.spinICEPriceTick_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciIceRadioTip_Sell.Text = "Tick";
                this.spinICEPriceTick_Sell.Properties.IsFloatValue = false;
                this.spinICEPriceTick_Sell.Value = (int)spinICEPriceTick_Sell.Value;
            }
        }
        #endregion

        #region TWAP挂单比例类
        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Twap基础设置 买卖方向发生改变时提示用户检查挂单方式
        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The prompt appears only when `MethodType` is `Buy` and `ConfomPrice` is true. In
            // every other case a direction change passes without any message.
            if (MethodType == Common.TradeMethodType.Buy)
            {
                if (ConfomPrice)//当价格设置有问题时提示
                {
                    MessageBox.Show("买卖方向发生改变时，请注意是否要修改价格类型");
                }
            }
        }
        #endregion



        #region TWAP+基础设置 选择Twap+方式

        /// <summary>
        /// TWAP+ 买入 方式选择 联动事件
        /// 限价单类型需修改步长设置为10-600 （原前端设定动态步长为3-600）
        /// 限价单为三档、五档价时，相关显示对应现实调整 2P、3p、4p、5P
        /// </summary>
        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {   
            //获取挂单方式
            var select = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            // When `RadioTypeShow` accepts the type, the frequency range narrows to 10–600;
            // otherwise it is 3–600. The maximum is 600 in both branches, so only the minimum
            // changes.
            if (this.RadioTypeShow( select))
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 3;
            }
            //是否显示追加
            if (!this.RadioTypeShow(select))
            {
                this.lciTWAPAddRadioTypeChk.Visibility = LayoutVisibility.Never;
                this.lciTWAPAddRadioType.Visibility = LayoutVisibility.Never;
                this.LciTwapAddDFloat.Visibility = LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lciTWAPAddRadioTypeChk.Visibility = LayoutVisibility.Always;
                this.lciTWAPAddRadioType.Visibility = LayoutVisibility.Always;
                this.LciTwapAddDFloat.Visibility = LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// TWAP+ 卖出 方式选择 联动事件
        /// 限价单类型需修改步长设置为10-600 （原前端设定动态步长为3-600）
        /// 限价单为三档、五档价时，相关显示对应现实调整 2P、3p、4p、5P
        /// </summary>
        private void cbTwapAddPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side copy, reading `cbTwapAddPriceType_Sell` through the same `suanfaPriceType`
            // mapping.
            var select = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType_Sell.SelectedIndex];
            if (this.RadioTypeShow(select))
            {
                this.spinTWAPAddFreq_Sell.Properties.MaxValue = 600;
                this.spinTWAPAddFreq_Sell.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPAddFreq_Sell.Properties.MaxValue = 600;
                this.spinTWAPAddFreq_Sell.Properties.MinValue = 3;
            }

            // The four `_Sell` items follow the same rule as the frequency minimum set just above.
            if (!this.RadioTypeShow(select))
            {
                this.lciTWAPAddRadioTypeChk_Sell.Visibility = LayoutVisibility.Never;
                this.lciTWAPAddRadioType_Sell.Visibility = LayoutVisibility.Never;
                this.LciTwapAddDFloat_Sell.Visibility = LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet_Sell.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lciTWAPAddRadioTypeChk_Sell.Visibility = LayoutVisibility.Always;
                this.lciTWAPAddRadioType_Sell.Visibility = LayoutVisibility.Always;
                this.LciTwapAddDFloat_Sell.Visibility = LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet_Sell.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// 限价检查 选择挂单方式类型 Tick还是%
        /// </summary>
        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 gives percent with decimals. Any other index gives ticks, and the current
            // `spTWAPAddRatio` value is truncated to an integer.
            if (cmbTwapAddRadioType.SelectedIndex == 0)
            {
                this.lciTwapAddRadioTip.Text = "%";
                this.spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciTwapAddRadioTip.Text = "Tick";
                this.spTWAPAddRatio.Properties.IsFloatValue = false;
                this.spTWAPAddRatio.Value = (int)spTWAPAddRatio.Value;
            }
        }

        /// <summary>
        /// Sell-side copy for `spTWAPAddRatio_Sell`.
        /// </summary>
        private void cmbTwapAddRadioType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapAddRadioType_Sell.SelectedIndex == 0)
            {
                this.lciTwapAddRadioTip_Sell.Text = "%";
                this.spTWAPAddRatio_Sell.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciTwapAddRadioTip_Sell.Text = "Tick";
                this.spTWAPAddRatio_Sell.Properties.IsFloatValue = false;
                this.spTWAPAddRatio_Sell.Value = (int)spTWAPAddRatio_Sell.Value;
            }
        }
        #endregion

        #region 获取策略说明

        /// <summary>
        /// 以选中页发生改变
        /// </summary>
        private void sfTabPanel_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Refreshes the help link text so it matches the newly selected strategy tab.
            this.SetLinkCaption();
        }

        /// <summary>
        /// Chooses the help-link text from the caption of the selected tab.
        /// </summary>
        private void SetLinkCaption()
        {
            // The link item is made visible first, so only the "普通委托" case below needs to hide it.
            this.layoutControlItem95.Visibility = LayoutVisibility.Always;
            switch (this.sfTabPanel.SelectedPage.Caption)
            {
                case "TWAP":
                    this.lblLink.Text = "什么是TWAP？";
                    break;
                case "TWAP+":
                    this.lblLink.Text = "什么是TWAP+？";
                    break;
                case "VWAP":
                    this.lblLink.Text = "什么是VWAP？";
                    break;
                case "Iceberg":
                    this.lblLink.Text = "什么是Iceberg？";
                    break;
                case "POV":
                    this.lblLink.Text = "什么是POV？";
                    break;
                case "普通委托":
                    this.lblLink.Text = "";
                    this.layoutControlItem95.Visibility = LayoutVisibility.Never;
                    break;
                // A caption not listed here leaves both the link text and its visibility as they
                // were set above or before.
                default:
                    break;
            }
        }

        /// <summary>
        /// 打开链接
        /// </summary>
        private void lblLink_Click(object sender, EventArgs e)
        {
            // The caption is matched against the same set of strategy names that `SetLinkCaption`
            // uses.
            string url = AppConfig.Instance.APPHelpUrl;
            switch (this.sfTabPanel.SelectedPage.Caption)
            {
                case "TWAP":
                    url = $"{url}#/TWAP/index";
                    // `Process.Start` receives the path formed from `DownloadDll_ServerPath` plus
                    // a per-strategy PDF name, and the shell opens it with its associated handler.
                    Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    break;
                case "TWAP+":
                    url = $"{url}#/TWAP+/index";
                    Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
                    break;
                case "VWAP":
                    url = $"{url}#/VWAP/index";
                    Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    break;
                case "Iceberg":
                    url = $"{url}#/Iceberg/index";
                    Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
                    break;
                case "POV":
                    url = $"{url}#/POV/index";
                    Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
                    break;
                // Unlisted captions, including "普通委托", open nothing. This fits `SetLinkCaption`
                // hiding the link on that tab.
                default:
                    break;
            }
        }

        #endregion

        #region 选择间隔类型
        private void cbe_TwapIntetTimtType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the extra interval item and any other index hides it. The handlers
            // below apply the same rule to the TWAP+ and VWAP interval combos on both sides.
            this.lci_TwapIntetTimtType.Visibility = cbe_TwapIntetTimtType.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Sell-side copy for the TWAP interval item.
        /// </summary>
        private void cbe_TwapIntetTimtType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lci_TwapIntetTimtType_Sell.Visibility = cbe_TwapIntetTimtType_Sell.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Same index-0 rule for the TWAP+ interval item.
        /// </summary>
        private void cbe_TwapAddIniterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lci_TwapAddIniterType.Visibility = cbe_TwapAddIniterType.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Sell-side copy for the TWAP+ interval item.
        /// </summary>
        private void cbe_TwapAddIniterType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lci_TwapAddIniterType_Sell.Visibility = cbe_TwapAddIniterType_Sell.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Same index-0 rule for the VWAP interval item.
        /// </summary>
        private void cbe_VwapIniterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lci_VwapIniterType.Visibility = cbe_VwapIniterType.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Sell-side copy for the VWAP interval item.
        /// </summary>
        private void cbe_VwapIniterType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lci_VwapIniterType_Sell.Visibility = cbe_VwapIniterType_Sell.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // `components` is released only on an explicit dispose, not when called from a
            // finalizer, and only if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base `XtraForm` dispose runs in every case, after the container is released.
            base.Dispose(disposing);
        }

    }
}
